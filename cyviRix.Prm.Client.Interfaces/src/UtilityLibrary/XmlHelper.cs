using System.Security;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Writes text into XML attribute values and reads it back: the five reserved characters as
    /// entities and back.
    /// </summary>
    public class XmlHelper
    {
        public string ConvertCharsToSpecialXML(string text)
        {
            return text == null ? null : SecurityElement.Escape(text);
        }

        public string ConvertSpecialXMLCharsToNormal(string text)
        {
            if (text == null) return null;
            return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
