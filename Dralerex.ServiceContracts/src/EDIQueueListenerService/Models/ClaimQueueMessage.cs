/*
 * Carries one claim-generation job as a plain message with no serialization attributes. It holds
 * caller, facility, customer and document IDs as strings, a batch number and file name, and flags
 * for test, original, payments, adjustments, EDI and auto-transmit. It also holds form offsets and
 * scales and the clearinghouse ID.
 */
namespace Dralerex.ServiceContracts.EDIQueueListenerService.Models
{
    public class ClaimQueueMessage
    {
        public string ClaimBatchID { get; set; }
        public string CallerLoginID { get; set; }
        public string FacilityID { get; set; }
        public string CustomerID { get; set; }
        public string DocumentID { get; set; }
        public string DocumentTypeID { get; set; }
        public bool GenerateWithOptions { get; set; }
        public bool IsTestSubmission { get; set; }
        public bool IsOriginalClaim { get; set; }
        public bool IncludePayments { get; set; }
        public bool IncludeAdjustments { get; set; }
        public bool IsEDI { get; set; }
        public int BatchNumber { get; set; }
        public string FileName { get; set; }
        public int FormOffsetX { get; set; }
        public int FormOffsetY { get; set; }
        /// <summary>
        /// Decimal scales are 0 when not set.
        /// </summary>
        public decimal FormScaleX { get; set; }
        public decimal FormScaleY { get; set; }
        public bool IsSumChargesByPage { get; set; }
        public int ClaimsClearinghouseID { get; set; }
        public bool AutoTransmitClaim { get; set; }
    }
}
