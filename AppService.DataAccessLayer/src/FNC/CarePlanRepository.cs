/*
 * Exposes patient care plan reads, searches, saves and deletes to callers. Each method opens its
 * own database object context, hands it to the server care plan service, and disposes it before
 * returning. Several list methods copy the results with ToList while the context is still open,
 * and some wrap the call in ObjectContextUnloadType scopes for named entity types. Save and delete
 * methods pass the current user's id and turn any exception into a failed CommandResult that
 * carries the input DTO back. Calls share no state beyond the injected dependencies.
 */
#region Using Directives

using AppService.Core.Models.CarePlan;
using AppService.Core.Repositories.FNC;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.CarePlan.Interfaces;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace AppService.DataAccessLayer.FNC
{
    /// <summary>
    /// Implements ICarePlanRepository as a thin layer over IServerCarePlanService. The service does
    /// the querying and persisting, and this class supplies the context, the user id and the error
    /// wrapping.
    /// </summary>
    public class CarePlanRepository : ICarePlanRepository
    {
        #region Constants
        /// <summary>
        /// Result limit used by the search methods when the caller passes a top below 1. For
        /// example, top = 0 or top = -3 becomes 5, while top = 1 stays 1.
        /// </summary>
        private const int defaultFoundCount = 5;
        private const string carePlanColumnName = "PatientCP_CarePlanUid";
        private const string goalColumnName = "PatientCP_GoalHistoryUid";
        #endregion                     
        
        #region Members
        /// <summary>
        /// Factory for object contexts. Each method asks it for a fresh context inside a using
        /// block, so no context outlives a single call. Delete methods also pass the provider
        /// itself to the service.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Read only in save and delete methods, where CurrentUser.UserId is sent to the service as
        /// the acting user.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Passed to the service's save methods so the service can write audit entries while
        /// saving. The private audit helper also writes through it.
        /// </summary>
        private readonly IWebApiAuditService _auditService;
        /// <summary>
        /// Does all the care plan work. Every public method here forwards to the member of the same
        /// name.
        /// </summary>
        private readonly IServerCarePlanService _serverCarePlanService;
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the four injected dependencies and does nothing else. The constructor does not
        /// check them for null, so a null dependency only fails when a method uses it.
        /// </summary>
        public CarePlanRepository(
            IWebApiAuditService auditService, 
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IServerCarePlanService serverCarePlanService 
            )
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _auditService = auditService;
            _serverCarePlanService = serverCarePlanService;
        }
        #endregion

        private const string auditFormat = "Care Plan (%1): ";
        /// <summary>
        /// Writes an audit entry only when carePlanName is non-empty. The text is the name in
        /// parentheses after "Care Plan:", then a space, then the message. For example, name
        /// "Asthma" and message "saved" give "Care Plan: (Asthma) saved". An empty or null name
        /// writes nothing and raises no error.
        /// </summary>
        private void audit(string carePlanName, string auditMessage, string auditType, Guid patientUid)
        {
            if (!string.IsNullOrEmpty(carePlanName) && !string.IsNullOrEmpty(carePlanName))
            {
                _auditService.WriteAudit(string.Format("Care Plan: ({0})", carePlanName) + " " + auditMessage, auditType, patientUid);
            }
        }

        /// <summary>
        /// Public message texts for rejected deletes and goal-intervention relation changes. They
        /// cover a missing deletion reason, an item already marked deleted, an item not found, an
        /// item that is not the current history row, and relation ids that are missing, already
        /// present or not found.
        /// </summary>
        public string cannotDeleteCarePlanWithoutReason = "Cannot delete a care plan without a reason for deleting.";
        public string carePlanAlreadyMarkedDeleted = "Cannot delete a care plan that is already marked deleted.";
        public string carePlanNotFound = "Cannot find care plan to be deleted.";
        public string cannotDeleteHealthConcernWithoutReason = "Cannot delete a health concern without a reason for deleting.";
        public string healthConcernAlreadyMarkedDeleted = "Cannot delete a health concern that is already marked deleted.";
        public string healthConcernNotFound = "Cannot find health concern to be deleted.";
        public string healthConcernIsNotCurrentHistoryRow = "Cannot delete a health concern that is not the current history row.";
        public string careTeamMemberNotFound = "Cannot find care team member to be deleted.";
        public string cannotDeleteGoalWithoutReason = "Cannot delete a goal without a reason for deleting.";
        public string goalAlreadyMarkedDeleted = "Cannot delete a goal that is already marked deleted.";
        public string goalNotFound = "Cannot find goal to be deleted.";
        public string goalIsNotCurrentHistoryRow = "Cannot delete a goal that is not the current history row.";
        public string cannotDeleteInterventionWithoutReason = "Cannot delete an intervention without a reason for deleting.";
        public string interventionAlreadyMarkedDeleted = "Cannot delete an intervention that is already marked deleted.";
        public string interventionNotFound = "Cannot find intervention to be deleted.";
        public string interventionIsNotCurrentHistoryRow = "Cannot delete an intervention that is not the current history row.";
        public string goalInterventionMissingIds = "One or both PatientGoalHistoryId or PatientInterventionHistoryId are missing.";
        public string goalInterventionAlreadyPresent = "A relation between the PatientGoalHistoryId and PatientInterventionHistoryId is aready present.";
        public string goalInterventionNotFound = "Cannot find relation between the PatientGoalHistoryId and PatientInterventionHistoryId.";

        /// <summary>
        /// Returns the patient's care plan list. When visitUid is given, it is passed on to the
        /// service with the patient id.
        /// </summary>
        public CarePlanListDto GetCarePlanList(Guid patientUid, Guid? visitUid = null)
        {
            // Read methods label their context with the plain class name, while save and delete
            // methods append the method name to the label.
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                return _serverCarePlanService.GetCarePlanList(context, patientUid, visitUid);
            }
        }

        public CarePlanDto GetCarePlan(Guid patientUid, Guid patientCarePlanUid, Guid? visitUid = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                // The DTO is returned from inside the using block, so the service call finishes
                // before the context is disposed.
                return _serverCarePlanService.GetCarePlan(context, patientUid, patientCarePlanUid, visitUid);
            }
        }

        /// <summary>
        /// Same shape as GetCarePlan, except that visitUid is required here and the service returns
        /// the changes tied to that visit.
        /// </summary>
        public CarePlanDto GetCarePlanVisitChanges(Guid patientId, Guid patientCarePlanUid, Guid visitUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                return _serverCarePlanService.GetCarePlanVisitChanges(context, patientId, patientCarePlanUid, visitUid);
            }
        }
 
        /// <summary>
        /// Returns the history of one health concern within a care plan. groupingUid identifies
        /// that concern's history rows, and visitUid is optional.
        /// </summary>
        public IEnumerable<HealthConcernDto> GetHealthConcernHistory(Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                return _serverCarePlanService.GetHealthConcernHistory(context, patientCarePlanUid, groupingUid, visitUid);
            }
        }

        public IEnumerable<PatientProblemDiagnosisItemDto> SearchPatientProblemDiagnosis(Guid patientId, string search, int top, bool contains, Guid? visitUid = null)
        {
            // The unload scope is created after the context and, because nested usings dispose in
            // reverse order, it is disposed before the context. Its lifetime is exactly the
            // service call.
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            using (new ObjectContextUnloadType(context, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis)))
            {
                // Search text, top and contains go to the service unchanged. Unlike the SearchList
                // methods, this one does not replace a top below 1 with the default.
                return _serverCarePlanService.SearchPatientProblemDiagnosis(context, patientId, search, top, contains, visitUid);
            }
        }

        /// <summary>
        /// Unfiltered counterpart of SearchPatientProblemDiagnosis for the same patient. It uses
        /// the same unload scope over the problem-diagnosis history and relation types.
        /// </summary>
        public IEnumerable<PatientProblemDiagnosisItemDto> GetPatientProblemDiagnosisList(Guid patientId, Guid? visitUid = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            using (new ObjectContextUnloadType(context, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis)))
            {
                return _serverCarePlanService.GetPatientProblemDiagnosisList(context, patientId, visitUid);
            }
        }

        /// <summary>
        /// The empty list only seeds the variable. It is replaced by the service's results, which
        /// are copied with ToList before the context and unload scope are disposed.
        /// </summary>
        public IEnumerable<PatientHistoryItemDto> SearchPatientHistory(Guid patientId, Guid historyGroupId, string search, int top, bool contains, Guid? visitUid = null)
        {
            var result = new List<PatientHistoryItemDto>();
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            using (new ObjectContextUnloadType(context, typeof(PatientHistory), typeof(PatientHistoryDetail)))
            {
                // ToList enumerates the service's sequence while the context is open. A lazily
                // evaluated query would otherwise run after disposal, when the method returns.
                result = _serverCarePlanService.SearchPatientHistory(context, patientId, historyGroupId, search, top, contains, visitUid).ToList();
            }
            return result;
        }

        /// <summary>
        /// Unfiltered counterpart of SearchPatientHistory for one historyGroupId. It uses the same
        /// PatientHistory and PatientHistoryDetail unload scope and also copies the results with
        /// ToList before disposal.
        /// </summary>
        public IEnumerable<PatientHistoryItemDto> GetPatientHistoryList(Guid patientId, Guid historyGroupId, Guid? visitUid = null)
        {
            var result = new List<PatientHistoryItemDto>();

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            using (new ObjectContextUnloadType(context, typeof(PatientHistory), typeof(PatientHistoryDetail)))
            {
                result = _serverCarePlanService.GetPatientHistoryList(context, patientId, historyGroupId, visitUid).ToList();
            }
            return result;
        }

        /// <summary>
        /// Returns the history rows of one goal, chosen by groupingUid within the care plan. The
        /// rows are copied into a list inside the using block.
        /// </summary>
        public IEnumerable<GoalDto> GetGoalHistory(Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null)
        {
            var result = new List<GoalDto>();
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                result = _serverCarePlanService.GetGoalHistory(context, patientCarePlanUid, groupingUid, visitUid).ToList();
            }
            return result;
        }

        /// <summary>
        /// Intervention counterpart of GetGoalHistory. The service's sequence is returned as is,
        /// with no ToList copy.
        /// </summary>
        public IEnumerable<InterventionDto> GetInterventionHistory(Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                return _serverCarePlanService.GetInterventionHistory(context, patientCarePlanUid, groupingUid, visitUid);
            }
        }

        /// <summary>
        /// Saves a care plan through the service using the current user's id. On success the
        /// service's DTO is wrapped in CommandResult.Success. addToListTable is passed through as
        /// is.
        /// </summary>
        public CommandResult<CarePlanListItemDto> SaveCarePlan(Guid patientUid, Guid patientCarePlanUid, CarePlanListItemDto carePlanItem, bool addToListTable = false)
        {
            CommandResult<CarePlanListItemDto> commandResult = null;

            try
            {
                // The context is disposed whether the save succeeds or throws, because the using
                // block sits inside the try.
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.SaveCarePlan"))
                {
                    // Any exception raised here, including one from reading CurrentUser, is caught
                    // below.
                    var result = _serverCarePlanService.SaveCarePlan(context, _auditService, patientUid, patientCarePlanUid, carePlanItem, _currentUserContext.CurrentUser.UserId, addToListTable);
                    commandResult = CommandResult.Success(result);
                }
            }
            catch (Exception)
            {
                // Any exception becomes a failure that echoes the caller's carePlanItem with an
                // empty ValidationResults and a fixed message. The exception text is not included.
                commandResult = CommandResult.Failure<CarePlanListItemDto>(carePlanItem, new ValidationResults(), "An unexpected error has occurred while saving care plan.");
            }

            return commandResult;
        }

        /// <summary>
        /// Same pattern as SaveCarePlan for a health concern. The service receives the audit
        /// service, the history uid, the DTO, the user id and the addToListTable flag.
        /// </summary>
        public CommandResult<HealthConcernDto> SaveHealthConcern(Guid patientHealthConcernHistoryUid, HealthConcernDto healthConcern, bool addToListTable = false)
        {
            CommandResult<HealthConcernDto> commandResult = null;

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.SaveHealthConcern"))
                {
                    var result = _serverCarePlanService.SaveHealthConcern(context, _auditService, patientHealthConcernHistoryUid, healthConcern, _currentUserContext.CurrentUser.UserId, addToListTable);
                    commandResult = CommandResult.Success(result);
                }
            }
            catch (Exception)
            {
                // The caller gets back its own healthConcern object with the generic message. No
                // details of the exception are passed on.
                commandResult = CommandResult.Failure<HealthConcernDto>(healthConcern, new ValidationResults(), "An unexpected error has occurred while saving health concern.");
            }

            return commandResult;
        }

        /// <summary>
        /// Rejects a goal that has no care plan before any context is opened, then saves it through
        /// the service like the other save methods.
        /// </summary>
        public CommandResult<GoalDto> SaveGoal(Guid patientGoalHistoryUid, GoalDto goal, bool addToListTable = false)
        {
            CommandResult<GoalDto> commandResult = null;

            try
            {
                // A goal whose PatientCarePlanUid is Guid.Empty throws here and lands in the catch
                // below. The caller then sees only the generic saving-goal message, not this text.
                // A null goal also ends in that catch, through the property access.
                if (goal.PatientCarePlanUid == Guid.Empty)
                {
                    throw new Exception("Goal must have a CarePlan");
                }

                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.SaveGoal"))
                {
                    var result = _serverCarePlanService.SaveGoal(context, _auditService, patientGoalHistoryUid, goal, _currentUserContext.CurrentUser.UserId, addToListTable);
                    commandResult = CommandResult.Success(result);
                }
            }
            catch (Exception)
            {
                commandResult = CommandResult.Failure<GoalDto>(goal, new ValidationResults(), "An unexpected error has occurred while saving goal.");
            }

            return commandResult;
        }

        /// <summary>
        /// Intervention counterpart of SaveHealthConcern. It has the same context lifetime, the
        /// same user id source and the same generic failure message on any exception.
        /// </summary>
        public CommandResult<InterventionDto> SaveIntervention(Guid patientInterventionHistoryUid, InterventionDto intervention, bool addToListTable = false)
        {
            CommandResult<InterventionDto> commandResult = null;

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.SaveIntervention"))
                {
                    var result = _serverCarePlanService.SaveIntervention(context, _auditService, patientInterventionHistoryUid, intervention, _currentUserContext.CurrentUser.UserId, addToListTable);
                    commandResult = CommandResult.Success(result);
                }
            }
            catch (Exception)
            {
                commandResult = CommandResult.Failure<InterventionDto>(intervention, new ValidationResults(), "An unexpected error has occurred while saving intervention.");
            }

            return commandResult;
        }

        /// <summary>
        /// Saves a goal review for the given grouping and care plan. Unlike the other saves, the
        /// audit service and addToListTable are not passed to the service.
        /// </summary>
        public CommandResult<GoalReviewDto> SaveGoalReview(Guid goalReviewGroupingUid, Guid careplanId, GoalReviewDto review)
        {
            CommandResult<GoalReviewDto> commandResult = null;

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.SaveGoalReview"))
                {
                    var result = _serverCarePlanService.SaveGoalReview(context, goalReviewGroupingUid, careplanId, review, _currentUserContext.CurrentUser.UserId);
                    commandResult = CommandResult.Success(result);
                }
            }
            catch (Exception)
            {
                commandResult = CommandResult.Failure<GoalReviewDto>(review, new ValidationResults(), "An unexpected error has occurred while saving the goal review.");
            }

            return commandResult;
        }

        /// <summary>
        /// Deletes a care plan through the service and returns the service's CommandResult
        /// unchanged. Any refusal, such as a missing reason or an item not found, therefore comes
        /// from the service's own result rather than from this method.
        /// </summary>
        public CommandResult<CarePlanListItemDto> DeleteCarePlan(Guid patientUid, Guid patientCarePlanHistoryUid, CarePlanListItemDto carePlan)
        {
            CommandResult<CarePlanListItemDto> commandResult = null;

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.DeleteCarePlan"))
                {
                    // Both the provider and the open context go to the service, together with the
                    // patient, the history uid, the DTO and the user id.
                    var result = _serverCarePlanService.DeleteCarePlan(_dbContextProvider, context, patientUid, patientCarePlanHistoryUid, carePlan, _currentUserContext.CurrentUser.UserId);
                    
                    commandResult = result;

                }
            }
            catch (Exception ex)
            {
                // Unlike the save methods, delete failures include the exception's message after
                // two line breaks. For example, an exception with message "Timeout" yields the
                // generic sentence, a blank line, then "Timeout".
                var message = "An unexpected error has occurred while deleting a care plan." + Environment.NewLine + Environment.NewLine + ex.Message;
                commandResult = CommandResult.Failure<CarePlanListItemDto>(carePlan, new ValidationResults(), message);
            }

            return commandResult;
        }

        /// <summary>
        /// Deletes one health concern history row through the service and returns its
        /// CommandResult. Exceptions produce a failure that includes ex.Message, as in
        /// DeleteCarePlan.
        /// </summary>
        public CommandResult<HealthConcernDto> DeleteHealthConcern(Guid PatientCP_HealthConcernHistoryUid, HealthConcernDto healthConcern)
        {
            CommandResult<HealthConcernDto> commandResult = null;

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.DeleteHealthConcern"))
                {
                    var result = _serverCarePlanService.DeleteHealthConcern(_dbContextProvider, context, PatientCP_HealthConcernHistoryUid, healthConcern, _currentUserContext.CurrentUser.UserId);

                    commandResult = result;
                }
            }
            catch (Exception ex)
            {
                var message = "An unexpected error has occurred while deleting a health concern." + Environment.NewLine + Environment.NewLine + ex.Message;
                commandResult = CommandResult.Failure<HealthConcernDto>(healthConcern, new ValidationResults(), message);
            }

            return commandResult;
        }

        /// <summary>
        /// Goal counterpart of DeleteHealthConcern. The service receives the provider, the context,
        /// the goal history uid, the DTO and the current user id.
        /// </summary>
        public CommandResult<GoalDto> DeleteGoal(Guid patientGoalHistoryUid, GoalDto goal)
        {
            CommandResult<GoalDto> commandResult = null;

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.DeleteGoal"))
                {
                    var result = _serverCarePlanService.DeleteGoal(_dbContextProvider, context, patientGoalHistoryUid, goal, _currentUserContext.CurrentUser.UserId);

                    commandResult = result;
                }
            }
            catch (Exception ex)
            {
                var message = "An unexpected error has occurred while deleting a goal." + Environment.NewLine + Environment.NewLine + ex.Message;
                commandResult = CommandResult.Failure<GoalDto>(goal, new ValidationResults(), message);
            }

            return commandResult;
        }

        /// <summary>
        /// Intervention counterpart of DeleteGoal. It follows the same rule: the service's result
        /// is returned as is, and an exception becomes a failure with its message appended.
        /// </summary>
        public CommandResult<InterventionDto> DeleteIntervention(Guid patientInterventionHistoryUid, InterventionDto intervention)
        {
            CommandResult<InterventionDto> commandResult = null;

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.DeleteIntervention"))
                {
                    var result = _serverCarePlanService.DeleteIntervention(_dbContextProvider, context, patientInterventionHistoryUid, intervention, _currentUserContext.CurrentUser.UserId);

                    commandResult = result;
                }
            }
            catch (Exception ex)
            {
                var message = "An unexpected error has occurred while deleting an intervention." + Environment.NewLine + Environment.NewLine + ex.Message;
                commandResult = CommandResult.Failure<InterventionDto>(intervention, new ValidationResults(), message);
            }

            return commandResult;
        }

        /// <summary>
        /// Links a goal history row to an intervention history row through the service. The
        /// CommandResult&lt;object&gt; carries only success or failure, with no DTO.
        /// </summary>
        public CommandResult<object> CreateGoalInterventionRelation(Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid)
        {
            var commandResult = CommandResult.Success();

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.CreateGoalInterventionRelation"))
                {
                    // The service's result replaces the initial success value, so a refusal
                    // reported by the service reaches the caller unchanged.
                    commandResult = _serverCarePlanService.CreateGoalInterventionRelation(context, PatientCP_GoalHistoryUid, PatientCP_InterventionHistoryUid);
                }
            }
            catch (Exception)
            {
                string message = "An unexpected error has occurred while creating relation between goal and intervention.";
                // This failure carries the message only, with no payload and no exception detail.
                commandResult = CommandResult.Failure(message);
            }

            return commandResult;
        }

        /// <summary>
        /// Removes the link between a goal history row and an intervention history row. It has the
        /// same result handling as CreateGoalInterventionRelation.
        /// </summary>
        public CommandResult<object> DeleteGoalInterventionRelation(Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid)
        {
            var commandResult = CommandResult.Success();

            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository.DeleteGoalInterventionRelation"))
                {
                    commandResult = _serverCarePlanService.DeleteGoalInterventionRelation(context, PatientCP_GoalHistoryUid, PatientCP_InterventionHistoryUid);
                }
            }
            catch (Exception)
            {
                string message = "An unexpected error has occurred while deleting relation between goal and intervention.";
                
                commandResult = CommandResult.Failure(message);
            }

            return commandResult;
        }

        /// <summary>
        /// Searches goal list entries. Results are capped at top, with a non-positive top replaced
        /// by 5, and copied into a list before the context closes.
        /// </summary>
        public IEnumerable<SearchResultGoalDto> SearchListGoal(string search, int top, bool contains, Guid? visitUid = null)
        {
            var result = new List<SearchResultGoalDto>();

            if (top < 1)
                top = defaultFoundCount;

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                result = _serverCarePlanService.SearchListGoal(context, search, top, contains, visitUid).ToList();
            }

            return result;
        }

        /// <summary>
        /// Health concern counterpart of SearchListGoal, with the same default limit and the same
        /// ToList copy inside the using block.
        /// </summary>
        public IEnumerable<SearchResultHealthConcernDto> SearchListHealthConcern(string search, int top, bool contains, Guid? visitUid = null)
        {
            var result = new List<SearchResultHealthConcernDto>();

            if (top < 1)
                top = defaultFoundCount;

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                result = _serverCarePlanService.SearchListHealthConcern(context, search, top, contains, visitUid).ToList();
            }

            return result;
        }

        /// <summary>
        /// Searches people. The three flags choose whether providers, patient contacts and users
        /// are searched, and all three default to false. patientUid is optional. The limit rule is
        /// the same as in the other SearchList methods.
        /// </summary>
        public IEnumerable<SearchResultPersonDto> SearchPerson(string search, int top, bool contains, Guid? patientUid = null, bool searchProvider = false, bool searchPatientContact = false, bool searchUser = false)
        {
            var result = new List<SearchResultPersonDto>();

            if (top < 1)
                top = defaultFoundCount;

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                result = _serverCarePlanService.SearchPerson(context, search, top, contains, patientUid, searchProvider, searchPatientContact, searchUser).ToList();
            }

            return result;
        }

        /// <summary>
        /// Care plan search. It takes no visit or patient filter and applies the same top below 1
        /// to 5 substitution.
        /// </summary>
        public IEnumerable<SearchResultCarePlanDto> SearchListCarePlan(string search, int top, bool contains)
        {
            var result = new List<SearchResultCarePlanDto>();

            if (top < 1)
                top = defaultFoundCount;
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                result = _serverCarePlanService.SearchListCarePlan(context, search, top, contains).ToList();
            }

            return result;
        }

        /// <summary>
        /// Searches observation items recorded for one patient, with the default limit applied when
        /// top is below 1.
        /// </summary>
        public IEnumerable<SearchResultPatientObservationDto> SearchListPatientObservationItem(Guid patientUid, string search, int top, bool contains)
        {
            var result = new List<SearchResultPatientObservationDto>();

            if (top < 1)
                top = defaultFoundCount;

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                result = _serverCarePlanService.SearchListPatientObservationItem(context, patientUid, search, top, contains).ToList();
            }

            return result;
        }

        /// <summary>
        /// Lists a patient's observation items over a span of days. Only a days value of exactly 0
        /// becomes 365; any other value, including a negative one such as -1, is passed through
        /// unchanged.
        /// </summary>
        public IEnumerable<SearchResultPatientObservationDto> PatientListObservationItem(Guid patientUid, int days)
        {
            var result = new List<SearchResultPatientObservationDto>();
            int DefaultDays = 365;
            if (days == 0)
                days = DefaultDays;

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                result = _serverCarePlanService.PatientListObservationItem(context, patientUid, days).ToList();
            }

            return result;
        }

        /// <summary>
        /// Searches observation items in general. top is passed to the service without the
        /// default-limit substitution, and the sequence is returned without a ToList copy.
        /// </summary>
        public IEnumerable<SearchResultObservationDto> SearchListObservationItem(string search, int top, bool contains)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                return _serverCarePlanService.SearchListObservationItem(context, search, top, contains);
            }
        }

        /// <summary>
        /// Returns the goal operator list, with a ListMisc unload scope around the service call and
        /// the results copied into a list before disposal.
        /// </summary>
        public IEnumerable<GoalOperatorDto> GetCarePlanGoalOperator()
        {
            List<GoalOperatorDto> result = new List<GoalOperatorDto>();

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            using (new ObjectContextUnloadType(context, typeof(ListMisc)))
            {
                result = _serverCarePlanService.GetCarePlanGoalOperator(context).ToList();
            }

            return result;
        }

        /// <summary>
        /// Returns the care plan item status list. The context and ListMisc unload setup match
        /// GetCarePlanGoalOperator.
        /// </summary>
        public IEnumerable<CareplanItemStatusDto> GetCarePlanStatusList()
        {
            List<CareplanItemStatusDto> result = new List<CareplanItemStatusDto>();

            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            using (new ObjectContextUnloadType(context, typeof(ListMisc)))
            {
                result = _serverCarePlanService.GetCarePlanStatusList(context).ToList();
            }

            return result;
        }

        /// <summary>
        /// Returns a patient's recorded values for one observation item. fromDate is optional and
        /// is passed to the service as given, including null.
        /// </summary>
        public IEnumerable<PatientObservationValueDto> GetRecordedPatientObservationHistory(Guid patientUid, Guid observationItemUid, DateTime? fromDate = null)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("CarePlanRepository"))
            {
                return _serverCarePlanService.GetRecordedPatientObservationHistory(context, patientUid, observationItemUid, fromDate);
            }
        }
    }
}
