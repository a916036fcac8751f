/*
 * Exposes a patient's activity since a given point in time: visits, medications, lab orders,
 * documents, events and messages, plus a summary that can be read and saved. Each action passes
 * the route's patientId and its query or body inputs straight to the activity repository. Most
 * wrap the result in Ok, while the summary pair goes through HandleWithValidationActionResult.
 * Nothing is kept between calls apart from the injected repositories.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Repositories;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd/activity-since-last-visit")]
    [AuthorizeAccessiblePatient]
    public class ActivitySinceLastVisitController : PrmControllerBase
    {
        private readonly IActivitySinceLastVisitRepository _activitySinceLastVisitRepository;
        private readonly IPatientAttachmentRepository _patientAttachmentRepository;

        public ActivitySinceLastVisitController(IActivitySinceLastVisitRepository activitySinceLastVisitRepository, IPatientAttachmentRepository patientAttachmentRepository)
        {
            _activitySinceLastVisitRepository = activitySinceLastVisitRepository;
            _patientAttachmentRepository = patientAttachmentRepository;
        }

        /// <summary>
        /// POST lets the config DTO arrive in the request body; Web API binds a complex parameter
        /// from the body by default, even without [FromBody].
        /// </summary>
        [Route("visits")]
        [HttpPost]
        public IHttpActionResult GetVisits(Guid patientId, ActivitySinceLastVisitConfigDto configDto)
        {
            return Ok(_activitySinceLastVisitRepository.GetVisits(patientId, configDto));
        }

        /// <summary>
        /// sinceDate is not optional, so the request must carry it in the query string for this
        /// action to be selected; the repository result is returned as is with 200 OK.
        /// </summary>
        [Route("medications")]
        [HttpGet]
        public IHttpActionResult GetRxHistory(Guid patientId, DateTime sinceDate)
        {
            var result = _activitySinceLastVisitRepository.GetMedicationsSince(patientId, sinceDate);

            return Ok(result);
        }

        [Route("labs")]
        [HttpGet]
        public IHttpActionResult GetLabOrdersSince(Guid patientId, DateTime sinceDate)
        {
            var result = _activitySinceLastVisitRepository.GetLabOrdersSince(patientId, sinceDate);

            return Ok(result);
        }

        /// <summary>
        /// sinceDate comes from the query string and the config from the body, so a call looks like
        /// POST .../documents?sinceDate=... with a JSON body.
        /// </summary>
        [Route("documents")]
        [HttpPost]
        public IHttpActionResult GetDocumentHistory(Guid patientId, DateTime sinceDate,[FromBody] ActivitySinceLastVisitConfigDto aslvConfigDto)
        {
            var result = _activitySinceLastVisitRepository.GetPatientDocumentsSinceLastVisit(patientId, sinceDate, aslvConfigDto);

            return Ok(result);
        }


        /// <summary>
        /// The attachment type comes from the route and must be a Guid, while sinceDate still comes
        /// from the query string; both are passed straight to the repository.
        /// </summary>
        [Route("documents/{attachmentTypeId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetDocumentsSince(Guid patientId, DateTime sinceDate, Guid attachmentTypeId)
        {
            var result = _activitySinceLastVisitRepository.GetDocumentSince(patientId, sinceDate, attachmentTypeId);

            return Ok(result);
        }


        [Route("events")]
        [HttpGet]
        public IHttpActionResult GetEventsSince(Guid patientId, DateTime sinceDate)
        {
            var result = _activitySinceLastVisitRepository.GetEventsSince(patientId, sinceDate);

            return Ok(result);
        }

        /// <summary>
        /// As with documents, configDto binds from the body because it is a complex type, and
        /// sinceDate binds from the query string.
        /// </summary>
        [Route("messages")]
        [HttpPost]
        public IHttpActionResult GetMessagesSince(Guid patientId, DateTime sinceDate, ActivitySinceLastVisitConfigDto configDto)
        {
            var result = _activitySinceLastVisitRepository.GetMessagesSince(patientId, sinceDate, configDto);

            return Ok(result);
        }

        /// <summary>
        /// GET and POST share the summary route and are told apart only by HTTP verb; the explicit
        /// type argument fixes the GET's result type.
        /// </summary>
        [Route("summary")]
        [HttpGet]
        public IHttpActionResult GetSummary(Guid patientId)
        {
            return HandleWithValidationActionResult<ActivitySinceLastVisitSummaryDto>(
                () => _activitySinceLastVisitRepository.GetAdditionalInformation(patientId)
                );
        }

        /// <summary>
        /// The summary content comes from the body, but the patient it is saved for is taken from
        /// the route.
        /// </summary>
        [Route("summary")]
        [HttpPost]
        public IHttpActionResult SetSummary(Guid patientId, [FromBody] ActivitySinceLastVisitSummaryDto aslvSummaryDto)
        {
            return HandleWithValidationActionResult(
                () => _activitySinceLastVisitRepository.SetAdditionalInformation(patientId, aslvSummaryDto)
                );
        }
    }
}
