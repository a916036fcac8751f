/*
 * Consent DTOs. Chart and practice consents share ConsentForm, IsAccepted and a nullable Version,
 * and only the chart one adds AlwaysDisplayConsent. The privacy policy holds only a path string.
 */
namespace AppService.Core.Models.Consents
{
    public partial class AgreementPrivacyPolicyDto
    {
        public string Path { get; set; }
    }

    public partial class ChartConsentDto
    {
        public bool AlwaysDisplayConsent { get; set; }
        public string ConsentForm { get; set; }
        public bool IsAccepted { get; set; }
        public int? Version { get; set; }
    }

    public partial class PracticeConsentDto
    {
        public string ConsentForm { get; set; }
        public bool IsAccepted { get; set; }
        public int? Version { get; set; }
    }
}
