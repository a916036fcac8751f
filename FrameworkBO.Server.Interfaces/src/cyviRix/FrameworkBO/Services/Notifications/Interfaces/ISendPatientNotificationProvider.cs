/*
 * Contract for sending one patient notification request, returning its status.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public interface ISendPatientNotificationProvider
    {
        NotificationStatus Send(SendPatientNotificationRequest request);
    }
}
