/*
 * Returns one received fax with the shared success and error fields: its provider message id, its
 * numbers and its attachments, which start as an empty list.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.Fax
{
    public class InboundFaxResponse : ApiResponseBase
    {
        public InboundFaxResponse() : base()
        {
            Attachments = new List<FaxAttachment>();
        }

        public string ProviderMessageId { get; set; }
        public string FromNumber { get; set; }
        public string ToNumber { get; set; }
        public List<FaxAttachment> Attachments { get; set; }
        /// <summary>
        /// This is false both when Attachments has been set to null and when the list is empty.
        /// </summary>
        public bool HasAttachments { get { return Attachments != null && Attachments.Count > 0; } }
    }
}
