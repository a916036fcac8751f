/*
 * Exposes the EHI extract step of a batch process through two GETs. Each passes the batch process
 * id from the route to the injected EHI extract repository and returns its result through Ok, with
 * CachingEnabled = false on both.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.BatchProcess
{
    public class BatchProcessEHIExtractController : PrmControllerBase
    {
        private readonly IBatchProcessEHIExtractRepository batchProcessEHIExtractRepository;

        public BatchProcessEHIExtractController(IBatchProcessEHIExtractRepository repository)
        {
            batchProcessEHIExtractRepository = repository;
        }

        /// <response code="200">Returns the process detail</response>
        [Route("api/v1/batchprocess/{id}/ehiextract/details")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetEHIExtractDetails(Guid id)
        {
            return Ok(batchProcessEHIExtractRepository.GetDetails(id));
        }

        /// <response code="200">Returns the process detail</response>
        [Route("api/v1/batchprocess/{id}/ehiextract/detailsrefresh")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetEHIExtractDetailsRefresh(Guid id)
        {
            // The detailsrefresh route calls the repository's GetDetailsRefresh instead of
            // GetDetails. The controller treats both the same and leaves any difference to the
            // repository.
            return Ok(batchProcessEHIExtractRepository.GetDetailsRefresh(id));
        }
    }
}
