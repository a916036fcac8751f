/*
 * Declares reads of unsubscribe groups by notification send group: one group's value as a string,
 * or every group at once in a dictionary keyed by send group.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailUnsubscribeGroupRepository
    {
        string ReadByNotificationSendGroup(NotificationSendGroup notificationSendGroup);
        Dictionary<NotificationSendGroup, EmailUnsubscribeGroupDto> ReadList();
    }
}
