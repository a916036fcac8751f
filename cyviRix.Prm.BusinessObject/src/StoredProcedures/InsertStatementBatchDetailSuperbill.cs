// The database's stored procedure InsertStatementBatchDetailSuperbill, written for the data-file store (SQL Server runs
// the database's T-SQL): puts into each statement of the batch @StatementBatchUid the superbills of its responsible
// party's accounts that still owe money (of an on-demand statement for the main account only, those of the party's main
// account), each with its insurance and patient balances from the ledger, as the statement document then reads them.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class InsertStatementBatchDetailSuperbill : StoredProcedure
    {
        public InsertStatementBatchDetailSuperbill() : base("InsertStatementBatchDetailSuperbill", "@StatementBatchUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            foreach (StatementBatchDetail detail in new StatementBatchDetailFactory(oc).Find("StatementBatchUid = {0}", call.Get<Guid>("StatementBatchUid")).Cast<StatementBatchDetail>().ToList())
            {
                foreach (Statements.Owed owed in Statements.Owing(oc, detail.AccountResponsiblePartyUid, detail.OnDemand == StatementBatchDetailBase.OnDemands.MainAccountOnly))
                {
                    StatementBatchDetailSuperbill line = new StatementBatchDetailSuperbillFactory(oc).CreateObject(Guid.NewGuid());
                    line.StatementBatchDetailUid = detail.StatementBatchDetailUid;
                    line.SuperbillUid = owed.Superbill.SuperbillUid;
                    line.InsuranceBalance = owed.Insurance;
                    line.PatientBalance = owed.Patient;
                    call.RowsAffected++;
                }
            }
            oc.SaveChanges();
        }
    }
}
