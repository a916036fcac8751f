using System;
using System.Text;
using TXTextControl;

namespace FrameworkBO.FormattingTemplates
{
    public static class TXTextControlUtil
    {
        /// <summary>
        /// The file extension (with the dot) of a document saved in the given format.
        /// </summary>
        public static string StreamTypeToExtension(BinaryStreamType streamType)
        {
            switch (streamType)
            {
                case BinaryStreamType.AdobePDF: return ".pdf";
                case BinaryStreamType.MSWord: return ".doc";
                case BinaryStreamType.WordprocessingML: return ".docx";
                default: return ".tx";
            }
        }

        /// <summary>
        /// The format a document type names ("pdf", ".docx", "doc", "tx"); defaultType for an empty
        /// or unknown one.
        /// </summary>
        public static BinaryStreamType ExtensionToBinaryStreamType(string extension, BinaryStreamType defaultType)
        {
            if (string.IsNullOrWhiteSpace(extension))
                return defaultType;
            switch (extension.Trim().TrimStart('.').ToLowerInvariant())
            {
                case "pdf": return BinaryStreamType.AdobePDF;
                case "doc": return BinaryStreamType.MSWord;
                case "docx": return BinaryStreamType.WordprocessingML;
                case "tx": return BinaryStreamType.InternalUnicodeFormat;
                default: return defaultType;
            }
        }

        /// <summary>
        /// Plain text as an RTF document: RTF control characters escaped, line breaks as \par,
        /// characters outside ASCII as \u escapes.
        /// </summary>
        public static string ConvertTextToRtf(string text)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
            var normalized = (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
            foreach (var c in normalized)
            {
                switch (c)
                {
                    case '\\': rtf.Append(@"\\"); break;
                    case '{': rtf.Append(@"\{"); break;
                    case '}': rtf.Append(@"\}"); break;
                    case '\n': rtf.Append(@"\par ").Append(Environment.NewLine); break;
                    case '\t': rtf.Append(@"\tab "); break;
                    default:
                        if (c > 127)
                            rtf.Append(@"\u").Append((int)(short)c).Append('?');
                        else
                            rtf.Append(c);
                        break;
                }
            }
            rtf.Append('}');
            return rtf.ToString();
        }
    }
}
