using System;
using System.Linq;

namespace JallaRex.WebApiHelpers
{
    /// <summary>
    /// The helper object is injected into each plugin by the host. It provides access to paths and environment variables allowing each
    /// plugin to maintain its values without causing conflicts with other plugins.
    /// </summary>
    public interface IWebApiHelper
    {
        /// <summary>
        /// This is the assembly path to the plugin. It should exist in /sites/all/modules/connection_centers/plugins under a 
        /// subdirectory with the same name as the plugin. If you need to move the assembly, you will have to edit your drupal config to get the
        /// host to recognize the assembly
        /// </summary>
        string AssemblyPath { get; set; }
        /// <summary>
        /// This is the class name of the plugin. String.Concat( AssemblyPath, "/", PluginClassName, ".dll") gives the absolute path to the plugin assembly.
        /// </summary>
        string PluginClassName { get; set; }
        /// <summary>
        /// A CommonSettings object. Contains items that may be shared globally with the  plugin. This includes things like date and time requirements, useful when
        /// making reports, or a pointer to the name of the site.
        /// </summary>
        CommonSettings CommonSettings { get; set; }
        /// <summary>
        /// The settings root folder. Plugins should store their settings in their own unique area. If the plugin is named myplugin, the path to myplugin may be 
        /// [SettingsRootFolder]myplugin
        /// </summary>
        string SettingsRootFolder { get; set; }
        /// <summary>
        /// The report manager root folder. The host adjusts this setting and plugins should store their report files under a unique subdirectory name of the plugin.
        /// If the plugin is named myplugin, the correct root path may be [ReportManagerRootFolder]myplugin/
        /// </summary>
        string ReportManagerRootFolder { get; set; }
        /// <summary>
        /// The configuration root folder. Plugins may store other configuration data. This is a read-only value, but plugins should neither write to nor 
        /// delete files from this location.
        /// </summary>
        string ConfigurationRootFolder { get; set; }
    }
}
