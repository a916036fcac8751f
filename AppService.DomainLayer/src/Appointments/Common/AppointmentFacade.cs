/*
 * Answers whether the current user may overbook, by asking the security service about the
 * AppointmentOverbook permission for that user's id.
 */
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DomainLayer.Appointments.Common
{
    public class AppointmentFacade : IAppointmentFacade
    {
        private readonly ISecurityService _securityService;
        private readonly ICurrentUserContext _currentUserContext;

        public AppointmentFacade(ISecurityService securityService, ICurrentUserContext currentUserContext)
        {
            _securityService = securityService;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// The user id is read on each call, so the answer follows whoever the current user context
        /// holds at that moment.
        /// </summary>
        public bool IsAllowedOverbook()
        {
            return _securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.AppointmentOverbook);
        }
    }
}
