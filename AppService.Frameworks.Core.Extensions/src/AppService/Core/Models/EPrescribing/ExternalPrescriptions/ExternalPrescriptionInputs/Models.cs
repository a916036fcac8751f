namespace AppService.Core.Models.EPrescribing.ExternalPrescriptions.ExternalPrescriptionInputs
{
    /// <summary>A combined UDS batch's reporting data: its summary and each health center's generated report (XML).</summary>
    public partial class UdsHealthCenterReportingData
    {
        public global::System.Guid BatchProcessUid { get; set; }
        public string Summary { get; set; }
        public global::System.Collections.Generic.List<string> HealthCenterReports { get; set; }
    }
}
