namespace Dralerex.ServiceContracts.ExternalCommunicationService.Models
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Domain object for a message to be sent.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Message" /> class.
        /// </summary>
        public Message()
        {
            // A new message starts as not pending; the sender must set this explicitly to mark it
            // as waiting.
            this.IsPending = false;
            // Both collections start empty rather than null so callers can add recipients and
            // attachments immediately without a null check.
            this.Addresses = new List<AddressDetails>();
            // Deserialization or a setter can still replace these with null, so code reading a
            // Message from elsewhere should not assume they are non-null.
            this.Attachments = new List<ExternalCommunicationAttachment>();
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the customer identifier.
        /// </summary>
        public int? CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the message type.
        /// </summary>
        public MessageType MessageType { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether is pending.
        /// </summary>
        public bool IsPending { get; set; }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        public string Subject { get; set; }
        
        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        public string Body { get; set; }
        
        /// <summary>
        /// Gets or sets the addresses.
        /// </summary>
        public ICollection<AddressDetails> Addresses { get; set; }

        /// <summary>
        /// Gets or sets the date to send.
        /// </summary>
        public DateTimeOffset? DateToSend { get; set; }

        /// <summary>
        /// Gets or sets the date sent.
        /// </summary>
        public DateTimeOffset? DateSent { get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        public ICollection<ExternalCommunicationAttachment> Attachments { get; set; }
    }
}
