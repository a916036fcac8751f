using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Eligibility
{
    /// <summary>
    /// Queues eRx eligibility (pharmacy benefit) requests: an unprocessed eRxEligibilityOutbound row, which the
    /// SendEligibilityMessages job of the active pharmacy clearinghouse sends.
    /// </summary>
    public class EligibilityRequestCreator
    {
        /// <summary>What the request was made for.</summary>
        public enum RequestType
        {
            Manual,
            Appointment,
            Visit
        }

        /// <summary>
        /// Queues a request for the patient of the account period's account, for the provider, dated requestDate,
        /// and saves it; nothing when no pharmacy clearinghouse is active. sourceUid is the appointment or visit
        /// it was made for (noted in the order number).
        /// </summary>
        public void GenerateEligibilityRequestFromAccountPeriod(AccountPeriod accountPeriod, Guid providerUid, DateTime requestDate, RequestType type, Guid sourceUid)
        {
            var context = accountPeriod.Context;
            Account account = new AccountFactory(context).FindObject(accountPeriod.AccountUid);
            ListPharmacyClearinghouse clearinghouse = new ListPharmacyClearinghouseFactory(context).FindAllObjects().FirstOrDefault(c => !c.Inactive);
            if (account == null || clearinghouse == null)
                return;
            eRxEligibilityOutbound request = new eRxEligibilityOutboundFactory(context).CreateObject();
            request.ProviderUid = providerUid;
            request.PatientUid = account.PersonUid;
            request.AccountUid = account.AccountUid;
            request.PharmacyClearinghouseUid = clearinghouse.PharmacyClearinghouseUid;
            request.eRxMessageTypeUid = SystemGuid.eRxMessageType_eligibity;
            request.RequestDate = requestDate;
            request.Processed = false;
            request.OrderNumber = type + ":" + sourceUid;
            context.SaveChanges();
        }
    }
}
