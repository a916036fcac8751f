// The database's stored procedure StatementResponsiblePartyPayerCredits, written for the data-file store (SQL Server runs
// the database's T-SQL): what is left of the payer credits of the responsible party @AccountResponsiblePartyUid's
// deposits (of the financial center @FinancialCenterUid only, when given), as the statement header's PayerCredits.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class StatementResponsiblePartyPayerCredits : StoredProcedure
    {
        public StatementResponsiblePartyPayerCredits() : base("StatementResponsiblePartyPayerCredits", "@AccountResponsiblePartyUid", "@FinancialCenterUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            decimal credits = Statements.PayerCredits(call.Context, call.Get<Guid>("AccountResponsiblePartyUid"), call.Get<Guid>("FinancialCenterUid"));
            DataTable result = new DataTable();
            result.Columns.Add("PayerCredits", typeof(decimal));
            result.Rows.Add(credits);
            call.Return(result);
        }
    }
}
