/*
 * Holds one inbox email as a plain data record: its content, subject, send date, urgency and purge
 * flags, and the sender, task and thread identifiers that link it to other records.
 */
using System;
using System.ComponentModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Inbox
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces.IInboxMessage"/>
    public class Email
    {
        /// <summary>
        /// Message fields; EmailID is assigned by the service.
        /// </summary>
        public DateTimeOffset? ChartNoteLastCreated { get; set; }
        public string Content { get; set; }
        public bool IsPurged { get; set; }
        /// <summary>
        /// Plain bools, so an unset message reads as neither urgent nor purged.
        /// </summary>
        public bool IsUrgent { get; set; }
        public DateTimeOffset? SentDate { get; set; }
        public string Subject { get; set; }

        public string PortalThreadID { get; set; }
        public string SenderLoginID { get; set; }
        public string TaskID { get; set; }
        public string ThreadID { get; set; }
        public string ThreadRootID { get; set; }
        /// <summary>
        /// ReadOnly(true) only marks EmailID as read-only for component-model consumers; the public
        /// setter still lets code assign it.
        /// </summary>
        [ReadOnly(true)]
        public string EmailID { get; set; }
    }
}
