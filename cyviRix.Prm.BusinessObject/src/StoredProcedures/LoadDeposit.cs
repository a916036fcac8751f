// The database's stored procedure LoadDeposit, written for the data-file store (SQL Server runs the database's T-SQL): answers the deposit @DepositUid with its row of ViewDeposit, its ledger entries and their details, its transactions and its payer credits, as the deposit editor opens it.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadDeposit : StoredProcedure
    {
        public LoadDeposit() : base("LoadDeposit", "@DepositUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid depositUid = call.Get<Guid>("DepositUid");
            LoadDepositDetails.ReturnDetails(call, depositUid);
            Deposit deposit = depositUid == Guid.Empty ? null : new DepositFactory(call.Context).FindObject(depositUid);
            if (deposit == null)
                return;
            DataTable view = ViewTable.Empty(typeof(ViewDeposit));
            view.Rows.Add(Views.ViewDeposit.Row(view, deposit));
            call.Return(view);
        }
    }
}
