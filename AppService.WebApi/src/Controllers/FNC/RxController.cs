using AppService.Core.Models.Common;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.FNC;
using AppService.Core.Repositories.Medication;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.RxWorkflow;

namespace AppService.WebApi.Controllers.FNC
{
    /// <summary>
    /// Exposes APIs regarding prescriptions
    /// </summary>
    public class RxController : PrmControllerBase
    {
        /// <summary>
        /// Assigned once in the constructor; the controller keeps no other state between requests.
        /// </summary>
        private readonly IRxRepository _rxRepository;
        private readonly IRxService _rxService;
        private readonly IDrugScreeningRepository _drugScreeningRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="planRepository"></param>
        /// <param name="drugScreeningRepository"></param>
        /// <param name="rxService"></param>
        public RxController(IRxRepository planRepository, IDrugScreeningRepository drugScreeningRepository, IRxService rxService)
        {
            // The first constructor argument is named planRepository but is stored as the
            // prescription repository.
            _rxRepository = planRepository;
            _drugScreeningRepository = drugScreeningRepository;
            _rxService = rxService;
        }

        /// <summary>
        /// Adds new prescription to patient's medication history list
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="prescription"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/addprescription")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.RxUpdate })]
        [ResponseType(typeof(VisitRxResultDto))]
        public IHttpActionResult AddPrescription(Guid patientId, Guid visitId, [FromBody]SigwriterResultsDto prescription)
        {
            // The handler turns the repository result into the response, so validation failures
            // are reported to the caller instead of thrown.
            return HandleWithValidationActionResult(() => _rxRepository.AddPrescription(patientId, visitId, prescription));
        }

        /// <summary>
        /// Creates or modifies a default sig.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="providerDefaultSigId">Optional - Only received when modifying an existing default sig.</param>
        /// <returns></returns>
        [Route("api/v1/fnc/rx/default-sig")]
        [Route("api/v1/fnc/rx/default-sig/{providerDefaultSigId:Guid}")]
        [HttpPost]
        public IHttpActionResult CreateModifyDefaultSig([FromBody] CreateModifyDefaultSigDto request, Guid? providerDefaultSigId = null)
        {
            return HandleWithValidationActionResult(() =>
                _rxRepository.CreateModifyDefaultSig(request, providerDefaultSigId));
        }

