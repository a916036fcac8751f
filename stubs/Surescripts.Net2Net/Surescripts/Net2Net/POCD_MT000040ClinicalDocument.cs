// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System.Xml;
using System.Xml.Serialization;

namespace Surescripts.Net2Net
{
    /// <summary>
    /// An HL7 CDA clinical document attached to a message, kept as its XML content.
    /// </summary>
    [XmlRoot("ClinicalDocument", Namespace = "urn:hl7-org:v3")]
    public class POCD_MT000040ClinicalDocument
    {
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }

        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
