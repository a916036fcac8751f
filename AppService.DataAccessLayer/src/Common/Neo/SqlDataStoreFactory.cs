using FrameworkBO.MobileNeo;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Common.Neo
{
    /// <summary>
    /// Creates SQL data stores and disposes them together with the factory
    /// </summary>
    public class SqlDataStoreFactory : ISqlDataStoreFactory, IDisposable
    {
        /// <summary>
        /// Create sql data store
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="deviceId"></param>
        /// <param name="dbContext"></param>
        /// <param name="applicationComponent"></param>
        /// <returns>An SQL data store</returns>
        public IDataStore CreateSqlDataStore(Guid? userId, string deviceId, DBContext dbContext, string applicationComponent)
        {
            var sqlDataStore = new WebApiSqlDataStore(new WebApiSqlDataService(), userId, deviceId, dbContext, applicationComponent);
            // Each store is tracked so that disposing the factory also disposes every store it
            // created; callers should not dispose them separately.
            _dataStores.Add(sqlDataStore);
            return sqlDataStore;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Stores are not removed from the list, so calling Dispose twice disposes each store
            // twice.
            foreach (var dataStore in _dataStores)
            {
                dataStore.Dispose();
            }
        }

        private readonly IList<WebApiSqlDataStore> _dataStores = new List<WebApiSqlDataStore>();

    }
}