        /// <summary>
        /// Deletes a prescription from a patient's medication history list
        /// </summary>
        /// <param name="relVisitMedicationId"></param>
        /// <returns></returns>
        [Route("api/v1/fnc/rx/{relVisitMedicationId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteRx(Guid relVisitMedicationId)
        {
            return HandleWithValidationActionResult(() => _rxRepository.DeleteRx(relVisitMedicationId));
        }

        /// <summary>
        /// Edits and replaces a prescription in a patient's medication history list
        /// to be dispensed to him/her
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="prescription"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/editprescription")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.RxUpdate })]
        [ResponseType(typeof(VisitRxResultDto))]
        public IHttpActionResult EditPrescription(Guid patientId, Guid visitId, [FromBody]SigwriterResultsDto prescription)
        {
            return HandleWithValidationActionResult(() => _rxRepository.EditPrescription(patientId, visitId, prescription));
        }

        /// <summary>
        /// Edits the diagnoses of a prescription in a patient's medication history list
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="relVisitMedicationId"></param>
        /// <param name="problems"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/{relVisitMedicationId:Guid}/editprescriptiondiagnosis")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.RxUpdate })]
        [ResponseType(typeof(VisitRxResultDto))]
        public IHttpActionResult EditPrescriptionDiagnosis(Guid patientId, Guid visitId, Guid relVisitMedicationId, [FromBody]List<PatientProblemDiagnosisDto> problems)
        {
            return HandleWithValidationActionResult(() => _rxRepository.EditPrescriptionDiagnosis(patientId, visitId, relVisitMedicationId, problems));
        }

        /// <summary>
        /// Initializes a default sig.
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="providerDefaultSigId">Optional - Only received when initializing a default sig changes.</param>
        /// <returns></returns>
        [Route("api/v1/fnc/rx/initialize-default-sig")]
        [Route("api/v1/fnc/rx/initialize-default-sig/{providerDefaultSigId:Guid}")]
        [HttpPost]
        public IHttpActionResult InitializeDefaultSig([FromBody] SigwriterResultsDto dto, Guid? providerDefaultSigId = null)
        {
            // The service returns a plain value, so it is wrapped in a successful CommandResult to
            // fit the shared validation handler.
            return HandleWithValidationActionResult(() => CommandResult.Success(_rxService.InitializeDefaultSig(dto, providerDefaultSigId)));
        }

        /// <summary>
        /// Gets prescription details to be passed to sigwriter
        /// </summary>
        /// <param name="sigType"></param>
        /// <param name="relVisitMedicationId"></param>
        /// <returns></returns>
        [Route("api/v1/fnc/rx/{relVisitMedicationId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetRx([FromUri] SigWriterType sigType, Guid relVisitMedicationId)
        {
            return HandleWithValidationActionResult(() => _rxRepository.GetRx(sigType, relVisitMedicationId));
        }

        /// <summary>
        /// Gets Current User Dea Schedule Rights
        /// </summary>
        /// <returns></returns>
        [Route("api/v1/fnc/rx/prescriberrights")]
        [HttpGet]
        [ResponseType(typeof(PrescriberRightsDto))]
        public IHttpActionResult GetPrescriberRights()
        {
            // The rights are returned as they are, without the validation wrapper, so repository
            // failures surface as unhandled errors.
            var retVal = _rxRepository.GetPrescriberRights();

            return Ok(retVal);
        }

        /// <summary>
        /// Gets a patient's prescriptions of a visit
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx")]
        [HttpGet]
        public IHttpActionResult GetPrescriptions(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() => _rxRepository.GetPrescriptions(patientId, visitId));
        }

        /// <summary>
        /// Queued medications are listed per patient, with no visit in the route.
        /// </summary>
        [Route("api/v1/patients/{patientId:Guid}/fnc/queued-rx")]
        [HttpGet]
        public IHttpActionResult GetQueuedMedication(Guid patientId)
        {
            // No validation wrapper is used here; whatever list the repository returns is sent
            // back as 200.
            var retVal = _rxRepository.GetQueuedMedicationList(patientId);
            return Ok(retVal);
        }

        /// <summary>
        /// Queued entries are removed by their visit medication ID alone.
        /// </summary>
        [Route("api/v1/fnc/queued-rx/{relVisitMedicationId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteQueuedMedication(Guid relVisitMedicationId)
        {
            return HandleWithValidationActionResult(() => _rxRepository.DeleteQueuedMedication(relVisitMedicationId));
        }

        /// <summary>
        /// Gets the NDDF status for the patient's allergies and active medications so 
        /// a view can check for relevant drug problems
        /// </summary>        
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <remarks>Each med's RX# must be in Saved, Prescribed or Dispensed status else results returned will not be the same as what the NDDF 
        /// Plus Monograph UI shows</remarks>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/screening")]
        [HttpGet]
        public IHttpActionResult GetDrugScreeningFromVisit(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() => _drugScreeningRepository.GetScreeningResultFromVisit(patientId, visitId));
        }

        /// <summary>
        /// Gets the NDDF status for the patient's allergies and active medications with 
        /// metadata at patient level
        /// </summary>        
        /// <param name="patientId">The patient ID</param>
        /// <remarks>Each med's RX# must be in Saved, Prescribed or Dispensed status else results returned will not be the same as what the NDDF 
        /// Plus Monograph UI shows</remarks>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/rx/nddscreening")]
        [HttpGet]
        [ResponseType(typeof(NddDrugScreeningResultDto))]
        public IHttpActionResult GetNddDrugScreeningFromVPatient(Guid patientId)
        {
            return HandleWithValidationActionResult(() => _drugScreeningRepository.GetNddScreeningResultFromPatient(patientId));
        }

        /// <summary>
        /// Gets the NDDF status for the patient's allergies and active medications with 
        /// metadata
        /// </summary>        
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <remarks>Each med's RX# must be in Saved, Prescribed or Dispensed status else results returned will not be the same as what the NDDF 
        /// Plus Monograph UI shows</remarks>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/nddscreening")]
        [HttpGet]
        [ResponseType(typeof(NddDrugScreeningResultDto))]
        public IHttpActionResult GetNddDrugScreeningFromVisit(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() => _drugScreeningRepository.GetNddScreeningResultFromVisit(patientId, visitId));
        }

        /// <summary>
        /// Gets the NDDF status for the patient's allergies and active medications with 
        /// metadata for prescription on sigWriter
        /// </summary>        
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <param name="requestDto">The scree request dto.</param>
        /// <remarks>Each med's RX# must be in Saved, Prescribed or Dispensed status else results returned will not be the same as what the NDDF 
        /// Plus Monograph UI shows</remarks>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/sigwriter/nddscreening")]
        [HttpPost]
        [ResponseType(typeof(NddDrugScreeningResultDto))]
        public IHttpActionResult GetNddDrugScreeningWithVisit(Guid patientId, Guid visitId, [FromBody]VisitPrescriptionScreeningRequestDto requestDto)
        {
            return HandleWithValidationActionResult(() =>
                _drugScreeningRepository.GetNddScreeningResultWithVisit(requestDto.Drug, patientId, visitId, requestDto.MedicationSigId ?? Guid.Empty)
            );
        }

        /// <summary>
        /// Gets the NDDF status for the patient's allergies and active medications with 
        /// metadata for prescription on sigWriter
        /// </summary>        
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <param name="requestDto">The scree request dto.</param>
        /// <remarks>Each med's RX# must be in Saved, Prescribed or Dispensed status else results returned will not be the same as what the NDDF 
        /// Plus Monograph UI shows</remarks>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/nddscreening")]
        [HttpPost]
        [ResponseType(typeof(NddDrugScreeningResultDto))]
        public IHttpActionResult GetNddDrugScreeningWithVisit(Guid patientId, Guid visitId, [FromBody]VisitMedIdsScreeningRequestDto requestDto)
        {
            return HandleWithValidationActionResult(() =>
                _drugScreeningRepository.GetNddScreeningResultWithVisit(requestDto.MedId, patientId, visitId, Guid.Empty, requestDto.ProspectiveMedIds)
            );
        }

        /// <summary>
        /// Gets a list of available authorized prescribers for the selected facilitySet
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/fnc/rx/authorizedprescriberlist")]
        [HttpGet]
        [ResponseType(typeof(List<ProviderDto>))]
        public IHttpActionResult GetAuthorizedPrescriberList([FromUri] AuthorizedPrescriberSearchDto request)
        {
            // A missing query string binds request as null, so the null-conditional falls back to
            // the Standard sig type instead of throwing.
            var sigType = request?.SigType ?? SigWriterType.Standard;

            var result = _rxRepository.GetAuthorizedPrescriberList(sigType);

            return Ok(result);
        }

        /// <summary>
        /// Refills a prescription from a patient's medication history list
        /// to be dispensed to him/her
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/refillprescription")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.RxUpdate, Permission.RxRefill })]
        [ResponseType(typeof(VisitRxResultDto))]
        public IHttpActionResult RefillPrescription(Guid patientId, Guid visitId, [FromBody]RefillPrescriptionFromHxDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.RefillPrescription(patientId, visitId, request));
        }

        /// <summary>
        /// Starts the refill med for child page 
        /// </summary>
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <param name="request">The request</param>        
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/start-cpp-medication")]
        [HttpGet]
        [ResponseType(typeof(StartCppMedicationResponseDto))]
        public IHttpActionResult StartCppMedication(Guid patientId, Guid visitId, [FromUri] StartCppMedicationRequestDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.StartCppMedication(patientId, visitId, request));
        }

        /// <summary>
        /// Starts the refill med for child page 
        /// </summary>
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <param name="request">The request</param>        
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/startrefill")]
        [HttpGet]
        [ResponseType(typeof(StartRefillResponseDto))]
        public IHttpActionResult StartRefill(Guid patientId, Guid visitId, [FromUri] StartRefillRequestDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.StartRefill(patientId, visitId, request));
        }

