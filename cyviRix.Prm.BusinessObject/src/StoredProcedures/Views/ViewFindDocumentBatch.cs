// The database's view ViewFindDocumentBatch, written for the data-file store (SQL Server computes the database's view): each document batch (DocumentBatch) with whether it has its summary report and the counts of its patients (all, with their report, in error), as document batch management lists them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// A batch has its summary report once it has its summary report XML; a patient of the batch is completed once it has its
    /// patient report XML, in error once it has an error.
    /// </summary>
    public class ViewFindDocumentBatch : StoredProcedure
    {
        public ViewFindDocumentBatch() : base("ViewFindDocumentBatch")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFindDocumentBatch));
            var patients = new DocumentBatchPatientFactory(call.Context).FindAllObjects().Cast<DocumentBatchPatient>().ToLookup(patient => patient.DocumentBatchUid);
            foreach (DocumentBatch batch in new DocumentBatchFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "DocumentBatchUid", "Description", "BatchType", "CreatedDateTime", "LastModifiedDate", "Archive", "ReportParametersXml",
                    "Aggregate_RuleNumber", "Aggregate_StartDateTime", "Aggregate_PatientNumber", "Aggregate_TotalPatientNumber", "Aggregate_Error", "Individual_StartDateTime" })
                    row[column] = batch.Row[column];
                row["HasSummaryReport"] = string.IsNullOrEmpty(batch.Row["SummaryReportXml"] as string) ? 0 : 1;
                var itsPatients = patients[batch.DocumentBatchUid].ToList();
                row["TotalPatients"] = itsPatients.Count;
                row["CompletedPatients"] = itsPatients.Count(patient => !string.IsNullOrEmpty(patient.Row["PatientReportXml"] as string));
                row["ErrorPatients"] = itsPatients.Count(patient => !string.IsNullOrEmpty(patient.Row["Error"] as string));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
