/*
 * Stores and reads cache entries as JSON strings in Redis through StackExchange.Redis, each with
 * an expiry.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using StackExchange.Redis;
using Callebex.Tools.Core;

namespace Callebex.Shared.Tool.Cache
{
    public class RedisMemory : IRedisMemory
    {
        private readonly IDatabase iDatabase;

        public RedisMemory(IConnectionMultiplexer connectionMultiplexer)
        {
            this.iDatabase = connectionMultiplexer.GetDatabase();
        }

        public async Task<T> FindAsync<T>(string chave) where T : class
        {
            var result = await this.iDatabase.StringGetAsync(chave).ConfigureAwait(false);

            if (result.IsNull)
            {
                // A missing or expired key returns null rather than throwing.
                return null;
            }

            return Converte.FromJson<T>(result.ToString());
        }

        public Task SaveAsync<T>(string chave, T obj, TimeSpan? cacheDuration) where T : class
        {
            // Without a duration an entry expires after 60 minutes, so nothing saved through this
            // method is kept without an expiry.
            if (cacheDuration == null) { cacheDuration = TimeSpan.FromMinutes(60); }
            // Reference loops are skipped during serialization instead of failing the save.
            return this.iDatabase.StringSetAsync(chave, Converte.ToJson(obj, new() { ContractResolver = new DefaultContractResolver { IgnoreSerializableAttribute = false }, ReferenceLoopHandling = ReferenceLoopHandling.Ignore }), cacheDuration);
        }

        public Task RemoveAsync(string chave)
        {
            return this.iDatabase.KeyDeleteAsync(chave);
        }
    }
}
