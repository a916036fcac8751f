/*
 * Has the same members as HistorySourceAbstract but its own XML type name,
 * HistorySourceWithoutPayment_V2023011.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("HistorySourceWithoutPayment_V2023011")]
    public partial class HistorySourceWithoutPayment
    {
        public Extension[] Extension { get; set; }
        public string FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// PaymentType is written only when this is true, and reading a PaymentType element sets it
        /// true.
        /// </summary>
        public bool PaymentTypeSpecified { get; set; }
        public SourceQualifier Source { get; set; }
        public string SourceReference { get; set; }
    }
}
