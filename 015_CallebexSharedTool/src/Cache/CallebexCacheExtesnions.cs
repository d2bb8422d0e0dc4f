/*
 * Registers the Redis-backed cache in dependency injection, with one shared multiplexer opened
 * from the "Redis" connection string the first time it is resolved.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using StackExchange.Redis;

namespace Callebex.Shared.Tool.Cache
{
    public static class CallebexCacheExtesnions
    {
        /// <summary>
        /// All three registrations are singletons, so RedisMemory keeps one database handle for the
        /// life of the app.
        /// </summary>
        public static IServiceCollection AddCallebexCache(this IServiceCollection services)
        {
            // Singletons: CallebexCacheMiddleware, itself a singleton, takes ICallebexCache.
            return services
                    .AddSingleton<ICallebexCache, CallebexCache>()
                    .AddSingleton<IRedisMemory, RedisMemory>()
                    .AddSingleton<IConnectionMultiplexer>(sp => ConnectionMultiplexer.Connect(sp.GetRequiredService<IConfiguration>().GetConnectionString("Redis")));
        }
    }
}
