/*
 * Same two-string shape as BenefitResponslanleRiationRequestedInformation, with
 * AlternativlanleRiation in place of MedicationRequested; both start null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponslanleRiationRequestedInformationAlternativlanleRiationInformation
    {
        public string AlternativlanleRiation { get; set; }
        public string PatientSpecificPricingCoverages { get; set; }
    }
}
