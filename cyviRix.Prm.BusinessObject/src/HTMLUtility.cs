/*
 * Converts plain text into HTML-safe markup one character at a time. HTMLEncode handles the
 * markup-significant characters, line breaks and printable ASCII itself. Every other character
 * goes to ReplaceSpecialCharsWithHTML, which maps a fixed list of code points to named entities.
 * The class keeps no state, so calls are independent of each other.
 */
using System;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
    public class HTMLUtility
    {
        /// <summary>
        /// Throws on a null Text because it reads Text.Length. An empty string returns an empty
        /// string. Example: "a&lt;b\r\n" becomes "a&amp;lt;b&lt;BR&gt;", since the carriage return
        /// is dropped and the line feed becomes a break tag.
        /// </summary>
        public static string HTMLEncode(string Text)
        {
            int i, j;
            string HTML = string.Empty;
            StringBuilder stringBuilder = new StringBuilder();

            for (i = 0; i < Text.Length; i++)
            {
                // Parsing a one-character substring gives back that same char, stored as an int so
                // it can be compared both to char literals and to the numeric range below.
                j = char.Parse(Text.Substring(i, 1));

                if (j == '"')
                {
                    HTML = "&quot;";
                }
                else if (j == '&')
                {
                    HTML = "&amp;";
                }
                else if (j == '<')
                {
                    HTML = "&lt;";
                }
                else if (j == '>')
                {
                    HTML = "&gt;";
                }
                else if (j == '\n')
                {
                    // Only the line feed produces the break tag, so "\r\n" and a bare "\n" both
                    // yield a single <BR>.
                    HTML = "<BR>";
                }
                else if (j == '\r')
                {
                    // Carriage returns map to an empty string, which the length check below keeps
                    // out of the output.
                    HTML = "";
                }
                else if (32 <= j && j <= 127)
                {
                    HTML = System.Convert.ToString(System.Convert.ToChar(j));
                }
                else
                {
                    // Control characters other than line feed and carriage return, and every code
                    // point above 127, end up here.
                    HTML = ReplaceSpecialCharsWithHTML(Text.Substring(i, 1));
                }

                // Skips empty results, which only the carriage-return case produces.
                if (HTML.Length > 0)
                {
                    stringBuilder.Append(HTML);
                }
            }

            return stringBuilder.ToString();
        }

        #region Private Method

        /// <summary>
        /// HTMLEncode passes a single character here, but the method works on any string.
        /// Characters that match no entry come back unchanged. This covers tab, code points 129 to
        /// 144 and anything above ÿ.
        /// </summary>
        private static string ReplaceSpecialCharsWithHTML(string input)
        {
            // Break out if we don't have any special chars to replace:
            bool hasspecialchars = false;
            // The scan lets input with no characters above 144 and no 128 skip the whole
            // replacement chain. For that input every Replace below would find nothing anyway.
            for (int i = 0; i < input.Length; i++)
            {
                if (input[i] > 144 || input[i] == 128)
                {
                    hasspecialchars = true;
                    break;
                }
            }

            StringBuilder sb = new StringBuilder(input);

            // Every replacement text is pure ASCII, so no later Replace can match inside an entity
            // written by an earlier one. The order of the calls does not change the result.
            // Example: 'é' (233) passes the scan and becomes "&eacute;".
            if (hasspecialchars)
            {
                // Code points 0x80 and 0x91 to 0x94 sit outside the Latin-1 printable block. They
                // are mapped explicitly, the four 0x9x ones collapsing to apostrophe and quote
                // entities.
                sb.Replace("\u0080", "&euro;");
                sb.Replace("\u0091", "&apos;");
                sb.Replace("\u0092", "&apos;");
                sb.Replace("\u0093", "&quot;");
                sb.Replace("\u0094", "&quot;");
                sb.Replace("¡", "&iexcl;");
                sb.Replace("¢", "&cent;");
                sb.Replace("£", "&pound;");
                sb.Replace("¤", "&curren;");
                sb.Replace("¥", "&yen;");
                sb.Replace("¦", "&brvbar;");
                sb.Replace("§", "&sect;");
                sb.Replace("¨", "&uml;");
                sb.Replace("©", "&copy;");
                sb.Replace("ª", "&ordf;");
                sb.Replace("«", "&laquo;");
                sb.Replace("¬", "&not;");
                // The soft hyphen is written as an escape because it is invisible in source.
                sb.Replace("\u00AD", "&shy;");
                sb.Replace("®", "&reg;");
                sb.Replace("¯", "&macr;");
                sb.Replace("°", "&deg;");
                sb.Replace("±", "&plusmn;");
                sb.Replace("²", "&sup2;");
                sb.Replace("³", "&sup3;");
                sb.Replace("´", "&acute;");
                sb.Replace("µ", "&micro;");
                sb.Replace("¶", "&para;");
                sb.Replace("·", "&middot;");
                sb.Replace("¸", "&cedil;");
                sb.Replace("¹", "&sup1;");
                sb.Replace("º", "&ordm;");
                sb.Replace("»", "&raquo;");
                sb.Replace("¼", "&frac14;");
                sb.Replace("½", "&frac12;");
                sb.Replace("¾", "&frac34;");
                sb.Replace("¿", "&iquest;");
                sb.Replace("À", "&Agrave;");
                sb.Replace("Á", "&Aacute;");
                sb.Replace("Â", "&Acirc;");
                sb.Replace("Ã", "&Atilde;");
                sb.Replace("Ä", "&Auml;");
                sb.Replace("Å", "&Aring;");
                sb.Replace("Æ", "&AElig;");
                sb.Replace("Ç", "&Ccedil;");
                sb.Replace("È", "&Egrave;");
                sb.Replace("É", "&Eacute;");
                sb.Replace("Ê", "&Ecirc;");
                sb.Replace("Ë", "&Euml;");
                sb.Replace("Ì", "&Igrave;");
                sb.Replace("Í", "&Iacute;");
                sb.Replace("Î", "&Icirc;");
                sb.Replace("Ï", "&Iuml;");
                sb.Replace("Ð", "&ETH;");
                sb.Replace("Ñ", "&Ntilde;");
                sb.Replace("Ò", "&Ograve;");
                sb.Replace("Ó", "&Oacute;");
                sb.Replace("Ô", "&Ocirc;");
                sb.Replace("Õ", "&Otilde;");
                sb.Replace("Ö", "&Ouml;");
                sb.Replace("×", "&times;");
                sb.Replace("Ø", "&Oslash;");
                sb.Replace("Ù", "&Ugrave;");
                sb.Replace("Ú", "&Uacute;");
                sb.Replace("Û", "&Ucirc;");
                sb.Replace("Ü", "&Uuml;");
                sb.Replace("Ý", "&Yacute;");
                sb.Replace("Þ", "&THORN;");
                sb.Replace("ß", "&szlig;");
                sb.Replace("à", "&agrave;");
                sb.Replace("á", "&aacute;");
                sb.Replace("â", "&acirc;");
                sb.Replace("ã", "&atilde;");
                sb.Replace("ä", "&auml;");
                sb.Replace("å", "&aring;");
                sb.Replace("æ", "&aelig;");
                sb.Replace("ç", "&ccedil;");
                sb.Replace("è", "&egrave;");
                sb.Replace("é", "&eacute;");
                sb.Replace("ê", "&ecirc;");
                sb.Replace("ë", "&euml;");
                sb.Replace("ì", "&igrave;");
                sb.Replace("í", "&iacute;");
                sb.Replace("î", "&icirc;");
                sb.Replace("ï", "&iuml;");
                sb.Replace("ð", "&eth;");
                sb.Replace("ñ", "&ntilde;");
                sb.Replace("ò", "&ograve;");
                sb.Replace("ó", "&oacute;");
                sb.Replace("ô", "&ocirc;");
                sb.Replace("õ", "&otilde;");
                sb.Replace("ö", "&ouml;");
                sb.Replace("÷", "&divide;");
                sb.Replace("ø", "&oslash;");
                sb.Replace("ù", "&ugrave;");
                sb.Replace("ú", "&uacute;");
                sb.Replace("û", "&ucirc;");
                sb.Replace("ü", "&uuml;");
                sb.Replace("ý", "&yacute;");
                sb.Replace("þ", "&thorn;");
                sb.Replace("ÿ", "&yuml;");
            }

            return sb.ToString();
        }

        #endregion
    }
}
