using JallaRex.WebApiHelpers;
using System.Collections.Generic;

namespace JallaRex
{
    // Device plugins support ISettings

    /// <summary>
    /// All plugins support the following core features.
    /// </summary>
    public interface IDevicePlugin  
    {
        /// <summary>
        /// Each plugin gets one of these webapi helpers (injected). Access it this way rather than instantiate your own.
        /// </summary>
        IWebApiHelper Helper { get; set; }

        /// <summary>
        /// Each plugin gets one of these common settings objects. Access it this way rather than instantiate your own.
        /// </summary>
        CommonSettings CommonSettings  { get; set; }
        /// <summary>
        /// This tool simplifies writing/reading plugin settings to disk.
        /// </summary>
        PluginStorageManager SettingsManager  { get; set; }
        /// <summary>
        /// This is the name given to the device. Names include spaces.
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Not in use at the moment
        /// </summary>
        DeviceInfo MyDeviceInfo { get; set; }
        /// <summary>
        /// This connects a property (eg a.Settings.Host) to a security level (eg Session)
        /// This enables us to set and obscure entered values to plugins as required.
        /// </summary>
        Dictionary<string, SettingsConfig> SettingsSecurity { get; set; }
    }
}
