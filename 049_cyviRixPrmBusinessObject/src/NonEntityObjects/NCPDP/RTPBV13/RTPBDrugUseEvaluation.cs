namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBDrugUseEvaluation
    {
        public object ClinicalSignificanceCode { get; set; }
        public object ClinicalSignificanceCodeSpecified { get; set; }
        public object CoAgent { get; set; }
        public object DatabaseIndicator { get; set; }
        public object DatabaseIndicatorSpecified { get; set; }
        public object DispensingPharmacy { get; set; }
        public Extension Extension { get; set; }
        public object LastFillDate { get; set; }
        public object LastFillDateSpecified { get; set; }
        public string Note { get; set; }
        public RTPBPrescriber Prescriber { get; set; }
        public RTPBQuantity Quantity { get; set; }
        public object ServiceReasonCode { get; set; }
        public object ServiceReasonCodeSpecified { get; set; }
    }
}