        /// <summary>
        /// Starts the refill med for parent page 
        /// </summary>
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <param name="request">The request</param>        
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/startrefills")]
        [HttpGet]
        [ResponseType(typeof(StartRefillsResponseDto))]
        public IHttpActionResult StartRefills(Guid patientId, Guid visitId, [FromUri] StartRefillsRequestDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.StartRefills(patientId, visitId, request));
        }

        [Route("api/v1/fnc/rx/pharmacy")]
        [HttpPost]
        public IHttpActionResult UpdatePharmacy(UpdateRxPharmacyRequestDto request)
        {
            return HandleWithValidationActionResult(() => 
                _rxRepository.UpdateRxPharmacies(request.RelVisitMedicationIds, request.PatientId, request.PharmacyId));
        }
        
        /// <summary>
        /// refillQty and days both come from the route, and days must also fit a short to bind.
        /// </summary>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/{relVisitMedicationId:Guid}/refill/{refillQty:int}/days/{days:int}")]
        [HttpPost]
        public IHttpActionResult UpdateRxRefill(Guid patientId, Guid visitId, Guid relVisitMedicationId, int refillQty, short days)
        {
            return HandleWithValidationActionResult(() => _rxRepository.UpdateRxRefill(patientId, visitId, relVisitMedicationId, refillQty, days));
        }

