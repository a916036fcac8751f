namespace cyviRix.FrameworkBO.Services.License.Interfaces
{
    public interface IRegistrationCustomerLicenseService
    {
    }
}
