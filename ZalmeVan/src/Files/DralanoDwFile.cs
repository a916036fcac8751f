/*
 * Keeps text files in the fixed folder C:\DralanoDWFiles and a Processed subfolder beneath it.
 * Writing a file first moves any file with the same name into Processed under a local timestamp
 * prefix. RestoreProcessedFiles strips that prefix to move files back. Every operation first
 * checks that the base folder exists and silently does nothing when it does not; that check also
 * creates Processed as a side effect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalmeVan.Files
{
    public class DralanoDwFile
    {
        public DralanoDwFile(string fileName, string content)
        {
            FileName = fileName;
            Content = content;
        }

        public string FileName { get; }
        public string Content { get; }

        public const string DralanoDwFileDirectory = @"C:\DralanoDWFiles";
        public static List<DralanoDwFile> FetchDralanoDWFiles()
        {
            return FetchDralanoDWFiles(DralanoDwFileDirectory);
        }

        public static List<DralanoDwFile> FetchProcessedDralanoDWFiles()
        {
            return FetchDralanoDWFiles(DralanoDwFileDirectory + @"\Processed");
        }

        private static List<DralanoDwFile> FetchDralanoDWFiles(string directory)
        {
            List<DralanoDwFile> listDralanoDWFiles = new List<DralanoDwFile>();
            // This checks the base folder rather than the requested one; because the check creates
            // Processed, that folder exists by the time it is enumerated.
            if (!DirectoryExists())
                return listDralanoDWFiles;

            var files = Directory.EnumerateFiles(directory);

            // Only top-level files are read, each in full as UTF-8, and all contents are loaded
            // into memory before the method returns.
            listDralanoDWFiles.AddRange(
                files
                .Select(filePath => new { filePath, fileName = Path.GetFileName(filePath) })
                .Select(t => new { t.fileName, content = File.ReadAllText(t.filePath, Encoding.UTF8) })
                .Select(t => new DralanoDwFile(t.fileName, t.content))
            );

            return listDralanoDWFiles;
        }

        public static void WriteDralanoDWFiles(DralanoDwFile dralanoDwFile, Guid collectorUidForPrefix)
        {
            if (!DirectoryExists())
                return;

            // A non-empty collector Guid becomes a prefix, giving a name like "{guid}_report.txt";
            // Guid.Empty keeps the name unchanged.
            var prefixOverride = (collectorUidForPrefix == Guid.Empty )? dralanoDwFile.FileName : collectorUidForPrefix.ToString()+"_" + dralanoDwFile.FileName;
            // An existing file with the target name is archived to Processed before it is
            // overwritten, so its earlier content is kept.
            if (File.Exists(DralanoDwFileDirectory + @"\" + prefixOverride))
                MarkFileAsProcessed(prefixOverride);

            File.WriteAllText(DralanoDwFileDirectory + @"\" + prefixOverride, dralanoDwFile.Content);
        }
        public static void MarkFileAsProcessed(string fileName)
        {
            if (!DirectoryExists())
            {
                return;
            }

            var filePath = DralanoDwFileDirectory + @"\" + fileName;
            if (!File.Exists(filePath))
            {
                return;
            }

            var processedFileTag = GenerateProcessedFileTag();
            // The 15-character yyyyMMdd_HHmmss tag plus an underscore goes in front of the name.
            // Archiving the same name twice within one second gives the same destination, and
            // File.Move throws when that destination exists.
            var movedFilePath = $@"{DralanoDwFileDirectory}\Processed\{processedFileTag}_{fileName}";

            File.Move(filePath, movedFilePath);
        }

        private static bool DirectoryExists()
        {
            var directoryExists = Directory.Exists(DralanoDwFileDirectory);

            if (directoryExists && !Directory.Exists(DralanoDwFileDirectory + @"\Processed"))
                Directory.CreateDirectory(DralanoDwFileDirectory + @"\Processed");

            return directoryExists;
        }

        public static void RestoreProcessedFiles()
        {
            if (!DirectoryExists())
                return;

            var processedDralanoDWFiles = FetchProcessedDralanoDWFiles();

            foreach (var processedDralanoDWFile in processedDralanoDWFiles)
            {
                // Every file in Processed is assumed to carry the 16-character tag prefix; a
                // shorter name makes Substring throw, and a restored name already present in the
                // base folder makes File.Move throw.
                var filePath = $@"{DralanoDwFileDirectory}\Processed\{processedDralanoDWFile.FileName}";

                // 15 characters yyyyMMdd_HHmmss are prefixed onto the file name for sorting and uniqueness in the processed file list
                // add 1 more for the underscore separator
                File.Move(filePath, DralanoDwFileDirectory + @"\" + processedDralanoDWFile.FileName.Substring(15 + 1));
            }
        }

        private static string GenerateProcessedFileTag()
        {
            // Uses local time, and the tag gives files their sort order within Processed.
            return DateTime.Now.ToString("yyyyMMdd_HHmmss");
        }
    }
}