        /// <summary>
        /// Gets the status of a requested medication
        /// </summary>
        /// <param name="relVisitMedicationId"></param>
        /// <returns>Status, patient ID, visit ID. Null if no status exists for the requested medication</returns>
        [Route("api/v1/fnc/rx/visit-medication-status/{relVisitMedicationId:Guid}")]
        [HttpGet]
        public IHttpActionResult GeVisitMedicationStatus(Guid relVisitMedicationId)
        {
            var result = _rxRepository.GetMedStatus(relVisitMedicationId);

            // A null result becomes a not-found response whose message names the requested ID, so
            // callers can tell a missing status from a server error.
            return OkOrNotFound(result, $"No Visit Medication Status found for the id '{relVisitMedicationId}'.");
        }

        /// <summary>
        /// Gets the statuses of requested medications
        /// </summary>
        /// <param name="relVisitMedicationIds"></param>
        /// <returns>Statuses, patient IDs, visit IDs. Null if nothing was found for the requested IDs</returns>
        [Route("api/v1/fnc/rx/visit-medication-status")]
        [HttpGet]
        public IHttpActionResult GetVisitMedicationStatuses([FromUri] IEnumerable<Guid> relVisitMedicationIds)
        {
            // The null-conditional keeps a request with no IDs from throwing here; the repository
            // then receives a null array rather than an empty one.
            var result = _rxRepository.GetMedStatuses(relVisitMedicationIds?.ToArray());

            return Ok(result);
        }

