// The vendor's metrics service, which takes the tutorial metrics the note screens post: an outside service that is not
// here and whose requests and address the tree does not give. Standing in for it, a post answers as the code treats an
// unreachable service: a failure saying that the service is not reachable. Nothing is sent.
using System.Threading.Tasks;
using AppService.Core.Models.FND.Metric;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Metrics;

namespace FrameworkBO.Server.Metrics
{
    public class MetricsApiService : IMetricsApiService
    {
        public Task<CommandResult> PostTutorialMetric(PostTutorialMetricDto model)
        {
            return Task.FromResult(CommandResult.Failure("The metrics service is not reachable."));
        }
    }
}
