// Stands in for the Doceree login-page ad, which comes from Doceree's server, an outside ad service that is not here and
// whose requests and address the tree does not give; nor does it name the settings of the ad (its content code, the
// switch that turns it off, where a test licence is marked), so none is set: no content code, not turned off, not a test
// licence. Asking for the ad answers as the code treats an unreachable service, a failure saying that the service is
// not reachable, so the login page gets its empty placeholder.
using AppService.Core.Models.Doceree;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Doceree;

namespace FrameworkBO.Server.Doceree
{
    public class DocereeService : IDocereeService
    {
        public string GetLoginContentCode()
        {
            return null;
        }

        public bool GetLoginContentDisplayDisable()
        {
            return false;
        }

        public bool GetRegistrationCustomerLicenseIsTest()
        {
            return false;
        }

        public CommandResult<DocereeResponseDto> GetDocereeLoginContent()
        {
            return CommandResult.Failure<DocereeResponseDto>("The Doceree ad service is not reachable.");
        }
    }
}
