using System.Collections.Generic;
using cyviRix.FrameworkBO.Interfaces;
using Ionic.Zip;

namespace cyviRix.Framework.Util
{
    /// <summary>Writes files held in memory into one zip file on disk, encrypted (AES 256) when a password is given.</summary>
    public class CompressMemoryFileToDisk
    {
        /// <summary>The files, named uniquely (prefix + n for one without a name), zipped into zipFilePath; answers how many were written.</summary>
        public int CompressFilesOnDisk(string zipFilePath, string password, IList<ICompressableMemoryFile> filesToCompress, string prefix)
        {
            var names = new UniqueFileNameTracker(prefix);
            int counter = 1;
            using (ZipFile zip = new ZipFile())
            {
                if (!string.IsNullOrEmpty(password))
                {
                    zip.Password = password;
                    zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                }
                foreach (ICompressableMemoryFile file in filesToCompress)
                {
                    var unique = names.MakeFileNameUnique(file.FileName, file.FileExtension, counter);
                    counter = unique.Item2;
                    zip.AddEntry(unique.Item1, file.Bytes);
                }
                zip.Save(zipFilePath);
            }
            return filesToCompress.Count;
        }
    }
}
