// The vendor's metrics service as the metrics repository reaches it (usage metrics of the practice and of its telehealth):
// an outside service that is not here and whose requests and address the tree does not give. Standing in for it, an
// upload answers as the code treats an unreachable service: a failure saying that the service is not reachable. Nothing
// is sent, so the metrics stay for a later run.
using System.Threading.Tasks;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Services.License.Interfaces;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.License
{
    public class MetricsRepository : IMetricsRepository
    {
        public Task<CommandResult> UploadDralanoMetric(ObjectContext objectContext, MetricDto metric)
        {
            return Task.FromResult(CommandResult.Failure("The metrics service is not reachable."));
        }

        public Task<CommandResult> UploadTelehealthMetric(ObjectContext objectContext, MetricDto metric)
        {
            return Task.FromResult(CommandResult.Failure("The metrics service is not reachable."));
        }
    }
}
