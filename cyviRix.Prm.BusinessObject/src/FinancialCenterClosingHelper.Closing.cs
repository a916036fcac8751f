using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    /// <summary>
    /// Completing batches and closing financial center periods. A batch (or a period) is held up by its
    /// deposits with cash not yet applied; those are answered as closing summary rows (made in a context of
    /// their own, so they are never saved). The closing summary and its drill-down lists are worked out by
    /// the database (stored procedures).
    /// </summary>
    public static partial class FinancialCenterClosingHelper
    {
        /// <summary>
        /// Completes the batch unless deposits with cash left to apply hold it up: true (blocked) with those
        /// deposits, else false after completing it.
        /// </summary>
        public static bool ProcessCompleteBatchAndReturnClosingBlockedResult(ObjectContext objectContext, Guid arBatchUid, string batchName,
            out IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> depositsBlockingClosing, bool showMessage)
        {
            IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> blocking = null;
            bool blocked = ProcessCompleteBatchAndReturnClosingBlockedResult(objectContext, new Dictionary<Guid, string> { { arBatchUid, batchName } }, ref blocking, showMessage);
            depositsBlockingClosing = blocking;
            return blocked;
        }

        /// <summary>As the other, for several batches (uid, name): none is completed while any is held up.</summary>
        public static bool ProcessCompleteBatchAndReturnClosingBlockedResult(ObjectContext objectContext, Dictionary<Guid, string> batches,
            ref IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> blockedOutDeposits, bool showMessage)
        {
            Guid summaryUid = Guid.NewGuid();
            List<Deposit> deposits = new List<Deposit>();
            foreach (KeyValuePair<Guid, string> batch in batches)
                deposits.AddRange(new DepositFactory(objectContext).Find("ARBatchUid = {0} AND Void = {1}", batch.Key, false).Where(d => d.UndistributedBalance > 0));
            blockedOutDeposits = DepositsWithBalance(objectContext, summaryUid, deposits, d => batches.ContainsKey(d.ARBatchUid) ? batches[d.ARBatchUid] : null);
            if (deposits.Count > 0)
                return true;
            ProcessCompleteBatchNoReturn(objectContext, batches.Keys);
            return false;
        }

        /// <summary>
        /// Closes the financial centers (uid, name) through the date unless deposits of theirs with cash left to
        /// apply, dated up to it, hold the close up: true (blocked) with those deposits, else false after
        /// setting their closed-through date.
        /// </summary>
        public static bool ProcessFinancialCenterCloseAndReturnClosingBlockedResult(ObjectContext objectContext, NeoDate throughDate, Dictionary<Guid, string> financialCenters,
            out IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> depositsWithCashToApply, WorkflowAuditAttributes workflowAuditAttributes)
        {
            List<Deposit> deposits = new List<Deposit>();
            foreach (Guid financialCenterUid in financialCenters.Keys)
                deposits.AddRange(new DepositFactory(objectContext).Find("TargetFinancialCenterUid = {0} AND Void = {1}", financialCenterUid, false)
                    .Where(d => (!d.DepositDate.HasValue || d.DepositDate.DateTime.Date <= throughDate.DateTime.Date) && d.UndistributedBalance > 0));
            depositsWithCashToApply = DepositsWithBalance(objectContext, Guid.NewGuid(), deposits, d => d.ARBatch == null ? null : d.ARBatch.Name);
            if (deposits.Count > 0)
                return true;
            foreach (Guid financialCenterUid in financialCenters.Keys)
            {
                FinancialCenter financialCenter = new FinancialCenterFactory(objectContext).FindObject(financialCenterUid);
                if (financialCenter != null)
                    financialCenter.ARClosedThroughDate = throughDate;
            }
            objectContext.SaveChanges();
            return false;
        }

        /// <summary>The closing summary of the selected financial centers (uid, name), under the summary uid.</summary>
        public static void FetchFinancialCenterDetailsClosingSummaryList(ObjectContext objectContext, Guid financialCenterClosingSummaryUid, Dictionary<Guid, string> financialCentersSelected,
            out IEntityObjectList<AR_ViewFinancialCenterClosingSummary> summaryList)
        {
            summaryList = objectContext.FetchEntityList<AR_ViewFinancialCenterClosingSummary>("AR_FinancialCenterClosingSummary_Load",
                "@FinancialCenterClosingSummaryUid", financialCenterClosingSummaryUid, "@FinancialCenterUids", string.Join(",", financialCentersSelected.Keys));
        }

        /// <summary>The open items of one kind (batches, deposits, superbills, payer credits) of a financial center in the summary, as name/value pairs.</summary>
        public static void FetchFinancialCenterDetailsObjectLinksList(ObjectContext objectContext, Guid financialCenterClosingSummaryUid, AdditionalDetailObjectLinkType objectLinkType,
            bool objectLinkBlockingOnly, Guid financialCenterUid, out IEntityObjectList<NameValuePair> objectLinkList)
        {
            objectLinkList = objectContext.FetchEntityList<NameValuePair>("AR_FinancialCenterClosingSummary_LoadObjectLinks",
                "@FinancialCenterClosingSummaryUid", financialCenterClosingSummaryUid, "@Type", objectLinkType.ToString(),
                "@BlockingOnly", objectLinkBlockingOnly, "@FinancialCenterUid", financialCenterUid);
        }

        private static IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> DepositsWithBalance(ObjectContext objectContext, Guid summaryUid,
            IEnumerable<Deposit> deposits, Func<Deposit, string> batchName)
        {
            ObjectContext rows = objectContext.CreateSiblingContext();
            var list = new EntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>();
            foreach (Deposit deposit in deposits)
            {
                AR_ViewFinancialCenterClosingSummary_DepositsWithBalance row = new AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceFactory(rows).CreateObject();
                row.FinancialCenterClosingSummaryUid = summaryUid;
                row.DepositUid = deposit.DepositUid;
                row.DepositReferenceNumber = deposit.ReferenceNumber;
                row.DepositReceiptBalance = deposit.UndistributedBalance;
                row.ArBatchName = batchName(deposit);
                list.Add(row);
            }
            return list;
        }
    }
}
