/*
 * Reads and writes settings for the signed-in user. Each call opens a named object context and
 * passes the user's id from ICurrentUserContext, along with the setting path and attribute, to
 * IFndUserSettingService. Callers never supply a user id, so each call works only on whoever is
 * signed in when it runs.
 */
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Each method returns the service's CommandResult unchanged and keeps the context open only
    /// for that one call.
    /// </summary>
    public class FndUserSettingRepository : IFndUserSettingRepository
    {

        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFndUserSettingService _fndUserSettingService;

        public FndUserSettingRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IFndUserSettingService fndUserSettingService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _fndUserSettingService = fndUserSettingService;
        }

        /// <inheritdoc/>
        public CommandResult<string> GetUserSetting(string path, string attribute)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndUserSettingRepository.GetUserSetting"))
            {
                // The user id is read from the current user context at call time, not stored in a
                // field.
                return _fndUserSettingService.GetUserSetting(objectContext, _currentUserContext.CurrentUser.UserId, path, attribute);
            }
        }

        /// <inheritdoc/>
        public CommandResult<bool> SetUserSetting(string path, string attribute, string value)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndUserSettingRepository.SetUserSetting"))
            {
                // The new value is passed through as a string together with its path and
                // attribute; the service's boolean result is returned as is.
                return _fndUserSettingService.SetUserSetting(objectContext, _currentUserContext.CurrentUser.UserId, path, attribute, value);
            }
        }

        /// <inheritdoc/>
        public CommandResult<object> GetPredefinedUserSetting(string name, string additionalProperties = null)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndUserSettingRepository.GetPredefinedUserSetting"))
            {
                // additionalProperties defaults to null and is forwarded unchanged, so the service
                // receives null when the caller leaves it out.
                return _fndUserSettingService.GetPredefinedUserSetting(objectContext, _currentUserContext.CurrentUser.UserId, name, additionalProperties);
            }
        }

    }
}
