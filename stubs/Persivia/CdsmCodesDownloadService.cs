// The AUC CDSM service's code download (the latest appropriate use criteria codes from Persivia): an outside service that
// is not here and whose requests the tree does not give. Standing in for it, a download answers as the code treats an
// unreachable service: a failure saying that AUC CDSM is off, or that the service at the partner's address is not
// reachable. Nothing is downloaded or saved.
using System.Threading.Tasks;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Cdsm;
using cyviRix.FrameworkBO.Services.Cdsm.Persivia;
using Neo.Core;

namespace FrameworkBO.Server.Cdsm
{
    public class CdsmCodesDownloadService : ICdsmCodesDownloadService
    {
        private readonly PersiviaCdsmConfiguration _configuration = new PersiviaCdsmConfiguration();

        public Task<CommandResult<bool>> DownloadLatestCodesAsync(ObjectContext objectContext)
        {
            string error = _configuration.IsCdsmEnabled(objectContext)
                ? "The AUC CDSM service at " + _configuration.GetBaseAddress(objectContext) + " is not reachable."
                : "AUC CDSM is not enabled (the Persivia AUC CDSM partner is inactive or has no BaseAddress).";
            return Task.FromResult(CommandResult.Failure<bool>(error));
        }
    }
}
