using System.Xml.Linq;

namespace cyviRix.FrameworkBO.WebServices.RestClients.FENBENIA.Objects.Misc
{
    /// <summary>The FENBENIA partner's settings, kept as its AdditionalOutboundXML.</summary>
    public class FENBENIAIntegrationPartner
    {
        public string PartnerID { get; set; }
        public string ClientID { get; set; }
        public string CorepointURL { get; set; }
        /// <summary>The financial centers not sent, as comma-joined uids.</summary>
        public string FinancialCentersOptOut { get; set; }

        /// <summary>Reads the settings from the partner's XML; empty or unreadable XML leaves them empty.</summary>
        public FENBENIAIntegrationPartner(string additionalOutboundXml)
        {
            XElement root = PartnerXml.Parse(additionalOutboundXml);
            PartnerID = PartnerXml.Value(root, nameof(PartnerID));
            ClientID = PartnerXml.Value(root, nameof(ClientID));
            CorepointURL = PartnerXml.Value(root, nameof(CorepointURL));
            FinancialCentersOptOut = PartnerXml.Value(root, nameof(FinancialCentersOptOut));
        }

        /// <summary>The partner's XML holding the given settings.</summary>
        public string ToXML(string partnerId, string clientId, string corepointUrl, string financialCentersOptOut)
        {
            return new XElement("FENBENIA",
                new XElement(nameof(PartnerID), partnerId),
                new XElement(nameof(ClientID), clientId),
                new XElement(nameof(CorepointURL), corepointUrl),
                new XElement(nameof(FinancialCentersOptOut), financialCentersOptOut ?? string.Empty)).ToString();
        }
    }
}
