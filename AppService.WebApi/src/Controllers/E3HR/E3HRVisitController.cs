/*
 * Accepts POSTed visit records of five kinds (provider referral, physical exam, vitals, medication
 * history and history comment) and forwards each one to its own create method on the injected
 * repository. Every action follows the same two steps: it rejects a null body with an early
 * response, then runs the repository call inside the base class wrapper. The only state is the
 * repository reference, which the constructor sets once and every action shares.
 */
using AppService.Core.Models.E3HR;
using AppService.Core.Repositories.E3HR;
using AppService.WebApi.CustomAttributes;
using System.Net;
using System.Web.Http;

namespace AppService.WebApi.Controllers.E3HR
{
    /// <summary>
    /// Endpoints that record visit data. Every action needs the WRITE_E3HR_DATA permission and
    /// hands the body to the repository inside HandleWithValidationActionResult.
    /// </summary>
    public class E3HRVisitController: PrmControllerBase
    {
        /// <summary>
        /// Readonly, so the repository given to the constructor serves every request this
        /// controller instance handles.
        /// </summary>
        private readonly IE3HRVisitRepository _e3hrVisitRepository;

        /// <summary>
        /// Stores the repository unchanged. Each action reads it only inside its wrapper lambda.
        /// </summary>
        public E3HRVisitController(IE3HRVisitRepository e3hrVisitRepository)
        {
            _e3hrVisitRepository = e3hrVisitRepository;
        }
        
        /// <summary>
        /// The route, the write permission and the POST verb are repeated on each action, so a new
        /// visit endpoint needs all three to match its siblings.
        /// </summary>
        [Route("api/v1/e3hr/ProviderReferral/")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.WRITE_E3HR_DATA })]
        [HttpPost]
        public IHttpActionResult CreateProviderReferral([FromBody] E3HRProviderReferralDTO e3hrPRDTO)
        {
            if (e3hrPRDTO == null)
            {
                // A missing or unparsable body returns 500 with this text rather than 400, so
                // callers that test for this status and message depend on it staying as it is.
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }
            // The repository call runs inside HandleWithValidationActionResult, which turns its
            // result into the HTTP response.
            return HandleWithValidationActionResult(() =>
            {
                // The lambda captures the already checked body, so the repository is never reached
                // with a null DTO from this action.
                return _e3hrVisitRepository.CreateE3HRProviderReferral(e3hrPRDTO);
            });
        }

        [Route("api/v1/e3hr/PhysicalExam/")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.WRITE_E3HR_DATA })]
        [HttpPost]
        public IHttpActionResult CreatePhysicalExam([FromBody] E3HRPhysicalExamDTO e3hrPRDTO)
        {
            // Same null guard and 500 text as the provider referral action. Keeping them identical
            // lets callers treat all five endpoints alike.
            if (e3hrPRDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }
            return HandleWithValidationActionResult(() =>
            {
                return _e3hrVisitRepository.CreateE3HRPhysicalExam(e3hrPRDTO);
            });
        }

        [Route("api/v1/e3hr/Vitals/")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.WRITE_E3HR_DATA })]
        [HttpPost]
        public IHttpActionResult CreateVitals([FromBody] E3HRVitalsDTO e3HRVitalsDTO)
        {
            if (e3HRVitalsDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }
            return HandleWithValidationActionResult(() =>
            {
                // The DTO goes to the repository as received. This action does no field checks of
                // its own.
                return _e3hrVisitRepository.CreateE3HRVital(e3HRVitalsDTO);
            });
        }

        [Route("api/v1/e3hr/MedicationHistory/")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.WRITE_E3HR_DATA })]
        [HttpPost]
        public IHttpActionResult CreatlanleRiationHistory([FromBody] E3HRMedicationHistoryDTO e3HRMedicationHistoryDTO)
        {
            // The null guard runs before the wrapper, so an empty body never reaches the wrapper's
            // handling.
            if (e3HRMedicationHistoryDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }
            return HandleWithValidationActionResult(() =>
            {
                return _e3hrVisitRepository.CreateE3HRMedicationHistory(e3HRMedicationHistoryDTO);
            });
        }

        [Route("api/v1/e3hr/HistoryComment/")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.WRITE_E3HR_DATA })]
        [HttpPost]
        public IHttpActionResult CreateHistoryComment([FromBody] E3HRHistoryCommentDTO e3HRHistoryCommentDTO)
        {
            if (e3HRHistoryCommentDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }
            return HandleWithValidationActionResult(() =>
            {
                // The repository's result goes back through the wrapper, like every other action
                // here.
                return _e3hrVisitRepository.CreateHistoryComment(e3HRHistoryCommentDTO);
            });
        }
    }
}
