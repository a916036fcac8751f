using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// The user signed on to the client (PrmApplication's runtime context), for the app-server services the
    /// client runs in its own process; one set by a caller takes its place.
    /// </summary>
    public class ClientCurrentUserContext : ICurrentUserContext
    {
        private AppService.Core.Models.Users.CurrentUser _currentUser;

        public AppService.Core.Models.Users.CurrentUser CurrentUser
        {
            get
            {
                if (_currentUser != null || PrmApplication.RuntimeContext == null)
                    return _currentUser;
                return new AppService.Core.Models.Users.CurrentUser
                {
                    UserId = PrmApplication.RuntimeContext.CurrentUserGuid,
                    Username = PrmApplication.ApplicationContext?.CurrentUser?.Login,
                    IsReplicationDatabase = PrmApplication.RuntimeContext.IsReplicationDatabase,
                    IsPRMUser = true
                };
            }
            set { _currentUser = value; }
        }

        public CustomerDatabaseConfig CurrentUserDatabaseConfig { get; private set; }

        public string CacheKey => CurrentUser?.CachePartition;

        public void SetServerDatabaseConfig(CustomerDatabaseConfig customerDatabaseConfig, bool overwrite)
        {
            if (overwrite || CurrentUserDatabaseConfig == null)
                CurrentUserDatabaseConfig = customerDatabaseConfig;
        }
    }
}
