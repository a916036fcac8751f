/*
 * PDF bytes carried with a document name and a file name.
 */
namespace cyviRix.Prm.Client.Interfaces.Dto
{
    public class PrintablePdfDto
    {
        public byte[] PdfContent { get; set; }

        public string DocumentName { get; set; }

        public string FileName { get; set; }
    }
}
