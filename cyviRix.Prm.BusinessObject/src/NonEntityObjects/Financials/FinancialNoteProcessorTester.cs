/*
 * Feeds a FinancialNote through FinancialNoteProcessor.Execute with a fresh WorkflowLog. It then
 * writes that log as a workflow audit in a sibling context and saves the audit context before the
 * main one. Because of that order, the audit has already been saved by the time the processor's
 * changes are committed by the final save.
 */
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class FinancialNoteProcessorTester
    {
        static public void RunTest(ObjectContext objectContext)
        {
            FinancialNote financialNote = new FinancialNote(objectContext);

            WorkflowLog workflowLog = WorkflowLog.Create("FinancialNoteProcessorTester.RunTest", 2);

            FinancialNoteProcessor processor = new FinancialNoteProcessor();
            // The third argument is passed as null; the processor writes its steps into
            // workflowLog, which the audit below records.
            processor.Execute(objectContext, financialNote, null, workflowLog);

            // The audit is saved through a separate sibling context, so its save is not part of
            // the main context's save. The using block disposes that context once the audit is
            // saved.
            using (ObjectContext workflowLogContext = objectContext.CreateSiblingContext())
            {
                WorkflowAuditWriteArgs workflowAuditWriteArgs = new WorkflowAuditWriteArgs()
                {
                    WorkflowDescription = "Run Test",
                    WorkflowLog = workflowLog
                };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(workflowLogContext, workflowAuditWriteArgs);
                workflowLogContext.SaveChanges(true, 30);
            }
            
            // Saves the changes the processor made in the caller's context, after the audit save
            // above has finished.
            objectContext.SaveChanges(true, 30);
        }
    }
}
