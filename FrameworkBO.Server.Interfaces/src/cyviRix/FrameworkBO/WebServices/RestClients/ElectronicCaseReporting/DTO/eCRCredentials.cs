using System.Xml.Linq;

namespace cyviRix.FrameworkBO.WebServices.RestClients.ElectronicCaseReporting.DTO
{
    /// <summary>The electronic case reporting partner's settings, kept as its AdditionalOutboundXML.</summary>
    public class eCRCredentials
    {
        public string EndpointURL { get; set; }

        /// <summary>Reads the settings from the partner's XML; empty or unreadable XML leaves them empty.</summary>
        public eCRCredentials(string additionalOutboundXml)
        {
            EndpointURL = PartnerXml.Value(PartnerXml.Parse(additionalOutboundXml), nameof(EndpointURL));
        }

        /// <summary>The partner's XML holding the endpoint.</summary>
        public string XMLString(string endpointUrl)
        {
            return new XElement("eCRCredentials", new XElement(nameof(EndpointURL), endpointUrl)).ToString();
        }
    }
}
