/*
 * Holds the PointClickCare partner's settings, read from and written to one XML root whose child
 * elements are named after the properties through nameof. The constructor reads each element
 * through PartnerXml, and ToXML builds the same layout from its arguments, not from the instance.
 * Renaming a property therefore changes its element name, and XML saved earlier no longer reads
 * back into it.
 */
using System.Xml.Linq;

namespace cyviRix.FrameworkBO.WebServices.RestClients.PointClickCare
{
    /// <summary>The PointClickCare partner's settings, kept as its AdditionalOutboundXML.</summary>
    public class PointClickCareIntegrationPartner
    {
        public string PointClickCareURL { get; set; }
        public string OrganizationUid { get; set; }
        public string Key { get; set; }
        public string Secret { get; set; }
        public string DocumentCategory { get; set; }
        /// <summary>The formatting template (uid) documents are sent with.</summary>
        public string FormattingModel { get; set; }
        public string FacilityId { get; set; }

        /// <summary>Reads the settings from the partner's XML; empty or unreadable XML leaves them empty.</summary>
        public PointClickCareIntegrationPartner(string xml)
        {
            // A null root, from empty or malformed XML, makes every Value call return null instead
            // of throwing, so all seven properties stay null.
            XElement root = PartnerXml.Parse(xml);
            PointClickCareURL = PartnerXml.Value(root, nameof(PointClickCareURL));
            OrganizationUid = PartnerXml.Value(root, nameof(OrganizationUid));
            Key = PartnerXml.Value(root, nameof(Key));
            Secret = PartnerXml.Value(root, nameof(Secret));
            DocumentCategory = PartnerXml.Value(root, nameof(DocumentCategory));
            FormattingModel = PartnerXml.Value(root, nameof(FormattingModel));
            FacilityId = PartnerXml.Value(root, nameof(FacilityId));
        }

        /// <summary>The partner's XML holding the given settings.</summary>
        public string ToXML(string url, string key, string secret, string organizationUid, string formattingModelUid, string documentCategory, string facilityId)
        {
            // The parameters come in a different order from the elements, and only the element
            // names matter to the constructor. A null argument is written as an empty element,
            // which reads back as an empty string, not null.
            return new XElement("PointClickCare",
                new XElement(nameof(PointClickCareURL), url),
                new XElement(nameof(OrganizationUid), organizationUid),
                new XElement(nameof(Key), key),
                new XElement(nameof(Secret), secret),
                new XElement(nameof(DocumentCategory), documentCategory),
                new XElement(nameof(FormattingModel), formattingModelUid),
                new XElement(nameof(FacilityId), facilityId)).ToString();
        }
    }
}
