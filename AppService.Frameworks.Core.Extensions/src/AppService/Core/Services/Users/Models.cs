namespace AppService.Core.Services.Users
{
    public partial class DomainModels
    {
    }
}
