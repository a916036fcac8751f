/*
 * Reason code paired with the RxTransferResponse it validates, plus extension segments.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxValidatedReason
    {
        public string ReasonCode { get; set; }
        public RxTransferResponse ValidatedElement { get; set; }
        public string[][] Extension { get; set; }
    }
}
