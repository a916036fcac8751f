// Stands in for the vendor's telehealth (video visit) service, which is not in this repository and whose requests the
// tree does not give: its address is the app setting "DralerexTelehealthUrl", and every request is answered as the
// code treats an unreachable service, with a failure naming that address (or saying that none is set).
using System.Configuration;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Services.Telehealth
{
    internal static class DralerexTelehealthPartner
    {
        public static CommandResult<T> Send<T>(string request, object content)
        {
            string url = ConfigurationManager.AppSettings["DralerexTelehealthUrl"];
            return CommandResult.Failure<T>(string.IsNullOrEmpty(url)
                ? "The telehealth service is not reachable (" + request + "): no address is set (app setting DralerexTelehealthUrl)."
                : "The telehealth service at " + url + " is not reachable (" + request + ").");
        }
    }
}
