/*
 * Data contract reporting the outcome of sending a secure message: clinic, code, log ID, delivery
 * status, an exception flag, the message Guid, an optional related Guid, custom data and a
 * user-facing description.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageResponse
    {
        [DataMember]
        public int ClinicID { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public int ColoMessageLogID { get; set; }
        [DataMember]
        public string CustomData { get; set; }
        [DataMember]
        public SecureMessageResponseStatus DeliveryStatus { get; set; }
        [DataMember]
        public bool IsException { get; set; }
        [DataMember]
        public Guid MessageID { get; set; }
        /// <summary>
        /// Nullable, unlike MessageID, so a response can carry no related message.
        /// </summary>
        [DataMember]
        public Guid? RelatedMessageID { get; set; }
        [DataMember]
        public string UserDescription { get; set; }
    }
}
