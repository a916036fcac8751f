/*
 * Carries a file as its name, its raw bytes and its MIME type together.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PatientsReport
    {
        public string FileName { get; set; }

        public byte[] FileBinary { get; set; }

        public string MimeType { get; set; }
    }
}
