/*
 * Minimal typed async store keyed by string: find, save with an optional lifetime, and remove.
 */
using System;
using System.Threading.Tasks;

namespace Callebex.Shared.Tool.Cache
{
    public interface IRedisMemory
    {
        Task<T> FindAsync<T>(string chave) where T : class;

        Task RemoveAsync(string chave);

        Task SaveAsync<T>(string chave, T obj, TimeSpan? cacheDuration) where T : class;
    }
}
