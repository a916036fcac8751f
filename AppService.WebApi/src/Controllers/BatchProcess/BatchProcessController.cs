/*
 * Gives read access to a batch process and its parts: the full record, summaries, claim details,
 * credit-card consent data, the statement summary and per-detail errors. Each action forwards the
 * route id to one method of the injected batch process repository and returns the result through
 * Ok, so this controller adds no logic of its own. Most routes are keyed by a batch process id
 * under api/v1/batchprocess. Two sit under api/v1/batchprocessdetail and take the identifier of a
 * single detail entry instead.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.BatchProcess
{
    [CacheControl(CachingEnabled = false)]
    public class BatchProcessController : PrmControllerBase
    {
        private readonly IBatchProcessRepository batchProcessRepository;

        public BatchProcessController(IBatchProcessRepository batchProcessRepository)
        {
            this.batchProcessRepository = batchProcessRepository;
        }

        /// <response code="200">Returns the full batch process</response>
        [Route("api/v1/batchprocess/{id}")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult Get(Guid id)
        {
            return Ok(batchProcessRepository.Get(id));
        }

        /// <response code="200">Returns the summary of a batch process</response>
        [Route("api/v1/batchprocess/{id}/summary")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetSummary(Guid id)
        {
            // This returns GetSummary's result for the same batch process id that Get accepts,
            // while the consent and statement summaries have their own routes below.
            return Ok(batchProcessRepository.GetSummary(id));
        }

        /// <response code="200">Returns the claims detail for a batch process</response>
        [Route("api/v1/batchprocess/{id}/claimsdetail")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetClaimsDetail(Guid id)
        {
            return Ok(batchProcessRepository.GetClaimDetails(id));
        }

        /// <response code="200">Returns the credit card consents payment distributions detail</response>
        [Route("api/v1/batchprocessdetail/{id}/creditcardconsentdetailpaymentdistributions")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetCreditCardConsentDetailPaymentDistributions(Guid id)
        {
            // Unlike its neighbours, this route sits under batchprocessdetail, so the id passed to
            // the repository identifies a detail entry rather than the whole batch process.
            return Ok(batchProcessRepository.GetCreditCardConsentDetailPaymentDistributions(id));
        }

        /// <response code="200">Returns the credit card consents detail</response>
        [Route("api/v1/batchprocess/{id}/creditcardconsentdetail")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetCreditCardConsentDetail(Guid id)
        {
            // This returns consent details for a whole batch process. The payment distributions of
            // one consent detail are fetched separately through the batchprocessdetail route
            // above.
            return Ok(batchProcessRepository.GetCreditCardConsentDetails(id));
        }

        /// <response code="200">Returns the summary of a batch process credit card consents</response>
        [Route("api/v1/batchprocess/{id}/getsummarycreditcardconsents")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetSummaryCreditCardConsents(Guid id)
        {
            return Ok(batchProcessRepository.GetSummaryCreditCardConsents(id));
        }

        /// <response code="200">Returns the summary of a batch process statements</response>
        [Route("api/v1/batchprocess/{id}/getsummarystatements")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetSummaryStatements(Guid id)
        {
            return Ok(batchProcessRepository.GetSummaryStatements(id));
        }

        /// <returns>Returns the error</returns>
        [Route("api/v1/batchprocessdetail/{batchProcessDetailUid}/error")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetBatchProcessDetailError(Guid batchProcessDetailUid)
        {
            // The route parameter is named batchProcessDetailUid, so the error belongs to one
            // detail entry. Whatever the repository returns, null included, is sent as the 200
            // body.
            return Ok(batchProcessRepository.GetBatchProcessDetailError(batchProcessDetailUid));
        }
    }
}
