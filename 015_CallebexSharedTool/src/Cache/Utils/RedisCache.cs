/*
 * Connects on first read using the static RedisKey, which must be set beforehand, and then reuses
 * that database.
 */
using StackExchange.Redis;

namespace Callebex.Shared.Tool.Cache.Utils
{
    public class RedisCache
    {
        public static string RedisKey;
        private static IDatabase _redis;
        internal static IDatabase Redis =>
             _redis ?? (_redis = ConnectionMultiplexer.Connect(RedisKey).GetDatabase());
    }
}
