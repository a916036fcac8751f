namespace AppService.Core.Services.DocumentGeneration
{
    public partial class ReportPrintSettings
    {
    }
}
