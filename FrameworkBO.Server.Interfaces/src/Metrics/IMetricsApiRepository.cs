/*
 * Declares one async metric post that takes an ObjectContext, a platform metric DTO and a bearer
 * string.
 */
using AppService.Frameworks.Validation;
using Neo.Core;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Metrics
{
	public interface IMetricsApiRepository
	{
		Task<CommandResult> PostMetric(ObjectContext objectContext, cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO.MetricDto metric, string bearer);
	}
}
