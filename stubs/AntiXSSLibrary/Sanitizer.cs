// Stands in for Microsoft.Security.Application.Sanitizer of the Microsoft AntiXSS library, which no registry
// serves here (the HtmlSanitizer package is served, but its code-page provider breaks HttpListener under Mono).
// Keeps a list of harmless tags and attributes; drops scripts, styles, frames, comments, event attributes and
// script urls, and encodes any other angle bracket.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Security.Application
{
    public static class Sanitizer
    {
        private static readonly Regex RemovedBlocks = new Regex(
            @"<!--.*?-->|<(script|style|iframe|object|embed|applet|noscript|frameset|frame|xml)\b.*?(</\1\s*>|$)",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex Tag = new Regex(@"<(/?)([a-zA-Z][a-zA-Z0-9]*)((?:[^<>""']|""[^""]*""|'[^']*')*)>");

        private static readonly Regex Attribute = new Regex(@"([a-zA-Z_:][-a-zA-Z0-9_:.]*)(?:\s*=\s*(""[^""]*""|'[^']*'|[^\s""'>]+))?");

        private static readonly HashSet<string> AllowedTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "a", "b", "big", "blockquote", "br", "caption", "center", "code", "col", "colgroup", "dd", "div", "dl", "dt", "em",
            "font", "h1", "h2", "h3", "h4", "h5", "h6", "hr", "i", "img", "li", "ol", "p", "pre", "s", "small", "span",
            "strike", "strong", "sub", "sup", "table", "tbody", "td", "tfoot", "th", "thead", "tr", "u", "ul"
        };

        private static readonly HashSet<string> AllowedAttributes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "align", "alt", "border", "cellpadding", "cellspacing", "class", "color", "colspan", "dir", "face", "height",
            "href", "lang", "rowspan", "size", "src", "target", "title", "valign", "width"
        };

        public static string GetSafeHtmlFragment(string input)
        {
            if (string.IsNullOrEmpty(input))
                return string.Empty;

            string html = RemovedBlocks.Replace(input, string.Empty);
            var result = new StringBuilder();
            int position = 0;
            foreach (Match tag in Tag.Matches(html))
            {
                result.Append(EncodeText(html.Substring(position, tag.Index - position)));
                position = tag.Index + tag.Length;
                if (AllowedTags.Contains(tag.Groups[2].Value))
                    result.Append(CleanTag(tag));
            }
            return result.Append(EncodeText(html.Substring(position))).ToString();
        }

        private static string CleanTag(Match tag)
        {
            var result = new StringBuilder("<" + tag.Groups[1].Value + tag.Groups[2].Value.ToLowerInvariant());
            if (tag.Groups[1].Value.Length == 0)
            {
                foreach (Match attribute in Attribute.Matches(tag.Groups[3].Value))
                {
                    string name = attribute.Groups[1].Value;
                    string value = WebUtility.HtmlDecode(attribute.Groups[2].Value.Trim('"', '\''));
                    if (!AllowedAttributes.Contains(name) || IsScriptUrl(value))
                        continue;
                    result.Append(' ').Append(name.ToLowerInvariant()).Append("=\"").Append(WebUtility.HtmlEncode(value)).Append('"');
                }
                if (tag.Groups[3].Value.TrimEnd().EndsWith("/"))
                    result.Append(" /");
            }
            return result.Append('>').ToString();
        }

        private static bool IsScriptUrl(string value)
        {
            string url = Regex.Replace(value, @"[\s\x00-\x1f]", string.Empty);
            return url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase)
                || url.StartsWith("vbscript:", StringComparison.OrdinalIgnoreCase)
                || url.StartsWith("data:", StringComparison.OrdinalIgnoreCase);
        }

        private static string EncodeText(string text) => text.Replace("<", "&lt;").Replace(">", "&gt;");
    }
}
