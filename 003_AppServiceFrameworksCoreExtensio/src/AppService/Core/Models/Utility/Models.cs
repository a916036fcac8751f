namespace AppService.Core.Models.Utility
{
    public partial class CreateWebClientErrorReportDto
    {
    }
}
