using System.Xml;

namespace cyviRix.Framework.ClinicalDocument
{
    /// <summary>
    /// Tells whether a text is an HL7 CDA clinical document (the family CCDs belong to).
    /// </summary>
    public class ClinicalDocumentTypeChecker
    {
        private const string HL7Namespace = "urn:hl7-org:v3";
        private readonly XmlDocument document;

        public ClinicalDocumentTypeChecker(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;
            try
            {
                XmlDocument d = new XmlDocument { XmlResolver = null };
                d.LoadXml(xml.TrimStart('\uFEFF'));
                document = d;
            }
            catch (XmlException)
            {
            }
        }

        public bool IsCcdTypeDocument()
        {
            XmlElement root = document?.DocumentElement;
            return root != null && root.LocalName == "ClinicalDocument" && root.NamespaceURI == HL7Namespace;
        }
    }
}
