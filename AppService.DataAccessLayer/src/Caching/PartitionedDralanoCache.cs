/*
 * Wraps another IDralanoCache and adds a prefix to every key so each user context gets its own
 * partition. Each call builds the prefix from the current context's CacheKey and forwards to the
 * inner cache. The same id therefore reads and writes different entries under different CacheKeys.
 */
using System;
using System.Runtime.Caching;
using AppService.Caching.InMemory;
using AppService.Core.Services.Users;

namespace AppService.DataAccessLayer.Caching
{
    public class PartitionedDralanoCache: IDralanoCache
    {
        private readonly IDralanoCache _innerCache;

        private readonly ICurrentUserContext _currentUserContext;

        public PartitionedDralanoCache(IDralanoCache innerCache, ICurrentUserContext currentUserContext)
        {
            _innerCache = innerCache;
            _currentUserContext = currentUserContext;
        }

        private string ClientCacheKeyPrefix
        {
            get
            {
                var cacheKey = _currentUserContext.CacheKey;
                // The prefix is read again on each access, so the context at call time decides the
                // partition. For example, CacheKey "abc" gives "partition#abc:", and a blank or
                // null CacheKey gives "partition#null:", which all such contexts share.
                return !string.IsNullOrWhiteSpace(cacheKey) ? $"partition#{cacheKey}:" : "partition#null:";
            }
        }

        public void Remove(string id)
        {
            // Whitespace-only ids are rejected the same way as null ones.
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentNullException(nameof(id));

            _innerCache.Remove($"{ClientCacheKeyPrefix}{id}");
        }

        public void Add(string id, object item)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentNullException(nameof(id));

            _innerCache.Add($"{ClientCacheKeyPrefix}{id}", item);
        }

        public void Add(string id, object item, CacheItemPolicy cacheItemPolicy)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentNullException(nameof(id));

            _innerCache.Add($"{ClientCacheKeyPrefix}{id}", item, cacheItemPolicy);
        }

        public void Add(string id, object item, Microsoft.Extensions.Caching.Memory.MemoryCacheEntryOptions options)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentNullException(nameof(id));

            _innerCache.Add($"{ClientCacheKeyPrefix}{id}", item, options);
        }

        public T Get<T>(string id)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentNullException(nameof(id));

            return _innerCache.Get<T>($"{ClientCacheKeyPrefix}{id}");
        }

        public void Clear()
        {
            // No check is needed here because the prefix is never empty.
            _innerCache.Clear($"{ClientCacheKeyPrefix}");
        }
        
        public void Clear(string prefix)
        {
            if (string.IsNullOrWhiteSpace(prefix))
                throw new ArgumentNullException(nameof(prefix));

            // For example, prefix "orders" under CacheKey "abc" is forwarded as
            // "partition#abc:orders".
            _innerCache.Clear($"{ClientCacheKeyPrefix}{prefix}");
        }
    }
}
