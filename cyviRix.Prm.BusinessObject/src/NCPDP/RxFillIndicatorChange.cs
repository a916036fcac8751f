/*
 * Pairs receipt and reference strings with an RxFillIndicator, always written and defaulting to
 * All.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class RxFillIndicatorChange
    {
        public string ReturnReceipt { get; set; }
        public string RequestReferenceNumber { get; set; }
        public RxFillIndicator RxFillIndicator { get; set; }
    }
}
