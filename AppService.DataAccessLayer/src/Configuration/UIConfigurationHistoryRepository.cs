/*
 * Checks and forwards UI configuration history requests to IUIConfigurationHistoryService, giving
 * each call its own database object context and the current user's id. Reads and discards go
 * straight through. A save first checks publish permission when the entry is marked published,
 * then asks the lock service about a UIConfiguration lock on that configuration, and reaches the
 * service only if both checks pass.
 */
using System;
using AppService.Core.Locking;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.Security;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Configuration;

namespace AppService.DataAccessLayer.Configuration
{
    public class UIConfigurationHistoryRepository : IUIConfigurationHistoryRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IUIConfigurationHistoryService _uiConfigurationHistoryService;
        private readonly ISecurityService _securityService;
        private readonly ILockService _lockService;
        /// <summary>
        /// Lock type sent with every lock query, so the lock service looks for locks in the
        /// UIConfiguration category for the given object id.
        /// </summary>
        private const string lockType = "UIConfiguration";

        public UIConfigurationHistoryRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IUIConfigurationHistoryService uiConfigurationHistoryService,
            ISecurityService securityService,
            ILockService lockService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _uiConfigurationHistoryService = uiConfigurationHistoryService;
            _securityService = securityService;
            _lockService = lockService;
        }

        public CommandResult<UIConfigurationHistoryDto> GetCurrentUIConfigHistory(Guid configId, bool getCurrentMajorVersion)
        {
            // The context is opened with a label naming this operation, and the using block
            // disposes it once the service call returns.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationHistoryRepository.GetCurrentUIConfigHistory"))
            {
                return _uiConfigurationHistoryService.GetCurrentUIConfigHistory(objectContext, configId, getCurrentMajorVersion, _currentUserContext.CurrentUser.UserId);
            }
        }

        public CommandResult<UIConfigurationHistoryDto> SaveUIConfigHistory(UIConfigurationHistoryDto uiConfigHistoryDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationHistoryRepository.SaveUIConfigHistory"))
            {
                // publish permission check
                SecurityPermissionsDto secPermissions = _securityService.GetSecurityPermission(_currentUserContext.CurrentUser.UserId, Permission.ConfigurationPublish);
                // The permission is fetched on every save but only matters when the DTO is marked
                // published, so an unpublished save moves on to the lock check even if the user
                // cannot publish.
                if (uiConfigHistoryDto.IsPublished && secPermissions.IsAllowed == false)
                {
                    return CommandResult.Failure<UIConfigurationHistoryDto>("No permission to publish.");
                }

                // This runs after the permission check, so a refused publish returns its own
                // message without asking the lock service.
                var result = CanUserSave(uiConfigHistoryDto.UIConfigurationId, _currentUserContext.CurrentUser.UserId);

                // A lock error becomes a failure that carries the lock service's message, and
                // nothing is saved.
                if (result.HasError)
                {
                    return CommandResult.Failure<UIConfigurationHistoryDto>(result.ErrorMsg);
                }
                else
                {
                    return _uiConfigurationHistoryService.SaveUIConfigHistory(objectContext, uiConfigHistoryDto, _currentUserContext.CurrentUser.UserId);
                }
            }
        }

        public CommandResult<UIConfigurationHistoryDto> DiscardUnpublishedUIConfigHistory(Guid configId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIConfigurationHistoryRepository.DiscardUnpublishedUIConfigHistory"))
            {
                return _uiConfigurationHistoryService.DiscardUnpublishedUIConfigHistory(objectContext, configId, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Builds a lock query for the UIConfiguration type on the given configuration id in the
        /// user's name, and returns the lock service's answer unchanged so the caller can inspect
        /// HasError.
        /// </summary>
        private IsLockedLockInfoDto CanUserSave(Guid uiConfigUid, Guid? userUid)
        {
            // A null user id is sent as Guid.Empty rather than failing.
            var lockInfo = new LockInfoDto
            {
                LockedById = userUid ?? Guid.Empty,
                LockType = lockType,
                ObjectId = uiConfigUid
            };

            var result = _lockService.IsLocked(lockInfo);

            return result;
        }
    }
}
