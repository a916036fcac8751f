/*
 * Carries one document file's name, extension, page count, FileSizeKb size, MIME type, ID and raw
 * bytes.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
    public class DocumentFile
    {
        public string Name { get; set; }

        public string Extension { get; set; }

        public int PageCount { get; set; }

        public int FileSizeKb { get; set; }

        public string MimeType { get; set; }

        public string DocumentFileId { get; set; }

        public byte[] FileBinary { get; set; }
    }
}
