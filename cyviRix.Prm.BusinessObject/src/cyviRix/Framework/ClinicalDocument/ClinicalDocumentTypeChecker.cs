using System.Xml;

namespace cyviRix.Framework.ClinicalDocument
{
    /// <summary>
    /// Tells whether a text is an HL7 CDA clinical document (the family CCDs belong to).
    /// </summary>
    public class ClinicalDocumentTypeChecker
    {
        private const string HL7Namespace = "urn:hl7-org:v3";
        // Document template ids of the HL7 and HITSP specifications.
        private const string CcdaCcdTemplate = "2.16.840.1.113883.10.20.22.1.2";
        private const string C32Template = "2.16.840.1.113883.3.88.11.32.1";
        private const string Ccd1Template = "2.16.840.1.113883.10.20.1";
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

        /// <summary>True for a CDA document whose body is a nonXMLBody (a wrapped file).</summary>
        public bool ContainsNonXmlBody()
        {
            return IsCcdTypeDocument() && document.DocumentElement.SelectSingleNode("hl7:component/hl7:nonXMLBody", Namespaces) != null;
        }

        /// <summary>True for a C-CDA Continuity of Care Document.</summary>
        public bool IsCcdaCCdDocument()
        {
            return HasTemplate(CcdaCcdTemplate);
        }

        /// <summary>True for a HITSP C32 (CCD 1.0) document.</summary>
        public bool IsC32CcdDocument()
        {
            return HasTemplate(C32Template) || HasTemplate(Ccd1Template);
        }

        private bool HasTemplate(string root)
        {
            return IsCcdTypeDocument() && document.DocumentElement.SelectSingleNode("hl7:templateId[@root='" + root + "']", Namespaces) != null;
        }

        private XmlNamespaceManager Namespaces
        {
            get
            {
                XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);
                manager.AddNamespace("hl7", HL7Namespace);
                return manager;
            }
        }
    }
}
