using System;
using System.Collections.Generic;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.Notifications;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Notifications;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Controller for notifications
    /// </summary>
    public class NotificationController : PrmControllerBase
    {
        private readonly INotificationService _notification;
        private readonly ICurrentUserContext _currentUserContext;

        /// <summary>
        /// Initializes a new instance of the NotificationController class
        /// </summary>
        /// <param name="notification"></param>
        /// <param name="currentUserContext"></param>
        public NotificationController(INotificationService notification, ICurrentUserContext currentUserContext)
        {
            _notification = notification;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Gets a list of notifications for the current logged in user
        /// </summary>
        /// <returns>list of notifications</returns>
        [Route("api/notifications/{userId:Guid}")]
        [Route("api/v1/notifications/{userId:Guid}")]
        [HttpGet]
        public IEnumerable<NotificationDto> Get(Guid userId, Guid calendarUid, bool hideDischarged,
            int offsetMinutes = 0,  Guid? messageFilterId = null)
        {
            if (_currentUserContext.CurrentUser == null || userId != _currentUserContext.CurrentUser.UserId)
            {
                throw new HttpResponseException(HttpStatusCode.Forbidden);
            }

            return _notification.GetNotifications(userId, calendarUid, messageFilterId ?? Guid.Empty, hideDischarged,
                offsetMinutes);
        }
    }
}
