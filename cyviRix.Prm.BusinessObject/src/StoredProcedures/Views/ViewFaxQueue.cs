// The database's view ViewFaxQueue, written for the data-file store (SQL Server computes the database's view): each fax of the fax queue (FaxQueue) with its patient's, its user's, its fax server's and its cover sheet's names, as fax tracking lists them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewFaxQueue : StoredProcedure
    {
        public ViewFaxQueue() : base("ViewFaxQueue")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFaxQueue));
            foreach (FaxQueue fax in new FaxQueueFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "FaxQueueUid", "TransactionID", "StatusID", "Message", "StatusDetail", "FaxType", "FaxNumber", "FaxReceipientName",
                    "PatientUid", "UserUid", "SubmitTime", "CompletionTime", "LastModifiedDate", "Submitted", "ServicedBy", "FaxServerUid", "RetryFaxNumber" })
                    row[column] = fax.Row[column];
                row["PatientName"] = (object)new PersonFactory(oc).FindObject(fax.Row["PatientUid"] as Guid? ?? Guid.Empty)?.FullName ?? DBNull.Value;
                row["UserName"] = (object)new PersonFactory(oc).FindObject(fax.Row["UserUid"] as Guid? ?? Guid.Empty)?.FullName ?? DBNull.Value;
                row["FaxServer"] = (object)new ListFaxServerFactory(oc).FindObject(fax.Row["FaxServerUid"] as Guid? ?? Guid.Empty)?.Name ?? DBNull.Value;
                row["FaxCoverSheet"] = (object)new ListFaxCoverSheetFactory(oc).FindObject(fax.Row["FaxCoverSheetUid"] as Guid? ?? Guid.Empty)?.Name ?? DBNull.Value;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
