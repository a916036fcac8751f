/*
 * Handles one serialized credit card request. It deserializes the XML, asks CreditCardRepository
 * whether processing is enabled and free of an authentication error, and if so has EZPayProcessor
 * fetch the recurring schedules due for the merchant and date and charge each in turn. Every step
 * writes to a workflow log, which is saved as an audit record whether the run paid, declined or
 * threw. The response carries HasErrors and the audit uid and is returned as XML. The constructor
 * only stores its arguments, and Dispose does nothing.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using Framework.CreditCard.RequestResponseSchema;

namespace FrameworkBO.Util.CreditCard
{
    /// <summary>
    /// The app server side of the "RecurringScheduledPaymentsJob" credit card request: charges the
    /// merchant's recurring schedules due on the run date through the processor and answers with the
    /// uid of the audit log it wrote.
    /// </summary>
    public class RecurringScheduledPayments : IDisposable
    {
        private readonly string name;
        private readonly string methodName;
        private readonly string requestMessage;
        private readonly IDBContext dbContext;

        public RecurringScheduledPayments(string name, string methodName, string requestMessage, IDBContext dbContext)
        {
            this.name = name;
            this.methodName = methodName;
            this.requestMessage = requestMessage;
            this.dbContext = dbContext;
        }

        public string RecurringScheduledPaymentsJob()
        {
            // requestMessage must be XML of a CreditCardClientRequest; a malformed message throws
            // here, before the try block, so no audit log is written for it.
            var request = (CreditCardClientRequest)new XmlSerializer(typeof(CreditCardClientRequest)).Deserialize(new StringReader(requestMessage));
            RecurringScheduledPaymentsJobArguments input = request.InputArguments.RecurringScheduledPaymentsJob;
            // Success stays true even when HasErrors is set below, so callers must read HasErrors
            // to learn whether any charge failed.
            var response = new CreditCardServerResponse { Success = true };
            RecurringScheduledPaymentsJobResults results = response.Results.RecurringScheduledPaymentsJob;

            WorkflowLog workflowLog = WorkflowLog.Create(name + "." + methodName, 2);
            workflowLog.Add(string.Format("Run Date : {0:d}  Merchant Id : {1}  Batch User : {2}", input.Date, input.MerchID, input.DefaultBatchUserUid), true);
            try
            {
                bool available;
                // A missing or non-GUID batch user falls back to Guid.Empty instead of failing,
                // and the repository's context is disposed right after the one availability read.
                using (var creditCardRepository = new CreditCardRepository(dbContext, Guid.TryParse(input.DefaultBatchUserUid, out Guid batchOwner) ? batchOwner : Guid.Empty))
                    available = creditCardRepository.IsCreditCardServiceAvailable;
                if (!available)
                {
                    workflowLog.Add("The external credit card service is not available.  The service is either not configured or account has been disabled.", true);
                }
                else
                {
                    var processor = new EZPayProcessor(dbContext);
                    foreach (RecurringScheduledPayment payment in processor.GetRecurringScheduledPaymentsDue(input.MerchID, input.Date, workflowLog))
                    {
                        if (processor.ProcessRecurringScheduledPayment(payment, workflowLog))
                            workflowLog.Add(string.Format("Schedule {0}: {1:C} paid", payment.ScheduleId, payment.PaymentAmount), true);
                        else
                        {
                            workflowLog.Add(string.Format("Schedule {0}: {1:C} declined", payment.ScheduleId, payment.PaymentAmount), true);
                            // A decline does not stop the loop; the remaining schedules are still
                            // charged.
                            results.HasErrors = true;
                        }
                    }
                    // Checked only after the loop, so a processor error is logged once at the end
                    // rather than against a particular schedule.
                    if (processor.Error != null)
                    {
                        workflowLog.Add("Error message : " + processor.Error.Message, true);
                        results.HasErrors = true;
                    }
                }
            }
            catch (Exception e)
            {
                workflowLog.Add("Exception: " + e.Message, true);
                results.HasErrors = true;
            }
            // Runs after the catch, so the audit is written even when the job threw.
            Guid auditUid = AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, new WorkflowAuditWriteArgs
            {
                WorkflowDescription = "Credit Card Recurring Scheduled Payments Job",
                WorkflowLog = workflowLog,
                UseWorkflowDescriptionAsProvided = true
            });
            // An empty uid from the audit write is reported as null in the response.
            results.AuditWorkflowLogUid = auditUid == Guid.Empty ? null : auditUid.ToString();

            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(CreditCardServerResponse)).Serialize(writer, response);
                return writer.ToString();
            }
        }

        public void Dispose()
        {
        }
    }
}
