using System.Collections.Generic;
using System.Linq;

namespace AppService.Frameworks.Core.Extensions
{
    public static class CollectionExtensions
    {
        public static IEnumerable<T> ExceptNulls<T>(this IEnumerable<T> source) where T : class
        {
            return source.Where(x => x != null);
        }

        /// <summary>
        /// The value stored under the key, or the given default when the key is absent.
        /// </summary>
        public static TValue TryGetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
        {
            return dictionary.TryGetValue(key, out var value) ? value : defaultValue;
        }
    }
}
