namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponslanleRiationRequestedInformationAlternativlanleRiationInformation
    {
        public object AlternativlanleRiation { get; set; }
        public object PatientSpecificPricingCoverages { get; set; }
    }
}
