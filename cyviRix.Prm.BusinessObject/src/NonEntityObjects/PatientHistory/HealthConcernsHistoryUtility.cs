using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using cyviRix.Prm.BusinessObject.NonEntityObjects.History;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    /// <summary>
    /// This handles all the replication-type code that's not already inherited for the health concern history rows
    /// of a care plan and their related rows.
    /// </summary>
    public class HealthConcernsHistoryUtility : GroupedHistoryUtilityBase<PatientCP_HealthConcernHistory>
    {
        /// <summary>
        /// Creates the utility for the given grouped history.
        /// </summary>
        /// <param name="groupedHistoryUid"></param>
        /// <param name="groupedHistoryColumnName"></param>
        /// <param name="visitDate"></param>
        /// <param name="objectContext"></param>
        /// <param name="currentUserUid"></param>
        public HealthConcernsHistoryUtility(Guid groupedHistoryUid, string groupedHistoryColumnName, NeoDate visitDate, ObjectContext objectContext, Guid? currentUserUid = null)
            : base(groupedHistoryUid, groupedHistoryColumnName, Guid.Empty, visitDate, objectContext, null, false, currentUserUid)
        {

        }

        /// <summary>
        /// One ObservationItem, but we need to grab the most recent relationship!
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="observationItemUid"></param>
        private void CreateRelatedObservationItem(PatientCP_HealthConcernHistory existingRow, Guid observationItemUid)
        {
            // Asks the database for the most recent observation order tied to this observation
            // item within the care plan; the relationship row needs both the item and that order.
            DbObjectContextCommand sqlStatement = new DbObjectContextCommand("GetMostRecentPatientObservationItemOrder");
            sqlStatement.AddParameter("@CarePlanUid", GroupedHistoryUid);
            sqlStatement.AddParameter("@ObservationItemUid", observationItemUid);
            string result = Convert.ToString(objectContext.ExecuteScalar(sqlStatement));
            Guid observationOrderUid = Guid.Empty;

            // An empty result or one that is not a Guid means the item has no order, and the
            // relationship cannot be built without one, so this throws rather than saving a link
            // with an empty order.
            if (string.IsNullOrEmpty(result) || !(Guid.TryParse(result, out observationOrderUid)))
            {
                throw new Exception("The ObservationItem has no associated ObservationOrders.");
            }

            RelPatientCP_HealthConcern_ObservationItem newEntity = objectContext.CreateObject<RelPatientCP_HealthConcern_ObservationItem>();
            newEntity.PatientCP_HealthConcernHistory = existingRow;
            newEntity.ObservationItemUid = observationItemUid;
            newEntity.ObservationOrderUid = observationOrderUid;

            if (this._currentUserUid.HasValue)
            {
                newEntity.LastModifiedByUid = this._currentUserUid.Value;
            }

            existingRow.RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory.Add(newEntity);
        }

        /// <summary>
        /// Not so greedy this time, since I'm only taking THE MOST RECENT probDiagGroupings.
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="patientProblemDiagnosisGroupingUid"></param>
        private void CreateRelatedPatientProblemDiagnosis(PatientCP_HealthConcernHistory existingRow, Guid patientProblemDiagnosisGroupingUid)
        {
            // Only one row is wanted: the newest current, undeleted and still active diagnosis
            // history row in the grouping that was active on or before this concern row's active
            // date.
            FetchSpecification<PatientProblemDiagnosisHistory> fetchSpec = new FetchSpecification<PatientProblemDiagnosisHistory> { FetchLimit = 1 };
            DynamicQualifier dynamicQualifier = new DynamicQualifier();

            dynamicQualifier.AppendCondition("ActiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, existingRow.ActiveDate);
            dynamicQualifier.AppendCondition("GroupingUid", DynamicQualifier.ComparisonType.Equal, patientProblemDiagnosisGroupingUid);
            dynamicQualifier.AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, true);
            dynamicQualifier.AppendCondition("IsDelete", DynamicQualifier.ComparisonType.Equal, false);
            dynamicQualifier.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
            fetchSpec.Qualifier = dynamicQualifier.Qualifer;
            // Sorting by ActiveDate and then Sequence, both descending, puts the latest row first,
            // so the FetchLimit of 1 keeps that one; Sequence breaks ties between rows sharing an
            // active date.
            fetchSpec.SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer("ActiveDate", SortDirection.Descending),
                new PropertyComparer("Sequence", SortDirection.Descending)
            };
            IEntityObjectList<PatientProblemDiagnosisHistory> carePlanHistorys = this.objectContext.GetObjects<PatientProblemDiagnosisHistory>(fetchSpec);

            // If for some reason that the active PPD ISN'T there, don't bother.
            if (carePlanHistorys == null || !carePlanHistorys.Any())
            {
                // No matching diagnosis row means no link is made and nothing is thrown, unlike
                // the observation item path.
                return;
            }

            RelPatientCP_HealthConcern_PatientProblemDiagnosis newEntity = objectContext.CreateObject<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();

            newEntity.PatientCP_HealthConcernHistory = existingRow;
            newEntity.PatientProblemDiagnosisHistory = carePlanHistorys[0];

            if (this._currentUserUid.HasValue)
            {
                newEntity.LastModifiedByUid = this._currentUserUid.Value;
            }
        }

        /// <summary>
        /// Simple Relationship
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="patientHistoryDetailUid"></param>
        private void CreateRelatedPatientHistory(PatientCP_HealthConcernHistory existingRow, Guid patientHistoryDetailUid)
        {
            RelPatientCP_HealthConcern_PatientHistory newEntity = objectContext.CreateObject<RelPatientCP_HealthConcern_PatientHistory>();

            newEntity.PatientCP_HealthConcernHistory = existingRow;
            newEntity.PatientHistoryDetailUid = patientHistoryDetailUid;

            if (this._currentUserUid.HasValue)
            {
                newEntity.LastModifiedByUid = this._currentUserUid.Value;
            }
        }

        /// <summary>
        /// Adds a new row, an almost generic version of the same CreateX method found in the base class, but with Concern additions
        /// </summary>
        /// <param name="concern"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory AddHealthConcern(string concern)
        {
            PatientCP_HealthConcernHistory newRow = this.CreatePatientHistoryItem();
            newRow.Concern = concern;
            return newRow;
        }

        /// <summary>
        /// Used by a pick list
        /// </summary>
        /// <param name="concern"></param>
        /// <param name="healthConcernUid"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory AddHealthConcernForListHealthConcern(string concern, Guid healthConcernUid)
        {
            PatientCP_HealthConcernHistory newRow = this.CreatePatientHistoryItem();
            newRow.Concern = concern;
            newRow.CP_HealthConcernUid = healthConcernUid;
            return newRow;
        }

        /// <summary>
        /// Used by a pick list
        /// </summary>
        /// <param name="concern"></param>
        /// <param name="diseaseUid"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory AddHealthConcernForListDisease(string concern, Guid diseaseUid)
        {
            PatientCP_HealthConcernHistory newRow = this.CreatePatientHistoryItem();
            newRow.Concern = concern;
            newRow.DiseaseUid = diseaseUid;
            return newRow;
        }

        /// <summary>
        /// Pick-list entry that sets the answer Guid alongside the concern text.
        /// </summary>
        public PatientCP_HealthConcernHistory AddHealthConcernForListAnswer(string concern, Guid answerUid)
        {
            PatientCP_HealthConcernHistory newRow = this.CreatePatientHistoryItem();
            newRow.Concern = concern;
            newRow.AnswerUid = answerUid;
            return newRow;
        }

        /// <summary>
        /// Pick-list entry that sets the question Guid alongside the concern text.
        /// </summary>
        public PatientCP_HealthConcernHistory AddHealthConcernForListQuestion(string concern, Guid questionUid)
        {
            PatientCP_HealthConcernHistory newRow = this.CreatePatientHistoryItem();
            newRow.Concern = concern;
            newRow.QuestionUid = questionUid;
            return newRow;
        }

        /// <summary>
        /// Updates the Concern on the given row
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="concern"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory UpdateConcern(PatientCP_HealthConcernHistory existingRow, string concern)
        {
            // An unchanged value returns the same row, so no new history row is written for a
            // no-op edit.
            if (existingRow.Concern == concern)
            {
                return existingRow;
            }

            // PreUpdate supplies the row to edit (a new history row in place of the existing one),
            // and PostUpdate must follow the field change.
            PatientCP_HealthConcernHistory newRow = this.PreUpdate(existingRow);
            newRow.Concern = concern;
            this.PostUpdate(newRow);

            return newRow;
        }

        /// <summary>
        /// Updates the Status on the a given row (if the status is different).  Returns the original row if the status is the same.
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="statusUid"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory UpdateStatus(PatientCP_HealthConcernHistory existingRow, Guid statusUid)
        {
            // An empty status Guid is also treated as "no change", so a status can never be
            // cleared through this method.
            if (existingRow.StatusUid == statusUid || statusUid == Guid.Empty)
            {
                return existingRow;
            }

            PatientCP_HealthConcernHistory newRow = this.PreUpdate(existingRow);
            newRow.StatusUid = statusUid;
            this.PostUpdate(newRow);

            return newRow;
        }

        /// <summary>
        /// Updates the IsRisk on the a given row (if the isRisk field is different).  Returns the original row if the status is the same.
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="isRisk"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory UpdateIsRisk(PatientCP_HealthConcernHistory existingRow, bool isRisk)
        {
            if (existingRow.IsRisk == isRisk)
            {
                return existingRow;
            }

            PatientCP_HealthConcernHistory newRow = this.PreUpdate(existingRow);
            newRow.IsRisk = isRisk;
            this.PostUpdate(newRow);

            return newRow;
        }

        /// <summary>
        /// Updates the PatientHistoryDetail collection on the given row, creating new rows if necessary. Currently this approach
        /// is "accurate" with regards to what's on screen at the time. So do not call this with a row that was previoiusly updated.
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="healthConcernHistorys"></param>
        /// <param name="patientHistoryDetailUids"></param>
        /// <returns>A reference to the new row if any, or the original row if none were created.</returns>
        public PatientCP_HealthConcernHistory UpdateRelatedPatientHistory(PatientCP_HealthConcernHistory existingRow, IEnumerable<PatientCP_HealthConcernHistory> healthConcernHistorys, IEnumerable<Guid> patientHistoryDetailUids, out bool changed)
        {
            // Set only when a link is added or removed, so callers can tell whether a new history
            // row was produced.
            bool tempChanged = false;

            if (patientHistoryDetailUids == null)
                patientHistoryDetailUids = new List<Guid>();

            // Links are gathered from every history row passed in, not just existingRow, so a
            // detail already linked on any earlier row of this concern is found and not linked
            // twice.
            List<RelPatientCP_HealthConcern_PatientHistory> historys = new List<RelPatientCP_HealthConcern_PatientHistory>();
            healthConcernHistorys.ToList().ForEach(x => historys.AddRange(x.RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory));

            patientHistoryDetailUids.ToList().ForEach(phdUid =>
            {
                RelPatientCP_HealthConcern_PatientHistory origHistory = historys.FirstOrDefault(x => x.PatientHistoryDetailUid == phdUid);

                // If we find an original value, but the original value has been past the active date, it remains safe to delete it - since it's owned by THIS history
                // row (which was assembled from the original set of data). If that detail has gotten later modified, it's has created a new row instance on the next row.
                if (origHistory != null)
                {
                    // A matching link that belongs to a row dated after existingRow is deleted and
                    // then recreated on existingRow; a link on this row or an earlier one already
                    // covers it, so that Guid is skipped.
                    if (origHistory.PatientCP_HealthConcernHistory.ActiveDate > existingRow.ActiveDate)
                    {
                        origHistory.Delete();
                    }
                    else
                    {
                        return;
                    }
                }

                tempChanged = true;
                // PreUpdate runs before the link is created so the link attaches to the row that
                // will be saved; existingRow is reassigned so later iterations and the purge use
                // the same row.
                existingRow = this.PreUpdate(existingRow);
                this.CreateRelatedPatientHistory(existingRow, phdUid);
            });

            // Purge the rest, so that re-adding a given APD to this healthconcern contributes to the results.
            historys.ForEach(history =>
            {
                // Links whose Guid is not in the new list are dropped, but only those on rows
                // dated on or before existingRow; links on later rows are left alone.
                if (!patientHistoryDetailUids.Contains(history.PatientHistoryDetailUid))
                {
                    if (history.PatientCP_HealthConcernHistory.ActiveDate <= existingRow.ActiveDate)
                    {
                        existingRow = this.PreUpdate(existingRow);
                        history.Delete();
                        tempChanged = true;
                    }
                }
            });

            // The out value is assigned once here because a lambda cannot assign an out parameter
            // directly.
            changed = tempChanged;

            // Returns the row that now carries the links, which differs from the argument whenever
            // PreUpdate was called.
            return existingRow;
        }

        /// <summary>
        /// Updates the Patient Problem Diagnosis collection on the given row, creating new rows if necessary. This approach
        /// uses the GroupingUid rather than the History Uid! Must access it via this call - note that that it takes more
        /// than one HealthConcernHistory to align all of the parts (or this will allow overlapping PPDs if a new set is given)
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="healthConcernHistorys"></param>
        /// <param name="problemDiagnosisGroupingUids"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory UpdateRelatedPatientProblemDiagnosis(PatientCP_HealthConcernHistory existingRow, IEnumerable<PatientCP_HealthConcernHistory> healthConcernHistorys, IEnumerable<Guid> problemDiagnosisGroupingUids, out bool changed)
        {
            // Same add-then-purge rules as UpdateRelatedPatientHistory, except links are matched
            // by the diagnosis GroupingUid rather than by a history Uid.
            bool tempChanged = false;

            if (problemDiagnosisGroupingUids == null)
                problemDiagnosisGroupingUids = new List<Guid>();

            List<RelPatientCP_HealthConcern_PatientProblemDiagnosis> historys = new List<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();
            healthConcernHistorys.ToList().ForEach(x => historys.AddRange(x.RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory));

            problemDiagnosisGroupingUids.ToList().ForEach(probDiagGroupingUid =>
            {
                // Matches on the linked diagnosis row's GroupingUid, so a link to an older history
                // row in the same grouping still counts as present.
                RelPatientCP_HealthConcern_PatientProblemDiagnosis origHistory = historys.FirstOrDefault(x => x.PatientProblemDiagnosisHistory.GroupingUid == probDiagGroupingUid);

                if (origHistory != null)
                {
                    if (origHistory.PatientCP_HealthConcernHistory.ActiveDate > existingRow.ActiveDate)
                    {
                        origHistory.Delete();
                    }
                    else
                    {
                        return;
                    }
                }

                tempChanged = true;
                existingRow = this.PreUpdate(existingRow);
                this.CreateRelatedPatientProblemDiagnosis(existingRow, probDiagGroupingUid);
            });

            // Purge the rest, so that re-adding a given APD to this healthconcern contributes to the results.
            historys.ForEach(history =>
            {
                if (!problemDiagnosisGroupingUids.Contains(history.PatientProblemDiagnosisHistory.GroupingUid))
                {
                    if (history.PatientCP_HealthConcernHistory.ActiveDate <= existingRow.ActiveDate)
                    {
                        existingRow = this.PreUpdate(existingRow);
                        history.Delete();
                        tempChanged = true;
                    }
                }
            });

            changed = tempChanged;

            return existingRow;
        }

        /// <summary>
        /// Updates the Observation Item + Order collection on the given row, creating new rows if necessary. This approach
        /// uses the ObservationItemUid instead of a historyUid!
        /// 
        /// Must access the update via this call AFTER ALL HCs WITH A GROUPING UID ARE UPDATED (or this will allow overlapping Related ObservationItems if a new set is given)
        /// </summary>
        /// <param name="existingRow"></param>
        /// <param name="healthConcernHistorys"></param>
        /// <param name="observationItemUids"></param>
        /// <returns></returns>
        public PatientCP_HealthConcernHistory UpdateRelatedObservationItems(PatientCP_HealthConcernHistory existingRow, IEnumerable<PatientCP_HealthConcernHistory> healthConcernHistorys, IEnumerable<Guid> observationItemUids, out bool changed)
        {

            // Same add-then-purge rules as the other Update methods, with links matched by
            // ObservationItemUid.
            bool tempChanged = false;

            if (observationItemUids == null)
                observationItemUids = new List<Guid>();

            List<RelPatientCP_HealthConcern_ObservationItem> historys = new List<RelPatientCP_HealthConcern_ObservationItem>();
            healthConcernHistorys.ToList().ForEach(x => historys.AddRange(x.RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory));

            observationItemUids.ToList().ForEach(obsItemUid =>
            {
                RelPatientCP_HealthConcern_ObservationItem origHistory = historys.FirstOrDefault(x => x.ObservationItemUid == obsItemUid);

                if (origHistory != null)
                {
                    if (origHistory.PatientCP_HealthConcernHistory.ActiveDate > existingRow.ActiveDate)
                    {
                        origHistory.Delete();
                    }
                    else
                    {
                        return;
                    }
                }

                tempChanged = true;
                existingRow = this.PreUpdate(existingRow);
                // Throws if the item has no observation order, which leaves any PreUpdate and
                // deletes made earlier in this call unsaved but still in the object context.
                this.CreateRelatedObservationItem(existingRow, obsItemUid);
            });

            // Purge the rest, so that re-adding a given APD to this healthconcern contributes to the results.
            historys.ForEach(history =>
            {
                if (!observationItemUids.Contains(history.ObservationItemUid))
                {
                    if (history.PatientCP_HealthConcernHistory.ActiveDate <= existingRow.ActiveDate)
                    {
                        existingRow = this.PreUpdate(existingRow);
                        history.Delete();
                        tempChanged = true;
                    }
                }
            });

            changed = tempChanged;

            return existingRow;
        }

        /// <summary>
        /// Deletes a record from the CarePlanConcernHistory table
        /// </summary>
        /// <param name="patientUid"></param>
        /// <param name="patientCpCarePlanUid"></param>
        /// <param name="patientCpHealthConcernHistoryUid"></param>
        /// <param name="groupingUid"></param>
        /// <param name="dbConnectionString"></param>
        /// <returns>The return value of the DeleteCarePlanConcernHistory stored procedure.</returns>
        public int DeleteCarePlanConcernHistoryFromDb(Guid patientUid, Guid patientCpCarePlanUid, Guid patientCpHealthConcernHistoryUid, Guid groupingUid, string dbConnectionString)
        {

            // Runs on its own SqlConnection from the given connection string, outside the Neo
            // object context, so it is not part of any pending object context changes.
            int result = 0;
            using (SqlCommand cmd = new SqlCommand())
            using (cmd.Connection = new SqlConnection(dbConnectionString))
            {
                cmd.Connection.Open();

                // set up the command with the name of the stored procedure
                cmd.CommandText = "DeleteCarePlanConcernHistory";
                cmd.CommandType = CommandType.StoredProcedure;

                // add any parameters the stored procedure might require
                cmd.Parameters.Add("@PatientUid", SqlDbType.UniqueIdentifier).Value = patientUid;
                cmd.Parameters.Add("@PatientCP_CarePlanUid", SqlDbType.UniqueIdentifier).Value = patientCpCarePlanUid;
                cmd.Parameters.Add("@PatientCP_HealthConcernHistoryUid", SqlDbType.UniqueIdentifier).Value = patientCpHealthConcernHistoryUid;
                cmd.Parameters.Add("@GroupingUid", SqlDbType.UniqueIdentifier).Value = groupingUid;
                // The stored procedure's RETURN statement value is read back through this
                // parameter after execution; it is the method's result.
                cmd.Parameters.Add("RETURN_VALUE", SqlDbType.Int).Direction =
                  ParameterDirection.ReturnValue;

                // execute the command
                cmd.ExecuteNonQuery();
                // The cast assumes the procedure returns a value; a null here would throw.
                result = (int)cmd.Parameters["RETURN_VALUE"].Value;
                cmd.Parameters.Clear();
                cmd.Connection.Close();
            }

            return result;
        }
    }
}
