using System;
using System.Text;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models.Surescripts
{
    /// <summary>
    /// Escapes text for XML and reverses that escaping. The order of the Replace calls in each
    /// method matters.
    /// </summary>
    public class SureScriptsXmlHelper
    {
        /// <summary>
        /// A null text gives an empty string, because a StringBuilder built from null starts empty.
        /// </summary>
        public static string ReplaceSpecialCharacters(string text)
        {
            var sb = new StringBuilder(text);
            // The ampersand is replaced first so the entities added below are not escaped again.
            // For example, "a<b" becomes "a&lt;b" and not "a&amp;lt;b".
            sb.Replace("&",  "&amp;");
            sb.Replace(">",  "&gt;");
            sb.Replace("<",  "&lt;");
            // Line breaks are removed, not encoded, so the result is always a single line.
            sb.Replace("\r",  "");
            sb.Replace("\n",  "");
            sb.Replace("\"", "&quot;");
            return sb.ToString();
        }
        public static string RestoreSpecialCharacters(string text)
        {
            var sb = new StringBuilder(text);
            // The ampersand entity is restored last, so "&amp;lt;" becomes the literal "&lt;" and
            // not "<".
            sb.Replace("&gt;", ">");
            sb.Replace("&lt;", "<");
            sb.Replace("&quot;", "\"");
            sb.Replace("&apos;", "'");
            sb.Replace("&amp;",  "&");
            return sb.ToString();
        }

        /// <summary>
        /// Removes one level of double escaping. For example, "&amp;amp;lt;" becomes "&amp;lt;",
        /// and the entity itself is kept.
        /// </summary>
        public static string RestoreCustomCharacters(string text)
        {
            var sb = new StringBuilder(text);
            // The ampersand entity is handled last, after the specific entities before it.
            sb.Replace("&amp;gt;", "&gt;");
            sb.Replace("&amp;lt;", "&lt;");
            sb.Replace("&amp;quot;", "&quot;");
            sb.Replace("&amp;apos;", "&apos;");
            sb.Replace("&amp;amp;", "&amp;");
            return sb.ToString();
        }
    }
}
