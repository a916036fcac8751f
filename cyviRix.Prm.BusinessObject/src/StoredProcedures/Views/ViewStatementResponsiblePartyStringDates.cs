// The database's view ViewStatementResponsiblePartyStringDates, written for the data-file store (SQL Server computes the
// database's view): the statement header of each account responsible party over all its accounts: the practice as its
// sender and payee, the party's name and contact, the statement and due dates as text, and what its superbills owe.
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewStatementResponsiblePartyStringDates : StoredProcedure
    {
        public ViewStatementResponsiblePartyStringDates() : base("ViewStatementResponsiblePartyStringDates")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewStatementResponsiblePartyStringDates));
            foreach (AccountResponsibleParty party in new AccountResponsiblePartyFactory(call.Context).FindAllObjects())
            {
                // One row of the party over all financial centers: its key's center is empty.
                DataRow row = Statements.Header(rows, party, false);
                row["FinancialCenterUid"] = string.Empty;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
