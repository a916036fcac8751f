using AppService.Core.Models.Configuration;
using AppService.Core.Models.Users;
using AppService.Core.Services.Users;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace AppService.WebApi.Services.Users
{
    /// <summary>
    /// The user and customer database of one Web API request (one per request container).
    /// </summary>
    public class WebApiCurrentUserContext : ICurrentUserContext, ILoggedInUserService
    {
        public CurrentUser CurrentUser { get; set; }

        public CustomerDatabaseConfig CurrentUserDatabaseConfig { get; private set; }

        /// <summary>
        /// The cache partition of the user; before a user is known, the customer database's.
        /// </summary>
        public string CacheKey
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(CurrentUser?.CachePartition))
                {
                    return CurrentUser.CachePartition;
                }

                var config = CurrentUserDatabaseConfig;
                if (config == null)
                {
                    return null;
                }

                return !string.IsNullOrWhiteSpace(config.Id)
                    ? config.Id
                    : $"{config.DatabaseServerName}|{config.DatabaseName}".ToLowerInvariant();
            }
        }

        /// <summary>
        /// A login sets the database (overwrite); a token only sets it when none is set yet.
        /// </summary>
        public void SetServerDatabaseConfig(CustomerDatabaseConfig customerDatabaseConfig, bool overwrite)
        {
            if (overwrite || CurrentUserDatabaseConfig == null)
            {
                CurrentUserDatabaseConfig = customerDatabaseConfig;
            }
        }

        CurrentUserDto ILoggedInUserService.CurrentUser =>
            CurrentUser == null ? null : new CurrentUserDto { UserUid = CurrentUser.UserId, Login = CurrentUser.Username };
    }
}
