/*
 * Moves objects to and from DOM elements with the XmlSerializer; serializing uses the value's
 * run-time type, deserializing uses the requested T.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace cyviRix.Framework.Xml
{
    /// <summary>
    /// Objects to and from XML elements with the XmlSerializer.
    /// </summary>
    public static class XmlObjectUtil
    {
        public static XmlElement SerializeToXmlElement(object value, XmlSerializerNamespaces namespaces = null)
        {
            XmlDocument document = new XmlDocument();
            // The navigator's AppendChild writer puts the serialized output into the empty
            // document, whose root element is then returned.
            using (XmlWriter writer = document.CreateNavigator().AppendChild())
                new XmlSerializer(value.GetType()).Serialize(writer, value, namespaces);
            return document.DocumentElement;
        }

        public static T DeserializeFromXmlElement<T>(XmlElement element)
        {
            using (XmlReader reader = new XmlNodeReader(element))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}
