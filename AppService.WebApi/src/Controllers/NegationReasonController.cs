/*
 * Binds negation-reason search criteria from the query string into a DTO and passes it straight to
 * the repository, returning its result with 200.
 */
using System.Web.Http;
using AppService.Core.Models.ListNegationReasonSearchDto;
using AppService.Core.Repositories;

namespace AppService.WebApi.Controllers
{
    public class NegationReasonController : PrmControllerBase
    {
        private readonly INegationReasonRepository _negationReasonRepository;

        public NegationReasonController(INegationReasonRepository negationReasonRepository)
        {
            _negationReasonRepository = negationReasonRepository;
        }

        [Route("api/v1/ListNegationReason")]
        [HttpGet]
        public IHttpActionResult GetListNegationReason([FromUri] ListNegationReasonSearchDto listNegationReasonSearchDto)
        {
            // ModelState is not consulted, so the DTO reaches the repository exactly as bound.
            var result = _negationReasonRepository.GetListNegationReason(listNegationReasonSearchDto);
            return Ok(result);
        }
    }
}
