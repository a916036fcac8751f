/*
 * Serves a patient's diagnosis summaries through two GET endpoints, both gated by the
 * ViewPatientMedical permission. The single-summary action loads through IDiagnosisSummaryService,
 * while the list action reads tiles straight from IDiagnosisSummaryTileRepository.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients.DiagnosisSummaries;
using AppService.Core.Models.Security;
using AppService.Core.Security;
using AppService.Core.Services.Patients;
using AppService.Core.Services.Patients.DiagnosisSummaries;
using AppService.Core.Services.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.Controllers;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers.Patients
{
    public class DiagnosisSummaryController : PrmControllerBase
    {
        private readonly IDiagnosisSummaryService _diagnosisSummaryService;
        private readonly IDiagnosisSummaryTileRepository _diagnosisSummaryTileRepository;

        public DiagnosisSummaryController(
            IDiagnosisSummaryService diagnosisSummaryService, IDiagnosisSummaryTileRepository diagnosisSummaryTileRepository)
        {
            _diagnosisSummaryService = diagnosisSummaryService;
            _diagnosisSummaryTileRepository = diagnosisSummaryTileRepository;
        }

        [Route("api/v1/patients/{patientId}/diagnosis-summaries/{summaryId}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.ViewPatientMedical })]
        public IHttpActionResult GetDiagnosisSummary(Guid patientId, Guid summaryId)
        {
            // Both ids come from the route, and the service receives the patient id as well as the
            // summary id.
            var summary = _diagnosisSummaryService.LoadDiagnosisSummary(patientId, summaryId);
            // WithMaxAgeMinutes(10) is applied to both responses, so a change to the ten-minute
            // window has to be made in both actions to keep them consistent.
            return Ok(summary).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{patientId}/diagnosis-summaries/")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.ViewPatientMedical })]
        public IHttpActionResult GetDiagnosisSummaries(Guid patientId)
        {
            // Returns tile records for the patient rather than loaded summaries; a full summary is
            // fetched per id through GetDiagnosisSummary.
            var summaries = _diagnosisSummaryTileRepository.GetForPatient(patientId);
            return Ok(summaries).WithMaxAgeMinutes(10);
        }
    }
}
