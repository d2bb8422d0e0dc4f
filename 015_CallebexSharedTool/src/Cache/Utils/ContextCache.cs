/*
 * Holds one MemoryCache in a static field, shared through the internal Cache property by all code
 * in the process.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Callebex.Shared.Tool.Cache.Utils
{
    public class ContextCache
    {
        private static MemoryCache _cache;
        internal static MemoryCache Cache
        {
            get
            {
                // Built on the first read only; later reads return the same instance.
                if (_cache == null)
                {
                    var options = new MemoryCacheOptions();
                    options.ExpirationScanFrequency.Add(TimeSpan.FromSeconds(60));
                    _cache = new MemoryCache(options);
                }
                return _cache;
            }
        }
    }
}
