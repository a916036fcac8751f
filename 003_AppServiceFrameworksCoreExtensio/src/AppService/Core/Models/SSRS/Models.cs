namespace AppService.Core.Models.SSRS
{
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
        public string Definition { get; set; }
    }

    public partial class ReportExcelDto
    {
    }

    public partial class ReportParametersDto
    {
    }

    public partial class ReportServiceConfigurationDto
    {
        public string Catalog { get; set; }
        public string DataSource { get; set; }
    }
}
