using Neo.Core;
using PRMAppServer.PullCharts.Models;
using System.IO;

namespace PRMAppServer.PullCharts.Interfaces
{
    /// <summary>
    /// Interface for directory management operations.
    /// </summary>
    public interface IDirectoryManager
    {
        /// <summary>
        /// Creates a temporary directory for document processing.
        /// </summary>
        /// <param name="basePath">Base path for temp directory.</param>
        /// <param name="identifier">Unique identifier for the directory.</param>
        /// <returns>Path to the created temp directory.</returns>
        string CreateTempOutputDirectory(string basePath, string identifier);

        /// <summary>
        /// Creates a directory path based on last name initial.
        /// </summary>
        /// <param name="basePath">Base path.</param>
        /// <param name="lastNameInitial">Last name initial letter.</param>
        /// <returns>Directory path for the last name.</returns>
        string CreateTempLastNameDirectory(string basePath, string lastNameInitial);

        /// <summary>
        /// Creates a final directory for a patient's charts.
        /// </summary>
        /// <param name="basePath">Base path.</param>
        /// <param name="name">Directory name.</param>
        /// <returns>Path to the created directory.</returns>
        string CreateFinalDirectory(string basePath, string name);

        /// <summary>
        /// Safely deletes a temporary directory and its contents.
        /// </summary>
        /// <param name="tempDirPath">Path to temp directory.</param>
        void DeleteTempDirectory(string tempDirPath);

        /// <summary>
        /// Sanitizes a string for safe use in file/directory names.
        /// </summary>
        /// <param name="fileName">Original file name.</param>
        /// <returns>Sanitized file name.</returns>
        string SanitizeFileName(string fileName);

        /// <summary>
        /// Outputs chart and attachments to a ZIP archive.
        /// </summary>
        /// <param name="context">Database context for Neo operations.</param>
        /// <param name="document">Document data from Neo.</param>
        /// <param name="zipArchive">Target ZIP archive.</param>
        /// <param name="sanitizedFileName">Sanitized base filename.</param>
        void OutputAttachmentsToZipSafe(ObjectContext context, cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData document, System.IO.Compression.ZipArchive zipArchive, string sanitizedFileName);

        /// <summary>
        /// Outputs chart and attachments to a final directory.
        /// </summary>
        /// <param name="context">Database context for Neo operations.</param>
        /// <param name="document">Document data from Neo.</param>
        /// <param name="finalFolderPath">Target folder path.</param>
        /// <param name="sanitizedFileName">Sanitized base filename.</param>
        void OutputAttachmentsForPdf(ObjectContext context, cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData document, string finalFolderPath, string sanitizedFileName);
    }
}
