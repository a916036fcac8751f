/*
 * Parameterless reads of the email and SMS dependency statuses and permissions, plus a flag for
 * whether email sending is on. Three send calls each return a NotificationStatus: one for a
 * patient, one for a responsible party and one for a general request.
 */
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface INotificationClientEndpoint
    {
        EmailDependencyStatusesDto GetEmailDependencyStatus();
        SmsDependencyStatusesDto GetSmsDependencyStatus();
        EmailNotificationPermissionsDto GetEmailNotificationPermissions();
        SmsNotificationPermissionsDto GetSmsNotificationPermissions();
        NotificationStatus SendPatientNotification(SendPatientNotificationRequest request);
        NotificationStatus SendResponsiblePartyNotification(SendResponsiblePartyNotificationRequest request);
        bool IsEmailSendingEnabled();
        NotificationStatus SendNotificationRequest(NotificationRequest request);
    }
}
