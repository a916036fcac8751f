/*
 * Carries one addendum for a visit summary: an identifier, a creation time kept with its UTC
 * offset, the author's name and credentials, and the addendum text.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class Addenda
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public DateTimeOffset DateCreated { get; set; }

        [DataMember]
        public string NameAndCredentials { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
