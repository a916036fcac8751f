/*
 * Exposes a patient's medication history over HTTP, including adding and deleting prescriptions,
 * history filters, the takes-no-medications and transition-of-care flags, discontinue/cancel
 * processing and medication status lookups. Each action reads or defaults its ids and forwards
 * them to the history medication repository. Most calls run inside the base-class validation
 * handler. Status lookups and filter lists return Ok directly instead. A missing optional visit id
 * is turned into Guid.Empty before the call. Some actions use that empty value to choose a
 * patient-only overload, while others pass it through as is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Services.History;
using AppService.Frameworks.Validation;
using static cyviRix.Prm.BusinessObject.ViewUserFilter;

namespace AppService.WebApi.Controllers.History
{
    public class HxMedicationController : PrmControllerBase
    {
        private readonly IHxMedicationRepository _hxMedicationRepository;

        public HxMedicationController(IHxMedicationRepository hxMedicationRepository)
        {
            _hxMedicationRepository = hxMedicationRepository;
        }

        [Route("api/v1/patients/{patientId:Guid}/addprescription")]
        [HttpPost]
        public IHttpActionResult AddMedication(Guid patientId, [FromBody] AddPatientMedicationDto dto)
        {
            return HandleWithValidationActionResult(() =>
            {
                // A missing body or a body with no prescription returns a failure result without
                // reaching the repository.
                if (dto?.Prescription == null)
                {
                    return CommandResult.Failure<RxHistoryMedicationDto>("No prescription given");
                }
                // Without a VisitId the medication is added with Guid.Empty as its visit.
                var visitId = dto.VisitId ?? Guid.Empty;
                return _hxMedicationRepository.AddPatientMedication(patientId, visitId, dto.Prescription, dto.SkippedSigwriter);
            });
        }

        [Route("api/v1/history/visit/{visitId:Guid}/medication/{relPatientMedicationId}")]
        [HttpDelete]
        public IHttpActionResult DeletlanleRiation(Guid visitId, Guid relPatientMedicationId)
        {
            return HandleWithValidationActionResult(() =>
            {
                // The repository takes the medication id first and the visit id second, which is
                // the reverse of their order in the route.
                return _hxMedicationRepository.DeletlanleRiation(relPatientMedicationId, visitId);
            });
        }

        [Route("api/v1/history/rx-filters")]
        [HttpGet]
        public IHttpActionResult GetMedicationFilterList(MedicationHistoryFilterSubtype subtype)
        {
            // This call is not wrapped in the validation handler, so the repository's return value
            // is sent as is with Ok.
            var medicationFilters = _hxMedicationRepository.GetMedicationFilterList(subtype);
            return Ok(medicationFilters);
        }

        [Route("api/v1/history/rx-filter")]
        [HttpPost]
        public IHttpActionResult SaveLastMedicationFilter(SaveLastMedicationFilterDto saveLastMedicationDto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.SavlanleRiationFilter(saveLastMedicationDto);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/patienttakesnomeds")]
        [HttpGet]
        public IHttpActionResult GetPatientTakesNoMedications(Guid patientId, [FromUri] GetPatientTakesNoMedicationsDto dto)
        {
            // The visit id is read before the lambda. For example, a request with no VisitId query
            // value gives Guid.Empty, which selects the overload that takes only the patient.
            var visitId = dto?.VisitId ?? Guid.Empty;
            return HandleWithValidationActionResult(() =>
            {
                return visitId != Guid.Empty
                    ? _hxMedicationRepository.GetPatientTakesNoMedications(patientId, visitId)
                    : _hxMedicationRepository.GetPatientTakesNoMedications(patientId);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/transitionofcare")]
        [HttpGet]
        public IHttpActionResult GetTransitionOfCare(Guid patientId, [FromUri] GetTransitionOfCareDto dto)
        {
            // Here an empty visit id is not branched on; Guid.Empty is passed to the repository
            // unchanged.
            var visitId = dto?.VisitId ?? Guid.Empty;
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.GetTransitionOfCare(patientId, visitId);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/rx-history")]
        [HttpGet]
        public IHttpActionResult GetRxHistory(Guid patientId, [FromUri] GetRxHistoryDto dto)
        {
            // Both the filter and the visit id fall back to Guid.Empty on their own, so either or
            // both can reach the repository empty.
            var filterId = dto?.FilterId ?? Guid.Empty;
            var visitId = dto?.VisitId ?? Guid.Empty;
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.GetRxHistory(patientId, visitId, filterId);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/rx-history/{filterId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetRxHistory(Guid patientId, Guid filterId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.GetRxHistory(patientId, filterId);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/rxhistory/discontinue-cancel")]
        [HttpGet]
        public IHttpActionResult GetRxHistoryForDiscontinueCancel(Guid patientId, [FromUri] GetRxHistoryForDiscontinueCancelDto dto)
        {
            return HandleWithValidationActionResult(() =>
            {
                // The query DTO is passed through with no null check, so any handling of a missing
                // DTO happens in the repository.
                return _hxMedicationRepository.GetRxHistoryForDiscontinueCancel(patientId, dto);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/rxhistory/discontinue-cancel/compare/{relPatientMedicationId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetRxCompareForDiscontinueCancel(Guid patientId, Guid relPatientMedicationId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.GetRxCompareForDiscontinueCancel(patientId, relPatientMedicationId);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/rxhistory/on-patient-drug-allergy-list")]
        [HttpGet]
        public IHttpActionResult IsRxOnPatientAllergyList(Guid patientId,
            [FromUri] OnPatientRxAllergyListDto dto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.IsRxOnPatientAllergyList(patientId, dto);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/rxhistory/process-discontinue-cancel")]
        [HttpPost]
        public IHttpActionResult DiscontinueCancelMedications(Guid patientId,
            [FromBody] DiscontinueCancelMedicationRequestDto dto)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.DiscontinueCancelMedications(patientId, dto);
            });
        }

        [Route("api/v1/patients/{patientId:Guid}/patienttakesnomeds")]
        [HttpPost]
        public IHttpActionResult SetPatientTakesNoMedications(
            Guid patientId,
            [FromUri] GetPatientTakesNoMedicationsDto requestDto,
            [FromBody] PatientTakesNoMedicationsDto valueDto
        )
        {
            // The visit id comes from the query and the flag value from the body. The same
            // empty-visit branching as the GET endpoint is applied.
            var visitId = requestDto?.VisitId ?? Guid.Empty;
            return HandleWithValidationActionResult(() =>
            {
                return visitId != Guid.Empty
                    ? _hxMedicationRepository.SetPatientTakesNoMedications(patientId, visitId, valueDto)
                    : _hxMedicationRepository.SetPatientTakesNoMedications(patientId, valueDto);
            });
        }

        [Route("api/v1/history/patient-medication-status/{relPatientMedicationId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetMedicationStatus(Guid relPatientMedicationId)
        {
            var medStatus = _hxMedicationRepository.GetMedStatus(relPatientMedicationId);
            // A null status returns a not-found response whose message includes the requested id.
            return OkOrNotFound(medStatus, $"No Patient Medication Status found for the id '{relPatientMedicationId}'.");
        }

        [Route("api/v1/history/patient-medication-status")]
        [HttpGet]
        public IHttpActionResult GetMedicationStatuses([FromUri] IEnumerable<Guid> relPatientMedicationIds)
        {
            // When no ids are bound, ?.ToArray() gives null, and that null is forwarded.
            var medStatuses = _hxMedicationRepository.GetMedStatuses(relPatientMedicationIds?.ToArray());
            return Ok(medStatuses);
        }

        /// <summary>
        /// This POST variant accepts the ids in the request body for lists too long for a query
        /// string. It calls the same repository method.
        /// </summary>
        [Route("api/v1/history/patient-medication-status")]
        [HttpPost]
        public IHttpActionResult PostMedicationStatuses([FromBody] Guid[] relPatientMedicationIds)
        {
            var medStatuses = _hxMedicationRepository.GetMedStatuses(relPatientMedicationIds);
            return Ok(medStatuses);
        }

        [Route("api/v1/patients/{patientId:Guid}/transitionofcare")]
        [HttpPost]
        public IHttpActionResult SetTransitionOfCare(
            Guid patientId,
            [FromUri] GetTransitionOfCareDto requestDto,
            [FromBody] TransitionOfCareDto valueDto
        )
        {
            // Like the GET endpoint, a missing visit id reaches the repository as Guid.Empty
            // rather than selecting another overload.
            var visitId = requestDto?.VisitId ?? Guid.Empty;
            return HandleWithValidationActionResult(() =>
            {
                return _hxMedicationRepository.SetTransitionOfCare(patientId, visitId, valueDto);
            });
        }
    }
}
