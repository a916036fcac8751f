/*
 * Contract for sending one responsible-party notification request, returning its status.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public interface ISendResponsiblePartyNotificationProvider
    {
        NotificationStatus Send(SendResponsiblePartyNotificationRequest request);
    }
}
