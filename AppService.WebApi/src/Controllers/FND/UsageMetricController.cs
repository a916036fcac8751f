/*
 * Records usage metrics in two ways. A named metric goes to IUsageMetricRepository, while a
 * tutorial metric goes to IMetricsApiService after it is stamped with the current user's id from
 * ICurrentUserContext. Both calls run inside HandleWithValidationActionResult.
 */
using AppService.Core.Models.FND.Metric;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces.Metrics;
using Newtonsoft.Json;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/usage-metric")]
    [AuthorizeAccessiblePatient]
    public class UsageMetricController: PrmControllerBase
    {
        private IUsageMetricRepository _usageMetricRepository;
        private IMetricsApiService _metricsApiService;
        private readonly ICurrentUserContext _currentUserContext;
        public UsageMetricController(IUsageMetricRepository usageMetricRepository, IMetricsApiService metricsApiService, ICurrentUserContext currentUserContext)
        {
            _usageMetricRepository = usageMetricRepository;
            _metricsApiService = metricsApiService;
            _currentUserContext = currentUserContext;
        }

        [Route("metric-update")]
        [HttpPost]
        public IHttpActionResult UpdateUsageMetric([FromBody] UpdateMetricDto model)
        {
            // Only MetricName from the body reaches the repository, so the body must be present.
            return HandleWithValidationActionResult(() =>
           _usageMetricRepository.UpdateUsageMetric(model.MetricName)
           );
        }

        [Route("tutorial-metric-update")]
        [HttpPost]
        public IHttpActionResult PostTutorialUsageMetric([FromBody] PostTutorialMetricDto model)
        {
            return HandleWithValidationActionResult(() =>
            {
                // Any Id sent in the request body is overwritten with the current user's id, so a
                // client cannot choose the id the metric is posted under.
                model.Id = _currentUserContext.CurrentUser.UserId;
                var payload = JsonConvert.SerializeObject(model);
                // GetAwaiter().GetResult() blocks until the service's task finishes so the
                // synchronous lambda can return its result. A failure surfaces as the task's own
                // exception rather than as an AggregateException.
                return _metricsApiService.PostTutorialMetric(model).GetAwaiter().GetResult();
            });
        }

    }
}
