/*
 * Carries the values an IWebApiHelper needs: a plugin's assembly path and class name, the common
 * settings, and root folders for settings, report managers and configuration.
 */
using JallaRex;
using Melvoria.Utilities.IQLogUtility;
using JallaRex.Converters;
using System.Dynamic;
using Newtonsoft.Json;

namespace JallaRex.WebApiHelpers
{
    public class PluginWebApiHelper : IWebApiHelper
    {
        public string AssemblyPath { get; set; }
        public string PluginClassName { get; set; }
        public CommonSettings CommonSettings { get; set; }
        public string SettingsRootFolder { get; set; }
        public string ReportManagerRootFolder { get; set; }
        public string ConfigurationRootFolder { get; set; }
    }
}
