using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;

namespace DatabaseCommon
{
    /// <summary>
    /// The settings shared by the Installation Manager: the appSettings of the program's config file,
    /// overlaid by the values saved in the settings file of the folder given to Init, and the state of
    /// the running wizard (selected databases and app servers, the PRM.config being written).
    /// </summary>
    public class ApplicationSettings
    {
        public enum StatusColors { Normal, Success, Error }

        public const string SettingsFileName = "InstallationManager.settings";

        private static readonly ApplicationSettings instance = new ApplicationSettings();
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static XmlDocument productStrings;

        public static ApplicationSettings appSettings { get { return instance; } }

        public static string ProgramDataFolder
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); }
        }

        public static string ManagerFolder
        {
            get { return Path.Combine(ProgramDataFolder, GetProductString("CompanyNameShort"), "PRM2020"); }
        }

        /// <summary>
        /// The folder the settings were loaded from; logs of each database and app server go there.
        /// </summary>
        public static string AppDataFolder { get; private set; } = ManagerFolder;

        public string SettingsFile { get { return Path.Combine(AppDataFolder, SettingsFileName); } }

        public LogTracing LogTrace { get; set; }
        public string TitleBarText { get; set; }
        public string CheckConnection { get; set; }
        public DataTable prmDatabases { get; set; }
        public DataTable PRMAppservers { get; set; }
        public ConfigXmlDocument PRMConfigDoc { get; set; }

        /// <summary>
        /// The number of databases ticked in the Select column of prmDatabases.
        /// </summary>
        public int DBSelectCount
        {
            get
            {
                if (prmDatabases == null || !prmDatabases.Columns.Contains("Select"))
                {
                    return 0;
                }
                int count = 0;
                foreach (DataRow row in prmDatabases.Rows)
                {
                    if (row["Select"] is bool && (bool)row["Select"])
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// True when the SQL Server named in the settings runs on this machine, so its folders can
        /// be browsed.
        /// </summary>
        public bool LocalInstall
        {
            get
            {
                string server = GetSettingByKey(Tags.SqlServerName).Split('\\')[0];
                return server == "." || server == "" || server.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                    || server.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                    || server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Loads the settings of the given folder (created when missing) over the program's appSettings.
        /// </summary>
        public static ApplicationSettings Init(string folder)
        {
            AppDataFolder = Path.GetFullPath(folder);
            Directory.CreateDirectory(AppDataFolder);
            instance.settings.Clear();
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                instance.settings[key] = ConfigurationManager.AppSettings[key];
            }
            if (File.Exists(instance.SettingsFile))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(instance.SettingsFile);
                foreach (XmlElement add in doc.SelectNodes("settings/add"))
                {
                    instance.settings[add.GetAttribute("key")] = add.GetAttribute("value");
                }
            }
            if (string.IsNullOrEmpty(instance.GetSettingByKey(Tags.ApplicationPath)))
            {
                instance.settings[Tags.ApplicationPath] = AppDomain.CurrentDomain.BaseDirectory;
            }
            instance.settings["HostName"] = Environment.MachineName;
            instance.settings[Tags.CurrentUser] = Environment.UserDomainName + "\\" + Environment.UserName;
            return instance;
        }

        /// <summary>
        /// Returns "" for a key that has no value.
        /// </summary>
        public string GetSettingByKey(string key)
        {
            string value;
            return settings.TryGetValue(key, out value) && value != null ? value : "";
        }

        public void SetSettingByKey(string key, string value, bool save = false)
        {
            settings[key] = value;
            if (save)
            {
                SaveAppSettings();
            }
        }

        public void SaveAppSettings()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("settings");
            doc.AppendChild(root);
            foreach (KeyValuePair<string, string> setting in settings)
            {
                XmlElement add = doc.CreateElement("add");
                add.SetAttribute("key", setting.Key);
                add.SetAttribute("value", setting.Value ?? "");
                root.AppendChild(add);
            }
            Directory.CreateDirectory(AppDataFolder);
            doc.Save(SettingsFile);
        }

        /// <summary>
        /// The version being installed, with the hotfix when one was chosen.
        /// </summary>
        public string GetUpdatedVersion(string defaultVersion = "")
        {
            string version = GetSettingByKey(Tags.HotfixVersion);
            if (version == "")
            {
                version = GetSettingByKey(Tags.InstallVersion);
            }
            return version == "" ? defaultVersion : version;
        }

        public string GetMinimumMigrationVersion()
        {
            return GetSettingByKey("MinimumMigrationVersion");
        }

        public string GetTargetMigrationVersion()
        {
            return GetSettingByKey(Tags.MigrationVersion);
        }

        /// <summary>
        /// A backup of the PRM or Attachment database can be skipped unless its Backup setting is true.
        /// </summary>
        public bool CanSkipBackup(string database)
        {
            return GetSettingByKey("Backup" + database + "Database").ToLower() != "true";
        }

        public string GetExecutionPath()
        {
            return Path.GetDirectoryName(GetMyAssembly().Location);
        }

        public static Assembly GetMyAssembly()
        {
            return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
        }

        /// <summary>
        /// Names and colours of the product, from the embedded Product.xml.
        /// </summary>
        public static string GetProductString(string name)
        {
            if (productStrings == null)
            {
                XmlDocument doc = new XmlDocument();
                using (Stream stream = GetProductResource("Product.xml"))
                {
                    doc.Load(stream);
                }
                productStrings = doc;
            }
            XmlElement node = (XmlElement)productStrings.SelectSingleNode("product/string[@name='" + name + "']");
            return node == null ? "" : node.InnerText;
        }

        /// <summary>
        /// Logo, icon and names of the product, embedded in this assembly under their file names.
        /// </summary>
        public static Stream GetProductResource(string name)
        {
            Stream stream = typeof(ApplicationSettings).Assembly.GetManifestResourceStream(name);
            if (stream == null)
            {
                throw new ApplicationException("The product resource " + name + " could not be loaded.");
            }
            return stream;
        }
    }
}
