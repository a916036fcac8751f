/*
 * Declares reading the registration account, whose name and id come back as strings.
 */
namespace cyviRix.FrameworkBO.Services.License.Interfaces
{
    public interface IRegistrationCustomerLicenseService
    {
        IRegistrationAccount ReadAccount();
    }

    public interface IRegistrationAccount
    {
        string GetAccountName();
        string GetAccountId();
    }
}
