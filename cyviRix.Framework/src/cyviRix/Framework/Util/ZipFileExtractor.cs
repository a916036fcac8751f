/*
 * Reads a zip archive from a byte array and returns one ExtractedDocument per file entry, in
 * archive order, skipping folder entries. Each entry is read fully into memory. Its lower-cased
 * extension and the three constructor flags then decide whether it is unpacked, decoded as UTF-8
 * text, or kept as bytes with a base64 copy. The flags are fixed per instance, so nested archives
 * follow the same settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// The files of a zip archive (received as a Direct message attachment). XML files (with
    /// treatXmlFileAsText) and text files (with treatTextAsDocumentType) come back as text in
    /// Document; other files as bytes in Content, with Document holding them in base64. Zip files
    /// inside the archive are unpacked too with unzipEmbeddedZipFiles, else returned as files.
    /// </summary>
    public class ZipFileExtractor
    {
        private readonly bool treatXmlFileAsText;
        private readonly bool treatTextAsDocumentType;
        private readonly bool unzipEmbeddedZipFiles;

        public ZipFileExtractor(bool treatXmlFileAsText, bool treatTextAsDocumentType, bool unzipEmbeddedZipFiles)
        {
            this.treatXmlFileAsText = treatXmlFileAsText;
            this.treatTextAsDocumentType = treatTextAsDocumentType;
            this.unzipEmbeddedZipFiles = unzipEmbeddedZipFiles;
        }

        public class ExtractedDocument
        {
            /// <summary>
            /// FileName is the entry's name without its folder path. Text entries fill only
            /// Document, while other entries fill both Content and Document, the latter in base64.
            /// </summary>
            public string FileName { get; set; }
            public string ContentType { get; set; }
            public string Document { get; set; }
            public byte[] Content { get; set; }
        }

        public List<ExtractedDocument> Extract(byte[] zipFile)
        {
            List<ExtractedDocument> documents = new List<ExtractedDocument>();
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zipFile), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    // A full name ending in a slash marks a folder entry, which has no content.
                    if (entry.FullName.EndsWith("/"))
                        continue;
                    byte[] content;
                    using (Stream stream = entry.Open())
                    using (MemoryStream buffer = new MemoryStream())
                    {
                        stream.CopyTo(buffer);
                        content = buffer.ToArray();
                    }
                    // Lower-casing makes .XML match .xml. An entry with no extension gives an
                    // empty string and ends up in the binary branch.
                    string extension = Path.GetExtension(entry.Name).ToLowerInvariant();
                    // An embedded zip is read by a recursive call, so its files join the same flat
                    // list under their own names. With the flag off, the zip comes back as
                    // application/zip bytes.
                    if (extension == ".zip" && unzipEmbeddedZipFiles)
                        documents.AddRange(Extract(content));
                    else if ((extension == ".xml" && treatXmlFileAsText) || (extension == ".txt" && treatTextAsDocumentType))
                        documents.Add(new ExtractedDocument { FileName = entry.Name, ContentType = extension == ".xml" ? "text/xml" : "text/plain", Document = Encoding.UTF8.GetString(content) });
                    else
                        documents.Add(new ExtractedDocument { FileName = entry.Name, ContentType = ContentTypeOf(extension), Document = Convert.ToBase64String(content), Content = content });
                }
            }
            return documents;
        }

        /// <summary>
        /// Only the binary branch calls this, so .txt and .xml reach it only when their text flag
        /// is off.
        /// </summary>
        private static string ContentTypeOf(string extension)
        {
            switch (extension)
            {
                case ".txt": return "text/plain";
                case ".xml": return "text/xml";
                case ".pdf": return "application/pdf";
                case ".zip": return "application/zip";
                default: return "application/octet-stream";
            }
        }
    }
}
