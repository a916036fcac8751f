// Stand-in for the EZPay credit card processor, an outside payment service that can't be had here.
// It reaches no processor: every request comes back unanswered with Error set, no consent is on file
// and no payment is ever approved.
using System;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;

namespace FrameworkBO.Util.CreditCard
{
    public class EZPayProcessor : ICreditCardProcessor
    {
        public EZPayProcessor(IDBContext dbContext)
        {
        }

        public Exception Error { get; private set; }

        public AnnualConsentResponse GetAnnualConsentsCustom(int? merchantId, int? consentId, Guid? accountResponsibleParyId, Guid userUid, WorkflowLog workflowLog1)
        {
            NotAnswered(workflowLog1);
            return new AnnualConsentResponse { AnnualConsentAggregatesByArp = new Dictionary<Guid, AnnualConsentAggregateByAccountResponsibleParty>() };
        }

        /// <summary>The recurring schedules of a merchant due on a date.</summary>
        public List<RecurringScheduledPayment> GetRecurringScheduledPaymentsDue(int merchantId, DateTime dueOn, WorkflowLog workflowLog)
        {
            NotAnswered(workflowLog);
            return new List<RecurringScheduledPayment>();
        }

        /// <summary>Charges one scheduled payment; true when approved.</summary>
        public bool ProcessRecurringScheduledPayment(RecurringScheduledPayment payment, WorkflowLog workflowLog)
        {
            NotAnswered(workflowLog);
            return false;
        }

        private void NotAnswered(WorkflowLog workflowLog)
        {
            Error = new InvalidOperationException("The EZPay credit card service did not answer.");
            if (workflowLog != null)
                workflowLog.Add(Error.Message, true);
        }
    }

    /// <summary>One line of a recurring payment schedule held by the processor.</summary>
    public class RecurringScheduledPayment
    {
        public int ScheduleId { get; set; }

        public Guid AccountResponsiblePartyUid { get; set; }

        public decimal PaymentAmount { get; set; }

        public DateTime DueOn { get; set; }
    }
}
