// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System.Xml.Serialization;

namespace Surescripts.Net2Net
{
    public class AttachmentType
    {
        public string DocumentName { get; set; }

        /// <summary>
        /// The attached file, a document or a CDA clinical document.
        /// </summary>
        [XmlElement("File", typeof(FileType))]
        [XmlElement("Document", typeof(DocumentType))]
        [XmlElement("ClinicalDocument", typeof(POCD_MT000040ClinicalDocument), Namespace = "urn:hl7-org:v3")]
        public object Item { get; set; }
    }
}
