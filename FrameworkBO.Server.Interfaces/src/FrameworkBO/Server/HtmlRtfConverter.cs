using System.Text.RegularExpressions;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using FrameworkBO.Server.Interfaces;

namespace FrameworkBO.Server
{
    /// <summary>
    /// Note text between HTML and RTF through the business objects' converter (StringConverts), which carries the
    /// text and its line breaks.
    /// </summary>
    public class HtmlRtfConverter : IHtmlRtfConverter
    {
        private static readonly Regex Wrappers = new Regex(@"<\s*head[^>]*>.*?<\s*/\s*head\s*>|<\s*/?\s*(html|body)[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public string ConvertHtmlToRtf(string html)
        {
            return StringConverts.ConvertHtmlToRtf(RemoveHtmlHeader(html));
        }

        public string ConvertRtfToHtml(string rtf)
        {
            return RemoveHtmlHeader(StringConverts.ConvertRtfToHtml(rtf));
        }

        public string RemoveHtmlHeader(string html)
        {
            return string.IsNullOrEmpty(html) ? html : Wrappers.Replace(html, string.Empty).Trim();
        }
    }
}
