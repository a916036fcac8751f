using System;
using System.Xml;

namespace AppService.Frameworks.Core.Extensions
{
    /// <summary>
    /// Reads single values out of message XML by XPath; a missing or empty element reads as no value.
    /// </summary>
    public static class XmlExtensions
    {
        public static string FunnelString(this XmlNode doc, string xpath)
        {
            var node = doc.SelectSingleNode(xpath);
            if (node == null || node.InnerText == "")
                return null;
            return node.InnerText;
        }

        public static Guid FunnelGuid(this XmlNode doc, string xpath)
        {
            var text = doc.FunnelString(xpath);
            return text == null ? Guid.Empty : new Guid(text);
        }

        /// <summary>
        /// "1/1/1900" is the stored form of no date and reads as DateTime.MinValue.
        /// </summary>
        public static DateTime FunnelDateTime(this XmlNode doc, string xpath)
        {
            var text = doc.FunnelString(xpath);
            if (text == null || text == "1/1/1900")
                return DateTime.MinValue;
            return Convert.ToDateTime(text);
        }

        public static bool FunnelBool(this XmlNode doc, string xpath)
        {
            var node = doc.SelectSingleNode(xpath);
            return node != null && Convert.ToBoolean(node.InnerText);
        }
    }
}
