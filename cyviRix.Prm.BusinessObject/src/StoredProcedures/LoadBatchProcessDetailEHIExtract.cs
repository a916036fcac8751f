// The database's stored procedure LoadBatchProcessDetailEHIExtract, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the details of the health information export batch @batchProcessUid, each with its
// patient (the detail's Uid) and the attachment and document status its detail XML holds; with @refreshOnly 1 only
// their state (ViewBatchProcessDetailEHIExtractRefresh).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadBatchProcessDetailEHIExtract : StoredProcedure
    {
        public LoadBatchProcessDetailEHIExtract() : base("LoadBatchProcessDetailEHIExtract", "@batchProcessUid", "@refreshOnly")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var rows = ViewTable.Empty(call.Get<bool>("refreshOnly") ? typeof(ViewBatchProcessDetailEHIExtractRefresh) : typeof(ViewBatchProcessDetailEHIExtract));
            foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(call.Context).Find("BatchProcessUid = {0}", call.Get<Guid>("batchProcessUid")))
            {
                var row = BatchProcessDetailRows.Row(rows, detail, "PatientUid");
                BatchProcessDetailRows.Set(row, "AttachmentUid", BatchProcessDetailRows.Value(detail, "AttachmentUid"));
                BatchProcessDetailRows.Set(row, "DocumentStatus", BatchProcessDetailRows.Value(detail, "DocumentStatus"));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
