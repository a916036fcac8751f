using System;
using System.Runtime.Caching;
using System.Threading.Tasks;
using AppService.Caching.InMemory;
using AppService.Core.Services.IMO;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.IMO
{
    /// <summary>
    /// Product parameter (ListProductParameter) values the IMO services read on every request, kept in the
    /// cache per customer database for a few minutes.
    /// </summary>
    public class LPPCache : ILPPCache
    {
        private const int CacheMinutes = 10;

        private readonly IDralanoCache _dralanoCache;
        private readonly ICurrentUserContext _currentUserContext;

        public LPPCache(IDralanoCache dralanoCache, ICurrentUserContext currentUserContext)
        {
            _dralanoCache = dralanoCache;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// The context is only created when the value is not cached or fetchWrite asks to read it again from
        /// the database (and write it to the cache).
        /// </summary>
        public Task<bool> ImoStandaloneEnabled(Lazy<ObjectContext> objectContext, bool fetchWrite)
        {
            return Task.FromResult(GetValue<bool>(ListProductParameter.Imo_StandaloneEnabled, objectContext, fetchWrite));
        }

        private T GetValue<T>(string parameterName, Lazy<ObjectContext> objectContext, bool fetchWrite)
        {
            var key = $"LPPCache|{_currentUserContext.CacheKey}|{parameterName}";
            if (!fetchWrite && _dralanoCache.Get<object>(key) is T cached)
            {
                return cached;
            }

            var value = ListProductParameter.GetParameterValue<T>(objectContext.Value, parameterName);
            _dralanoCache.Add(key, value, new CacheItemPolicy { AbsoluteExpiration = DateTimeOffset.Now.AddMinutes(CacheMinutes) });
            return value;
        }
    }
}
