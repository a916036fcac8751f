/*
 * Holds one recipient's entry for an inbox email: the email and login it links, whether it was on
 * the To, CC or BCC line, and its open, follow-up and purge state.
 */
using System;
using System.ComponentModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Inbox
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces.IEmailRecipient"/>
    public class EmailRecipient
    {
        public string EmailID { get; set; }
        public DateTimeOffset? DateOpened { get; set; }
        
        public DateTimeOffset? FollowUpDate { get; set; }
        public bool IsBCC { get; set; }
        public bool IsCC { get; set; }
        public bool IsPurged { get; set; }
        public bool IsTo { get; set; }
        public string RecipientLoginID { get; set; }
        /// <summary>
        /// ReadOnly is metadata for tools that honor it; the public setter still accepts values.
        /// </summary>
        [ReadOnly(true)]
        public string EmailRecipientID { get; set; }
    }
}
