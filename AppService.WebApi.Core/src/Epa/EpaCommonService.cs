/*
 * Decides whether a user may send ePA requests from that user's loaded settings and their
 * permissions. The Guid overload first loads the user's settings into the repository, then hands
 * the repository to the base class's rule check, along with a callback that asks the security
 * service about each permission. The accelerator check applies this same decision to the current
 * user and turns it into a command result.
 */
using AppService.Core.Models.Security;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.EPA;
using FrameworkBO.Server.Interfaces.Security;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using System;

namespace AppService.WebApi.Core.Epa
{
    public class EpaCommonService : EpaCommonServiceBase, IEpaCommonService
    {
        private readonly IPrmCurrentUserSettingsRepository
            _prmCurrentUserSettingsRepository;

        private readonly ISecurityService
            _securityService;

        private readonly ICurrentUserContext
            _currentUserContext;

        private const string
            EpaUserLoadError = "The ePA settings could not be loaded for the current user.";

        public EpaCommonService(IPrmCurrentUserSettingsRepository prmCurrentUserSettingsRepository,
            ISecurityService securityService, ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
            _prmCurrentUserSettingsRepository = prmCurrentUserSettingsRepository;
            _securityService = securityService;
        }

        public ComplexPermissionResultDto IsSendEpaAllowed(Guid userId)
        {
            // Init must run first, because the base check reads the settings from this same
            // repository instance.
            if (!_prmCurrentUserSettingsRepository.Init(userId))
            {
                // A load failure denies the full ePA permission with this one message and never
                // reaches the base check.
                return new ComplexPermissionResultDto(EpaFullPermissionName, false, new[] { EpaUserLoadError });
            }

            // The lambda binds the user id, so every permission the base check asks about is
            // checked for this same user.
            return IsSendEpaAllowed(_prmCurrentUserSettingsRepository, x => HasPermission(userId, x));
        }

        /// <summary>
        /// The accelerator is shown to the user the request's token signed on, under the same rules as sending.
        /// </summary>
        public override CommandResult IsUserAllowedToShowEPAAccelerator()
        {
            var result = IsSendEpaAllowed(_currentUserContext.CurrentUser.UserId);
            // Denial messages are joined with single spaces, so "A" and "B" become the one failure
            // text "A B".
            return result.IsAllowed ? CommandResult.Success() : CommandResult.Failure(string.Join(" ", result.Messages));
        }

        private bool HasPermission(Guid userId, Permission permission)
        {
            return _securityService.IsAllowed(userId, permission);
        }
    }
}
