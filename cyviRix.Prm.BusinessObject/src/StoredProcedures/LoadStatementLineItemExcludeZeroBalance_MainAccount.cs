// The database's stored procedure LoadStatementLineItemExcludeZeroBalance_MainAccount, written for the data-file store
// (SQL Server runs the database's T-SQL): the statement's line items of the superbills that the main account of the
// responsible party @RPUId still owes money on, as ViewStatementLineItemExcludeZeroBalance_MainAccount rows.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadStatementLineItemExcludeZeroBalance_MainAccount : StoredProcedure
    {
        public LoadStatementLineItemExcludeZeroBalance_MainAccount() : base("LoadStatementLineItemExcludeZeroBalance_MainAccount", "@RPUId")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(ViewStatementLineItemExcludeZeroBalance_MainAccount));
            Statements.LineItems(rows, call.Get<Guid>("RPUId"), true, call.Context);
            call.Return(rows);
        }
    }
}
