/*
 * Holds a report file's contents as a byte array.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public class ReportFileDetail
    {
        public byte[] Data { get; set; }
    }
}
