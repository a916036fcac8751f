namespace AppService.Core.Services.ValidationWarnings
{
    public interface IValidationWarningService
    {
    }
}
