using System;
using cyviRix.Framework.Util;

namespace ChromeBrowser
{
    /// <summary>Settings the Chromium browser starts with.</summary>
    public static class ChromeBrowserUtil
    {
        private static bool? enableHighDPISupport;

        /// <summary>
        /// Whether the browser starts with high-DPI support: the EnableHighDPISupport attribute of Database.xml's root
        /// (read once), until it is set; a change takes effect when the program starts again.
        /// </summary>
        public static bool EnableHighDPISupport
        {
            get
            {
                if (enableHighDPISupport == null)
                    enableHighDPISupport = string.Equals(CommonStorageLib.OpenXml("Database.xml").GetRootNode()?.GetAttribute("EnableHighDPISupport"), bool.TrueString, StringComparison.OrdinalIgnoreCase);
                return enableHighDPISupport.Value;
            }
            set { enableHighDPISupport = value; }
        }
    }
}
