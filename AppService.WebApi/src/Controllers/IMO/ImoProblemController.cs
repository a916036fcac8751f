/*
 * Serves read-only GET lookups of terms and detail terms. Each lookup either returns a filtered
 * list driven by a query-string DTO or a single entry keyed by the lexical code in the route. Each
 * action passes the base-class validation handler a lambda that calls the problem service, and the
 * handler awaits the result and shapes the HTTP response. The two list actions first pass their
 * DTO and a shared default instance to ValidateIfNull, before the handler runs.
 */
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.IMO.Common.Commands;
using AppService.Core.Models.IMO.Common.InputDtos;
using AppService.Core.Models.IMO.ImoProblem.InputDtos;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Services.IMO;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Security;


namespace AppService.WebApi.Controllers.IMO
{
    [RoutePrefix("api/v1/imo-problem")]
    public class ImoProblemController : PrmControllerBase
    {
        private readonly IImoProblemService _imoProblemService;
        /// <summary>
        /// These fields are static, so one instance is shared by every request and thread. In this
        /// class they are only passed to ValidateIfNull and are never reassigned.
        /// </summary>
        private static readonly ImoTermInputDto DefaultItemDto = new ImoTermInputDto();
        private static readonly ImoDetailDto DefaultDetailDto = new ImoDetailDto();

        public ImoProblemController(IImoProblemService imoProblemService)
        {
            _imoProblemService = imoProblemService;
        }

        [Route("terms")]
        [HttpGet]
        public Task<IHttpActionResult> GetTerms([FromUri] ImoTermInputDto genericDto)
        {
            ValidateIfNull(genericDto, DefaultItemDto);
            return HandleWithValidationActionResult(() =>
            {
                // The cast fixes the lambda's return type as Task<CommandResult<object>>. An
                // explicit reference cast throws InvalidCastException if GetFull returns an object
                // of another type.
                return (Task<Frameworks.Validation.CommandResult<object>>)_imoProblemService.GetFull(genericDto);
            });
        }

        [Route("terms/{lexicalCode}")]
        [HttpGet]
        public Task<IHttpActionResult> GetTerm(string lexicalCode)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _imoProblemService.GetItemFull(lexicalCode);
            });
        }

        [Route("detail-terms")]
        [HttpGet]
        public Task<IHttpActionResult> GetDetailTerms([FromUri] ImoDetailDto detailDto)
        {
            ValidateIfNull(detailDto, DefaultDetailDto);
            return HandleWithValidationActionResult(() =>
            {
                return _imoProblemService.GetDetailsFull(detailDto);
            });
        }

        [Route("detail-terms/{lexicalCode}")]
        [HttpGet]
        public Task<IHttpActionResult> GetDetailTerm(string lexicalCode)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _imoProblemService.GetDetailFull(lexicalCode);
            });
        }
    }
}
