using System;
using System.IO;
using PRMAppServer.PullCharts.Interfaces;

namespace PRMAppServer.PullCharts.Infrastructure
{
    /// <summary>
    /// Production implementation of IFileSystem that directly calls System.IO methods
    /// </summary>
    public class FileSystem : IFileSystem
    {
        /// <summary>
        /// Creates a directory at the specified path
        /// </summary>
        public void CreateDirectory(string path)
        {
            // This also creates missing parent folders and does nothing if the directory exists.
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Writes text to a file, creating it if it doesn't exist
        /// </summary>
        public void WriteAllText(string path, string content)
        {
            // An existing file is overwritten.
            File.WriteAllText(path, content);
        }

        /// <summary>
        /// Appends text to a file, creating it if it doesn't exist
        /// </summary>
        public void AppendAllText(string path, string content)
        {
            File.AppendAllText(path, content);
        }

        /// <summary>
        /// Checks if a directory exists
        /// </summary>
        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Checks if a file exists
        /// </summary>
        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Deletes a file
        /// </summary>
        public void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// Deletes a directory and all its contents
        /// </summary>
        public void DeleteDirectory(string path)
        {
            // The delete is recursive, so contents go with the directory.
            Directory.Delete(path, true);
        }

        /// <summary>
        /// Moves a directory including all its contents
        /// </summary>
        public void MoveDirectory(string sourcePath, string destinationPath)
        {
            // This throws if the destination already exists, so callers remove it first.
            Directory.Move(sourcePath, destinationPath);
        }

        /// <summary>
        /// Sets the creation time of a file
        /// </summary>
        public void SetFileCreationTime(string path, DateTime creationTime)
        {
            File.SetCreationTime(path, creationTime);
        }

        /// <summary>
        /// Moves a file from one location to another
        /// </summary>
        public void MoveFile(string sourcePath, string destinationPath)
        {
            // This throws if the destination file already exists.
            File.Move(sourcePath, destinationPath);
        }

        /// <summary>
        /// Creates a file stream for writing binary data
        /// </summary>
        public Stream CreateFileStream(string path)
        {
            // FileMode.Create truncates an existing file. The caller owns and disposes the
            // returned stream.
            return new FileStream(path, FileMode.Create, FileAccess.Write);
        }

        /// <summary>
        /// Gets all files in a directory
        /// </summary>
        public string[] GetFiles(string path)
        {
            // Only the top level is listed. Recursion is up to the caller.
            return Directory.GetFiles(path);
        }

        /// <summary>
        /// Gets all subdirectories in a directory
        /// </summary>
        public string[] GetDirectories(string path)
        {
            return Directory.GetDirectories(path);
        }
    }
}
