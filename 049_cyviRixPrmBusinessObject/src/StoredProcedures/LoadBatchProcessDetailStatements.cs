// The database's stored procedure LoadBatchProcessDetailStatements, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the details of the statements batch @batchProcessUid, each with its statement (the
// detail's Uid, a StatementBatchDetail): the statement's financial center, completion status, last view and attachment,
// its responsible party (name, external id, last statement date, whether it takes paperless statements: when its own
// setting says Yes and @blockSendPaperlessStatements is not 1), what the patients of the party's accounts owe on their
// superbills, all and of the statement's financial center (the statement's balance), and what is left of the party's
// payer credits; with @refreshOnly 1 only their state (ViewBatchProcessDetailStatementsRefresh).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadBatchProcessDetailStatements : StoredProcedure
    {
        public LoadBatchProcessDetailStatements() : base("LoadBatchProcessDetailStatements", "@batchProcessUid", "@refreshOnly", "@blockSendPaperlessStatements")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            var rows = ViewTable.Empty(call.Get<bool>("refreshOnly") ? typeof(ViewBatchProcessDetailStatementsRefresh) : typeof(ViewBatchProcessDetailStatements));
            DataTable balances = ViewTable.Empty(typeof(AR_ViewSuperbillAggregate));
            foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(oc).Find("BatchProcessUid = {0}", call.Get<Guid>("batchProcessUid")))
            {
                var row = BatchProcessDetailRows.Row(rows, detail, "PersonUid");
                StatementBatchDetail statement = detail.Uid == Guid.Empty ? null : new StatementBatchDetailFactory(oc).FindObject(detail.Uid);
                AccountResponsibleParty party = statement == null || statement.AccountResponsiblePartyUid == Guid.Empty ? null
                    : new AccountResponsiblePartyFactory(oc).FindObject(statement.AccountResponsiblePartyUid);
                if (statement != null)
                {
                    BatchProcessDetailRows.Set(row, "CompletionStatus", (short)statement.CompletionStatus);
                    BatchProcessDetailRows.Set(row, "LastViewed", statement.Row["LastViewed"]);
                    BatchProcessDetailRows.Set(row, "AttachmentUid", statement.Row["AttachmentUid"]);
                    BatchProcessDetailRows.Set(row, "FinancialCenterName", statement.FinancialCenter?.Name);
                }
                if (party != null)
                {
                    Person person = party.IsDBNullValue("PersonUid") ? null : party.Person;
                    BatchProcessDetailRows.Set(row, "AccountResponsiblePartyUid", party.AccountResponsiblePartyUid);
                    BatchProcessDetailRows.Set(row, "AccountResponsiblePartyName", party.Name);
                    BatchProcessDetailRows.Set(row, "ArpLastName", person?.LastName ?? party.Name);
                    BatchProcessDetailRows.Set(row, "ArpFirstName", person?.FirstName);
                    BatchProcessDetailRows.Set(row, "ArpExternalID", party.Row["ExternalID"]);
                    BatchProcessDetailRows.Set(row, "LastStatementDate", party.Row["LastStatementDate"]);
                    BatchProcessDetailRows.Set(row, "SendPaperlessStatements", party.SendPaperlessStatements == AccountResponsiblePartyBase.SendPaperlessStatementss.Yes && !call.Get<bool>("blockSendPaperlessStatements"));
                    List<Superbill> superbills = new AccountFactory(oc).Find("AccountResponsiblePartyUid = {0}", party.AccountResponsiblePartyUid).Cast<Account>()
                        .SelectMany(a => new SuperbillFactory(oc).Find("AccountUid = {0}", a.AccountUid).Cast<Superbill>()).ToList();
                    Func<IEnumerable<Superbill>, decimal> owed = s => s.Sum(b => (decimal)LoadResponsiblePartySuperbills.AggregateRow(balances, b)["UnAssignedLiabilityBalance"]);
                    decimal ofCenter = statement.FinancialCenterUid == Guid.Empty ? owed(superbills)
                        : owed(superbills.Where(b => LoadResponsiblePartySuperbills.FinancialCenterOf(b) == statement.FinancialCenterUid));
                    BatchProcessDetailRows.Set(row, "ArpPatientBalance", owed(superbills));
                    BatchProcessDetailRows.Set(row, "ArpPatientBalanceFinancialCenter", ofCenter);
                    BatchProcessDetailRows.Set(row, "Balance", ofCenter);
                    BatchProcessDetailRows.Set(row, "PayerCreditBalance", -new AR_LedgerDetailFactory(oc).Find("PayerCreditUid != {0} AND AccountResponsiblePartyUid = {1}", null, party.AccountResponsiblePartyUid)
                        .Cast<AR_LedgerDetail>().Sum(d => d.Amount));
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
