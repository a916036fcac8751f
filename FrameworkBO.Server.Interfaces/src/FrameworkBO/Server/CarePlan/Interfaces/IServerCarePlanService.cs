/*
 * Provides server-side care plan operations on top of ICarePlanService. Care plans, health
 * concerns, goals and interventions are saved, deleted and read as history, and goal-intervention
 * links are created and removed. List searches cover goals, concerns, people, care plans,
 * observations and problem diagnoses. Saves take an audit service and the acting user and return
 * the saved DTO, while deletes take an IAppServerDbContext and return a CommandResult. Many reads
 * accept an optional visitUid that is null by default.
 */
namespace FrameworkBO.Server.CarePlan.Interfaces
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Models.CarePlan;
    using AppService.Core.Services.Auditing;
    using AppService.Frameworks.Validation;
    using cyviRix.FrameworkBO.Interfaces;
    using Neo.Core;

    public interface IServerCarePlanService : ICarePlanService
    {
        /// <summary>
        /// Takes search text, a top count and a contains flag, the same trio used by the SearchList
        /// calls; visitUid defaults to null.
        /// </summary>
        IEnumerable<PatientHistoryItemDto> SearchPatientHistory(ObjectContext objectContext, Guid patientId, Guid historyGroupId, string search, int top, bool contains, Guid? visitUid = null) ;

        /// <summary>
        /// Same history group lookup as SearchPatientHistory, without the search text, top or
        /// contains inputs.
        /// </summary>
        IEnumerable<PatientHistoryItemDto> GetPatientHistoryList(ObjectContext objectContext, Guid patientId, Guid historyGroupId, Guid?  visitUid = null);

        /// <summary>
        /// Returns the goal history of one grouping in a care plan, and the health concern and
        /// intervention history calls share this shape.
        /// </summary>
        IEnumerable<GoalDto> GetGoalHistory(ObjectContext objectContext, Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null);

        /// <summary>
        /// addToListTable defaults to false, and patientCarePlanUid identifies the plan being
        /// saved.
        /// </summary>
        CarePlanListItemDto SaveCarePlan(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientUid, Guid patientCarePlanUid, CarePlanListItemDto carePlanItem, Guid userUid, bool addToListTable = false);

        /// <summary>
        /// Follows the SaveCarePlan pattern for a health concern, keyed by its history uid.
        /// </summary>
        HealthConcernDto SaveHealthConcern(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientHealthConcernHistoryUid, HealthConcernDto healthConcern, Guid userUid, bool addToListTable = false);

        /// <summary>
        /// Follows the same save pattern for a goal, keyed by its goal history uid.
        /// </summary>
        GoalDto SaveGoal(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientGoalHistoryUid, GoalDto goal, Guid userUid, bool addToListTable = false);

        /// <summary>
        /// Follows the same save pattern for an intervention, keyed by its intervention history
        /// uid.
        /// </summary>
        InterventionDto SaveIntervention(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientInterventionHistoryUid, InterventionDto intervention, Guid userUid, bool addToListTable = false);

        /// <summary>
        /// Unlike the other saves, takes no audit service and no addToListTable flag.
        /// </summary>
        GoalReviewDto SaveGoalReview(ObjectContext objectContext, Guid goalReviewGroupingUid, Guid careplanId, GoalReviewDto review, Guid userUid);

        /// <summary>
        /// Deletes return their DTO inside a CommandResult and need a db context provider, which
        /// the saves do not take.
        /// </summary>
        CommandResult<CarePlanListItemDto> DeleteCarePlan(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid patientUid, Guid patientCarePlanHistoryUid, CarePlanListItemDto carePlan, Guid userUid);

        /// <summary>
        /// Follows the delete pattern of DeleteCarePlan, keyed by the concern history uid.
        /// </summary>
        CommandResult<HealthConcernDto> DeleteHealthConcern(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid PatientCP_HealthConcernHistoryUid, HealthConcernDto healthConcern, Guid userUid);

        /// <summary>
        /// Follows the same delete pattern for one goal history row.
        /// </summary>
        CommandResult<GoalDto> DeleteGoal(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid patientGoalHistoryUid, GoalDto goal, Guid userUid);

        /// <summary>
        /// Follows the same delete pattern for one intervention history row.
        /// </summary>
        CommandResult<InterventionDto> DeleteIntervention(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid patientInterventionHistoryUid, InterventionDto intervention, Guid useruid);

        /// <summary>
        /// Links one goal history row to one intervention history row, and the result payload is
        /// typed as object.
        /// </summary>
        CommandResult<object> CreateGoalInterventionRelation(ObjectContext objectContext, Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid);

        /// <summary>
        /// Removes the link that CreateGoalInterventionRelation makes between the same two history
        /// rows.
        /// </summary>
        CommandResult<object> DeleteGoalInterventionRelation(ObjectContext objectContext, Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid);

        /// <summary>
        /// Uses the search, top and contains trio, with an optional visitUid.
        /// </summary>
        IEnumerable<SearchResultGoalDto> SearchListGoal(ObjectContext objectContext, string search, int top, bool contains, Guid? visitUid = null);

        /// <summary>
        /// Same parameters as SearchListGoal, for health concerns.
        /// </summary>
        IEnumerable<SearchResultHealthConcernDto> SearchListHealthConcern(ObjectContext objectContext, string search, int top, bool contains, Guid? visitUid = null);

        /// <summary>
        /// Three flags choose which kinds of person are searched, and all default to false;
        /// patientUid is optional.
        /// </summary>
        IEnumerable<SearchResultPersonDto> SearchPerson(ObjectContext objectContext, string search, int top, bool contains, Guid? patientUid = null,
            bool searchProvider = false, bool searchPatientContact = false, bool searchUser = false);

        /// <summary>
        /// Has no visitUid, unlike the goal and health concern searches.
        /// </summary>
        IEnumerable<SearchResultCarePlanDto> SearchListCarePlan(ObjectContext objectContext, string search, int top, bool contains);
        
        /// <summary>
        /// Is scoped to one patient, unlike SearchListObservationItem.
        /// </summary>
        IEnumerable<SearchResultPatientObservationDto> SearchListPatientObservationItem(ObjectContext objectContext,Guid patientUid, string search,int top, bool contains);

        /// <summary>
        /// Returns data like get_observations_for_last_n_days DB function, but with the 'scIsResultOnGraph = 1' criteria and the 'scRecordingTimestamp'
        /// in descending order.
        /// </summary>
        /// <param name="patientUid">Patient Uid.</param>
        /// <param name="days">Number of previous days for which observations are to be retrieved.</param>
        IEnumerable<SearchResultPatientObservationDto> PatientListObservationItem(
            ObjectContext objectContext,
            Guid patientUid,
            int days);
        
        /// <summary>
        /// Lookup list that needs only the ObjectContext.
        /// </summary>
        IEnumerable<GoalOperatorDto> GetCarePlanGoalOperator(ObjectContext objectContext);

        /// <summary>
        /// Lookup list with no patient or visit input.
        /// </summary>
        IEnumerable<CareplanItemStatusDto> GetCarePlanStatusList(ObjectContext objectContext);

        /// <summary>
        /// visitUid defaults to null.
        /// </summary>
        CarePlanListDto GetCarePlanList(ObjectContext objectContext, Guid patientUid, Guid? visitUid = null);

        /// <summary>
        /// Reads one care plan of the patient; visitUid is optional.
        /// </summary>
        CarePlanDto GetCarePlan(ObjectContext objectContext, Guid patientUid, Guid patientCarePlanUid, Guid? visitUid = null);

        /// <summary>
        /// The care plan as changed in the given visit.
        /// </summary>
        CarePlanDto GetCarePlanVisitChanges(ObjectContext objectContext, Guid patientUid, Guid patientCarePlanUid, Guid visitUid);

        /// <summary>
        /// Has the same shape as GetGoalHistory, for health concerns in one grouping.
        /// </summary>
        IEnumerable<HealthConcernDto> GetHealthConcernHistory(ObjectContext objectContext, Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null);

        /// <summary>
        /// Has the same shape as GetGoalHistory, for interventions in one grouping.
        /// </summary>
        IEnumerable<InterventionDto> GetInterventionHistory(ObjectContext objectContext, Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null);

        /// <summary>
        /// Uses the search, top and contains trio, scoped to one patient.
        /// </summary>
        IEnumerable<PatientProblemDiagnosisItemDto> SearchPatientProblemDiagnosis(ObjectContext objectContext, Guid patientUid, string search, int top, bool contains, Guid? visitUid = null);

        /// <summary>
        /// Search-free counterpart of SearchPatientProblemDiagnosis.
        /// </summary>
        IEnumerable<PatientProblemDiagnosisItemDto> GetPatientProblemDiagnosisList(ObjectContext objectContext, Guid patientUid, Guid? visitUid = null);

        /// <summary>
        /// Has no patient scope, unlike SearchListPatientObservationItem.
        /// </summary>
        IEnumerable<SearchResultObservationDto> SearchListObservationItem(ObjectContext objectContext, string search, int top, bool contains);

        /// <summary>
        /// The recorded values of one observation item for the patient, from fromDate on when given.
        /// </summary>
        IEnumerable<PatientObservationValueDto> GetRecordedPatientObservationHistory(ObjectContext objectContext, Guid patientUid, Guid observationItemUid, DateTime? fromDate = null);
    }
}
