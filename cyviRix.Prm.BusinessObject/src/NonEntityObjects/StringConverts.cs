using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects
{
    /// <summary>
    /// Converts note text between plain text, HTML and RTF. Only the text and its line breaks are
    /// carried over; fonts, colours and pictures are dropped.
    /// </summary>
    public static class StringConverts
    {
        public enum StringFormatType
        {
            PlainTextFormat,
            HTMLFormat,
            RTFFormat
        }

        public static bool IsRtf(string value)
        {
            return cyviRix.Framework.RTF.RTF.IsRtf(value);
        }

        public static string ConvertRtfToHtml(string rtf)
        {
            return cyviRix.Framework.RTF.RTF.Rtf2html(rtf);
        }

        /// <summary>
        /// The value may be RTF or plain text; either way the result is HTML.
        /// </summary>
        public static string ConvertTextRtfToHtml(string value)
        {
            return IsRtf(value) ? ConvertRtfToHtml(value) : ConvertTextToHtml(value);
        }

        public static string ConvertTextToHtml(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br/>");
        }

        public static string ConvertHtmlToText(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            string text = Regex.Replace(BodyOnly(html), @"<\s*(script|style)[^>]*>.*?<\s*/\s*\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"<\s*br\s*/?\s*>|<\s*/\s*(p|div|li|tr|h\d)\s*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            text = Regex.Replace(text, @"[ \t]*\r?\n[ \t]*", "\n");
            return WebUtility.HtmlDecode(text).Trim();
        }

        public static string ConvertHtmlToRtf(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            return cyviRix.Framework.RTF.RTF.Text2Rtf(ConvertHtmlToText(html));
        }

        /// <summary>
        /// The content of the body element, or the whole text when it has none.
        /// </summary>
        public static string BodyOnly(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            Match body = Regex.Match(html, @"<\s*body[^>]*>(.*?)(<\s*/\s*body\s*>|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return body.Success ? body.Groups[1].Value : html;
        }
    }
}
