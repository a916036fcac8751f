// The database's stored procedure LoadDepositDetailsForReassignBatch, written for the data-file store (SQL Server runs the database's T-SQL): answers what moving the deposit @depositUid to another batch changes: the deposit with the ledger entries that name it and their details, its transactions and its payer credits (as LoadDepositDetails).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadDepositDetailsForReassignBatch : StoredProcedure
    {
        public LoadDepositDetailsForReassignBatch() : base("LoadDepositDetailsForReassignBatch", "@depositUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            LoadDepositDetails.ReturnDetails(call, call.Get<Guid>("depositUid"));
        }
    }
}
