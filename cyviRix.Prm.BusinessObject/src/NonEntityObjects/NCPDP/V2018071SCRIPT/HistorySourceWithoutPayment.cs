/*
 * Describes a history source by fill number, optional payment type, transfer source qualifier,
 * reference and one Extension, under a version-suffixed XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("HistorySourceWithoutPayment_V2018071")]
    public partial class HistorySourceWithoutPayment
    {
        public Extension Extension { get; set; }
        public string FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// PaymentType is written only while this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PaymentTypeSpecified { get; set; }
        public SourceQualifierForTransfer Source { get; set; }
        public string SourceReference { get; set; }
    }
}
