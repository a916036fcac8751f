namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMaximumTimePeriodAmount
    {
        public object EndDate { get; set; }
        public object EndDateSpecified { get; set; }
        public Extension Extension { get; set; }
        public object StartDate { get; set; }
        public object StartDateSpecified { get; set; }
    }
}
