// Stands in for IQsecureCLR.IQsecure in the version Melvoria.Utilities.LicenseManager (062) calls: the
// client of the FLEXnet licence server, which can't be had here (057 holds another version of it, on
// native companions that are not in the repository). There is no licence server: it finds no licence and
// refuses every checkout.
namespace IQsecureCLR
{
    public class IQsecure
    {
        private const string NoServer = "No FLEXnet licence server is available.";

        public static bool Initialize() => false;

        public static void CleanUp()
        {
        }

        public static void ShowUI(bool show)
        {
        }

        public static string GetLastError() => NoServer;

        public static string GetLogMessages() => string.Empty;

        /// <summary>0: the licence does not exist.</summary>
        public int DoesLicenseExist(string featureName, string featureVersion) => 0;

        public bool LicenseCheckOut(string featureName, string featureVersion, string emergencyFeatureName,
            string emergencyFeatureVersion, bool alwaysGrantEmergencyLicense, string emergencyLicenseDir) => false;

        public void LicenseCheckIn()
        {
        }
    }
}
