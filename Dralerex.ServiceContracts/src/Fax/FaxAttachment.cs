/*
 * Holds one fax file as a file name, a MIME type and its raw bytes.
 */
namespace Dralerex.ServiceContracts.Fax
{
    public class FaxAttachment
    {
        public string FileName { get; set; }
        public string MimeType { get; set; }
        public byte[] Data { get; set; }
    }
}
