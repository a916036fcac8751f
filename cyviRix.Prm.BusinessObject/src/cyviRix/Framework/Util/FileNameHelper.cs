/*
 * Names are built as the base, then optionally an underscore and a 32-digit hex Guid, then a dot
 * and the extension. Every extension passes through TrimDot first, so callers may give "pdf" or
 * ".pdf", and extension comparisons ignore case.
 */
using System;
using System.IO;
using System.Linq;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// File names built from document names: invalid characters replaced, extensions given with or
    /// without their dot.
    /// </summary>
    public static class FileNameHelper
    {
        /// <summary>
        /// Example: ("a/b", ".pdf", true) gives "a_b_" plus a new Guid without hyphens plus ".pdf".
        /// </summary>
        public static string CreateFileName(string name, string fileExtension, bool appendGuid)
        {
            string baseName = ReplaceInvalidCharactersInFileName(name, '_');
            if (appendGuid) baseName += "_" + Guid.NewGuid().ToString("N");
            return AddExtensionToFile(baseName, fileExtension);
        }

        public static string CreateFileNameWithGuid(string fileExtension, string prefix)
        {
            return AddExtensionToFile(prefix + Guid.NewGuid().ToString("N"), fileExtension);
        }

        public static string AddExtensionToFile(string fileName, string fileExtension)
        {
            string ext = TrimDot(fileExtension);
            // A null, blank or dot-only extension adds no dot, leaving the name unchanged.
            return string.IsNullOrEmpty(ext) ? fileName : fileName + "." + ext;
        }

        /// <summary>An empty name stays empty.</summary>
        public static string AppendExtensionIfMissing(string fileName, string fileExtension)
        {
            if (string.IsNullOrEmpty(fileName)) return fileName;
            // "report.PDF" with "pdf" stays as it is; "report" becomes "report.pdf".
            return DoExtensionsMatch(GetExtensionFromFileName(fileName), fileExtension) ? fileName : AddExtensionToFile(fileName, fileExtension);
        }

        /// <summary>The extension without its dot; "" when there is none.</summary>
        public static string GetExtensionFromFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return string.Empty;
            int dot = fileName.LastIndexOf('.');
            // A dot before the last slash or backslash belongs to a folder, so "v1.2\file" has no
            // extension.
            return dot < 0 || dot < fileName.LastIndexOfAny(new[] { '\\', '/' }) ? string.Empty : fileName.Substring(dot + 1);
        }

        public static bool DoExtensionsMatch(string left, string right)
        {
            return string.Equals(TrimDot(left), TrimDot(right), StringComparison.OrdinalIgnoreCase);
        }

        public static string GetPathFromFile(string filePath)
        {
            return Path.GetDirectoryName(filePath);
        }

        public static string ReplaceInvalidCharactersInFileName(string fileName, char replacement)
        {
            if (string.IsNullOrEmpty(fileName)) return fileName;
            // The separators and wildcard characters are added explicitly, so they are replaced
            // even where the platform's list lacks them.
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(fileName.Select(c => invalid.Contains(c) ? replacement : c).ToArray());
        }

        private static string TrimDot(string extension)
        {
            // Leading spaces and every leading dot are removed: " ..pdf" gives "pdf".
            return (extension ?? string.Empty).Trim().TrimStart('.');
        }
    }
}
