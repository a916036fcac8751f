/*
 * Exposes the RxChange message workflow as Web API endpoints, all gated by the single
 * RxChangeStandardProcess permission. The routes fall into three parallel families (rx-change,
 * rx-change-refill and rx-change-epa), each with endpoints to read a message, compare a selected
 * message item with a patient medication, validate submitted message data and reload the message
 * after a patient change. Each action except one hands its work to a delegate passed to the base
 * class's HandleWithValidationActionResult, so how results and exceptions become HTTP responses is
 * decided there rather than here. The repository answers almost every request; the service handles
 * only refill creation and manual refill defaults. The controller keeps no state between calls
 * apart from these two injected dependencies.
 */
using System;
using System.Security.Principal;
using System.Web.Http;
using AppService.Core.Locking;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;
using System.Collections.Generic;
using AppService.Core.Models;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageCodes;
using AppService.Core.Models.Patients.Allergies;
using AppService.Core.Services.Messages;
using AppService.Core.Models.Messages.RxRefill;

namespace AppService.WebApi.Controllers.Messages
{
    /// <summary>
    /// Manage the business logic for the RxChange Messages
    /// </summary>
    public class RxChangeMessageController : MessageControllerBase
    {
        /// <summary>
        /// Backs every endpoint except RxChangeRefill and GetRxManualRefillMessageDefaults;
        /// readonly and assigned once in the constructor, so all requests handled by this instance
        /// share the same repository.
        /// </summary>
        private readonly IRxChangeMessageRepository _rxChangeMessageRepository;
        /// <summary>
        /// Used only by RxChangeRefill and GetRxManualRefillMessageDefaults; every other action
        /// goes through the repository.
        /// </summary>
        private readonly IRxChangeMessageService _rxChangeMessageService;

        /// <summary>
        /// The user context and lock service go straight to MessageControllerBase and are never
        /// read in this class, so any use they have happens in the base. The two RxChange
        /// dependencies are stored without null checks, so a missing registration would only appear
        /// as a failure when an action first calls it.
        /// </summary>
        public RxChangeMessageController(ICurrentUserContext currentUserContext, ILockService lockService, IRxChangeMessageRepository rxChangeMessageRepository, IRxChangeMessageService rxChangeMessageService)
            : base(currentUserContext, lockService)
        {
            _rxChangeMessageRepository = rxChangeMessageRepository;
            _rxChangeMessageService = rxChangeMessageService;
        }

