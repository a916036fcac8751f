namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class HistorySourceWithoutPayment
    {
        public Extension Extension { get; set; }
        public object FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        public object PaymentTypeSpecified { get; set; }
        public object Source { get; set; }
        public object SourceReference { get; set; }
    }
}
