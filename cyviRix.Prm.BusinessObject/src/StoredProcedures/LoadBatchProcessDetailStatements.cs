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
                    List<Statements.Owed> owing = Statements.Owing(oc, party.AccountResponsiblePartyUid, false);
                    decimal ofCenter = owing.Where(o => statement.FinancialCenterUid == Guid.Empty || LoadResponsiblePartySuperbills.FinancialCenterOf(o.Superbill) == statement.FinancialCenterUid).Sum(o => o.Patient);
                    BatchProcessDetailRows.Set(row, "ArpPatientBalance", owing.Sum(o => o.Patient));
                    BatchProcessDetailRows.Set(row, "ArpPatientBalanceFinancialCenter", ofCenter);
                    BatchProcessDetailRows.Set(row, "Balance", ofCenter);
                    BatchProcessDetailRows.Set(row, "PayerCreditBalance", Statements.PayerCredits(oc, party.AccountResponsiblePartyUid, Guid.Empty));
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
