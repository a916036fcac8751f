/*
 * Wraps a System.Runtime.Caching MemoryCache, by default the shared MemoryCache.Default, behind
 * string keys. Every Add overload ends in the policy overload, which stores with Set so an
 * existing key is replaced, and treats a null item as a removal. Get returns the type's default
 * when a key is missing or holds another type.
 */
using System;
using System.Linq;
using System.Runtime.Caching;

namespace AppService.Caching.InMemory
{
    /// <summary>
    /// The process-wide in-memory cache.
    /// </summary>
    public class DralanoCache : IDralanoCache
    {
        private readonly MemoryCache _cache;

        public DralanoCache()
            : this(MemoryCache.Default)
        {
        }

        public DralanoCache(MemoryCache cache)
        {
            _cache = cache;
        }

        public void Remove(string id)
        {
            _cache.Remove(id);
        }

        public void Add(string id, object item)
        {
            Add(id, item, GetForeverCachePolicy());
        }

        public void Add(string id, object item, CacheItemPolicy cacheItemPolicy)
        {
            if (item == null)
            {
                _cache.Remove(id);
                return;
            }

            _cache.Set(id, item, cacheItemPolicy ?? GetForeverCachePolicy());
        }

        public void Add(string id, object item, Microsoft.Extensions.Caching.Memory.MemoryCacheEntryOptions options)
        {
            // Only NeverRemove maps to NotRemovable; every other priority becomes Default. Sliding
            // expiration wins over a relative one, which wins over an absolute one; with none set
            // the entry never expires. A relative 10 minutes becomes now plus 10 minutes.
            var policy = new CacheItemPolicy { Priority = options.Priority == Microsoft.Extensions.Caching.Memory.CacheItemPriority.NeverRemove ? CacheItemPriority.NotRemovable : CacheItemPriority.Default };
            if (options.SlidingExpiration.HasValue) policy.SlidingExpiration = options.SlidingExpiration.Value;
            else if (options.AbsoluteExpirationRelativeToNow.HasValue) policy.AbsoluteExpiration = DateTimeOffset.Now.Add(options.AbsoluteExpirationRelativeToNow.Value);
            else policy.AbsoluteExpiration = options.AbsoluteExpiration ?? ObjectCache.InfiniteAbsoluteExpiration;
            Add(id, item, policy);
        }

        public T Get<T>(string id)
        {
            // A missing key and a stored value of another type look the same: Get<int> returns 0
            // for both.
            return _cache.Get(id) is T item ? item : default(T);
        }

        public void Clear()
        {
            Clear(string.Empty);
        }

        public void Clear(string prefix)
        {
            // Keys are copied with ToList before removal so the cache is not changed while
            // enumerated; matching is ordinal and case-sensitive, and an empty or null prefix
            // matches every key.
            foreach (var key in _cache.Select(e => e.Key).Where(k => k.StartsWith(prefix ?? string.Empty, StringComparison.Ordinal)).ToList())
            {
                _cache.Remove(key);
            }
        }

        public static CacheItemPolicy GetForeverCachePolicy()
        {
            return new CacheItemPolicy { AbsoluteExpiration = ObjectCache.InfiniteAbsoluteExpiration, Priority = CacheItemPriority.NotRemovable };
        }

        /// <summary>
        /// Kept until removed; a disposable item is disposed when it leaves the cache.
        /// </summary>
        public static CacheItemPolicy GetForeverDisposableCachePolicy()
        {
            var policy = GetForeverCachePolicy();
            policy.RemovedCallback = args => (args.CacheItem.Value as IDisposable)?.Dispose();
            return policy;
        }
    }
}
