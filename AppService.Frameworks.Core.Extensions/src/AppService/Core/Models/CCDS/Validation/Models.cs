namespace AppService.Core.Models.CCDS.Validation
{
    public partial class CCDAValidationResponse
    {
    }
}
