using System;
using System.Drawing;
using System.Net;
using System.Text;

namespace cyviRix.Framework.RTF
{
    /// <summary>
    /// RTF notes: as HTML for web pages (the text, HTML-encoded, paragraphs as line breaks; fonts,
    /// colours and pictures dropped), and the ink a note keeps in a hidden paragraph
    /// "InkStream:[GraphicNoteUid:guid:|BitmapSize:w:h:]base64-ink" (see the client's note editor).
    /// </summary>
    public static class RTF
    {
        private const string InkMarker = "InkStream:";

        /// <summary>True when the RTF holds an ink stream (the marker GetInkFromRtf looks for).</summary>
        public static bool isRtfInk(string rtf)
        {
            return rtf != null && rtf.IndexOf(InkMarker, StringComparison.Ordinal) >= 0;
        }

        /// <summary>
        /// Finds the note's ink: its base64 ink bytes, the graphic note it was drawn on (or the size
        /// in twips it was drawn at), and the note's RTF without the ink paragraph. False when the
        /// note holds no ink.
        /// </summary>
        public static bool GetInkFromRtf(string rtf, ref byte[] ink, ref Guid graphicNoteUid, ref Size bitmapSize, ref string rtfWithoutInk)
        {
            int marker = rtf == null ? -1 : rtf.IndexOf(InkMarker, StringComparison.Ordinal);
            if (marker < 0)
                return false;
            int pos = marker + InkMarker.Length;
            if (string.CompareOrdinal(rtf, pos, "GraphicNoteUid:", 0, 15) == 0)
            {
                graphicNoteUid = new Guid(rtf.Substring(pos + 15, 36));
                pos += 15 + 36 + 1;
            }
            else if (string.CompareOrdinal(rtf, pos, "BitmapSize:", 0, 11) == 0)
            {
                string[] size = rtf.Substring(pos + 11).Split(new[] { ':' }, 3);
                bitmapSize = new Size(int.Parse(size[0]), int.Parse(size[1]));
                pos += 11 + size[0].Length + 1 + size[1].Length + 1;
            }
            int end = pos;
            while (end < rtf.Length && (char.IsLetterOrDigit(rtf[end]) || rtf[end] == '+' || rtf[end] == '/' || rtf[end] == '='))
                end++;
            ink = Encoding.ASCII.GetBytes(rtf.Substring(pos, end - pos));

            int start = marker;
            foreach (string token in new[] { @"\v ", @"\v", @"\par ", @"\par", "{" })
            {
                while (start > 0 && char.IsWhiteSpace(rtf[start - 1]))
                    start--;
                if (start >= token.Length && string.CompareOrdinal(rtf, start - token.Length, token, 0, token.Length) == 0)
                    start -= token.Length;
            }
            if (rtf[start] == '{' && end < rtf.Length && rtf[end] == '}')
                end++;
            rtfWithoutInk = rtf.Substring(0, start) + rtf.Substring(end);
            return true;
        }

        /// <summary>
        /// The RTF without its metafile pictures ({\pict ...\wmetafile8 ...} groups), which hold
        /// ink already drawn as a picture.
        /// </summary>
        public static string RemoveMetaFile8(string rtf)
        {
            if (string.IsNullOrEmpty(rtf))
                return rtf;
            StringBuilder result = new StringBuilder(rtf.Length);
            int i = 0;
            while (i < rtf.Length)
            {
                int pict = rtf.IndexOf(@"{\pict", i, StringComparison.Ordinal);
                if (pict < 0)
                    break;
                int depth = 0, end = pict;
                for (; end < rtf.Length; end++)
                {
                    if (rtf[end] == '\\') { end++; continue; }
                    if (rtf[end] == '{') depth++;
                    else if (rtf[end] == '}' && --depth == 0) break;
                }
                string group = rtf.Substring(pict, Math.Min(end + 1, rtf.Length) - pict);
                result.Append(rtf, i, pict - i);
                if (group.IndexOf(@"\wmetafile8", StringComparison.Ordinal) < 0)
                    result.Append(group);
                i = pict + group.Length;
            }
            result.Append(rtf, i, rtf.Length - i);
            return result.ToString();
        }

