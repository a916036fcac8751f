/*
 * Holds a postal address as six string properties, each mapped to a same-named attribute of an
 * address element for both serializers, with no validation.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "address")]
    [XmlRoot("address")]
    public class ERXAddress
    {
        [DataMember(Name = "address1")]
        [XmlAttribute("address1")]
        public string Address1 { get;set; }

        [DataMember(Name = "address2")]
        [XmlAttribute("address2")]
        public string Address2 { get;set; }

        [DataMember(Name = "crossStreet")]
        [XmlAttribute("crossStreet")]
        public string CrossStreet { get;set; }

        [DataMember(Name = "city")]
        [XmlAttribute("city")]
        public string City { get;set; }

        [DataMember(Name = "state")]
        [XmlAttribute("state")]
        public string State { get;set; }

        /// <summary>
        /// The value is stored as given: unlike ERXPharmacy.PostalCode, no ZIP or plus-four part is
        /// split out.
        /// </summary>
        [DataMember(Name = "postalCode")]
        [XmlAttribute("postalCode")]
        public string PostalCode { get; set; }
    }
}
