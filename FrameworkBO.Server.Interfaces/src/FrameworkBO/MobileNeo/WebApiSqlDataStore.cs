using System;
using cyviRix.Framework.Context;
using Neo.Core;

namespace FrameworkBO.MobileNeo
{
    /// <summary>
    /// A SQL data store on a request's database, that knows the user, device and application
    /// component it works for.
    /// </summary>
    public class WebApiSqlDataStore : SqlDataStore
    {
        public WebApiSqlDataStore(WebApiSqlDataService dataService, Guid? userId, string deviceId, DBContext dbContext, string applicationComponent)
            : base(dbContext?.ConnectString)
        {
            DataService = dataService;
            UserId = userId;
            DeviceId = deviceId;
            ApplicationComponent = applicationComponent;
        }

        public WebApiSqlDataService DataService { get; }
        public Guid? UserId { get; }
        public string DeviceId { get; }
        public string ApplicationComponent { get; }
    }
}
