namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class HistorySourceAbstract
    {
        public Extension Extension { get; set; }
        public string FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        public object PaymentTypeSpecified { get; set; }
        public object Source { get; set; }
        public object SourceReference { get; set; }
    }
}
