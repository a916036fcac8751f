/*
 * Returns custom diagnoses for a term query, binding ImoTermInputDto from the query string with
 * FromUri and handing it to the custom diagnosis service inside HandleWithValidationActionResult.
 */
using System.Web.Http;
using AppService.Core.Models.IMO.ImoProblem.InputDtos;
using AppService.Core.Services.Diagnoses;

namespace AppService.WebApi.Controllers
{
    [RoutePrefix("api/v1/custom-diagnosis")]
    public class CustomDiagnosisController : PrmControllerBase
    {
        private readonly ICustomDiagnosisService _customDiagnosisService;

        public CustomDiagnosisController(ICustomDiagnosisService customDiagnosisService)
        {
            _customDiagnosisService = customDiagnosisService;
        }

        [Route("getdiagnoses")]
        [HttpGet]
        public IHttpActionResult GetCustomDiagnoses([FromUri] ImoTermInputDto inputDto)
        {
            return HandleWithValidationActionResult(() => _customDiagnosisService.GetCustomDiagnoses(inputDto));
        }
    }
}
