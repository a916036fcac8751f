/*
 * Pairs MedicationRequested text with PatientSpecificPricingCoverages text; both strings start
 * null until set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponslanleRiationRequestedInformation
    {
        public string MedicationRequested { get; set; }
        public string PatientSpecificPricingCoverages { get; set; }
    }
}
