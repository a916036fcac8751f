/*
 * Forwards FND care plan requests (observation goals, diagnosis-based health concerns and general
 * health concerns) from the application layer to the server care plan service. Each method first
 * calls the chart access utility with the patient uid and reads its copy-restricted visit uids. It
 * then passes those uids, the current user's id where required and the request data to the
 * matching service method, and returns the service's CommandResult unchanged. All methods except
 * UpdateFndDxGoalTextInContext open their own object context in a using block, so the service's
 * work has to finish before the method returns. The class holds only injected dependencies and has
 * no mutable state.
 */
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.CarePlan.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;


namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Repository implementation that does no data work of its own: every method runs the same
    /// restriction step and then hands off to IServerFndCarePlanService.
    /// </summary>
    public class FndPatientCarePlanRepository :
       IFndPatientCarePlanRepository
    {
        #region Dependencies

        /// <summary>
        /// Audit service handed to the service only for the observation goal update and the four
        /// health concern updates; the diagnosis updates do not receive it.
        /// </summary>
        private readonly IWebApiAuditService _auditService;
        /// <summary>
        /// Source of the current user's UserId, which is read for every service call except
        /// GetFndObservationGoals.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Supplies the object contexts that every public method except
        /// UpdateFndDxGoalTextInContext opens and disposes around its service call.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IServerFndCarePlanService _serverFndCarePlanService;
        /// <summary>
        /// Queried at the start of every method: GetRestrictedPatient is called with the patient
        /// uid, then GetCopyRestrictedVisitUids is read and passed on to the service.
        /// </summary>
        private readonly IChartAccessUtility _chartAccessUtilities;


        /// <summary>
        /// Stores the injected dependencies as given; no null checks are made, so a missing
        /// dependency only fails when a method uses it.
        /// </summary>
        public FndPatientCarePlanRepository(
            ICurrentUserContext currentUserContext,
            IWebApiAuditService auditService,
            IAppServerDbContext dbContextProvider,
            IServerFndCarePlanService serverFndCarePlanService,
            IChartAccessUtility chartAccessUtilities
        )
        {
            _auditService = auditService;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _serverFndCarePlanService = serverFndCarePlanService;
            _chartAccessUtilities = chartAccessUtilities;
        }

        #endregion

        #region Fnd Observation Goals

        /// <summary>
        /// Gets the fnd observation goals for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <returns></returns>
        public CommandResult<IList<FndObservationGoalDto>> GetFndObservationGoals(Guid patientUid, Guid visitUid)
        {
            // The context is disposed when this block exits, so any result that depends on it must
            // be fully built before the return.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.GetFndObservationGoals"))
            {
                // Called for its effect before the restricted visit uids are read; its return
                // value is not used.
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                // Read as a member rather than invoked, and forwarded to the service unchanged.
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // ToList forces the service's sequence to be enumerated while the context is still
                // open. The resulting list is then converted to the CommandResult return type.
                return _serverFndCarePlanService.GetFndObservationGoals(context, patientUid, visitUid, copyRestrictedVisits).ToList();
            }
        }

        /// <summary>
        /// Updates the fnd observation goal for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="observationGoalDto"></param>
        /// <returns></returns>
        public CommandResult<FndObservationGoalDto> UpdateFndObservationGoal(Guid patientUid, Guid visitUid, FndObservationGoalDto observationGoalDto)
        {
            // Same pattern as the getter, but this write also passes the audit service and the
            // current user's id.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateFndObservationGoal"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // The argument order here puts the user id before the restricted visit uids and
                // the DTO last; the health concern updates below use a different order.
                return _serverFndCarePlanService.UpdateFndObservationGoal(context, _auditService, patientUid, visitUid, _currentUserContext.CurrentUser.UserId,
                                                                                         copyRestrictedVisits, observationGoalDto);
            }
        }

        #endregion Fnd Observation Goals

        #region Health Concern Diagnose

        /// <summary>
        /// Gets diagnose health concern for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="problemDxHistoryUid"></param>
        /// <param name="visitUid"></param>
        /// <returns></returns>
        public CommandResult<FndHealthConcernDto> GetFndHealthConcernDx(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid)
        {
            // Diagnosis health concerns are identified by the problem diagnosis history uid
            // together with the visit uid.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.GetHealthConcernDx"))
            {
               _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // This read still passes the current user's id to the service, unlike
                // GetFndObservationGoals.
                return _serverFndCarePlanService.GetFndDxHealthConcern(context, patientUid, problemDxHistoryUid, visitUid,
                                                                                             _currentUserContext.CurrentUser.UserId, copyRestrictedVisits);
            }
        }

        /// <summary>
        /// Updates diagnose goal for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="problemDxHistoryUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="goalTextDto"></param>
        /// <returns></returns>
        public CommandResult<bool> UpdateFndDxGoalText(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, FndGoalTextDto goalTextDto)
        {
            // Opens a context and delegates to UpdateFndDxGoalTextInContext. Disposal of the
            // context stays with this method.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateFndDxGoalText"))
            {
                return UpdateFndDxGoalTextInContext(context, patientUid, problemDxHistoryUid, visitUid, goalTextDto);
            }
        }

        /// <summary>
        /// Variant for callers that already hold an ObjectContext. It neither opens nor disposes
        /// the context, so the caller owns its lifetime and must keep it open until this returns.
        /// </summary>
        public CommandResult<bool> UpdateFndDxGoalTextInContext(ObjectContext objectContext, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, FndGoalTextDto goalTextDto)
        {
            // The restriction step runs here rather than in the wrapper, so callers that use this
            // method directly also get it.
            _chartAccessUtilities.GetRestrictedPatient(patientUid);
            var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            return _serverFndCarePlanService.UpdateFndDxGoalText(objectContext, patientUid, problemDxHistoryUid, visitUid,
                                                                                          _currentUserContext.CurrentUser.UserId, copyRestrictedVisits, goalTextDto);
        }

        /// <summary>
        /// Updates diagnose interventions
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="problemDxHistoryUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="interventionTextDto"></param>
        /// <returns></returns>
        public CommandResult<bool> UpdateFndDxIntervention(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid,
                                                          FndInterventionTextDto interventionTextDto)
        {
            // Diagnosis intervention update; like the other diagnosis updates it returns only a
            // bool result and is not given the audit service.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateFndDxIntervention"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // Arguments follow the same order as UpdateFndDxGoalText: identifiers, user id,
                // restricted visit uids, then the DTO.
                return _serverFndCarePlanService.UpdateFndDxIntervention(context, patientUid, problemDxHistoryUid, visitUid,
                                                                                              _currentUserContext.CurrentUser.UserId, copyRestrictedVisits, interventionTextDto);
            }
        }

        /// <summary>
        /// Updates diagnose goal review
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="problemDxHistoryUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="goalReviewTextDto"></param>
        /// <returns></returns>
        public CommandResult<bool> UpdateFndDxGoalReview(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, FndGoalReviewTextDto goalReviewTextDto)
        {
            // Goal review update for a diagnosis, built the same way as the intervention update
            // above.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateFndDxGoalReview"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // The result carries only success as a bool, not the updated review text.
                return _serverFndCarePlanService.UpdateFndDxGoalReview(context, patientUid, problemDxHistoryUid, visitUid,
                                                                                             _currentUserContext.CurrentUser.UserId, copyRestrictedVisits, goalReviewTextDto);
            }
        }

        #endregion Health Concerns Diagnose

        #region Health Concern

        /// <summary>
        /// Gets Fnd health concern care plan for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <returns></returns>
        public CommandResult<FndCarePlanDto> GetFndHealthConcernList(Guid patientUid, Guid visitUid)
        {
            // Returns the whole FND care plan DTO for the visit rather than a list type, despite
            // the method name.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateFndDxGoalReview"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // The service receives the current user's id along with the restricted visit uids
                // for this read.
                return _serverFndCarePlanService.GetFndHealthConcernList(context, patientUid, visitUid, _currentUserContext.CurrentUser.UserId, copyRestrictedVisits);
            }
        }

        /// <summary>
        /// Updates health concern for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="concernUid"></param>
        /// <param name="concern"></param>
        /// <returns></returns>
        public CommandResult<FndHealthConcernDto> UpdateHealthConcern(Guid patientUid, Guid visitUid, Guid concernUid,
                                                                      FndHealthConcernDto concern)
        {
            // The concernUid identifies the health concern being updated, while the concern DTO
            // carries the new values.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateHealthConcern"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // In the health concern updates the audit service comes right after the context,
                // and the DTO comes before the user id and restricted visit uids.
                return _serverFndCarePlanService.UpdateHealthConcern(context, _auditService, patientUid, visitUid, concernUid,
                                                                                               concern, _currentUserContext.CurrentUser.UserId, copyRestrictedVisits);
            }
        }

        /// <summary>
        /// Updates health concern goal text for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="concernUid"></param>
        /// <param name="goal"></param>
        /// <returns></returns>
        public CommandResult<FndGoalTextDto> UpdateHealthConcernGoal(Guid patientUid, Guid visitUid, Guid concernUid,
                                                                     FndGoalTextDto goal)
        {
            // Returns the goal text DTO from the service rather than a bool, unlike the diagnosis
            // goal update.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateHealthConcernGoal"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // Same argument layout as UpdateHealthConcern, with the goal DTO in place of the
                // concern.
                return _serverFndCarePlanService.UpdateHealthConcernGoal(context, _auditService, patientUid, visitUid, concernUid,
                                                                                              goal, _currentUserContext.CurrentUser.UserId, copyRestrictedVisits);
            }
        }

        /// <summary>
        /// Updates health concern goal review for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="concernUid"></param>
        /// <param name="goalReview"></param>
        /// <returns></returns>
        public CommandResult<FndGoalReviewTextDto> UpdateHealthConcernGoalReview(Guid patientUid, Guid visitUid, Guid concernUid, FndGoalReviewTextDto goalReview)
        {
            // Goal review update for a health concern; the result carries the review text DTO.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateHealthConcernGoalReview"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // The audit service is passed so the service can record the change alongside the
                // user id.
                return _serverFndCarePlanService.UpdateHealthConcernGoalReview(context, _auditService, patientUid, visitUid, concernUid,
                                                                                                     goalReview, _currentUserContext.CurrentUser.UserId, copyRestrictedVisits);
            }
        }

        /// <summary>
        /// Updates health concern intervention for the patient
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="concernUid"></param>
        /// <param name="intervention"></param>
        /// <returns></returns>
        public CommandResult<FndInterventionTextDto> UpdateHealthConcernIntervention(Guid patientUid, Guid visitUid, Guid concernUid, FndInterventionTextDto intervention)
        {
            // Intervention update for a health concern; it follows the same open, restrict,
            // forward and dispose sequence as the other updates.
            using (var context = _dbContextProvider.GetDefaultObjectContext("DSTPatientCarePlanRepository.UpdateHealthConcernIntervention"))
            {
               _chartAccessUtilities.GetRestrictedPatient(patientUid);
                var copyRestrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                // Returns the service's intervention DTO result unchanged once the context has
                // been disposed.
                return _serverFndCarePlanService.UpdateHealthConcernIntervention(context, _auditService, patientUid, visitUid, concernUid,
                                                                                               intervention, _currentUserContext.CurrentUser.UserId, copyRestrictedVisits);
            }
        }
        #endregion Health Concern
    }
}
