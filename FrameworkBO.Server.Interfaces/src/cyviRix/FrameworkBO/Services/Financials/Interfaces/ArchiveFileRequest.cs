/*
 * Names the portal file to archive by its string identifier.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class ArchiveFileRequest
    {
        public string FileId { get; set; }
    }
}
