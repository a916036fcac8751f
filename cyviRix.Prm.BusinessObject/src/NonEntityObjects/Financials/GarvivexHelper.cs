/*
 * Runs the superbill charge processor over every superbill of one visit, but only when the
 * processor's add-in record exists and is not inactive. The run first checks the add-in, then
 * loads the visit from the given object context. It then creates one processor, calls Init on it
 * once with the parent form string, and for each superbill sets the processor's Superbill and
 * calls ProcessCharges with a shared child log. The using block disposes the processor after all
 * superbills are done.
 */
using cyviRix.Framework.Reporting;
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class GarvivexHelper
    {
        public static void RunSuperbillChargeProcessorIfEnabled(string parentFormToString, Neo.Core.ObjectContext objectContext, Guid visitUid, WorkflowLog workflowLog = null)
        {
            bool enabled = IsSuperbillChargeProcessorAddInEnabled(objectContext);
            // The return comes before any log is created, so a disabled add-in leaves no entries
            // in the parent log.
            if (!enabled)
            {
                return;
            }

            var log = WorkflowLog.Create("Superbill Charge Processor", workflowLog);
            log.Add($"Starting Superbill Charge Processor", true);

            var visit = new VisitFactory(objectContext).FindObject(visitUid);
            // A visit missing from the context ends the run before a processor is created.
            if (visit == null)
            {
                log.Add($"Visit does not exist in current context. Exiting processor.", true);
                return;
            }

            using (var processor = new GarvivexSuperbillChargeProcessor())
            {
                log.Add($"Initializing Superbill Charge Processor", true);
                // Init must run before the loop. The same instance is reused, and Superbill must
                // be set before each ProcessCharges call.
                processor.Init(parentFormToString);

                foreach (var sb in visit.SuperbillVisit)
                {
                    log.Add($"Running Processor for Superbill {sb.ExternalID}", true);
                    processor.Superbill = sb;
                    processor.ProcessCharges(log);
                }

                log.Add($"Completed Superbill Charge Processor", true);
            }

        }

        /// <summary>
        /// This overload is for callers that need only the flag and discards the add-in uid.
        /// </summary>
        public static bool IsSuperbillChargeProcessorAddInEnabled(Neo.Core.ObjectContext objectContext)
        {
            Guid addInUid = Guid.Empty;
            return IsSuperbillChargeProcessorAddInEnabled(objectContext, out addInUid);
        }

        /// <summary>
        /// addInUid stays Guid.Empty unless the method returns true. A missing record and an
        /// inactive record both give false.
        /// </summary>
        public static bool IsSuperbillChargeProcessorAddInEnabled(Neo.Core.ObjectContext objectContext, out Guid addInUid)
        {
            addInUid = Guid.Empty;

            var addIn = new ListAddInFactory(objectContext).FindObject(SystemGuid.AddIn_GarvivexSuperbillChargeProcessor);
            if (addIn == null)
            {
                return false;
            }

            if (!addIn.Inactive)
            {
                addInUid = SystemGuid.AddIn_GarvivexSuperbillChargeProcessor;
                return true;
            }

            return false;
        }
    }
}
