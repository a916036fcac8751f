using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace cyviRix.Framework.Xml
{
    /// <summary>
    /// Objects from XML (strings or LINQ to XML elements) with the XmlSerializer.
    /// </summary>
    public static class XElementObjectSerializer
    {
        public static T FromXmlString<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static XElement ToXElement<T>(T obj)
        {
            var doc = new XDocument();
            using (var writer = doc.CreateWriter())
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            return doc.Root;
        }

        /// <summary>
        /// As ToXElement, without the xsi/xsd namespace declarations.
        /// </summary>
        public static XElement ToXElementWithoutNamespaces<T>(this T obj)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            var doc = new XDocument();
            using (var writer = doc.CreateWriter())
                new XmlSerializer(obj.GetType()).Serialize(writer, obj, ns);
            return doc.Root;
        }

        /// <summary>
        /// The element as T, read with the given root (the element's own name and namespace).
        /// </summary>
        public static T FromXElement<T>(XElement element, XmlRootAttribute root)
        {
            using (var reader = element.CreateReader())
                return (T)new XmlSerializer(typeof(T), root).Deserialize(reader);
        }
    }
}
