using PRMAppServer.PullCharts.Interfaces;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using cyviRix.PrmAppServer;
using Neo.Core;
using cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos;
using cyviRix.Prm.BusinessObject;
using log4net;
using System.Collections.Generic;

namespace PRMAppServer.PullCharts.Infrastructure
{
    /// <summary>
    /// Implementation of the IDirectoryManager interface for managing directories and files
    /// </summary>
    public class DirectoryManager : IDirectoryManager
    {
        /// <summary>
        /// Most file work goes through this abstraction. Setting creation times in
        /// OutputAttachmentsForPdf calls System.IO directly instead.
        /// </summary>
        private readonly IFileSystem _fileSystem;
        private readonly ILog _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryManager"/> class
        /// </summary>
        /// <param name="fileSystem">The file system implementation</param>
        /// <param name="logger">The logger</param>
        public DirectoryManager(IFileSystem fileSystem, ILog logger)
        {
            _fileSystem = fileSystem;
            _logger = logger;
        }

        /// <summary>
        /// Creates a temporary output directory with a unique identifier
        /// </summary>
        /// <param name="basePath">The base path</param>
        /// <param name="identifier">A unique identifier for the directory (e.g., patientId)</param>
        /// <returns>The path to the created directory</returns>
        public string CreateTempOutputDirectory(string basePath, string identifier)
        {
            // The suffix is the first 8 of the GUID's 32 hex digits, so repeated calls with the
            // same identifier get separate folders, for example temp_123_3f2a9c1d.
            string tempDirPath = Path.Combine(basePath, $"temp_{identifier}_{Guid.NewGuid().ToString("N").Substring(0, 8)}");
            _fileSystem.CreateDirectory(tempDirPath);
            return tempDirPath;
        }

        /// <summary>
        /// Creates a temporary directory for a specific last name initial
        /// </summary>
        /// <param name="basePath">The base path</param>
        /// <param name="lastNameInitial">The first letter of the last name</param>
        /// <returns>The path to the created directory</returns>
        public string CreateTempLastNameDirectory(string basePath, string lastNameInitial)
        {
            // Sanitize the initial to ensure it's a valid directory name
            string sanitizedInitial = SanitizeFileName(lastNameInitial);

            // Create the temp directory path
            string tempDirPath = Path.Combine(basePath, $"temp_{sanitizedInitial}");
            
            // Create the directory if it doesn't exist
            if (!_fileSystem.DirectoryExists(tempDirPath))
            {
                // There is no random suffix here. Every call with the same initial reuses one
                // folder and keeps whatever it already holds.
                _fileSystem.CreateDirectory(tempDirPath);
            }
            
            return tempDirPath;
        }

        /// <summary>
        /// Creates a final directory with the given name
        /// </summary>
        /// <param name="basePath">The base path</param>
        /// <param name="name">The directory name</param>
        /// <returns>The path to the created directory</returns>
        public string CreateFinalDirectory(string basePath, string name)
        {
            // Sanitize the name to ensure it's a valid directory name
            string sanitizedName = SanitizeFileName(name);

            // Create the directory path
            string dirPath = Path.Combine(basePath, sanitizedName);
            
            // Create the directory if it doesn't exist
            if (!_fileSystem.DirectoryExists(dirPath))
            {
                // An existing folder is reused as is and nothing in it is cleared. An empty name
                // becomes "unknown" through SanitizeFileName.
                _fileSystem.CreateDirectory(dirPath);
            }
            
            return dirPath;
        }

