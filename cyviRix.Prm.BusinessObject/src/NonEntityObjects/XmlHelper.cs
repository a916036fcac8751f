/*
 * Wraps one XmlSerializer for type T and turns objects into XML strings and back. Serialize writes
 * through an XmlWriter into a memory stream with no XML declaration and an empty namespace set,
 * then reads the stream back as text. Deserialize reads the string as an XML fragment. Both
 * methods swallow every exception, so failures show up as an empty string or a default-constructed
 * T rather than an error.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects
{
    // https://stackoverflow.com/questions/4622303/why-are-default-xml-namespaces-added-to-the-xml-serialization-output
    // When serializing an object using an XmlSerializer instance its public constructor can accept an array of extra types that it should serialize and deserialize.
    public class XmlHelper<T> where T : class, new()
    {
        /// <summary>
        /// A single empty prefix and namespace pair stops the serializer from adding the default
        /// xsi and xsd namespace declarations to the root element.
        /// </summary>
        private static readonly XmlSerializerNamespaces _defaultNamespaces =
            new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });

        /// <summary>
        /// Fragment conformance lets the reader accept input that is not a complete XML document.
        /// </summary>
        private static readonly XmlReaderSettings _defaultReaderSettings = new XmlReaderSettings
        {
            ConformanceLevel = ConformanceLevel.Fragment
        };

        private static readonly XmlWriterSettings _defaultWriterSettings = new XmlWriterSettings
        {
            OmitXmlDeclaration = true
        };
        private readonly XmlSerializer _xmlSerializer;

        public XmlHelper(Type[] extraTypes)
        {
            _xmlSerializer = new XmlSerializer(typeof(T), extraTypes);
        }

        public string Serialize(T obj)
        {
            // Stays empty if serialization throws, because the catch below discards the error.
            var serializedObject = string.Empty;
            try
            {
                using (var memoryStream = new MemoryStream())
                {
                    var xmlWriter = XmlWriter.Create(memoryStream, _defaultWriterSettings);

                    _xmlSerializer.Serialize(xmlWriter, obj, _defaultNamespaces);

                    memoryStream.Seek(0, SeekOrigin.Begin);

                    using (var reader = new StreamReader(memoryStream))
                    {
                        serializedObject = reader.ReadToEnd();
                    }
                }
            }
            catch { }

            return serializedObject;
        }

        public T Deserialize(string serializedObject)
        {
            // Created before the try, so a failed or null deserialization still returns a
            // non-null, default-constructed T.
            var obj = new T();
            try
            {
                using (var stringReader = new StringReader(serializedObject))
                {
                    using (var xmlReader = XmlReader.Create(stringReader, _defaultReaderSettings))
                    {
                        obj = (T)_xmlSerializer.Deserialize(xmlReader) ?? obj;
                    }
                }
            }
            catch {}

            return obj;
        }

    }
}
