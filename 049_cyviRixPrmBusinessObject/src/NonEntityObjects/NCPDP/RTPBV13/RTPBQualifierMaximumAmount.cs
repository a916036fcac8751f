namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBQualifierMaximumAmount
    {
        public Extension Extension { get; set; }
        public object MaximumAmount { get; set; }
        public object MaximumAmountTimePeriod { get; set; }
        public object MaximumAmountTimePeriodUnits { get; set; }
    }
}
