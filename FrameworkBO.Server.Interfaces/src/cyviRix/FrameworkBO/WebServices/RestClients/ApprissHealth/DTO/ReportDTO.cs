namespace cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth.DTO
{
    /// <summary>The PDMP report (or error) the Appriss service answers through Corepoint (JSON).</summary>
    public class ReportDTO
    {
        public string Body { get; set; }
        public string ReportID { get; set; }
    }
}
