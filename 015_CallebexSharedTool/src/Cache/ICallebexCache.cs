/*
 * Contract for a typed async cache keyed by string, with lookup, save, removal and a
 * find-or-create taking an async factory and an optional lifetime.
 */
using System;
using System.Threading.Tasks;

namespace Callebex.Shared.Tool.Cache
{
    public interface ICallebexCache
    {
        Task<T> FindOrCreateObjectAsync<T>
        (string key, Func<Task<T>> factory, TimeSpan? cacheDuration = null)
        where T : class;

        Task<T> FindAsync<T>(string chave) where T : class;

        Task SaveAsync<T>(T obj, string chave, TimeSpan? cacheDuration = null) where T : class;

        Task RemoveAsync(string chave);
    }
}
