/*
 * Serves a patient's portal messages: listing them, reading a thread, replying and creating new
 * ones. Every action first asks the responsible-party validation service whether the current user
 * may act for the userId in the route, and returns 403 if not. Reads go through the message
 * service, replies through the repository and creation through the service, with the two writes
 * wrapped by the base class's HandleWithValidationActionResult.
 */
using System;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.PatientPortalMessages;
using AppService.Core.Services.Security;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientPortalMessageController : PatientPortalControllerBase
    {
		private readonly IPatientPortalMessageService _patientPortalMessageService;
		/// <summary>
		/// Used only for replies; the other actions go through the message service.
		/// </summary>
		private readonly IPortalMessageRepository _portalMessageRepository;
        /// <summary>
        /// Decides whether the calling user may act for a given userId; every action returns 403
        /// before doing any work when this check fails.
        /// </summary>
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;

		public PatientPortalMessageController(IPatientPortalMessageService patientPortalMessageService,
			IPortalMessageRepository portalMessageRepository,
			IResponsiblePartyValidationService responsiblePartyValidationService)
		{
			_patientPortalMessageService = patientPortalMessageService;
			_portalMessageRepository = portalMessageRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
		}

		[Route("api/patient/v1/patients/{userId:Guid}/messages")]
		[HttpGet]
		public IHttpActionResult GetPatientPortalMessages(Guid userId, [FromUri] PatientPortalMessageCriteriaDto messageCriteria)
		{
			if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Criteria bind from the query string through FromUri and are passed unchanged to the
            // service along with the userId.
            return Ok(_patientPortalMessageService.GetMessages(userId, messageCriteria));
		}

		[Route("api/patient/v1/patients/{userId:Guid}/messages/{messageId:Guid}/messages")]
		[HttpGet]
		public IHttpActionResult GetPatientPortalMessageThreadMessages(Guid userId, Guid messageId)
		{
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The userId is passed along with messageId, so the service looks up the thread in the
            // context of that user.
            return Ok(_patientPortalMessageService.GetMessageThreadMessages(userId, messageId));
		}

		[Route("api/patient/v1/messages/{userId:Guid}/reply")]
		[HttpPut]
		public IHttpActionResult ReplyToPatientPortamMessage(Guid userId, ReplyPatientPortalMessageCommandDto model)
		{
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The reply model goes straight to the repository; the userId from the route is used
            // only for the permission check above.
            return HandleWithValidationActionResult(() =>
				_portalMessageRepository.ReplyToPortalMessage(model));
		}

		[Route("api/patient/v1/messages/{userId:Guid}/create")]
		[HttpPost]
		public IHttpActionResult PostPortalMessage(Guid userId, CreatePatientPortalMessageCommandDto model)
		{
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // As with replies, the route userId only gates access and is not passed to
            // CreatePortalMessage.
            return HandleWithValidationActionResult(() =>
				_patientPortalMessageService.CreatePortalMessage(model));
					
		}

	}
}
