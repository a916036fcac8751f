/*
 * Declares the FND history repositories: family history, history comments, history tile review
 * flags, immunizations, medical devices, general patient history and procedure history. Most calls
 * take both a patientId and a visitId. Every call returns a CommandResult except
 * CanRemoveImmunization, which returns HistoryRemovalResultDto directly.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.History;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FND.History
{
    public interface IFndFamilyHistoryRepository
    {
        /// <summary>
        /// Three optional Guid? filters default to null, so the plain call needs only patient and
        /// visit.
        /// </summary>
        CommandResult<IList<PatientFamilyHistoryDto>> GetFamilyHistory(Guid patientId, Guid visitId, Guid? diseaseId = null, Guid? patientFamilyHistoryId = null, Guid? hxRelationshipId = null);
        CommandResult<bool> UpdateFamilyHistory(Guid patientId, Guid visitId, IList<PatientFamilyHistoryDto> updateListDto);
        /// <summary>
        /// Takes a list of PatientFamilyHistoryDiseaseDto, the same type that
        /// DeleteFamilyHistoryDisease takes.
        /// </summary>
        CommandResult<bool> UpdateFamilyHistoryByDisease(Guid patientId, Guid visitId, IList<PatientFamilyHistoryDiseaseDto> updateListDto);
        CommandResult<PatientFamilyHistoryDto> DeleteFamilyHistory(Guid patientId, Guid visitId, PatientFamilyHistoryDeleteItemDto deleteDto);
        CommandResult<bool> DeleteFamilyHistoryDisease(Guid patientId, Guid visitId, PatientFamilyHistoryDiseaseDto deleteDto);
    }

    public interface IFndHistoryCommentRepository
    {
        CommandResult<HistoryCommentDto> GetHistoryComment(Guid patientId, Guid visitId);
        CommandResult<HistoryCommentDto> SetHistoryComment(Guid patientId, Guid visitId, HistoryCommentDto newComment);
    }

    public interface IFndHistoryTileRepository
    {
        /// <summary>
        /// ChangeHistoryReviewed takes one history group id. HistoryReviewed takes an array of
        /// group ids with a single reviewed value for all of them. Both take only a visitId, with
        /// no patient.
        /// </summary>
        CommandResult<bool> ChangeHistoryReviewed(Guid visitId, Guid historyGroupId, bool reviewed);
        CommandResult<bool> HistoryReviewed(Guid visitId, Guid[] historyGroupIds, bool reviewed);
        CommandResult<bool> GetHistoryReviewedValue(Guid visitId, Guid historyGroupId);
    }

    public interface IFndImmunizationHistoryRepository
    {
        /// <summary>
        /// maxPediatricAge is an int supplied by the caller, with separate optional vaccine admin
        /// ids for the pediatric and adult cases. GetIncompleteImmunizationHistory takes the same
        /// parameters and returns the same VaccineCardDto.
        /// </summary>
        CommandResult<VaccineCardDto> GetImmunizationHistory(Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId);
        /// <summary>
        /// updateDtos is an array, so several entries go in one call. isHistorical defaults to
        /// false.
        /// </summary>
        CommandResult<UpdateImmunizationHistoryResponseDto> UpdateImmunizationHistory(Guid patientId, Guid visitId, ImmunizationHistoryDto[] updateDtos, bool isHistorical = false);
        CommandResult<bool> DeleteImmunizationHistory(Guid patientId, Guid visitId, ImmunizationHistoryDeleteDto deleteDto);
        CommandResult<ProcedureTypeofVaccineDto> GetProcedureTypeofVaccines(Guid procedureId);
        CommandResult<List<Guid>> GetVaccines(Guid typeofVaccineId);
        CommandResult<VaccineCardDto> GetIncompleteImmunizationHistory(Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId);
        /// <summary>
        /// currentVisitId is nullable, so this check can be made without a visit.
        /// </summary>
        HistoryRemovalResultDto CanRemoveImmunization(Guid immunizationHistoryId, Guid? currentVisitId);
    }

    public interface IFndMedicalDeviceHistoryRepository
    {
        /// <summary>
        /// includeDeleted has no default, so every caller must choose.
        /// </summary>
        CommandResult<IEnumerable<PatientMedicalDeviceDto>> GetMedicalDevices(Guid patientId, Guid visitId, bool includeDeleted);
    }

    public interface IFndPatientHistoryRepository
    {
        CommandResult<IList<HistoryGroupDto>> GetPatientHistoryPaneTypes(Guid patientId, Guid visitId, IEnumerable<Guid> selectedIds);
        /// <summary>
        /// includeStrikeout defaults to false for both the linear and tabular reads.
        /// </summary>
        CommandResult<PatientHistoryLinearDto> GetPatientHistoryLinear(Guid patientId, Guid visitId, Guid historyGroupId, bool includeStrikeout = false);
        CommandResult<PatientHistoryTabularDto> GetPatientHistoryTabular(Guid patientId, Guid visitId, Guid historyGroupId, bool includeStrikeout = false);
        /// <summary>
        /// visitId is nullable here, unlike the other calls in this interface that take one.
        /// </summary>
        CommandResult<PatientHistoryResultDto> UpdatePatientHistory(Guid patientId, Guid? visitId, PatientHistoryDto updateDto);
        /// <summary>
        /// filterToMfuIfNecessary defaults to true, unlike the includeStrikeout flags, which
        /// default to false.
        /// </summary>
        CommandResult<HistoryGroupConfigurationDto> GetHistoryGroupConfiguration(Guid visitId, Guid historyGroupId, bool filterToMfuIfNecessary = true);
        CommandResult<bool> DeleteLinearPatientHistory(Guid patientId, Guid visitId, DeleteLinearHistoryRequestDto requestDto);
        /// <summary>
        /// Takes no visitId, unlike the linear delete above.
        /// </summary>
        CommandResult<bool> DeletePatientHistoryTabular(Guid patientId, PatientHistoryTabularDeleteDto deleteDto);
    }

    public interface IFndProcedureHistoryRepository
    {
        /// <summary>
        /// GetContain and GetProcedureHistoryDetail both return lists of
        /// PatientProcedureHistoryDto; the detail read also takes a groupingId.
        /// </summary>
        CommandResult<IList<PatientProcedureHistoryDto>> GetContain(Guid patientId, Guid visitId, Guid historyGroupId);
        CommandResult<IList<PatientProcedureHistoryDto>> GetProcedureHistoryDetail(Guid patientId, Guid visitId, Guid historyGroupId, Guid groupingId);
        CommandResult<bool> UpdateProcedureHistory(Guid patientId, Guid visitId, PatientProcedureHistoryDto updateDto);
        CommandResult<bool> DeleteProcedureHistory(Guid patientId, Guid visitId, PatientProcedureHistoryDeleteDto deleteDto);
    }
}
