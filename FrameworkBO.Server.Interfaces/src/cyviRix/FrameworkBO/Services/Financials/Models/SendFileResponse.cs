/*
 * Reports whether sending a file succeeded, with a message.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class SendFileResponse
    {
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
