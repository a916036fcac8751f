/*
 * The group an outgoing notification is sent under; patient portal e-mails use
 * PatientNotification.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public enum NotificationSendGroup
    {
        Global,
        Office,
        PatientMarketing,
        PatientNotification,
        Unspecified
    }
}
