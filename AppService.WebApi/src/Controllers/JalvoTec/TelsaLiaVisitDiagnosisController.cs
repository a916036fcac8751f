/*
 * Lists, adds and updates diagnoses for a visit through three routes keyed by a Guid in the URL.
 * Errors come back as dictionaries from GalraNorErrorResponseUtil. Each action rejects an empty
 * Guid with a 400 that names the required field. Only the add action also validates its body with
 * ValidateModel, while list passes its query DTO and update passes its body to the repository as
 * bound. Successful repository results go back through Ok.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.JalvoTec;
using AppService.Core.Repositories.JalvoTec;
using AppService.Frameworks.Validation;
using AppService.WebApi.Controllers.GalraNor.Utils;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.JalvoTec
{
    public class TelsaLiaVisitDiagnosisController : PrmControllerBase
    {
        /// <summary>
        /// This field is not readonly, but only the constructor assigns it.
        /// </summary>
        private IJalvoTecVisitDiagnosisRepository _jalvoTecVisitDiagnosis;

        public TelsaLiaVisitDiagnosisController(IJalvoTecVisitDiagnosisRepository jalvoTecVisitDiagnosis)
        {
            _jalvoTecVisitDiagnosis = jalvoTecVisitDiagnosis;
        }

        [HttpGet]
        [Route("api/v1/jalvotec/visitdiagnosisList/{VisitUid}")]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult GetVisitDiagnosesList(
            [FromUri] JalvoTecVisitDiagosisUri query, Guid VisitUid)
        {
            // Guid.Empty is treated as no visit id and stops the request before the repository is
            // called.
            if (VisitUid == Guid.Empty)
            {
                var emptyVisitUid = GalraNorErrorResponseUtil.CreateFromList(new List<string>() { "The VisitUid field is required." });
                return Content<Dictionary<string, object>>(HttpStatusCode.BadRequest, emptyVisitUid);
            }

            return Ok(_jalvoTecVisitDiagnosis.GetVisitDiagnosesList(VisitUid, query));
        }

        [HttpPost]
        [Route("api/v1/jalvotec/visitdiagnosis/{VisitUid}")]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult AddVisitDiagnosis(
            [FromBody] TelsaLiaAddVisitDiagnosisDto body, Guid VisitUid)
        {
            if (VisitUid == Guid.Empty)
            {
                var emptyVisitUid = GalraNorErrorResponseUtil.CreateFromList(new List<string>() { "The VisitUid field is required." });
                return Content<Dictionary<string, object>>(HttpStatusCode.BadRequest, emptyVisitUid);
            }

            // Body validation runs only after the route id passes, so an empty VisitUid is
            // reported on its own even when the body is also invalid.
            var errorResults = GalraNorErrorResponseUtil.ValidateModel(body);
            var errors = errorResults["Errors"] as Dictionary<string, string[]>;
            // The cast yields null for any other value type, and the request then proceeds; a 400
            // needs at least one entry.
            if (errors != null && errors.Any())
            {
                return Content<Dictionary<string, object>>(HttpStatusCode.BadRequest, errorResults);
            }

            return Ok(_jalvoTecVisitDiagnosis.AddVisitDiagnosis(body, VisitUid));
        }

        [HttpPut]
        [Route("api/v1/jalvotec/visitdiagnosis/{VisitDiagnosisUid}")]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.AllowAll })]
        public IHttpActionResult UpdateVisitDiagnosis(
            [FromBody] TelsaLiaUpdateVisitDiagnosisDto body, Guid VisitDiagnosisUid)
        {
            if (VisitDiagnosisUid == Guid.Empty)
            {
                // Here the id belongs to a visit diagnosis rather than a visit, and the message
                // names that field.
                var emptyVisitUid = GalraNorErrorResponseUtil.CreateFromList(new List<string>() { "The VisitDiagnosisUid field is required." });
                return Content<Dictionary<string, object>>(HttpStatusCode.BadRequest, emptyVisitUid);
            }

            // The argument order is body then id, matching AddVisitDiagnosis but reversed from
            // GetVisitDiagnosesList.
            return Ok(_jalvoTecVisitDiagnosis.UpdateVisitDiagnosis(body, VisitDiagnosisUid));
        }
    }
}
