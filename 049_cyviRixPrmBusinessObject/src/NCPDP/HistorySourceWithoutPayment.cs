namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class HistorySourceWithoutPayment
    {
        public Extension Extension { get; set; }
        public string FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        public object PaymentTypeSpecified { get; set; }
        public SourceQualifierForTransfer Source { get; set; }
        public string SourceReference { get; set; }
    }
}