        /// <summary>
        /// Change a prescription from a patient's medication history list
        /// to be dispensed to him/her
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/change-prescription")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.RxUpdate, Permission.RxRefill })]
        [ResponseType(typeof(VisitRxResultDto))]
        public IHttpActionResult ChangePrescription(Guid patientId, Guid visitId, [FromBody]ChangePrescriptionFromHxDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.ChangePrescription(patientId, visitId, request));
        }

        /// <summary>
        /// Starts the change med for child page 
        /// </summary>
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <param name="request">The request</param>        
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/start-change")]
        [HttpGet]
        [ResponseType(typeof(StartChangeResponseDto))]
        public IHttpActionResult StartChange(Guid patientId, Guid visitId, [FromUri] StartChangeRequestDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.StartChange(patientId, visitId, request));
        }

        /// <summary>
        /// Add a prescription from a patient's history list to be dispensed for first time
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/change-prescription-from-history-only")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.RxUpdate, Permission.RxRefill })]
        [ResponseType(typeof(ChangePrescriptionFromHistoryOnlyResponseDto))]
        public IHttpActionResult ChangePrescriptionFromHistoryOnly(Guid patientId, Guid visitId, [FromBody]ChangePrescriptionFromHistoryOnlyDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.ChangePrescriptionFromHistoryOnly(patientId, visitId, request));
        }

        /// <summary>
        /// Start a prescription from a patient's history list to be dispensed for first time
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/start-change-from-history-only")]
        [HttpGet]
        [ResponseType(typeof(StartChangeFromHistoryOnlyResponseDto))]
        public IHttpActionResult StartChangeFromHistoryOnly(Guid patientId, Guid visitId, [FromUri] StartChangeFromHistoryOnlyRequestDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.StartChangeFromHistoryOnly(patientId, visitId, request));
        }

        /// <summary>
        /// Starts the refill med for child page from a previous visit 
        /// </summary>
        /// <param name="patientId">The patient ID</param>
        /// <param name="visitId">The visit ID</param>
        /// <param name="request">The request</param>        
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/start-previous-visit-refill")]
        [HttpGet]
        [ResponseType(typeof(StartRefillResponseDto))]
        public IHttpActionResult StartRefillFromPreviousVisit(Guid patientId, Guid visitId, [FromUri] StartVisitRefillRequestDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.StartRefillFromPreviousVisit(patientId, visitId, request));
        }

        /// <summary>
        /// Adds a new record matching a previous visit prescription to a patient's medication history list
        /// to be dispensed to him/her
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}/rx/refill-previous-visit-prescription")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.RxUpdate })]
        [ResponseType(typeof(VisitRxResultDto))]
        public IHttpActionResult RefillPreviousVisitPrescription(Guid patientId, Guid visitId, [FromBody]RefillPrescriptionFromPreviousVisitDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.RefillPrescriptionFromPreviousVisit(patientId, visitId, request));
        }

        /// <summary>
        /// Starts the refill med for child page without visit
        /// </summary>
        /// <param name="patientId">The patient ID</param>
        /// <param name="request">The request</param>        
        /// <returns></returns>
        [Route("api/v1/patients/{patientId:Guid}/rx/start-refill-without-visit")]
        [HttpGet]
        [ResponseType(typeof(StartRefillResponseDto))]
        public IHttpActionResult StartRefillWithoutVisit(Guid patientId, [FromUri] StartRefillRequestDto request)
        {
            return HandleWithValidationActionResult(() => _rxRepository.StartRefillWithoutVisit(patientId, request));
        }

        /// <summary>
        /// Start the prescription flow when Electronic Sig is On.
        /// </summary>
        /// <param name="requestDto"></param>
        /// <returns></returns>
        [Route("api/v1/rx/load-prescribe")]
        [HttpPost]
        public IHttpActionResult StartPrescribe([FromBody] SendPrescriptionsLoadRequestDto requestDto)
        {
            // The send origin and visit ID are taken from the body rather than the route.
            return HandleWithValidationActionResult(() => _rxRepository.LoadPrescribe(
                requestDto.SendRxFrom, 
                requestDto.VisitId, 
                requestDto.RelVisitMedicationIds?.ToList(),
                requestDto.PrescribeMessageList?.ToList()));
        }

        /// <summary>
        /// Sends prescriptions from a patient to a pharmacy for processing and verification
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/rx/prescribe")]
        [HttpPost]
        public IHttpActionResult SendPrescribe([FromBody]SendPrescriptionsRequestDto request)
        {
            // The whole request is handed to the repository, with no fields unpacked here.
            return HandleWithValidationActionResult(() => _rxRepository.Prescribe(request));
        }

        /// <summary>
        /// Gets the EPCS Gold signing form for the prescriptions to be sent
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("api/v1/rx/epcs-gold/load-sign")]
        [HttpPost]
        public IHttpActionResult GetSignEpcsGold([FromBody] SendPrescriptionsRequestDto request)
        {
            // This takes the same request type as the send route, so one body can be used both to
            // load the signing form and to send.
            return HandleWithValidationActionResult(() => _rxRepository.GetEpcsGoldSignSigningForm(request));
        }
        
        [Route("api/v1/rx/epcs-gold/update-status")]
        [HttpPost]
        public IHttpActionResult GetPrescriptionStatus([FromBody] UpdateEpcsGoldStatusRequestDto request)
        {
            // The update's outcome is not inspected, so this route answers 200 with an empty body
            // whenever the call does not throw.
            _rxRepository.UpdateEpcsGoldMedStatus(request);

            return Ok();
        }

        /// <summary>
        /// Validate phone number before the Prescribe.
        /// </summary>
        /// <param name="requestDto"></param>
        /// <returns></returns>
        [Route("api/v1/rx/validate-patient-rx-notification-phone-number")]
        [HttpPost]
        public IHttpActionResult ValidatePatientRxNotificationPhoneNumber([FromBody] ValidateRxNotificationPhoneNumberDto requestDto)
        {
            return HandleWithValidationActionResult(() => _rxRepository.ValidateSmsPhoneNumber(requestDto));
        }

        [Route("api/v1/rx/usbdevice-sign")]
        [HttpPost]
        public IHttpActionResult UsbDeviceSign(SendPrescriptionsRequestDto request)
        {
            // Returning null from an action produces no response content for the caller.
            return null;
        }
    }
}
