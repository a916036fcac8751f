/*
 * Reports whether archiving a response succeeded, with a message.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class EmedixArchiveResponseResponse
    {
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
