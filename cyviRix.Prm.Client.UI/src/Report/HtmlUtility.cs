#region Using

using System;
using System.Text;


#endregion

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Summary description for HtmlUtility.
    /// </summary>
    public class HtmlUtility
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlUtility"/> class.
        /// </summary>
        public HtmlUtility()
        {
        }

        /// <summary>
        /// Text must not be null. Each character is handled on its own, so output is built in one
        /// pass.
        /// </summary>
        public static String HtmlEncode(string Text)
        {
            int i, j;
            string HTML = string.Empty;
            StringBuilder sbResultHTML = new StringBuilder();

            for (i = 0; i < Text.Length; i++)
            {
                // A one-character substring always parses, so j is simply the character's code.
                j = char.Parse(Text.Substring(i, 1));
                if (j == 34) //"   
                    HTML = "&quot;";
                else if (j == 38)// &   
                    HTML = "&amp;";
                else if (j == 60)// <   
                    HTML = "&lt;";
                else if (j == 62)//>   
                    HTML = "&gt;";
                else if (j == 10)// \n   
                    HTML = "<BR>";
                else if (j == 13)// \r   
                    HTML = "";
                else if ((32 <= j) && (127 >= j))
                    HTML = Convert.ToString(Convert.ToChar(j));
                else
                    HTML = HtmlUtility.ReplaceSpecialCharsWithHTML(Text.Substring(i, 1));

                if (HTML.Length > 0)
                    sbResultHTML.Append(HTML);
            }
            return sbResultHTML.ToString();
        }

        /// <summary>
        /// Replaces the special chars with HTML.
        /// </summary>
        /// <param name="input">The input.</param>
        private static String ReplaceSpecialCharsWithHTML(string input)
        {

            // The replacement chain runs only for characters that can have an entry: 128 or
            // anything above 144. Other characters are returned unchanged.
            bool IsMissingChar = false;
            for (int i = 0; i < input.Length; i++)
            {
                if (input[i] > 144 || input[i] == 128)
                {
                    IsMissingChar = true;
                    break;
                }
            }
            StringBuilder result = new StringBuilder(input);

            if (IsMissingChar)
            {
                // The codes 0x80 and 0x91 to 0x94 are handled as their Windows-1252 punctuation,
                // for example 0x93 becomes &quot;. Characters with no entry here pass through as
                // is.
                result.Replace("\u0080", "&euro;")	// euro currency symbol
                      .Replace("\u0091", "&apos;")	// left single quote
                      .Replace("\u0092", "&apos;")	// right single quote
                      .Replace("\u0093", "&quot;")	// left double quote
                      .Replace("\u0094", "&quot;")	// right double quote
                      .Replace("¡", "&iexcl;")			// inverted exclamation mark 
                      .Replace("¢", "&cent;")			  // cent sign
                      .Replace("£", "&pound;")			// pound sterling sign
                      .Replace("¤", "&curren;")			// general currency sign
                      .Replace("¥", "&yen;")			  // yen sign
                      .Replace("¦", "&brvbar;")			// broken (vertical) bar
                      .Replace("§", "&sect;")			  // section sign
                      .Replace("¨", "&uml;")			  // umlaut (dieresis)
                      .Replace("©", "&copy;")			  // copyright sign
                      .Replace("ª", "&ordf;")			  // ordinal indicator, feminine
                      .Replace("«", "&laquo;")			// angle quotation mark, left
                      .Replace("¬", "&not;")			  // not sign
                      .Replace("\u00AD", "&shy;")			  // soft hyphen
                      .Replace("®", "&reg;")			  // registered sign
                      .Replace("¯", "&macr;")			// macron
                      .Replace("°", "&deg;")			  // degree sign
                      .Replace("±", "&plusmn;")			// plus-or-minus sign
                      .Replace("²", "&sup2;")			// superscript two
                      .Replace("³", "&sup3;")			// superscript three
                      .Replace("´", "&acute;")			// acute accent
                      .Replace("µ", "&micro;")			// micro sign
                      .Replace("¶", "&para;")			  // pilcrow (paragraph sign)
                      .Replace("·", "&middot;")			// middle dot
                      .Replace("¸", "&cedil;")			// cedilla
                      .Replace("¹", "&sup1;")			// superscript one
                      .Replace("º", "&ordm;")			  // ordinal indicator, masculine
                      .Replace("»", "&raquo;")			// angle quotation mark, right
                      .Replace("¼", "&frac14;")			// fraction one-quarter
                      .Replace("½", "&frac12;")			// fraction one-half
                      .Replace("¾", "&frac34;")			// fraction three-quarters
                      .Replace("¿", "&iquest;")			// inverted question mark
                      .Replace("À", "&Agrave;")			// capital A, grave accent
                      .Replace("Á", "&Aacute;")			// capital A, acute accent
                      .Replace("Â", "&Acirc;")			// capital A, circumflex accent
                      .Replace("Ã", "&Atilde;")			// capital A, tilde
                      .Replace("Ä", "&Auml;")			  // capital A, dieresis or umlaut mark
                      .Replace("Å", "&Aring;")			// capital A, ring
                      .Replace("Æ", "&AElig;")			// capital AE diphthong (ligature)
                      .Replace("Ç", "&Ccedil;")			// capital C, cedilla
                      .Replace("È", "&Egrave;")			// capital E, grave accent
                      .Replace("É", "&Eacute;")			// capital E, acute accent
                      .Replace("Ê", "&Ecirc;")			// capital E, circumflex accent
                      .Replace("Ë", "&Euml;")			  // capital E, dieresis or umlaut mark
                      .Replace("Ì", "&Igrave;")			// capital I, grave accent
                      .Replace("Í", "&Iacute;")			// capital I, acute accent
                      .Replace("Î", "&Icirc;")			// capital I, circumflex accent
                      .Replace("Ï", "&Iuml;")			  // capital I, dieresis or umlaut mark
                      .Replace("Ð", "&ETH;")			  // capital Eth, Icelandic
                      .Replace("Ñ", "&Ntilde;")			// capital N, tilde
                      .Replace("Ò", "&Ograve;")			// capital O, grave accent
                      .Replace("Ó", "&Oacute;")			// capital O, acute accent
                      .Replace("Ô", "&Ocirc;")			// capital O, circumflex accent
                      .Replace("Õ", "&Otilde;")			// capital O, tilde
                      .Replace("Ö", "&Ouml;")			  // capital O, dieresis or umlaut mark
                      .Replace("×", "&times;")			// multiply sign
                      .Replace("Ø", "&Oslash;")			// capital O, slash
                      .Replace("Ù", "&Ugrave;")			// capital U, grave accent
                      .Replace("Ú", "&Uacute;")			// capital U, acute accent
                      .Replace("Û", "&Ucirc;")			// capital U, circumflex accent
                      .Replace("Ü", "&Uuml;")			  // capital U, dieresis or umlaut mark
                      .Replace("Ý", "&Yacute;")			// capital Y, acute accent
                      .Replace("Þ", "&THORN;")			// capital THORN, Icelandic
                      .Replace("ß", "&szlig;")			// small sharp s, German (sz ligature)
                      .Replace("à", "&agrave;")			// small a, grave accent
                      .Replace("á", "&aacute;")			// small a, acute accent
                      .Replace("â", "&acirc;")			// small a, circumflex accent
                      .Replace("ã", "&atilde;")			// small a, tilde
                      .Replace("ä", "&auml;")			  // small a, dieresis or umlaut mark
                      .Replace("å", "&aring;")			// small a, ring
                      .Replace("æ", "&aelig;")			// small ae diphthong (ligature)
                      .Replace("ç", "&ccedil;")			// small c, cedilla
                      .Replace("è", "&egrave;")			// small e, grave accent
                      .Replace("é", "&eacute;")			// small e, acute accent
                      .Replace("ê", "&ecirc;")			// small e, circumflex accent
                      .Replace("ë", "&euml;")			  // small e, dieresis or umlaut mark
                      .Replace("ì", "&igrave;")			// small i, grave accent
                      .Replace("í", "&iacute;")			// small i, acute accent
                      .Replace("î", "&icirc;")			// small i, circumflex accent
                      .Replace("ï", "&iuml;")			  // small i, dieresis or umlaut mark
                      .Replace("ð", "&eth;")			  // small eth, Icelandic
                      .Replace("ñ", "&ntilde;")			// small n, tilde
                      .Replace("ò", "&ograve;")			// small o, grave accent
                      .Replace("ó", "&oacute;")			// small o, acute accent
                      .Replace("ô", "&ocirc;")			// small o, circumflex accent
                      .Replace("õ", "&otilde;")			// small o, tilde
                      .Replace("ö", "&ouml;")			  // small o, dieresis or umlaut mark
                      .Replace("÷", "&divide;")			// divide sign
                      .Replace("ø", "&oslash;")			// small o, slash
                      .Replace("ù", "&ugrave;")			// small u, grave accent
                      .Replace("ú", "&uacute;")			// small u, acute accent
                      .Replace("û", "&ucirc;")			// small u, circumflex accent
                      .Replace("ü", "&uuml;")			  // small u, dieresis or umlaut mark
                      .Replace("ý", "&yacute;")			// small y, acute accent
                      .Replace("þ", "&thorn;")			// small thorn, Icelandic
                      .Replace("ÿ", "&yuml;")			  // small y, dieresis or umlaut mark
                      ;
            }
            return result.ToString();
        }
    }
}
