using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailBlockStatusState
    {
        public bool CanSend { get; set; }
        public NotificationSendGroup NotificationSendGroup { get; set; }
    }
}
