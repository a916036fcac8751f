using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Prints a document the client holds in memory: the content is written to a file under the temp folder (named after
    /// the document) and handed to the system's print spooler (CUPS "lp"), as the Windows shell's print-to verb did.
    /// </summary>
    public class ShellPrintWithTempFile
    {
        public class ShellPrintContext
        {
            /// <summary>The kinds of documents the client prints this way.</summary>
            public enum StandardDocuments
            {
                Statement = 1
            }

            public ShellPrintContext(StandardDocuments documentKind) : this((int)documentKind)
            {
            }

            public ShellPrintContext(int documentKind)
            {
                DocumentKind = documentKind;
            }

            public int DocumentKind { get; }
            public byte[] Content { get; set; }
            /// <summary>What the document is, for messages ("statement").</summary>
            public string DocumentType { get; set; }
            public string Name { get; set; }
            public string FileExtension { get; set; }
            public PrinterSettings PrinterSettings { get; set; }
            /// <summary>The folder under the temp folder the file is written to.</summary>
            public string TempPathSuffix { get; set; }
        }

        /// <summary>Prints the document; a failure is thrown with the spooler's reason.</summary>
        public void Print(ShellPrintContext context)
        {
            string folder = Path.Combine(Path.GetTempPath(), (context.TempPathSuffix ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar).Trim(Path.DirectorySeparatorChar));
            Directory.CreateDirectory(folder);
            string name = string.Join("_", (context.Name ?? context.DocumentType ?? "document").Split(Path.GetInvalidFileNameChars()));
            string file = Path.Combine(folder, name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + "." + context.FileExtension);
            File.WriteAllBytes(file, context.Content);
            try
            {
                string arguments = "-t \"" + name.Replace("\"", "'") + "\"";
                if (context.PrinterSettings != null && !string.IsNullOrEmpty(context.PrinterSettings.PrinterName))
                    arguments += " -d \"" + context.PrinterSettings.PrinterName.Replace("\"", "'") + "\"";
                var start = new ProcessStartInfo("lp", arguments + " \"" + file + "\"") { UseShellExecute = false, RedirectStandardError = true, CreateNoWindow = true };
                using (var process = Process.Start(start))
                {
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        throw new InvalidOperationException("The " + context.DocumentType + " " + context.Name + " was not printed: " + error.Trim());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    /// <summary>Writes a file into a folder without overwriting one that is there.</summary>
    public class ExportFileWithUniqueName
    {
        /// <summary>Writes the content as folder/name.extension, or name(1).extension, name(2)... when that exists; the path written.</summary>
        public string SaveFileContent(byte[] content, string folder, string fileNameWithoutExtension, string extension)
        {
            string ext = string.IsNullOrEmpty(extension) ? string.Empty : "." + extension.TrimStart('.');
            string path = Path.Combine(folder, fileNameWithoutExtension + ext);
            for (int i = 1; File.Exists(path); i++)
                path = Path.Combine(folder, fileNameWithoutExtension + "(" + i + ")" + ext);
            File.WriteAllBytes(path, content);
            return path;
        }
    }
}
