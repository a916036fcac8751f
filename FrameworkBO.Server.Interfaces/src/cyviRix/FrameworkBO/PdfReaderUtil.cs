/*
 * Treats the PDF bytes as Latin-1 text and finds each Info key with regular expressions, taking
 * the first match anywhere in the file. Entry reads a key's value as a literal string in
 * parentheses or, failing that, as a hex string in angle brackets. Null or empty input, an absent
 * key and a date that does not parse all leave the matching property at its default.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace cyviRix.FrameworkBO
{
    /// <summary>Reads a PDF's document information (the Info dictionary: Title, Subject, Author, CreationDate).</summary>
    public static class PdfReaderUtil
    {
        /// <summary>The properties the PDF states in plain (not compressed) form; those it does not state stay empty.</summary>
        public static PdfDocumentProperties GetDocumentPropertiesFromPdf(byte[] pdf)
        {
            var properties = new PdfDocumentProperties();
            if (pdf == null || pdf.Length == 0)
                return properties;
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(pdf);
            properties.Title = Entry(text, "Title");
            properties.Subject = Entry(text, "Subject");
            properties.Author = Entry(text, "Author");
            string created = Entry(text, "CreationDate");
            DateTime date;
            // The value must start with D: and hold at least eight characters after it; up to
            // fourteen are taken and tried at seconds, minutes or day precision, so "D:" plus
            // yyyyMMdd parses as midnight of that day.
            if (created != null && created.StartsWith("D:") && created.Length >= 10
                && DateTime.TryParseExact(created.Substring(2, Math.Min(14, created.Length - 2)), new[] { "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                properties.CreationDate = date;
            return properties;
        }

        private static string Entry(string text, string key)
        {
            // A literal string runs to the first unescaped closing parenthesis; the replace drops
            // each backslash and keeps the character after it, so \( gives (.
            Match literal = Regex.Match(text, "/" + key + @"\s*\(((?:\\.|[^\\)])*)\)");
            if (literal.Success)
                return Regex.Replace(literal.Groups[1].Value, @"\\(.)", "$1");
            Match hex = Regex.Match(text, "/" + key + @"\s*<([0-9A-Fa-f\s]*)>");
            if (!hex.Success)
                return null;
            // With an odd digit count the last digit is ignored, since only whole pairs become
            // bytes.
            string digits = Regex.Replace(hex.Groups[1].Value, @"\s", string.Empty);
            var bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(digits.Substring(i * 2, 2), 16);
            // A leading FE FF means UTF-16 big endian: <FEFF0041> gives bytes FE FF 00 41 and the
            // text A; otherwise each byte is read as Latin-1.
            return bytes.Length >= 2 && bytes[0] == 0xFE && bytes[1] == 0xFF
                ? Encoding.BigEndianUnicode.GetString(bytes, 2, bytes.Length - 2)
                : Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
        }
    }
}
