/*
 * Reads, saves and deletes a patient's care plans and their health concerns, goals, goal reviews
 * and interventions, and searches the lists and patient data used to fill them. A plan is built by
 * loading all its history rows into the caller's context, then asking one history utility per kind
 * for the current rows, as of a visit's date when one is given, and mapping each row to a DTO.
 * Saves and deletes find the row, load the plan, build a utility dated today for the user, and go
 * through the utility, then save the context. Searches share Matches for name tests and Top to
 * limit the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.CarePlan;
using AppService.Core.Services.Auditing;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CarePlan;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan.Reviews;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using FrameworkBO.Server.CarePlan.Interfaces;
using Neo.Core;

namespace FrameworkBO.Server.CarePlan
{
    /// <summary>
    /// The patient's care plans (PatientCP_CarePlan) with their health concerns, goals, goal reviews and
    /// interventions, each kept as grouped history rows through the history utilities of the business objects, in
    /// the caller's context. Saves and deletes save that context; reads of a visit show the plan as of its date.
    /// </summary>
    public class CarePlanService : IServerCarePlanService
    {
        /// <summary>
        /// Column tying health concern, goal and intervention history rows to their plan; each of
        /// those utilities is built with it.
        /// </summary>
        private const string CarePlanColumnName = "PatientCP_CarePlanUid";
        /// <summary>
        /// Column tying goal review history rows to the goal history row they belong to.
        /// </summary>
        private const string GoalColumnName = "PatientCP_GoalHistoryUid";
        /// <summary>
        /// Audit type given with each care plan audit entry.
        /// </summary>
        private const string AuditType = "careplan";

        /// <summary>ListMisc list type of the care plan item statuses.</summary>
        public const string StatusListType = "Care Plan Item Status";

        #region Reads

        /// <summary>
        /// Filtering comes before Top, so top counts matching details only; the order is the
        /// question display order from PatientHistoryDetails.
        /// </summary>
        public IEnumerable<PatientHistoryItemDto> SearchPatientHistory(ObjectContext objectContext, Guid patientId, Guid historyGroupId, string search, int top, bool contains, Guid? visitUid = null)
        {
            return Top(PatientHistoryDetails(objectContext, patientId, historyGroupId, visitUid)
                .Where(d => Matches(d.QuestionName, search, contains) || Matches(d.AnswerName, search, contains)), top)
                .Select(Map).ToList();
        }

        /// <summary>
        /// The same details as the search, unfiltered and unlimited.
        /// </summary>
        public IEnumerable<PatientHistoryItemDto> GetPatientHistoryList(ObjectContext objectContext, Guid patientId, Guid historyGroupId, Guid? visitUid = null)
        {
            return PatientHistoryDetails(objectContext, patientId, historyGroupId, visitUid).Select(Map).ToList();
        }

        /// <summary>
        /// date (the visit's or today) dates the utility, while AsOf is null without a visit, so
        /// the group's full history is asked for then. Rows are mapped as history, so none is
        /// editable.
        /// </summary>
        public IEnumerable<GoalDto> GetGoalHistory(ObjectContext objectContext, Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null)
        {
            NeoDate date = VisitDate(objectContext, visitUid);
            LoadCarePlan(objectContext, patientCarePlanUid);
            var utility = new GoalHistoryUtility(patientCarePlanUid, CarePlanColumnName, date, objectContext);
            return utility.GetGroupHistoryList(groupingUid, AsOf(objectContext, visitUid)).Select(g => Map(g, utility, date, true)).ToList();
        }

        /// <summary>
        /// Same steps as the goal history, for a health concern group.
        /// </summary>
        public IEnumerable<HealthConcernDto> GetHealthConcernHistory(ObjectContext objectContext, Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null)
        {
            NeoDate date = VisitDate(objectContext, visitUid);
            LoadCarePlan(objectContext, patientCarePlanUid);
            var utility = new HealthConcernsHistoryUtility(patientCarePlanUid, CarePlanColumnName, date, objectContext);
            return utility.GetGroupHistoryList(groupingUid, AsOf(objectContext, visitUid)).Select(h => Map(h, utility, date, true)).ToList();
        }

        /// <summary>
        /// Same steps as the goal history, for an intervention group.
        /// </summary>
        public IEnumerable<InterventionDto> GetInterventionHistory(ObjectContext objectContext, Guid patientCarePlanUid, Guid groupingUid, Guid? visitUid = null)
        {
            NeoDate date = VisitDate(objectContext, visitUid);
            LoadCarePlan(objectContext, patientCarePlanUid);
            var utility = new InterventionHistoryUtility(patientCarePlanUid, CarePlanColumnName, date, objectContext);
            return utility.GetGroupHistoryList(groupingUid, AsOf(objectContext, visitUid)).Select(i => Map(i, utility, date, true)).ToList();
        }

        /// <summary>
        /// The patient's care plans that are not deleted, each as GetCarePlan gives it.
        /// </summary>
        public CarePlanListDto GetCarePlanList(ObjectContext objectContext, Guid patientUid, Guid? visitUid = null)
        {
            // The query already limits plans to this patient, so the patient check inside
            // GetCarePlan passes for each and no entry is null.
            return new CarePlanListDto
            {
                CarePlans = new PatientCP_CarePlanFactory(objectContext).Find("PatientUid = {0} AND IsDelete = {1}", patientUid, false)
                    .OrderBy(p => p.Name)
                    .Select(p => GetCarePlan(objectContext, patientUid, p.PatientCP_CarePlanUid, visitUid))
                    .ToList()
            };
        }

        /// <summary>
        /// The plan with its current health concerns, goals (with their reviews) and interventions, as of the visit's
        /// date when one is given. Null when the plan is not the patient's.
        /// </summary>
        public CarePlanDto GetCarePlan(ObjectContext objectContext, Guid patientUid, Guid patientCarePlanUid, Guid? visitUid = null)
        {
            // No restriction: every current row of each kind is returned.
            return CarePlan(objectContext, patientUid, patientCarePlanUid, visitUid, null);
        }

        /// <summary>
        /// The plan with only the rows written in the visit.
        /// </summary>
        public CarePlanDto GetCarePlanVisitChanges(ObjectContext objectContext, Guid patientUid, Guid patientCarePlanUid, Guid visitUid)
        {
            // The visit sets both the as-of date and the rows kept, so only rows whose VisitUid is
            // that visit remain.
            return CarePlan(objectContext, patientUid, patientCarePlanUid, visitUid, visitUid);
        }

        public IEnumerable<PatientProblemDiagnosisItemDto> SearchPatientProblemDiagnosis(ObjectContext objectContext, Guid patientUid, string search, int top, bool contains, Guid? visitUid = null)
        {
            // A diagnosis matches when its name, Code10 or Code9 matches the search.
            return Top(ProblemDiagnoses(objectContext, patientUid, visitUid)
                .Where(p => Matches(p.Name, search, contains) || Matches(p.Code10, search, contains) || Matches(p.Code9, search, contains)), top)
                .Select(Map).ToList();
        }

        public IEnumerable<PatientProblemDiagnosisItemDto> GetPatientProblemDiagnosisList(ObjectContext objectContext, Guid patientUid, Guid? visitUid = null)
        {
            return ProblemDiagnoses(objectContext, patientUid, visitUid).Select(Map).ToList();
        }

        public IEnumerable<SearchResultGoalDto> SearchListGoal(ObjectContext objectContext, string search, int top, bool contains, Guid? visitUid = null)
        {
            // Active list goals whose name matches, ordered by name before Top, so top 5 gives the
            // first five names alphabetically.
            return Top(new ListCP_GoalFactory(objectContext).Find("Inactive = {0}", false).Where(g => Matches(g.Name, search, contains)).OrderBy(g => g.Name), top)
                .Select(Map).ToList();
        }

        public IEnumerable<SearchResultHealthConcernDto> SearchListHealthConcern(ObjectContext objectContext, string search, int top, bool contains, Guid? visitUid = null)
        {
            // Active list health concerns, filtered, ordered by name and limited like the goal
            // search.
            return Top(new ListCP_HealthConcernFactory(objectContext).Find("Inactive = {0}", false).Where(h => Matches(h.Name, search, contains)).OrderBy(h => h.Name), top)
                .Select(h => new SearchResultHealthConcernDto { HealthConcernUid = h.CP_HealthConcernUid, Name = h.Name, IsRisk = h.IsRisk })
                .ToList();
        }

        public IEnumerable<SearchResultCarePlanDto> SearchListCarePlan(ObjectContext objectContext, string search, int top, bool contains)
        {
            // Active list care plans, filtered, ordered by name and limited like the goal search.
            return Top(new ListCP_CarePlanFactory(objectContext).Find("Inactive = {0}", false).Where(c => Matches(c.Name, search, contains)).OrderBy(c => c.Name), top)
                .Select(c => new SearchResultCarePlanDto { CarePlanUid = c.CP_CarePlanUid, Name = c.Name })
                .ToList();
        }

        /// <summary>
        /// Providers, the patient's contacts and users whose name matches, as the kinds asked for.
        /// </summary>
        public IEnumerable<SearchResultPersonDto> SearchPerson(ObjectContext objectContext, string search, int top, bool contains, Guid? patientUid = null,
            bool searchProvider = false, bool searchPatientContact = false, bool searchUser = false)
        {
            // Each kind asked for is appended separately; a person found as more than one kind
            // appears once per kind.
            var found = new List<SearchResultPersonDto>();
            if (searchProvider)
            {
                // The relationship is built with only the provider's person uid set, so the DTO
                // shows the person as a provider.
                found.AddRange(new ProviderFactory(objectContext).FindAllObjects()
                    .Where(p => p.Person != null && NameMatches(p.Person, search, contains))
                    .Select(p => Map(p.Person, new CarePlanPatientRelationship(objectContext, null, p.PersonUid, null))));
            }
            // Contacts are searched only with a patient; without one the flag has no effect.
            if (searchPatientContact && patientUid.HasValue)
            {
                found.AddRange(new PersonContactFactory(objectContext).Find("PersonUid = {0}", patientUid.Value)
                    .Where(c => c.ContactPerson != null && NameMatches(c.ContactPerson, search, contains))
                    .Select(c => Map(c.ContactPerson, new CarePlanPatientRelationship(objectContext, c.PersonContactUid, null, null))));
            }
            if (searchUser)
            {
                // Each user's person is looked up one by one; users without a person row are
                // dropped.
                found.AddRange(new UserPRMFactory(objectContext).FindAllObjects()
                    .Select(u => new PersonFactory(objectContext).FindObject(u.PersonUid))
                    .Where(p => p != null && NameMatches(p, search, contains))
                    .Select(p => Map(p, new CarePlanPatientRelationship(objectContext, null, null, p.PersonUid))));
            }
            // Ordering and Top apply to the merged list: with top 10, 8 providers and 5 contacts,
            // the first 10 by "Last, First" are returned.
            return Top(found.OrderBy(p => p.FullName), top).ToList();
        }

        /// <summary>
        /// The observation items the patient has recorded values of whose name matches, each with its last value.
        /// </summary>
        public IEnumerable<SearchResultPatientObservationDto> SearchListPatientObservationItem(ObjectContext objectContext, Guid patientUid, string search, int top, bool contains)
        {
            // Values are grouped by observation item and only each item's newest value is kept
            // before the name test, so the name and value shown are those of the latest recording.
            return Top(PatientObservationValues(objectContext, patientUid)
                .GroupBy(v => v.ObservationItemUid)
                .Select(g => g.OrderByDescending(Recorded).First())
                .Where(v => Matches(v.Name, search, contains))
                .OrderBy(v => v.Name), top)
                .Select(v => new SearchResultPatientObservationDto { ObservationItemUid = v.ObservationItemUid, Name = v.Name, Value = v.ObservationValue, RecordedDate = Recorded(v) })
                .ToList();
        }

        /// <summary>
        /// The patient's observation values recorded in the last days, newest first.
        /// </summary>
        public IEnumerable<SearchResultPatientObservationDto> PatientListObservationItem(ObjectContext objectContext, Guid patientUid, int days)
        {
            // from is midnight days ago: with 7, values recorded at or after midnight seven days
            // before today are kept; with 0, only today's.
            DateTime from = DateTime.Today.AddDays(-days);
            return PatientObservationValues(objectContext, patientUid)
                .Where(v => Recorded(v) >= from)
                .OrderByDescending(Recorded)
                .Select(v => new SearchResultPatientObservationDto { ObservationItemUid = v.ObservationItemUid, Name = v.Name, Value = v.ObservationValue, RecordedDate = Recorded(v) })
                .ToList();
        }

        public IEnumerable<SearchResultObservationDto> SearchListObservationItem(ObjectContext objectContext, string search, int top, bool contains)
        {
            // Active list observation items whose name matches, ordered by name, then limited.
            return Top(new ListObservationItemFactory(objectContext).Find("Inactive = {0}", false).Where(o => Matches(o.Name, search, contains)).OrderBy(o => o.Name), top)
                .Select(o => new SearchResultObservationDto { ObservationItemUid = o.ObservationItemUid, Name = o.Name })
                .ToList();
        }

        public IEnumerable<GoalOperatorDto> GetCarePlanGoalOperator(ObjectContext objectContext)
        {
            // One entry per member of the operator enum, its integer value with its member name.
            return Enum.GetValues(typeof(PatientCP_GoalHistoryBase.Operators)).Cast<PatientCP_GoalHistoryBase.Operators>()
                .Select(o => new GoalOperatorDto { Value = (int)o, Name = o.ToString() })
                .ToList();
        }

        public IEnumerable<CareplanItemStatusDto> GetCarePlanStatusList(ObjectContext objectContext)
        {
            // Active ListMisc rows of the care plan status list type, in their display order.
            return new ListMiscFactory(objectContext).Find("ListType = {0} AND Inactive = {1}", StatusListType, false)
                .OrderBy(m => m.DisplayOrder)
                .Select(m => new CareplanItemStatusDto { StatusUid = m.MiscUid, Name = m.Name, DisplayOrder = m.DisplayOrder })
                .ToList();
        }

        public IEnumerable<PatientObservationValueDto> GetRecordedPatientObservationHistory(ObjectContext objectContext, Guid patientUid, Guid observationItemUid, DateTime? fromDate = null)
        {
            // Values of one item for the patient, newest first; fromDate, when given, is
            // inclusive.
            return PatientObservationValues(objectContext, patientUid)
                .Where(v => v.ObservationItemUid == observationItemUid && (!fromDate.HasValue || Recorded(v) >= fromDate.Value))
                .OrderByDescending(Recorded)
                .Select(v => new PatientObservationValueDto
                {
                    ObservationValueUid = v.ObservationValueUid,
                    ObservationItemUid = v.ObservationItemUid,
                    Name = v.Name,
                    Value = v.ObservationValue,
                    Units = v.MeasurementUnits,
                    RecordedDate = Recorded(v)
                })
                .ToList();
        }

        #endregion

        #region Saves

        /// <summary>
        /// Adds the plan (under a new uid when none is given) or changes it. addToListTable also puts a plan that
        /// names no list plan into the list of care plans.
        /// </summary>
        public CarePlanListItemDto SaveCarePlan(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientUid, Guid patientCarePlanUid, CarePlanListItemDto carePlanItem, Guid userUid, bool addToListTable = false)
        {
            // An empty uid always means a new plan; a given uid that is not found also creates a
            // plan, under that uid.
            PatientCP_CarePlan carePlan = patientCarePlanUid == Guid.Empty ? null : new PatientCP_CarePlanFactory(objectContext).FindObject(patientCarePlanUid);
            bool added = carePlan == null;
            if (added)
            {
                carePlan = new PatientCP_CarePlanFactory(objectContext).CreateObject(patientCarePlanUid == Guid.Empty ? Guid.NewGuid() : patientCarePlanUid);
                carePlan.PatientUid = patientUid;
                // Creation date, creation time and visit are set only when the plan is added;
                // later saves keep them.
                carePlan.CreatedDate = NeoDate.Today;
                carePlan.CreatedDateTime = DateTime.UtcNow;
                carePlan.VisitUid = carePlanItem.VisitUid;
            }
            // These fields are overwritten on every save, the list plan too, even when the DTO
            // names none.
            carePlan.Name = carePlanItem.Name;
            carePlan.Notes = carePlanItem.Notes;
            carePlan.ProviderUid = carePlanItem.ProviderUid;
            carePlan.CP_CarePlanUid = carePlanItem.CarePlanUid;
            // A plan still linked to no list plan gets a new list plan named after it, which the
            // plan then points to.
            if (addToListTable && carePlan.CP_CarePlanUid == Guid.Empty)
            {
                var listCarePlan = new ListCP_CarePlanFactory(objectContext).CreateObject(Guid.NewGuid());
                listCarePlan.Name = carePlan.Name;
                carePlan.CP_CarePlanUid = listCarePlan.CP_CarePlanUid;
            }
            carePlan.LastModifiedByUid = userUid;
            // The audit entry is written only after the save returns, so a failing save writes
            // none.
            objectContext.SaveChanges();
            auditService.WriteAudit($"Care Plan: ({carePlan.Name}) {(added ? "added" : "changed")}", AuditType, patientUid);
            // Mapped with today, so CanEdit is false only for a deleted plan or one created after
            // today.
            return Map(carePlan, DateTime.Today);
        }

        public HealthConcernDto SaveHealthConcern(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientHealthConcernHistoryUid, HealthConcernDto healthConcern, Guid userUid, bool addToListTable = false)
        {
            // An existing row decides the plan; for a new concern the DTO's plan uid is used.
            var existing = new PatientCP_HealthConcernHistoryFactory(objectContext).FindObject(patientHealthConcernHistoryUid);
            Guid carePlanUid = existing?.PatientCP_CarePlanUid ?? healthConcern.PatientCarePlanUid;
            // The plan's rows must be in the context before the utility is built, since it reads
            // them from there.
            LoadCarePlan(objectContext, carePlanUid);
            var utility = new HealthConcernsHistoryUtility(carePlanUid, CarePlanColumnName, NeoDate.Today, objectContext, userUid);
            PatientCP_HealthConcernHistory row;
            if (existing == null)
            {
                // A new concern is linked to the named list concern, or, with addToListTable and
                // none named, to a new list concern carrying the concern's text and risk flag.
                Guid listUid = healthConcern.HealthConcernUid;
                if (addToListTable && listUid == Guid.Empty)
                {
                    var listConcern = new ListCP_HealthConcernFactory(objectContext).CreateObject(Guid.NewGuid());
                    listConcern.Name = healthConcern.Concern;
                    listConcern.IsRisk = healthConcern.IsRisk;
                    listUid = listConcern.CP_HealthConcernUid;
                }
                row = listUid != Guid.Empty ? utility.AddHealthConcernForListHealthConcern(healthConcern.Concern, listUid) : utility.AddHealthConcern(healthConcern.Concern);
                row.IsRisk = healthConcern.IsRisk;
                // UpdateStatus returns the row the later assignments must go to, so row is
                // replaced before the notes and other fields are set.
                row = utility.UpdateStatus(row, healthConcern.StatusUid);
                row.Notes = healthConcern.Notes;
                // The problem/diagnosis link is set only when the concern is added; edits keep the
                // one it has.
                row.PatientProblemDiagnosisUid = healthConcern.PatientProblemDiagnosisUid;
                row.LastModifiedByUid = userUid;
            }
            else
            {
                // Each update returns the row the next one must work on, so the calls are chained
                // through row in this order.
                row = utility.UpdateConcern(existing, healthConcern.Concern);
                row = utility.UpdateIsRisk(row, healthConcern.IsRisk);
                row = utility.UpdateStatus(row, healthConcern.StatusUid);
                row = utility.UpdateNotes(row, healthConcern.Notes);
            }
            objectContext.SaveChanges();
            // The plan is read after the save only for the audit text; a missing plan gives an
            // empty name and an empty patient uid.
            PatientCP_CarePlan carePlan = new PatientCP_CarePlanFactory(objectContext).FindObject(carePlanUid);
            auditService.WriteAudit($"Care Plan: ({carePlan?.Name}) health concern {row.Concern} saved", AuditType, carePlan?.PatientUid ?? Guid.Empty);
            // Mapped as current, not history, so CanEdit comes from the utility.
            return Map(row, utility, DateTime.Today, false);
        }

        /// <summary>
        /// The goal's related health concerns (their grouping uids) are set when the goal names them.
        /// </summary>
        public GoalDto SaveGoal(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientGoalHistoryUid, GoalDto goal, Guid userUid, bool addToListTable = false)
        {
            var existing = new PatientCP_GoalHistoryFactory(objectContext).FindObject(patientGoalHistoryUid);
            Guid carePlanUid = existing?.PatientCP_CarePlanUid ?? goal.PatientCarePlanUid;
            LoadCarePlan(objectContext, carePlanUid);
            var utility = new GoalHistoryUtility(carePlanUid, CarePlanColumnName, NeoDate.Today, objectContext, userUid);
            // A new goal is added with the list goal uid, which stays empty when none is named and
            // addToListTable is off.
            PatientCP_GoalHistory row = existing;
            if (row == null)
            {
                Guid listUid = goal.GoalUid;
                if (addToListTable && listUid == Guid.Empty)
                {
                    var listGoal = new ListCP_GoalFactory(objectContext).CreateObject(Guid.NewGuid());
                    listGoal.Name = goal.Name;
                    listGoal.GoalValue = goal.GoalValue;
                    listUid = listGoal.CP_GoalUid;
                }
                row = utility.AddGoal(goal.Name, listUid);
                row.LastModifiedByUid = userUid;
            }
            // A null name keeps the row's name; the other updates apply to new and existing goals
            // alike, each on the row the previous one returned.
            row = utility.UpdateName(row, goal.Name ?? row.Name);
            row = utility.UpdateGoalValue(row, goal.GoalValue);
            row = utility.UpdateValue1(row, goal.Value1);
            row = utility.UpdateValue2(row, goal.Value2);
            // The operator is changed only when one is given; its integer is cast to the enum as
            // is.
            if (goal.Operator.HasValue)
            {
                row = utility.UpdateOperator(row, (PatientCP_GoalHistoryBase.Operators)goal.Operator.Value);
            }
            row = utility.UpdateObservationItemUid(row, goal.ObservationItemUid);
            row = utility.UpdateNotes(row, goal.Notes);
            row.Achieved = goal.Achieved;
            // An empty status uid leaves the status unchanged.
            if (goal.StatusUid != Guid.Empty)
            {
                row.StatusUid = goal.StatusUid;
            }
            // A null list leaves the related health concerns as they are; any list, an empty one
            // too, is passed to the utility.
            if (goal.HealthConcernGroupingUids != null)
            {
                row = utility.UpdateRelatedHealthConcerns(row, goal.HealthConcernGroupingUids, out _);
            }
            objectContext.SaveChanges();
            PatientCP_CarePlan carePlan = new PatientCP_CarePlanFactory(objectContext).FindObject(carePlanUid);
            auditService.WriteAudit($"Care Plan: ({carePlan?.Name}) goal {row.Name} saved", AuditType, carePlan?.PatientUid ?? Guid.Empty);
            return Map(row, utility, DateTime.Today, false);
        }

        /// <summary>
        /// A new intervention is linked to the goal it names; its related goals (grouping uids) are set when it
        /// names them.
        /// </summary>
        public InterventionDto SaveIntervention(ObjectContext objectContext, IWebApiAuditService auditService, Guid patientInterventionHistoryUid, InterventionDto intervention, Guid userUid, bool addToListTable = false)
        {
            var existing = new PatientCP_InterventionHistoryFactory(objectContext).FindObject(patientInterventionHistoryUid);
            Guid carePlanUid = existing?.PatientCP_CarePlanUid ?? intervention.PatientCarePlanUid;
            LoadCarePlan(objectContext, carePlanUid);
            var utility = new InterventionHistoryUtility(carePlanUid, CarePlanColumnName, NeoDate.Today, objectContext, userUid);
            PatientCP_InterventionHistory row;
            if (existing == null)
            {
                // The new intervention is added with the goal history row the DTO names.
                row = utility.AddIntervention(intervention.Description, intervention.PatientGoalHistoryUid);
                row.Notes = intervention.Notes;
                row.LastModifiedByUid = userUid;
            }
            else
            {
                row = utility.UpdateDescription(existing, intervention.Description);
                row = utility.UpdateNotes(row, intervention.Notes);
            }
            // Status and related goals follow the same rules as in SaveGoal.
            if (intervention.StatusUid != Guid.Empty)
            {
                row.StatusUid = intervention.StatusUid;
            }
            if (intervention.GoalGroupingUids != null)
            {
                row = utility.UpdateRelatedHealthGoals(row, intervention.GoalGroupingUids, out _);
            }
            objectContext.SaveChanges();
            PatientCP_CarePlan carePlan = new PatientCP_CarePlanFactory(objectContext).FindObject(carePlanUid);
            auditService.WriteAudit($"Care Plan: ({carePlan?.Name}) intervention {row.Description} saved", AuditType, carePlan?.PatientUid ?? Guid.Empty);
            return Map(row, utility, DateTime.Today, false);
        }

        /// <summary>
        /// Adds a review to the goal the review names, or changes the current row of the review group.
        /// </summary>
        public GoalReviewDto SaveGoalReview(ObjectContext objectContext, Guid goalReviewGroupingUid, Guid careplanId, GoalReviewDto review, Guid userUid)
        {
            // Loading the plan also loads its goal reviews, which the review utility reads.
            LoadCarePlan(objectContext, careplanId);
            // The review utility is keyed by the goal history row and the goal column, not by the
            // plan.
            var utility = new GoalReviewHistoryUtility(review.PatientGoalHistoryUid, GoalColumnName, NeoDate.Today, objectContext, userUid);
            // An empty grouping uid means a new review; a grouping with no current row also leads
            // to a new review.
            PatientCP_GoalReviewHistory row = goalReviewGroupingUid == Guid.Empty ? null
                : new PatientCP_GoalReviewHistoryFactory(objectContext).FindFirst("GroupingUid = {0} AND IsCurrentHistoryRow = {1}", goalReviewGroupingUid, true);
            row = row == null ? utility.AddReview(review.Comments) : utility.UpdateComment(row, review.Comments);
            // Achieved is updated through the utility for new and changed reviews alike.
            row = utility.UpdateAchieved(row, review.Achieved);
            objectContext.SaveChanges();
            return Map(row, utility, DateTime.Today, false);
        }

        #endregion

        #region Deletes

        /// <summary>
        /// Marks the plan deleted, with the reason in its notes.
        /// </summary>
        public CommandResult<CarePlanListItemDto> DeleteCarePlan(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid patientUid, Guid patientCarePlanHistoryUid, CarePlanListItemDto carePlan, Guid userUid)
        {
            // Checks run in order and the first failing one returns its message: the plan must
            // exist and be this patient's, a reason must be given, and the plan must not be
            // deleted already.
            PatientCP_CarePlan row = new PatientCP_CarePlanFactory(objectContext).FindObject(patientCarePlanHistoryUid);
            if (row == null || row.PatientUid != patientUid)
            {
                return CommandResult.Failure<CarePlanListItemDto>("Cannot find care plan to be deleted.");
            }
            if (string.IsNullOrWhiteSpace(carePlan?.DeleteReason))
            {
                return CommandResult.Failure<CarePlanListItemDto>("Cannot delete a care plan without a reason for deleting.");
            }
            if (row.IsDelete)
            {
                return CommandResult.Failure<CarePlanListItemDto>("Cannot delete a care plan that is already marked deleted.");
            }
            // The plan is kept, flagged deleted and inactive as of today.
            row.IsDelete = true;
            row.Inactive = true;
            row.InactiveDate = NeoDate.Today;
            // The reason goes before any existing notes: reason "Duplicate" with notes "Old" gives
            // "Delete Reason: Duplicate Existing notes: Old".
            row.Notes = "Delete Reason: " + carePlan.DeleteReason + (string.IsNullOrEmpty(row.Notes) ? string.Empty : " Existing notes: " + row.Notes);
            row.LastModifiedByUid = userUid;
            objectContext.SaveChanges();
            return CommandResult.Success(Map(row, DateTime.Today));
        }

        public CommandResult<HealthConcernDto> DeleteHealthConcern(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid PatientCP_HealthConcernHistoryUid, HealthConcernDto healthConcern, Guid userUid)
        {
            var row = new PatientCP_HealthConcernHistoryFactory(objectContext).FindObject(PatientCP_HealthConcernHistoryUid);
            // A null refusal means the row exists, a reason is given, and the row is neither
            // deleted nor a past history row, so row is not null below.
            string refused = DeleteRefused(row, healthConcern?.DeleteReason, "health concern");
            if (refused != null)
            {
                return CommandResult.Failure<HealthConcernDto>(refused);
            }
            LoadCarePlan(objectContext, row.PatientCP_CarePlanUid);
            var utility = new HealthConcernsHistoryUtility(row.PatientCP_CarePlanUid, CarePlanColumnName, NeoDate.Today, objectContext, userUid);
            // The row the delete returns is mapped before the context is saved.
            var deleted = Map(Delete(utility, row, healthConcern.DeleteReason), utility, DateTime.Today, false);
            objectContext.SaveChanges();
            return CommandResult.Success(deleted);
        }

        public CommandResult<GoalDto> DeleteGoal(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid patientGoalHistoryUid, GoalDto goal, Guid userUid)
        {
            var row = new PatientCP_GoalHistoryFactory(objectContext).FindObject(patientGoalHistoryUid);
            string refused = DeleteRefused(row, goal?.DeleteReason, "goal");
            if (refused != null)
            {
                return CommandResult.Failure<GoalDto>(refused);
            }
            LoadCarePlan(objectContext, row.PatientCP_CarePlanUid);
            var utility = new GoalHistoryUtility(row.PatientCP_CarePlanUid, CarePlanColumnName, NeoDate.Today, objectContext, userUid);
            // Same steps as the health concern delete, for a goal row.
            var deleted = Map(Delete(utility, row, goal.DeleteReason), utility, DateTime.Today, false);
            objectContext.SaveChanges();
            return CommandResult.Success(deleted);
        }

        public CommandResult<InterventionDto> DeleteIntervention(IAppServerDbContext dbContextProvider, ObjectContext objectContext, Guid patientInterventionHistoryUid, InterventionDto intervention, Guid useruid)
        {
            var row = new PatientCP_InterventionHistoryFactory(objectContext).FindObject(patientInterventionHistoryUid);
            string refused = DeleteRefused(row, intervention?.DeleteReason, "intervention");
            if (refused != null)
            {
                return CommandResult.Failure<InterventionDto>(refused);
            }
            LoadCarePlan(objectContext, row.PatientCP_CarePlanUid);
            var utility = new InterventionHistoryUtility(row.PatientCP_CarePlanUid, CarePlanColumnName, NeoDate.Today, objectContext, useruid);
            // Same steps as the health concern delete, for an intervention row.
            var deleted = Map(Delete(utility, row, intervention.DeleteReason), utility, DateTime.Today, false);
            objectContext.SaveChanges();
            return CommandResult.Success(deleted);
        }

        public CommandResult<object> CreateGoalInterventionRelation(ObjectContext objectContext, Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid)
        {
            // Both history row uids are required, and a second relation between the same two rows
            // is refused.
            if (PatientCP_GoalHistoryUid == Guid.Empty || PatientCP_InterventionHistoryUid == Guid.Empty)
            {
                return CommandResult.Failure<object>("One or both PatientGoalHistoryId or PatientInterventionHistoryId are missing.");
            }
            if (FindGoalIntervention(objectContext, PatientCP_GoalHistoryUid, PatientCP_InterventionHistoryUid) != null)
            {
                return CommandResult.Failure<object>("A relation between the PatientGoalHistoryId and PatientInterventionHistoryId is aready present.");
            }
            var relation = new RelPatientCP_Goal_PatientCP_InterventionFactory(objectContext).CreateObject(Guid.NewGuid());
            relation.PatientCP_GoalHistoryUid = PatientCP_GoalHistoryUid;
            relation.PatientCP_InterventionHistoryUid = PatientCP_InterventionHistoryUid;
            objectContext.SaveChanges();
            // The new relation's uid is the result.
            return CommandResult.Success<object>(relation.RelPatientCP_Goal_PatientCP_InterventionUid);
        }

        public CommandResult<object> DeleteGoalInterventionRelation(ObjectContext objectContext, Guid PatientCP_GoalHistoryUid, Guid PatientCP_InterventionHistoryUid)
        {
            var relation = FindGoalIntervention(objectContext, PatientCP_GoalHistoryUid, PatientCP_InterventionHistoryUid);
            if (relation == null)
            {
                return CommandResult.Failure<object>("Cannot find relation between the PatientGoalHistoryId and PatientInterventionHistoryId.");
            }
            // The uid is read before Delete so it can still be returned.
            Guid relationUid = relation.RelPatientCP_Goal_PatientCP_InterventionUid;
            relation.Delete();
            objectContext.SaveChanges();
            return CommandResult.Success<object>(relationUid);
        }

        #endregion

        #region Maps

        /// <summary>
        /// CanEdit is false for a deleted plan and for one created after the visit date; a plan
        /// with no created date is editable unless deleted.
        /// </summary>
        public static CarePlanListItemDto Map(PatientCP_CarePlan source, DateTime visitDate)
        {
            return new CarePlanListItemDto
            {
                PatientCarePlanUid = source.PatientCP_CarePlanUid,
                CarePlanUid = source.CP_CarePlanUid,
                Name = source.Name,
                Notes = source.Notes,
                ProviderUid = source.ProviderUid,
                VisitUid = source.VisitUid,
                CreatedDate = source.CreatedDate,
                IsDeleted = source.IsDelete,
                CanEdit = !source.IsDelete && (!source.CreatedDate.HasValue || source.CreatedDate.DateTime.Date <= visitDate.Date)
            };
        }

        public static GoalDto Map(PatientCP_GoalHistory source, GoalHistoryUtility ghu, DateTime visitDate, bool isHistory)
        {
            // The review utility is made for this goal row and passed to each review's Map.
            var reviews = ghu.CreateGoalReviewHistoryUtility(source.PatientCP_GoalHistoryUid);
            return new GoalDto
            {
                PatientGoalHistoryUid = source.PatientCP_GoalHistoryUid,
                GroupingUid = source.GroupingUid,
                PatientCarePlanUid = source.PatientCP_CarePlanUid,
                GoalUid = source.CP_GoalUid,
                Name = source.Name,
                GoalValue = source.GoalValue,
                Value1 = source.Value1Null,
                Value2 = source.Value2Null,
                Operator = source.OperatorNull.HasValue ? (int?)source.Operator : null,
                ObservationItemUid = source.ObservationItemUid,
                QuestionUid = source.QuestionUid,
                AnswerUid = source.AnswerUid,
                Achieved = source.Achieved,
                StatusUid = source.StatusUid,
                Notes = source.Notes,
                ActiveDate = source.ActiveDate,
                IsDeleted = source.IsDelete,
                IsHistory = isHistory,
                CanEdit = !isHistory && ghu.CanModifyHistory(source),
                HealthConcernGroupingUids = source.RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory
                    .Where(r => r.PatientCP_HealthConcernHistory != null)
                    .Select(r => r.PatientCP_HealthConcernHistory.GroupingUid).Distinct().ToList(),
                Reviews = new PatientCP_GoalReviewHistoryFactory(ghu.Context).Find("PatientCP_GoalHistoryUid = {0} AND IsCurrentHistoryRow = {1}", source.PatientCP_GoalHistoryUid, true)
                    .Select(r => Map(r, reviews, visitDate, isHistory)).ToList()
            };
        }

        public static HealthConcernDto Map(PatientCP_HealthConcernHistory source, HealthConcernsHistoryUtility hchu, DateTime visitDate, bool isHistory)
        {
            return new HealthConcernDto
            {
                PatientHealthConcernHistoryUid = source.PatientCP_HealthConcernHistoryUid,
                GroupingUid = source.GroupingUid,
                PatientCarePlanUid = source.PatientCP_CarePlanUid,
                HealthConcernUid = source.CP_HealthConcernUid,
                Concern = source.Concern,
                Notes = source.Notes,
                IsRisk = source.IsRisk,
                StatusUid = source.StatusUid,
                PatientProblemDiagnosisUid = source.PatientProblemDiagnosisUid,
                ActiveDate = source.ActiveDate,
                IsDeleted = source.IsDelete,
                IsHistory = isHistory,
                CanEdit = !isHistory && hchu.CanModifyHistory(source)
            };
        }

        public static InterventionDto Map(PatientCP_InterventionHistory source, InterventionHistoryUtility ihu, DateTime visitDate, bool isHistory)
        {
            return new InterventionDto
            {
                PatientInterventionHistoryUid = source.PatientCP_InterventionHistoryUid,
                GroupingUid = source.GroupingUid,
                PatientCarePlanUid = source.PatientCP_CarePlanUid,
                Description = source.Description,
                Notes = source.Notes,
                StatusUid = source.StatusUid,
                CompletedDate = source.CompletedDate,
                ActiveDate = source.ActiveDate,
                IsDeleted = source.IsDelete,
                IsHistory = isHistory,
                CanEdit = !isHistory && ihu.CanModifyHistory(source),
                GoalGroupingUids = new RelPatientCP_Goal_PatientCP_InterventionFactory(ihu.Context).Find("PatientCP_InterventionHistoryUid = {0}", source.PatientCP_InterventionHistoryUid)
                    .Select(r => new PatientCP_GoalHistoryFactory(ihu.Context).FindObject(r.PatientCP_GoalHistoryUid))
                    .Where(g => g != null).Select(g => g.GroupingUid).Distinct().ToList()
            };
        }

        public static GoalReviewDto Map(PatientCP_GoalReviewHistory source, GoalReviewHistoryUtility grhu, DateTime visitDate, bool isHistory)
        {
            return new GoalReviewDto
            {
                PatientGoalReviewHistoryUid = source.PatientCP_GoalReviewHistoryUid,
                GroupingUid = source.GroupingUid,
                PatientGoalHistoryUid = source.PatientCP_GoalHistoryUid,
                Comments = source.Comments,
                Achieved = source.Achieved,
                ActiveDate = source.ActiveDate,
                IsHistory = isHistory,
                CanEdit = !isHistory && grhu.CanModifyHistory(source)
            };
        }

        private static PatientHistoryItemDto Map(PatientHistoryDetail source)
        {
            return new PatientHistoryItemDto
            {
                AnswerValue = source.AnswerName,
                ActiveDate = source.PatientHistory.ActiveDate,
                HistoryGroupName = source.PatientHistory.HistoryGroupName,
                PatientHistoryId = source.PatientHistoryUid,
                PatientHistoryDetailId = source.PatientHistoryDetailUid,
                QuestionValue = source.QuestionName
            };
        }

        private static PatientProblemDiagnosisItemDto Map(PatientProblemDiagnosisHistory source)
        {
            return new PatientProblemDiagnosisItemDto
            {
                PatientProblemDiagnosisHistoryUid = source.PatientProblemDiagnosisHistoryUid,
                GroupingUid = source.GroupingUid,
                Name = source.Name,
                Code9 = source.Code9,
                Code10 = source.Code10,
                IsProblem = source.IsPatientProblem
            };
        }

        private static SearchResultGoalDto Map(ListCP_Goal source)
        {
            return new SearchResultGoalDto
            {
                GoalUid = source.CP_GoalUid,
                Name = source.Name,
                ObservationItemUid = source.ObservationItemUid,
                ObservationName = source.ObservationItemUid != Guid.Empty ? source.ObservationItem?.Name : null,
                QuestionUid = source.QuestionUid,
                QuestionName = source.QuestionUid != Guid.Empty ? source.Question?.Name : null,
                AnswerUid = source.AnswerUid,
                AnswerName = source.AnswerUid != Guid.Empty ? source.Answer?.Name : null,
                GoalValue = source.GoalValue,
                Value1 = source.Value1Null,
                Value2 = source.Value2Null,
                Operator = source.OperatorNull
            };
        }

        private static SearchResultPersonDto Map(Person source, CarePlanPatientRelationship relationship)
        {
            return new SearchResultPersonDto
            {
                LastName = source.LastName,
                FirstName = source.FirstName,
                FullName = source.LastName + ", " + source.FirstName,
                Address = ((source.Address1?.FullAddressSingleLine ?? string.Empty) + " " + (source.Phone1?.PhoneNumber ?? string.Empty)).Trim(),
                PersonUid = source.PersonUid,
                ProviderUid = relationship.ProviderUid,
                PersonContactUid = relationship.PersonContactUid,
                UserUid = relationship.UserUid,
                IsProvider = relationship.IsProvider,
                Specialty = relationship.ProviderSpecialty,
                Relationship = relationship.Relationship,
                Notes = source.Notes
            };
        }

        #endregion

        /// <summary>
        /// restrictToVisitUid keeps only the rows written in that visit.
        /// </summary>
        private static CarePlanDto CarePlan(ObjectContext objectContext, Guid patientUid, Guid patientCarePlanUid, Guid? visitUid, Guid? restrictToVisitUid)
        {
            // Null when the plan is missing or belongs to another patient.
            PatientCP_CarePlan carePlan = new PatientCP_CarePlanFactory(objectContext).FindObject(patientCarePlanUid);
            if (carePlan == null || carePlan.PatientUid != patientUid)
            {
                return null;
            }
            LoadCarePlan(objectContext, patientCarePlanUid);
            // date fills in today for the utilities and Maps, while asOf stays null without a
            // visit so that the current rows are listed.
            NeoDate date = VisitDate(objectContext, visitUid);
            NeoDate asOf = AsOf(objectContext, visitUid);
            var concerns = new HealthConcernsHistoryUtility(patientCarePlanUid, CarePlanColumnName, date, objectContext);
            var goals = new GoalHistoryUtility(patientCarePlanUid, CarePlanColumnName, date, objectContext);
            var interventions = new InterventionHistoryUtility(patientCarePlanUid, CarePlanColumnName, date, objectContext);
            // Without a restriction every row passes; with one, only rows whose VisitUid equals
            // it.
            Func<Guid, bool> inVisit = rowVisitUid => !restrictToVisitUid.HasValue || rowVisitUid == restrictToVisitUid.Value;
            return new CarePlanDto
            {
                PatientCarePlanUid = carePlan.PatientCP_CarePlanUid,
                CarePlanUid = carePlan.CP_CarePlanUid,
                Name = carePlan.Name,
                Notes = carePlan.Notes,
                ProviderUid = carePlan.ProviderUid,
                VisitUid = carePlan.VisitUid,
                CreatedDate = carePlan.CreatedDate,
                IsDeleted = carePlan.IsDelete,
                HealthConcerns = concerns.GetCurrentList(asOf, false, "ActiveDate", SortDirection.Ascending)
                    .Where(h => inVisit(h.VisitUid)).Select(h => Map(h, concerns, date, false)).ToList(),
                Goals = goals.GetCurrentList(asOf, false, "ActiveDate", SortDirection.Ascending)
                    .Where(g => inVisit(g.VisitUid)).Select(g => Map(g, goals, date, false)).ToList(),
                Interventions = interventions.GetCurrentList(asOf, false, "ActiveDate", SortDirection.Ascending)
                    .Where(i => inVisit(i.VisitUid)).Select(i => Map(i, interventions, date, false)).ToList()
            };
        }

        /// <summary>
        /// The history utilities read the plan's rows from the context: they are fetched into it first.
        /// </summary>
        private static void LoadCarePlan(ObjectContext objectContext, Guid patientCarePlanUid)
        {
            // The results are discarded; the calls are made only to bring the rows into the
            // context.
            new PatientCP_HealthConcernHistoryFactory(objectContext).Find("PatientCP_CarePlanUid = {0}", patientCarePlanUid);
            new PatientCP_GoalHistoryFactory(objectContext).Find("PatientCP_CarePlanUid = {0}", patientCarePlanUid);
            new PatientCP_InterventionHistoryFactory(objectContext).Find("PatientCP_CarePlanUid = {0}", patientCarePlanUid);
            // Reviews are found through their goal row's plan.
            new PatientCP_GoalReviewHistoryFactory(objectContext).Find("PatientCP_GoalHistory.PatientCP_CarePlanUid = {0}", patientCarePlanUid);
        }

        /// <summary>
        /// The visit's date, or today without a visit.
        /// </summary>
        private static NeoDate VisitDate(ObjectContext objectContext, Guid? visitUid)
        {
            // A missing visit, an empty uid or an unknown visit all give today.
            NeoDate asOf = AsOf(objectContext, visitUid);
            return asOf.HasValue ? asOf : NeoDate.Today;
        }

        /// <summary>
        /// The visit's date, or none (the current rows) without a visit.
        /// </summary>
        private static NeoDate AsOf(ObjectContext objectContext, Guid? visitUid)
        {
            // An empty uid counts as no visit; an unknown visit gives the null date too.
            Visit visit = visitUid.HasValue && visitUid.Value != Guid.Empty ? objectContext.GetObject<Visit>(visitUid.Value) : null;
            return visit?.VisitDate ?? NeoDate.Null;
        }

        /// <summary>
        /// Returns the first refusal, in this order: missing row, blank reason, already deleted,
        /// not the current history row; null when the delete may go ahead.
        /// </summary>
        private static string DeleteRefused(cyviRix.Prm.BusinessObject.Interfaces.IGroupedHistoryItem row, string reason, string item)
        {
            if (row == null)
            {
                return $"Cannot find {item} to be deleted.";
            }
            if (string.IsNullOrWhiteSpace(reason))
            {
                return $"Cannot delete a {item} without a reason for deleting.";
            }
            if (row.IsDelete)
            {
                return $"Cannot delete a {item} that is already marked deleted.";
            }
            if (!row.IsCurrentHistoryRow)
            {
                return $"Cannot delete a {item} that is not the current history row.";
            }
            return null;
        }

        /// <summary>
        /// The row is marked deleted on a new history row with the reason (the group keeps its history).
        /// </summary>
        private static T Delete<T>(cyviRix.Prm.BusinessObject.NonEntityObjects.History.GroupedHistoryUtilityBase<T> utility, T row, string reason)
            where T : class, cyviRix.Prm.BusinessObject.Interfaces.IGroupedHistoryItem
        {
            // MarkAsDeleted returns the row that the delete methods map and return.
            return utility.MarkAsDeleted(row, reason, true);
        }

        private static RelPatientCP_Goal_PatientCP_Intervention FindGoalIntervention(ObjectContext objectContext, Guid goalHistoryUid, Guid interventionHistoryUid)
        {
            // The first relation linking both history rows, or null when there is none.
            return new RelPatientCP_Goal_PatientCP_InterventionFactory(objectContext)
                .FindFirst("PatientCP_GoalHistoryUid = {0} AND PatientCP_InterventionHistoryUid = {1}", goalHistoryUid, interventionHistoryUid);
        }

        private static IEnumerable<PatientHistoryDetail> PatientHistoryDetails(ObjectContext objectContext, Guid patientId, Guid historyGroupId, Guid? visitUid)
        {
            // An empty group uid takes every group. Inactive histories are skipped; with a visit,
            // histories active after its date are skipped too, while those without an active date
            // are kept.
            NeoDate asOf = AsOf(objectContext, visitUid);
            return new PatientHistoryFactory(objectContext).Find("PatientUid = {0}", patientId)
                .Where(h => (historyGroupId == Guid.Empty || h.HistoryGroupUid == historyGroupId)
                    && !h.InactiveDate.HasValue && (!asOf.HasValue || !h.ActiveDate.HasValue || h.ActiveDate <= asOf))
                .SelectMany(h => new PatientHistoryDetailFactory(objectContext).Find("PatientHistoryUid = {0}", h.PatientHistoryUid))
                .OrderBy(d => d.QuestionDisplayOrder)
                .ToList();
        }

        private static IEnumerable<PatientProblemDiagnosisHistory> ProblemDiagnoses(ObjectContext objectContext, Guid patientUid, Guid? visitUid)
        {
            // Without a visit the utility gets an empty visit uid and a null as-of date.
            Guid visitId = visitUid ?? Guid.Empty;
            var utility = new ProblemDiagnosisUtility(patientUid, visitId, AsOf(objectContext, visitUid), objectContext, null);
            // Deleted problems and diagnoses are left out, and the list is as of the utility's
            // visit date.
            return utility.GetCurrentListWithFilter(new cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis.PatientMedicalHxFilterCriteria { DoNotShowDeleted = true }, utility.VisitDate);
        }

        private static IEnumerable<ObservationValue> PatientObservationValues(ObjectContext objectContext, Guid patientUid)
        {
            // Values of the patient's orders, skipping deleted orders and values that are empty.
            return new ObservationValueFactory(objectContext).Find("ObservationOrder.PatientUid = {0}", patientUid)
                .Where(v => v.ObservationOrder != null && !v.ObservationOrder.IsDelete && !string.IsNullOrEmpty(v.ObservationValue))
                .ToList();
        }

        private static DateTime? Recorded(ObservationValue value)
        {
            // The order's perform time when it has one, otherwise the value's last modified date.
            return value.ObservationOrder.PerformDateTime.HasValue ? value.ObservationOrder.PerformDateTime.DateTime : (DateTime?)value.LastModifiedDate;
        }

        private static bool NameMatches(Person person, string search, bool contains)
        {
            // The combined form lets a search such as "Last, F" match as a prefix of "Last,
            // First".
            return Matches(person.LastName, search, contains) || Matches(person.FirstName, search, contains)
                || Matches(person.LastName + ", " + person.FirstName, search, contains);
        }

        /// <summary>
        /// An empty search matches everything; otherwise the text contains it, or begins with it.
        /// </summary>
        private static bool Matches(string text, string search, bool contains)
        {
            if (string.IsNullOrEmpty(search))
            {
                return true;
            }
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            // The test ignores case under the current culture: with contains off, "hyper" matches
            // "Hypertension" but "tension" does not; with contains on, both match.
            return contains ? text.IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0 : text.StartsWith(search, StringComparison.CurrentCultureIgnoreCase);
        }

        private static IEnumerable<T> Top<T>(IEnumerable<T> items, int top)
        {
            // A top of zero or less returns every item.
            return top > 0 ? items.Take(top) : items;
        }
    }
}
