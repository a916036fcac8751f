// The database's view ViewERATransactionSet, written for the data-file store (SQL Server computes the database's view): each received ERA transaction set (835) with its payment, payer, processing status, its errors and the raw message of its interchange (the EDI responses search reads it).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>The status is the set's processing status; the error text its errors in their order, one a line.</summary>
    public class ViewERATransactionSet : StoredProcedure
    {
        public ViewERATransactionSet() : base("ViewERATransactionSet")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewERATransactionSet));
            foreach (ERATransactionSet set in new ERATransactionSetFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "ERATransactionSetUid", "ControlNumber", "TransactionHandlingCode", "TotalMonetaryAmount", "CreditDebitFlagCode",
                    "PaymentMethodCode", "CheckIssueDate", "TraceTypeCode", "ReferenceID", "ProductionDate", "PayerName", "PayerID", "Archived" })
                    row[column] = set.Row[column];
                row["Status"] = set.Row["ProcessStatus"];
                string errors = string.Join(Environment.NewLine, new ERATransactionSetErrorFactory(oc).Find("ERATransactionSetUid = {0}", set.ERATransactionSetUid)
                    .Cast<ERATransactionSetError>().OrderBy(e => e.Row["Sequence"] as long?).Select(e => e.Row["ErrorText"] as string));
                row["ErrorText"] = errors.Length == 0 ? DBNull.Value : (object)errors;
                row["RawMessage"] = set.ERAFunctionalGroup?.ERAInterchangeControl?.Row["RawMessage"] ?? DBNull.Value;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
