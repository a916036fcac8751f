/*
 * Declares medication contracts covering dosing suggestions, drug search and formulary lookups,
 * drug schedules by state, drug screening, prescription writing and sending, and sig writer
 * settings. Drugs are identified by int medId values, while patients, visits and prescriptions use
 * Guids. Some members return DTOs or primitives directly and others wrap them in CommandResult, so
 * callers check a wrapper only where the signature has one. IDrugScreeningRepository is partial,
 * and its overload taking business objects and an ObjectContext sits in Medication
 * BusinessObjectMembers.cs.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Patients;
using AppService.Core.Models.RXDisposition;
using AppService.Core.Models.RxWorkflow;
using AppService.Core.Models.TreatmentPlan;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Medication
{
    public interface IDrugDosingRepository
    {
        /// <summary>
        /// patientId and visitId default to null, so a caller can ask for suggestions by drugId
        /// alone. The default applied is the one on the type the call goes through.
        /// </summary>
        IEnumerable<DosingConditionDto> GetDosingSuggestions(int drugId, Guid? patientId = null, Guid? visitId = null);
    }

    public interface IDrugRepository
    {
        int GetDispensableSearchMaxRows();
        int GetDrugHistoryMaxRows();
        IEnumerable<DrugResultDto> GetDosageAlternatives(DrugDto drugToSearch, Guid? providerId, Guid? kdbConfigurationId);
        ConsentParameters GetConsentParameters();
        DrugDto GetDrugFromSelectedDrug(DrugDto selected);
        IEnumerable<DrugResultDto> GetDrugs(DrugSearchDto drugSearch);
        IEnumerable<DrugResultDto> GetDrugHistoryDrugs(DrugSearchDto drugSearch);
        IEnumerable<DrugDto> GetUserMostFrequentlyUsed(Guid userId);
        IEnumerable<DrugDto> GetFormularyAlternativesForDrug(FormularyAlternativesSearchDto searchDto);
        RepresentativeFormulariesResultsDto GetRepresentativeFormulariesForDrug(RepresentativeFormulariesSearchDto searchDto);
        IEnumerable<DrugFormularyDetailDto> GetFormularyDetailForDrug(FormularyAlternativesSearchDto searchDto);
        /// <summary>
        /// medId is required, while relPatientMedication and sigId are nullable. A detail can
        /// therefore be requested with or without an existing patient medication or sig id.
        /// </summary>
        DrugDetailDto GetDetailForDrug(int medId, Guid patientId, Guid? relPatientMedication, Guid? sigId);
        List<RxChangeCompareMessageDto> GetDrugHistoryDetail(Guid RxMedicationHistoryDetailUid);
        IEnumerable<DrugDto> GetDrugDtos(DrugSearchDto dto);
        DrugDto GetDrugWithFormulary(int medId, Guid patientId, Guid? accountId, Guid? rxEgligibilityId);
        DrugDto FindDrug(int medId);
        bool GetDrugRequiresPatientConsent(DrugPatientConsentQueryDto query);
        DrugPackageSizeInfoDto GetPackageSizes(int medId);
        bool IsSupplyDrug(int medId);
        /// <summary>
        /// LoadDrugs is overloaded on element type: a List&lt;int&gt; binds to the medId form and a
        /// list of DrugDto binds to the other. A bare null literal is ambiguous between the two and
        /// does not compile.
        /// </summary>
        IEnumerable<DrugDto> LoadDrugs(IEnumerable<int> medIds);
        IEnumerable<DrugDto> LoadDrugs(IEnumerable<DrugDto> drugDtos);
        void UpdateUserMostFrequentlyUsed(Guid userId, DrugDto drug);
        RxDispositionResponseDto postRXDispostionTransaction(string connectiveRXTransactionId, RxDispositionStatus status);
        IEnumerable<DrugDto> GetDrugDtoFromMedId(List<int> medIdList);
    }

    public interface IDrugScheduleRepository
    {
        /// <summary>
        /// Returns int? for the given mnid and list of states, so a caller must handle null as well
        /// as a schedule value.
        /// </summary>
        int? GetDrugScheduleForStates(int mnid, IEnumerable<string> states);
    }

    public partial interface IDrugScreeningRepository
    {
        CommandResult<DrugScreeningResultDto> GetMedicalConditionScreeningResultFromVisitDiagnosis(Guid patientId, Guid visitId, Guid visitDiagnosisId);
        DrugScreeningResultDto GetScreeningResult(int medId, Guid patientId, IEnumerable<int> includedMedIds);
        NddDrugScreeningResultDto GetScreeningResultForMobile(int medId, Guid patientId, IEnumerable<int> includedMedIds);
        CommandResult<DrugScreeningResultDto> GetScreeningResultFromVisit(Guid patientId, Guid visitId);
        CommandResult<NddDrugScreeningResultDto> GetNddMedicalConditionScreeningResultFromVisitDiagnosis(Guid patientId, Guid visitId, Guid visitDiagnosisId);
        /// <summary>
        /// previousMedicationSigUid defaults to null, so callers can omit it when they have no
        /// earlier sig id to pass.
        /// </summary>
        NddDrugScreeningResultDto GetNddScreeningResult(DrugDto proposedDrug, Guid patientId, IEnumerable<DrugDto> includedDrugs, Guid? previousMedicationSigUid = null);
        CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultFromPatient(Guid patientId);
        CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultFromVisit(Guid patientId, Guid visitId);
        /// <summary>
        /// Two overloads are declared: one takes a DrugDto and a required medicationSIGUid, and the
        /// other takes an int medId and an optional existingProspectiveDrugs list that defaults to
        /// null. A null first argument can bind only to the DrugDto form, because int is not
        /// nullable.
        /// </summary>
        CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultWithVisit(DrugDto prospectiveDrug, Guid patientId, Guid visitId, Guid medicationSIGUid);
        CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultWithVisit(int medId, Guid patientId, Guid visitId, Guid medicationSigId, List<int> existingProspectiveDrugs = null);
    }

    public interface IRxRepository
    {
        CommandResult<VisitRxResultDto> EditPrescriptionDiagnosis(Guid patientId, Guid visitId, Guid relVisitMedicationId, List<PatientProblemDiagnosisDto> problems);
        CommandResult<VisitRxResultDto> EditPrescription(Guid patientId, Guid visitId, SigwriterResultsDto prescription);
        CommandResult<VisitRxResultDto> AddPrescription(Guid patientId, Guid visitId, SigwriterResultsDto prescription);
        /// <summary>
        /// Only sendRxFrom is required. visitId, the rel visit medication id list and the prescribe
        /// message list all default to null, so any subset of them can be passed by name.
        /// </summary>
        CommandResult<IEnumerable<PrescriptionQueueDto>> LoadPrescribe(SendRxFrom sendRxFrom, Guid? visitId = null, IList<Guid> relvisitMedicationIdList = null, IList<PrescribeMessageDto> prescribeMessageList = null);
        CommandResult<SendPrescriptionsResultDto> Prescribe(SendPrescriptionsRequestDto request);
        CommandResult<SignEpcsGoldResultDto> GetEpcsGoldSignSigningForm(SendPrescriptionsRequestDto request);
        void UpdateEpcsGoldMedStatus(UpdateEpcsGoldStatusRequestDto request);
        CommandResult<ValidateRxNotificationPhoneNumberResultDto> ValidateSmsPhoneNumber(ValidateRxNotificationPhoneNumberDto request);
        CommandResult<DefaultSigDto> CreateModifyDefaultSig(CreateModifyDefaultSigDto createModifyDefaultSigDto, Guid? providerDefaultSigId = null);
        CommandResult<VisitRxResultDto> DeleteRx(Guid relVisitMedicationId);
        CommandResult<SigwriterResultsDto> GetRx(SigWriterType sigType, Guid relVisitMedicationId);
        List<ProviderDto> GetAuthorizedPrescriberList(SigWriterType sigType);
        PrescriberRightsDto GetPrescriberRights();
        CommandResult<List<VisitRxDto>> GetPrescriptions(Guid patientId, Guid visitId);
        List<VisitRxDto> GetQueuedMedicationList(Guid patientId);
        /// <summary>
        /// DeleteQueuedMedication returns a non-generic CommandResult that carries no typed
        /// payload, unlike DeleteRx, which returns a VisitRxResultDto.
        /// </summary>
        CommandResult DeleteQueuedMedication(Guid relVisitMedicationId);
        CommandResult<VisitRxResultDto> RefillPrescription(Guid patientId, Guid visitId, RefillPrescriptionFromHxDto refillPrescriptionFromHxDto);
        CommandResult<VisitRxResultDto> RefillPrescriptionFromPreviousVisit(Guid patientId, Guid visitId, RefillPrescriptionFromPreviousVisitDto refillPrescriptionDto);
        CommandResult<StartCppMedicationResponseDto> StartCppMedication(Guid patientId, Guid visitId, StartCppMedicationRequestDto request);
        CommandResult<StartRefillResponseDto> StartRefillWithoutVisit(Guid patientId, StartRefillRequestDto request);
        CommandResult<StartRefillResponseDto> StartRefill(Guid patientId, Guid visitId, StartRefillRequestDto request);
        CommandResult<StartRefillResponseDto> StartRefillFromPreviousVisit(Guid patientId, Guid visitId, StartVisitRefillRequestDto request);
        CommandResult<StartRefillsResponseDto> StartRefills(Guid patientId, Guid visitId, StartRefillsRequestDto request);
        CommandResult<VisitRxResultDto> ChangePrescription(Guid patientId, Guid visitId, ChangePrescriptionFromHxDto changePrescriptionFromHxDto);
        CommandResult<StartChangeResponseDto> StartChange(Guid patientId, Guid visitId, StartChangeRequestDto request);
        CommandResult<ChangePrescriptionFromHistoryOnlyResponseDto> ChangePrescriptionFromHistoryOnly(Guid patientId, Guid changeRxVisitId, ChangePrescriptionFromHistoryOnlyDto changePrescriptionFromHistoryOnlyDto);
        CommandResult<StartChangeFromHistoryOnlyResponseDto> StartChangeFromHistoryOnly(Guid patientId, Guid visitId, StartChangeFromHistoryOnlyRequestDto request);
        /// <summary>
        /// pharmacyId is nullable, so the call accepts no pharmacy. The result is a list of Guids
        /// inside CommandResult.
        /// </summary>
        CommandResult<List<Guid>> UpdateRxPharmacies(List<Guid> relVisitMedicationIds, Guid patientId, Guid? pharmacyId);
        /// <summary>
        /// refillQty is an int while days is a short, so a caller holding a days value above 32767
        /// must narrow it before the call compiles.
        /// </summary>
        CommandResult<string> UpdateRxRefill(Guid patientId, Guid visitId, Guid relVisitMedicationId, int refillQty, short days);
        VisitMedicationStatusDto GetMedStatus(Guid relVisitMedicationId);
        /// <summary>
        /// params lets callers pass ids inline, such as GetMedStatuses(a, b). Called with no ids,
        /// the method receives an empty array rather than null. GetMedStatus covers a single id and
        /// returns a different DTO.
        /// </summary>
        VisitMedicationStatusResultDto GetMedStatuses(params Guid[] relVisitMedicationIds);
    }

    public interface ISigRepository
    {
        PrescriptionDto GetPrescriptionDto(Guid medicationSigId);
        SigwriterResultsDto GetSigwriterResults(SigWriterType sigType, Guid medicationSigId);
    }

    public interface ISigWriterRepository
    {
        /// <summary>
        /// Returns a bool? together with an out isEnabled flag. The implementation must assign
        /// isEnabled before returning normally, and callers read it next to a result that may be
        /// true, false or null.
        /// </summary>
        bool? CheckIsSpecialty(string ndc, string rxnorm, Guid providerId, out bool isEnabled);
        CommandResult<List<ProcedureDto>> GetDrugCptList(int medId);
        PrescriptionDto GetSelectedDrug(DrugSelectedDto selected);
        MedicationVisitInfoDto GetVisitInfo(Guid visitId);
        /// <summary>
        /// Takes the patient, visit, sig writer type and selected drug together, unlike
        /// GetSelectedDrug, which works from the selected drug alone and returns a PrescriptionDto.
        /// </summary>
        SigwriterResultsDto GetSigwriterResultsFromSelectedDrug(Guid patientId, Guid visitId, SigWriterType sigType, DrugSelectedDto selected);
        /// <summary>
        /// The drug and directions settings each take a request DTO plus an explicit providerId,
        /// while the list and general sig writer settings take no arguments.
        /// </summary>
        SigwriterDrugSettingsDto GetDrugSettings(GetSigwriterDrugSettingsDto getDrugSettings, Guid providerId);
        SigwriterDirectionsSettingsDto GetDirectionsSettings(GetSigwriterDirectionsSettingsDto getDirectionsSettingsDto, Guid providerId);
        SigWriterSettingsDto GetSigWriterListSettings();
        SigWriterSettingsDto GetSigWriterSettings();
    }
}
