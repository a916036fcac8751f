/*
 * A single check of whether e-mail sending is enabled.
 */
namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    public interface INotificationConfiguration
    {
        bool IsEmailSendingEnabled();
    }
}
