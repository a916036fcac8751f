/*
 * Contract reporting whether the email provider has been set up.
 */
namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailProviderService
    {
        bool GetIsSetup();
    }
}
