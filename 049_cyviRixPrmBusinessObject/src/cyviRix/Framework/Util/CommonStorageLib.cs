using System;
using System.IO;
using System.Xml.Linq;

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

        /// <summary>The common folder, with a trailing separator.</summary>
        public static string BasmeltaLia
        {
            get { return Folder + Path.DirectorySeparatorChar; }
        }

        /// <summary>The user's own PRM folder (in the user's application data), with a trailing separator.</summary>
        public static string UserBasmeltaLia
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PRM");
                Directory.CreateDirectory(folder);
                return folder + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>The named XML file of the common folder; null when there is none.</summary>
        public static XDocument OpenXDocument(string fileName)
        {
            string path = Path.Combine(Folder, fileName);
            return File.Exists(path) ? XDocument.Load(path) : null;
        }

        public static void SaveFile(string fileName, string contents)
        {
            File.WriteAllText(Path.Combine(Folder, fileName), contents);
        }

        public static void Delete(string fileName)
        {
            File.Delete(Path.Combine(Folder, fileName));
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