        /// <summary>
        /// Gets the RxUnmatchedPatientInfo
        /// </summary>
        /// <param name="id">message id</param>
        [Route("api/v1/messages/{id:Guid}/rx-unmatched-patient-info")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxUnmatchedPatientMessageInfo(Guid id)
        {
            // The repository call sits inside the delegate rather than running before it, so any
            // exception it throws is raised while HandleWithValidationActionResult is running and
            // is handled by that helper; the other wrapped actions follow the same pattern. The
            // {id:Guid} constraint means a non-GUID segment matches no route and never reaches
            // this method.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxUnmatchedPatientMessageInfo(id);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessage
        /// </summary>
        /// <param name="id">message id</param>
        [Route("api/v1/messages/rx-change/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxChangeMessage(Guid id)
        {
            // Same route shape as the refill and EPA readers further down; only the path segment
            // rx-change, rx-change-refill or rx-change-epa selects which repository reader builds
            // the result.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxChangeMessage(id);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessage
        /// </summary>
        /// <param name="id">message id</param>
        /// <param name="itemIndexes">message item index</param>
        [Route("api/v1/messages/rx-change/{id:Guid}/item-index")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxChangeMessageByItemIndexes(Guid id, List<int> itemIndexes)
        {
            // Uses POST even though it only reads, because the list of item indexes is a complex
            // type that Web API binds from the request body by default. The list goes to the
            // repository unchanged, so an empty list, duplicate indexes or indexes outside the
            // message's item range are all left to the repository to handle.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxChangeMessageByItemIndexes(id, itemIndexes);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessage Refill Request
        /// </summary>
        /// <param name="id">message id</param>
        [Route("api/v1/messages/rx-change-refill/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxRefillRequestMessage(Guid id)
        {
            // Refill counterpart of GetRxChangeMessage: the same message id, read through the
            // refill-request reader.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxRefillRequestMessage(id);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessage Refill Request
        /// </summary>
        /// <param name="id">message id</param>
        /// <param name="itemIndexes">message item indexes</param>
        [Route("api/v1/messages/rx-change-refill/{id:Guid}/item-index")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxRefillRequestMessageByItemIndexes(Guid id, List<int> itemIndexes)
        {
            // Refill counterpart of GetRxChangeMessageByItemIndexes; the index list is again bound
            // from the POST body and passed through without any checks here.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxRefillRequestMessageByItemIndexes(id, itemIndexes);
            });
        }

        /// <summary>
        /// Gets the RxUnmatched message item
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="itemIndex">message item index</param>
        [Route("api/v1/messages/rx-unmatched/{messageId:Guid}/item-index/{itemIndex:int}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxUnmatchedRequestMessageByItemIndex(Guid messageId, int itemIndex)
        {
            // Unlike the list-based item endpoints, both the message id and the single item index
            // come from the route, and the int constraint rejects a non-numeric index before this
            // action runs.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxUnmatchedRequestMessageByItemIndex(messageId, itemIndex);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessageEPA
        /// </summary>
        /// <param name="id">message id</param>
        [Route("api/v1/messages/rx-change-epa/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxChangeEPAMessage(Guid id)
        {
            // EPA counterpart of GetRxChangeMessage, using the rx-change-epa route segment.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxChangeEPAMessage(id);
            });
        }

        /// <summary>
        /// Create RxChange Refill Message
        /// </summary>
        /// <param name="dto">message data</param>
        [Route("api/v1/messages/rx-change-refill")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult RxChangeRefill([FromBody] RxChangeMessageRefillRequestDto dto)
        {
            // The only creation endpoint in the controller, and one of the two that call the
            // service instead of the repository.
            return HandleWithValidationActionResult(() =>
            {
                // The patient id passed to the service is taken from the first refill detail only,
                // for example details for patients A then B send A. A null body, null
                // RefillDetails or an empty list makes this expression throw inside the delegate,
                // so the service is never called and the helper receives the exception.
                return _rxChangeMessageService.CreateRefillRequestMessage(dto.RefillDetails[0].PatientId, dto);
            });
        }

        /// <summary>
        /// To compare RxChange medications
        /// </summary>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/compare")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxChangeMessageCompareInfo(Guid messageId, [FromBody] RxChangeCompareParametersDto parametersDto)
        {
            // The message id comes from the route and the comparison inputs come from the body; a
            // missing body makes the parametersDto member access throw inside the delegate.
            return HandleWithValidationActionResult(() =>
            {
                // Only RelPatientMedicationId and MessageSelectedIndex are read from the DTO; any
                // other members it has are ignored by this action.
                return _rxChangeMessageRepository.GetRxChangeMessageCompare(messageId, parametersDto.RelPatientMedicationId, parametersDto.MessageSelectedIndex);
            });
        }

        /// <summary>
        /// To compare Refill Request medications
        /// </summary>
        [Route("api/v1/messages/{messageId:Guid}/rx-change-refill/compare")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxRefillRequestMessageCompareInfo(Guid messageId, [FromBody] RxChangeCompareParametersDto parametersDto)
        {
            // Same body contract as the RxChange compare, but routed to the refill-request
            // comparison.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxRefillRequestMessageCompare(messageId, parametersDto.RelPatientMedicationId, parametersDto.MessageSelectedIndex);
            });
        }

        /// <summary>
        /// To compare RxChangeEPA medications
        /// </summary>
        [Route("api/v1/messages/{messageId:Guid}/rx-change-epa/compare")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxChangeMessageEPACompareInfo(Guid messageId, [FromBody] RxChangeCompareParametersDto parametersDto)
        {
            // EPA variant of the compare; it reads the same two DTO fields and passes them to the
            // EPA comparison.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxChangeEPAMessageCompare(messageId, parametersDto.RelPatientMedicationId, parametersDto.MessageSelectedIndex);
            });
        }

        /// <summary>
        /// Validate RxChange Message.
        /// </summary>
        /// <param name="rxMessageData">message data</param>
        [Route("api/v1/messages/rx-change/validateRxChange")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult ValidateRxChangeMessage([FromBody] RxChangeMessageDTO rxMessageData)
        {
            // All three validate endpoints accept the same RxChangeMessageDTO body; only the route
            // segment decides which repository validation rule set runs.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.ValidateRxChangeMessage(rxMessageData);
            });
        }

        /// <summary>
        /// Validate RxChange Refill Message.
        /// </summary>
        /// <param name="rxMessageData">message data</param>
        [Route("api/v1/messages/rx-change-refill/validateRxRefill")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult ValidateRxRefillRequestMessage([FromBody] RxChangeMessageDTO rxMessageData)
        {
            // Refill flavour of validation. It takes the same DTO type as the RxChange and EPA
            // validations, so a client can post one payload shape to any of the three routes.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.ValidateRxRefillRequestMessage(rxMessageData);
            });
        }

        /// <summary>
        /// Validate RxChange Message for EPA.
        /// </summary>
        /// <param name="rxMessageData">message data</param>
        [Route("api/v1/messages/rx-change/validateEPA")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult ValidateRxChangeEPAMessage([FromBody] RxChangeMessageDTO rxMessageData)
        {
            // EPA flavour of validation; note the route is under rx-change rather than
            // rx-change-epa, unlike the EPA read, compare and patient-change routes.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.ValidateRxChangeEPAMessage(rxMessageData);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessage on patient change
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">RxChangeOnPatientChangeDto Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/patient-change")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxChangeMessageOnPatientChange(Guid messageId, [FromUri] RxChangeOnPatientChangeDto dto)
        {
            // A GET whose DTO is bound from the query string via FromUri, so its members arrive as
            // query parameters and the message id comes from the path.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxChangeMessageOnPatientChange(messageId, dto);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessage on patient change
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">RxChangeOnPatientChangeDto request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change-refill/patient-change")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxRefillRequestMessageOnPatientChange(Guid messageId, [FromUri] RxChangeOnPatientChangeDto dto)
        {
            // Refill counterpart of GetRxChangeMessageOnPatientChange, with the same query-string
            // binding of RxChangeOnPatientChangeDto.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxRefillRequestMessageOnPatientChange(messageId, dto);
            });
        }

        /// <summary>
        /// Gets the RxChangeMessage on patient change
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">RxChangeOnPatientChangeDto request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change-epa/patient-change")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxChangeEPAMessageOnPatientChange(Guid messageId, [FromUri] RxChangeOnPatientChangeDto dto)
        {
            // EPA counterpart of the patient-change reload, again with the DTO taken from the
            // query string.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRxChangeEPAMessageOnPatientChange(messageId, dto);
            });
        }

        /// <summary>
        /// Gets the patient medication
        /// </summary>
        /// <param name="id">message id</param>
        [Route("api/v1/messages/rx-change/relpatientmedication/{id:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetPatientMedication(Guid id)
        {
            // The route id is passed on as the only argument to GetPatientMedication, under the
            // relpatientmedication path segment; this action adds no other input.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetPatientMedication(id);
            });
        }

        /// <summary>
        /// Get Rx-Change Visit-Prescription
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/visit-prescription")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRequestedChangeRx(Guid messageId, [FromUri] RxChangeStateDto dto)
        {
            // Reads the requested change prescription for a message, with the state DTO bound from
            // the query string.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRequestedChangeRx(messageId, dto);
            });
        }

        /// <summary>
        /// Get Rx-Change-Refill Visit-Prescription
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change-refill/visit-prescription")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRequestedRxRefillRequest(Guid messageId, [FromUri] RxChangeStateDto dto)
        {
            // Refill counterpart of GetRequestedChangeRx, sharing the same RxChangeStateDto
            // query-string contract.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetRequestedRxRefillRequest(messageId, dto);
            });
        }

        /// <summary>
        /// Can accept requested Rx-Change Visit-Prescription
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/visit-prescription/can-accept")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult CanAcceptRxChangeVisitPrescription(Guid messageId, [FromBody] RxChangeCanAcceptVisitPrescriptionRequestDto dto)
        {
            // A yes/no style check sent as POST with a body DTO; whatever the repository returns
            // is wrapped by the helper as the response, so this action applies no decision of its
            // own.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.CanAcceptRxChangeVisitPrescription(messageId, dto);
            });
        }

