namespace Melvoria.Utilities.SoftwareUpdateManager.HelperClass {
    using System.Runtime.InteropServices;
    using System.Text;
    
    /// <summary>
    /// Reads and writes one INI file through the Win32 private profile functions.
    /// </summary>
    class IniFileHelper
    {
        //writing the ini file takes the section, the key within the section, the value to place in the key & the path to the ini file
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string strSection,
            string strKey, string strVal, string strFilePath);

        //reading from the ini file takes the section, the key within the section, a default value, the buffer, its size & the path to the ini file
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string strSection,
            string strKey, string strDef, StringBuilder sbRetVal,
            int size, string strFilePath);

        private string INIFilePath { get; set; }

        /// <summary>
        /// A path without a directory is looked up by Windows in the Windows directory, not the
        /// working directory.
        /// </summary>
        public IniFileHelper(string strINIFilePath)
        {
            INIFilePath = strINIFilePath;
        }

        public void WriteStringValue(string strSection, string strKey, string strValue)
        {
            WritePrivateProfileString(strSection, strKey, strValue, INIFilePath);
        }

        public string ReadStringValue(string strSection, string strKey)
        {
            // Values longer than 254 characters come back cut short, because one buffer slot holds
            // the terminating null.
            StringBuilder sbRetVal = new StringBuilder(255);
            // A missing section or key yields an empty string, never null.
            string strDefault = "";
            GetPrivateProfileString(strSection, strKey, strDefault, sbRetVal, sbRetVal.Capacity, INIFilePath);
            return sbRetVal.ToString();
        }
    }
}
