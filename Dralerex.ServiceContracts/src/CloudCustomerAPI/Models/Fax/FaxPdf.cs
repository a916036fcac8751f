
/*
 * Fax document as a PDF: message ID, sender and recipient numbers, file name and raw bytes.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Fax
{
    public class FaxPdf
    {
        public string FaxMessageId { get; set; }
        public string FromNumber { get; set; }
        public string ToNumber { get; set; }
        public string FileName { get; set; }
        public byte[] FileData { get; set; }
    }
}
