/*
 * A notification callback definition: the handler named by CallbackAqn plus the arguments given to
 * it.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class NotificationEventCallbackDefinition
    {
        public string CallbackAqn { get; set; }
        public NotificationEventCallbackArgs CallbackArgs { get; set; }
    }
}
