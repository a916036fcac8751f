using System;
using System.Diagnostics;
using System.Windows;
using Microsoft.Win32;

namespace ElvoVik
{
    /// <summary>
    /// This class can contain all static (common/generic) functions
    /// </summary>
    static class GenFunc
    {
        /// <summary>
        /// All message boxes and string lookups in this class read from this one resource manager.
        /// </summary>
        static System.Resources.ResourceManager RM = ElvoVik.Resources.Resource.ResourceManager;

        /// <summary>
        /// This function is to return the string if there is a string for the constant string name in the string tab.
        /// </summary>
        /// <param name="strName"></param>
        /// <returns> string </returns>
        public static string LoadString(string strName)
        {
            // Returns null when no resource of that name exists, so callers get a null message
            // rather than an exception.
            return RM.GetString(strName);
        }

        /// <summary>
        /// static function to display error message.
        /// </summary>
        /// <param name="strName">name of the string to be displayed.</param>
        /// <returns> nothing. </returns>
        public static void ShowErrorMessage(string strName)
        {
            string strMsg;
            string strTitle;
            strMsg = RM.GetString(strName);
            strTitle = LoadString("IQscale");
            System.Windows.MessageBox.Show(strMsg, strTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// Only the title is looked up as a resource name; strErr is shown as given.
        /// </summary>
        public static void ShowErrorMessage(string strTitleName, string strErr)
        {
            string strTitle;
            strTitle = LoadString(strTitleName);
            System.Windows.MessageBox.Show(strErr, strTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        }

        public static void ShowMessage(string strMsg)
        {
            string strTitle;
            strTitle = LoadString("IQscale");
            System.Windows.MessageBox.Show(strMsg, strTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// Both arguments are resource names; a missing name yields a null title or message.
        /// </summary>
        public static void ShowMessage(string strTitleName, string strMsgName)
        {
            string strMsg, strTitle;
            strTitle = LoadString(strTitleName);
            strMsg = LoadString(strMsgName);
            System.Windows.MessageBox.Show(strMsg, strTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        }
        #region Registry -- local methods

        public static bool IsMelvoriaScaleSelected()
        {
            bool bYes = false;
            // Despite the variable name, the settings live under the current user's hive, so each
            // Windows user has separate scale settings.
            RegistryKey HKLM = Registry.CurrentUser;
            try
            {
                // Determine if we have a Melvoria scale selected
                RegistryKey SoftPath = HKLM.OpenSubKey("Software\\Melvoria Diagnostics Group\\Melvoria Diagnostics Group\\Scale Device");
                if (SoftPath != null)
                {
                    // The cast throws if the value is stored as a non-DWORD type; the catch then
                    // leaves the result false.
                    int deviceid = (int)SoftPath.GetValue("Device ID", 0);
                    // See if Device is a Melvoria scale 4 = Melvoria Scale
                    if (deviceid == 4)
                        bYes = true;

                    SoftPath.Close();
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
            // A missing key, missing value or read failure all report no scale selected.
            return bYes;
        }

        /// <summary>
        /// The stored value is zero-based, so a missing key or failed read returns 1 rather than 0.
        /// </summary>
        public static int GetMelvoriaScaleComPort()
        {
            int comport = 0;
            RegistryKey HKLM = Registry.CurrentUser;
            try
            {
                // Open the scale device settings
                RegistryKey SoftPath = HKLM.OpenSubKey("Software\\Melvoria Diagnostics Group\\Melvoria Diagnostics Group\\Scale Device");
                if (SoftPath != null)
                {
                    // Defaults to 0 when the value is absent, which becomes port 1 after the
                    // adjustment below.
                    comport = (int)SoftPath.GetValue("COM Port", 0);
                    SoftPath.Close();
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
            // Adjust to get physical com port
            return comport + 1;
        }

        /// <summary>
        /// A non-zero stored value turns demo mode on; any failure leaves it off.
        /// </summary>
        public static bool IsDemoVersion()
        {
            bool bDemo = false;
            RegistryKey HKLM = Registry.CurrentUser;
            try
            {
                // Open the scale device settings
                RegistryKey SoftPath = HKLM.OpenSubKey("Software\\Melvoria Diagnostics Group\\Melvoria Diagnostics Group\\Scale Device");
                if (SoftPath != null)
                {
                    bDemo = Convert.ToBoolean(SoftPath.GetValue("DemoMode", 0));
                    SoftPath.Close();
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
            return bDemo;
        }

        /// <summary>
        /// Read from the settings on every access, so a change takes effect without restarting; the
        /// default is 15 when the key or value is missing or unreadable.
        /// </summary>
        public static int AnimateKeyTime
        {
            get
            {
                int key = 15;
                RegistryKey HKLM = Registry.CurrentUser;
                try
                {
                    // Open the scale device settings
                    RegistryKey SoftPath = HKLM.OpenSubKey("Software\\Melvoria Diagnostics Group\\Melvoria Diagnostics Group\\Scale Device");
                    if (SoftPath != null)
                    {
                        // Get number of keytimes to use in animation in milliseconds
                        key = (int)SoftPath.GetValue("RunAnimation", 15);

                        SoftPath.Close();
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                }
                return key;
            }
        }
        #endregion
    }
}
