using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.Notifications;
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

        /// <summary>
        /// Initializes a new instance of the NotificationController class
        /// </summary>
        /// <param name="notification"></param>
        public NotificationController(INotificationService notification)
        {
            _notification = notification;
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
            return _notification.GetNotifications(userId, calendarUid, messageFilterId ?? Guid.Empty, hideDischarged,
                offsetMinutes);
        }
    }
}
