namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitResponse
    {
        public object BenefitsCoordination { get; set; }
        public object MedicationRequestedInformation { get; set; }
        public object Patient { get; set; }
        public object Pharmacy { get; set; }
        public object Prescriber { get; set; }
        public object Response { get; set; }
    }
}
