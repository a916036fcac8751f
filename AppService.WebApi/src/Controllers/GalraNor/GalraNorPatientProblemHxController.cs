/*
 * Returns patient problem history through one GET endpoint that needs the
 * PatientRecordsManagement_Write permission. Checks run in a fixed order. Binding errors give a
 * 400 keyed by field, and a null query object gives a 400 listing required properties. A failed
 * repository result gives a 500 with its messages; otherwise the whole result object is returned
 * with 200.
 */
using System.Linq;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.GalraNor;
using AppService.Core.Repositories.GalraNor;
using AppService.WebApi.Controllers.GalraNor.Utils;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Security;

namespace AppService.WebApi.Controllers.GalraNor
{
    public class GalraNorPatientProblemHxController : PrmControllerBase
    {
        private IGalraNorPatientProblemHxRepository _patientProblemDiagnosisHx;

        public GalraNorPatientProblemHxController(IGalraNorPatientProblemHxRepository patientProblemDiagnosisHx)
        {
            _patientProblemDiagnosisHx = patientProblemDiagnosisHx;
        }

        [HttpGet]
        [Route("api/v1/patientproblemhistory")]
        [PrmAuthorize(Permissions = new[] { Permission.PatientRecordsManagement_Write })]
        public IHttpActionResult PatientProblemDiagnosisHistory([FromUri] GalraNorPatientProblemHxUri docPatientProblemHxQuery)
        {
            // Runs first so binding and annotation errors are reported before the query object is
            // used.
            if (!ModelState.IsValid)
            {
                var errorResponse = GalraNorErrorResponseUtil.CreateFromModelState(ModelState);
                return Content(HttpStatusCode.BadRequest, errorResponse);
            }
            // Reports against a fresh default instance, so every [Required] property that is null
            // or an empty Guid by default is listed as required.
            if (null == docPatientProblemHxQuery)
            {
                var errorResponse = GalraNorErrorResponseUtil.CreateFromNullParameters(new GalraNorPatientProblemHxUri());
                return Content(HttpStatusCode.BadRequest, errorResponse);
            }
            var response = _patientProblemDiagnosisHx.GetPatientProblemHx(docPatientProblemHxQuery);
            // A failed result maps to 500, not 400, even though its messages come from a
            // validation result.
            if (response.IsFailure)
            {
                var errorResponse = GalraNorErrorResponseUtil.CreateFromList(response.ValidationResult.Errors.Select(e => e.ErrorMessage).ToArray());
                return Content(HttpStatusCode.InternalServerError, errorResponse);
            }

            // Serializes the entire repository result, failure flag included, not just its
            // payload.
            return Ok(response);
        }
    }
}
