using Melvoria.Utilities.IQLogUtility;
using JallaRex.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace JallaRex
{
    /// <summary>
    /// Defines the security level setting to be applied to a value.
    /// </summary>
    [Serializable]
    public class SettingsConfig
    {
        public string DefaultValue { get; set; }
        public SettingSecurity Security { get; set; }

        /// <summary>
        /// Round-trips the settings through JSON so config values can be written by property name.
        /// Keys with a null DefaultValue, or that match no top-level property, are ignored. The
        /// result is always a new deserialized object, not the instance passed in.
        /// </summary>
        public static T ApplyConfiguration<T>(T settings, Dictionary<string, SettingsConfig> config, string path = null)
        {
            IQLog.LogInformation("Trying to Apply configuration");
            JObject dbJObject = JObject.Parse(JsonConvert.SerializeObject(settings));

            foreach (KeyValuePair<string, SettingsConfig> item in config)
            {
                SettingsConfig cfg = item.Value;
                // A config value replaces the stored one in two cases. Either the stored value is
                // blank and the config default is non-empty, or the setting is Locked or Session,
                // in which case the stored value is overridden even when present.
                if (item.Value.DefaultValue != null && dbJObject[item.Key] != null)
                {
                    //if some structures are locked then use the config value instead of what is in the settings file
                    if ((cfg.DefaultValue != string.Empty && string.IsNullOrWhiteSpace(dbJObject[item.Key].ToString())) ||
                        cfg.Security == SettingSecurity.Locked ||
                        cfg.Security == SettingSecurity.Session)
                    {
                        // The default is assigned as a JSON string, so non-string properties
                        // depend on Json.NET converting it back. For example, "5" will deserialize
                        // into an int, but a bad value throws at the deserialize step.
                        dbJObject[item.Key] = item.Value.DefaultValue;
                    }
                }
            }

            string jsonString = JsonConvert.SerializeObject(dbJObject);

            try
            {
                return JsonConvert.DeserializeObject<T>(jsonString);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                throw;
            }
        }

        /// <summary>
        /// Merges the files in list order, so later files win. Within one key, only a non-null
        /// DefaultValue or a non-default Security overrides the earlier value. This means a later
        /// file cannot reset Security back to the enum's default value.
        /// </summary>
        public static Dictionary<string, SettingsConfig> BuildSettingsConfig(
            List<string> configFiles, string root, string section)
        {
            //this Dictionary is the settings from the config file
            Dictionary<string, SettingsConfig> configDictionary = new Dictionary<string, SettingsConfig>();

            // A missing or unreadable file is skipped silently, and so is a file with a malformed
            // entry. If every file fails, the result is an empty dictionary.
            foreach (string file in configFiles)
            {
                try
                {
                    //open and read the xml settings config file
                    ConfigurationFileReader fileReader = new ConfigurationFileReader(file, root);

                    //find the underlying Dictionary associated with this particular 'section'
                    Dictionary<string, object> outerDictionary = null;
                    fileReader.Sections.TryGetValue(section, out outerDictionary);
                    if (outerDictionary != null)
                    {
                        //iterate through each element in the Dictionary
                        foreach (KeyValuePair<string, object> element in outerDictionary)
                        {
                            //check to see if a property already exists in this section                            
                            SettingsConfig propertySetting;
                            // This cast assumes ConfigurationFileReader stores SettingsConfig
                            // instances as the section values. Any other type throws here, and the
                            // rest of that file is dropped.
                            SettingsConfig newSetting = (SettingsConfig)element.Value;
                            if(configDictionary.TryGetValue(element.Key, out propertySetting))
                            {
                                //if this property already exists, then override any values specified in the config file
                                if (newSetting.DefaultValue != null)
                                {
                                    // This mutates the instance added from an earlier file,
                                    // because the dictionary holds the reference taken from that
                                    // file's reader.
                                    propertySetting.DefaultValue = newSetting.DefaultValue;
                                }
                                if (newSetting.Security != default(SettingSecurity))
                                {
                                    propertySetting.Security = newSetting.Security;
                                }
                            }
                            else
                            {
                                //property doesn't exitst in this Dictionary, so add it
                                configDictionary.Add(element.Key, newSetting);
                            }                            
                        }
                    }
                }
                catch (Exception)
                {
                    //Ok if it doesn't work, maybe the file doesn't exist.
                    //ignore exceptions and go on with the next file
                }
            }

            //yea, we're done
            return configDictionary;
        }


        /// <summary>
        /// Loads the stored common and custom settings, then applies the layered config files. A
        /// read failure is deferred and thrown only after defaults and config have been applied.
        /// That way the plugin is left usable before the caller sees the error.
        /// </summary>
        public static void LoadSettings(DevicePlugin plugin, CommonSettings commonSettings, string configurationRootFolder)
        {
            DevicePlugin.DeviceSettings deviceSettings = null;
            string errorMessage = null;

            try
            {
                //Don't pass the rootPath of the settings manager to the Get. The Get is expecting the full path
                deviceSettings = plugin.SettingsManager.Get<DevicePlugin.DeviceSettings>(
                    plugin.Name,                               // string device name of the plugin
                    null,                                      // string rootPath null = not specified, Settings Manager's configured rootPath is used
                    commonSettings.Site,                       // string siteName
                    commonSettings.CurrentUser                 // string for current user
                    );
            }
            catch (Exception e)
            {
                IQLog.LogInformation("SettingsConfig: error \"" + e.Message + "\"reading settings file for plugin " + plugin.Name);
                errorMessage = I18NLookup.GetString("error_badsettings");
            }

            // Falls back to empty CommonSettings so that Parent can always be set, even when the
            // settings read failed.
            plugin.CommonSettings = (deviceSettings == null || deviceSettings.CommonSettings == null) ? new CommonSettings() : deviceSettings.CommonSettings;
            plugin.CommonSettings.Parent = commonSettings;

            //Apply custom settings object if available
            ISettings settings = plugin as ISettings;

            Type settingsInterface =
                plugin.GetType().GetInterfaces().FirstOrDefault(
                    i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ISettings<>));

            // Custom settings only apply when the plugin implements both ISettings and a generic
            // ISettings<T>. The first such interface found supplies T.
            if (settings != null && settingsInterface != null)
            {
                Type settingsType = settingsInterface.GetGenericArguments()[0];

                if (deviceSettings?.SettingsXml != null)
                {
                    try
                    {
                        settings.SettingsObject = deviceSettings.SettingsXml.Deserialize(settingsType);

                    }
                    catch (Exception)
                    {
                        IQLog.LogInformation("SettingsConfig: error reading settings file for plugin " + plugin.Name);
                        errorMessage = I18NLookup.GetString("error_badsettings");
                    }
                }

                // Covers three cases: no stored XML, a failed deserialize, or a plugin that had no
                // object. T must have a parameterless constructor.
                if (settings.SettingsObject == null)
                {
                    settings.SettingsObject = Activator.CreateInstance(settingsType);
                }

                //Build settings config dictionary
                List<string> configFiles = new List<string>();

                //hardcoded as ppluginName.config.  This is OS dependent because it uses the DirectorySeparatorChar
                //  on Windows, it would be:
                //                  ..\models\[pluginName]\[pluginName].config
                //  on Linux, it would be:
                //                  ../models\[pluginName]/[pluginName].config

                string configFileName = Path.GetFileNameWithoutExtension(plugin.MyDeviceInfo.AssemblyName) + ".config";

                // The order of this list is the override priority: plugin folder, then
                // configuration root, then site, then user. Each later file overrides the earlier
                // ones.
                configFiles.Add(plugin.MyDeviceInfo.PluginFolder + Path.DirectorySeparatorChar + configFileName);

                // Use configuration root folder given as a parameter for all the settings load functions and this one.
                // This insures that even if the param is pointing to the wrong folder, all settings will be loaded from
                // the same folder.
                string root = configurationRootFolder +
                    Path.DirectorySeparatorChar + configFileName;
                configFiles.Add(root);

                // the site folder
                root = configurationRootFolder + Path.DirectorySeparatorChar + ((commonSettings.Site ?? string.Empty) != string.Empty ? commonSettings.Site : "site");
                // A null or empty site falls back to the folder name "site".
                configFiles.Add(root + Path.DirectorySeparatorChar + configFileName);

                // the user folder
                root = root + Path.DirectorySeparatorChar + ((commonSettings.CurrentUser ?? string.Empty) != string.Empty ? commonSettings.CurrentUser : "DefaultUser");
                // The user folder is nested under the site folder. With both empty, the path is
                // root/site/DefaultUser/<name>.config.
                configFiles.Add(root + Path.DirectorySeparatorChar + configFileName);

                // Only the section named after the settings type's simple name is read from each
                // file.
                Dictionary<string, SettingsConfig> configDictionary =
                    BuildSettingsConfig(configFiles, "configuration", settingsType.Name);

                //Modify settings object based on config file and set device security
                MethodInfo configureSettingsMethod = typeof(SettingsConfig).GetMethod("ApplyConfiguration").MakeGenericMethod(settingsType);

                settings.SettingsObject = configureSettingsMethod.Invoke(null, new object[] { settings.SettingsObject, configDictionary, null });

                plugin.SettingsSecurity = configDictionary;

                if (errorMessage != null)
                {
                    throw new Exception(errorMessage);
                }
            }
        }

        /// <summary>
        /// Same flow as the DevicePlugin overload, for the interface type.
        /// </summary>
        public static void LoadSettings(IDevicePlugin plugin, CommonSettings commonSettings, string configurationRootFolder)
        {
            DevicePlugin.DeviceSettings deviceSettings = null;
            string errorMessage = null;

            try
            {
                //Don't pass the rootPath of the settings manager to the Get. The Get is expecting the full path
                deviceSettings = plugin.SettingsManager.Get<DevicePlugin.DeviceSettings>(
                    plugin.Name,                               // string device name of the plugin
                    null,                                      // string rootPath null = not specified, Settings Manager's configured rootPath is used
                    commonSettings.Site,                       // string siteName
                    commonSettings.CurrentUser                 // string for current user
                    );
            }
            catch (Exception e)
            {
                IQLog.LogInformation("SettingsConfig: error \"" + e.Message + "\"reading settings file for plugin " + plugin.Name);
                errorMessage = I18NLookup.GetString("error_badsettings");
            }

            plugin.CommonSettings = deviceSettings?.CommonSettings ?? new CommonSettings();
            plugin.CommonSettings.Parent = commonSettings;

            //Apply custom settings object if available
            ISettings settings = plugin as ISettings;

            Type settingsInterface =
                plugin.GetType().GetInterfaces().FirstOrDefault(
                    i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ISettings<>));

            if (settings != null && settingsInterface != null)
            {
                Type settingsType = settingsInterface.GetGenericArguments()[0];

                if (deviceSettings?.SettingsXml != null)
                {
                    try
                    {
                        // This deserializes to settingsType, which is what the other overload
                        // does.
                        settings.SettingsObject = deviceSettings.SettingsXml.Deserialize(settingsType);
                    }
                    catch
                    {
                        IQLog.LogInformation("SettingsConfig: error reading settings file for plugin " + plugin.Name);
                        errorMessage = I18NLookup.GetString("error_badsettings");
                    }
                }

                if (settings.SettingsObject == null)
                {
                    settings.SettingsObject = Activator.CreateInstance(settingsType);
                }

                //Build settings config dictionary
                List<string> configFiles = new List<string>();

                //hardcoded as ppluginName.config.  This is OS dependent because it uses the DirectorySeparatorChar
                //  on Windows, it would be:
                //                  ..\models\[pluginName]\[pluginName].config
                //  on Linux, it would be:
                //                  ../models\[pluginName]/[pluginName].config

                string configFileName = Path.GetFileNameWithoutExtension(plugin.MyDeviceInfo.AssemblyName) + ".config";

                configFiles.Add(plugin.MyDeviceInfo.PluginFolder + Path.DirectorySeparatorChar + configFileName);

                // Use configuration root folder given as a parameter for all the settings load functions and this one.
                // This insures that even if the param is pointing to the wrong folder, all settings will be loaded from
                // the same folder.
                string root = configurationRootFolder +
                    Path.DirectorySeparatorChar + configFileName;
                configFiles.Add(root);

                // the site folder
                root = configurationRootFolder + Path.DirectorySeparatorChar + ((commonSettings.Site ?? string.Empty) != string.Empty ? commonSettings.Site : "site");
                configFiles.Add(root + Path.DirectorySeparatorChar + configFileName);

                // the user folder
                root = root + Path.DirectorySeparatorChar + ((commonSettings.CurrentUser ?? string.Empty) != string.Empty ? commonSettings.CurrentUser : "DefaultUser");
                configFiles.Add(root + Path.DirectorySeparatorChar + configFileName);

                Dictionary<string, SettingsConfig> configDictionary =
                    BuildSettingsConfig(configFiles, "configuration", settingsType.Name);

                //Modify settings object based on config file and set device security
                MethodInfo configureSettingsMethod = typeof(SettingsConfig).GetMethod("ApplyConfiguration").MakeGenericMethod(settingsType);

                settings.SettingsObject = configureSettingsMethod.Invoke(null, new object[] { settings.SettingsObject, configDictionary, null });

                plugin.SettingsSecurity = configDictionary;

                if (errorMessage != null)
                {
                    throw new Exception(errorMessage);
                }
            }
        }
    }
}
