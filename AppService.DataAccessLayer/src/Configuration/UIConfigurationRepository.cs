/*
 * Serves UI configuration reads, per-user list updates and saves by opening a labelled database
 * object context for each call and delegating to IUIConfigurationService. For the list operations,
 * the current user's login and id are packed into a CurrentUserDto. SaveAs checks the FND create
 * permission before any context is opened. Each returned CommandResult comes from the service, and
 * the context is disposed as the using block exits.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.Security;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Configuration
{
    public class UIConfigurationRepository : IUIConfigurationRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IUIConfigurationService _uiConfigurationService;
        private readonly ISecurityService _securityService;

        public UIConfigurationRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IUIConfigurationService uiConfigurationService,
            ISecurityService securityService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _uiConfigurationService = uiConfigurationService;
            _securityService = securityService;
        }

        public CommandResult<UIConfigurationDto> GetConfig(Guid configId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationRepository.GetConfig"))
            {
                var user = new CurrentUserDto();
                user.Login = _currentUserContext.CurrentUser.Username;
                user.UserUid = _currentUserContext.CurrentUser.UserId;

                // Only the current user's id and the configuration id reach the service here.
                return _uiConfigurationService.GetConfig(objectContext, configId, _currentUserContext.CurrentUser.UserId);
            }
        }

        public CommandResult<IList<UIConfigurationDto>> GetAllConfigs(Guid dataTypeId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationRepository.GetAllConfigs"))
            {
                var user = new CurrentUserDto();
                user.Login = _currentUserContext.CurrentUser.Username;
                user.UserUid = _currentUserContext.CurrentUser.UserId;

                // Filters by data type only, and no user id reaches the service.
                return _uiConfigurationService.GetAllConfigs(objectContext, dataTypeId);
            }
        }

        /// <summary>
        /// Returns the configurations the service lists for the current user, who is identified by
        /// login and id in a CurrentUserDto.
        /// </summary>
        public CommandResult<IList<UIConfigurationDto>> GetUserList()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationRepository.GetList"))
            {
                var user = new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                };
                return _uiConfigurationService.GetUserList(user, objectContext);
            }
        }

        /// <summary>
        /// Follows the same pattern as GetUserList, but asks the service for the user's homepage
        /// list.
        /// </summary>
        public CommandResult<IList<UIConfigurationDto>> GetHomepageUserList()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationRepository.GetHomepageUserList"))
            {
                var user = new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                };
                return _uiConfigurationService.GetHomepageUserList(user, objectContext);
            }
        }

        /// <summary>
        /// Applies the person-to-configuration changes in the DTO for the current user and returns
        /// the service's result DTO.
        /// </summary>
        public CommandResult<RelPersonUIConfigurationUpdateDto> UpdateUserList(RelPersonUIConfigurationUpdateDto dto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationRepository.UpdateList"))
            {
                var user = new CurrentUserDto();
                user.Login = _currentUserContext.CurrentUser.Username;
                user.UserUid = _currentUserContext.CurrentUser.UserId;

                return _uiConfigurationService.UpdateUserList(user, objectContext, dto);
            }
        }

        /// <summary>
        /// Hands the configuration to the service with no user id and no permission check in this
        /// class, so any rules on it are the service's.
        /// </summary>
        public CommandResult<UIConfigurationDto> Save(UIConfigurationDto uiConfig)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationRepository.SaveAs"))
            {
                return _uiConfigurationService.Save(objectContext, uiConfig);
            }
        }

        /// <summary>
        /// Only configurations of the FND data type need a permission check here, and any other
        /// data type goes straight to the service.
        /// </summary>
        public CommandResult<UIConfigurationDto> SaveAs(UIConfigurationDto uiConfig)
        {
            if (uiConfig.DataTypeId == SystemGuid.UIConfigurationDataTypeFND)
            {
                Guid userGuid = _currentUserContext.CurrentUser.UserId;
                // The permission looked up is FndConfigurationFindControl, and only its create
                // flag decides the outcome; a refused user gets a failure whose message quotes
                // their Guid.
                SecurityPermissionsDto secPermissions = _securityService.GetSecurityPermission(userGuid, SystemGuid.FndConfigurationFindControl);
                if (!secPermissions.IsCreateAllowed)
                {
                    return CommandResult.Failure<UIConfigurationDto>($"User '{userGuid}' doesn't have permissions to create FND Configurations.");
                }
            }

            // This is reached only after the check passes, so a refused FND request never opens a
            // database context.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationRepository.SaveAs"))
            {
                return _uiConfigurationService.SaveAs(objectContext, uiConfig);
            }
        }
    }
}
