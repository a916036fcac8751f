// The database's stored procedure LoadStatementLineItemExcludeZeroBalance, written for the data-file store (SQL Server
// runs the database's T-SQL): the statement's line items of the superbills that the accounts of the responsible party
// @RPUId still owe money on, as ViewStatementLineItemExcludeZeroBalance rows.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadStatementLineItemExcludeZeroBalance : StoredProcedure
    {
        public LoadStatementLineItemExcludeZeroBalance() : base("LoadStatementLineItemExcludeZeroBalance", "@RPUId")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(ViewStatementLineItemExcludeZeroBalance));
            Statements.LineItems(rows, call.Get<Guid>("RPUId"), false, call.Context);
            call.Return(rows);
        }
    }
}
