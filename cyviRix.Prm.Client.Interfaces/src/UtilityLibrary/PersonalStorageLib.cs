using System;
using System.IO;
using System.Xml;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Files the client keeps for the signed-on Windows user, in the user's application data folder.
    /// </summary>
    public static class PersonalStorageLib
    {
        public static string Folder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PRM");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// The named file's document; an empty one when the file is missing or unreadable.
        /// </summary>
        public static XmlDoc OpenXml(string fileName)
        {
            var doc = new XmlDoc();
            string path = Path.Combine(Folder, fileName);
            if (!File.Exists(path)) return doc;
            try
            {
                doc.XmlDocument.Load(path);
            }
            catch (XmlException)
            {
                return new XmlDoc();
            }
            return doc;
        }

        public static void SaveXml(string fileName, XmlDoc doc)
        {
            doc.XmlDocument.Save(Path.Combine(Folder, fileName));
        }

        public static void Delete(string fileName)
        {
            File.Delete(Path.Combine(Folder, fileName));
        }
    }
}
