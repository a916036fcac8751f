/*
 * Postal address data contract with street lines, city, state code, ZIP code, a free-text Type and
 * a preferred-contact flag. Type and the flag follow the same pattern as EmailAddress and Phone.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.InterfacesAPIService.Models.Demographics
{
    [Serializable]
    [DataContract]
    public class Address
    {
        [DataMember]
        public string Line1 { get; set; }
        [DataMember]
        public string Line2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string StateCode { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public bool IsPreferredContactPoint { get; set; }
    }
}
