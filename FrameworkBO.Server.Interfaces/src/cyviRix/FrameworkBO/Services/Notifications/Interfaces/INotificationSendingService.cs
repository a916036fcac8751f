/*
 * Contract that sends one notification request and reports its status.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public interface INotificationSendingService
    {
        NotificationStatus SendNotification(NotificationRequest request);
    }
}
