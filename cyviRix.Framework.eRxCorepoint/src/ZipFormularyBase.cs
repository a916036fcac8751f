/*
 * Shared file helpers for formulary archive handling; subclasses supply only Zip and Unzip.
 * Exports are recognised by .fmt and .dat files, which the helpers detect, read as Base64, write
 * back from Base64 and delete in batches. Deletion is layered: the FileInfo list and string list
 * overloads both end in the single-file overload, which skips missing files and logs failures
 * instead of throwing. Archive size limits come from a processor XML element, with a built-in
 * default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

using cyviRix.Prm.BusinessObject;

using log4net;
using Neo.Core;
using SevenZip;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using ApplicationServer.Interfaces;
using System.Xml.XPath;
using System.Xml.Linq;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.eRxCorepoint
{
    public abstract class ZipFormularyBase : IZipFormulary
    {
        protected const string _formatFile_Extension = ".fmt";
        protected const string _dataFile_Extension = ".dat";
        protected const int _MaxDataLenghtToRead = 4096;

        /// <summary>
        /// This is the fallback size used when the configuration has no matching MaxSize entry
        /// (5242880 = 5 × 1024 × 1024).
        /// </summary>
        protected const int _compressedFileSize_Default = 5242880;

        protected const string _compressedFileName_Extension = ".zip";
        protected const string _compressedFileName_Extension7z = ".7z";

        protected const string _MaxCompressedFileSizeElementTag = "MaxCompressedFileSize";
        protected const string _MaxSizeElementTag = "MaxSize";
        protected const string _sequenceAttributeTag = "Sequence";
        protected const string _valueAttributeTag = "value";

        public ZipFormularyBase() :
            base()
        {
        }

        public abstract void Zip(IDBContext dbContext, string CompressFileName, string exportPath, int CompressVolumeSize, out List<FileInfo> CompressFiles, ILog logger);

        public abstract void Unzip(IDBContext dbContext, string CompressedFileName, string ImportPath, out List<FileInfo> UncompressFiles, ILog logger);

        public bool HasFormularyFileExportExtension(string directoryName)
        {
            // The search is recursive, so a .fmt or .dat file in any subfolder counts. The
            // directory must exist, otherwise GetFiles throws.
            return Directory.GetFiles(directoryName, "*", SearchOption.AllDirectories).
                Where(s =>
                {
                    string extension = Path.GetExtension(s);

                    // This uses an ordinal, case-sensitive comparison, so ".FMT" does not match.
                    if (extension.Equals(_formatFile_Extension) || extension.Equals(_dataFile_Extension))
                        return true;
                    else
                        return false;
                }).
                Any();
        }

        public string LoadDataFile(string fileName, ILog logger)
        {
            byte[] buffer = null;

            try
            {
                // The file is copied in 4096-byte chunks into memory and returned whole as Base64,
                // so the entire file is held in memory at once.
                using (BinaryReader bReader = new BinaryReader(File.OpenRead(fileName)))
                {
                    buffer = new byte[_MaxDataLenghtToRead];
                    using (MemoryStream msDestFile = new MemoryStream())
                    {
                        int bytesRead;
                        while ((bytesRead = bReader.Read(buffer, 0, _MaxDataLenghtToRead)) > 0)
                            msDestFile.Write(buffer, 0, bytesRead);
                        msDestFile.Seek(0, SeekOrigin.Begin);
                        return Convert.ToBase64String(msDestFile.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read failure is logged and swallowed, and the caller gets an empty string
                // instead of an exception.
                Logging.LogException(logger
                    , string.Format("Error occurs in {0}, load file={1}", "LoadDataFile", fileName)
                    , ex);
            }
            finally
            {
                buffer = null;
            }
            return string.Empty;
        }

        public void SaveFile(string exportPath, string compressedFileName, string compressData, ILog logger)
        {
            // If the name or the data is null or empty, nothing is written and no error is raised.
            if (!string.IsNullOrEmpty(compressedFileName) &&
                !string.IsNullOrEmpty(compressData))
            {
                byte[] dataBytes = null;

                try
                {
                    dataBytes = Convert.FromBase64String(compressData);
                }
                catch (Exception ex)
                {
                    // Only a Base64 format failure carrying exactly this message falls back to
                    // writing the text as raw UTF-8 bytes; any other exception is rethrown.
                    if (ex.ToString().Contains("The input is not a valid Base-64 string as it contains a non-base 64 character, more than two padding characters, or an illegal character among the padding characters."))
                    {
                        dataBytes = Encoding.UTF8.GetBytes(compressData);
                    }
                    else
                    {
                        throw;
                    }
                }

                // Only the file-name part of compressedFileName is kept, so any directory it
                // contains is replaced by exportPath, which is created if absent.
                File.WriteAllBytes(Path.Combine(GetExportDirectoryName(exportPath, logger),
                    Path.GetFileName(compressedFileName)),
                    dataBytes);
            }
        }

        /// <summary>
        /// The logger is not used; the method only makes sure the directory exists and returns the
        /// path unchanged.
        /// </summary>
        public string GetExportDirectoryName(string exportPath, ILog logger)
        {
            if (!Directory.Exists(exportPath))
                Directory.CreateDirectory(exportPath);

            return exportPath;
        }

        public string GetExecutingAssemblyLocation()
        {
            FileInfo file = null;
            string ret = string.Empty;
            try
            {
                // Returns the folder holding the running assembly, or an empty string if no
                // directory name is available.
                file = new FileInfo(Assembly.GetExecutingAssembly().Location);
                if (file != null)
                    ret = file.DirectoryName;
            }
            finally
            {
                file = null;
            }
            return ret;
        }

        public string AddPathSeparator(string directoryName)
        {
            string extension = string.Empty;
            extension += Path.DirectorySeparatorChar.ToString();
            // A separator is appended only when one is missing, so on Windows "C:\data" becomes
            // "C:\data\" and "C:\data\" stays as it is.
            if (!directoryName.EndsWith(extension))
                directoryName += extension;

            return directoryName;
        }

        public void DeleteFile(List<FileInfo> files, ILog logger)
        {
            if (files != null && files.Count() > 0)
            {
                // This reduces FileInfo objects to full paths and uses the string-list overload,
                // so each file is deleted on its own and its errors are logged.
                List<string> existingFiles = files.Select(s => s.FullName).ToList();
                DeleteFile(existingFiles, logger);
            }
        }

        public void DeleteFile(string file, ILog logger)
        {
            // Empty names and files that no longer exist are skipped quietly, which makes repeated
            // deletes harmless.
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    Logging.LogException(logger
                        , string.Format("Error occurs in {0}, delete file={1}", "DeleteFile", file)
                        , ex);
                }
            }
        }

        public void DeleteFile(List<string> files, ILog logger)
        {
            if (files != null && files.Count() > 0)
            {
                // Each path is deleted independently; a failed delete is logged by the single-file
                // overload and does not stop the loop.
                for (int i = 0; i < files.Count(); i++)
                    DeleteFile(files.ElementAt(i), logger);
            }
        }

        public void DeleteFile(string directoryName, string searchPattern, ILog logger)
        {
            List<string> files = null;
            try
            {
                // A wildcard is required, so a plain file name never reaches this path.
                if (!string.IsNullOrEmpty(directoryName) &&
                    Directory.Exists(directoryName) &&
                    !string.IsNullOrEmpty(searchPattern) &&
                    searchPattern.Contains("*"))
                {
                    DirectoryInfo di = new DirectoryInfo(directoryName);
                    // GetFiles with only a pattern searches the top folder alone; matching files
                    // in subfolders are left in place.
                    files = di.GetFiles(searchPattern).Select(s => s.FullName).ToList();
                    DeleteFile(files, logger);
                }
            }
            finally
            {
                files = null;
            }
        }

        public void Deletedirectory(string directoryName, string searchPattern, ILog logger)
        {
            if (!string.IsNullOrEmpty(directoryName) &&
                Directory.Exists(directoryName) &&
                !string.IsNullOrEmpty(searchPattern) &&
                searchPattern.Contains("*"))
            {
                // Only direct subfolders are matched, but each match is deleted recursively with
                // all its contents. Exceptions here are not caught.
                List<string> directories = Directory.GetDirectories(directoryName, searchPattern, SearchOption.TopDirectoryOnly).ToList();
                foreach (string directory in directories)
                    Directory.Delete(directory, true);
            }
        }

        public static int GetCompressedFileSize(int sequence, XElement _ProcessorElement)
        {
            // For sequence 2 the query is MaxCompressedFileSize/MaxSize[@Sequence="2"], read
            // relative to the processor element.
            Int32 compressedFileSize = _compressedFileSize_Default;

            // if specified, read the max export file size to compress
            string xpath = string.Format("{0}/{1}[@{2}=\"{3}\"]",
                _MaxCompressedFileSizeElementTag,
                _MaxSizeElementTag,
                _sequenceAttributeTag,
                sequence);
            XElement maxFileSizeElement = _ProcessorElement.XPathSelectElement(xpath);
            // When no element matches, the default is returned; when one matches, its value
            // attribute is read with the same default as fallback.
            if (maxFileSizeElement != null)
                compressedFileSize = maxFileSizeElement.GetAttributeValue(_valueAttributeTag, _compressedFileSize_Default);

            return compressedFileSize;
        }
    }
}
