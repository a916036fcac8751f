/*
 * Manages grouped care-plan intervention history rows on top of GroupedHistoryUtilityBase. Edits
 * pass the row through PreUpdate, change the row that PreUpdate returns, then call PostUpdate.
 * Edits are skipped when the value is unchanged. Links to health goals are relation rows that join
 * an intervention history row to a goal history row. UpdateRelatedHealthGoals first adds missing
 * links and then removes links to goals outside the given grouping list. Rollback moves goal links
 * onto the previous history item before the base deletes the row.
 */
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan
{
    public class InterventionHistoryUtility : GroupedHistoryUtilityBase<PatientCP_InterventionHistory>
    {
        /// <summary>
        /// Passes Guid.Empty as the visit uid, no restricted visit list and testing false to the
        /// base.
        /// </summary>
        public InterventionHistoryUtility(Guid groupedHistoryUid, string groupedHistoryColumnName, NeoDate visitDate, ObjectContext objectContext, Guid? currentUserUid = null)
            : base(groupedHistoryUid, groupedHistoryColumnName, Guid.Empty, visitDate, objectContext, null, false, currentUserUid)
        {
        }

        protected override PatientCP_InterventionHistory PreUpdate(PatientCP_InterventionHistory pih)
        {
            var pih2 = base.PreUpdate(pih);

            return pih2;
        }

        /// <summary>
        /// For each goal grouping, at most one link is added, pointing at the goal history row in
        /// effect at existingRow's ActiveDate. For example, if the grouping has rows at day 1, day
        /// 5 with Sequence 1, day 5 with Sequence 2, and day 12, and existingRow is at day 8, the
        /// link goes to day 5 with Sequence 2.
        /// </summary>
        private PatientCP_InterventionHistory UpdateInterventionHealthGoalRelation_Create(PatientCP_InterventionHistory existingRow, List<PatientCP_InterventionHistory> interventionHistoryList, List<Guid> healthGoalGroupingUidList, out bool goalAdded)
        {
            bool tempAdded = false;

            FetchSpecification gfs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientCP_GoalHistory)));
            DynamicQualifier gq = new DynamicQualifier();
            gq.AppendInCondition("GroupingUid", healthGoalGroupingUidList);
            gfs.Qualifier = gq.Qualifer;

            // Loads the goal history rows of all groupings in a single fetch, so the per-grouping
            // GetLocalObjects calls below find them in the context.
            objectContext.GetObjects(gfs);

            healthGoalGroupingUidList.ForEach(healthGoalGroupingUid =>
            {
                FetchSpecification fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientCP_GoalHistory)));
                DynamicQualifier dq = new DynamicQualifier();
                dq.AppendCondition("GroupingUid", DynamicQualifier.ComparisonType.Equal, healthGoalGroupingUid);
                fs.Qualifier = dq.Qualifer;
                var resultGoalHistoryList = objectContext.GetLocalObjects<PatientCP_GoalHistory>(fs);
                var goalHistoryUids = resultGoalHistoryList.Select(x => x.PatientCP_GoalHistoryUid);

                foreach (var existingInterventionHistory in interventionHistoryList)
                {
                    // Looks for any existing link from this intervention row to a goal history row
                    // in the current grouping.
                    var existHealthGoalRelation = existingInterventionHistory.RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory.FirstOrDefault(x => goalHistoryUids.Contains(x.PatientCP_GoalHistoryUid));
                    if (existHealthGoalRelation != null)
                    {
                        // A link held by a later-dated intervention row is deleted, and the loop
                        // breaks, so a new link is created below. Only this first match is
                        // removed.
                        if (existHealthGoalRelation.PatientCP_InterventionHistory.ActiveDate > existingRow.ActiveDate)
                        {
                            existHealthGoalRelation.Delete();
                            break;
                        }

                        // This return leaves only the lambda, not the method. A link from a row
                        // dated on or before existingRow leaves this grouping unchanged, and the
                        // next grouping is processed.
                        return;
                    }
                }

                // The captured existingRow is reassigned, so later groupings and the returned
                // value use the row that PreUpdate produced.
                existingRow = PreUpdate(existingRow);
                // First throws if no goal history row in the grouping is dated on or before
                // existingRow. Ties on ActiveDate go to the higher Sequence.
                var goalHistory = resultGoalHistoryList.ToList().Where(x => x.ActiveDate <= existingRow.ActiveDate)
                                  .OrderByDescending(x => x.ActiveDate).ThenByDescending(x => x.Sequence).First();
                var relFactory = new RelPatientCP_Goal_PatientCP_InterventionFactory(objectContext);
                var newGoalIntervention = relFactory.CreateObject();
                newGoalIntervention.PatientCP_GoalHistoryUid = goalHistory.PatientCP_GoalHistoryUid;
                newGoalIntervention.PatientCP_InterventionHistoryUid = existingRow.PatientCP_InterventionHistoryUid;
                if (_currentUserUid.HasValue)
                {
                    newGoalIntervention.LastModifiedByUid = _currentUserUid.Value;
                }

                // Set once any grouping gets a new link, so goalAdded is true if at least one link
                // was created.
                tempAdded = true;
            });

            goalAdded = tempAdded;

            return existingRow;
        }

        /// <summary>
        /// Collects the goal links of every intervention row in the group. It deletes each link
        /// whose goal grouping is not in the list and whose intervention row is dated on or before
        /// existingRow. An empty list therefore removes every such link.
        /// </summary>
        private PatientCP_InterventionHistory UpdateInterventionHealthGoalRelations_Remove(PatientCP_InterventionHistory existingRow, List<PatientCP_InterventionHistory> interventionHistoryList, List<Guid> healthGoalGroupingUidList, out bool goalRemoved)
        {
            bool tempRemoved = false;

            var relatedList = new List<RelPatientCP_Goal_PatientCP_Intervention>();

            interventionHistoryList.ToList().ForEach((x) =>
            {
                relatedList.AddRange(x.RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory);
            });

            relatedList.ForEach(x =>
            {
                if (!healthGoalGroupingUidList.Contains(x.PatientCP_GoalHistory.GroupingUid) && x.PatientCP_InterventionHistory.ActiveDate <= existingRow.ActiveDate)
                {
                    // PreUpdate runs before each deletion, and its result replaces existingRow for
                    // the next check and for the return value.
                    existingRow = PreUpdate(existingRow);
                    x.Delete();
                    tempRemoved = true;
                }
            });

            goalRemoved = tempRemoved;

            return existingRow;
        }

        public override PatientCP_InterventionHistory DeleteRollbackHistoryItem(PatientCP_InterventionHistory pih)
        {
            // When a previous history item exists, links that point at pih are moved onto it, so
            // they are not lost when the base removes pih. Without a previous item, the links are
            // left as they are.
            PatientCP_InterventionHistory oldPih = PreviousHistoryItem(pih);
            if (oldPih != null)
            {
                var myRelFactory = new RelPatientCP_Goal_PatientCP_InterventionFactory(objectContext);
                IEntityObjectList<RelPatientCP_Goal_PatientCP_Intervention> myRelList = myRelFactory.Find("PatientCP_InterventionHistoryUid = {0}", pih.PatientCP_InterventionHistoryUid);
                for (int i = 0; i < myRelList.Count; i++)
                {
                    myRelList[i].PatientCP_InterventionHistoryUid = oldPih.PatientCP_InterventionHistoryUid;
                }
            }

            return base.DeleteRollbackHistoryItem(pih);
        }

        /// <summary>
        /// A Guid.Empty goal uid creates the intervention without a goal link. Any other value
        /// creates one relation row with a new Guid.
        /// </summary>
        public PatientCP_InterventionHistory AddIntervention(string description, Guid PatientCP_GoalHistoryUid)
        {
            PatientCP_InterventionHistory patientCp_InterventionHistory = CreatePatientHistoryItem();
            patientCp_InterventionHistory.Description = description;

            if (PatientCP_GoalHistoryUid != Guid.Empty)
            {
                var rel = objectContext.CreateObject<RelPatientCP_Goal_PatientCP_Intervention>(Guid.NewGuid());
                rel.PatientCP_InterventionHistoryUid = patientCp_InterventionHistory.PatientCP_InterventionHistoryUid;
                rel.PatientCP_GoalHistoryUid = PatientCP_GoalHistoryUid;
            }

            return patientCp_InterventionHistory;
        }

        public PatientCP_InterventionHistory UpdateDescription(PatientCP_InterventionHistory existingRow, string description)
        {
            // An equal description returns the row untouched, and neither PreUpdate nor PostUpdate
            // runs.
            if (existingRow.Description == description)
            {
                return existingRow;
            }

            PatientCP_InterventionHistory pih = PreUpdate(existingRow);
            pih.Description = description;
            PostUpdate(pih);

            return pih;
        }

        public PatientCP_InterventionHistory UpdateCompletedTimeFrame(PatientCP_InterventionHistory existingRow, TimespanControlProperties properties)
        {
            // No change is made when the stored timeframe already matches the properties.
            if (TimeFramesEqualsProperties(existingRow.CompletedTimeFrame, properties))
            {
                return existingRow;
            }

            PatientCP_InterventionHistory pih = PreUpdate(existingRow);
            SetTimeframeValues(pih.CompletedTimeFrame, properties);
            // Without a CalculatedDateTime, CompletedDate is set to a NeoDate built from a null
            // DateTime, so an old completed date is cleared.
            pih.CompletedDate = properties.CalculatedDateTime.HasValue
                ? (NeoDate)properties.CalculatedDateTime
                : (NeoDate)(DateTime?)null;

            PostUpdate(pih);

            return pih;
        }

        /// <summary>
        /// Add runs before remove. Both work on the same group list fetched once up front. The row
        /// returned by the add step is passed to the remove step, and changed is true if either
        /// step changed anything.
        /// </summary>
        public PatientCP_InterventionHistory UpdateRelatedHealthGoals(PatientCP_InterventionHistory existingRow,
            List<Guid> relatedGoalGroupingUids, out bool changed)
        {
            var interventionHistoryList =
                GetGroupHistoryList(existingRow.GroupingUid, null).ToList();

            var tempGoalAdded = false;
            existingRow = UpdateInterventionHealthGoalRelation_Create(existingRow, interventionHistoryList, relatedGoalGroupingUids,
                out tempGoalAdded);

            var tempGoalRemoved = false;
            existingRow = UpdateInterventionHealthGoalRelations_Remove(existingRow, interventionHistoryList, relatedGoalGroupingUids,
                out tempGoalRemoved);

            changed = tempGoalAdded || tempGoalRemoved;

            return existingRow;
        }

        /// <summary>
        /// Calls a stored procedure on its own connection, outside the object context, and returns
        /// the procedure's integer return value. Nothing loaded in the context is refreshed by this
        /// call.
        /// </summary>
        public int DeleteCarePlanInterventionHistoryFromDb(Guid patientUid, Guid patientCpCarePlanUid, Guid patientCpInterventionHistoryUid, Guid groupingUid, string dbConnectionString)
        {
            int returnValue = 0;
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                // Assigning the connection inside using disposes it when the block ends, even if
                // the procedure call throws.
                using (sqlCommand.Connection = new System.Data.SqlClient.SqlConnection(dbConnectionString))
                {
                    sqlCommand.Connection.Open();
                    sqlCommand.CommandText = "DeleteCarePlanInterventionHistory";
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add("@PatientUid", SqlDbType.UniqueIdentifier).Value = patientUid;
                    sqlCommand.Parameters.Add("@PatientCP_CarePlanUid", SqlDbType.UniqueIdentifier).Value = patientCpCarePlanUid;
                    sqlCommand.Parameters.Add("@PatientCP_InterventionHistoryUid", SqlDbType.UniqueIdentifier).Value = patientCpInterventionHistoryUid;
                    sqlCommand.Parameters.Add("@GroupingUid", SqlDbType.UniqueIdentifier).Value = groupingUid;

                    // The ReturnValue parameter must be added before ExecuteNonQuery so that the
                    // procedure's RETURN result is captured in it.
                    sqlCommand.Parameters.Add("RETURN_VALUE", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                    sqlCommand.ExecuteNonQuery();

                    returnValue = (int)sqlCommand.Parameters["RETURN_VALUE"].Value;

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Connection.Close();
                }
            }

            return returnValue;
        }
    }
}
