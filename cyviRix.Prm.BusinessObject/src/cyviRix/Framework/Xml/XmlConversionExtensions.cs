using System;
using System.Xml;
using System.Xml.Linq;

namespace cyviRix.Framework.Xml
{
    public static class XmlConversionExtensions
    {
        /// <summary>The element as a node of the given document, ready to be appended to it.</summary>
        public static XmlElement ToXmlElement(this XElement element, XmlDocument document)
        {
            using (XmlReader reader = element.CreateReader())
                return (XmlElement)document.ReadNode(reader);
        }

        /// <summary>The exception, its stack and its inner exceptions as one XML element.</summary>
        public static string ToXmlString(this Exception exception)
        {
            return ToXElement(exception).ToString();
        }

        private static XElement ToXElement(Exception exception)
        {
            var element = new XElement("Exception",
                new XAttribute("Type", exception.GetType().FullName),
                new XElement("Message", exception.Message),
                new XElement("StackTrace", exception.StackTrace ?? string.Empty));
            if (exception.InnerException != null)
                element.Add(new XElement("InnerException", ToXElement(exception.InnerException)));
            return element;
        }
    }
}
