using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    /// <summary>Whether mail may go to an address: overall, and per send group.</summary>
    public class EmailBlockStatus
    {
        public EmailBlockStatusMasterState MasterState { get; set; }

        public List<EmailBlockStatusState> StateList { get; set; } = new List<EmailBlockStatusState>();

        /// <summary>The state of the send group; the global state when the group has none of its own.</summary>
        public EmailBlockStatusState GetBlockStatusState(NotificationSendGroup group)
        {
            return StateList.FirstOrDefault(s => s.NotificationSendGroup == group)
                ?? StateList.FirstOrDefault(s => s.NotificationSendGroup == NotificationSendGroup.Global)
                ?? new EmailBlockStatusState { NotificationSendGroup = group, CanSend = MasterState == EmailBlockStatusMasterState.FullyAvailable, CanSendGroup = MasterState == EmailBlockStatusMasterState.FullyAvailable };
        }
    }
}
