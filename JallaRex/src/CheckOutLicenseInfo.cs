/*
 * Holds license checkout data: a feature name and version, an emergency feature name and version,
 * and a grant flag.
 */
namespace JallaRex
{
    public class CheckOutLicenseInfo
    {
        public string FeatureName { get; set; }

        public string FeatureVersion { get; set; }

        public string EmergencyFeatureName { get; set; }

        public string EmergencyFeatureVersion { get; set; }

        public bool IsEmergencyLicenseGranted { get; set; }
    }
}
