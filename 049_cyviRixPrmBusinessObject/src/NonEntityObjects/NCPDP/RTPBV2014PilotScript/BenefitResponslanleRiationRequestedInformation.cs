namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponslanleRiationRequestedInformation
    {
        public object MedicationRequested { get; set; }
        public object PatientSpecificPricingCoverages { get; set; }
    }
}
