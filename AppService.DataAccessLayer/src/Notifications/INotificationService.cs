/*
 * Declares notification lookups: user notifications filtered by calendar, message filter,
 * discharge flag and minute offset, plus a per-user patient-portal list.
 */
using AppService.Core.Models.Notifications;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Notifications
{
    public interface INotificationService
    {
        IEnumerable<NotificationDto> GetNotifications(Guid userId, Guid calendarUid, Guid messageFilterId, bool hideDischarged, int offsetMinutes);
        IEnumerable<PatientPortalNotificationDto> GetPatientPortalNotifications(Guid userId);
    }
}
