using System;
using System.Diagnostics;
using System.Resources;
using Microsoft.Win32;

namespace DORDEREX.VsmCtrl {
    static class GenFunc { 
        static ResourceManager RM = DORDEREX.VsmCtrl.Properties.Resources.ResourceManager;

        public static string LoadString(string strName) {
            return RM.GetString(strName);
        }

        public static string ToStringStageTimeMMSS(TimeSpan ts) {
            string strTime = "";
            strTime = string.Format("{0:#00}:{1:#00}", (int)ts.TotalMinutes, ts.Seconds);
            return strTime;
        }

        public static TimeSpan StageTimeMMSSToTimeSpan(string text) {
            //this is only used for StageTimes... assumes mm:ss 
            //format and will return a TimeSpan with zero mS. 

            if (text.Length == 0) return new TimeSpan(0);
            if (text.IndexOf(':') == -1) text += ":00";

            string[] values = text.Split(':');

            if (values.Length < 2) //Format check
                throw new InvalidOperationException("Not in 'mm:ss' format!");

            string MinStr  = (string)values.GetValue(0);
            string SecsStr = (string)values.GetValue(1);

            if (MinStr == string.Empty)  MinStr = "00";
            if (SecsStr == string.Empty) SecsStr = "00";

            int min  = int.Parse(MinStr); 
            int secs = int.Parse(SecsStr);

            TimeSpan ts = new TimeSpan(0, 0, min, secs, 0);
            return ts;
        }

        public static void ShowErrorMessage(string strName) {
            string strMsg = RM.GetString(strName);
            string strTitle = LoadString("IQmarkVSM");
            System.Windows.MessageBox.Show(strMsg, strTitle, 
                        System.Windows.MessageBoxButton.OK, 
                        System.Windows.MessageBoxImage.Warning);
        }

        public static void ShowErrorMessage(string strTitleName, string strErr) {
            string strTitle = LoadString(strTitleName);

            System.Windows.MessageBox.Show(strErr, strTitle, 
                        System.Windows.MessageBoxButton.OK, 
                        System.Windows.MessageBoxImage.Warning);
        }

        public static void ShowMessage(string strMsg) {
            string strTitle = LoadString("IQvitalsVSM");
            System.Windows.MessageBox.Show(strMsg, strTitle,
                        System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Warning);
        }

        public static void ShowMessage(string strTitleName, string strMsgName) {
            string strTitle = LoadString(strTitleName);
            string strMsg   = LoadString(strMsgName);

            System.Windows.MessageBox.Show(strMsg, strTitle,
                        System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Warning);
        }

        public static bool IsMelvoriaScaleSelected() {
            bool bRetVal = false;

            RegistryKey RegRoot = Registry.CurrentUser;

            try {
                RegistryKey Base = RegRoot.OpenSubKey("Software\\Melvoria Diagnostics Group" + 
                                    "\\Melvoria Diagnostics Group\\Scale Device");
                if (Base != null) {
                    int DeviceID = (int)Base.GetValue("Device ID", 0);

                    if (DeviceID == 4) {
                        bRetVal = true;
                    }

                    Base.Close();
                }

            }

            catch (Exception ex) {
 #if TRACE
                System.Diagnostics.Trace.WriteLine(ex.Message);
 #endif               
            }

            return bRetVal;
        }

        public static bool IsHealthOMeterScaleSelected() {
            bool bRetVal = false;

            RegistryKey RegRoot = Registry.CurrentUser;

            try {
                RegistryKey Base = RegRoot.OpenSubKey("Software\\Melvoria Diagnostics Group" +
                                    "\\Melvoria Diagnostics Group\\Scale Device");
                if (Base != null) {
                    int DeviceID = (int)Base.GetValue("Device ID", 0);

                    if (DeviceID == 3) {
                        bRetVal = true;
                    }

                    Base.Close();
                }
            }

            catch (Exception ex) {
 #if TRACE
                System.Diagnostics.Trace.WriteLine(ex.Message);
 #endif               
            }

            return bRetVal;
        }

        public static bool RunAnimation {
            get {
                return (AnimateKeyTime > 0) ? true : false;
            }
        }

        public static int AnimateKeyTime {
            get {
                int rt = 15;

                RegistryKey RegRoot = Registry.CurrentUser;

                try {
                    RegistryKey regKey = RegRoot.OpenSubKey("Software\\Melvoria Diagnostics Group" +
                    "\\IQvitals");
                    if (regKey != null) {
                        rt = (int)regKey.GetValue("RunAnimation", 15);
                        regKey.Close();
                    }
                }

                catch (Exception ex) {
 #if TRACE
                    System.Diagnostics.Trace.WriteLine(ex.Message);
 #endif
                }

                return rt;
            }
        }
    }
}
