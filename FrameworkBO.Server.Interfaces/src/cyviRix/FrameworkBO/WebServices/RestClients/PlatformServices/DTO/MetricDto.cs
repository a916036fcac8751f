/*
 * One metric report: type and subtype names, a value with its qualifier, the application, the
 * client, and the start and end dates. The dates are plain strings, and no format is set here.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO
{
    public class MetricDto
    {
        public string ActivityEndDate { get; set; }
        public string ActivityStartDate { get; set; }
        public string ApplicationName { get; set; }
        public MetricClientDto Client { get; set; }
        public string MetricSubTypeName { get; set; }
        public string MetricTypeName { get; set; }
        public string Value { get; set; }
        public string ValueQualifier { get; set; }
    }
}
