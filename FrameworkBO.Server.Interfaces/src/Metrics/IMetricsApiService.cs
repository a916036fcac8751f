/*
 * Declares one async post of a tutorial metric DTO, with no context or token parameter.
 */
using AppService.Core.Models.FND.Metric;
using AppService.Frameworks.Validation;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Metrics
{
	public interface IMetricsApiService
	{
		Task<CommandResult> PostTutorialMetric(PostTutorialMetricDto model);
	}
}
