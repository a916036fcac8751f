/*
 * Data contract for a message arriving from outside: sender and recipient addresses, subject,
 * body, attachments, the customer number and the sending patient.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageInbound
    {
        [DataMember]
        public string From { get; set; }
        [DataMember]
        public string To { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Body { get; set; }
        /// <summary>
        /// No default is assigned, so this is null unless the sender supplies attachments.
        /// </summary>
        [DataMember]
        public IEnumerable<SecureMessageAttachment> Attachments { get; set; }
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public SecureMessageUser SendingPatient { get; set; }
    }
}
