/*
 * Data contract for a message to be sent out, carrying addresses, subject, body, attachments, the
 * sending patient and an external message ID.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageOutbound
    {
        /// <summary>
        /// Starts as an empty list so callers can add attachments at once; the AttachmentList
        /// setter replaces the whole list and accepts null.
        /// </summary>
        private List<SecureMessageAttachment> _attachmentList = new List<SecureMessageAttachment>();

        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public string SenderNetworkAddress { get; set; }
        [DataMember]
        public string RecipientNetworkAddress { get; set; }
        [DataMember]
        public List<SecureMessageAttachment> AttachmentList { get => _attachmentList; set => _attachmentList = value; }
        [DataMember]
        public SecureMessageUser SendingPatient { get; set; }
        [DataMember]
        public string ExternalMessageID { get; set; }
    }
}
