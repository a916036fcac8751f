/*
 * Caches product parameter values per string key with the time each was fetched. It offers typed
 * reads with a default value, clearing by age in minutes, and access metrics.
 */
namespace FrameworkBO.Server.Interfaces.Caching
{
    using System;
    using System.Collections.Generic;
    using cyviRix.FrameworkBO.Util;
    
    public interface IProductParameterCache
    {
        void ClearCache(int maxLifeTimeInMinutes);

        T GetValue<T>(string key, T defaultValue, bool forceReload = false);

        KeyValuePair<string, (ProductParameterValues values, DateTime lastFetched)>[] GetAllEntries();

        CacheValueAccessMetrics Metrics { get; }
    }
}
