namespace AppService.Core.Models.SSRS
{
    public partial class DataSourceCredentials
    {
        public string ConnectionString { get; set; }
        public bool IntegratedSecurity { get; set; }
        public string Name { get; set; }
        public string SecurityType { get; set; }
    }

    public partial class LabReportRequestDto
    {
    }

    public partial class LabReportResponseDto
    {
    }

    public partial class ReportControlsDto
    {
    }

    public partial class ReportDefinitionDto
    {
    }

    public partial class ReportExcelDto
    {
    }

    public partial class ReportParametersDto
    {
    }

    public partial class ReportServiceConfigurationDto
    {
    }

    public partial class ReportViewerOptions
    {
    }

    public static class SecurityType
    {
        public const string ConnectionString = "ConnectionString";
    }
}
