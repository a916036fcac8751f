using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.InterfacesAPIService.Models.Demographics
{
    /// <summary>
    /// Represent person's phone number.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Phone
    {
        /// <summary>
        /// The area code number 
        /// </summary>
        [DataMember]
        public string AreaCode { get; set; }
        /// <summary>
        /// Phone number
        /// </summary>
        [DataMember]
        public string Number { get; set; }
        /// <summary>
        /// The extention associated with person's registered phone
        /// </summary>
        [DataMember]
        public string Extension { get; set; }
        /// <summary>
        /// Free-text type label; no set of allowed values is defined here.
        /// </summary>
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public bool IsPreferredContactPoint { get; set; }
    }
}
