using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Prm.Client.UtilityLibrary;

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

        /// <summary>The named XML file of the common folder; an empty document when there is none.</summary>
        public static XmlDoc OpenXml(string fileName) => Open(Path.Combine(Folder, fileName));

        public static void SaveXml(string fileName, XmlDoc doc) => doc.XmlDocument.Save(Path.Combine(Folder, fileName));

        /// <summary>The named XML file of the user's own folder; an empty document when there is none.</summary>
        public static XmlDoc OpenUserFolderXml(string fileName) => Open(UserBasmeltaLia + fileName);

        public static void SaveUserFolderXml(string fileName, XmlDoc doc) => doc.XmlDocument.Save(UserBasmeltaLia + fileName);

        private static XmlDoc Open(string path)
        {
            var document = new XmlDocument();
            if (File.Exists(path) && new FileInfo(path).Length > 0)
                document.Load(path);
            return new XmlDoc(document);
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
