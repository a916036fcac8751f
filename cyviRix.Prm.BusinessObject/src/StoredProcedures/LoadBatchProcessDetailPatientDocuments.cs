// The database's stored procedure LoadBatchProcessDetailPatientDocuments, written for the data-file store (SQL Server
// runs the database's T-SQL): answers the details of the patient documents batch @batchProcessUid, each with its
// patient (the detail's Uid), its visit (Uid2) and date, and the attachment, formatting model and document status its
// generated document (the detail XML) holds; with @refreshOnly 1 only their state
// (ViewBatchProcessDetailPatientDocumentsRefresh).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadBatchProcessDetailPatientDocuments : StoredProcedure
    {
        public LoadBatchProcessDetailPatientDocuments() : base("LoadBatchProcessDetailPatientDocuments", "@batchProcessUid", "@refreshOnly")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var rows = ViewTable.Empty(call.Get<bool>("refreshOnly") ? typeof(ViewBatchProcessDetailPatientDocumentsRefresh) : typeof(ViewBatchProcessDetailPatientDocuments));
            foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(call.Context).Find("BatchProcessUid = {0}", call.Get<Guid>("batchProcessUid")))
            {
                var row = BatchProcessDetailRows.Row(rows, detail, "PatientUid");
                Visit visit = detail.Uid2 == Guid.Empty ? null : new VisitFactory(call.Context).FindObject(detail.Uid2);
                if (visit != null)
                {
                    BatchProcessDetailRows.Set(row, "VisitUid", visit.VisitUid);
                    BatchProcessDetailRows.Set(row, "VisitDate", visit.Row["VisitDate"]);
                }
                foreach (string column in new[] { "AttachmentUid", "FormattingModelName", "FormattingModelUid", "DocumentStatus" })
                    BatchProcessDetailRows.Set(row, column, BatchProcessDetailRows.Value(detail, column));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
