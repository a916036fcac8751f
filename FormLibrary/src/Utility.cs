using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using FormLibrary.Helper;

namespace FormLibrary
{
    /// <summary>
    /// Library-wide helpers: the default font, keyed hashes that seal documents and signatures,
    /// and the PDF import/export used by Document.
    /// </summary>
    internal static class Utility
    {
        private static readonly object _Lock = new object();
        private static bool _Initialized;
        private static FontFamily _DefaultFamily;

        /// <summary>Size in points of the font returned by DefaultFont.</summary>
        public const float DefaultFontSize = 10f;

        /// <summary>
        /// Picks the default font family once per process. Safe to call any number of times.
        /// </summary>
        public static void Initialize()
        {
            if (_Initialized)
            {
                return;
            }
            lock (_Lock)
            {
                if (_Initialized)
                {
                    return;
                }
                FontFamily family = null;
                foreach (string name in new[] { "Arial", "Liberation Sans", "DejaVu Sans" })
                {
                    try
                    {
                        family = new FontFamily(name);
                        break;
                    }
                    catch (ArgumentException)
                    {
                    }
                }
                _DefaultFamily = family ?? FontFamily.GenericSansSerif;
                _Initialized = true;
            }
        }

        /// <summary>
        /// A new font instance each call; the caller owns and disposes it.
        /// </summary>
        public static Font DefaultFont()
        {
            Initialize();
            return new Font(_DefaultFamily, DefaultFontSize, FontStyle.Regular, GraphicsUnit.Point);
        }

        /// <summary>
        /// HMAC-SHA256 with the key over the stream from its current position to the end (plain
        /// SHA-256 when no key is given). The stream is left at its end.
        /// </summary>
        public static byte[] generateHash(Stream s, byte[] key)
        {
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }
            using (HashAlgorithm algorithm = key == null ? (HashAlgorithm)SHA256.Create() : new HMACSHA256(key))
            {
                return algorithm.ComputeHash(s);
            }
        }

        /// <summary>
        /// True when the hash of the rest of the stream equals the given one. A null or empty
        /// expected hash never validates.
        /// </summary>
        public static bool validateHash(Stream s, byte[] key, byte[] hash)
        {
            if (s == null || hash == null || hash.Length == 0)
            {
                return false;
            }
            byte[] actual = generateHash(s, key);
            if (actual.Length != hash.Length)
            {
                return false;
            }
            int diff = 0;
            for (int i = 0; i < actual.Length; i++)
            {
                diff |= actual[i] ^ hash[i];
            }
            return diff == 0;
        }

        /// <summary>
        /// Imports the pages of a PDF as document pages with the page images as backgrounds.
        /// </summary>
        public static void ReadPDF(Stream s, Document doc)
        {
            if (s == null || doc == null)
            {
                throw new ArgumentNullException(s == null ? "s" : "doc");
            }
            foreach (Page page in PdfImagePages.Read(s))
            {
                doc.AddPage(page);
            }
        }

        /// <summary>
        /// Writes the document as a PDF, one page per document page, each page drawn in its final
        /// state (bound values and signatures filled in).
        /// </summary>
        public static void WritePDF(Document doc, Stream s)
        {
            if (s == null || doc == null)
            {
                throw new ArgumentNullException(s == null ? "s" : "doc");
            }
            PdfImagePages.Write(doc, s);
        }
    }
}
