using System.Collections.Generic;
using FrameworkBO.Server.Interfaces.Caching;

namespace FrameworkBO.Server.Caching
{
    public static class ProductParameterCacheExtensions
    {
        /// <summary>
        /// Reads an integer product parameter; a key with no value takes its entry in defaults (0 when it has none).
        /// </summary>
        public static int GetIntValue(this IProductParameterCache cache, string key, IReadOnlyDictionary<string, int> defaults)
        {
            defaults.TryGetValue(key, out int defaultValue);
            return cache.GetValue(key, defaultValue);
        }
    }
}
