/*
 * Runs the recurring scheduled credit card payments as a scheduled job for one merchant. StartJob
 * reads the run date, merchant ids and batch owner from the job's XML parameters, then builds an
 * AppServerCreditCardRequest and hands it to RecurringScheduledPayments. Failures are collected in
 * the Errors text rather than thrown at once, and StartJob throws them after it has stored the
 * audit workflow link on the job history.
 */
using System;
using System.Collections.Generic;

using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Utility;

using FrameworkBO.Util.CreditCard;
using Framework.CreditCard;
using Framework.CreditCard.RequestResponseSchema;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Framework.Utility
{
    class CreditCardRecurringScheduledPaymentsJob : CreditCardJobBase
    {
        public override void StartJob(JobHistory jobHistory, IDBContext dbContext, string sParams)
        {
            // Cleared first so that messages from an earlier run on this instance cannot fail this
            // one; later steps only append to it.
            Errors = string.Empty;

            System.Xml.XmlNode xmlnodes = base.GetXmlNodes(sParams);

            DateTime runDate = GetRunDate(xmlnodes);

            List<int> merchIds = GetMerchIds(xmlnodes);
            // Only the first merchant id is used; an empty list fails the job with the collected
            // configuration errors before any payment runs.
            if (merchIds.Count == 0)
            {
                throw new Exception(Errors);
            }
            int merchId = merchIds[0];

            Guid batchOwner = GetBatchOwner(xmlnodes);

            Guid workflowLogUid = Guid.Empty;

            RunRecurringScheduledPaymentsJob(runDate, merchId, batchOwner, dbContext, out workflowLogUid);

            // The audit link is stored even for a failed run, because the uid is read before the
            // HasErrors check throws.
            if (workflowLogUid != Guid.Empty)
                jobHistory.AuditWorkflowLogUid = workflowLogUid;
            
            // Holds any configuration errors and any caught exception text; throwing here marks
            // the job as failed.
            if (!string.IsNullOrEmpty(Errors))
            {
                throw new Exception(Errors);
            }
        }

        private void RunRecurringScheduledPaymentsJob(DateTime runDate, int merchId, Guid batchOwner, IDBContext idbContext, out Guid auditWorkflowLogUid)
        {
            auditWorkflowLogUid = Guid.Empty;

            // Skips the payment run entirely when parameter parsing has already recorded errors.
            if (string.IsNullOrWhiteSpace(this.Errors))
            {
                try
                {
                    using (AppServerCreditCardRequest request = new AppServerCreditCardRequest("RecurringScheduledPaymentsJob"))
                    {
                        request.ClientRequest.UserPRMUid = batchOwner.ToString();
                        // Each run gets a fresh session id.
                        request.ClientRequest.RemoteSessionId = Guid.NewGuid().ToString();

                        var input = request.ClientRequest.InputArguments.RecurringScheduledPaymentsJob;
                        input.Date = runDate;
                        input.MerchID = merchId;
                        input.DefaultBatchUserUid = batchOwner.ToString();

                        using (RecurringScheduledPayments recurringScheduledPayments = new RecurringScheduledPayments("RecurringScheduledPayments", "RecurringScheduledPaymentsJob", request.RequestMessage, idbContext))
                        {
                            request.ResponseMessage = recurringScheduledPayments.RecurringScheduledPaymentsJob();
                        }

                        // An empty AuditWorkflowLogUid maps to Guid.Empty, which StartJob treats
                        // as no audit link.
                        auditWorkflowLogUid = (string.IsNullOrEmpty(request.ServerResponse.Results.RecurringScheduledPaymentsJob.AuditWorkflowLogUid)) ? Guid.Empty : new Guid(request.ServerResponse.Results.RecurringScheduledPaymentsJob.AuditWorkflowLogUid);

                        if (request.ServerResponse.Results.RecurringScheduledPaymentsJob.HasErrors)
                        {
                            // Caught just below, so this becomes an entry in Errors that points to
                            // the audit log.
                            throw new Exception("Please check Audit Log for detailed error message.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged without the stack trace; the trace is then added
                    // only to the Errors text.
                    string errorMessage = string.Format("Exception occurred while running Recurring Scheduled Payments Job. Exception: {0}{1}{2}", AppendExceptionMessages(ex), Environment.NewLine, Environment.NewLine);

                    cyviRix.Framework.Util.Logging.LogException(logger, errorMessage, ex);

                    if (!string.IsNullOrWhiteSpace(ex.StackTrace))
                    {
                        errorMessage += string.Format("Stack Trace:{0}{1}{2}", ex.StackTrace, Environment.NewLine, Environment.NewLine);
                    }
                    //  Add Exception to errors
                    this.Errors += errorMessage;
                }
            }

        }     
    }
}
