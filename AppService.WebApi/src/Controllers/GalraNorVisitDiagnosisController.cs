/*
 * Serves a visit's diagnoses, and the current and previous plans of a visit diagnosis, over HTTP
 * by passing each request straight to the injected IVisitDiagnosisRepository. The GET actions
 * reject a Guid.Empty route value with a 400 response carrying a one-message error list. The POST
 * actions turn an invalid ModelState into the same error shape. Otherwise the repository's return
 * value is sent back wrapped in a 200 OK response. The repository is the only state the actions
 * share; none of them depends on another being called first.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.Frameworks.Core.Extensions;
using System.Collections.Generic;
using AppService.Core.Repositories;
using AppService.WebApi.Controllers.GalraNor.Utils;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.Visits;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Every endpoint needs PrmAdministration permission; errors are returned in the shape built by
    /// GalraNorErrorResponseUtil.
    /// </summary>
    public class GalraNorVisitDiagnosisController : PrmControllerBase
    {
        /// <summary>
        /// Set only by the constructor; every action reads it and nothing else in the class changes
        /// it.
        /// </summary>
        private IVisitDiagnosisRepository _visitDiagnosisRepository;

        public GalraNorVisitDiagnosisController(IVisitDiagnosisRepository visitDiagnosisRepository)
        {
            _visitDiagnosisRepository = visitDiagnosisRepository;
        }

        [HttpGet]
        [Route("api/v1/visitdiagnosisList/{VisitUid}")]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult GetVisitDiagnosesList(Guid VisitUid, [FromUri] GalraNorVisitDiagnosisListQuery query)
        {
            // A route value that parses as a Guid but equals Guid.Empty passes binding, so it is
            // caught here and rejected with 400 before the repository is reached.
            if (VisitUid == Guid.Empty)
            {
                var errors = GalraNorErrorResponseUtil.CreateFromList(
                    new List<string>() { "The VisitUid field is required." }
                );
                return Content(HttpStatusCode.BadRequest, errors);
            }

            // The query object goes through unchanged; any filtering or paging it describes is
            // applied by the repository, not here.
            return Ok(_visitDiagnosisRepository.GetVisitDiagnosesList(VisitUid, query));
        }

        [HttpGet]
        [Route("api/v1/patientcurrentplan/{VisitDiagnosisUid}")]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult GetPatientCurrentPlan(Guid VisitDiagnosisUid)
        {
            // Same Guid.Empty guard as the diagnosis list, with the message naming
            // VisitDiagnosisUid.
            if (VisitDiagnosisUid == Guid.Empty)
            {
                var errors = GalraNorErrorResponseUtil.CreateFromList(
                    new List<string>() { "The VisitDiagnosisUid field is required." }
                );
                return Content(HttpStatusCode.BadRequest, errors);
            }

            return Ok(_visitDiagnosisRepository.GetPatientCurrentPlan(VisitDiagnosisUid));
        }
        [HttpPost]
        [Route("api/v1/patientcurrentplan/")]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult PostPatientCurrentPlan([FromBody] VisitDiagnosisPlanUpdateDto visitDiagnosisPlanUpdate)
        {
            // ModelState reflects binding and validation of the VisitDiagnosisPlanUpdateDto body,
            // so validation failures stop here and the repository never sees the request.
            if (!ModelState.IsValid)
            {
                var errors = GalraNorErrorResponseUtil.CreateFromModelState(ModelState);
                return Content(HttpStatusCode.BadRequest, errors);
            }

            return Ok(_visitDiagnosisRepository.PostPatientCurrentPlan(visitDiagnosisPlanUpdate));
        }

       
        [HttpGet]
        [Route("api/v1/patientpreviousplan/{VisitDiagnosisUid}")]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult GetPatientPreviousPlan(Guid VisitDiagnosisUid, [FromUri] Object uri )
        {
            // Rejects Guid.Empty before the previous plan is looked up, as the current-plan GET
            // does.
            if (VisitDiagnosisUid == Guid.Empty)
            {
                var errors = GalraNorErrorResponseUtil.CreateFromList(
                    new List<string>() { "The VisitDiagnosisUid field is required." }
                );
                return Content(HttpStatusCode.BadRequest, errors);
            }

            return Ok(_visitDiagnosisRepository.GetPatientPreviousPlan(VisitDiagnosisUid));
        }

        [HttpPost]
        [Route("api/v1/visitdiagnosiscodes/")]
        [CustomAttributes.PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult PostVisitDiagnosis([FromBody] PostVisitDiagnosisDTO request)
        {
            // Same ModelState gate as the plan POST, applied to the PostVisitDiagnosisDTO body.
            if (!ModelState.IsValid)
            {
                var errors = GalraNorErrorResponseUtil.CreateFromModelState(ModelState);
                return Content(HttpStatusCode.BadRequest, errors);
            }

            return Ok(_visitDiagnosisRepository.PostVisitDiagnosis(request));
        }

    }
}
