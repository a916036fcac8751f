// The OptimizeRx login-page content: whether it shows is the program's setting (the product parameter
// OptimizeRx.LoginContentDisplayDisable); the content comes from OptimizeRx's server, an outside ad service that is not
// here and whose requests the tree does not give. Standing in for it, asking for the content answers as the code treats
// an unreachable service: a failure naming the address (the app setting OptimizeRxUrl) or saying that none is set, so
// the login page gets its empty content.
using System.Configuration;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.OptimizeRx;

namespace FrameworkBO.Server.OptimizeRx
{
    public class OptimizeRxService : IOptimizeRxService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public OptimizeRxService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public bool GetLoginContentDisplayDisable()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("OptimizeRxService.GetLoginContentDisplayDisable"))
                return ListProductParameter.GetBoolValueWithDefault(context, "OptimizeRx.LoginContentDisplayDisable", false);
        }

        public Task<CommandResult<OptimizeRxLoginDto>> GetOptimizeRxLoginContent()
        {
            string url = ConfigurationManager.AppSettings["OptimizeRxUrl"];
            return Task.FromResult(CommandResult.Failure<OptimizeRxLoginDto>(string.IsNullOrEmpty(url)
                ? "The OptimizeRx service is not reachable: no address is set (app setting OptimizeRxUrl)."
                : "The OptimizeRx service at " + url + " is not reachable."));
        }
    }
}
