using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.WebApi.Controllers;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System.Web.Http;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    ///     Handles updating of patient usage metrics
    /// </summary>
    [RoutePrefix("api/patient/v1/usage-metric")]
    public class PatientUsageMetricController : PatientPortalControllerBase
    {
        private readonly IRWTGenericUsageMetricRepository _rwtGenericUsageMetricRepository;
        
        /// <summary>
        ///     .ctor
        /// </summary>
        public PatientUsageMetricController(IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository)
        {
            _rwtGenericUsageMetricRepository = rwtGenericUsageMetricRepository;
        }

        /// <summary>
        ///     API Endpoint to capture usage metrics about the portal
        ///     from different screens
        /// </summary>
        /// <param name="updateUsageMetricDto">Usage metric model.</param>
        [Route("metric-update"), HttpPost]
        public CommandResult UpdateUsageMetric(PortalUpdateUsageMetricDto updateUsageMetricDto)
        {
            _rwtGenericUsageMetricRepository.WriteRWTMetrics(
                updateUsageMetricDto.MetricTypeName,
                updateUsageMetricDto.MetricSubTypeName,
                updateUsageMetricDto.IncrementFactor
            );
            return CommandResult.Success();
        }
    }     
}
