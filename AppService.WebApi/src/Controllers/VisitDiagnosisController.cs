/*
 * Serves the diagnosis list for a visit and the current and previous plans for a single visit
 * diagnosis, and accepts plan updates and new diagnosis codes. Every action, the reads included,
 * requires the PatientEdit permission. Each calls one repository method synchronously and returns
 * its result unchanged inside Ok, so repository outcomes are not mapped to other HTTP statuses
 * here. Routes are absolute: reads take the Uid in the path, while writes take the whole request
 * in the body.
 */
using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers
{
    public class VisitDiagnosisController : PrmControllerBase
    {
        /// <summary>
        /// Assigned only in the constructor and shared by all five actions.
        /// </summary>
        private IVisitDiagnosisRepository _visitDiagnosisRepository;

        public VisitDiagnosisController(IVisitDiagnosisRepository visitDiagnosisRepository)
        {
            _visitDiagnosisRepository = visitDiagnosisRepository;
        }

        [PrmAuthorize(Permissions = new[] { Permission.PatientEdit })]
        [HttpGet, Route("api/v1/visitdiagnosisList/{VisitUid}")]
        public IHttpActionResult GetVisitDiagnosesList(Guid VisitUid)
        {
            var result = _visitDiagnosisRepository.GetVisitDiagnosesList(VisitUid);
            return Ok(result);
        }

        [PrmAuthorize(Permissions = new[] { Permission.PatientEdit })]
        [HttpGet, Route("api/v1/patientcurrentplan/{VisitDiagnosisUid}")]
        public IHttpActionResult GetPatientCurrentPlan(Guid VisitDiagnosisUid)
        {
            var result = _visitDiagnosisRepository.GetPatientCurrentPlan(VisitDiagnosisUid);
            return Ok(result);
        }

        /// <summary>
        /// The route carries no id and the repository receives only the posted DTO, so anything
        /// that identifies the plan to update must come from the request body.
        /// </summary>
        [PrmAuthorize(Permissions = new[] { Permission.PatientEdit })]
        [HttpPost, Route("api/v1/patientcurrentplan/")]
        public IHttpActionResult PostPatientCurrentPlan([FromBody]VisitDiagnosisPlanUpdateDto visitDiagnosisPlanUpdate)
        {
            var result = _visitDiagnosisRepository.PostPatientCurrentPlan(visitDiagnosisPlanUpdate);
            return Ok(result);
        }

        [PrmAuthorize(Permissions = new[] { Permission.PatientEdit })]
        [HttpGet, Route("api/v1/patientpreviousplan/{VisitDiagnosisUid}")]
        public IHttpActionResult GetPatientPreviousPlan(Guid VisitDiagnosisUid, [FromUri] HistoryParameters uri)
        {
            var result = _visitDiagnosisRepository.GetPatientPreviousPlan(VisitDiagnosisUid);
            return Ok(result);
        }

        [PrmAuthorize(Permissions = new[] { Permission.PatientEdit })]
        [HttpPost, Route("api/v1/visitdiagnosiscodes/")]
        public IHttpActionResult PostVisitDiagnosis([FromBody]PostVisitDiagnosisDTO request)
        {
            // As with the plan update, the whole request travels in the body and is handed to the
            // repository as bound, with no checks in the controller.
            var result = _visitDiagnosisRepository.PostVisitDiagnosis(request);
            return Ok(result);
        }
    }
}
