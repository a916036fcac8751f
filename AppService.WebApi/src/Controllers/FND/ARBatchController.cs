/*
 * Exposes ARBatch operations under api/v1/ARBatch. Each action forwards its input to the injected
 * IARBatchRepository and passes that call, as a lambda, to HandleWithValidationActionResult from
 * the base controller to build the response.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.FND.VisitInformation;
using AppService.Core.Repositories.FND;


namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/ARBatch")]
    public class ARBatchController : PrmControllerBase
    {
        private readonly IARBatchRepository _arBatchRepository;

        public ARBatchController(IARBatchRepository arBatchRepository)
        {
            this._arBatchRepository = arBatchRepository;
        }

        /// <summary>
        /// The set and create routes accept the same ARBatchDto body but call different repository
        /// methods, SetARBatch and CreateARBatch, so the route alone picks the behaviour.
        /// </summary>
        [Route("set")]
        [HttpPost]
        public IHttpActionResult PostARBatch(ARBatchDto arBatchDto)
        {
            return HandleWithValidationActionResult(
                () => _arBatchRepository.SetARBatch(arBatchDto));
        }

        [Route("list")]
        [HttpGet]
        public IHttpActionResult GetARBatches()
        {
            return HandleWithValidationActionResult(
                () => _arBatchRepository.GetARBatches());
        }

        [Route("create")]
        [HttpPost]
        public IHttpActionResult CreateARBatch(ARBatchDto arBatchDto)
        {
            return HandleWithValidationActionResult(
                () => _arBatchRepository.CreateARBatch(arBatchDto));
        }

        /// <summary>
        /// A segment that is not a Guid fails the route constraint, so this action is not matched;
        /// a matching id goes to GetDefaultARBatch.
        /// </summary>
        [Route("content/{arBatchId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetARBatchInformation([FromUri]Guid arBatchId)
        {
            return HandleWithValidationActionResult(
                () => _arBatchRepository.GetDefaultARBatch(arBatchId));
        }
    }
}
