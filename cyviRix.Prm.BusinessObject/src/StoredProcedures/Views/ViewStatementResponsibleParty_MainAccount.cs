// The database's view ViewStatementResponsibleParty_MainAccount, written for the data-file store (SQL Server computes the
// database's view): the statement header of each account responsible party over its main account only, as
// ViewStatementResponsiblePartyStringDates gives it over all its accounts, with the patient's part of the balance.
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewStatementResponsibleParty_MainAccount : StoredProcedure
    {
        public ViewStatementResponsibleParty_MainAccount() : base("ViewStatementResponsibleParty_MainAccount")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount));
            foreach (AccountResponsibleParty party in new AccountResponsiblePartyFactory(call.Context).FindAllObjects())
            {
                DataRow row = Statements.Header(rows, party, true);
                row["PatientBalance"] = row["AmountDue"];
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
