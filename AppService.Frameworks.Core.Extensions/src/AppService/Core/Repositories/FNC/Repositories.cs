/*
 * Declares the FNC repository contracts: care plans, Dx reads and deletes, EM coder configuration,
 * FNC context, HCC disease reports, history, plan configuration, plans and visit info. Reads
 * mostly return DTOs or sequences directly, while saves, deletes and a few reads return
 * CommandResult wrappers. Many care plan calls take an optional visitUid that defaults to null.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.CarePlan;
using AppService.Core.Models.EMCoder;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Dx;
using AppService.Core.Models.FNC.Plan;
using AppService.Core.Models.HCCDisease;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FNC
{
    /// <summary>
    /// Care plan items are addressed by history Uids and grouping Uids rather than by the item DTO
    /// alone. Reads with an optional visitUid can be called without a visit.
    /// </summary>
    public interface ICarePlanRepository
    {
        CarePlanListDto GetCarePlanList(Guid patientUid, Guid? visitUid = null);
        CarePlanDto GetCarePlan(Guid patientUid, Guid patientCarePlanUid, Guid? visitUid = null);
        CarePlanDto GetCarePlanVisitChanges(Guid patientId, Guid patientCarePlanUid, Guid visitUid);
        IEnumerable<HealthConcernDto> GetHealthConcernHistory(Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null);
        /// <summary>
        /// The search methods here share a search string, an int top and a bool contains, and some
        /// add optional filters after them.
        /// </summary>
        IEnumerable<PatientProblemDiagnosisItemDto> SearchPatientProblemDiagnosis(Guid patientId, string search, int top, bool contains, Guid? visitUid = null);
        IEnumerable<PatientProblemDiagnosisItemDto> GetPatientProblemDiagnosisList(Guid patientId, Guid? visitUid = null);
        IEnumerable<PatientHistoryItemDto> SearchPatientHistory(Guid patientId, Guid historyGroupId, string search, int top, bool contains, Guid? visitUid = null);
        IEnumerable<PatientHistoryItemDto> GetPatientHistoryList(Guid patientId, Guid historyGroupId, Guid? visitUid = null);
        IEnumerable<GoalDto> GetGoalHistory(Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null);
        IEnumerable<InterventionDto> GetInterventionHistory(Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null);
        /// <summary>
        /// addToListTable defaults to false on all four save methods that take it, so callers must
        /// opt in.
        /// </summary>
        CommandResult<CarePlanListItemDto> SaveCarePlan(Guid patientUid, Guid patientCarePlanUid, CarePlanListItemDto carePlanItem, bool addToListTable = false);
        CommandResult<HealthConcernDto> SaveHealthConcern(Guid patientHealthConcernHistoryUid, HealthConcernDto healthConcern, bool addToListTable = false);
        CommandResult<GoalDto> SaveGoal(Guid patientGoalHistoryUid, GoalDto goal, bool addToListTable = false);
        CommandResult<InterventionDto> SaveIntervention(Guid patientInterventionHistoryUid, InterventionDto intervention, bool addToListTable = false);
        CommandResult<GoalReviewDto> SaveGoalReview(Guid goalReviewGroupingUid, Guid careplanId, GoalReviewDto review);
        CommandResult<CarePlanListItemDto> DeleteCarePlan(Guid patientUid, Guid patientCarePlanHistoryUid, CarePlanListItemDto carePlan);
        CommandResult<HealthConcernDto> DeleteHealthConcern(Guid PatientCP_HealthConcernHistoryUid, HealthConcernDto healthConcern);
        CommandResult<GoalDto> DeleteGoal(Guid patientGoalHistoryUid, GoalDto goal);
        CommandResult<InterventionDto> DeleteIntervention(Guid patientInterventionHistoryUid, InterventionDto intervention);
        /// <summary>
        /// Goal-intervention relations are created and removed by the same pair of history Uids,
        /// and both calls return CommandResult&lt;object&gt;.
        /// </summary>
        CommandResult<object> CreateGoalInterventionRelation(Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid);
        CommandResult<object> DeleteGoalInterventionRelation(Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid);
        IEnumerable<SearchResultGoalDto> SearchListGoal(string search, int top, bool contains, Guid? visitUid = null);
        IEnumerable<SearchResultHealthConcernDto> SearchListHealthConcern(string search, int top, bool contains, Guid? visitUid = null);
        /// <summary>
        /// Three bool switches, all false by default, and an optional patientUid follow the usual
        /// search parameters.
        /// </summary>
        IEnumerable<SearchResultPersonDto> SearchPerson(string search, int top, bool contains, Guid? patientUid = null, bool searchProvider = false, bool searchPatientContact = false, bool searchUser = false);
        IEnumerable<SearchResultCarePlanDto> SearchListCarePlan(string search, int top, bool contains);
        IEnumerable<SearchResultPatientObservationDto> SearchListPatientObservationItem(Guid patientUid, string search, int top, bool contains);
        /// <summary>
        /// Takes a day count instead of a search string and top limit.
        /// </summary>
        IEnumerable<SearchResultPatientObservationDto> PatientListObservationItem(Guid patientUid, int days);
        IEnumerable<SearchResultObservationDto> SearchListObservationItem(string search, int top, bool contains);
        IEnumerable<GoalOperatorDto> GetCarePlanGoalOperator();
        IEnumerable<CareplanItemStatusDto> GetCarePlanStatusList();
        /// <summary>
        /// fromDate defaults to null, so it may be omitted.
        /// </summary>
        IEnumerable<PatientObservationValueDto> GetRecordedPatientObservationHistory(Guid patientUid, Guid observationItemUid, DateTime? fromDate = null);
    }

    public partial interface IDxRepository
    {
        /// <summary>
        /// These are IDxRepository's reads and deletes; its save members, which take business
        /// object types, are declared with the other FNC business object members.
        /// </summary>
        CommandResult<List<DiagnosisDto>> GetDiagnoses(Guid patientId, Guid visitId);
        /// <summary>
        /// diagnosisIds is a params array, so ids can be passed inline in any number.
        /// DeleteDiagnosis below takes exactly one id and returns a single DTO.
        /// </summary>
        CommandResult<IEnumerable<DiagnosisDto>> DeleteDiagnoses(Guid patientId, Guid visitId, params Guid[] diagnosisIds);
        CommandResult<DiagnosisDto> DeleteDiagnosis(Guid patientId, Guid visitId, Guid diagnosisId);
    }

    public interface IEMCoderRepository
    {
        CommandResult<EMInitialConfigurationDto> GetInitialConfiguration(Guid visitId);
    }

    public interface IFncRepository
    {
        IEnumerable<ClinicalNoteTypeDto> GetClinicalNoteTypes(Guid id);
        FncContextDto GetFncContext(Guid patientId, Guid visitId);
        CommandResult<FncSimpleDto> CreateFromAppointment(FncSimpleDto fncDto);
        /// <summary>
        /// Returns a plain string rather than a CommandResult, keyed by patient case and visit
        /// date.
        /// </summary>
        string GetAuthorizationCode(Guid patientCaseId, DateTime visitDate);
    }

    public partial interface IHCCDiseaseRepository
    {
        /// <summary>
        /// brokenGlass has no default, so every caller must supply it.
        /// </summary>
        HCCDiseaseReportDto HCCResultReport(Guid patientUid, Guid visitId, DateTime asOfDate, bool brokenGlass);
        /// <summary>
        /// AddSuspected and DenySuspected return a plain bool rather than a CommandResult.
        /// </summary>
        bool AddSuspected(Guid patientId, IList<ImoTermDto> imoTermDtos);
        bool DenySuspected(Guid patientId, HCCSuspectedDeniedReasonDto deniedReasonDto);
    }

    public interface IHistoryRepository
    {
        CommandResult InactivateDiagnosis(Guid patientId, Guid visitId, Guid visitDiagnosisId);
    }

    public interface IPlanConfigurationDefaultsRepository
    {
        /// <summary>
        /// providerId and clinicCenterId are nullable. baseConfigurationFunc maps a string to a
        /// PlanConfigurationDto and defaults to null.
        /// </summary>
        IEnumerable<PlanConfigurationDto> GetPlanConfigurationDefaults(Guid planGroupId, Guid? providerId, Guid? clinicCenterId, Func<string, PlanConfigurationDto> baseConfigurationFunc = null);
        CommandResult<PlanConfigurationDto> SavePlanConfigurationDefaults(PlanConfigurationDto defaults, Guid patientId, Guid visitId, Guid configurationId);
    }

    public interface IPlanRepository
    {
        /// <summary>
        /// Takes both an ICD-9 and an ICD-10 code string, along with the visit, provider, nullable
        /// clinic center and patient.
        /// </summary>
        PlanConfigurationDto GetConfiguration(Guid visitId, Guid providerId, Guid? clinicCenterId, Guid patientId, string codeIcd9, string codeIcd10);
        List<PlanDto> GetPlans(Guid patientId, Guid visitId);
        CommandResult<PlanDto> SavePlan(Guid patientId, Guid visitId, PlanDto plan);
    }

    public interface IVisitInfoService
    {
        /// <summary>
        /// GetVisit returns the DTO directly, while SaveVisit wraps it in a CommandResult.
        /// </summary>
        VisitInfoDto GetVisit(Guid visitId);
        CommandResult<VisitInfoDto> SaveVisit(VisitInfoDto visit);
    }
}
