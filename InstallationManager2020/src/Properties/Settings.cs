/*
 * Exposes one application-scoped setting, the address of the proxy deploy web service, with a
 * built-in default used when the config file gives none. Default is one synchronized instance, so
 * every reader shares a single thread-safe wrapper. The property has only a getter.
 */
namespace InstallationManager.Properties
{
    /// <summary>
    /// User settings of the wizard, kept in the program's config file.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValueAttribute("https://services.vendor.example/ProxyDeployService/ProxyDeployService.asmx")]
        public string ProxyDeployServiceURL
        {
            get { return (string)this["ProxyDeployServiceURL"]; }
        }
    }
}
