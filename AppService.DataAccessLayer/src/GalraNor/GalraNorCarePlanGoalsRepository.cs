/*
 * Reads and writes the free-text care plan goal attached to a patient problem, each call through
 * its own object context from the database provider. GetCarePlanGoals resolves a problem's
 * diagnosis history row for a visit and asks the care plan service for the health concern's goal
 * text. AddCarePlanGoals resolves the problem's current history row and its visit, then hands the
 * new text to the same service. Both methods log any exception and turn its message into a failed
 * CommandResult instead of letting it escape.
 */
using System;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Repositories.GalraNor;
using AppService.DataAccessLayer.GalraNor.GalraNorLogger;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.CarePlan.Interfaces;
using cyviRix.Prm.BusinessObject;
using IAppServerDbContext = cyviRix.FrameworkBO.Interfaces.IAppServerDbContext;

namespace AppService.DataAccessLayer.GalraNor
{
    public class GalraNorCarePlanGoalsRepository : IGalraNorCarePlanGoalsRepository
    {

        private readonly IAppServerDbContext _dbContextProvider;

        private readonly IServerFndCarePlanService _serverFndCarePlanService;
        private readonly cyviRix.FrameworkBO.Interfaces.IChartAccessUtility _chartAccessUtilities;


        private readonly IGalraNorLogger _logger;

        public GalraNorCarePlanGoalsRepository(IAppServerDbContext dbContextProvider, 
            cyviRix.FrameworkBO.Interfaces.IChartAccessUtility chartAccessUtilities, 
            IServerFndCarePlanService serverFndCarePlanService, 
            IGalraNorLogger logger)
        {
            _dbContextProvider = dbContextProvider;
            _serverFndCarePlanService = serverFndCarePlanService;
            _logger = logger;
            _chartAccessUtilities = chartAccessUtilities;
        }

        /// <summary>
        /// Looks the problem up twice. The first lookup uses the problem's grouping uid and the
        /// visit. The second uses that row's Code10 and the same visit. The second row's patient
        /// and history uid are the ones that identify the health concern.
        /// </summary>
        public CommandResult<GalraNorCarePlanGoalsDto> GetCarePlanGoals(GalraNorCarePlansGoalsUriDto query)
        {
            var valResults = new ValidationResults();
            try
            {
                using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientProblemStoryRepository.GetPatientProblemStory"))
                {
                    // The doubled braces in the interpolated string produce literal {0} and {1}
                    // placeholders, which FindUnique fills from the arguments that follow.
                    var patientProblemDiagnosisHistory = new PatientProblemDiagnosisHistoryFactory(objectContext).FindUnique($"GroupingUid = {{0}} and VisitUid = {{1}}", query.PatientProblemUid, query.VisitUid);
                    if (patientProblemDiagnosisHistory == null)
                    {
                        throw new Exception($"Failed to find patient problem with PatientProblemUid {query.PatientProblemUid}");
                    }

                    var currentPatientProblemDiagnosisHistory = new PatientProblemDiagnosisHistoryFactory(objectContext).FindUnique($"Code10 = {{0}} and VisitUid = {{1}}", patientProblemDiagnosisHistory.Code10, query.VisitUid);

                    var fndDxHealthConcern = _serverFndCarePlanService.GetFndDxHealthConcern(objectContext, currentPatientProblemDiagnosisHistory.PatientUid, currentPatientProblemDiagnosisHistory.PatientProblemDiagnosisHistoryUid, query.VisitUid);

                    // Empty or missing goal text, including a null health concern, becomes a null
                    // Goal, so callers see a single "no goal" value.
                    var goalToReturn = new GalraNorCarePlanGoalsDto
                    {
                        Goal = !string.IsNullOrEmpty(fndDxHealthConcern?.TextGoal) ? fndDxHealthConcern?.TextGoal : null
                    };

                    return CommandResult<GalraNorCarePlanGoalsDto>.Success(goalToReturn);
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here, including the not-found exceptions thrown above. It is
                // logged, and its message becomes the single validation error of the failure
                // result.
                _logger.Instance().Error(ex);
                valResults.Errors.Add(new ValidationResult(ex.Message));

                return CommandResult.Failure<GalraNorCarePlanGoalsDto>(valResults);
            }
        }

        /// <summary>
        /// Unlike the read path, the problem is resolved only through its current history row, so
        /// the visit comes from that row rather than from the query.
        /// </summary>
        public CommandResult<bool> AddCarePlanGoals(GalraNorCarePlansGoalsUriDto query, GalraNorCarePlanGoalsPostDto body)
        {
            var valResults = new ValidationResults();
            try
            {
                using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientProblemStoryRepository.GetPatientProblemStory"))
                {
                    var patientProblemDiagnosisHistory = new PatientProblemDiagnosisHistoryFactory(objectContext).FindUnique($"GroupingUid = {{0}} and IsCurrentHistoryRow = 1", query.PatientProblemUid);
                    if (patientProblemDiagnosisHistory == null)
                    {
                        throw new Exception($"Failed to find patient problem with PatientProblemUid  PatientProblemUid {query.PatientProblemUid}");
                    }

                    // The visit is keyed by the history row's VisitUid. A missing visit aborts the
                    // update with an error naming the problem uid.
                    var visit = new VisitFactory(objectContext).FindUnique("VisitUid", patientProblemDiagnosisHistory.VisitUid);
                    if (visit == null)
                    {
                        throw new Exception($"Failed to find visit associated with PatientProblemUid {query.PatientProblemUid}");
                    }

                    var restrictedPatient = _chartAccessUtilities.GetRestrictedPatient(visit.PatientUid);
                    var restrictedVisits = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                    var fndGoalText = new FndGoalTextDto
                    {
                        goalText = body.Goal
                    };
                    // Guid.Empty is passed between the visit uid and the restricted visit uids.
                    // The service's own CommandResult is returned unchanged, so its success or
                    // failure flows straight to the caller.
                    var result = _serverFndCarePlanService.UpdateFndDxGoalText(objectContext, visit.PatientUid, patientProblemDiagnosisHistory.PatientProblemDiagnosisHistoryUid, visit.VisitUid, Guid.Empty, restrictedVisits, fndGoalText);
                    return result;
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                valResults.Errors.Add(new ValidationResult(ex.Message));

                return CommandResult.Failure<bool>(valResults);
            }
        }
    }
}