        /// <summary>
        /// Deletes a temporary directory and all its contents
        /// </summary>
        /// <param name="tempDirPath">The path to the temp directory</param>
        public void DeleteTempDirectory(string tempDirPath)
        {
            // Failures are logged and swallowed, so callers never see an exception from cleanup,
            // and a partly deleted folder can remain.
            try
            {
                // A missing directory returns at once, so repeat calls do nothing.
                if (!_fileSystem.DirectoryExists(tempDirPath))
                {
                    return;
                }

                // Recursively delete directory contents
                DeleteDirectoryContents(tempDirPath);

                // Delete the directory itself
                _fileSystem.DeleteDirectory(tempDirPath);
            }
            catch (Exception ex)
            {
                _logger.Error($"Error deleting temporary directory {tempDirPath}: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Recursively deletes all contents of a directory
        /// </summary>
        /// <param name="dirPath">The directory path</param>
        private void DeleteDirectoryContents(string dirPath)
        {
            // Delete all files in the directory
            foreach (var file in _fileSystem.GetFiles(dirPath))
            {
                _fileSystem.DeleteFile(file);
            }

            // Recursively delete all subdirectories
            foreach (var subDir in _fileSystem.GetDirectories(dirPath))
            {
                // Depth first: each subfolder is emptied before it is removed.
                DeleteDirectoryContents(subDir);
                _fileSystem.DeleteDirectory(subDir);
            }
        }

        /// <summary>
        /// Sanitizes a file name to ensure it's valid across platforms
        /// </summary>
        /// <param name="fileName">The file name to sanitize</param>
        /// <returns>A sanitized file name</returns>
        public string SanitizeFileName(string fileName)
        {
            // Null or empty input yields "unknown". A name made only of invalid characters yields
            // an empty string instead.
            if (string.IsNullOrEmpty(fileName))
                return "unknown";

            // Characters not allowed in file names across platforms
            char[] invalidChars = Path.GetInvalidFileNameChars();

            // Replace invalid characters with nothing
            return new string(fileName.Where(c => !invalidChars.Contains(c)).ToArray());
        }

        /// <summary>
        /// Outputs attachments from a ReturnData object to a directory for PDF processing
        /// </summary>
        /// <param name="context">The ObjectContext</param>
        /// <param name="document">The ReturnData object</param>
        /// <param name="finalFolderPath">The path where the PDF will be created</param>
        /// <param name="sanitizedFileName">The sanitized filename for the PDF</param>
        public void OutputAttachmentsForPdf(ObjectContext context, ReturnData document, string finalFolderPath, string sanitizedFileName)
        {
            // Create a unique folder name to prevent conflicts with concurrent exports
            string uniqueId = Guid.NewGuid().ToString("N").Substring(0, 3);
            // Attachments are written into an incomplete_ folder and renamed to <name>_Attachments
            // only after the whole loop finishes. A folder with the final name therefore never
            // holds a partial set. The 3 hex digit suffix allows 4096 values.
            string baseAttachmentFolderName = $"{sanitizedFileName}_Attachments";

            // Create a temporary folder with "incomplete" prefix to indicate it's in progress
            string tempAttachmentFolderName = $"incomplete_{baseAttachmentFolderName}_{uniqueId}";
            string tempAttachmentFolderPath = Path.Combine(finalFolderPath, tempAttachmentFolderName);

            // The final folder name after all attachments have been processed
            string finalAttachmentFolderPath = Path.Combine(finalFolderPath, baseAttachmentFolderName);

            // The folder already exists only if an earlier run got the same 3 digit suffix and was
            // not cleaned up.
            if (!_fileSystem.DirectoryExists(tempAttachmentFolderPath))
            {
                _fileSystem.CreateDirectory(tempAttachmentFolderPath);
            }

            // Names are compared ignoring case, as Windows paths are, so "Scan.pdf" and "scan.PDF"
            // count as a collision.
            HashSet<string> processedFileNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            try
            {
                foreach (var file in document.Files)
                {
                    // Get attachment from database
                    RawAttachment attachment = context.GetObjectFromTable<RawAttachment>(file.AttachmentUid, ObjectContext.LoadRules.Preferred);

                    // An attachment that cannot be loaded or has no content is skipped without
                    // logging, and the folder is still finalised.
                    if (attachment?.AttachmentContent != null)
                    {
                        string attachmentFileName = SanitizeFileName(file.FileName);
                        string filePath = Path.Combine(tempAttachmentFolderPath, attachmentFileName);

                        // Handle filename collisions
                        if (processedFileNames.Contains(attachmentFileName) || _fileSystem.FileExists(filePath))
                        {
                            // Rename file by appending the attachment ID
                            attachmentFileName = $"{Path.GetFileNameWithoutExtension(attachmentFileName)}_{file.AttachmentUid}{Path.GetExtension(attachmentFileName)}";
                            // The name is sanitized again because the uid is now part of it.
                            // Example: report.pdf with AttachmentUid 42 becomes report_42.pdf.
                            attachmentFileName = SanitizeFileName(attachmentFileName);
                            filePath = Path.Combine(tempAttachmentFolderPath, attachmentFileName);
                        }

                        processedFileNames.Add(attachmentFileName);

                        // Write attachment to file
                        using (Stream fileStream = _fileSystem.CreateFileStream(filePath))
                        {
                            // CreateFileStream uses FileMode.Create, so a file already at this
                            // path is overwritten.
                            fileStream.Write(attachment.AttachmentContent, 0, attachment.AttachmentContent.Length);
                        }

                        // Set file creation date
                        if (file.FileDateTime.HasValue)
                        {
                            // A failure to set the timestamp only logs a warning. The written file
                            // stays.
                            try
                            {
                                File.SetCreationTime(filePath, file.FileDateTime.Value);
                            }
                            catch (Exception ex)
                            {
                                _logger.Warn($"Could not set creation time on {filePath}: {ex.Message}");
                            }
                        }
                    }
                }

                // After successfully processing all attachments, rename the folder to remove the 'incomplete' prefix
                if (_fileSystem.DirectoryExists(finalAttachmentFolderPath))
                {
                    // If a previous folder with the same name exists, remove it
                    _fileSystem.DeleteDirectory(finalAttachmentFolderPath);
                }

                // Rename the temp folder to the final name
                _fileSystem.MoveDirectory(tempAttachmentFolderPath, finalAttachmentFolderPath);
            }
            catch (Exception ex)
            {
                // Any failure, including in the final delete or rename, removes the incomplete
                // folder and rethrows. An incomplete_ folder is left only if that cleanup also
                // fails.
                _logger.Error($"Error processing attachments: {ex.Message}", ex);

                // Clean up the temporary folder if an error occurs
                try
                {
                    if (_fileSystem.DirectoryExists(tempAttachmentFolderPath))
                    {
                        _fileSystem.DeleteDirectory(tempAttachmentFolderPath);
                    }
                }
                catch (Exception cleanupEx)
                {
                    _logger.Warn($"Failed to clean up temporary attachment folder: {cleanupEx.Message}");
                }

                // Re-throw to allow the caller to handle the error
                throw;
            }
        }      

        /// <summary>
        /// Outputs attachments from a ReturnData object to a zip archive
        /// </summary>
        /// <param name="context">The ObjectContext</param>
        /// <param name="document">The ReturnData object</param>
        /// <param name="zipArchive">The ZipArchive to add attachments to</param>
        /// <param name="sanitizedFileName">The sanitized filename base</param>
        public void OutputAttachmentsToZipSafe(ObjectContext context, ReturnData document, ZipArchive zipArchive, string sanitizedFileName)
        {
            // With no files, the archive gets no Attachments entries at all.
            if (document.Files == null || document.Files.Count == 0)
                return;

            // This set holds full entry names, compared ignoring case, so it catches duplicates
            // within this archive only.
            HashSet<string> processedFileNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // Add attachment files to the Attachments folder within the zip
            foreach (var file in document.Files)
            {
                // Get attachment from database
                RawAttachment attachment = context.GetObjectFromTable<RawAttachment>(file.AttachmentUid, ObjectContext.LoadRules.Preferred);

                if (attachment?.AttachmentContent != null)
                {
                    string sanitizedAttachmentFileName = SanitizeFileName(file.FileName);
                    string attachmentEntryName = Path.Combine("Attachments", sanitizedAttachmentFileName);

                    // Handle filename collisions
                    if (processedFileNames.Contains(attachmentEntryName))
                    {
                        // A duplicate gets its AttachmentUid before the extension. A second
                        // lab.pdf with uid 7 becomes lab_7.pdf under Attachments.
                        sanitizedAttachmentFileName = $"{Path.GetFileNameWithoutExtension(sanitizedAttachmentFileName)}_{file.AttachmentUid}{Path.GetExtension(sanitizedAttachmentFileName)}";
                        attachmentEntryName = Path.Combine("Attachments", sanitizedAttachmentFileName);
                    }

                    processedFileNames.Add(attachmentEntryName);

                    // Add file to zip
                    var zipEntry = zipArchive.CreateEntry(attachmentEntryName);
                    // Dispose the entry stream before the next CreateEntry, because an archive in
                    // create mode lets only one entry be open at a time.
                    using (var entryStream = zipEntry.Open())
                    {
                        entryStream.Write(attachment.AttachmentContent, 0, attachment.AttachmentContent.Length);
                    }
                }
            }
        }
    }
}
