using System;
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace JallaRex
{
    /// <summary>
    ///  PluginStorageManager abstract base class. Defines standard methods for
    ///  manipulating Plugin specific data that needs to be retrieved later.
    ///  Generally this will be used to save and retrieve plugin specific settings.
    /// </summary>
    public abstract class PluginStorageManager
    {
        /// <summary>
        /// Saves the plugin data identified by PluginID, HardwareID, SiteID, UserID, and FileName. SiteID and UserID
        /// may be NULL.
        /// </summary>
        /// <param name="bSaveHistory">if true, make an archived version of any existing file before saving new version</param>
        /// <returns>Returns -1 on error. Otherwise, returns number of bytes in file saved.</returns>       
        public abstract int Save(String PluginID, String HardwareID, byte[] data, String SiteID=null, String UserID=null, String FileName=null, bool bSaveHistory=false);        

        /// <summary>
        /// Retrieves a plugin data file, identified by PluginID, HardwareID, SiteID, UserID, and FileName. SiteID and UserID
        /// may be NULL.
        /// </summary>
        public abstract byte[] Get(String PluginID, String HardwareID=null, String SiteID=null, String UserID=null, String FileName=null);

        /// <summary>
        /// Retrieves a plugin Data file, and deserializes the type as type T.
        /// </summary>
        public virtual T Get<T>(String PluginID, String HardwareID, String SiteID=null, String UserID=null, String FileName=null) where T:class
        {
            // A null from the byte overload means nothing is stored, and is passed back as null
            // instead of being deserialized.
            byte[] data = Get(PluginID, HardwareID, SiteID, UserID, FileName);
            if (data == null)
                return null;

            // Stored data is expected to be XML for T encoded as UTF-8; malformed data throws from
            // Deserialize and is not caught here. The reader and stream are not disposed.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StreamReader reader = new StreamReader(new MemoryStream(data), System.Text.Encoding.UTF8);
            return (T)serializer.Deserialize(reader);
        }

    }
}
