/*
 * Problem or diagnosis history row that serves both IPatientHistoryItem and the diagnosis
 * interfaces. Code, CodeType and FullDescription come from IMO_ICD_Helper, while RecordDateTime
 * and RecordDateTimeNull read Sequence. IsActive folds deletion, inactive date, the current-row
 * flag, problem status and resolved date into one answer. GetRelatedProblem finds the current row
 * of a problem grouping for a patient. ForgetServerDeletedObjectsFromContext uses ForgetMe to drop
 * unchanged client rows that the server no longer returns, then refetches the patient's rows.
 */
using System;
using System.Data;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Util;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    public partial class  
   PatientProblemDiagnosisHistory : PatientProblemDiagnosisHistoryBase, IPatientHistoryItem, IDiagnosis, IDiagnosisHcc
    {
        /// <summary>
        /// In-memory flag behind IsProcessed; it is a plain field rather than a row value and
        /// starts false on each new instance.
        /// </summary>
        protected bool _isProcessed = false;

        protected internal PatientProblemDiagnosisHistory(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public bool IsProcessed
        {
            get { return _isProcessed; }
            set { _isProcessed = value; }
        }

        public Guid PK
        {
            get
            {
                return PatientProblemDiagnosisHistoryUid;
            }
        }

        public string Code
        {
            get { return IMO_ICD_Helper.Code(this); }
            // Setting Code always throws; the code must be set through the Code 9 attribute
            // instead.
            set { throw new cyviRix.Framework.Exceptions.DeveloperException("Set Code via Code 9 Attribute"); }
        }

        public string CodeDescription
        {
            get { return Name; }
            set { Name = value; }
        }

        public DiagnosisCodeType CodeType
        {
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        public string FullDescription
        {
            get
            {
                // Patient problems show just their Name; other rows get a description built from
                // Code9, Code10 and Name.
                if (IsPatientProblem) { return Name; }
                return IMO_ICD_Helper.BuildFullDescription(Code9, Code10, Name, true);
            }
        }

        /// <summary>
        /// Returns the current history row with the highest Sequence for the patient and grouping,
        /// found with GetLocalObjects on objectContext. Returns null when either Guid is empty or
        /// nothing matches.
        /// </summary>
        public static PatientProblemDiagnosisHistory GetRelatedProblem(Guid patientUid, Guid problemGroupingUid, Neo.Core.ObjectContext objectContext)
        {
            PatientProblemDiagnosisHistory result = null;
            if (problemGroupingUid != Guid.Empty && patientUid != Guid.Empty)
            {
                FetchSpecification spec = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
                Neo.Core.Qualifiers.DynamicQualifier qb = new Neo.Core.Qualifiers.DynamicQualifier();
                qb.AppendCondition("PatientUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, patientUid);
                qb.AppendCondition("GroupingUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, problemGroupingUid);
                qb.AppendCondition("IsCurrentHistoryRow", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, true);
                spec.Qualifier = qb.Qualifer;
                IEntityObjectList<PatientProblemDiagnosisHistory> problemHistories = (IEntityObjectList<PatientProblemDiagnosisHistory>)objectContext.GetLocalObjects(spec);
                // Descending Sequence order puts the newest current row first.
                problemHistories.Sort("Sequence", SortDirection.Descending);
                if (null != problemHistories && problemHistories.Count > 0)
                {
                    result = problemHistories[0];
                }
            }
            return result;
        }

        public bool IsActive
        {
            get
            {
                bool result = true;
                // A row flagged IsDelete or already deleted is never active; otherwise any one of
                // the checks below makes it inactive.
                if (!IsDelete && !this.IsDeleted)
                {
                    // Checks in order: an InactiveDate, an explicit false current-row flag (null
                    // counts as current), a set status that is not an active status, then a
                    // ResolvedDate. An empty ProblemStatusUid skips the status test.
                    if (null != InactiveDate)
                    {
                        result = false;
                    }
                    else if (null != IsCurrentHistoryRowNull && !IsCurrentHistoryRowNull.Value)
                    {
                        result = false;
                    }
                    else if (ProblemStatusUid != System.Guid.Empty && !ProblemStatus.ActiveStatus)
                    {
                        result = false;
                    }
                    else if (ResolvedDate.AsNullable() != default(DateTime?))
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                return result;
            }
        }

        /// <summary>
        /// Both record-date properties return Sequence and ignore any value set, so history code
        /// reading RecordDateTime sees the row's Sequence.
        /// </summary>
        public DateTime? RecordDateTimeNull
        {
            get { return this.SequenceNull; }
            set { /*Not in old version do not delete*/ }
        }

        public DateTime? RecordDateTime
        {
            get { return this.Sequence; }
            set { /*Not in old version do not delete*/ }
        }

        public PatientProblemDiagnosisHistory RelatedProblem
        {
            get
            {
                return GetRelatedProblem(this.PatientUid, this.ProblemGroupingUid, this.Context);
            }
        }

        /// <summary>
        /// Only unchanged rows are forgotten, so a row with pending edits stays in the context;
        /// Delete runs before Remove(false).
        /// </summary>
        public void ForgetMe()
        {
            if (RowState != DataRowState.Unchanged) { return; }
            Delete();
            Remove(false);
        }

        /// <summary>
        /// Compares the patient's rows in desktopContext with those fetched through serverContext,
        /// matching them by PatientProblemDiagnosisHistoryUid.
        /// </summary>
        public static void ForgetServerDeletedObjectsFromContext(Neo.Core.ObjectContext desktopContext, Neo.Core.ObjectContext serverContext, Patient patient)
        {
            //If there is nothing on client just return
            FetchSpecification<PatientProblemDiagnosisHistory> spec = new FetchSpecification<PatientProblemDiagnosisHistory>(desktopContext);
            // Rows are selected where PatientUid equals the patient's PersonUid, both here and in
            // the later fetches.
            spec.Qualifier = Qualifier.Format("PatientUid = {0}", patient.PersonUid);
            IEntityObjectList<PatientProblemDiagnosisHistory> localObjList = spec.GetLocalObjects();
            // With no local rows nothing can be stale, so the server fetch is skipped.
            if (localObjList.Count == 0) { return; }

            //Now get the objects from the database
            spec = new FetchSpecification<PatientProblemDiagnosisHistory>(serverContext);
            spec.Qualifier = Qualifier.Format("PatientUid = {0}", patient.PersonUid);
            IEntityObjectList<PatientProblemDiagnosisHistory> localObjListFromDatabase = spec.GetObjects(false);

            List<PatientProblemDiagnosisHistory> listToDelete = new List<PatientProblemDiagnosisHistory>();
            foreach (PatientProblemDiagnosisHistory localHist in localObjList)
            {
                // Only unchanged local rows are candidates; new or edited rows are kept even when
                // the server lacks them.
                if (localHist.RowState == DataRowState.Unchanged)
                {
                    //If the item is not in the database but it is on client then that item has been deleted
                    bool foundInDatabaseCollection = false;
                    // Each local row is checked against every server row, so the work grows with
                    // local rows times server rows.
                    foreach (PatientProblemDiagnosisHistory itemFromDatabae in localObjListFromDatabase)
                    {
                        if (itemFromDatabae.PatientProblemDiagnosisHistoryUid == localHist.PatientProblemDiagnosisHistoryUid)
                        {
                            foundInDatabaseCollection = true;
                        }
                    }
                    if (!foundInDatabaseCollection) 
                    {
                        listToDelete.Add(localHist);
                    }
                }
            }

            // Without stale rows the method returns before the refetch.
            if (listToDelete.Count == 0) { return; }
            //If there are objects to delete then delete them.
            foreach (PatientProblemDiagnosisHistory deletHist in listToDelete)
            {
                deletHist.ForgetMe();
            }

            // After forgetting, the patient's rows are fetched again into desktopContext inside an
            // ObjectContextUnloadType scope for this type.
            using (ObjectContextUnloadType tp = new ObjectContextUnloadType(desktopContext, typeof(PatientProblemDiagnosisHistory)))
            {
                spec = new FetchSpecification<PatientProblemDiagnosisHistory>(desktopContext);
                spec.Qualifier = Qualifier.Format("PatientUid = {0}", patient.PersonUid);
                spec.GetObjects(false);
            }
        }
    }
}