        public static bool IsRtf(string value)
        {
            return value != null && value.TrimStart().StartsWith(@"{\rtf");
        }

        /// <summary>The plain text of an RTF note; text that is no RTF comes back as it is.</summary>
        public static string Rtf2Text(this string rtf)
        {
            return IsRtf(rtf) ? GetRtfText(rtf) : rtf;
        }

        /// <summary>
        /// Plain text as an RTF document (Arial 10pt), its line breaks as paragraphs.
        /// </summary>
        public static string Text2Rtf(string text)
        {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
            foreach (char c in text ?? string.Empty)
            {
                switch (c)
                {
                    case '\\': rtf.Append(@"\\"); break;
                    case '{': rtf.Append(@"\{"); break;
                    case '}': rtf.Append(@"\}"); break;
                    case '\n': rtf.Append(@"\par "); break;
                    case '\r': break;
                    default:
                        if (c > 127) rtf.Append(@"\u").Append((int)c).Append('?');
                        else rtf.Append(c);
                        break;
                }
            }
            return rtf.Append('}').ToString();
        }

        /// <summary>
        /// The text appended at the end of an RTF document; a value that is no RTF is joined to the
        /// text and made RTF.
        /// </summary>
        public static string AppendTextToRtf(string rtf, string text)
        {
            if (!IsRtf(rtf))
                return Text2Rtf((rtf ?? string.Empty) + text);
            string body = Text2Rtf(text);
            int start = body.IndexOf(@"\fs20 ") + 6;
            body = body.Substring(start, body.Length - start - 1);
            int end = rtf.LastIndexOf('}');
            return rtf.Substring(0, end) + body + rtf.Substring(end);
        }

        public static string Rtf2html(string rtf)
        {
            if (!IsRtf(rtf))
                return HtmlEncode(rtf);
            return HtmlEncode(GetRtfText(rtf)).Replace("\n", "<br/>");
        }

        public static string HtmlEncode(string text)
        {
            return text == null ? null : WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// The plain text of an RTF document: control words are skipped, \par and \line become new
        /// lines, \'hh and \uN become their characters, and groups of destinations (\*, fonttbl,
        /// colortbl, stylesheet, info, pict) are left out.
        /// </summary>
        public static string GetRtfText(string rtf)
        {
            StringBuilder text = new StringBuilder();
            int skipDepth = -1, depth = 0;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { depth++; continue; }
                if (c == '}') { if (depth-- == skipDepth) skipDepth = -1; continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\')
                {
                    if (skipDepth < 0) text.Append(c);
                    continue;
                }
                if (++i >= rtf.Length) break;
                c = rtf[i];
                if (c == '\\' || c == '{' || c == '}') { if (skipDepth < 0) text.Append(c); continue; }
                if (c == '*') { if (skipDepth < 0) skipDepth = depth; continue; }
                if (c == '\'')
                {
                    if (i + 2 < rtf.Length && skipDepth < 0)
                        text.Append((char)System.Convert.ToInt32(rtf.Substring(i + 1, 2), 16));
                    i += 2;
                    continue;
                }
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int numStart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) { i++; while (i < rtf.Length && char.IsDigit(rtf[i])) i++; }
                string number = rtf.Substring(numStart, i - numStart);
                if (i >= rtf.Length || rtf[i] != ' ') i--;
                if (skipDepth >= 0) continue;
                switch (word)
                {
                    case "par": case "line": text.Append('\n'); break;
                    case "tab": text.Append('\t'); break;
                    case "u": if (int.TryParse(number, out int code)) { text.Append((char)(code < 0 ? code + 65536 : code)); if (i + 1 < rtf.Length && rtf[i + 1] == '?') i++; } break;
                    case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict": skipDepth = depth; break;
                }
            }
            return text.ToString().Trim();
        }
    }
}
