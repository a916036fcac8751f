/*
 * Records the fill number, payment type and source of a history entry.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class HistorySourceWithoutPayment
    {
        public string FillNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// While false, the serializer leaves PaymentType out.
        /// </summary>
        public bool PaymentTypeSpecified { get; set; }
        public SourceQualifier Source { get; set; }
        public string SourceReference { get; set; }
    }
}
