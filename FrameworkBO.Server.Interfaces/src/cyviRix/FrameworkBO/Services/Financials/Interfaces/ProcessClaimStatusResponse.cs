/*
 * Reports a claim status run's success and message, with formatted HTML.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class ProcessClaimStatusResponse
    {
        public string FormattedHTML { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
