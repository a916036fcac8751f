/*
 * Declares the cache operations DralanoCache provides, so callers can take the cache through this
 * interface.
 */
using System.Runtime.Caching;

namespace AppService.Caching.InMemory
{
    public interface IDralanoCache
    {
        void Remove(string id);
        void Add(string id, object item);
        void Add(string id, object item, CacheItemPolicy cacheItemPolicy);
        void Add(string id, object item, Microsoft.Extensions.Caching.Memory.MemoryCacheEntryOptions options);
        T Get<T>(string id);
        void Clear();
        void Clear(string prefix);
    }
}
