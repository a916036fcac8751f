using System;

namespace AppService.Core.Models.Utility
{
    /// <summary>An error a web client met, reported to the server's log and the vendor's support monitor.</summary>
    public partial class CreateWebClientErrorReportDto
    {
        public string ClientVersion { get; set; }
        public string Message { get; set; }
        public DateTime? OccurredAt { get; set; }
        public string StackTrace { get; set; }
        public string Url { get; set; }
    }
}
