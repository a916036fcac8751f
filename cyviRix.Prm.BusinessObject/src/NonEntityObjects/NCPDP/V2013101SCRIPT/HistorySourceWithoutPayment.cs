/*
 * Describes a history source with an extension, a fill number and a payment type that is written
 * only while PaymentTypeSpecified is true. Source and SourceReference are typed object, so their
 * values carry xsi:type on output.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("HistorySourceWithoutPayment_V2013101")]
    public partial class HistorySourceWithoutPayment
    {
        public Extension Extension { get; set; }
        public string FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PaymentTypeSpecified { get; set; }
        public object Source { get; set; }
        public object SourceReference { get; set; }
    }
}
