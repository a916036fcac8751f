/*
 * Exposes the combined UDS step of a batch process under
 * api/v1/batchprocess/{batchProcessId}/combined-uds and delegates every action to the injected
 * combined-UDS service. The two GETs return the service's details and reporting data directly
 * through Ok, while the manifest POST runs through HandleWithValidationActionResult. All three
 * actions carry CacheControl with CachingEnabled = false.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.BatchProcess;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.BatchProcess
{
    /// <inheritdoc />
    [RoutePrefix("api/v1/batchprocess")]
    public class BatchProcessCombinedUdsController : PrmControllerBase
    {
        private readonly IBatchProcessCombinedUdsService _batchProcessCombinedUdsService;

        /// <inheritdoc />
        public BatchProcessCombinedUdsController(IBatchProcessCombinedUdsService batchProcessCombinedUdsService)
        {
            _batchProcessCombinedUdsService = batchProcessCombinedUdsService;
        }

        /// <response code="200">Returns the process detail</response>
        [Route("{batchProcessId}/combined-uds/details")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetDetails(Guid batchProcessId)
        {
            return Ok(_batchProcessCombinedUdsService.GetDetails(batchProcessId));
        }

        /// <response code="200">Returns the process detail</response>
        [Route("{batchProcessId}/combined-uds/report-data")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetReportingData(Guid batchProcessId)
        {
            // This has the same shape as GetDetails but returns the reporting data, and both are
            // keyed by the batch process id from the route rather than by a detail id.
            return Ok(_batchProcessCombinedUdsService.GetReportingData(batchProcessId));
        }

        /// <summary>
        ///     Create a UDS manifest for a given Batch Process Uid.
        /// </summary>
        [Route("{batchProcessId}/combined-uds/manifest")]
        [HttpPost]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult SendManifest([FromUri] Guid batchProcessId)
        {
            // The id is bound explicitly from the URI, and the POST has no body, so the service
            // receives only the process id.
            return HandleWithValidationActionResult(() => _batchProcessCombinedUdsService.CreateManifest(batchProcessId));
        }
    }
}
