/*
 * Handles the behavioral-health step of a batch process: reading its details, listing demographic
 * options, saving edited demographic rows and fetching Dugless file data. Every action takes the
 * batch process id from the route, forwards it to the injected behavioral-health service and
 * returns the service's result through Ok, without HandleWithValidationActionResult. Routes are
 * written in full rather than through a RoutePrefix.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.BatchProcess;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Models;

namespace AppService.WebApi.Controllers.BatchProcess
{
    public class BatchProcessBehavioralHealthController : PrmControllerBase
    {
        private readonly IBatchProcessBehavioralHealthService batchProcessBehavioralHealthService;

        public BatchProcessBehavioralHealthController(IBatchProcessBehavioralHealthService batchProcessBehavioralHealthService)
        {
            this.batchProcessBehavioralHealthService = batchProcessBehavioralHealthService;
        }

        /// <response code="200">Returns the process detail</response>
        [Route("api/v1/batchprocess/{id}/BehavioralHealth/details")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetBehavioralHealthDetails(Guid id)
        {
            return Ok(batchProcessBehavioralHealthService.GetDetails(id));
        }

        [Route("api/v1/batchprocess/{id}/BehavioralHealth/getDemographicOptions")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult getDemographicOptions(Guid id)
        {
            return Ok(batchProcessBehavioralHealthService.getDemographicOptions(id));
        }

        [Route("api/v1/batchprocess/{id}/BehavioralHealth/SaveDemographicModel")]
        [HttpPost]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult SaveDemographicModel(Guid id, IEnumerable<ViewBatchProcessDetailBehavioralHealthDto> details)
        {
            // The id comes from the route, and the collection of detail rows comes from the
            // request body, which Web API uses for complex parameter types. The service's return
            // value is sent back unchanged.
            var result = batchProcessBehavioralHealthService.SaveDemographicModel(id, details);
            return Ok(result);
        }

        [Route("api/v1/batchprocess/{id}/BehavioralHealth/getDuglessFileData")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetDuglessFileData(Guid id)
        {
            // This is read-only, and like the other GETs here it is marked CachingEnabled = false.
            return Ok(batchProcessBehavioralHealthService.GetDuglessFileData(id));
        }
    }
}
