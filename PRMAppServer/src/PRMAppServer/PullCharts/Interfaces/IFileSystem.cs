/*
 * Declares every file and directory operation the chart-output code needs as one interface, so
 * callers work through whatever implementation is supplied rather than touching the disk directly.
 */
using System.IO;

namespace PRMAppServer.PullCharts.Interfaces
{
    /// <summary>
    /// Interface for file system operations to improve testability.
    /// </summary>
    public interface IFileSystem
    {
        void CreateDirectory(string path);
        void WriteAllText(string path, string content);
        void AppendAllText(string path, string content);
        bool DirectoryExists(string path);
        bool FileExists(string path);
        void DeleteFile(string path);
        void DeleteDirectory(string path);
        void MoveDirectory(string sourcePath, string destinationPath);
        void MoveFile(string sourcePath, string destinationPath);
        void SetFileCreationTime(string path, System.DateTime creationTime);
        /// <summary>
        /// Returns an open stream that the caller owns and has to dispose; the file-mode choice
        /// belongs to the implementation.
        /// </summary>
        System.IO.Stream CreateFileStream(string path);
        string[] GetFiles(string path);
        string[] GetDirectories(string path);
    }
}
