/*
 * Declares the medication history repository, keyed by patient, visit and relPatientMedication
 * Guids. Three operations come in pairs, one overload taking a visit Guid and one without: reading
 * the takes-no-medications flag, setting it, and reading Rx history. Results come back in
 * CommandResults, except GetMedStatus and GetMedStatuses, which return their DTOs directly and so
 * have no result wrapper for reporting failure.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.Messages.RxChange;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.History
{
    public partial interface IHxMedicationRepository
    {
        CommandResult<RxHistoryMedicationDto> AddPatientMedication(Guid patientId, Guid visitId, SigwriterResultsDto prescription, bool skippedSigwriter);
        CommandResult<RxHistoryMedicationDto> DeletlanleRiation(Guid relPatientMedicationId, Guid visitId);
        CommandResult<SaveLastMedicationFilterDto> SavlanleRiationFilter(SaveLastMedicationFilterDto saveLastMedicationFilterDto);
        /// <summary>
        /// The overload without visitId answers from patient Guid alone, and so does the matching
        /// setter pair below.
        /// </summary>
        CommandResult<PatientTakesNoMedicationsDto> GetPatientTakesNoMedications(Guid patientId, Guid visitId);
        CommandResult<PatientTakesNoMedicationsDto> GetPatientTakesNoMedications(Guid patientId);
        CommandResult<TransitionOfCareDto> GetTransitionOfCare(Guid patientId, Guid visitId);
        CommandResult<TransitionOfCareDto> SetTransitionOfCare(Guid patientId, Guid visitId, TransitionOfCareDto dto);
        /// <summary>
        /// filterId selects the history filter in both overloads; only the first also narrows by
        /// visit.
        /// </summary>
        CommandResult<RxHistoryDto> GetRxHistory(Guid patientId, Guid visitId, Guid filterId);
        CommandResult<RxHistoryDto> GetRxHistory(Guid patientId, Guid filterId);
        CommandResult<List<RxChangeCompareMessageDto>> GetRxCompareForDiscontinueCancel(Guid patientId, Guid relPatientMedicationId);
        CommandResult<RxHistoryDiscontinueCancelResultDto> GetRxHistoryForDiscontinueCancel(Guid patientId, GetRxHistoryForDiscontinueCancelDto dto);
        CommandResult<OnPatientRxAllergyListResultDto> IsRxOnPatientAllergyList(Guid patientId, OnPatientRxAllergyListDto dto);
        CommandResult<DiscontinueCancelMedicationResultDto> DiscontinueCancelMedications(Guid patientId, DiscontinueCancelMedicationRequestDto requestsDto);
        CommandResult<PatientTakesNoMedicationsDto> SetPatientTakesNoMedications(Guid patientId, Guid visitId, PatientTakesNoMedicationsDto dto);
        CommandResult<PatientTakesNoMedicationsDto> SetPatientTakesNoMedications(Guid patientId, PatientTakesNoMedicationsDto dto);
        /// <summary>
        /// Returns the DTO directly, so a missing medication cannot be signalled through a
        /// CommandResult.
        /// </summary>
        PatientMedicationStatusDto GetMedStatus(Guid relPatientMedicationId);
        /// <summary>
        /// params lets callers pass Guids one by one or as an array; passing none gives an empty
        /// array, not null.
        /// </summary>
        PatientMedicationStatusResultDto GetMedStatuses(params Guid[] relPatientMedicationIds);
    }
}
