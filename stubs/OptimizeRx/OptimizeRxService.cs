// Stands in for the OptimizeRx login-page content, which comes from OptimizeRx's server, an outside ad service that is
// not here and whose requests and address the tree does not give; nor does it name the setting that turns the content
// off, so it is not turned off. Asking for the content answers as the code treats an unreachable service, a failure
// saying that the service is not reachable, so the login page gets its empty content.
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.OptimizeRx;

namespace FrameworkBO.Server.OptimizeRx
{
    public class OptimizeRxService : IOptimizeRxService
    {
        public bool GetLoginContentDisplayDisable()
        {
            return false;
        }

        public Task<CommandResult<OptimizeRxLoginDto>> GetOptimizeRxLoginContent()
        {
            return Task.FromResult(CommandResult.Failure<OptimizeRxLoginDto>("The OptimizeRx service is not reachable."));
        }
    }
}
