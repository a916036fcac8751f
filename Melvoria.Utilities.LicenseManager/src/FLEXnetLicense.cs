using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Melvoria.Utilities.IQLogUtility;

namespace Melvoria.Utilities.LicenseManager
{
    /// <summary>
    /// Status of a license
    /// </summary>
    public enum LicenseStatus
    {
        /// <summary>
        /// License was not found on this machine
        /// </summary>
        LicenseNotFound,

        /// <summary>
        /// License was found.
        /// </summary>
        LicenseFound,

        /// <summary>
        /// License server is non-functional
        /// </summary>
        LicenseServerDown,

        /// <summary>
        /// The status could not be queried
        /// </summary>
        Unknown
    };

    /// <summary>
    /// Central class for handling FLEXnet license checkout
    /// </summary>
    public class FLEXnetLicense
    {
        IQsecureCLR.IQsecure m_Iqsecure;

        /// <summary>
        /// Constructor.  This class contains nonstatic methods.
        /// </summary>
        public FLEXnetLicense()
        {
            m_Iqsecure = new IQsecureCLR.IQsecure();
        }

        /// <summary>
        /// Initialize IQSecure.
        /// Must be called once when the function starts.
        /// MAKE SURE RESULT IS CHECKED AND THROW APPROPRIATE ABORT ERROR IF FALSE
        /// </summary>
        public static bool Initialize()
        {
            if (Debugger.IsAttached || SkipLicensing())
            {
                return true;
            }

            bool bresult = IQsecureCLR.IQsecure.Initialize();
            IQLog.LogInformation("IQsecure initialization " + (bresult ? "succeeded" : "failed"));
            return bresult;
        }

        /// <summary>
        /// Cleans up IQSecure.
        /// Must be called once when the function exits.
        /// </summary>
        public static void CleanUp()
        {
            if (Debugger.IsAttached || SkipLicensing())
            {
                return;
            }

            IQsecureCLR.IQsecure.CleanUp();
            IQLog.LogInformation("IQsecure cleanup() called");
        }


        /// <summary>
        /// Gets the license status for the specified feature.
        /// </summary>
        /// <param name="featureName"></param>
        /// <param name="featureVersion"></param>
        public LicenseStatus GetLicenseStatus(string featureName, string featureVersion)
        {
            if (Debugger.IsAttached || SkipLicensing())
            {
                return LicenseStatus.LicenseFound;
            }

            try
            {
                switch (m_Iqsecure.DoesLicenseExist(featureName, featureVersion))
                {
                    case 0:
                        return LicenseStatus.LicenseNotFound;

                    case 1:
                        return LicenseStatus.LicenseFound;

                    default:
                        return LicenseStatus.LicenseServerDown;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtility.HandleContinue(ex, ExceptionPolicies.UserErrorIncident);
            }

            return LicenseStatus.LicenseServerDown;
        }

        /// <summary>
        /// Applies license feature for the specified license name.
        /// MAKE SURE RESULT IS CHECKED AND THROW APPROPRIATE ABORT ERROR IF FALSE
        /// </summary>
        /// <param name="strFeatureName"></param>
        /// <param name="strFeatureVersion"></param>
        /// <param name="strEmergencyFeatureName"></param>
        /// <param name="strEmergencyFeatureVersion"></param>
        /// <param name="bAlwaysGrantEmergencyLicense"></param>
        /// <param name="strEmergencyLicensmeltaLia"></param>
        public bool CheckOutLicense(
                    string strFeatureName,
                    string strFeatureVersion,
                    string strEmergencyFeatureName,
                    string strEmergencyFeatureVersion,
                    bool bAlwaysGrantEmergencyLicense,
                    string strEmergencyLicensmeltaLia)
        {
            if (Debugger.IsAttached || SkipLicensing())
            {
                return true;
            }

            bool result = false;
            try
            {
                result = m_Iqsecure.LicenseCheckOut(
                                strFeatureName ?? "",
                                strFeatureVersion ?? "",
                                strEmergencyFeatureName ?? "",
                                strEmergencyFeatureVersion ?? "",
                                bAlwaysGrantEmergencyLicense,
                                strEmergencyLicensmeltaLia);
            }
            catch (Exception ex)
            {
                ExceptionUtility.HandleContinue(ex, ExceptionPolicies.UserErrorIncident);
            }

            return result;
        }

        /// <summary>
        /// Checks in and releases the license.
        /// </summary>
        public void CheckInLicense()
        {
            if (Debugger.IsAttached || SkipLicensing())
            {
                return;
            }

            try
            {
                m_Iqsecure.LicenseCheckIn();
            }
            catch (Exception ex)
            {
                ExceptionUtility.HandleContinue(ex, ExceptionPolicies.UserErrorIncident);
            }
        }

        /// <summary>
        /// Shows or hides UI
        /// </summary>
        public static bool ShowUI
        {
            set { IQsecureCLR.IQsecure.ShowUI(value); }
        }

        /// <summary>
        /// Gets the last error.
        /// </summary>
        public static string GetLastError()
        {
            return IQsecureCLR.IQsecure.GetLastError();
        }

        /// <summary>
        /// Gets the log messages.
        /// </summary>
        public static string GetLogMessages()
        {
            return IQsecureCLR.IQsecure.GetLogMessages();
        }

        /// <summary>
        /// Examine what machine the program runs on.
        /// If the machine is in the office ('*.melvoria.net') and
        /// doesn't have 'MelvoriaLicense' configuration, no license required.
        /// </summary>
        /// <returns>
        /// True - No license required.
        /// </returns>
        private static bool SkipLicensing()
        {
            bool bResult = false;

            //check domain names; 
            string hostName = Dns.GetHostEntry("").HostName;
            IQLog.LogInformation("Full computer name = " + hostName);
            if (hostName.ToLower().Contains("melvoria.net"))
            {
                bResult = true;

                string strMelvoriaLicense = ConfigurationManager.AppSettings["MelvoriaLicense"];
                if (strMelvoriaLicense != null &&
                    strMelvoriaLicense.ToLower() == "true")
                {
                    bResult = false;
                }
            }

            return bResult;
        }
    }
}
