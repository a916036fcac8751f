namespace AppService.Core.Models.Validators
{
    public partial class WebApiCurrentUserContext
    {
    }
}
