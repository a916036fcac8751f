/*
 * Data contract holder that pairs a string ID and a Method string with an integer ContactMethodID;
 * no code here links the two identifiers.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable]
    [DataContract]
    public class ContactMethodType
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Method { get; set; }

        [DataMember]
        public int ContactMethodID { get; set; }
    }
}
