/*
 * A notification request type that declares no members.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public class NotificationRequest
    {
    }
}
