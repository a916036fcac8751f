/*
 * Caches product parameter rows by name and returns their value as the type the caller asks for.
 * GetValue reads a missing or force-reloaded name from the database in a new context, stores the
 * row with its fetch time, and converts it through Value. ClearCache drops entries older than a
 * given age, so the next GetValue reads them again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.ProductParameters;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Caching;
using Neo.Core;

namespace FrameworkBO.Server.Caching
{
    /// <summary>
    /// Product parameters by name, read from the database once and kept until cleared or reloaded: a value is the
    /// parameter's value of the type asked (integer, boolean, decimal, date or string), the default when the database
    /// holds no such active parameter or no such value.
    /// </summary>
    public class ProductParameterCache : IProductParameterCache
    {
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Keyed by parameter name; the row is null when the database had no such parameter, and
        /// that null is cached like any other row.
        /// </summary>
        private readonly ConcurrentDictionary<string, (ListProductParameter parameter, DateTime lastFetched)> _entries =
            new ConcurrentDictionary<string, (ListProductParameter, DateTime)>();

        public ProductParameterCache(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public CacheValueAccessMetrics Metrics { get; } = new CacheValueAccessMetrics();

        public void ClearCache(int maxLifeTimeInMinutes)
        {
            // Entries fetched before now minus the lifetime are removed; with 30, an entry fetched
            // 31 minutes ago goes and one fetched 29 minutes ago stays. The snapshot taken by
            // ToList lets entries be removed while looping.
            foreach (var entry in _entries.Where(e => e.Value.lastFetched < DateTime.Now.AddMinutes(-maxLifeTimeInMinutes)).ToList())
                _entries.TryRemove(entry.Key, out _);
        }

        public T GetValue<T>(string key, T defaultValue, bool forceReload = false)
        {
            // Two callers that miss the same name at once may both read it; the later store wins.
            if (forceReload || !_entries.TryGetValue(key, out var entry))
            {
                using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(ProductParameterCache)))
                    entry = (ProductParameterUtility.ReadByName2(context, key), DateTime.Now);
                _entries[key] = entry;
            }
            // A null row, a null value or a type other than the five handled gives the caller's
            // default.
            object value = Value(entry.parameter, typeof(T));
            return value == null ? defaultValue : (T)value;
        }

        public KeyValuePair<string, (ProductParameterValues values, DateTime lastFetched)>[] GetAllEntries()
        {
            return _entries.Select(e => new KeyValuePair<string, (ProductParameterValues, DateTime)>(e.Key, (new ProductParameterValues(), e.Value.lastFetched))).ToArray();
        }

        private static object Value(ListProductParameter parameter, Type type)
        {
            if (parameter == null)
                return null;
            if (type == typeof(int)) return parameter.IntegerValueNull;
            if (type == typeof(bool)) return parameter.BoolValueNull;
            if (type == typeof(decimal)) return parameter.DecimalValueNull;
            if (type == typeof(DateTime)) return parameter.DateTimeValueNull;
            if (type == typeof(string)) return parameter.StringValue;
            return null;
        }
    }
}
