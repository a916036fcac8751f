/*
 * Runs the IMO_Migration_Post stored procedure as a replication step, noting each stage in a
 * workflow log. Failures are caught and logged rather than rethrown, and the log is written to the
 * workflow audit in every case, so Execute returns false on every path.
 */
using System;
using System.Linq;



using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Runs after an ICD Checksum
    /// </summary>
    public class ImoIcdPostProcessor : ICodesProcessor, IReplicationProcessorObject
    {
        private static void writeAudit(IDBContext dbContext, WorkflowLog workflowLog)
        {
            // Audit failures are swallowed so the finally block in Execute cannot throw to the
            // caller.
            try
            {
                WorkflowAuditWriteArgs args = new WorkflowAuditWriteArgs();

                args.WorkflowDescription = "Imo Icd Post Processor Executed";
                args.WorkflowLog = workflowLog;
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, args);
            }
            catch
            {
                // Prevent any throw from derailing our Workflow.
            }

        }

        #region IReplicationProcessorObject Members

        //The argument  "value" when Called by DB Manager is the version Number of the Current Release   (x.x.x.x)

        bool IReplicationProcessorObject.Execute(IDBContext dbContext, object value)
        {
            // Created before the try so the finally block can audit it even when an early step
            // fails.
            WorkflowLog workflowLog = WorkflowLog.Create("ImoIcdPostProcessor.Execute");

            try
            {
                // Null becomes an empty string; a non-string value throws InvalidCastException
                // here, which the catch below logs.
                string version = (string)value ?? string.Empty;

                workflowLog.Add(string.Format("Starting Processor - Called with {0}", version), true);

                using (var objectContext = dbContext.GetObjectContext("ImoIcdPostProcessor"))
                {
                    workflowLog.Add("Created Run Context And Starting SP - IMO_Migration_Post", true);
                    objectContext.ExecuteNonQuery("IMO_Migration_Post");
                    workflowLog.Add("Ending SP", true);
                }
                workflowLog.Add("Ending Processor", true);

            }
            catch (Exception e)
            {
                // The exception message is recorded through a log created from workflowLog instead
                // of being rethrown, so control still reaches the audit.
                var exceptionLog =
                    WorkflowLog.Create("Exception", workflowLog);
                exceptionLog.Add(e.Message, true);
            }
            finally
            {
                writeAudit(dbContext, workflowLog);
            }


            return false;
        }

        #endregion
    }
}
