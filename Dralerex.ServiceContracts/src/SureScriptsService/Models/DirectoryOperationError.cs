/*
 * Holds one failed directory operation as a flat record: provider ID, facility ID and error
 * description. The data contract and XML serializers both write these as attributes of a
 * directoryOperationError element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "directoryOperationError", Namespace = "")]
    [XmlRoot("directoryOperationError")]
    public class DirectoryOperationError
    {
        [DataMember(Name = "providerID")]
        [XmlAttribute("providerID")]
        public string ProviderID { get; set; }

        [DataMember(Name = "facilityID")]
        [XmlAttribute("facilityID")]
        public string FacilityID { get; set; }

        [DataMember(Name = "errorDescription")]
        [XmlAttribute("errorDescription")]
        public string ErrorDescription { get; set; }
    }
}
