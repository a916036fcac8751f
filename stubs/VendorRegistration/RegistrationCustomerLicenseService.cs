// Stands in for the vendor's customer licence (account) service, which the metric exports ask for the practice's account
// (its name and the vendor's account id): an outside service that is not in this repository and whose address the tree
// does not give. Reading the account fails as the code treats an unreachable service, so no metric is exported.
using System;
using cyviRix.FrameworkBO.Services.License.Interfaces;

namespace cyviRix.FrameworkBO.Services.License
{
    public class RegistrationCustomerLicenseService : IRegistrationCustomerLicenseService
    {
        public IRegistrationAccount ReadAccount()
        {
            throw new InvalidOperationException("The customer licence service is not reachable; the practice's account can't be read.");
        }
    }
}
