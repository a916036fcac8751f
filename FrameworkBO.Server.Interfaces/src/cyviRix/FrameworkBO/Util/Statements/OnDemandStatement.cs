using System;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;

namespace cyviRix.FrameworkBO.Util.Statements
{
    /// <summary>The on-demand statement made for a patient: its batch process, or why there is none.</summary>
    [Serializable]
    public class OnDemandStatementResult
    {
        public Guid BatchProcessUid { get; set; }
        public string WarningMessage { get; set; }
    }

    /// <summary>
    /// Server task: a statement for the responsible party of a patient's account (the main account first) on
    /// demand - an on-demand statement batch process (same uid as its statement batch) with one detail whose
    /// statement document is generated at once (all the party's accounts, or the main account only). The client
    /// shows and then deletes it.
    /// </summary>
    public class OnDemandStatement
    {
        public OnDemandStatementResult CreateOnDemandStatement(IDBContext dbContext, Guid patientUid, bool mainAccountOnly, Guid userUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("OnDemandStatement", true))
            {
                Account account = new AccountFactory(objectContext).Find("PersonUid = {0}", patientUid).OrderByDescending(a => a.IsMain).FirstOrDefault(a => a.AccountResponsiblePartyUid != Guid.Empty);
                if (account == null)
                    return new OnDemandStatementResult { WarningMessage = "The patient has no account with a responsible party to send a statement to." };

                Guid batchUid = Guid.NewGuid();
                BatchProcess batchProcess = new BatchProcessFactory(objectContext).CreateObject(batchUid);
                batchProcess.BatchProcessTypeUid = SystemGuid.StatementsBatchProcessTypeUid;
                batchProcess.Name = "On demand statement";
                batchProcess.Status = BatchProcessBase.Statuss.OnDemand;
                StatementBatch statementBatch = new StatementBatchFactory(objectContext).CreateObject(batchUid);
                statementBatch.StatementActionUid = SystemGuid.PrintPreviewStatementActionUid;
                StatementBatchDetail detail = new StatementBatchDetailFactory(objectContext).CreateObject();
                detail.StatementBatchUid = batchUid;
                detail.StatementBatchDetailUid = Guid.NewGuid();
                detail.AccountResponsiblePartyUid = account.AccountResponsiblePartyUid;
                detail.OnDemand = mainAccountOnly ? StatementBatchDetailBase.OnDemands.MainAccountOnly : StatementBatchDetailBase.OnDemands.All;
                objectContext.SaveChanges(true, 300);

                // The superbills the statement shows are put into the batch by the database.
                var command = new DbObjectContextCommand("exec InsertStatementBatchDetailSuperbill @StatementBatchUid");
                command.AddParameter("@StatementBatchUid", batchUid);
                objectContext.DataStoreCommands.Add(command);
                objectContext.SaveChanges(true, 300);

                detail.StatementXml = detail.GenerateStatementXMLDoc(detail.OnDemand).OuterXml;
                detail.StatementXmlDate = NeoDate.Today;
                objectContext.SaveChanges(true, 300);
                return new OnDemandStatementResult { BatchProcessUid = batchUid };
            }
        }
    }
}
