/*
 * Describes one received fax: the provider message id, the sender and recipient numbers, a receipt
 * date kept as text, a count of failed attempts and its attached files.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.Fax
{
    public class InboundFax
    {
        public InboundFax()
        {
            // Starting with an empty list lets callers add attachments at once, but the public
            // setter can still replace it with null, which is why HasAttachments checks for null.
            Attachments = new List<FaxAttachment>();
        }
        
        public string ProviderMessageId { get; set; }
        public string ReceiptDate { get; set; }
        public string FromNumber { get; set; }
        public string ToNumber { get; set; }
        public int FailedAttempts { get; set; }
        public List<FaxAttachment> Attachments { get; set; }

        public bool HasAttachments
        {
            get
            {
                return Attachments != null && Attachments.Count > 0;
            }
        }
    }
}
