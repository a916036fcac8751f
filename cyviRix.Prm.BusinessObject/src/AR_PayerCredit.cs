using System;
using System.Linq;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ServiceLocator;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_PayerCredit : AR_PayerCreditBase
    {
        protected internal AR_PayerCredit(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        /// <summary>
        /// A PC can have several "movements" throughout its life (i.e., 
        /// reversed, redistributed). Only the last one is active. This 
        /// works for deposits or payer credits.
        /// </summary>
        internal AR_Ledger GetCurrentPayerCreditLedger()
        {
            // The query filters only on entry type and credit flag, not on this credit's uid, so
            // the newest matching detail in the whole table is what gets returned.
            IEntityObjectList<AR_LedgerDetail> detailList =
                AR_LedgerDetailPayerCredit.Find("Ledger.EntryType = {0} AND IsCredit = {1}",
                AR_LedgerBase.EntryTypes.Payment, true);
            // Newest first, so index 0 is the latest movement; an empty list yields null.
            detailList.Sort("CreatedDateTime", SortDirection.Descending);

            // There is *exactly one* creating credit detail at all times.
            if (detailList.Count > 0)
                return detailList[0].Ledger;
            else
                return null;
        }

        /// <summary>
        /// This keeps track of the very first pc ledger detail. The 
        /// system later "reverses reversals" if a refund is deleted.
        /// </summary>
        /// <remarks>
        /// In other words, when a PC amount "gets back together" these 
        /// are what "get back together" when you delete.
        /// </remarks>
        internal AR_LedgerDetail GetInitialLedgerDetail()
        {
            // Same unscoped filter as above; the result is the oldest matching credit detail
            // overall.
            IEntityObjectList<AR_LedgerDetail> detailList =
                AR_LedgerDetailPayerCredit.Find("Ledger.EntryType = {0} AND IsCredit = {1}",
                AR_LedgerBase.EntryTypes.Payment, true);
            if (detailList.Count > 0)
            {
                detailList.Sort("CreatedDateTime", SortDirection.Ascending);
                return detailList[0];
            }

            return null; // Not sure this is possible ....
        }

        public void AddRefundNote(string note)
        {
            Person p = null;

            ILoggedInUserService loggedInUserSvc =
                    BusinessObjectServiceLocator.GetLoggedInUserService(Context);

            CurrentUserDto user = loggedInUserSvc.CurrentUser;
            if (user != null)
            {
                Guid puid = user.UserUid;
                PersonFactory personFactory = new PersonFactory(context);
                p = personFactory.FindObject(puid);
            }

            string userNote = "";
            // Stamp is local time plus the user's name when one resolves, e.g. "(3/4/2024 2:15 PM
            // - Name) note".
            userNote = "(" + DateTime.Now.ToShortDateString()
                    + " " + DateTime.Now.ToShortTimeString();
            if (p != null)
                userNote += " - " + p.Name;
            userNote += ") ";
            string str = userNote + note;
            // An empty or null existing note is replaced outright, so no leading blank line
            // appears.
            if (!String.IsNullOrEmpty(this.RefundNote))
            {
                // newest note should go at the top
                this.RefundNote = str + "\r\n" + this.RefundNote;
            }
            else
            {
                this.RefundNote = str;
            }
        }

        /// <summary>
        /// On user request, we allow a payment credit, whether it's available 
        /// (total amount) or partially available (balance), to 
        /// automatically allocate to other superbills for the same 
        /// (patient). Balance is the default. Returns whether the 
        /// commit was successful.
        /// </summary>
        public bool AutoAllocate(Guid ARBatchUid)
        {
            // If this fails the main context should not be affected.
            using (ObjectContext oc = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(Context, "ControlDepositARP_AutoAllocate"))
            {
                // Fine-tune control reasons, etc. so that they are clear to 
                // the user.
                ViewPayerCreditFactory pcFactory = new ViewPayerCreditFactory(oc);
                // Everything in this method is read and written through the child context, so
                // returning false discards it without touching the caller's context.
                ViewPayerCredit viewPC = pcFactory.FindObject(this.PayerCreditUid);
                if (viewPC == null)
                    return false;

                ARBatchFactory batchFactory = new ARBatchFactory(oc);
                ARBatch batch = batchFactory.FindObject(ARBatchUid);
                // Allocation only posts into a batch that is neither locked nor closed.
                if (batch == null || batch.IsLocked || batch.IsClosed)
                    return false;

                // Only the unapplied remainder is spent; with nothing left there is nothing to
                // allocate.
                decimal amtAvailable = viewPC.ReceiptBalance;
                if (amtAvailable <= 0)
                    return false;

                decimal amount = 0.00M;
                IEntityObjectList<AR_ViewSuperbillAggregate> viewSuperbills = FetchData(oc, viewPC);
                if (null == viewSuperbills)
                    return false;

                // Service date sort should be all that's needed.
                viewSuperbills.Sort("Superbill.ServiceDateStart", SortDirection.Ascending);

                SuperbillFactory sbFactory = new SuperbillFactory(oc);
                foreach (AR_ViewSuperbillAggregate vsAggregate in viewSuperbills)
                {
                    // Bills with no outstanding liability are skipped before the superbill is even
                    // loaded.
                    if (vsAggregate.LiabilityBalanceNull > 0M)
                    {
                        Superbill sb = sbFactory.FindObject(vsAggregate.SuperbillUid);

                        decimal ptBalance = sb.PatientBalance;

                        // AssignedLiabilityBalance is the initial insurance balance. 
                        decimal insBalance = vsAggregate.AssignedLiabilityBalanceNull ?? 0M;

                        // A bill is paid only when the patient owes on it and it sits in the same
                        // financial center as the credit.
                        if (ptBalance > 0 && sb.FinancialCenterUid == viewPC.FinancialCenterUid)
                        {
                            // We should have a negative PR.
                            AR_Transaction art = AR_Transaction.Create(oc, sb.SuperbillUid, Guid.Empty, null);
                            art.ReferenceNumber = String.Format("{0}-{1}", this.Note ?? "Tran", sb.ExternalID ?? "");
                            art.Notes = String.Format("AutoAllocated for payer credit {0} in deposit {1}", this.Note, viewPC.ReferenceNumber);

                            IEntityObjectList<SuperbillProcedure> sbpList = sb.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);
                            foreach (SuperbillProcedure sbp in sbpList)
                            {
                                // Each procedure takes at most what is left, e.g. balance 80 with
                                // 50 available posts 50 and stops the loop.
                                amount = sbp.PatientBalance;
                                if (amount == 0.00M)
                                    continue;
                                // Don't apply too much for one detail.
                                if (amount > amtAvailable)
                                    amount = amtAvailable;

                                AR_Ledger newLedger = AR_Ledger.SyncDistribution(
                                    sbp, 0, viewPC.LedgerDetail, SystemGuid.ListCreditType_PatientPaymentType,
                                    NeoDate.Today, (decimal?)amount, art, batch, true);

                                amtAvailable -= amount;
                                // Tracked locally because the status check below needs the balance
                                // after these postings.
                                ptBalance -= amount;

                                if (amtAvailable <= 0)
                                    break;
                            }
                            // Runs once per paid bill, after all its procedures, using the
                            // adjusted patient balance.
                            ValidateAndSetSuperbillStatusAfterAutoAllocate(sb, insBalance, ptBalance);
                        }
                    }

                    if (amtAvailable <= 0)
                        break;
                }
                // Saves only when something was applied; an unchanged remainder means nothing was
                // posted, yet the method still returns true.
                if (amtAvailable != viewPC.ReceiptBalance)
                    oc.SaveChanges(true, 30, null, null);
            }
            return true;
        }

        /// <summary>
        /// Changes the current AR batch to another one. Verification code 
        /// is applied to the process. Only the PC ledger entry can be bi-
        /// safely reversed. Related detail will/should occur with the 
        /// ledger because of entanglements.
        /// </summary>
        public bool ChangeARBatch(Guid targetBatchUid, out string info)
        {
            info = null;
            bool toRet = false;

            // Only the current ledger is moved; with none found the method returns false and info
            // stays null.
            AR_Ledger al = GetCurrentPayerCreditLedger();
            if (null != al)
            {
                try
                {
                    // If we have a distribution, we have a partner/syncing ledger entry.
                    if (null == al.ReversalPartner)
                    {   // Independent ledger of PC
                        try
                        {
                            // The inner catch turns the ledger's own failure into a readable
                            // message appended to info.
                            toRet = al.ChangeARBatch(targetBatchUid, out info, null);
                        }
                        catch (AR_LedgerException ex)
                        {
                            // Have a readable message.
                            info += "Ledger " + al.ShortName + " failed: (" + ex.Message + ")\n";
                            info += "Batch not changed.";
                            toRet = false;
                        }
                    }
                }
                catch (AR_LedgerException ex)
                {
                    info = "Validation failed: (" + ex.Message + ")\n";
                    toRet = false;
                }
            }

            return toRet;
        }

        /// <summary>
        /// Deletes a payer credit. Repetitive ledger entries related to this ARP 
        /// are implicitly deleted if they are a related pair. Calls the "sync" 
        /// code to queue the reversals to the ledger manager.
        /// </summary>
        /// <param name="defaultBatchUid">If necessary, a new batch can be given; 
        /// only if it does not conflict with ledger table rules.</param>
        public void Delete(Guid defaultBatchUid)
        {
            Guid parentDepositUid = this.DepositUid;

            // Delete reverses in the instance's context, so changes are not saved here.
            ARBatchFactory batchFactory = new ARBatchFactory(context);
            ARBatch batch = batchFactory.FindObject(defaultBatchUid);
            if (null == batch)
                throw new ApplicationException("Developer Error: Batch must be open");

            AR_LedgerDetailFactory detailFactory = new AR_LedgerDetailFactory(context);

            // First see if this PC has an initial credit.
            IEntityObjectList<AR_LedgerDetail> appliedCreditList =
                detailFactory.Find("PayerCreditUid = {0}", this.PayerCreditUid);
            // Each unreversed distribution from this credit is reversed first, before the credit
            // itself.
            foreach (AR_LedgerDetail detail in appliedCreditList)
            {
                // We should never have more than one distribution from a pc.
                if (null == detail.Ledger.ReversalPartner
                    && detail.Ledger.EntryType == AR_LedgerBase.EntryTypes.Distribution)
                {
                    AR_Ledger newLedger =
                        AR_Ledger.SyncDistributionForDelete(detail.Ledger,
                        NeoDate.Today, detail.Ledger.Transaction, batch, true);
                }
            }

            bool status = false;
            AR_Ledger al = null;
            status = false;
            // We will heal, however, one due to a remainder that exists alone as it's 
            // own distribution.
            do
            {
                status = false;
                al = AR_Ledger.SyncPayerCreditForDelete(this, NeoDate.Today,
                    batch, true, out status);
            }
            while (null == al && status);

            // The entity row is removed only when no reversal ledger was produced.
            if (null == al)
                this.Delete(); // Only because the deposit will be deleted.
        }

        /// <summary>
        /// PC delete buttons will check state and trigger this.
        /// </summary>
        public bool IsDeleteable(out bool voidable)
        {
            voidable = true;
            bool toRet = true;
            // Closed blocks deletion but still allows a void; Complete blocks both.
            ARBatchStateEnum batchState = this.Deposit.ARBatch.ARBatchState;
            if (batchState == ARBatchStateEnum.Closed ||
                batchState == ARBatchStateEnum.Complete)
            {
                toRet = false;
            }

            if (batchState == ARBatchStateEnum.Complete)
            {
                voidable = false;
            }
            IEntityObjectList<AR_LedgerDetail> ledgerDetails =
                new AR_LedgerDetailFactory(context).Find("PayerCreditUid = {0}", this.PayerCreditUid);
            // Every live ledger detail for this credit applies the same rule through its own
            // batch, so one closed batch anywhere blocks deletion.
            foreach (AR_LedgerDetail detail in ledgerDetails)
            {
                if (!detail.IsDeleted)
                {
                    batchState = detail.Ledger.ArBatch.ARBatchState;
                    if (batchState == ARBatchStateEnum.Closed ||
                        batchState == ARBatchStateEnum.Complete)
                    {
                        toRet = false;
                    }

                    if (batchState == ARBatchStateEnum.Complete)
                    {
                        voidable = false;
                    }
                }
            }

            return toRet;
        }

        /// <summary>
        /// Applies a receipt refund for the amount to a new default batch. Works 
        /// for refunds where the deposit has no balance and for when receipt/pc do 
        /// not match. Reasonable behavior is expected.
        /// </summary>
        /// <remarks>
        /// The proper One SOA approach is to find another deposit. This is usually 
        /// done by the caller, however. Also, reasonable naming behaviors apply, 
        /// but depending upon desired functionality, they can be changed
        /// </remarks>
        /// <returns>The ledger that was created</returns>
        public AR_Ledger ApplyRefund(string refundReferenceNumber,
            Guid refundPaymentType, NeoDate refundDate, string refundComment,
            decimal paymentAmount, decimal pcAmount, Guid batchUid)
        {
            // Zero or negative amounts create nothing and return null.
            if (pcAmount <= 0)
                return null; // Strange input ....

            ARBatchFactory batchFactory = new ARBatchFactory(this.Context);
            ARBatch batch = batchFactory.FindObject(batchUid);
            if (null == batch)
                return null;

            DepositFactory depositFactory = new DepositFactory(this.Context);
            ViewDepositFactory viewDepositFactory = new ViewDepositFactory(this.Context);
            ViewDeposit viewdep = viewDepositFactory.FindObject(this.DepositUid);
            if (null == viewdep)
                return null;

            AR_PayerCreditFactory pcFactory = new AR_PayerCreditFactory(this.Context);
            AR_PayerCredit pc = pcFactory.FindObject(this.PayerCreditUid);
            if (null == pc)
                return null;

            /// We *probably* need to get fresh ones because we do not 
            /// know which detail(s) are already "out there" in the context.
            this.Context.UnMarkAsLoaded(typeof(AR_LedgerDetail));
            AR_LedgerDetailFactory detailFactory = new AR_LedgerDetailFactory(this.Context);

            // These *should* arrive in one distribution.
            IEntityObjectList<AR_LedgerDetail> appliedCreditList =
                detailFactory.Find(
                "PayerCreditUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2}",
                pc.PayerCreditUid, 1, AR_LedgerBase.EntryTypes.Payment);
            if (appliedCreditList.Count <= 0)
                return null;

            // Newest payment detail first; its center, site, provider and income account seed the
            // refund.
            appliedCreditList.SortByCreatedDate(SortDirection.Descending);

            Deposit newDeposit = depositFactory.CreateObject();
            newDeposit.ARBatchUid = batchUid;
            // Refund deposits are stored as negative amounts, e.g. paying 25 gives -25.
            newDeposit.Amount = 0.0M - paymentAmount; // Negative values add...
            newDeposit.DepositDate = refundDate;
            newDeposit.WhoPaidInsuranceCarrierUid = viewdep.WhoPaidInsuranceCarrierUid;
            newDeposit.ResponsiblePartyUid = viewdep.WhoPaidPersonUid;
            newDeposit.PaymentTypeUid = refundPaymentType;
            newDeposit.ReferenceNumber = refundReferenceNumber;
            newDeposit.Comment = refundComment;

            // A *hard* commit, since the UI will refresh.
            AR_Ledger newPayLedger =
                AR_Ledger.SyncPayment(newDeposit, true);
            if (null == newPayLedger)
                return null;

            AR_LedgerDetail receiptDetail =
                detailFactory.FindFirst(
                "LedgerUid = {0} AND IsCredit = {1}",
                newPayLedger.LedgerUid, 1);

            // We assume these return success.
            AR_Ledger newCreditLedger =
                AR_Ledger.SyncPayerCreditForRefund(pc,
                String.IsNullOrEmpty(pc.Note) ? refundReferenceNumber + " (Refund)" : pc.Note + " (Refund)",
                appliedCreditList[0].FinancialCenterUid,
                appliedCreditList[0].ServiceSiteUid,
                appliedCreditList[0].RenderingProviderUid, // Hmmm ....
                appliedCreditList[0].RenderingProviderUid, // Hmmm ....
                receiptDetail,
                appliedCreditList[0].IncomeAccountUid,
                NeoDate.Today,
                0.0M - pcAmount, null, batch);

            // Can't set the PC to "fully distributed," because we cannot 
            // know that for certain here (it could require an auto-MRP).
            // Reasonable behavior would put it in a review status.
            return newCreditLedger;
        }

        /// <summary>
        /// Creates a cash refund for the receipt amount (remainder) to a new 
        /// default batch.
        /// </summary>
        public AR_Ledger ApplyRefund(
            Guid depositUid, decimal remainder, Guid batchUid)
        {
            // Zero or negative remainders return null without creating anything.
            if (remainder <= 0)
                return null; // Strange input ....

            ARBatchFactory batchFactory = new ARBatchFactory(this.Context);
            ARBatch batch = batchFactory.FindObject(batchUid);
            if (null == batch)
                return null;

            DepositFactory depositFactory = new DepositFactory(this.Context);
            Deposit dep = depositFactory.FindObject(this.DepositUid);
            if (null == dep)
                return null;

            /// We *probably* need to get fresh ones from previous 
            /// distributions because we do not know which detail(s) are 
            /// already "out there" in the context.
            this.Context.UnMarkAsLoaded(typeof(AR_LedgerDetail));
            AR_LedgerDetailFactory detailFactory = new AR_LedgerDetailFactory(this.Context);
            // These *should* arrive in one go.
            IEntityObjectList<AR_LedgerDetail> appliedCreditList =
                detailFactory.Find(
                "PayerCreditUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2}",
                this.PayerCreditUid, 1, AR_LedgerBase.EntryTypes.Payment);
            if (appliedCreditList.Count <= 0)
                return null;
            appliedCreditList.Sort("CreatedDateTime", SortDirection.Descending);

            // We get the original remainder detail. We actually need 
            // the debit detail, too, but we can only do the credit
            // right now. If this is typical, then we already have to 
            // code to do this in syncing.
            Deposit dp = depositFactory.FindObject(depositUid);
            if (null == dp)
                return null;

            // We find at least one that should exist.
            IEntityObjectList<AR_LedgerDetail> remainders =
                new AR_LedgerDetailFactory(this.Context).Find(
              "Ledger.EntryType = {0} AND DepositUid = {1} AND IsCredit = {2}",
              AR_LedgerBase.EntryTypes.Payment, depositUid, true);
            if (remainders.Count <= 0)
                return null;
            remainders.Sort("CreatedDateTime", SortDirection.Descending);
            AR_Ledger remainderLedger = remainders[0].Ledger;

            // This returns an *unfinalized* ledger.
            AR_Ledger newRefundLedger =
                AR_Ledger.SyncPayerCreditForRefund(this,
                String.IsNullOrEmpty(this.Note) ? dp.ReferenceNumber : this.Note + " (Refund)",
                appliedCreditList[0].FinancialCenterUid,
                appliedCreditList[0].ServiceSiteUid,
                appliedCreditList[0].RenderingProviderUid, // Hmmm ....
                appliedCreditList[0].RenderingProviderUid, // Hmmm ....
                remainders[0], // The extant remainder pc/remainder ledger should have only one.
                appliedCreditList[0].IncomeAccountUid,
                NeoDate.Today,
                0.0M - remainder, null, batch);

            // Can't set the PC to "fully distributed," because we cannot 
            // know that for certain here (it could require an auto-MRR).
            // Reasonable behavior would put it in a review status.
            return newRefundLedger;
        }

        /// <summary>
        /// AutoAllocate works better with a small bolt-on calculation than 
        /// trying to fit it onto the existing Control_DepositARP which is
        /// already doing a lot.
        /// </summary>
        private IEntityObjectList<AR_ViewSuperbillAggregate> FetchData(
            Neo.Core.ObjectContext oc, ViewPayerCredit vpc)
        {
            IEntityObjectList<AR_ViewSuperbillAggregate> retListView = null;
            retListView =
                (IEntityObjectList<AR_ViewSuperbillAggregate>)
                oc.FetchEntityList(
                // We want a smaller field set with ViewSuperbill (potentially), without 
                // having to type them all in. See FetchDataEditSpecificsProcedure.
                "LoadResponsiblePartySuperbills",
                "@responsiblePartyUid", vpc.AccountResponsiblePartyUid);

            return retListView;
        }

        private void ValidateAndSetSuperbillStatusAfterAutoAllocate(Superbill sb,
            decimal insBalance, decimal ptBalance)
        {
            if (null == sb)
                return;

            string eMsg;
            // An already valid status is kept unchanged.
            if (sb.IsValidSuperbillStatus(sb.SuperbillStatus,
                insBalance, ptBalance, out eMsg))
            {
                return;
            }

            // Because we loaded a pending PP sb to the form, we have to be 
            // careful. Pending PP sb status is set to valid (don't change 
            // it).
            if ( // Do not even try to do for pending PP
                sb.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Pending_Patient_Payment)
            {
                return;
            }

            // If there is no balance due because of a distribution, shouldn't we 
            // set to PP Complete, the user might question? ARPs work this way, at 
            // least.
            if (insBalance == 0.00M && ptBalance == 0.00M)
            {
                sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Complete;
                return;
            }

            // The patient is still in play.
            sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Insurance_Action;
        }

        protected AR_LedgerDetail GetPaymentDetail(Deposit deposit)
        {
            IEntityObjectList<AR_LedgerDetail> details = deposit.AR_LedgerDetailDeposit.Find(
                                "IsCredit = {0}", true);
            // Null or empty detail lists give null; otherwise the first credit detail, in no set
            // order.
            if (null == details || details.Count <= 0)
                return null;
            return details[0];
        }
    }
}
