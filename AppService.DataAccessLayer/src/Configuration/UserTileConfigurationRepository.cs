/*
 * Forwards the current user's tile configuration operations to IUserTileConfigurationService. Each
 * method opens a database object context labelled with its operation and passes the current user's
 * id along with any tile or UI configuration id. It then returns the service's CommandResult, and
 * the context is disposed afterwards.
 */
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using Newtonsoft.Json.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Configuration
{
    public class UserTileConfigurationRepository : IUserTileConfigurationRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IUserTileConfigurationService _userTileConfigurationService;

        public UserTileConfigurationRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IUserTileConfigurationService userTileConfigurationService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _userTileConfigurationService = userTileConfigurationService;
        }

        /// <summary>
        /// Takes the tile configuration as raw JSON and returns JSON, leaving its shape to the
        /// service.
        /// </summary>
        public CommandResult<JObject> Save(JObject uiConfig, Guid tileConfigurationUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UserTileConfigurationRepository.Save"))
            {
                // The user id is read from the current user context at call time and passed
                // separately from the JSON.
                return _userTileConfigurationService.Save(objectContext, uiConfig, tileConfigurationUid, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Fetches one tile configuration by its id for the current user.
        /// </summary>
        public CommandResult<UserTileConfigurationDto> GetUserTileConfiguration(Guid tileConfigurationUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UserTileConfigurationRepository.GetUserTileConfiguration"))
            {
                return _userTileConfigurationService.GetUserTileConfiguration(objectContext, tileConfigurationUid, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Lists the current user's tile configurations that belong to one UI configuration.
        /// </summary>
        public CommandResult<IEnumerable<UserTileConfigurationDto>> GetUserTileConfigurationListForUiConfiguration(Guid uiConfigurationUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UserTileConfigurationRepository.GetUserTileConfigurationListForUiConfiguration"))
            {
                return _userTileConfigurationService.GetUserTileConfigurationListForUiConfiguration(objectContext, uiConfigurationUid, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Uses the same service query as the method above, passing the group configuration id
        /// where a UI configuration id would go; only the context label differs.
        /// </summary>
        public CommandResult<IEnumerable<UserTileConfigurationDto>> GetUserTileConfigurationListForGroupUiConfiguration(Guid groupUiConfigurationUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UserTileConfigurationRepository.GetUserTileConfigurationListForGroupUiConfiguration"))
            {
                return _userTileConfigurationService.GetUserTileConfigurationListForUiConfiguration(objectContext, groupUiConfigurationUid, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Takes no configuration id, so the service receives only the current user's id and
        /// reports the outcome as a bool result.
        /// </summary>
        public CommandResult<bool> ResetUserTileConfigurationOverrides()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UserTileConfigurationRepository.ResetUserTileConfigurationOverrides"))
            {
                return _userTileConfigurationService.ResetUserTileConfigurationOverrides(objectContext, _currentUserContext.CurrentUser.UserId);
            }
        }
    }
}
