/*
 * Reads and writes the story of a patient problem, and assembles a combined care summary. The
 * story GET and POST reject an all-zero problem uid and otherwise hand the repository result back
 * as the 200 body. The care summary calls four repository methods in a fixed sequence: story, care
 * plan goals, current plan, then previous plan. The first failure ends the request with 400 and
 * its first error message, skipping the later calls. Any exception thrown along the way is wrapped
 * and returned as 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using AppService.Core.Models.PatientProblemStory;
using AppService.Core.Repositories.GalraNor;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Security;
using System.Net;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.Visits;
using AppService.WebApi.Controllers.GalraNor.Utils;

namespace AppService.WebApi.Controllers
{
    public class GalraNorPatientProblemStoryController: PrmControllerBase
    {

        /// <summary>
        /// Set only by the constructor; the repositories are supplied through constructor
        /// injection.
        /// </summary>
        private IGalraNorPatientProblemStoryRepository _patientProblemStoryRepository;
        private IGalraNorCarePlanGoalsRepository _galraNorCarePlanGoalsRepository;
        private IVisitDiagnosisRepository _visitDiagnosisRepository;

        public GalraNorPatientProblemStoryController(IGalraNorPatientProblemStoryRepository patientProblemStoryRepository,
                                                     IGalraNorCarePlanGoalsRepository galraNorCarePlanGoalsRepository,
                                                     IVisitDiagnosisRepository visitDiagnosisRepository)
        {
            _patientProblemStoryRepository = patientProblemStoryRepository;
            _galraNorCarePlanGoalsRepository = galraNorCarePlanGoalsRepository;
            _visitDiagnosisRepository = visitDiagnosisRepository;
        }

        [HttpGet]
        [Route("api/v1/PatientProblemStory/{patientProblemUid}")]
        [PrmAuthorize(Permissions = new[] { Permission.ViewDocuments })]
        public IHttpActionResult GetPatientProblemStory(Guid patientProblemUid)
        {
            // An all-zero uid is rejected before the repository is called, with a single-message
            // body built by GalraNorErrorResponseUtil.
            if (patientProblemUid == Guid.Empty)
            {
                var response = GalraNorErrorResponseUtil.CreateFromList(new List<string> { "The PatientUid field is required." });
                return Content(HttpStatusCode.BadRequest, response);
            }

            // The repository result is returned whole in a 200 response, so callers read success
            // or failure from the body, not the status code.
            var result = _patientProblemStoryRepository.GetPatientProblemStory(patientProblemUid);
            return Ok(result);
        }

        [HttpPost]
        [Route("api/v1/PatientProblemStory/{patientProblemUid}")]
        [PrmAuthorize(Permissions = new[] { Permission.ViewDocuments })]
        public IHttpActionResult PostPatientProblemStory(Guid patientProblemUid,
                                                         [FromBody] AddPatientProblemStoryDTO addPatientPersistentNoteHistoryDTO)
        {
            if (patientProblemUid == Guid.Empty)
            {
                var response = GalraNorErrorResponseUtil.CreateFromList(new List<string> { "The PatientUid field is required." });
                return Content(HttpStatusCode.BadRequest, response);
            }

            // Runs after the uid check, so an empty uid is reported even when the body is also
            // invalid. Model errors are converted into the same error-body shape.
            if (!ModelState.IsValid)
            {
                var response = GalraNorErrorResponseUtil.CreateFromModelState(ModelState);
                return Content(HttpStatusCode.BadRequest, response);
            }

            var result = _patientProblemStoryRepository.PostPatientProblemStory(patientProblemUid, addPatientPersistentNoteHistoryDTO);
            return Ok(result);
        }

        [HttpGet]
        [Route("api/v1/PatientCareSummary/visit/{visitUid}/visitDiagnosis/{visitDiagnosisUid}/patientProblem/{patientProblemUid}")]
        [PrmAuthorize(Permissions = new[] { Permission.ViewDocuments })]
        public IHttpActionResult GetPatientCareSummary(Guid visitUid, Guid visitDiagnosisUid, Guid patientProblemUid)
        {
            // The try block covers all four repository calls, so a throw from any of them becomes
            // the 500 below.
            try
            {
                // Unlike the story endpoints, this route does not reject an all-zero uid first;
                // the repository's result decides.
                var patientProblemStoryResult = _patientProblemStoryRepository.GetPatientProblemStory(patientProblemUid);

                if (patientProblemStoryResult.IsFailure)
                {
                    // Uses only the first validation error. The generic text covers a failure that
                    // carries no errors.
                    return BadRequest(patientProblemStoryResult.ValidationResult.Errors.FirstOrDefault()?.ErrorMessage ?? "An error occurred");
                }

                // Goals are looked up by both visit and problem uid, while the two plan calls
                // below use only the visit diagnosis uid.
                var carePlanGoalsResult = _galraNorCarePlanGoalsRepository.GetCarePlanGoals(new GalraNorCarePlansGoalsUriDto()
                {
                    VisitUid = visitUid,
                    PatientProblemUid = patientProblemUid
                });

                if (carePlanGoalsResult.IsFailure)
                {
                    return BadRequest(carePlanGoalsResult.ValidationResult.Errors.FirstOrDefault()?.ErrorMessage ?? "An error occurred");
                }

                var visitDiagnosisPlanCurrentResult = _visitDiagnosisRepository.GetPatientCurrentPlan(visitDiagnosisUid);

                if (visitDiagnosisPlanCurrentResult.IsFailure)
                {
                    return BadRequest(visitDiagnosisPlanCurrentResult.ValidationResult.Errors.FirstOrDefault()?.ErrorMessage ?? "An error occurred");
                }

                // Called only after the current plan succeeded, so the previous plan never runs
                // when an earlier step failed.
                var visitDiagnosisPlanPreviousResult = _visitDiagnosisRepository.GetPatientPreviousPlan(visitDiagnosisUid);

                if (visitDiagnosisPlanPreviousResult.IsFailure)
                {
                    return BadRequest(visitDiagnosisPlanPreviousResult.ValidationResult.Errors.FirstOrDefault()?.ErrorMessage ?? "An error occurred");
                }

                var patientCareSummaryDto = new GalraNorPatientCareSummaryDTO()
                {
                    PatientProblemStory = patientProblemStoryResult.Result,
                    CarePlanGoals = carePlanGoalsResult.Result,
                    CurrentVisitDiagnosisPlan = visitDiagnosisPlanCurrentResult.Result,
                    PreviousVisitDiagnosisPlan = visitDiagnosisPlanPreviousResult.Result
                };

                // Wrapped in a success CommandResult here, whereas the story endpoints return the
                // repository result directly.
                return Ok(CommandResult.Success(patientCareSummaryDto));
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception of a generic one.
                return InternalServerError(new Exception("An unexpected error occurred", e));
            }

        }
    }
}
