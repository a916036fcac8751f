using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// One entry of the A/R journal: a debit and a credit detail of equal and opposite amounts
    /// (credits are stored negative, so the details of an entry add up to zero). Entries are not
    /// edited once made: a change reverses the entry (a copy with negated amounts whose
    /// VoidLedgerUid names the entry it voids) and posts a new one. What a detail names is what its
    /// amount belongs to: a charge's debit the procedure (its other side is income), a payment's
    /// credit the deposit (its other side is cash), so a procedure's or a deposit's details add up
    /// to what is owed on it or left of it.
    /// </summary>
    public class AR_Ledger : AR_LedgerBase
    {
        /// <summary>
        /// Column and relation names, for qualifiers.
        /// </summary>
        public static class Columns
        {
            public const string EntryType = "EntryType";
            public const string VoidLedgerUid = "VoidLedgerUid";
            public const string CreatedDateTime = "CreatedDateTime";
            public const string ReversalPartner = "ReversalPartner";
        }

        /// <summary>
        /// The tables whose saves feed the ledger aggregates.
        /// </summary>
        public enum AggregateTriggeringTableTypeEnum
        {
            LedgerDetail,
            Deposit,
            SuperbillProcedure,
            Superbill,
            AccountInsurance
        }

        protected internal AR_Ledger(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public IEntityObjectList<AR_LedgerDetail> Debits
        {
            get { return AR_LedgerDetailLedger.Find("IsCredit = {0}", false); }
        }

        public IEntityObjectList<AR_LedgerDetail> Credits
        {
            get { return AR_LedgerDetailLedger.Find("IsCredit = {0}", true); }
        }

        public AR_LedgerDetail Debit
        {
            get { return Debits.FirstOrDefault(); }
        }

        public AR_LedgerDetail Credit
        {
            get { return Credits.FirstOrDefault(); }
        }

        /// <summary>
        /// The entry this one voids, or else the entry that voids this one; null for an entry that
        /// stands.
        /// </summary>
        public AR_Ledger ReversalPartner
        {
            get
            {
                if (VoidLedgerUid != Guid.Empty)
                    return new AR_LedgerFactory(Context).FindObject(VoidLedgerUid);
                AR_Ledger reversal;
                return IsVoidedDetail(out reversal) ? reversal : null;
            }
        }

        /// <summary>
        /// Whether another entry voids this one; that entry is given back.
        /// </summary>
        public bool IsVoidedDetail(out AR_Ledger reversal)
        {
            reversal = new AR_LedgerFactory(Context).Find(Columns.VoidLedgerUid + " = {0}", LedgerUid).FirstOrDefault();
            return reversal != null;
        }

        /// <summary>
        /// A transfer that moves a charge from one liability owner to another (no payment side).
        /// </summary>
        public bool IsChargeTransfer()
        {
            return EntryType == EntryTypes.Transfer
                && AR_LedgerDetailLedger.All(d => d.SuperbillProcedureUid != Guid.Empty && d.DepositUid == Guid.Empty && d.PayerCreditUid == Guid.Empty);
        }

        /// <summary>
        /// Moves this entry (and its reversal partner) to another batch; both batches must be open.
        /// </summary>
        public bool ChangeARBatch(Guid targetBatchUid, out string info, WorkflowLog workflowLog = null)
        {
            info = string.Empty;
            if (targetBatchUid == ArBatchUid)
                return true;
            ARBatch target = new ARBatchFactory(Context).FindObject(targetBatchUid);
            if (!ValidateBatch(target))
            {
                info = "The target batch is not open.";
                return false;
            }
            if (ArBatch != null && !ValidateBatch(ArBatch))
            {
                info = string.Format("Ledger {0} is in batch {1}, which is not open.", LedgerUid, ArBatch.Name);
                return false;
            }
            ArBatchUid = targetBatchUid;
            workflowLog?.Add(string.Format("Ledger {0} moved to batch {1}", LedgerUid, target.Name));
            AR_Ledger partner = ReversalPartner;
            if (partner != null && partner.ArBatchUid != targetBatchUid && partner.ArBatch != null && ValidateBatch(partner.ArBatch))
                partner.ArBatchUid = targetBatchUid;
            return true;
        }

        #region Batch validation

        /// <summary>
        /// Entries go only into an open batch.
        /// </summary>
        public static bool ValidateBatch(ARBatch batch)
        {
            return batch != null && batch.IsOpen;
        }

        /// <summary>
        /// An open batch whose GL date is after the date the financial center is closed through.
        /// </summary>
        public static bool ValidateBatch(ARBatch batch, FinancialCenter financialCenter)
        {
            return ValidateBatch(batch) && !IsClosedFor(batch, financialCenter);
        }

        /// <summary>
        /// As ValidateBatch(batch); a completed batch is reopened when the sync helper allows it,
        /// otherwise an AR_LedgerBatchCompleteOrClosedException with the message is thrown.
        /// </summary>
        public static bool ValidateBatch(ARBatch batch, string message, LedgerSyncHelper ledgerSyncHelper = null)
        {
            if (ValidateBatch(batch))
                return true;
            bool handled;
            if (batch != null && batch.ARBatchState == ARBatchStateEnum.Complete && ledgerSyncHelper != null
                && ledgerSyncHelper.AllowBatchAutoUncomplete(batch.Context, batch.ARBatchUid, out handled))
            {
                if (!handled)
                    batch.AutoUncomplete();
                return true;
            }
            throw new AR_LedgerBatchCompleteOrClosedException(batch, message, AR_LedgerBatchCompleteOrClosedException.ExceptionType.CompleteOrClosedBatch);
        }

        public static bool ValidateBatch(ARBatch batch, FinancialCenter financialCenter, string batchMessage, string financialCenterMessage)
        {
            ValidateBatch(batch, batchMessage);
            if (IsClosedFor(batch, financialCenter))
                throw new AR_LedgerBatchCompleteOrClosedException(batch, financialCenterMessage, AR_LedgerBatchCompleteOrClosedException.ExceptionType.FinancialCenterConflict);
            return true;
        }

        private static bool IsClosedFor(ARBatch batch, FinancialCenter financialCenter)
        {
            return financialCenter != null && financialCenter.ARClosedThroughDate.HasValue && batch.GLDate.HasValue
                && batch.GLDate <= financialCenter.ARClosedThroughDate;
        }

        #endregion

        /// <summary>
        /// The hook the SQL Server store calls, with the connection and transaction of the save,
        /// after rows of a table that feeds the ledger aggregates are saved. The aggregates (the AR
        /// views, SuperbillAggregate) are kept by the database; nothing is kept on this side.
        /// </summary>
        public static void ExecuteAggregateTrigger(AggregateTriggeringTableTypeEnum tableType, DataSet ds, IDbConnection connection, IDbTransaction transaction)
        {
        }

        #region Charges

        /// <summary>
        /// Makes the procedure's charge entry match its total charge: nothing when it does, else
        /// the standing entry is reversed and a new one posted (none for a zero charge).
        /// </summary>
        public static AR_Ledger SyncCharge(SuperbillProcedure superbillProcedure)
        {
            AR_Ledger standing = StandingEntries(superbillProcedure, EntryTypes.Charge).FirstOrDefault();
            decimal amount = superbillProcedure.TotalCharge;
            if (standing != null && standing.Debit != null && standing.Debit.Amount == amount && standing.Debit.SuperbillProcedureUnits == superbillProcedure.Units)
                return standing;
            ARBatch batch = superbillProcedure.ARBatch;
            if (standing != null)
                Reverse(standing, NeoDate.Today, null, batch);
            if (amount == 0)
                return null;
            AR_Ledger ledger = NewEntry(superbillProcedure.Context, EntryTypes.Charge, NeoDate.Today, null, batch);
            AR_LedgerDetail debit = NewDetail(ledger, null, false, amount);
            Describe(debit, superbillProcedure);
            NewDetail(ledger, null, true, -amount);
            return ledger;
        }

        /// <summary>
        /// Reverses every standing entry of the procedure (charge, distributions, adjustments,
        /// transfers).
        /// </summary>
        public static void SyncChargeForDelete(SuperbillProcedure superbillProcedure)
        {
            foreach (AR_Ledger ledger in StandingEntries(superbillProcedure, null).ToList())
                Reverse(ledger, NeoDate.Today, null, superbillProcedure.ARBatch);
        }

        #endregion

        #region Payments

        /// <summary>
        /// Makes the deposit's payment entry match the deposit amount; a different amount is
        /// reversed and posted again (or changed in place when reversal is not allowed).
        /// </summary>
        public static AR_Ledger SyncPayment(Deposit deposit, bool allowReversal = true, AR_Transaction transaction = null, ARBatch batch = null)
        {
            batch = batch ?? deposit.ARBatch;
            AR_Ledger standing = new AR_LedgerDetailFactory(deposit.Context)
                .Find("DepositUid = {0} AND Ledger.EntryType = {1}", deposit.DepositUid, EntryTypes.Payment)
                .Select(d => d.Ledger).Distinct().FirstOrDefault(l => l.ReversalPartner == null);
            decimal amount = deposit.Void ? 0 : ((decimal?)deposit.Amount ?? 0);
            if (standing != null && standing.Debit != null && standing.Debit.Amount == amount)
                return standing;
            if (standing != null && !allowReversal)
            {
                standing.Debit.Amount = amount;
                standing.Credit.Amount = -amount;
                return standing;
            }
            if (standing != null)
                Reverse(standing, NeoDate.Today, transaction, batch);
            if (amount == 0)
                return null;
            AR_Ledger ledger = NewEntry(deposit.Context, EntryTypes.Payment, deposit.DepositDate.HasValue ? deposit.DepositDate : NeoDate.Today, transaction, batch);
            NewDetail(ledger, null, false, amount);
            AR_LedgerDetail credit = NewDetail(ledger, null, true, -amount);
            credit.DepositUid = deposit.DepositUid;
            credit.InsurancePayerUid = deposit.WhoPaidInsuranceCarrierUid;
            credit.AccountResponsiblePartyUid = deposit.ResponsiblePartyUid;
            credit.LiabilityOwner = deposit.WhoPaidInsuranceCarrierUid != Guid.Empty ? 1 : 0;
            return ledger;
        }

        #endregion

        #region Distributions, adjustments and transfers

        /// <summary>
        /// Applies part of a payment to a charge: the payment side is debited (its unapplied amount
        /// shrinks) and the charge side credited (its balance shrinks).
        /// </summary>
        public static AR_Ledger SyncDistribution(AR_LedgerDetail chargeDetail, AR_LedgerDetail paymentDetail, Guid creditTypeUid, NeoDate entryDate, decimal? amount, AR_Transaction transaction, ARBatch batch, bool allowReversal = true)
        {
            if (!amount.HasValue || amount.Value == 0)
                return null;
            AR_Ledger ledger = NewEntry(chargeDetail.Context, EntryTypes.Distribution, entryDate, transaction, batch);
            AR_LedgerDetail debit = NewDetail(ledger, paymentDetail, false, amount.Value);
            debit.IncomeAccountUid = creditTypeUid;
            AR_LedgerDetail credit = NewDetail(ledger, chargeDetail, true, -amount.Value);
            credit.IncomeAccountUid = creditTypeUid;
            return ledger;
        }

        /// <summary>
        /// A distribution to the procedure's charge held by the given liability owner.
        /// </summary>
        public static AR_Ledger SyncDistribution(SuperbillProcedure superbillProcedure, int liabilityOwner, AR_LedgerDetail paymentDetail, Guid creditTypeUid, NeoDate entryDate, decimal? amount, AR_Transaction transaction, ARBatch batch, bool allowReversal = true)
        {
            return SyncDistribution(ChargeDetail(superbillProcedure, liabilityOwner), paymentDetail, creditTypeUid, entryDate, amount, transaction, batch, allowReversal);
        }

        /// <summary>
        /// Changes a distribution: unchanged amounts stay, others are reversed and posted again.
        /// </summary>
        public static AR_Ledger SyncDistribution(AR_Ledger distribution, AR_LedgerDetail chargeDetail, AR_LedgerDetail paymentDetail, Guid creditTypeUid, NeoDate entryDate, decimal? amount, ARBatch batch, bool allowReversal = true)
        {
            if (distribution.Debit != null && amount.HasValue && distribution.Debit.Amount == amount.Value)
                return distribution;
            Reverse(distribution, entryDate, distribution.Transaction, batch);
            return SyncDistribution(chargeDetail, paymentDetail, creditTypeUid, entryDate, amount, distribution.Transaction, batch, allowReversal);
        }

        /// <summary>
        /// Writes part of a charge off: the adjustment (credit type) is debited, the charge
        /// credited.
        /// </summary>
        public static AR_Ledger SyncAdjustment(AR_LedgerDetail chargeDetail, Guid creditTypeUid, NeoDate entryDate, decimal? amount, AR_Transaction transaction, ARBatch batch, bool allowReversal = true)
        {
            if (!amount.HasValue || amount.Value == 0)
                return null;
            AR_Ledger ledger = NewEntry(chargeDetail.Context, EntryTypes.Adjustment, entryDate, transaction, batch);
            AR_LedgerDetail debit = NewDetail(ledger, chargeDetail, false, amount.Value);
            debit.IncomeAccountUid = creditTypeUid;
            AR_LedgerDetail credit = NewDetail(ledger, chargeDetail, true, -amount.Value);
            credit.IncomeAccountUid = creditTypeUid;
            return ledger;
        }

        public static AR_Ledger SyncAdjustment(SuperbillProcedure superbillProcedure, int liabilityOwner, Guid creditTypeUid, NeoDate entryDate, decimal? amount, AR_Transaction transaction, ARBatch batch, bool allowReversal, bool evaluateUpline)
        {
            return SyncAdjustment(ChargeDetail(superbillProcedure, liabilityOwner), creditTypeUid, entryDate, amount, transaction, batch, allowReversal);
        }

        public static AR_Ledger SyncAdjustment(AR_Ledger adjustment, AR_LedgerDetail chargeDetail, Guid creditTypeUid, NeoDate entryDate, decimal? amount, ARBatch batch, bool allowReversal, bool evaluateUpline)
        {
            if (adjustment.Debit != null && amount.HasValue && adjustment.Debit.Amount == amount.Value && adjustment.Debit.IncomeAccountUid == creditTypeUid)
                return adjustment;
            Reverse(adjustment, entryDate, adjustment.Transaction, batch);
            return SyncAdjustment(chargeDetail, creditTypeUid, entryDate, amount, adjustment.Transaction, batch, allowReversal);
        }

        /// <summary>
        /// Moves part of a charge to another liability owner (0 the patient, 1.. the insurance in
        /// that order) and plan: the new owner is debited, the old one credited.
        /// </summary>
        public static AR_Ledger SyncTransfer(AR_LedgerDetail chargeDetail, Guid creditTypeUid, InsurancePlan toInsurancePlan, int toLiabilityOwner, NeoDate entryDate, decimal? amount, AR_Transaction transaction, ARBatch batch, bool allowReversal = true)
        {
            if (!amount.HasValue || amount.Value == 0)
                return null;
            AR_Ledger ledger = NewEntry(chargeDetail.Context, EntryTypes.Transfer, entryDate, transaction, batch);
            AR_LedgerDetail debit = NewDetail(ledger, chargeDetail, false, amount.Value);
            debit.IncomeAccountUid = creditTypeUid;
            debit.LiabilityOwner = toLiabilityOwner;
            debit.InsurancePlanUid = toInsurancePlan != null ? toInsurancePlan.InsurancePlanUid : Guid.Empty;
            AR_LedgerDetail credit = NewDetail(ledger, chargeDetail, true, -amount.Value);
            credit.IncomeAccountUid = creditTypeUid;
            return ledger;
        }

        public static AR_Ledger SyncTransfer(AR_Ledger transfer, AR_LedgerDetail chargeDetail, Guid creditTypeUid, InsurancePlan toInsurancePlan, int toLiabilityOwner, NeoDate entryDate, decimal? amount, ARBatch batch, bool allowReversal = true)
        {
            if (transfer.Debit != null && amount.HasValue && transfer.Debit.Amount == amount.Value && transfer.Debit.LiabilityOwner == toLiabilityOwner)
                return transfer;
            Reverse(transfer, entryDate, transfer.Transaction, batch);
            return SyncTransfer(chargeDetail, creditTypeUid, toInsurancePlan, toLiabilityOwner, entryDate, amount, transfer.Transaction, batch, allowReversal);
        }

        /// <summary>
        /// After a change above an adjustment (its charge reversed), the adjustment is reversed too.
        /// </summary>
        public static void EvaluateAdjustmentForUplineChange(AR_Ledger adjustment)
        {
            if (adjustment == null || adjustment.ReversalPartner != null || adjustment.Credit == null)
                return;
            AR_LedgerDetail charge = StandingEntries(adjustment.Credit.SuperbillProcedure, EntryTypes.Charge).Select(l => l.Debit).FirstOrDefault();
            if (charge == null)
                Reverse(adjustment, NeoDate.Today, adjustment.Transaction, adjustment.ArBatch);
        }

        #endregion

        #region Payer credits

        /// <summary>
        /// Moves an unapplied payment into a payer credit (money kept for the payer).
        /// </summary>
        public static AR_Ledger SyncPayerCredit(AR_PayerCredit payerCredit, string note, Guid financialCenterUid, Guid serviceSiteUid, Guid renderingProviderUid, Guid claimingProviderUid, AR_LedgerDetail paymentDetail, Guid creditTypeUid, NeoDate entryDate, decimal? amount, AR_Transaction transaction, ARBatch batch)
        {
            if (!amount.HasValue || amount.Value == 0)
                return null;
            AR_Ledger ledger = NewEntry(payerCredit.Context, EntryTypes.Distribution, entryDate, transaction, batch);
            ledger.Comment = note;
            AR_LedgerDetail debit = NewDetail(ledger, paymentDetail, false, amount.Value);
            debit.IncomeAccountUid = creditTypeUid;
            AR_LedgerDetail credit = NewDetail(ledger, paymentDetail, true, -amount.Value);
            credit.IncomeAccountUid = creditTypeUid;
            credit.PayerCreditUid = payerCredit.PayerCreditUid;
            foreach (AR_LedgerDetail detail in new[] { debit, credit })
            {
                detail.FinancialCenterUid = financialCenterUid;
                detail.ServiceSiteUid = serviceSiteUid;
                detail.RenderingProviderUid = renderingProviderUid;
                detail.ClaimingProviderUid = claimingProviderUid;
            }
            return ledger;
        }

        /// <summary>
        /// Pays a payer credit back (a negative amount takes it out of the credit).
        /// </summary>
        public static AR_Ledger SyncPayerCreditForRefund(AR_PayerCredit payerCredit, string note, Guid financialCenterUid, Guid serviceSiteUid, Guid renderingProviderUid, Guid claimingProviderUid, AR_LedgerDetail creditDetail, Guid creditTypeUid, NeoDate entryDate, decimal? amount, AR_Transaction transaction, ARBatch batch)
        {
            return SyncPayerCredit(payerCredit, note, financialCenterUid, serviceSiteUid, renderingProviderUid, claimingProviderUid, creditDetail, creditTypeUid, entryDate, amount, transaction, batch);
        }

        /// <summary>
        /// Reverses the payer credit's standing entries; moreToDo is false when all are done.
        /// </summary>
        public static AR_Ledger SyncPayerCreditForDelete(AR_PayerCredit payerCredit, NeoDate entryDate, ARBatch batch, bool allowReversal, out bool moreToDo)
        {
            moreToDo = false;
            AR_Ledger last = null;
            IEnumerable<AR_Ledger> standing = new AR_LedgerDetailFactory(payerCredit.Context)
                .Find("PayerCreditUid = {0}", payerCredit.PayerCreditUid)
                .Select(d => d.Ledger).Distinct().Where(l => l.ReversalPartner == null).ToList();
            foreach (AR_Ledger ledger in standing)
                last = Reverse(ledger, entryDate, ledger.Transaction, batch);
            return last;
        }

        public static AR_Ledger SyncPayerCreditRefundForDelete(AR_Ledger refund, NeoDate entryDate, AR_Transaction transaction, ARBatch batch)
        {
            return Reverse(refund, entryDate, transaction, batch);
        }

        #endregion

        #region Reversals

        public static AR_Ledger SyncDistributionForDelete(AR_Ledger distribution, NeoDate entryDate, AR_Transaction transaction, ARBatch batch, bool allowReversal)
        {
            return Reverse(distribution, entryDate, transaction, batch);
        }

        public static AR_Ledger SyncAdjustmentForDelete(AR_Ledger adjustment, NeoDate entryDate, AR_Transaction transaction, ARBatch batch, bool allowReversal, bool evaluateUpline = true)
        {
            return Reverse(adjustment, entryDate, transaction, batch);
        }

        public static AR_Ledger SyncTransferForDelete(AR_Ledger transfer, NeoDate entryDate, AR_Transaction transaction, ARBatch batch, bool allowReversal)
        {
            return Reverse(transfer, entryDate, transaction, batch);
        }

        /// <summary>
        /// Voids an entry with a copy of it whose amounts are negated; an entry already voided (or
        /// itself a void) is left as it is.
        /// </summary>
        private static AR_Ledger Reverse(AR_Ledger ledger, NeoDate entryDate, AR_Transaction transaction, ARBatch batch)
        {
            if (ledger == null || ledger.ReversalPartner != null)
                return null;
            AR_Ledger reversal = NewEntry(ledger.Context, ledger.EntryType, entryDate, transaction ?? ledger.Transaction, batch ?? ledger.ArBatch);
            reversal.VoidLedgerUid = ledger.LedgerUid;
            reversal.ShortName = ledger.ShortName;
            reversal.Comment = ledger.Comment;
            foreach (AR_LedgerDetail detail in ledger.AR_LedgerDetailLedger.ToList())
                NewDetail(reversal, detail, detail.IsCredit, -detail.Amount);
            return reversal;
        }

        #endregion

        #region Posting

        private static AR_Ledger NewEntry(ObjectContext context, EntryTypes entryType, NeoDate entryDate, AR_Transaction transaction, ARBatch batch)
        {
            if (!ValidateBatch(batch))
                throw new AR_LedgerBatchCompleteOrClosedException(batch, "Ledger entries go only into an open batch.", AR_LedgerBatchCompleteOrClosedException.ExceptionType.CompleteOrClosedBatch);
            AR_Ledger ledger = new AR_LedgerFactory(context).CreateObject();
            ledger.EntryType = entryType;
            ledger.EntryDate = entryDate.HasValue ? entryDate : NeoDate.Today;
            ledger.ArBatchUid = batch.ARBatchUid;
            if (transaction != null)
                ledger.TransactionUid = transaction.TransactionUid;
            return ledger;
        }

        /// <summary>
        /// A detail of the entry, taking what the amount is about (account, procedure, payer,
        /// liability owner, attribution) from the template detail.
        /// </summary>
        private static AR_LedgerDetail NewDetail(AR_Ledger ledger, AR_LedgerDetail template, bool isCredit, decimal amount)
        {
            AR_LedgerDetail detail = new AR_LedgerDetailFactory(ledger.Context).CreateObject();
            detail.LedgerUid = ledger.LedgerUid;
            detail.IsCredit = isCredit;
            detail.Amount = amount;
            if (template != null)
            {
                detail.LiabilityOwner = template.LiabilityOwner;
                detail.LedgerAccountUid = template.LedgerAccountUid;
                detail.IncomeAccountUid = template.IncomeAccountUid;
                detail.InsurancePayerUid = template.InsurancePayerUid;
                detail.AccountResponsiblePartyUid = template.AccountResponsiblePartyUid;
                detail.SuperbillProcedureUid = template.SuperbillProcedureUid;
                detail.SuperbillProcedureUnits = template.SuperbillProcedureUnits;
                detail.DepositUid = template.DepositUid;
                detail.PayerCreditUid = template.PayerCreditUid;
                detail.AccountUid = template.AccountUid;
                detail.InsurancePlanUid = template.InsurancePlanUid;
                detail.RenderingProviderUid = template.RenderingProviderUid;
                detail.ClaimingProviderUid = template.ClaimingProviderUid;
                detail.FinancialCenterUid = template.FinancialCenterUid;
                detail.ServiceSiteUid = template.ServiceSiteUid;
            }
            return detail;
        }

        private static void Describe(AR_LedgerDetail detail, SuperbillProcedure superbillProcedure)
        {
            detail.SuperbillProcedureUid = superbillProcedure.SuperbillProcedureUid;
            detail.SuperbillProcedureUnits = superbillProcedure.Units;
            Superbill superbill = superbillProcedure.Superbill;
            if (superbill == null)
                return;
            detail.AccountUid = superbill.AccountUid;
            SuperbillAggregate aggregate = superbill.SuperbillAggregateSuperbill;
            if (aggregate == null)
                return;
            detail.LiabilityOwner = aggregate.CurrentLiabilityOwner;
            detail.InsurancePlanUid = aggregate.CurrentInsurancePlanUid;
            detail.FinancialCenterUid = aggregate.FinancialCenterUid;
            detail.ServiceSiteUid = aggregate.ServiceSiteUid;
            detail.RenderingProviderUid = aggregate.RenderingProviderUid;
            detail.ClaimingProviderUid = aggregate.ClaimingProviderUid;
        }

        /// <summary>
        /// The procedure's entries that stand (not voided, not voids), of one type or of all.
        /// </summary>
        private static IEnumerable<AR_Ledger> StandingEntries(SuperbillProcedure superbillProcedure, EntryTypes? entryType)
        {
            if (superbillProcedure == null)
                return Enumerable.Empty<AR_Ledger>();
            return new AR_LedgerDetailFactory(superbillProcedure.Context)
                .Find("SuperbillProcedureUid = {0}", superbillProcedure.SuperbillProcedureUid)
                .Select(d => d.Ledger).Where(l => l != null).Distinct()
                .Where(l => (!entryType.HasValue || l.EntryType == entryType.Value) && l.ReversalPartner == null)
                .OrderBy(l => l.CreatedDateTime);
        }

        /// <summary>
        /// The procedure's standing charge entry (transfer entry when transfer is set) whose debit
        /// the liability owner holds; null when there is none.
        /// </summary>
        public static AR_Ledger ReadCharge(SuperbillProcedure superbillProcedure, int liabilityOwner, bool transfer)
        {
            return StandingEntries(superbillProcedure, transfer ? EntryTypes.Transfer : EntryTypes.Charge)
                .LastOrDefault(l => l.Debit != null && l.Debit.LiabilityOwner == liabilityOwner);
        }

        /// <summary>
        /// The earliest standing charge or transfer debit of the procedure the liability owner
        /// holds; null when there is none.
        /// </summary>
        public static AR_LedgerDetail GetInitialCharge(SuperbillProcedure superbillProcedure, int liabilityOwner)
        {
            return StandingEntries(superbillProcedure, null)
                .Where(l => l.EntryType == EntryTypes.Charge || l.EntryType == EntryTypes.Transfer)
                .Select(l => l.Debit).FirstOrDefault(d => d != null && d.LiabilityOwner == liabilityOwner);
        }

        /// <summary>
        /// The debit of the procedure's standing charge held by the liability owner, else the
        /// charge's debit.
        /// </summary>
        private static AR_LedgerDetail ChargeDetail(SuperbillProcedure superbillProcedure, int liabilityOwner)
        {
            List<AR_LedgerDetail> debits = StandingEntries(superbillProcedure, null)
                .Where(l => l.EntryType == EntryTypes.Charge || l.EntryType == EntryTypes.Transfer)
                .Select(l => l.Debit).Where(d => d != null).ToList();
            AR_LedgerDetail detail = debits.LastOrDefault(d => d.LiabilityOwner == liabilityOwner) ?? debits.FirstOrDefault();
            if (detail == null)
                throw new InvalidOperationException("Superbill procedure " + superbillProcedure.SuperbillProcedureUid + " has no charge.");
            return detail;
        }

        #endregion
    }
}
