using System;
using System.IO;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Files the PRM keeps for all users of the machine, in the common application data folder.
    /// </summary>
    public static class CommonStorageLib
    {
        public static string Folder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PRM");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// Creates (or overwrites) the named file in the common folder and opens it for writing.
        /// </summary>
        public static Stream CreateFile(string fileName)
        {
            return File.Create(Path.Combine(Folder, fileName));
        }
    }
}
