/*
 * Returns a patient's problem history from query-string parameters. It answers errors with JSON
 * dictionaries built by GalraNorErrorResponseUtil rather than the base-class helper. The checks
 * run in order: model-state errors give a 400, a null parameter object gives a 400, a failed
 * repository result gives a 500 listing its error messages, and success returns the whole command
 * result with a 200.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.JalvoTec;
using AppService.Core.Repositories.JalvoTec;
using AppService.Frameworks.Validation;
using AppService.WebApi.Controllers.GalraNor.Utils;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.JalvoTec
{
    public class JalvoTecPatientProblemHxController : PrmControllerBase
    {
        private IJalvoTecPatientProblemHxRepository _jalvoTecPatientProblemHxRepository;

        public JalvoTecPatientProblemHxController(IJalvoTecPatientProblemHxRepository jalvoTecPatientProblemHxRepository)
        {
            _jalvoTecPatientProblemHxRepository = jalvoTecPatientProblemHxRepository;
        }

        [HttpGet]
        [Route("api/v1/jalvotec/patientproblemhistory")]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult PatientProblemDiagnosisHistory([FromUri] TelsaLiaPatientProblemHxUri telsaLiaPatientProblemUri)
        {
            // Model state is checked before the null test, so binding errors are reported with
            // their field details from ModelState.
            if (!ModelState.IsValid)
            {
                var modelValidationError = GalraNorErrorResponseUtil.CreateFromModelState(ModelState);
                return Content<Dictionary<string, object>>(HttpStatusCode.BadRequest, modelValidationError);
            }

            if (telsaLiaPatientProblemUri == null)
            {
                // With no bound object, a new default instance is handed to
                // CreateFromNullParameters in its place.
                var nullParameterResult = GalraNorErrorResponseUtil.CreateFromNullParameters(new TelsaLiaPatientProblemHxUri());
                return Content<Dictionary<string, object>>(HttpStatusCode.BadRequest, nullParameterResult);
            }            

            var commandResult = _jalvoTecPatientProblemHxRepository.GetPatientProblemHx(telsaLiaPatientProblemUri);
            if (commandResult.IsFailure)
            {
                // Only the ErrorMessage text of each validation error is kept, and the messages
                // are passed on as an array.
                var notFoundResult = GalraNorErrorResponseUtil.CreateFromList(commandResult.ValidationResult.Errors.Select(e => e.ErrorMessage).ToArray());
                return Content<Dictionary<string, object>>(HttpStatusCode.InternalServerError, notFoundResult);
            }

            // Ok wraps the command result object itself, not a value taken out of it.
            return Ok(commandResult);
        }
    }
}
