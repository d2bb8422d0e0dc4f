/*
 * Wraps IRedisMemory so that every cache read, write or delete failure is logged and swallowed,
 * and callers see a broken Redis connection as a cache miss rather than an error.
 * FindOrCreateObjectAsync builds a read-through cache from FindAsync and SaveAsync.
 */
using Microsoft.Extensions.Logging;

namespace Callebex.Shared.Tool.Cache
{
    public class CallebexCache : ICallebexCache
    {
        private IRedisMemory _redisMemory;
        private ILogger<CallebexCache> _log;

        public CallebexCache(IRedisMemory redisMemory, ILogger<CallebexCache> log)
        {
            this._redisMemory = redisMemory;
            this._log = log;
        }

        /// <summary>
        /// A null result from the factory is not stored, so a key whose source yields null calls
        /// the factory again on every request.
        /// </summary>
        public async Task<T> FindOrCreateObjectAsync<T>(string key, Func<Task<T>> factory, TimeSpan? cacheDuration = null) where T : class
        {
            var obj = await this.FindAsync<T>(key).ConfigureAwait(false);

            // A failed lookup also lands here, because FindAsync returns null after logging, so
            // the factory still runs while Redis is unreachable.
            if (obj == null)
            {
                obj = await factory.Invoke().ConfigureAwait(false);

                if (obj != null)
                {
                    await this.SaveAsync(obj, key, cacheDuration).ConfigureAwait(false);
                }
            }

            return obj;
        }

        public async Task<T> FindAsync<T>(string chave) where T : class
        {
            try
            {
                return await this._redisMemory.FindAsync<T>(chave).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                this._log.LogError(ex, "Erro FindAsync chave {Chave}.", chave);
                // default(T) is null under the class constraint, which callers read as a miss.
                return default(T);
            }
        }

        public async Task SaveAsync<T>(T obj, string chave, TimeSpan? cacheDuration) where T : class
        {
            try
            {
                await this._redisMemory.SaveAsync(chave, obj, cacheDuration).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // A failed save is only logged; the caller of FindOrCreateObjectAsync still gets
                // its object.
                this._log.LogError(ex, "Erro SaveAsync chave {Chave}.", chave);
            }
        }

        public async Task RemoveAsync(string chave)
        {
            try
            {
                await this._redisMemory.RemoveAsync(chave).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                this._log.LogError(ex, "Erro RemoveAsync chave {Chave}.", chave);
            }
        }
    }
}
