/*
 * Reads and appends patient problem story entries keyed by a visit diagnosis id. Both actions need
 * the PatientEdit permission and use absolute routes with no prefix. They call the repository
 * directly, without the base validation helper, and wrap whatever it returns in a 200 response.
 */
using AppService.Core.Models.PatientProblemStory;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers
{

    public class PatientProblemStoryController : PrmControllerBase
    {
        private IPatientProblemStoryRepository _patientProblemStoryRepository;

        public PatientProblemStoryController(IPatientProblemStoryRepository patientProblemStoryRepository)
        {
            _patientProblemStoryRepository = patientProblemStoryRepository;
        }

        [PrmAuthorize(Permissions = new[] { Permission.PatientEdit })]
        [HttpGet, Route("api/v1/PatientProblemStory/{VisitDiagnosisUid}")]
        public IHttpActionResult GetPatientProblemStory(Guid VisitDiagnosisUid)
        {
            var result = _patientProblemStoryRepository.GetPatientProblemStory(VisitDiagnosisUid);
            return Ok(result);
        }

        [PrmAuthorize(Permissions = new[] { Permission.PatientEdit })]
        [HttpPost, Route("api/v1/PatientProblemStory/{VisitDiagnosisUid}")]
        public IHttpActionResult PostPatientProblemStory(Guid VisitDiagnosisUid, AddPatientProblemStoryDTO addPatientPersistentNoteHistoryDTO)
        {
            // The CommandResult goes back through Ok unchanged, so the HTTP status is 200 whatever
            // the command outcome. Callers must read the result body to tell success from failure.
            CommandResult<PatientProblemStoryDTO> result = _patientProblemStoryRepository.PostPatientProblemStory(VisitDiagnosisUid, addPatientPersistentNoteHistoryDTO);
            return Ok(result);
        }
    }
}
