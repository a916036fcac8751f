/*
 * Checks whether the current user has a given permission by passing the user's id and the
 * permission to the security service.
 */
using AppService.Core.Security;
using AppService.Core.Services.Users;
using DomainEntity = AppService.DomainLayer.FNC.Entities;
using DomainInterface = AppService.DomainLayer.FNC.Interfaces;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DomainLayer.FNC.Services
{
    public class VisitInfoFacade : DomainInterface.IVisitInfoFacade
    {
        private readonly ISecurityService _securityService;
        private readonly ICurrentUserContext _currentUserContext;

        public VisitInfoFacade(
            ISecurityService securityService, ICurrentUserContext currentUserContext
        )
        {
            _securityService = securityService;
            _currentUserContext = currentUserContext;
        }


        /// <summary>
        /// The user is taken from the current user context on each call, not fixed at construction.
        /// </summary>
        public bool IsAllowed(Permission permission)
        {
            return _securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, permission);
        }

    }
}
