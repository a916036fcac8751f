/*
 * Declares a cache of product parameter values keyed by string, giving typed lookup with a
 * default, timestamped entry listing, clearing by a lifetime in minutes, and access metrics.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Util;

namespace FrameworkBO.Server.Interfaces.Util
{
    public interface IProductParameterCache
    {
        void ClearCache(int maxLifeTimeInMinutes);

        T GetValue<T>(string key, T defaultValue, bool forceReload = false);

        KeyValuePair<string, (ProductParameterValues Value, DateTime TimeStamp)>[] GetAllEntries();

        CacheValueAccessMetrics Metrics { get; }
    }
}
