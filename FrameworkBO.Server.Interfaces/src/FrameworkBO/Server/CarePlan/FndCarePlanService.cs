/*
 * Reads and writes a patient's care plan of the FND type, in which problem rows lead through
 * relation rows to a health concern, the concern to a goal, and the goal to an intervention and a
 * goal review, alongside goals tied to observation items. Public calls first find the plan (read
 * calls never create it, while write calls may), then reach rows either by their own uid or
 * through every history row sharing a GroupingUid, resolving each hit to its group's current row
 * with Current. Edits go through history utilities built per call with the visit's date, and rows
 * the utilities add are stamped with visit and user by New. Load must run before a utility touches
 * the plan's rows, which CarePlan and FindConcern take care of. The two Map overloads turn rows
 * into the returned dtos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Services.Auditing;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using FrameworkBO.Server.CarePlan.Interfaces;
using Neo.Core;

namespace FrameworkBO.Server.CarePlan
{
    /// <summary>
    /// The note's care plan: one care plan of the patient of the FND type, made when first written. Each problem or
    /// diagnosis of the patient (a PatientProblemDiagnosisHistory row, or any row of its group) has a health concern,
    /// the concern a goal, the goal an intervention and a goal review, kept as the care plan's history rows. The
    /// changing calls save the context.
    /// </summary>
    public class FndCarePlanService : IServerFndCarePlanService
    {
        /// <summary>
        /// Handed with the plan's uid to the concern, goal and intervention history utilities as
        /// the column their rows are keyed by.
        /// </summary>
        private const string CarePlanColumnName = "PatientCP_CarePlanUid";
        /// <summary>
        /// Handed with a goal's uid to the goal review utility, which is the only utility keyed by
        /// goal rather than by plan.
        /// </summary>
        private const string GoalColumnName = "PatientCP_GoalHistoryUid";
        /// <summary>
        /// Name of a newly made plan; the audit texts show the plan's name in parentheses.
        /// </summary>
        private const string FndCarePlanName = "FND";
        /// <summary>
        /// Category passed with every audit entry written here.
        /// </summary>
        private const string AuditType = "careplan";

        /// <summary>
        /// Goals with an empty ObservationItemUid are left out, which separates observation goals
        /// from the concern goals made by SetGoalText, whose item this class never sets.
        /// </summary>
        public IEnumerable<FndObservationGoalDto> GetFndObservationGoals(ObjectContext oc, Guid patientUid, Guid visitUid, IList<Guid> restrictedVisitUids)
        {
            // A read never creates the plan; with none, the caller gets an empty list.
            PatientCP_CarePlan carePlan = FindCarePlan(oc, patientUid);
            if (carePlan == null)
            {
                return new List<FndObservationGoalDto>();
            }
            // Only the current, undeleted history row of each goal is listed, and each one costs a
            // further query in Map for the patient's latest value.
            return new PatientCP_GoalHistoryFactory(oc).Find("PatientCP_CarePlanUid = {0} AND IsCurrentHistoryRow = {1} AND IsDelete = {2}", carePlan.PatientCP_CarePlanUid, true, false)
                .Where(g => g.ObservationItemUid != Guid.Empty)
                .Select(g => Map(oc, patientUid, g))
                .ToList();
        }

        /// <summary>
        /// Changes the goal the dto names, or adds a goal on its observation item.
        /// </summary>
        public FndObservationGoalDto UpdateFndObservationGoal(ObjectContext oc, IWebApiAuditService auditService, Guid patientUid, Guid visitUid, Guid userUid,
            IList<Guid> restrictedVisitUids, FndObservationGoalDto observationGoalDto)
        {
            // Creates the plan when the patient has none (stored only at the SaveChanges below),
            // otherwise fetches its rows into the context for the utility.
            PatientCP_CarePlan carePlan = CarePlan(oc, patientUid, visitUid, userUid);
            var utility = GoalUtility(oc, carePlan, visitUid, userUid);
            // An empty or unknown GoalHistoryUid makes a new goal instead of failing.
            PatientCP_GoalHistory goal = new PatientCP_GoalHistoryFactory(oc).FindObject(observationGoalDto.GoalHistoryUid);
            if (goal == null)
            {
                // The observation item's own name wins; the dto's ObservationName is used when the
                // item is not found or has no name.
                string name = new ListObservationItemFactory(oc).FindObject(observationGoalDto.ObservationItemUid)?.Name ?? observationGoalDto.ObservationName;
                goal = New(utility.AddGoal(name, Guid.Empty), visitUid, userUid);
                // Set after New so that GetFndObservationGoals, which skips goals with an empty
                // item, lists this goal.
                goal.ObservationItemUid = observationGoalDto.ObservationItemUid;
            }
            // Each utility call gets the row returned by the previous one, and Achieved, the audit
            // and Map all use the last, since the returned row need not be the one passed in.
            goal = utility.UpdateGoalValue(goal, observationGoalDto.GoalValue);
            goal = utility.UpdateValue1(goal, observationGoalDto.Value1);
            goal = utility.UpdateValue2(goal, observationGoalDto.Value2);
            // A null Operator leaves the goal's operator as it was.
            if (observationGoalDto.Operator.HasValue)
            {
                goal = utility.UpdateOperator(goal, (PatientCP_GoalHistoryBase.Operators)observationGoalDto.Operator.Value);
            }
            // Achieved is written straight onto the row, not through the utility.
            goal.Achieved = observationGoalDto.Achieved;
            // One save stores the plan, the new goal and every change together; if it throws, no
            // audit entry is written.
            oc.SaveChanges();
            auditService.WriteAudit($"Care Plan: ({carePlan.Name}) observation goal {goal.Name} saved", AuditType, patientUid);
            return Map(oc, patientUid, goal);
        }

        public FndHealthConcernDto UpdateHealthConcern(ObjectContext oc, IWebApiAuditService auditService, Guid patientUid, Guid visitUid, Guid concernUid, FndHealthConcernDto concern, Guid userId,
            IList<Guid> restrictedVisitUid)
        {
            // Null when the uid is unknown or the concern's plan belongs to another patient; the
            // caller then gets null too.
            PatientCP_HealthConcernHistory row = FindConcern(oc, patientUid, concernUid);
            if (row == null)
            {
                return null;
            }
            // The utility is built for the concern's own plan, which FindConcern has already
            // checked belongs to this patient and loaded.
            var utility = ConcernUtility(oc, row.PatientCP_CarePlan, visitUid, userId);
            row = utility.UpdateConcern(row, concern.Concern);
            row = utility.UpdateStatus(row, concern.StatusUid);
            row = utility.UpdateIsRisk(row, concern.IsRisk);
            row = utility.UpdateNotes(row, concern.Notes);
            oc.SaveChanges();
            auditService.WriteAudit($"Care Plan: ({row.PatientCP_CarePlan?.Name}) health concern {row.Concern} saved", AuditType, patientUid);
            // The result is read back from the last returned row, with its goal, intervention and
            // review texts.
            return Map(oc, row);
        }

        public FndGoalTextDto UpdateHealthConcernGoal(ObjectContext oc, IWebApiAuditService auditService, Guid patientUid, Guid visitUid, Guid concernUid, FndGoalTextDto goal, Guid userId,
            IList<Guid> restrictedVisitUid)
        {
            PatientCP_HealthConcernHistory concern = FindConcern(oc, patientUid, concernUid);
            if (concern == null)
            {
                return null;
            }
            // Makes and links a goal when the concern has none; concernUid may name any row of the
            // concern's group, since FindGoal searches by GroupingUid.
            SetGoalText(oc, concern, goal.goalText, visitUid, userId);
            oc.SaveChanges();
            auditService.WriteAudit($"Care Plan: ({concern.PatientCP_CarePlan?.Name}) goal of {concern.Concern} saved", AuditType, patientUid);
            // The dto passed in is returned as it came, not read back from the rows.
            return goal;
        }

        public FndGoalReviewTextDto UpdateHealthConcernGoalReview(ObjectContext oc, IWebApiAuditService auditService, Guid patientUid, Guid visitUid, Guid concernUid, FndGoalReviewTextDto goalReview, Guid userId,
            IList<Guid> restrictedVisitUid)
        {
            PatientCP_HealthConcernHistory concern = FindConcern(oc, patientUid, concernUid);
            if (concern == null)
            {
                return null;
            }
            // When the concern has no goal yet, one named after the concern text is made before
            // the review is added.
            SetGoalReview(oc, concern, goalReview, visitUid, userId);
            oc.SaveChanges();
            auditService.WriteAudit($"Care Plan: ({concern.PatientCP_CarePlan?.Name}) goal review of {concern.Concern} saved", AuditType, patientUid);
            return goalReview;
        }

        public FndInterventionTextDto UpdateHealthConcernIntervention(ObjectContext oc, IWebApiAuditService auditService, Guid patientUid, Guid visitUid, Guid concernUid, FndInterventionTextDto intervention, Guid userId,
            IList<Guid> restrictedVisitUid)
        {
            PatientCP_HealthConcernHistory concern = FindConcern(oc, patientUid, concernUid);
            if (concern == null)
            {
                return null;
            }
            // As with the review, a missing goal is first made with the concern text as its name,
            // so the intervention always has a parent goal.
            SetInterventionText(oc, concern, intervention.interventionText, visitUid, userId);
            oc.SaveChanges();
            auditService.WriteAudit($"Care Plan: ({concern.PatientCP_CarePlan?.Name}) intervention of {concern.Concern} saved", AuditType, patientUid);
            return intervention;
        }

        /// <summary>
        /// The problem's health concern with its texts; null when the problem has none yet.
        /// </summary>
        public FndHealthConcernDto GetFndDxHealthConcern(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId = default(Guid), IList<Guid> restrictedVisitUids = null)
        {
            // A problem of another patient counts as not found; this read creates neither plan nor
            // concern.
            PatientProblemDiagnosisHistory problem = FindProblem(oc, patientUid, problemDxHistoryUid);
            PatientCP_HealthConcernHistory concern = problem == null ? null : FindProblemConcern(oc, patientUid, problem);
            return concern == null ? null : Map(oc, concern);
        }

        public CommandResult<bool> UpdateFndDxGoalText(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids, FndGoalTextDto goalText)
        {
            // Makes the plan and the concern when missing, so the only failure is a problem row
            // that is unknown or belongs to another patient.
            PatientCP_HealthConcernHistory concern = ProblemConcern(oc, patientUid, problemDxHistoryUid, visitUid, userId);
            if (concern == null)
            {
                return CommandResult.Failure<bool>($"The problem {problemDxHistoryUid} is not on the patient's list.");
            }
            // Unlike the concern-uid updates, these problem-based updates write no audit entry.
            SetGoalText(oc, concern, goalText.goalText, visitUid, userId);
            oc.SaveChanges();
            return CommandResult.Success(true);
        }

        public CommandResult<bool> UpdateFndDxIntervention(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids, FndInterventionTextDto intervention)
        {
            // Same lookup-or-create as UpdateFndDxGoalText; only the text written differs.
            PatientCP_HealthConcernHistory concern = ProblemConcern(oc, patientUid, problemDxHistoryUid, visitUid, userId);
            if (concern == null)
            {
                return CommandResult.Failure<bool>($"The problem {problemDxHistoryUid} is not on the patient's list.");
            }
            SetInterventionText(oc, concern, intervention.interventionText, visitUid, userId);
            oc.SaveChanges();
            return CommandResult.Success(true);
        }

        public CommandResult<bool> UpdateFndDxGoalReview(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids, FndGoalReviewTextDto goalReview)
        {
            // Same lookup-or-create as UpdateFndDxGoalText; the review's achieved flag is written
            // along with its text.
            PatientCP_HealthConcernHistory concern = ProblemConcern(oc, patientUid, problemDxHistoryUid, visitUid, userId);
            if (concern == null)
            {
                return CommandResult.Failure<bool>($"The problem {problemDxHistoryUid} is not on the patient's list.");
            }
            SetGoalReview(oc, concern, goalReview, visitUid, userId);
            oc.SaveChanges();
            return CommandResult.Success(true);
        }

        /// <summary>
        /// The health concerns of the note's care plan whose problem the user may see (the restricted visits' and
        /// those of no visit).
        /// </summary>
        public FndCarePlanDto GetFndHealthConcernList(ObjectContext oc, Guid patientUid, Guid visitUid, Guid userId, IList<Guid> restrictedVisitUids)
        {
            // A read never creates the plan; with none, the dto carries Guid.Empty and an empty
            // list.
            PatientCP_CarePlan carePlan = FindCarePlan(oc, patientUid);
            var concerns = new List<FndHealthConcernDto>();
            if (carePlan != null)
            {
                foreach (PatientCP_HealthConcernHistory concern in new PatientCP_HealthConcernHistoryFactory(oc)
                    .Find("PatientCP_CarePlanUid = {0} AND IsCurrentHistoryRow = {1} AND IsDelete = {2}", carePlan.PatientCP_CarePlanUid, true, false))
                {
                    // One lookup per concern, by the problem row uid stored on the concern.
                    PatientProblemDiagnosisHistory problem = new PatientProblemDiagnosisHistoryFactory(oc).FindObject(concern.PatientProblemDiagnosisUid);
                    // A concern is kept when its problem is not found, when no visit list is given
                    // or it is empty, when the problem has no visit, or when its visit is in the
                    // list; e.g. with list {A}, a problem of visit B is dropped while one with
                    // Guid.Empty is kept.
                    if (problem == null || restrictedVisitUids == null || restrictedVisitUids.Count == 0 || problem.VisitUid == Guid.Empty || restrictedVisitUids.Contains(problem.VisitUid))
                    {
                        concerns.Add(Map(oc, concern));
                    }
                }
            }
            return new FndCarePlanDto { PatientCarePlanUid = carePlan?.PatientCP_CarePlanUid ?? Guid.Empty, HealthConcerns = concerns };
        }

        private static PatientCP_CarePlan FindCarePlan(ObjectContext oc, Guid patientUid)
        {
            // Plans without a type never match; among several FND plans, whichever the factory
            // returns first is used.
            return new PatientCP_CarePlanFactory(oc).Find("PatientUid = {0} AND IsDelete = {1}", patientUid, false)
                .FirstOrDefault(p => p.CarePlanTypeNull == PatientCP_CarePlanBase.CarePlanTypes.FND);
        }

        /// <summary>
        /// The patient's note care plan, made when it has none.
        /// </summary>
        private static PatientCP_CarePlan CarePlan(ObjectContext oc, Guid patientUid, Guid visitUid, Guid userUid)
        {
            PatientCP_CarePlan carePlan = FindCarePlan(oc, patientUid);
            if (carePlan == null)
            {
                // New plan keyed by a fresh uid; it records the visit of the first write and the
                // writing user.
                carePlan = new PatientCP_CarePlanFactory(oc).CreateObject(Guid.NewGuid());
                carePlan.PatientUid = patientUid;
                carePlan.CarePlanType = PatientCP_CarePlanBase.CarePlanTypes.FND;
                carePlan.Name = FndCarePlanName;
                carePlan.VisitUid = visitUid;
                carePlan.CreatedDate = NeoDate.Today;
                // The date is today's date from the date type, while the time is UTC.
                carePlan.CreatedDateTime = DateTime.UtcNow;
                carePlan.LastModifiedByUid = userUid;
            }
            else
            {
                // An existing plan's rows are fetched so the utilities built next can find them in
                // the context.
                Load(oc, carePlan.PatientCP_CarePlanUid);
            }
            return carePlan;
        }

        private static PatientProblemDiagnosisHistory FindProblem(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid)
        {
            var problem = new PatientProblemDiagnosisHistoryFactory(oc).FindObject(problemDxHistoryUid);
            // A problem row of another patient is treated as absent.
            return problem != null && problem.PatientUid == patientUid ? problem : null;
        }

        /// <summary>
        /// The current concern linked to any row of the problem's group.
        /// </summary>
        private static PatientCP_HealthConcernHistory FindProblemConcern(ObjectContext oc, Guid patientUid, PatientProblemDiagnosisHistory problem)
        {
            // Only concerns of the patient's FND plan are considered; with no plan there is no
            // concern.
            PatientCP_CarePlan carePlan = FindCarePlan(oc, patientUid);
            if (carePlan == null)
            {
                return null;
            }
            // Collects every row of the problem's group, so a concern linked to an older or newer
            // row still matches; e.g. rows P1 and P2 share a group and the relation names P1, so
            // asking for P2 finds the concern.
            var problemRows = new PatientProblemDiagnosisHistoryFactory(oc).Find("GroupingUid = {0}", problem.GroupingUid).Select(p => p.PatientProblemDiagnosisHistoryUid).ToList();
            // Every relation row is loaded and then filtered in memory.
            return new RelPatientCP_HealthConcern_PatientProblemDiagnosisFactory(oc).FindAllObjects()
                .Where(r => problemRows.Contains(r.PatientProblemDiagnosisHistoryUid))
                .Select(r => new PatientCP_HealthConcernHistoryFactory(oc).FindObject(r.PatientCP_HealthConcernHistoryUid))
                .Where(c => c != null && c.PatientCP_CarePlanUid == carePlan.PatientCP_CarePlanUid && !c.IsDelete)
                .Select(c => Current(oc, c))
                .FirstOrDefault(c => c != null);
        }

        /// <summary>
        /// The problem's concern, made (named after the problem) when it has none.
        /// </summary>
        private static PatientCP_HealthConcernHistory ProblemConcern(ObjectContext oc, Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, Guid userUid)
        {
            PatientProblemDiagnosisHistory problem = FindProblem(oc, patientUid, problemDxHistoryUid);
            if (problem == null)
            {
                return null;
            }
            // Found only through relation rows, so a concern made here is found on the next call
            // by the relation created below.
            PatientCP_HealthConcernHistory concern = FindProblemConcern(oc, patientUid, problem);
            if (concern == null)
            {
                // The plan is made only when a concern has to be created.
                PatientCP_CarePlan carePlan = CarePlan(oc, patientUid, visitUid, userUid);
                // The new concern is named after the problem and stamped with the visit and user.
                concern = New(ConcernUtility(oc, carePlan, visitUid, userUid).AddHealthConcern(problem.Name), visitUid, userUid);
                // Kept on the concern for the visibility check in GetFndHealthConcernList and for
                // ProblemDxHistoryUid in Map.
                concern.PatientProblemDiagnosisUid = problem.PatientProblemDiagnosisHistoryUid;
                // Links the new concern row to this problem row; FindProblemConcern follows this
                // link.
                var relation = new RelPatientCP_HealthConcern_PatientProblemDiagnosisFactory(oc).CreateObject(Guid.NewGuid());
                relation.PatientCP_HealthConcernHistoryUid = concern.PatientCP_HealthConcernHistoryUid;
                relation.PatientProblemDiagnosisHistoryUid = problem.PatientProblemDiagnosisHistoryUid;
            }
            return concern;
        }

        private static PatientCP_HealthConcernHistory FindConcern(ObjectContext oc, Guid patientUid, Guid concernUid)
        {
            var concern = new PatientCP_HealthConcernHistoryFactory(oc).FindObject(concernUid);
            // A concern without a plan, or whose plan belongs to another patient, counts as not
            // found.
            if (concern == null || concern.PatientCP_CarePlan == null || concern.PatientCP_CarePlan.PatientUid != patientUid)
            {
                return null;
            }
            // Callers build history utilities on the returned concern, so its plan's rows are
            // fetched first.
            Load(oc, concern.PatientCP_CarePlanUid);
            return concern;
        }

        private static PatientCP_GoalHistory FindGoal(ObjectContext oc, PatientCP_HealthConcernHistory concern)
        {
            // Every row of the concern's group is collected, so a goal linked to any earlier row
            // of the concern is still found.
            var concernRows = new PatientCP_HealthConcernHistoryFactory(oc).Find("GroupingUid = {0}", concern.GroupingUid).Select(c => c.PatientCP_HealthConcernHistoryUid).ToList();
            return new RelPatientCP_Goal_PatientCP_HealthConcernFactory(oc).FindAllObjects()
                .Where(r => concernRows.Contains(r.PatientCP_HealthConcernHistoryUid))
                .Select(r => new PatientCP_GoalHistoryFactory(oc).FindObject(r.PatientCP_GoalHistoryUid))
                .Where(g => g != null && !g.IsDelete)
                .Select(g => Current(oc, g))
                .FirstOrDefault(g => g != null);
        }

        private static PatientCP_InterventionHistory FindIntervention(ObjectContext oc, PatientCP_GoalHistory goal)
        {
            // As in FindGoal, every row of the goal's group is collected before the relation rows
            // are matched.
            var goalRows = new PatientCP_GoalHistoryFactory(oc).Find("GroupingUid = {0}", goal.GroupingUid).Select(g => g.PatientCP_GoalHistoryUid).ToList();
            return new RelPatientCP_Goal_PatientCP_InterventionFactory(oc).FindAllObjects()
                .Where(r => goalRows.Contains(r.PatientCP_GoalHistoryUid))
                .Select(r => new PatientCP_InterventionHistoryFactory(oc).FindObject(r.PatientCP_InterventionHistoryUid))
                .Where(i => i != null && !i.IsDelete)
                .Select(i => Current(oc, i))
                .FirstOrDefault(i => i != null);
        }

        private static PatientCP_GoalReviewHistory FindGoalReview(ObjectContext oc, PatientCP_GoalHistory goal)
        {
            var goalRows = new PatientCP_GoalHistoryFactory(oc).Find("GroupingUid = {0}", goal.GroupingUid).Select(g => g.PatientCP_GoalHistoryUid).ToList();
            // Reviews carry their goal uid themselves rather than using a relation row, and only
            // current, undeleted ones count.
            return new PatientCP_GoalReviewHistoryFactory(oc).Find("IsCurrentHistoryRow = {0} AND IsDelete = {1}", true, false)
                .Where(r => goalRows.Contains(r.PatientCP_GoalHistoryUid))
                .OrderByDescending(r => r.Sequence)
                .FirstOrDefault();
        }

        /// <summary>
        /// The goal's name is the concern's goal text: the goal is made (linked to the concern) when it has none.
        /// </summary>
        private static PatientCP_GoalHistory SetGoalText(ObjectContext oc, PatientCP_HealthConcernHistory concern, string text, Guid visitUid, Guid userUid)
        {
            // The utility works on the concern's own plan.
            var utility = GoalUtility(oc, concern.PatientCP_CarePlan, visitUid, userUid);
            PatientCP_GoalHistory goal = FindGoal(oc, concern);
            if (goal == null)
            {
                // The text becomes the new goal's name, and the relation row ties the goal to this
                // concern row so FindGoal finds it later.
                goal = New(utility.AddGoal(text, Guid.Empty), visitUid, userUid);
                var relation = new RelPatientCP_Goal_PatientCP_HealthConcernFactory(oc).CreateObject(Guid.NewGuid());
                relation.PatientCP_GoalHistoryUid = goal.PatientCP_GoalHistoryUid;
                relation.PatientCP_HealthConcernHistoryUid = concern.PatientCP_HealthConcernHistoryUid;
                return goal;
            }
            // An existing goal is renamed, and the row the utility returns is handed back.
            return utility.UpdateName(goal, text);
        }

        private static void SetInterventionText(ObjectContext oc, PatientCP_HealthConcernHistory concern, string text, Guid visitUid, Guid userUid)
        {
            // Falling back to SetGoalText gives the intervention a parent; e.g. a concern
            // "Fatigue" with no goal gets a goal named "Fatigue".
            PatientCP_GoalHistory goal = FindGoal(oc, concern) ?? SetGoalText(oc, concern, concern.Concern, visitUid, userUid);
            // Keyed by the plan, with the visit's date.
            var utility = new InterventionHistoryUtility(concern.PatientCP_CarePlanUid, CarePlanColumnName, VisitDate(oc, visitUid), oc, userUid);
            PatientCP_InterventionHistory intervention = FindIntervention(oc, goal);
            if (intervention == null)
            {
                // The new intervention is added under the goal's uid and stamped with the visit
                // and user.
                New(utility.AddIntervention(text, goal.PatientCP_GoalHistoryUid), visitUid, userUid);
            }
            else
            {
                // The row the utility returns is not used further; the save in the caller stores
                // the change.
                utility.UpdateDescription(intervention, text);
            }
        }

        private static void SetGoalReview(ObjectContext oc, PatientCP_HealthConcernHistory concern, FndGoalReviewTextDto goalReview, Guid visitUid, Guid userUid)
        {
            PatientCP_GoalHistory goal = FindGoal(oc, concern) ?? SetGoalText(oc, concern, concern.Concern, visitUid, userUid);
            // Unlike the other utilities this one is keyed by the goal, through GoalColumnName.
            var utility = new cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan.Reviews.GoalReviewHistoryUtility(
                goal.PatientCP_GoalHistoryUid, GoalColumnName, VisitDate(oc, visitUid), oc, userUid);
            PatientCP_GoalReviewHistory review = FindGoalReview(oc, goal);
            // Adds a review with the text when the goal has none, otherwise updates the comments
            // of the latest one.
            review = review == null ? New(utility.AddReview(goalReview.goalReviewText), visitUid, userUid) : utility.UpdateComment(review, goalReview.goalReviewText);
            // Achieved is written on whichever review row results from the step above.
            utility.UpdateAchieved(review, goalReview.achieved);
        }

        private static HealthConcernsHistoryUtility ConcernUtility(ObjectContext oc, PatientCP_CarePlan carePlan, Guid visitUid, Guid userUid)
        {
            // Built fresh on each call, dated by the visit.
            return new HealthConcernsHistoryUtility(carePlan.PatientCP_CarePlanUid, CarePlanColumnName, VisitDate(oc, visitUid), oc, userUid);
        }

        private static GoalHistoryUtility GoalUtility(ObjectContext oc, PatientCP_CarePlan carePlan, Guid visitUid, Guid userUid)
        {
            // Built fresh on each call, dated by the visit, like the concern utility.
            return new GoalHistoryUtility(carePlan.PatientCP_CarePlanUid, CarePlanColumnName, VisitDate(oc, visitUid), oc, userUid);
        }

        /// <summary>
        /// A new row is the visit's (the utilities make their rows without one).
        /// </summary>
        private static T New<T>(T row, Guid visitUid, Guid userUid) where T : class, cyviRix.Prm.BusinessObject.Interfaces.IGroupedHistoryItem
        {
            // Rows made by the utilities get the visit here, with a UTC modification time.
            row.VisitUid = visitUid;
            row.LastModifiedDate = DateTime.UtcNow;
            // Set by property name, so it depends on the row type having a property of exactly
            // that name.
            row.SetProperty("LastModifiedByUid", userUid);
            return row;
        }

        /// <summary>
        /// The current row of the item's group.
        /// </summary>
        private static T Current<T>(ObjectContext oc, T row) where T : class, cyviRix.Prm.BusinessObject.Interfaces.IGroupedHistoryItem
        {
            // A row that is already current is returned as it is, with no query.
            if (row.IsCurrentHistoryRow)
            {
                return row;
            }
            // Otherwise the group's current row of the same type is fetched; if it is deleted the
            // result is null, which the finders skip.
            return oc.GetObjects(new FetchSpecification(typeof(T)) { Qualifier = Qualifier.Format("GroupingUid = {0} AND IsCurrentHistoryRow = {1}", row.GroupingUid, true) })
                .Cast<T>().FirstOrDefault(r => !r.IsDelete);
        }

        /// <summary>
        /// The history utilities read the plan's rows from the context: they are fetched into it first.
        /// </summary>
        private static void Load(ObjectContext oc, Guid patientCarePlanUid)
        {
            // The results are discarded: each query serves only to bring the plan's concern, goal
            // and intervention rows into the context.
            new PatientCP_HealthConcernHistoryFactory(oc).Find("PatientCP_CarePlanUid = {0}", patientCarePlanUid);
            new PatientCP_GoalHistoryFactory(oc).Find("PatientCP_CarePlanUid = {0}", patientCarePlanUid);
            new PatientCP_InterventionHistoryFactory(oc).Find("PatientCP_CarePlanUid = {0}", patientCarePlanUid);
        }

        private static NeoDate VisitDate(ObjectContext oc, Guid visitUid)
        {
            // An empty uid or an unknown visit gives today's date, which the utilities then use.
            Visit visit = visitUid == Guid.Empty ? null : oc.GetObject<Visit>(visitUid);
            return visit?.VisitDate ?? NeoDate.Today;
        }

        private static FndHealthConcernDto Map(ObjectContext oc, PatientCP_HealthConcernHistory concern)
        {
            // Intervention and review texts are looked up only when a goal exists; otherwise
            // GoalHistoryUid is Guid.Empty and the texts are null.
            PatientCP_GoalHistory goal = FindGoal(oc, concern);
            return new FndHealthConcernDto
            {
                HealthConcernUid = concern.PatientCP_HealthConcernHistoryUid,
                GroupingUid = concern.GroupingUid,
                ProblemDxHistoryUid = concern.PatientProblemDiagnosisUid,
                Concern = concern.Concern,
                StatusUid = concern.StatusUid,
                IsRisk = concern.IsRisk,
                Notes = concern.Notes,
                GoalHistoryUid = goal?.PatientCP_GoalHistoryUid ?? Guid.Empty,
                TextGoal = goal?.Name,
                TextIntervention = goal == null ? null : FindIntervention(oc, goal)?.Description,
                TextGoalReview = goal == null ? null : FindGoalReview(oc, goal)?.Comments
            };
        }

        private static FndObservationGoalDto Map(ObjectContext oc, Guid patientUid, PatientCP_GoalHistory goal)
        {
            // Picks the patient's newest non-empty value for the goal's item, skipping values
            // whose order is missing or deleted, ordered by the order's perform time.
            ObservationValue last = new ObservationValueFactory(oc).Find("ObservationItemUid = {0} AND ObservationOrder.PatientUid = {1}", goal.ObservationItemUid, patientUid)
                .Where(v => v.ObservationOrder != null && !v.ObservationOrder.IsDelete && !string.IsNullOrEmpty(v.ObservationValue))
                .OrderByDescending(v => v.ObservationOrder.PerformDateTime.DateTime)
                .FirstOrDefault();
            // Operator is null when the goal has none; ObservationName falls back to the goal's
            // name when the item has no name.
            return new FndObservationGoalDto
            {
                GoalHistoryUid = goal.PatientCP_GoalHistoryUid,
                GroupingUid = goal.GroupingUid,
                ObservationItemUid = goal.ObservationItemUid,
                ObservationName = goal.ObservationItem?.Name ?? goal.Name,
                GoalValue = goal.GoalValue,
                Value1 = goal.Value1Null,
                Value2 = goal.Value2Null,
                Operator = goal.OperatorNull.HasValue ? (int?)goal.Operator : null,
                Achieved = goal.Achieved,
                LastValue = last?.ObservationValue,
                LastValueDate = last == null ? (DateTime?)null : last.ObservationOrder.PerformDateTime.DateTime
            };
        }
    }
}
