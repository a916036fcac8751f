/*
 * Data contract that pairs an address string with a free-text Type and a preferred-contact flag,
 * the pattern Address and Phone also use.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.InterfacesAPIService.Models.Demographics
{
    /// <summary>
    /// Represents persona e-mail address structure.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmailAddress
    {
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public bool IsPreferredContactPoint { get; set; }
    }
}
