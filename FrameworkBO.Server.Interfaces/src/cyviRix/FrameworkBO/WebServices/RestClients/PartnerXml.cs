using System.Xml;
using System.Xml.Linq;

namespace cyviRix.FrameworkBO.WebServices.RestClients
{
    /// <summary>Reading of the settings an integration partner keeps as XML elements of one root (AdditionalOutboundXML).</summary>
    internal static class PartnerXml
    {
        /// <summary>The root element; null for empty or unreadable XML.</summary>
        public static XElement Parse(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return null;
            try
            {
                return XElement.Parse(xml);
            }
            catch (XmlException)
            {
                return null;
            }
        }

        /// <summary>The text of the root's child element with the name; null when there is none.</summary>
        public static string Value(XElement root, string name)
        {
            return (string)root?.Element(name);
        }
    }
}
