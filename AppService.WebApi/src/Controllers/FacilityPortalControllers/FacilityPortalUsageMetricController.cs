using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// Manages writing of the Facility Portal custom RWT Usage Metrics
    /// </summary>
    [RoutePrefix("api/facility/v1/usage-metric")]
    public class FacilityPortalUsageMetricController : FacilityPortalControllerBase
    {
        private readonly IRWTGenericUsageMetricRepository _rwtGenericUsageMetricRepository;

        public FacilityPortalUsageMetricController(IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository)
        {
            _rwtGenericUsageMetricRepository = rwtGenericUsageMetricRepository;
        }

        /// <summary>
        /// Receives Facility Portal Usage Metrics to update RWT Usage tracking
        /// </summary>
        /// <param name="updateUsageMetricDto"></param>
        /// <returns></returns>
        [Route("metric-update")]
        [HttpPost]
        public CommandResult UpdateUsageMetric(PortalUpdateUsageMetricDto updateUsageMetricDto)
        {
            _rwtGenericUsageMetricRepository.WriteRWTMetrics(updateUsageMetricDto.MetricTypeName, updateUsageMetricDto.MetricSubTypeName, updateUsageMetricDto.IncrementFactor);
            return CommandResult.Success();
        }
    }
}
