using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using StackExchange.Redis;

namespace Callebex.Shared.Tool.Cache
{
    public static class CallebexCacheExtesnions
    {
        public static IServiceCollection AddCallebexCache(this IServiceCollection services)
        {
            return services
                    .AddScoped<ICallebexCache, CallebexCache>()
                    .AddScoped<IRedisMemory, RedisMemory>()
                    .AddSingleton<IConnectionMultiplexer>(sp => ConnectionMultiplexer.Connect(sp.GetRequiredService<IConfiguration>().GetConnectionString("Redis")));
        }
    }
}
