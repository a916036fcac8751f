// The database's view ViewBatchProcess, written for the data-file store (SQL Server computes the database's view): each batch process with its type's name and summary routing and the counts of its details (all, generated, completed, in error), as the batch process screens show them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// A detail is generated once it has its detail XML, completed once it has its export XML, in error once it has
    /// an error.
    /// </summary>
    public class ViewBatchProcess : StoredProcedure
    {
        public ViewBatchProcess() : base("ViewBatchProcess")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewBatchProcess));
            var details = new BatchProcessDetailFactory(call.Context).FindAllObjects().Cast<BatchProcessDetail>().ToLookup(detail => detail.BatchProcessUid);
            foreach (BatchProcess batchProcess in new BatchProcessFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "BatchProcessUid", "BatchProcessTypeUid", "Name", "Status", "Archive", "RunApplicationServer", "RunMode",
                    "RunStartDateTime", "RunCurrentItem", "RunTotalItems", "CreatedDateTime", "Error", "LastModifiedDate", "Stage" })
                    row[column] = batchProcess.Row[column];
                ListBatchProcessType type = batchProcess.BatchProcessType;
                if (type != null)
                {
                    row["BatchProcessType"] = type.Name;
                    row["SummaryRouting"] = type.Row["SummaryRouting"];
                }
                var itsDetails = details[batchProcess.BatchProcessUid].ToList();
                row["TotalDetailItems"] = itsDetails.Count;
                row["TotalGeneratedItems"] = itsDetails.Count(detail => !string.IsNullOrEmpty(detail.DetailXml));
                row["TotalCompletedItems"] = itsDetails.Count(detail => !string.IsNullOrEmpty(detail.ExportXml));
                row["TotalErrorItems"] = itsDetails.Count(detail => !string.IsNullOrEmpty(detail.Error));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
