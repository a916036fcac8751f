/*
 * Names the portal file to fetch by its string identifier.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class RequestFileRequest
    {
        public string FileId { get; set; }
    }
}
