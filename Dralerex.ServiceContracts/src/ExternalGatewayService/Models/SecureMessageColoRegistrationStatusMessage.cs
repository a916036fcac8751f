/*
 * Generic data contract that pairs a registration status with a description, a list of error
 * strings and one Item of type T, so the same envelope serves any registered item type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageColoRegistrationStatusMessage<T>
    {
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public List<string> ErrorList { get; set; }
        [DataMember]
        public T Item { get; set; }
        [DataMember]
        public SecureMessageColoRegistrationStatus RegistrationStatus { get; set; }
    }
}
