// Stands in for the vendor's telehealth (video visit) service, which is not in this repository and whose requests and
// address the tree does not give: every request is answered as the code treats an unreachable service, with a failure
// saying that the service is not reachable.
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Services.Telehealth
{
    internal static class DralerexTelehealthPartner
    {
        public static CommandResult<T> Send<T>(string request, object content)
        {
            return CommandResult.Failure<T>("The telehealth service is not reachable (" + request + ").");
        }
    }
}
