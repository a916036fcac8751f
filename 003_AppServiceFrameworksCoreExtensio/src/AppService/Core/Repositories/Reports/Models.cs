namespace AppService.Core.Repositories.Reports
{
    public partial class ErrorType
    {
    }
}
