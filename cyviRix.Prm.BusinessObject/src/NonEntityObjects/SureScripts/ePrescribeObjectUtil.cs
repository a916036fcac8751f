/*
 * Extension helpers that move SCRIPT message objects to and from XML text with XmlSerializer, plus
 * an append for arrays. LoadDataXML reads stored XML into an object and falls back to a supplied
 * default document. SaveDataXML writes an object back as indented XML without a declaration, and
 * Add grows an array by one element.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts
{
    public static class ePrescribeObjectUtil
    {
        /// <summary>
        /// Uses DataXML only when it starts with the root tag and otherwise deserializes createXML.
        /// Whichever text is chosen must be valid XML for type T, or Deserialize throws.
        /// </summary>
        public static T LoadDataXML<T>(this string DataXML, string rootElementTag, string createXML) where T : class
        {
            // A bare tag such as "NewRx" becomes "<NewRx" so the prefix check below matches
            // "<NewRx>...". Any text before the root element, such as an XML declaration or
            // whitespace, makes the stored XML fall back to createXML.
            if (!string.IsNullOrEmpty(DataXML) && !rootElementTag.StartsWith("<"))
            {
                rootElementTag = "<" + rootElementTag;
            }

            T ePrescribeObject;
            string doc = (!string.IsNullOrEmpty(DataXML) && DataXML.StartsWith(rootElementTag)) ? DataXML : createXML;
            StringReader reader = new StringReader(doc);
            using (XmlReader xmlReader = XmlReader.Create(reader))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                ePrescribeObject = (T)xmlSerializer.Deserialize(xmlReader);
            }
            return ePrescribeObject;
        }

        public static string SaveDataXML<T>(this T ePrescribeObject) where T : class
        {
            string strXML = string.Empty;
            // A null object gives an empty string rather than XML.
            if (ePrescribeObject != null)
            {
                StringWriter stringWriter = new StringWriter();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings
                                                          {
                                                              ConformanceLevel = ConformanceLevel.Auto,
                                                              Indent = true,
                                                              OmitXmlDeclaration = true
                                                          };
                using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(xmlWriter, ePrescribeObject);
                    strXML = stringWriter.ToString();
                }
            }
            return strXML;
        }

        /// <summary>
        /// Returns a new array one element longer and leaves the input unchanged, so callers must
        /// keep the result. Example: [a, b] with c gives [a, b, c]; a null target counts as empty,
        /// so it gives [c].
        /// </summary>
        public static T[] Add<T>(this T[] target, T item) where T : class
        {
            if (target == null)
            {
                target = new T[] { };
            }
            T[] result = new T[target.Length + 1];
            target.CopyTo(result, 0);
            result[target.Length] = item;
            return result;
        }
    }

}
