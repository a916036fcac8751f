using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan.Reviews;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan
{
    public class GoalHistoryUtility : GroupedHistoryUtilityBase<PatientCP_GoalHistory>
    {
        #region Variables

        /// <summary>
        /// This column name is passed to review utilities so that reviews are keyed by the goal
        /// history uid.
        /// </summary>
        private readonly string goalColumnName = "PatientCP_GoalHistoryUid";

        #endregion

        #region Contructors

        /// <summary>
        /// The item uid is passed to the base as Guid.Empty, together with a null and false
        /// argument. Goals are identified only by the grouped history uid and its column.
        /// </summary>
        public GoalHistoryUtility(Guid groupedHistoryUid, string groupedHistoryColumnName, NeoDate visitDate,
                                  ObjectContext objectContext, Guid? currentUserUid = null)
            : base(
                groupedHistoryUid, groupedHistoryColumnName, Guid.Empty, visitDate, objectContext, null, false,
                currentUserUid)
        {
        }

        #endregion

        #region OverridableMethods

        protected override PatientCP_GoalHistory PreUpdate(PatientCP_GoalHistory pgh)
        {
            PatientCP_GoalHistory newItem = base.PreUpdate(pgh);
            return newItem;
        }

        #endregion

        /// <summary>
        /// Links the goal to each requested health concern grouping unless an equal or earlier goal
        /// row already has that link. Returns the row that should be used from now on, which may be
        /// a new history row created by PreUpdate.
        /// </summary>
        private PatientCP_GoalHistory UpdateGoalHealthConcernRelation_Create
            (
            PatientCP_GoalHistory existingRow,
            List<PatientCP_GoalHistory> goalHistoryList,
            List<Guid> healthConcernGroupingUidList,
            out bool added)
        {
            // Lambdas cannot assign out parameters, so the flag is collected in a local and copied
            // to added at the end.
            bool tempAdded = false;

            // Overloaded to prefetch the necessary related data
            var fetchspec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientCP_HealthConcernHistory), true));
            var qualifier = new DynamicQualifier();
            qualifier.AppendInCondition("GroupingUid", healthConcernGroupingUidList);
            fetchspec.Qualifier = qualifier.Qualifer;
            // The bulk fetch loads every history row for all the requested groupings into the
            // object context in one query. The per-grouping lookups below then read only local
            // objects, so this call must come before them.
            objectContext.GetObjects(fetchspec, false, GetObjectsRules.Default);

            // This runs once per requested health concern grouping. A return inside this lambda
            // only ends the current grouping, and the next grouping is still processed.
            healthConcernGroupingUidList.ForEach(healthConcernGroupingUid =>
            {
                // Overloaded to prefetch the necessary related data
                var patCPHealthConcernHistoryFetchSpec = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PatientCP_HealthConcernHistory), true));
                var patCPHealthConcernHistoryQualifier = new DynamicQualifier();
                patCPHealthConcernHistoryQualifier.AppendCondition("GroupingUid", DynamicQualifier.ComparisonType.Equal, healthConcernGroupingUid);
                patCPHealthConcernHistoryFetchSpec.Qualifier = patCPHealthConcernHistoryQualifier.Qualifer;
                var healthConcern = objectContext.GetLocalObjects<PatientCP_HealthConcernHistory>(patCPHealthConcernHistoryFetchSpec);

                // Find all of the care plan patient history concerns related to the concern history entity
                var concernHistoryUids = healthConcern.Select(x => x.PatientCP_HealthConcernHistoryUid);

                // Looping through each goal group that was passed in as existing
                foreach (PatientCP_GoalHistory pgh in goalHistoryList)
                {
                    // Get the care plan goal patient history relation if there is one
                    var rPatientCpGoalConcern = pgh.RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory
                                                   .FirstOrDefault(
                                                       x => concernHistoryUids.Contains(
                                                           x.PatientCP_HealthConcernHistoryUid));

                    // If there was a relation
                    if (rPatientCpGoalConcern != null)
                    {
                        // If the goal is efft. date is greater than that of the row we are trying to add, delete
                        // the relation existing relation and move on...Else just go ahead and return out we
                        // don't need to do anything else
                        if (rPatientCpGoalConcern.PatientCP_GoalHistory.ActiveDate > existingRow.ActiveDate)
                        {
                            // An existing relation that begins after the edited row is dropped so
                            // that a new one can start at the earlier row. The break stops the
                            // search after the first such relation is found.
                            rPatientCpGoalConcern.Delete();
                            break;
                        }
                        else
                        {
                            // The goal group already has a relation to this concern that starts on
                            // or before the edited row, so this grouping needs nothing new and no
                            // relation is added for it.
                            return;
                        }
                    }
                }

                // No goal to health concern relations exist, add one
                existingRow = PreUpdate(existingRow);

                #region Get health concern patient history entity that is closest to the start date of the goal

                // Picks the concern version in effect on the goal row's active date: the latest
                // ActiveDate on or before it, with ties broken by the highest Sequence. First
                // requires at least one such version. For example, with versions dated 1 March and
                // 10 March and a goal dated 5 March, the 1 March version is chosen.
                var closestHealthConcern = healthConcern
                    .ToList() // to memory
                    .Where(x => x.ActiveDate <= existingRow.ActiveDate)
                    .OrderByDescending(x => x.ActiveDate).ThenByDescending(x => x.Sequence).First();

                #endregion

                #region Add the relation

                var factory = new RelPatientCP_Goal_PatientCP_HealthConcernFactory(objectContext);
                var newRel = factory.CreateObject();
                newRel.PatientCP_HealthConcernHistoryUid = closestHealthConcern.PatientCP_HealthConcernHistoryUid;
                newRel.PatientCP_GoalHistoryUid = existingRow.PatientCP_GoalHistoryUid;

                // LastModifiedByUid is only set here, when the relation is newly created. It is
                // left unset when no current user was supplied.
                if (_currentUserUid != null)
                {
                    // This is the only time we need to set the last modified by, when creating
                    // a new relationship (i.e. the tables is not on the object context) because the
                    // trigger will update all other modification dates
                    newRel.LastModifiedByUid = _currentUserUid.Value;
                }

                #endregion

                // temp variable for ref parameters restrictions
                tempAdded = true;
            });

            // Temp variable so we can pass into ref restrictions
            added = tempAdded;

            return existingRow;
        }

        /// <summary>
        /// Deletes links to concern groupings that are no longer requested, but only links on goal
        /// rows dated on or before existingRow. Links on later rows are kept. Returns the possibly
        /// replaced row, and sets removed if anything was deleted.
        /// </summary>
        private PatientCP_GoalHistory UpdateGoalHealthConcernRelations_Remove
            (
            PatientCP_GoalHistory existingRow,
            List<PatientCP_GoalHistory> goalHistoryList,
            List<Guid> healthConcernGroupingUids,
            out bool removed)
        {
            bool tempRemoved = false;

            // Create a list of the related entities
            var relatedList = new List<RelPatientCP_Goal_PatientCP_HealthConcern>();

            // Collects the links from every row of the goal group, not only existingRow.
            goalHistoryList.ToList().ForEach(
                x => relatedList.AddRange(x.RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_GoalHistory));

            relatedList.ForEach(
                x =>
                {
                    // check the active date of the item and remove relation
                    if (!healthConcernGroupingUids.Contains(x.PatientCP_HealthConcernHistory.GroupingUid) &&
                        x.PatientCP_GoalHistory.ActiveDate <= existingRow.ActiveDate)
                    {
                        // PreUpdate runs before each deletion, and its result replaces existingRow
                        // for the date check on the following links.
                        existingRow = PreUpdate(existingRow);
                        x.Delete();
                        tempRemoved = true;
                    }
                });

            // Temp variable so we can pass into ref restrictions
            removed = tempRemoved;

            return existingRow;
        }

        /// <summary>
        /// Same rules as the health concern version, applied to problem diagnosis groupings: it
        /// adds a link to the diagnosis version in effect on the goal row's date unless an equal or
        /// earlier link exists.
        /// </summary>
        private PatientCP_GoalHistory UpdateGoalPatientProblemDiagnosisRelation_Create
            (
            PatientCP_GoalHistory existingRow,
            List<PatientCP_GoalHistory> goalHistoryList,
            List<Guid> patientProblemDiagnosisGroupingUidList,
            out bool added)
        {
            bool tempAdded = false;

            // Overloaded to prefetch the necessary related data
            var fetchspec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientProblemDiagnosisHistory), true));
            var qualifier = new DynamicQualifier();
            qualifier.AppendInCondition("GroupingUid", patientProblemDiagnosisGroupingUidList);
            fetchspec.Qualifier = qualifier.Qualifer;
            // Bulk prefetch so that the per-grouping GetLocalObjects calls find their rows in the
            // context.
            objectContext.GetObjects(fetchspec, false, GetObjectsRules.Default);

            patientProblemDiagnosisGroupingUidList.ForEach(patientProblemDiagnosisGroupingUid =>
            {
                // Overloaded to prefetch the necessary related data
                var patProbDxHistoryFetchSpec = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PatientProblemDiagnosisHistory), true));
                var patProbDxHistoryQualifier = new DynamicQualifier();
                patProbDxHistoryQualifier.AppendCondition("GroupingUid", DynamicQualifier.ComparisonType.Equal, patientProblemDiagnosisGroupingUid);
                patProbDxHistoryFetchSpec.Qualifier = patProbDxHistoryQualifier.Qualifer;
                var pat_pdx = objectContext.GetLocalObjects<PatientProblemDiagnosisHistory>(patProbDxHistoryFetchSpec);

                var patProbDxHistoryUids = pat_pdx.Select(x => x.PatientProblemDiagnosisHistoryUid);

                // Looping through each goal group that was passed in as existing
                foreach (PatientCP_GoalHistory pgh in goalHistoryList)
                {
                    // Get the care plan goal patient history relation if there is one
                    var rPatientCpGoalProblemDiagnosis = pgh.RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory.FirstOrDefault(
                        x => patProbDxHistoryUids.Contains(x.PatientProblemDiagnosisHistoryUid));

                    // If there was a relation
                    if (rPatientCpGoalProblemDiagnosis != null)
                    {
                        // If the goal is efft. date is greater than that of the row we are trying to add, delete
                        // the relation existing relation and move on...Else just go ahead and return out we
                        // don't need to do anything else
                        if (rPatientCpGoalProblemDiagnosis.PatientCP_GoalHistory.ActiveDate > existingRow.ActiveDate)
                        {
                            // A later-dated link is removed so that the new link can start at the
                            // edited row.
                            rPatientCpGoalProblemDiagnosis.Delete();
                            break;
                        }
                        else
                        {
                            // This only ends the current grouping's lambda call. An equal or
                            // earlier link already exists, so this grouping needs nothing.
                            return;
                        }
                    }
                }

                // No goal to problem diagnosis relations exist, add one
                existingRow = PreUpdate(existingRow);

                #region Get patient history entity that is closest to the start date of the goal gropuing

                // Latest diagnosis version on or before the goal row's ActiveDate, with Sequence
                // breaking ties. At least one such version must exist.
                var closestPatientProbDiagnosis = pat_pdx
                    .ToList() // to memory
                    .Where(x => x.ActiveDate <= existingRow.ActiveDate)
                    .OrderByDescending(x => x.ActiveDate).ThenByDescending(x => x.Sequence).First();

                #endregion

                #region Add the relation

                var factory = new RelPatientCP_Goal_PatientProblemDiagnosisFactory(objectContext);
                var newRel = factory.CreateObject();
                newRel.PatientProblemDiagnosisHistoryUid = closestPatientProbDiagnosis.PatientProblemDiagnosisHistoryUid;
                newRel.PatientCP_GoalHistoryUid = existingRow.PatientCP_GoalHistoryUid;

                if (_currentUserUid != null)
                {
                    // This is the only time we need to set the last modified by, when creating
                    // a new relationship (i.e. the tables is not on the object context) because the
                    // trigger will update all other modification dates
                    newRel.LastModifiedByUid = _currentUserUid.Value;
                }

                #endregion

                // temp variable for ref parameters restrictions
                tempAdded = true;
            });

            // Temp variable so we can pass into ref restrictions
            added = tempAdded;

            return existingRow;
        }

        /// <summary>
        /// Removes problem diagnosis links whose grouping is not requested, limited to goal rows
        /// dated on or before existingRow.
        /// </summary>
        private PatientCP_GoalHistory UpdateGoalPatientProblemDiagnosisRelations_Remove
            (
            PatientCP_GoalHistory existingRow,
            List<PatientCP_GoalHistory> goalHistoryList,
            List<Guid> patientProblemDiagnosisGroupingUids,
            out bool removed)
        {
            bool tempRemoved = false;

            // Create a list of the related entities
            var relatedList = new List<RelPatientCP_Goal_PatientProblemDiagnosis>();

            goalHistoryList.ToList().ForEach(
                x => relatedList.AddRange(x.RelPatientCP_Goal_PatientProblemDiagnosisPatientCP_GoalHistory));

            relatedList.ForEach(
                x =>
                {
                    // check the active date of the item and remove relation
                    if (!patientProblemDiagnosisGroupingUids.Contains(x.PatientProblemDiagnosisHistory.GroupingUid) &&
                        x.PatientCP_GoalHistory.ActiveDate <= existingRow.ActiveDate)
                    {
                        // Each deletion first routes through PreUpdate, and the returned row is
                        // kept.
                        existingRow = PreUpdate(existingRow);
                        x.Delete();
                        tempRemoved = true;
                    }
                });

            // Temp variable so we can pass into ref restrictions
            removed = tempRemoved;

            return existingRow;
        }

        #region AddUpdateMethods

        /// <summary>
        /// With a non-empty goalUid the name is always copied from the referenced CP_Goal, and the
        /// name argument is ignored. Otherwise the free-text name is used.
        /// </summary>
        public PatientCP_GoalHistory AddGoal(string name, Guid goalUid)
        {
            PatientCP_GoalHistory returnVal = CreatePatientHistoryItem();

            if (goalUid != Guid.Empty)
            {
                returnVal.CP_GoalUid = goalUid;
                // CP_GoalUid is set first so that the CP_Goal navigation resolves to this goal.
                returnVal.Name = returnVal.CP_Goal.Name;
            }
            else
            {
                returnVal.Name = name;
            }

            return returnVal;
        }

        public PatientCP_GoalHistory UpdateAuthor(PatientCP_GoalHistory existingRow,
                                                  PatientCP_GoalHistoryBase.Authors author)
        {
            // An unchanged value returns the same row, so no history entry is created. Every
            // Update method below follows this pattern: PreUpdate, set the value, PostUpdate.
            if (existingRow.Author == author)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.Author = author;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateName(PatientCP_GoalHistory existingRow, string name)
        {
            if (existingRow.Name == name)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.Name = name;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateGoalValue(PatientCP_GoalHistory existingRow, string goalValue)
        {
            if (existingRow.GoalValue == goalValue)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.GoalValue = goalValue;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateValue1(PatientCP_GoalHistory existingRow, decimal? value)
        {
            // Nullable comparison: both values null counts as equal, and a null compared with a
            // number counts as changed.
            if (existingRow.Value1Null == value)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.Value1Null = value;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateValue2(PatientCP_GoalHistory existingRow, decimal? value)
        {
            if (existingRow.Value2Null == value)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.Value2Null = value;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateOperator(PatientCP_GoalHistory existingRow,
                                                    PatientCP_GoalHistoryBase.Operators newOperator)
        {
            // A row whose operator is still null is always treated as changed, even if newOperator
            // matches the default returned by Operator.
            if (existingRow.OperatorNull != null && existingRow.Operator == newOperator)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.Operator = newOperator;
            PostUpdate(newItem);

            return newItem;
        }

        /// <summary>
        /// Updates the achieved date time frame.
        /// </summary>
        /// <param name="existingRow">The existing row to update.</param>
        /// <param name="properties">The properties of the control.</param>
        /// <returns>
        /// Returns the existing row if no changed made or new row.
        /// </returns>
        public PatientCP_GoalHistory UpdateAchievedDateTimeFrame(PatientCP_GoalHistory existingRow,
                                                                 TimespanControlProperties properties)
        {
            // Checks to see if the timeframes are equal
            if (TimeFramesEqualsProperties(existingRow.AchievedDateTimeFrame, properties))
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);

            // Updates the existing item.
            SetTimeframeValues(newItem.AchievedDateTimeFrame, properties);

            // A calculated date marks the goal as achieved on that date. No date clears both
            // Achieved and AchievedDate, so the two always move together.
            if (properties.CalculatedDateTime != null)
            {
                newItem.Achieved = true;
                newItem.AchievedDate = (NeoDate)properties.CalculatedDateTime;
            }
            else
            {
                newItem.Achieved = false;
                // The cast through DateTime? yields a null NeoDate instead of a default date.
                newItem.AchievedDate = (NeoDate)(DateTime?)null;
            }

            PostUpdate(newItem);

            return newItem;
        }

        /// <summary>
        /// Updates the date to achieve time frame.
        /// </summary>
        /// <param name="existingRow">The existing row to update.</param>
        /// <param name="properties">The properties of the control.</param>
        /// <returns>
        /// Returns the existing row if no changed made or new row.
        /// </returns>
        public PatientCP_GoalHistory UpdateDateToAchieveTimeFrame(PatientCP_GoalHistory existingRow,
                                                                  TimespanControlProperties properties)
        {
            // Checks to see if the timeframes are equal
            if (TimeFramesEqualsProperties(existingRow.DateToAchieveTimeFrame, properties))
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);

            // Updates the existing item.
            SetTimeframeValues(newItem.DateToAchieveTimeFrame, properties);

            // DateToAchieve mirrors the control's calculated date and is cleared when there is
            // none.
            if (properties.CalculatedDateTime != null)
            {
                newItem.DateToAchieve = (NeoDate)properties.CalculatedDateTime;
            }
            else
            {
                newItem.DateToAchieve = (NeoDate)(DateTime?)null;
            }

            PostUpdate(newItem);

            return newItem;
        }


        /// <summary>
        /// Updates the start date time frame.
        /// </summary>
        /// <param name="existingRow">The existing row to update.</param>
        /// <param name="properties">The properties of the control.</param>
        /// <returns>
        /// Returns the existing row if no changed made or new row.
        /// </returns>
        public PatientCP_GoalHistory UpdateStartDateTimeFrame(PatientCP_GoalHistory existingRow,
                                                              TimespanControlProperties properties)
        {
            // Checks to see if the timeframes are equal
            if (TimeFramesEqualsProperties(existingRow.StartDateTimeFrame, properties))
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);

            // Updates the existing item.
            SetTimeframeValues(newItem.StartDateTimeFrame, properties);

            // StartDate follows the calculated date and is set to a null NeoDate when the control
            // has no value.
            if (properties.CalculatedDateTime != null)
            {
                newItem.StartDate = (NeoDate)properties.CalculatedDateTime;
            }
            else
            {
                newItem.StartDate = (NeoDate)(DateTime?)null;
            }

            PostUpdate(newItem);

            return newItem;
        }

        /// <summary>
        /// Updates the end date time frame.
        /// </summary>
        /// <param name="existingRow">The existing row to update.</param>
        /// <param name="properties">The properties of the control.</param>
        /// <returns>
        /// Returns the existing row if no changed made or new row.
        /// </returns>
        public PatientCP_GoalHistory UpdateEndDateTimeFrame(PatientCP_GoalHistory existingRow,
                                                            TimespanControlProperties properties)
        {
            // Checks to see if the timeframes are equal
            if (TimeFramesEqualsProperties(existingRow.EndTimeFrame, properties))
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);

            // Updates the existing item.
            SetTimeframeValues(newItem.EndTimeFrame, properties);

            // EndDate follows the calculated date and is set to a null NeoDate when the control
            // has no value.
            if (properties.CalculatedDateTime != null)
            {
                newItem.EndDate = (NeoDate)properties.CalculatedDateTime;
            }
            else
            {
                newItem.EndDate = (NeoDate)(DateTime?)null;
            }

            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateProviderUid(PatientCP_GoalHistory existingRow, Guid providerUid)
        {
            if (existingRow.ProviderUid == providerUid)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.ProviderUid = providerUid;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateObservationItemUid(PatientCP_GoalHistory existingRow,
                                                              Guid observationItemUid)
        {
            if (existingRow.ObservationItemUid == observationItemUid)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.ObservationItemUid = observationItemUid;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateQuestionUid(PatientCP_GoalHistory existingRow, Guid questionUid)
        {
            if (existingRow.QuestionUid == questionUid)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.QuestionUid = questionUid;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateAnswerUid(PatientCP_GoalHistory existingRow, Guid answerUid)
        {
            if (existingRow.AnswerUid == answerUid)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.AnswerUid = answerUid;
            PostUpdate(newItem);

            return newItem;
        }

        public PatientCP_GoalHistory UpdateGoalUid(PatientCP_GoalHistory existingRow, Guid goalUid)
        {
            if (existingRow.CP_GoalUid == goalUid)
            {
                return existingRow;
            }

            PatientCP_GoalHistory newItem = PreUpdate(existingRow);
            newItem.CP_GoalUid = goalUid;
            PostUpdate(newItem);

            return newItem;
        }

        #endregion

        #region Relationships

        /// <summary>
        /// Runs the add step before the remove step over one snapshot of the group's history. The
        /// remove step therefore receives the row that the add step may have replaced. changed is
        /// true if either step altered links.
        /// </summary>
        public PatientCP_GoalHistory UpdateRelatedHealthConcerns(PatientCP_GoalHistory existingRow,
                                                                 List<Guid> relatedHealthConcernGroupingUids,
                                                                 out bool changed)
        {
            // Load up all the goal history items of this grouping in memory
            var allPatCpGoalHistory =
                GetGroupHistoryList(existingRow.GroupingUid, (NeoDate)(DateTime?)null, true).ToList();

            // Create change boolean values
            bool c1;
            bool c2;

            // Try to update the existing relationship
            existingRow =
                UpdateGoalHealthConcernRelation_Create(
                    existingRow,
                    allPatCpGoalHistory,
                    relatedHealthConcernGroupingUids,
                    out c1);

            existingRow =
                UpdateGoalHealthConcernRelations_Remove(
                    existingRow,
                    allPatCpGoalHistory,
                    relatedHealthConcernGroupingUids,
                    out c2);

            // Both steps always run. The || is applied only after both calls have finished.
            changed = c1 || c2;
            return existingRow;
        }

        /// <summary>
        /// The problem diagnosis version of UpdateRelatedHealthConcerns. The list holds grouping
        /// uids, matched against GroupingUid.
        /// </summary>
        public PatientCP_GoalHistory UpdateRelatedPatientProblemDiagnoses(PatientCP_GoalHistory existingRow,
                                                                     List<Guid> relatedPatientProblemDiagnosisUids,
                                                                     out bool changed)
        {
            // Load up all the goal history items of this grouping in memory
            var allPatCpGoalHistory =
                GetGroupHistoryList(existingRow.GroupingUid, (NeoDate)(DateTime?)null, true).ToList();

            // Create change boolean values
            bool c1;
            bool c2;

            // Try to update the existing relationship
            existingRow =
                UpdateGoalPatientProblemDiagnosisRelation_Create(
                    existingRow,
                    allPatCpGoalHistory,
                    relatedPatientProblemDiagnosisUids,
                    out c1);

            // Removal sees the row returned by the create step, so date comparisons use the newest
            // row.
            existingRow =
                UpdateGoalPatientProblemDiagnosisRelations_Remove(
                    existingRow,
                    allPatCpGoalHistory,
                    relatedPatientProblemDiagnosisUids,
                    out c2);

            changed = c1 || c2;
            return existingRow;
        }

        #endregion

        /// <summary>
        /// Deletes the goal history through the stored procedure on its own connection, outside the
        /// object context. Returns the procedure's integer return value, which is 0 if the command
        /// never ran.
        /// </summary>
        public int DeleteCarePlanGoalHistoryFromDb(Guid patientUid, Guid patientCpCarePlanUid, Guid patientCpGoalHistoryUid, Guid groupingUid, string dbConnectionString)
        {
            int result = 0;
            using (SqlCommand spCommand = new SqlCommand())
            {
                spCommand.Connection = new SqlConnection(dbConnectionString);

                try
                {
                    spCommand.Connection.Open();

                    spCommand.CommandText = "DeleteCarePlanGoalHistory";
                    spCommand.CommandType = CommandType.StoredProcedure;

                    spCommand.Parameters.Add("@PatientUid", SqlDbType.UniqueIdentifier).Value = patientUid;
                    spCommand.Parameters.Add("@PatientCP_CarePlanUid", SqlDbType.UniqueIdentifier).Value = patientCpCarePlanUid;
                    spCommand.Parameters.Add("@PatientCP_GoalHistoryUid", SqlDbType.UniqueIdentifier).Value = patientCpGoalHistoryUid;
                    spCommand.Parameters.Add("@GroupingUid", SqlDbType.UniqueIdentifier).Value = groupingUid;
                    // The return value parameter must be registered before execution so that
                    // ADO.NET fills it after ExecuteNonQuery.
                    spCommand.Parameters.Add("RETURN_VALUE", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                    spCommand.ExecuteNonQuery();

                    result = (int)(spCommand.Parameters["RETURN_VALUE"]).Value;

                    // Clearing the parameters comes after the return value has been read, because
                    // afterwards it can no longer be retrieved through the collection.
                    spCommand.Parameters.Clear();
                    spCommand.Connection.Close();
                }
                finally
                {
                    // The connection is disposed even when Open or the procedure throws. Disposing
                    // the command does not close its connection.
                    if (spCommand.Connection != null)
                    {
                        spCommand.Connection.Dispose();
                    }
                }
            }

            return result;
        }

        public GoalReviewHistoryUtility CreateGoalReviewHistoryUtility(Guid goalHistoryUid)
        {
            // The review utility shares this utility's visit date and object context, so its
            // changes are saved together with the goal changes.
            return new GoalReviewHistoryUtility(goalHistoryUid, goalColumnName, visitDate, objectContext);
        }
    }
}
