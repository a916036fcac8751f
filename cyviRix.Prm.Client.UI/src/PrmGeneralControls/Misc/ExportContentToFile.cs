/*
 * Static helpers that let the user pick a folder and write a byte array to a file inside it.
 * ExportToFile and FileExists both build the path through CreateFullPath, which creates the folder
 * when it is missing, so even a FileExists check leaves the folder on disk.
 */
using System.IO;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public static class ExportContentToFile
    {
        #region public methods
        public static string PromptForFolder(string description)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = description;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    return fbd.SelectedPath;
                }
            }
            // Cancelling or closing the dialog returns an empty string.
            return string.Empty;
        }

        public static void ExportToFile(byte[] content, string exportToPath, string fileName)
        {
            string fileNameWithPath = CreateFullPath(fileName, exportToPath);
            WriteContentToFile(content, fileNameWithPath);
        }

        public static bool FileExists(string exportToPath, string fileName)
        {
            string fileNameWithPath = CreateFullPath(fileName, exportToPath);

            bool fileExist = File.Exists(fileNameWithPath);

            return fileExist;
        }
        #endregion

        #region private methods
        private static string CreateFullPath(string fileName, string exportToPath)
        {
            Directory.CreateDirectory(exportToPath);
            // Joins with one backslash without checking for a trailing one, so "C:\out" and
            // "a.txt" give "C:\out\a.txt".
            string fileNameWithPath = exportToPath + "\\" + fileName;

            return fileNameWithPath;
        }

        private static void WriteContentToFile(byte[] content, string fileNameWithPath)
        {
            // FileMode.Create overwrites an existing file with the same name; FileExists lets a
            // caller check for one first.
            using (FileStream fileStream = new FileStream(fileNameWithPath, FileMode.Create))
            {
                fileStream.Write(content, 0, content.Length);
                fileStream.Close();
            }
        }
        #endregion
    }
}
