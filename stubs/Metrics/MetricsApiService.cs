// The vendor's metrics service, which takes the tutorial metrics the note screens post: an outside service that is not
// here and whose requests the tree does not give. Standing in for it, a post answers as the code treats an unreachable
// service: a failure naming the address (the app setting MetricsApiUrl) or saying that none is set. Nothing is sent.
using System.Configuration;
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
            string url = ConfigurationManager.AppSettings["MetricsApiUrl"];
            return Task.FromResult(CommandResult.Failure(string.IsNullOrEmpty(url)
                ? "The metrics service is not reachable: no address is set (app setting MetricsApiUrl)."
                : "The metrics service at " + url + " is not reachable."));
        }
    }
}
