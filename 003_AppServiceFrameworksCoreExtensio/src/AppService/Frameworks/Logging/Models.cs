namespace AppService.Frameworks.Logging
{
    public partial class ReportViewerOptions
    {
    }
}
