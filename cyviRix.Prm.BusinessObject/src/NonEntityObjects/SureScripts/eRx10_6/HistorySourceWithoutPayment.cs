/*
 * Holds a history source with fill number, source and source reference as untyped objects, plus an
 * Extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class HistorySourceWithoutPayment
    {
        public Extension Extension { get; set; }
        public object FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// PaymentType is written only while this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PaymentTypeSpecified { get; set; }
        public object Source { get; set; }
        public object SourceReference { get; set; }
    }
}
