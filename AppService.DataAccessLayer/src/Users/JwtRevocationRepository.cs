/*
 * Keeps one JWT revocation time per database, stored as a product parameter row and cached in
 * memory for a minute. GetLastJwtRevocation reads it for a given user or for the context's current
 * user. It checks the cache first, falls back to the database, and caches whatever it finds.
 * SetJwtRevocation writes the current UTC time into that row, creating the row if needed, and then
 * drops the cached entry. Both methods build the same cache key through GetCacheKey.
 */
using AppService.Caching.InMemory;
using AppService.Core.Exceptions;
using AppService.Core.Models.Users;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.Core.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Microsoft.Extensions.Caching.Memory;
using Neo;
using System;
using System.Diagnostics;
using Neo.Core;

namespace AppService.DataAccessLayer.Users
{
    public class JwtRevocationRepository: IJwtRevocationRepository
    {
        /// <summary>
        /// Name of the parameter row that holds the revocation time; it also prefixes every cache
        /// key.
        /// </summary>
        private const string RevokeDateParameterName = "DralanoNOW.JwtRevokeDate";

        private readonly IDBContextProvider _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IDralanoCache _dralanoCache;

        public JwtRevocationRepository(IDBContextProvider dbContextProvider, ICurrentUserContext currentUserContext, IDralanoCache dralanoCache)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _dralanoCache = dralanoCache;
        }

        /// <summary>
        /// Returns the stored revocation time, or DateTime.MinValue when no parameter row exists. A
        /// non-null currentUser temporarily replaces the context's user so the lookup targets that
        /// user's database, and the previous user is put back before returning.
        /// </summary>
        public DateTime GetLastJwtRevocation(CurrentUser currentUser)
        {
            // Switch to specified current user, if provided
            var previousUser = _currentUserContext.CurrentUser;
            if (currentUser != null)
            {
                _currentUserContext.CurrentUser = currentUser;
            }
            // Reading back from the context lets a null argument fall through to the current user,
            // who must then carry a database server and name.
            currentUser = _currentUserContext.CurrentUser;
            Throw.IfNull(currentUser, nameof(currentUser));
            Throw.IfNullOrWhiteSpace(currentUser.DatabaseName, "currentUser.DatabaseName");
            Throw.IfNullOrWhiteSpace(currentUser.DatabaseServer, "currentUser.DatabaseServer");

            DateTime result = DateTime.MinValue;

            // The cache key holds the parameter name plus the database server and name, so each
            // database has its own cached value.
            string cacheKey = GetCacheKey(currentUser);
            DateTime? cachedRevokeDate = _dralanoCache.Get<DateTime?>(cacheKey);
            if (cachedRevokeDate.HasValue)
            {
                result = cachedRevokeDate.Value;
            }
            else
            {
                // On a cache miss, a custom context is opened against the user's own database and
                // server, not the default one.
                using (var context = _dbContextProvider.CreateCustomObjectContext(
                           "JsonWebTokenHandler",
                           currentUser.DatabaseName,
                           currentUser.DatabaseServer,
                           currentUser.LoggedInUser,
                           currentUser.DeviceId,
                           currentUser.DeviceInformation))
                {
                    var application = new ListProductParameterFactory(context)
                            .FindFirst(Qualifier.Format("ParameterName = {0}", RevokeDateParameterName))
                        as ListProductParameter;
                    if (application != null)
                    {
                        result = application.DateTimeValue;
                    }

                    // The value is cached even when it is still MinValue, so a database without
                    // the row is not queried again until the one-minute absolute expiry passes.
                    _dralanoCache.Add(
                        cacheKey,
                        result,
                        new MemoryCacheEntryOptions
                        {
                            AbsoluteExpiration = DateTime.UtcNow.AddMinutes(1)
                        });
                }
            }

            // Switch back to previous user, if needed
            _currentUserContext.CurrentUser = previousUser;

            return result;
        }

        /// <summary>
        /// Needs a current user, whose id is recorded as the last modifier of the row.
        /// </summary>
        public void SetJwtRevocation()
        {
            if (_currentUserContext.CurrentUser == null)
            {
                throw new Exception("User must be authenticated to revoke JWT tokens");
            }

            using (var context = _dbContextProvider.GetDefaultObjectContext("JsonWebTokenHandler"))
            {
                var application = new ListProductParameterFactory(context)
                        .FindFirst(Qualifier.Format("ParameterName = {0}", RevokeDateParameterName))
                    as ListProductParameter;
                // This is the first revocation for the default context's database, so the row is
                // created; the read path treats a missing row as MinValue.
                if (application == null)
                {
                    application = context.CreateObject<ListProductParameter>();
                    application.ParameterName = RevokeDateParameterName;
                }

                application.DateTimeValue = DateTime.UtcNow;
                application.LastModifiedDate = DateTime.UtcNow;
                application.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                // Save
                context.SaveChanges(true, 30);

                // Removing the entry after the save makes the next read for this user's database
                // go to the database. Otherwise it would keep serving the old value for up to a
                // minute.
                _dralanoCache.Remove(GetCacheKey(_currentUserContext.CurrentUser));
            }
        }

        /// <summary>
        /// For server srv1 and database clinic, this gives DralanoNOW.JwtRevokeDate|srv1|clinic.
        /// </summary>
        private static string GetCacheKey(CurrentUser user)
        {
            return $"{RevokeDateParameterName}|{user.DatabaseServer}|{user.DatabaseName}";
        }
    }
}
