using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailBlockStatusState
    {
        public bool CanSend { get; set; }
        /// <summary>False when the address unsubscribed from this send group.</summary>
        public bool CanSendGroup { get; set; }
        public NotificationSendGroup NotificationSendGroup { get; set; }
    }
}
