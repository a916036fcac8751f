/*
 * Source of a history record: fill number, source qualifier and reference, extension, and a
 * payment type written only when PaymentTypeSpecified is true.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class HistorySourceAbstract
    {
        public Extension Extension { get; set; }
        public string FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PaymentTypeSpecified { get; set; }
        public SourceQualifierForTransfer Source { get; set; }
        public string SourceReference { get; set; }
    }
}
