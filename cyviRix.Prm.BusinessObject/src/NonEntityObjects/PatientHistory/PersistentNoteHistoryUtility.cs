/*
 * Reads and writes one patient's persistent note history rows through the base history utility,
 * which holds the patient Uid, visit date and object context given at construction. Queries filter
 * on patient and data type, optionally narrow by grouping Uids, fetch through the shared object
 * context and sort by Sequence descending so index 0 holds the highest sequence. AddPersistentNote
 * reuses the current row when the base class allows editing it, otherwise edits a copy or a newly
 * created row, then stores the text in the column matching the format. The Update methods wrap a
 * single column change between the base PreUpdate and PostUpdate calls.
 */
using System;

using Neo.Core;
using Neo.Core.Qualifiers;
using log4net;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class PersistentNoteHistoryUtility : PatientHistoryUtilityBase<PatientPersistentNoteHistory>
    {
    
        /// <summary>
        /// Only the patient Uid, visit date and object context vary; the other base arguments are
        /// fixed as Guid.Empty, null and false.
        /// </summary>
        public PersistentNoteHistoryUtility(Guid patientUid, NeoDate visitDate, ObjectContext objectContext)
            : base(patientUid, Guid.Empty, visitDate, objectContext,null,false)
        {
        }

        /// <summary>
        /// An empty grouping Uid adds no condition, so passing Guid.Empty for both returns rows
        /// across all groupings; with onlyIsCurrentHistoryRow false, rows not flagged current are
        /// returned as well.
        /// </summary>
        protected IEntityObjectList<PatientPersistentNoteHistory> FindPatientPersistentNoteHistoryList
            (PatientPersistentNoteHistory.DataTypeIds dataTypeId,
             Guid PPDHGroupingUid, Guid PPHGroupingUid, bool onlyIsCurrentHistoryRow)
         {
            var specification = new FetchSpecification(typeof(PatientPersistentNoteHistory));
            var qualifiers = new DynamicQualifier();
            qualifiers.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);
            qualifiers.AppendCondition("DataTypeId", DynamicQualifier.ComparisonType.Equal, dataTypeId);
            if (onlyIsCurrentHistoryRow)
            {
                qualifiers.AppendCondition("IsCurrentHistoryRow", true);
            }

       
            if (PPDHGroupingUid != Guid.Empty)
            {
                qualifiers.AppendCondition("PPDHGroupingUid", DynamicQualifier.ComparisonType.Equal, PPDHGroupingUid);
            }

            if (PPHGroupingUid != Guid.Empty)
            {
                qualifiers.AppendCondition("PPHGroupingUid", DynamicQualifier.ComparisonType.Equal, PPHGroupingUid);
            }

            specification.Qualifier = qualifiers.Qualifer;
            var results = objectContext.GetObjects<PatientPersistentNoteHistory>(specification);
            // Descending order puts the highest Sequence at index 0, which AddPersistentNote
            // treats as the current row.
            results.Sort("Sequence", SortDirection.Descending);
            return results;
        }

        public PatientPersistentNoteHistory CurrentPatientPersistentNote
            (PatientPersistentNoteHistory.DataTypeIds dataTypeId,
             Guid PPDHGroupingUid, Guid PPHGroupingUid, NeoDate asOfDate)
        {
            var specification = new FetchSpecification(typeof(PatientPersistentNoteHistory));
            var qualifiers = new DynamicQualifier();
            qualifiers.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);
            qualifiers.AppendCondition("DataTypeId", DynamicQualifier.ComparisonType.Equal, dataTypeId);

            // Without an as-of date only rows whose InactiveDate is null match; with one,
            // ActiveDate must not be later than it and the two InactiveDate conditions are
            // appended inside a group joined to the rest with And.
            if (!asOfDate.HasValue)
            {
                qualifiers.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
            }
            else
            {
                qualifiers.AppendCondition("ActiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, asOfDate);
                qualifiers.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifiers.AppendCondition
                    ("InactiveDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, asOfDate);
                qualifiers.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
                qualifiers.EndGroupCondition();
            }

            // Unlike the list query, an empty grouping Uid is still matched by equality here, but
            // only for these two data types; other types ignore both Uids.
            if (dataTypeId == PatientPersistentNoteHistory.DataTypeIds.ProblemDiagnosis)
            {
                qualifiers.AppendCondition("PPDHGroupingUid", DynamicQualifier.ComparisonType.Equal, PPDHGroupingUid);
            }

            if (dataTypeId == PatientPersistentNoteHistory.DataTypeIds.ProcedureHistory)
            {
                qualifiers.AppendCondition("PPHGroupingUid", DynamicQualifier.ComparisonType.Equal, PPHGroupingUid);
            }

            specification.Qualifier = qualifiers.Qualifer;
            var results = objectContext.GetObjects<PatientPersistentNoteHistory>(specification);
            results.Sort("Sequence", SortDirection.Descending);
            // Null means no matching row; otherwise the row with the highest Sequence wins.
            if (results.Count > 0)
            {
                //return the first one
                return results[0];
            }

            return null;
        }

        public PatientPersistentNoteHistory AddPersistentNote
            (PatientPersistentNoteHistory.DataTypeIds dataTypeId,
             Guid PPDHGroupingUid, Guid PPHGroupingUid, string strValue, StringConverts.StringFormatType format)
        {
            PatientPersistentNoteHistory existingRow = null;
            // Only rows flagged as current are considered, and the first is the highest Sequence.
            IEntityObjectList<PatientPersistentNoteHistory> currentRows = FindPatientPersistentNoteHistoryList
                (dataTypeId, PPDHGroupingUid, PPHGroupingUid, true);
            if (currentRows.Count > 0)
            {
                existingRow = currentRows[0];
            }

            if (existingRow != null)
            {
                // When the base class refuses edits to this row, a copy is made with
                // CreateNewHistoryRowAndCopy and the copy is edited; the existing row itself is
                // not changed here.
                if (!CanModifyHistory(existingRow))
                {
                    PatientPersistentNoteHistory newHistory = CreateNewHistoryRowAndCopy(existingRow, true);

                    existingRow = newHistory;
                }
            }

            if (existingRow == null)
            {
                //Create a new row
                existingRow = CreatePatientHistoryItem();
            }

            // Only the column for the given format is written; a format outside these three sets
            // no text, yet the row still gets its date, type and Uids below.
            switch (format)
            {
                case StringConverts.StringFormatType.HTMLFormat:
                    existingRow.NotesHTML = strValue;
                    break;
                case StringConverts.StringFormatType.RTFFormat:
                    existingRow.NotesRTF = strValue;
                    break;
                    case StringConverts.StringFormatType.PlainTextFormat:
                    existingRow.Notes = strValue;
                    break;
            }

            // Overwrites ActiveDate with the constructor's visit date even on a reused row.
            existingRow.ActiveDate = visitDate;
            existingRow.DataTypeId = dataTypeId;
            existingRow.PPDHGroupingUid = PPDHGroupingUid;
            existingRow.PPHGroupingUid = PPHGroupingUid;

            return existingRow;
        }

        public PatientPersistentNoteHistory AddPersistentNote
            (PatientPersistentNoteHistory.DataTypeIds dataTypeId, string strValue, StringConverts.StringFormatType format)
        {
            // With both Uids empty, the lookup matches current rows of this type in any grouping.
            return AddPersistentNote(dataTypeId, Guid.Empty, Guid.Empty, strValue, format);
        }

        public PatientPersistentNoteHistory UpdateNotesRTF(PatientPersistentNoteHistory existingRow, string notesRTF)
        {
            // PreUpdate returns the row to change, which callers should use instead of the one
            // passed in.
            PatientPersistentNoteHistory modifyRow = PreUpdate(existingRow);
            modifyRow.NotesRTF = notesRTF;
            PostUpdate(modifyRow);
            return modifyRow;
        }

        public PatientPersistentNoteHistory UpdateNotesHTML(PatientPersistentNoteHistory existingRow, string notesHTML)
        {
            PatientPersistentNoteHistory modifyRow = PreUpdate(existingRow);
            modifyRow.NotesHTML = notesHTML;
            PostUpdate(modifyRow);
            return modifyRow;
        }

        public PatientPersistentNoteHistory CreatePatientPersistentNoteHistory()
        {
          return CreatePatientHistoryItem();
        }
    }
}
