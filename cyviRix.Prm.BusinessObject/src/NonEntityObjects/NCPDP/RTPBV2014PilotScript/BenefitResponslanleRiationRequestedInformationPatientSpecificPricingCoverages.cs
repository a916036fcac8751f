/*
 * Same shape as the AlternativlanleRiationInformation variant: a Pharmacy plus an object-typed
 * PricingCoverage that callers must cast.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponslanleRiationRequestedInformationPatientSpecificPricingCoverages
    {
        public Pharmacy Pharmacy { get; set; }
        public object PricingCoverage { get; set; }
    }
}
