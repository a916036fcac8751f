/*
 * Carries a LogiCoy report's body text and its report ID.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.LogiCoy.DTO
{
    public class ReportDTO
    {
        public string Body { get; set; }
        public string ReportID { get; set; }
    }
}
