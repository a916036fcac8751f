using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using Microsoft.Win32;

namespace FrameworkBO.Util.DirectMail
{
    /// <summary>
    /// MIME types of files and attachments, from their name or their first bytes, and back to a
    /// file extension.
    /// </summary>
    public static class MimeTypeMapping
    {
        private const string DefaultMimeType = "application/octet-stream";

        private static readonly Dictionary<string, string> _extensions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "application/pdf", ".pdf" },
            { "application/zip", ".zip" },
            { "application/x-zip-compressed", ".zip" },
            { "application/xml", ".xml" },
            { "text/xml", ".xml" },
            { "text/html", ".html" },
            { "text/plain", ".txt" },
            { "text/rtf", ".rtf" },
            { "application/rtf", ".rtf" },
            { "application/msword", ".doc" },
            { "application/vnd.openxmlformats-officedocument.wordprocessingml.document", ".docx" },
            { "image/jpeg", ".jpg" },
            { "image/png", ".png" },
            { "image/gif", ".gif" },
            { "image/tiff", ".tif" },
            { "image/bmp", ".bmp" },
        };

        /// <summary>
        /// The MIME type of a file name, path or bare extension ("pdf", ".pdf", "a.pdf").
        /// </summary>
        public static string GetMimeTypeFromFileName(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return DefaultMimeType;
            var name = fileName.Trim();
            if (!name.Contains("."))
                name = "x." + name;
            return MimeMapping.GetMimeMapping(name);
        }

        /// <summary>
        /// The MIME type of an extension, for a response content type.
        /// </summary>
        public static string GetMimeMappingFileNameExtensionException(string extension)
        {
            return GetMimeTypeFromFileName("x." + (extension ?? string.Empty).TrimStart('.'));
        }

        /// <summary>
        /// The MIME type the content's signature shows; octet-stream when none is known.
        /// </summary>
        public static string GetMimeTypeFromBuffer(byte[] buffer)
        {
            if (buffer == null || buffer.Length < 4)
                return DefaultMimeType;
            if (StartsWith(buffer, 0x25, 0x50, 0x44, 0x46)) return "application/pdf";
            if (StartsWith(buffer, 0x50, 0x4B, 0x03, 0x04)) return "application/zip";
            if (StartsWith(buffer, 0x89, 0x50, 0x4E, 0x47)) return "image/png";
            if (StartsWith(buffer, 0xFF, 0xD8, 0xFF)) return "image/jpeg";
            if (StartsWith(buffer, 0x47, 0x49, 0x46, 0x38)) return "image/gif";
            if (StartsWith(buffer, 0x49, 0x49, 0x2A, 0x00) || StartsWith(buffer, 0x4D, 0x4D, 0x00, 0x2A)) return "image/tiff";
            if (StartsWith(buffer, 0x42, 0x4D)) return "image/bmp";
            if (StartsWith(buffer, 0xD0, 0xCF, 0x11, 0xE0)) return "application/msword";
            var head = Encoding.UTF8.GetString(buffer, 0, Math.Min(buffer.Length, 256)).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
            if (head.StartsWith(@"{\rtf", StringComparison.Ordinal)) return "application/rtf";
            if (head.StartsWith("<?xml", StringComparison.OrdinalIgnoreCase)) return "text/xml";
            if (head.StartsWith("<html", StringComparison.OrdinalIgnoreCase) || head.StartsWith("<!DOCTYPE html", StringComparison.OrdinalIgnoreCase)) return "text/html";
            return DefaultMimeType;
        }

        /// <summary>
        /// The extension (with the dot) of a MIME type; empty when it is not known.
        /// </summary>
        public static string GetFileExtensionFromMimeType(string mimeType)
        {
            if (string.IsNullOrWhiteSpace(mimeType))
                return string.Empty;
            var type = mimeType.Split(';')[0].Trim();
            return _extensions.TryGetValue(type, out var extension) ? extension : string.Empty;
        }

        /// <summary>
        /// The extension the system's MIME database gives a content type, else the known mapping.
        /// </summary>
        public static string GetFileExtensionFromRegistry(string contentType)
        {
            if (string.IsNullOrWhiteSpace(contentType))
                return string.Empty;
            try
            {
                using (var key = Registry.ClassesRoot.OpenSubKey(@"MIME\Database\Content Type\" + contentType.Split(';')[0].Trim(), false))
                {
                    if (key?.GetValue("Extension") is string extension && extension.Length > 0)
                        return extension;
                }
            }
            catch (Exception ex) when (ex is System.Security.SecurityException || ex is UnauthorizedAccessException || ex is PlatformNotSupportedException)
            {
            }
            return GetFileExtensionFromMimeType(contentType);
        }

        /// <summary>
        /// Whether a MIME type or extension names a zip archive.
        /// </summary>
        public static bool IsZipFile(string documentType)
        {
            if (string.IsNullOrWhiteSpace(documentType))
                return false;
            var type = documentType.Trim();
            return type.Equals("zip", StringComparison.OrdinalIgnoreCase)
                || type.Equals(".zip", StringComparison.OrdinalIgnoreCase)
                || GetFileExtensionFromMimeType(type) == ".zip";
        }

        private static bool StartsWith(byte[] buffer, params byte[] signature)
        {
            return buffer.Length >= signature.Length && signature.Select((b, i) => buffer[i] == b).All(x => x);
        }
    }
}
