using System.Security;
using System.Xml;

namespace cyviRix.Framework.Xml
{
    public static class XmlLib
    {
        /// <summary>
        /// Escapes the five XML special characters, for text put into an attribute or element.
        /// </summary>
        public static string Escape(string text)
        {
            return text == null ? null : SecurityElement.Escape(text);
        }

        public static string Unescape(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('&') < 0)
                return text;
            return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }

        /// <summary>
        /// The node's value: an attribute's or text node's value, else an element's inner text; null for no node.
        /// </summary>
        public static string ValueOf(XmlNode node)
        {
            if (node == null)
                return null;
            return node.NodeType == XmlNodeType.Element ? node.InnerText : node.Value;
        }
    }
}
