/*
 * Performs a full refresh of account responsible party credit card authorizations from the
 * external credit card service, reporting failures by throwing from StartJob. StartJob reads the
 * batch owner, carries any reader errors forward and calls Process. Process runs the refresh under
 * a workflow log, collects errors into the shared builder, always writes the log as an audit and
 * returns its id for the job history. Whatever text ends up in the builder becomes the message of
 * an exception thrown after the audit id is stored.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Jobs;
using Neo.Core;
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using System.Globalization;
using global::FrameworkBO.Util.CreditCard;

namespace cyviRix.Framework.Utility { 
    class CreditCardRefreshARPConsentsJob : CreditCardJobBase {

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams) {
            var resultBuilder = new StringBuilder();
            var node = GetXmlNodes(sParams);
            var batchOwner = GetBatchOwner(node);
            if (!string.IsNullOrEmpty(Errors)) {
                resultBuilder.Append(Errors);
            }
            // Process runs even when the batch owner could not be read, in which case Guid.Empty
            // is passed on.
            var workflowLogUid = Process(dbContext, batchOwner, resultBuilder);
            // The audit id is stored before the possible throw below, so a failed run still links
            // to its workflow audit.
            eo.AuditWorkflowLogUid = workflowLogUid;

            // Any collected text, from the batch owner reader or from the refresh, fails the job
            // with that text as the message.
            if (resultBuilder.Length > 0) {
                throw new Exception(resultBuilder.ToString());
            }
        }

        public Guid Process(IDBContext dbContext, Guid batchOwner, StringBuilder errorBuilder) {
            var workflowLog = WorkflowLog.Create("CreditCardRefreshARPConsentsJob.StartJob", 2);
            var workflowLogUid = Guid.Empty;
            try {
                // Errors is cleared here; any batch-owner error GetBatchOwner added was already
                // copied to resultBuilder by StartJob.
                Errors = string.Empty;
                ICreditCardProcessor creditCardProcessor = new EZPayProcessor(dbContext);
                ProcessCreditCardRefreshArpConsents(dbContext, creditCardProcessor, batchOwner, workflowLog);
                // A newline separates new errors from any text already in the builder.
                if (!string.IsNullOrEmpty(Errors)) {
                    if (errorBuilder.Length > 0) {
                        errorBuilder.Append(Environment.NewLine);
                    }
                    errorBuilder.Append(Errors);
                }
            } catch (Exception e) {
                workflowLog.Add("Exception Caught In Job", true);
                workflowLog.Add("Exception: " + e.Message, true);
                if (errorBuilder.Length > 0) {
                    errorBuilder.Append(Environment.NewLine);
                }
                errorBuilder.Append(e.Message);
            } finally {
                var writeArgs = new WorkflowAuditWriteArgs() {
                    WorkflowDescription = "Credit Card Full Refresh ARP Consents Job",
                    WorkflowLog = workflowLog,
                    UseWorkflowDescriptionAsProvided = true
                };
                // Being in finally, the audit is written even when the refresh threw; an exception
                // from this write escapes Process.
                workflowLogUid = AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, writeArgs);
            }
            return workflowLogUid;
        }

        void ProcessCreditCardRefreshArpConsents(IDBContext dbContext, ICreditCardProcessor creditCardProcessor, Guid batchOwner, WorkflowLog auditWorkflowLog) {
            using (var objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null)) {
                var lastFullRefreshUpdate = AccountResponsiblePartyCreditCardAuthorizationCache.LastFullRefresh(objectContext);
                ProcessCreditCardRefreshArpConsentsFullRefreshFromExternalService(dbContext, creditCardProcessor, batchOwner, auditWorkflowLog);
                // The last-refresh time is updated once the refresh method returns, including when
                // the service was unavailable or the processor reported an error, since those
                // cases are only logged.
                AccountResponsiblePartyCreditCardAuthorizationCache.UpdateLastFullRefresh(objectContext);
            }
        }

        void ProcessCreditCardRefreshArpConsentsFullRefreshFromExternalService(IDBContext dbContext, ICreditCardProcessor creditCardProcessor, Guid batchOwner, WorkflowLog auditWorkflowLog) {
            var beginTime = DateTime.Now;
            var workflowLog = WorkflowLog.Create("Process Credit Card Refresh ARP Consents", auditWorkflowLog);
            workflowLog.Add("Start Date Time : " + beginTime.ToString("yy-MM-dd-yyyy hh:mm:ss:ff tt", CultureInfo.InvariantCulture), true);
            var inputLog = WorkflowLog.Create("Input Parameters", workflowLog);
            // This job applies no merchant filter, so the input log always shows "All".
            inputLog.Add("Merchant Ids : " + string.Join(",", new[] { "All" }), true);
            var creditCardServiceIsAvailable = false;
            // The repository is used only to check availability and is disposed before the refresh
            // starts.
            using (var creditCardRepository = new CreditCardRepository(dbContext, batchOwner)) {
                creditCardServiceIsAvailable = creditCardRepository.IsCreditCardServiceAvailable;
            }
            if (creditCardServiceIsAvailable) {
                AccountResponsiblePartyCreditCardAuthorizationCacheHelper.FullRefreshCreditCardAuthorizationFromExternalService(dbContext, creditCardProcessor, workflowLog);
                // Processor errors are only written to the workflow log; they are not added to
                // Errors, so they do not make StartJob throw.
                if (creditCardProcessor.Error != null) {
                    workflowLog.Add("Error retrieving list of annual consents from external service.", true);
                    workflowLog.Add("Error message : " + creditCardProcessor.Error.Message, true);
                }
            } else {
                var notAvailable = "The external credit card service is not available.  The service is either not configured or account has been disabled.";
                notAvailable += "  The credit card configuration can be updated from Configure Practice Settings -> Credit Card tab.";
                workflowLog.Add(notAvailable, true);
            }
            var endTime = DateTime.Now;
            var elapsedTime = endTime.Subtract(beginTime);
            workflowLog.Add(string.Format("Start Date Time : {0}", beginTime.ToString("yy-MM-dd-yyyy hh:mm:ss:ff tt", CultureInfo.InvariantCulture)), true);
            workflowLog.Add(string.Format("End Date Time   : {0}", endTime.ToString("yy-MM-dd-yyyy hh:mm:ss:ff tt", CultureInfo.InvariantCulture)), true);
            // The "hh" custom TimeSpan format gives the hours component only, so days are dropped;
            // for example, 1 day 2 hours shows as 02 hrs.
            workflowLog.Add(string.Format("Elasped Time    : {0} hrs, {1} mins, {2} seconds, {3} millisecond", elapsedTime.ToString("hh"), elapsedTime.ToString("mm"), elapsedTime.ToString("ss"), elapsedTime.ToString("fff")), true);
            workflowLog.Add("Process Complete", true);
        }

    }

}