        /// <summary>
        /// Can accept requested Rx-Change Refill Visit-Prescription
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change-refill/visit-prescription/can-accept")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult CanAcceptRxRefillVisitPrescription(Guid messageId, [FromBody] RxChangeCanAcceptVisitPrescriptionRequestDto dto)
        {
            // Refill counterpart of CanAcceptRxChangeVisitPrescription; it takes the same request
            // DTO type but calls the refill-specific repository check.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.CanAcceptRxRefillVisitPrescription(messageId, dto);
            });
        }

        /// <summary>
        /// Calculate Sig Text.
        /// </summary>
        /// <param name="messageId">Id of message</param>
        /// <param name="dto">Message data with rx dosage details (quantity, units, frequency, route, duration) for calculating SIG.</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/visit-prescription/sig-text")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult CalculateSigTextRxChange(Guid messageId, [FromBody] RxChangeMessageCalcFullTextSigRequestDto dto)
        {
            // The SIG text is computed by the repository from the dosage fields in the body; this
            // action only routes the message id and DTO to CalculateSigText.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.CalculateSigText(messageId, dto);
            });
        }

        /// <summary>
        /// Gets the Formulary Display Text
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">RxChangeMessageGetFormularyDisplayRequestDto request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/visit-prescription/formulary-display-text")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetFormularyDisplayText(Guid messageId, [FromBody] RxChangeMessageGetFormularyDisplayRequestDto dto)
        {
            // Display text for the formulary comes entirely from the repository; POST is used so
            // the request DTO can be sent in the body.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetFormularyDisplayText(messageId, dto);
            });
        }

        /// <summary>
        /// Get NDD Drug Screening
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">RxChangeMessageNddDrugScreeningRequestDto request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/nddscreening")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetNddDrugScreening(Guid messageId, [FromBody] RxChangeMessageNddDrugScreeningRequestDto dto)
        {
            // Screening input is the body DTO and the message id; the result is produced by the
            // repository's GetNddDrugScreening.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetNddDrugScreening(messageId, dto);
            });
        }
        /// <summary>
        /// Gets NDD Drug Screening by Medications.
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">NddDrugScreenByMedIdsRequestDto request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/ndd-drug-screening-by-medids")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetNddDrugScreeningByMedIds(Guid messageId, [FromBody] NddDrugScreenByMedIdsRequestDto dto)
        {
            // Same screening family as GetNddDrugScreening, but the request type,
            // NddDrugScreenByMedIdsRequestDto, carries medication ids and goes to a separate
            // repository method.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetNddDrugScreeningByMedIds(messageId, dto);
            });
        }

        /// <summary>
        /// Gets the provider list
        /// </summary>
        /// <param name="messageId">message id</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/provider-list")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetProviderList(Guid messageId)
        {
            // Takes only the message id from the route; no body or query DTO is involved.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetProviderList(messageId);
            });
        }

        /// <summary>
        /// Get list of deny reason codes allowed to be sent
        /// </summary>
        [Route("api/v1/messages/rx-change/deny-reason-code-list")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetDenyReasonCodes([FromUri] RxChangeDenyReasonCodeFilterDto dto)
        {
            // The route has no message id, so the codes depend only on the query-string filter
            // DTO. GetDenyReasonCodesCachedList below calls the same repository method.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.GetDenyReasonCodes(dto);
            });
        }

        /// <summary>
        /// Get cached list of deny reason codes allowed to be sent
        /// </summary>
        [Route("api/v1/messages/rx-change/deny-reason-code-list/cached-list")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetDenyReasonCodesCachedList([FromUri] RxChangeDenyReasonCodeFilterDto dto)
        {
            // Calls the same repository method as GetDenyReasonCodes but builds the response with
            // Ok and then WithMaxAgeMinutes(10) instead of going through
            // HandleWithValidationActionResult. Any exception from the repository therefore
            // propagates directly, without whatever handling that helper applies. Changing the
            // filter's query values yields a distinct request URL.
            return Ok(_rxChangeMessageRepository.GetDenyReasonCodes(dto)).WithMaxAgeMinutes(10);
        }

        /// <summary>
        /// Get manual refill message defaults
        /// </summary>
        /// <param name="messageId">message id</param>
        /// <param name="dto">RxManualRefillMessageDefaultsRequestDto request Dto</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change-refill/manual-message-defaults")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult GetRxManualRefillMessageDefaults(Guid messageId, [FromUri] RxManualRefillMessageDefaultsRequestDto dto)
        {
            // The second of the two service-backed actions; the defaults come from
            // IRxChangeMessageService rather than the repository, using the message id and the
            // query-string DTO.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageService.GetRxManualRefillMessageDefaults(messageId, dto);
            });
        }

        /// <summary>
        /// Validate the patient change for the message.
        /// </summary>
        /// <param name="messageId">messageId</param>
        /// <param name="patientId">patientId</param>
        [Route("api/v1/messages/{messageId:Guid}/rx-change/validate-patient-change/{patientId:Guid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult ValidatePatient(Guid messageId, Guid patientId)
        {
            // Both ids are GUID route segments, so a malformed patient id matches no route and
            // never reaches ValidatePatientChange.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.ValidatePatientChange(messageId, patientId);
            });
        }

        /// <summary>
        /// Process Denies
        /// </summary>
        [Route("api/v1/messages/rx/process-denies")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.RxChangeStandardProcess })]
        public IHttpActionResult ProcessDenies(AppService.Core.Models.RxWorkflow.ProcessDeniesRequestDto requestDto)
        {
            // The route has no message id, and requestDto has no FromBody attribute; as a complex
            // type Web API still binds it from the body, so the whole request description travels
            // in the DTO.
            return HandleWithValidationActionResult(() =>
            {
                return _rxChangeMessageRepository.ProcessDenies(requestDto);
            });
        }
    }
}
