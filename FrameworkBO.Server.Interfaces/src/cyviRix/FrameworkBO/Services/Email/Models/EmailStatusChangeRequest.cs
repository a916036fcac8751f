/*
 * Carries one requested status change for an address: the new status, the send group it applies
 * to, the tracking record's Guid, a note and a callback definition string.
 */
using System;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailStatusChangeRequest
    {
        public string CallbackDefinition { get; set; }
        public string EmailAddress { get; set; }
        public Guid EmailTrackingUid { get; set; }
        public string Note { get; set; }
        public NotificationSendGroup NotificationSendGroup { get; set; }
        public EmailStatusEnum Status { get; set; }
    }
}
