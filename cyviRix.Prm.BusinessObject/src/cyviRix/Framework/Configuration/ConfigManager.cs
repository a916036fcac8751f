using System;
using System.IO;

namespace cyviRix.Framework.Configuration
{
    /// <summary>
    /// Where the app server's settings file (PRM.config) is: beside the program.
    /// </summary>
    public static class ConfigManager
    {
        public static string PrmConfigFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config"); }
        }
    }
}
