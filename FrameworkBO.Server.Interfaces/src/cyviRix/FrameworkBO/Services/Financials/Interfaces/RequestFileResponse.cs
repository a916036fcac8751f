/*
 * Returns a fetched file's bytes, a success flag and a message.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class RequestFileResponse
    {
        public byte[] FileContent { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
