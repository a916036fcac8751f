using JallaRex;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace Melvoria.IQconnect.DataStorage
{
    /// <summary>
    /// Stores plug-in settings as XML files under a site, user and plug-in folder.
    /// </summary>
    public class SettingsStorageManager : FileStorageManager
    {
        private const string MY_EXT = ".mset";
        private static SettingsStorageManager _instance;
        
        /// <summary>
        /// Lazy singleton without locking; two threads arriving at once may each build an instance.
        /// </summary>
        public static SettingsStorageManager Instance
        {
            get
            {
                try
                {
                    if (_instance == null)
                    {
                        _instance = new SettingsStorageManager();
                    }

                    return _instance;
                }
                catch
                {
                    throw;
                }
            }
        }

        protected override string GetFilePath(string PluginID, string HardwareID, string SiteID = null, string UserID = null)
        {
            // An empty or null site falls back to the folder name "Site"; e.g. site A, user B,
            // plug-in P gives root + "A\B\P\".
            string path = string.Format("{0}{1}\\", FileStorageManager.getRootPath(), (!String.IsNullOrEmpty(SiteID)) ? SiteID : "Site");
            // With shared settings the user folder is left out, so all users of a site read and
            // write one file.
            if (!FileStorageManager.UseSharedSettings)
            {
                path += (UserID??"DefaultUser") + "\\";
            }
            if( PluginID!=null )
            {
                path += PluginID + "\\";
            }
            return path;
        }

        /// <summary>
        /// The hardware ID is ignored, so every device of a plug-in shares one settings file.
        /// </summary>
        protected override string GetFileName(string HardwareID)
        {
            return "Settings.data";
        }

        protected override string GetExt()
        {
            return MY_EXT;
        }

        public override int Save(string PluginID, string HardwareID, byte[] data, string SiteID = null, string UserID = null, string FileName = null, bool bSaveHistory = false)
        {
            // History is never saved for settings, whatever bSaveHistory says.
            return base.Save(PluginID, HardwareID, data, SiteID, UserID, FileName, false);
        }

        public override byte[] Get(string PluginID, string HardwareID = null, string SiteID = null, string UserID = null, string FileName = null)
        {
            return base.Get(PluginID, HardwareID, SiteID, UserID, FileName);
        }

        public byte[] Serialize<T>(T data) where T : class
        {
            // Writes with XmlSerializer, which ReadSettings reads back with.
            var xsr = new XmlSerializer(typeof(T));
            using (var writer = new StringWriter())
            {
                xsr.Serialize(writer, data);
                writer.Close();
                // StringWriter reports UTF-16 in the XML declaration, but the bytes are UTF-8.
                return UTF8Encoding.UTF8.GetBytes(writer.ToString());
            }
        }

        public T Deserialize<T>(byte[] data) where T : class
        {
            // A missing file comes back as null, not as a default object.
            if (data == null)
                return null;
            return data.Deserialize<T>();
        }

        public int Save<T>(string PluginID, string HardwareID, T data, string SiteID = null, string UserID = null, string FileName = null, bool bSaveHistory = false) where T : class
        {
            return base.Save(PluginID, HardwareID, Serialize<T>(data), SiteID, UserID, FileName, false);
        }

        public override T Get<T>(string PluginID, string HardwareID = null, string SiteID = null, string UserID = null, string FileName = null)
        {
            return Deserialize<T>(base.Get(PluginID, HardwareID, SiteID, UserID, FileName));
        }

        /// <summary>
        ///     This is a method to read the settings file and deserialize it using the Type information from the interface_ISettings<T>
        /// </summary>
        /// <param name="settingsObj">
        ///     The ISettings interface instance that we will use to get the Type of the
        ///     SettingsObject of.
        /// </param>
        /// <param name="settingsName">
        ///     The name of the settings file with the deserialization data.
        ///     This should be the previous settings name or the plugin ID.
        /// </param>
        /// <param name="site"> The name of the site that this settings file was saved from. </param>
        /// <param name="user"> The name of the user that this settings file was saved from. </param>
        /// <returns> a configured Settings object </returns>
        public static object ReadSettings(ISettings settingsObj, string settingsName, string site, string user, Dictionary<string, SettingsConfig> csConfig)
        {

            byte[] data = Instance.Get(settingsName, null, site, user);
            // Finds the ISettings<T> interface on the object to learn the concrete settings type
            // T.
            var settingsType = settingsObj == null ? null : settingsObj.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(ISettings<>)));

            if (settingsObj != null && settingsType != null)
            {
                var generic = settingsType.GetGenericArguments()[0];
                // With no saved file, a new default T is created, so T needs a public
                // parameterless constructor.
                if (data == null)
                    settingsObj.SettingsObject = Activator.CreateInstance(generic);
                else
                    settingsObj.SettingsObject = data.Deserialize(generic);
                
                // Static generic ApplyConfiguration is called with the third argument null; its
                // result, not SettingsObject, is returned.
                return typeof(SettingsConfig).GetMethod("ApplyConfiguration").MakeGenericMethod(generic)
                    .Invoke(null, new object[] { settingsObj.SettingsObject, csConfig, null });
            }

            // Null when settingsObj is null or does not implement ISettings<T>.
            return null;
        }
    }
}
