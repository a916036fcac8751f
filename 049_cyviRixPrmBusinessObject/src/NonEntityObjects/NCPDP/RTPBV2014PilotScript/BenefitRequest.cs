namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitRequest
    {
        public object BenefitsCoordination { get; set; }
        public BenefitRequestMedicationRequestedInformation[] MedicationRequestedInformation { get; set; }
        public object Patient { get; set; }
        public object Pharmacy { get; set; }
        public object Prescriber { get; set; }
    }
}
