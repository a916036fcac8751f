/*
 * Sends homepage UI configuration calls to the homepage configuration service, each inside its own
 * object context. Save is the only method that checks security. It reads the current user's
 * permission on the homepage configuration control and refuses the save before any context is
 * opened. Save and UpdateUserConfig pass the current user's id to the service, while Get and
 * IsValidName do not.
 */
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.Configuration
{
    public class HomepageUIConfigurationRepository : IHomepageUIConfigurationRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IHomepageUIConfigurationService _homepageUiConfigurationService;
        /// <summary>
        /// Used only by Save for the permission check.
        /// </summary>
        private ISecurityService _securityService;

        public HomepageUIConfigurationRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext
                    , IHomepageUIConfigurationService homepageUiConfigurationService
                    , ISecurityService securityService)
        {
            _dbContextProvider = dbContextProvider;
            _homepageUiConfigurationService = homepageUiConfigurationService;
            _currentUserContext = currentUserContext;
            _securityService = securityService;
        }

        public CommandResult<HomepageUIConfigurationDto> Save(HomepageUIConfigurationDto hpUiConfig)
        {
            // This method saves changes to homepage configuration.  The PolReq is requiring security modification to work
            // in this way.  To achieve this, we are not using the SecurityPermissionOptions class, nor the AsyncParameter class.
            // We will want to use these in the future if this method breaks down (silmilar to the HPPrimaryIds in the client)
            var CurrentHcpUid = _currentUserContext.CurrentUser.UserId;
            // Reads the current user's permission against the HomepageConfigurationFindControl
            // system id.
            var securityPermissions = _securityService.GetSecurityPermission(CurrentHcpUid, SystemGuid.HomepageConfigurationFindControl);

            // Either modify or create permission is enough. Only a user with neither gets a
            // failure, so a create-only user can still save.
            if ((!securityPermissions.IsModifyAllowed) && (!securityPermissions.IsCreateAllowed))
            {
                // The refusal is a failed CommandResult, not an exception, and its message
                // includes the user id.
                return CommandResult.Failure<HomepageUIConfigurationDto>("User " + CurrentHcpUid + " doesn't have permissions to save Homepage Configurations.");
            }
            // end of 'AsynchronousCallParameters' replacement.... 

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".Save"))
            {
                return _homepageUiConfigurationService.Save(objectContext, hpUiConfig, CurrentHcpUid);
            }
        }

        public CommandResult<HomepageUIConfigurationDto> Get(Guid groupUiConfigId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".Get"))
            {
                return _homepageUiConfigurationService.Get(objectContext, groupUiConfigId);
            }
        }

        public CommandResult<Guid> UpdateUserConfig(Guid groupUiConfigId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".UpdateUserConfig"))
            {
                // The current user's id is read at call time and passed on together with the group
                // configuration id.
                return _homepageUiConfigurationService.UpdateUserConfig(objectContext, groupUiConfigId, _currentUserContext.CurrentUser.UserId);
            }
        }

        public CommandResult<bool> IsValidName(string configName)
        {
            // The service decides whether the name is valid. The context label here is
            // CheckUniqueName.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".CheckUniqueName"))
            {
                return _homepageUiConfigurationService.IsValidName(objectContext, configName);
            }

        }
    }
}
