namespace AppService.DomainLayer.Messages.PortalMessages
{
    using System.Collections.Generic;

    using AppService.Core.Models.Messages;
    using AppService.DomainLayer.Messages.Common;

    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// A portal message along with all child messages linked
    /// </summary>
    public class LoadedPortalMessage
    {
        /// <summary>
        /// Gets or sets the portal message
        /// </summary>
        public Message Message
        {
            // The parent message that ChildrenMessages are linked to.
            get; set;
        }

        /// <summary>
        /// Gets or sets all the child messages for a portal message entity when tied together with the
        /// PrmTransactionkey
        /// </summary>
        public IEnumerable<Message> ChildrenMessages
        {
            // May be empty when no other messages share the transaction key.
            get; set;
        }

        /// <summary>
        /// message history
        /// </summary>
        public IEnumerable<MessageHistoryDto> MessageHistory
        {
            // History entries for the message.
            get; set;
        }

        /// <summary>
        /// message ink note
        /// </summary>
        public IEnumerable<MessageInkNote> MessageNotes
        {
            // Ink notes attached to the message.
            get; set;
        }

        /// <summary>
        /// Gets or sets the loaded patient associated with this message instance.
        /// </summary>
        public LoadedMessagePatient LoadedPatient
        {
            // Patient data loaded for the message.
            get; set;
        }
    }
}
