/*
 * Spreads an insurance payment amount across a transaction's superbill procedures in display
 * order, creating one distribution ledger per procedure through AR_Ledger.SyncDistribution and
 * recording each new ledger uid under the "PaymentAmount" key of _calculatedLedger. Reading
 * PaymentAmount does not return a stored number; it sums the debit detail amounts of the recorded
 * ledgers. Writing it first runs ClrDistributionAmount over the recorded ledgers, then distributes
 * again. entryMode is Calculated while these writes run and is set back to User afterward, and the
 * financials and fill-down notifications are raised once the writes finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// The view object for transactions with Superbill Procedures.  This refinement
    /// of TransactionSBPEntry distributes a payment amount across the
    /// SuperbillProcedures of the transaction.
    /// </summary>
    internal class TransactionSBPFillDownEntry : TransactionSBPEntry, IFillDown
    {
        /// <summary>
        /// Backing field for entryMode: Calculated while this class is writing ledgers, User
        /// otherwise.
        /// </summary>
        protected PaymentEntryMode _entryMode;

        // Store a collection of calculated ledger
        private Dictionary<string, List<Guid>> _calculatedLedger = new Dictionary<string, List<Guid>>();

        #region Ctors


        public TransactionSBPFillDownEntry(AR_Transaction artValue)
            : base(artValue)
        {
        }
        #endregion

        #region Property Path Methods
        /// <summary>
        /// PaymentAmount is computed from the recorded ledgers, ContractualAdjustmentCreditTypeUid
        /// is blanked, and every other name is resolved by the base class.
        /// </summary>
        public override object GetPropertyPath(string propName)
        {
            if (propName == "ContractualAdjustmentCreditTypeUid")
            {
                // This view always reports null for this property, whatever the underlying data
                // holds.
                return null;
            }
            if (propName == "PaymentAmount")
            {
                // Gives the decimal total of the recorded ledgers, or null when nothing has been
                // distributed.
                return getCalculatedLedgerValue(propName);
            }
            return base.GetPropertyPath(propName);
        }

        /// <summary>
        /// Only these two names cause ledger writes here; both lead to a full redistribution with
        /// the supplied credit type.
        /// </summary>
        public override void SetPropertyPath(string propName, object value, Guid? creditTypeUid, ARBatch batch, Deposit deposit, int? liabilityOwner)
        {
            if (propName == "PaymentAmount" || propName == "PaymentTypeUid")
            {
                // For a PaymentTypeUid change, the current total is read before
                // SetDistributionAmount runs, so it is taken before the old ledgers are cleared.
                // It is then spread again under the new credit type. A PaymentAmount value must be
                // a boxed decimal or null; a null amount only clears.
                SetDistributionAmount(propName == "PaymentAmount" ? (decimal?)value : (decimal?)getCalculatedLedgerValue("PaymentAmount"), creditTypeUid, true);
            }
        }
        /// <summary>
        /// User updates SBP insurance payment bucket
        /// </summary>
        /// <param name="Amount"></param>
        /// <param name="CreditTypeUid"></param>
        /// <param name="allowReversal"></param>
        private void SetDistributionAmount(decimal? Amount, Guid? CreditTypeUid, bool allowReversal)
        {
            // Make sure batch is not null
            ARBatch batch = this.transaction.arbatch;
            // With no batch, deposit or credit type, the method returns at once: nothing is
            // cleared and no notifications are raised.
            if (batch == null) return;

            Deposit deposit = this.transaction.InsuranceDeposit;
            if (deposit == null) return;

            if (!CreditTypeUid.HasValue) return;

            // The finally block puts entryMode back to User even if a ledger sync throws.
            try
            { 
                // Setting Calculated before clearing means ClrDistributionAmount sees a non-User
                // mode, so it neither raises notifications nor resets the mode itself; they are
                // raised once below.
                this.entryMode = PaymentEntryMode.Calculated;

                // First clear calculated distribution amount
                ClrDistributionAmount();

                // A null amount leaves the procedures with their previous distributions cleared
                // and nothing new created.
                if (Amount.HasValue)
                {
                    // Update Insurance Distribution amount 
                    Superbill sb = this._art.Superbill;
                    // Procedures are filled in ascending DisplayOrder, so earlier lines take the
                    // amount first.
                    IEntityObjectList<SuperbillProcedure> list = sb.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);
                    foreach (SuperbillProcedure i in list)
                    {

                        // A procedure that already has a deposit-backed distribution is skipped
                        // and takes no share of the amount.
                        AR_LedgerDetail ardc = this.GetFirstDistribution(i);

                        // If payment is allow to update
                        if (ardc == null)
                        {

                            AR_LedgerDetail insPayment = GetPaymentDetail(deposit);
                            AR_LedgerDetail chargeDetail = GetChargeDetail(i, transaction.creditToLiability);

                            // Get insurance outstanding balance
                            decimal InsuranceOutstanding = i.InsuranceBalance;
                            AR_Ledger newLedger = null;

                            // Each procedure takes at most its insurance balance, capped by what
                            // remains. Example: 150 over balances 100 and 80 gives 100, then 50,
                            // and the loop stops.
                            if (InsuranceOutstanding > Amount)
                                InsuranceOutstanding = Amount ?? 0;

                            if (ardc == null)
                            {
                                // The new ledger uid is recorded so that later reads sum it and
                                // the next clear processes it.
                                newLedger = AR_Ledger.SyncDistribution(i, transaction.creditToLiability, insPayment, CreditTypeUid.Value, NeoDate.Today, InsuranceOutstanding, transaction, batch, allowReversal);
                                this.addCalculatedLedger("PaymentAmount", newLedger.LedgerUid);
                            }

                            // last document updated date
                            this.transaction.LastModifiedDate = DateTime.Now;

                            // Try next sbp
                            Amount = Amount - InsuranceOutstanding;  
                            // The loop ends on an exact zero remainder; if the amount exceeds all
                            // balances, the loop runs out of procedures and the excess is not
                            // placed anywhere.
                            if (Amount == 0) break; // Finished
                        }
                    }
                }

                // Update amount and recalculated the payment balance
                this.OnTransactionSBPEntryFinancials();
                // The financials and fill-down notifications are raised once, after both clearing
                // and distribution.
                this.OnTransactionSBPEntryFillDown(this, null);
            }
            finally
            {
                // This restores User mode unconditionally, including when the method was entered
                // already in Calculated mode.
                this.entryMode = PaymentEntryMode.User;
            }
        }

        /// <summary>
        /// Clear all auto adjustment amount if user update other financial elements
        /// </summary>
        private void ClrDistributionAmount()
        {
            // With nothing recorded there is nothing to process, and no notifications are raised.
            if (!this._calculatedLedger.ContainsKey("PaymentAmount")) return;
            List<Guid> lst = _calculatedLedger["PaymentAmount"];
            if (lst == null) return;
            // An empty list is normalized to null so readers treat it like an absent key.
            if (lst.Count <= 0)
            {
                _calculatedLedger["PaymentAmount"] = null;
                return;
            }

            // Make sure batch is not null

            ARBatch batch = this.transaction.arbatch;
            // If the batch or deposit is missing, the recorded list is left in place for a later
            // call.
            if (batch == null) return;


            Deposit deposit = this.transaction.InsuranceDeposit;
            if (deposit == null) return;

            bool needResumeEntryMode = false;
            try
            {
                // The mode is switched only when the caller was in User mode, so notifications
                // fire only for stand-alone calls, not when nested inside SetDistributionAmount.
                if (this.entryMode == PaymentEntryMode.User)
                {
                    this.entryMode = PaymentEntryMode.Calculated;
                    needResumeEntryMode = true;
                }

                AR_LedgerDetail insPayment = GetPaymentDetail(deposit);

                SuperbillProcedureFactory sbpFactory = new SuperbillProcedureFactory(this.transaction.Context);
                AR_LedgerDetailFactory ardFactory = new AR_LedgerDetailFactory(this.transaction.Context);

                AR_Ledger newLedger = null;
                foreach (Guid ledgerUid in lst)
                {
                    //update to remove associated adjustments .                        
                    AR_LedgerDetail crDetail1 = ardFactory.FindFirst("LedgerUid = {0} AND SuperbillProcedure != {1}", ledgerUid, null);
                    // Each recorded ledger is handled through its first detail linked to a
                    // superbill procedure; ledgers without one are passed over.
                    if (crDetail1 != null)
                    {
                        SuperbillProcedure sbp1 = sbpFactory.FindFirst("SuperbillProcedureUid = {0}", crDetail1.SuperbillProcedureUid);
                        if (sbp1 != null)
                        {
                            AR_LedgerDetail chargeDetail = GetChargeDetail(sbp1, transaction.creditToLiability);
                            // The existing ledger is synced again with an empty credit type and a
                            // null amount against the procedure's charge detail and the deposit's
                            // payment detail.
                            newLedger = AR_Ledger.SyncDistribution(crDetail1.Ledger, chargeDetail, insPayment, Guid.Empty, NeoDate.Today, null, batch, true);
                        }
                    }
                }

                this.transaction.LastModifiedDate = DateTime.Now;
                this._calculatedLedger["PaymentAmount"] = null;
                // The key is removed entirely, so getCalculatedLedgerValue returns null until a
                // new distribution is recorded.
                this._calculatedLedger.Remove("PaymentAmount");
            }
            finally
            {
                // This resets the mode and raises notifications only when this call did the switch
                // above.
                if (needResumeEntryMode)
                {
                    this.OnTransactionSBPEntryFinancials();
                    this.OnTransactionSBPEntryFillDown(this, null);
                    this.entryMode = PaymentEntryMode.User;
                }
            }
        }

        /// <summary>
        /// Runs the same steps as the parameterless overload over the whole PaymentAmount list,
        /// regardless of its arguments.
        /// </summary>
        private void ClrDistributionAmount(string key, Guid LedgerUid)
        {
            if (!this._calculatedLedger.ContainsKey("PaymentAmount")) return;
            List<Guid> lst =  _calculatedLedger["PaymentAmount"];
            if (lst == null) return;
            if (lst.Count <= 0)
            {
                _calculatedLedger["PaymentAmount"] = null;
                return;
            }

            // Make sure batch is not null
            
            ARBatch batch = this.transaction.arbatch;
            if (batch == null) return;


            Deposit deposit = this.transaction.InsuranceDeposit;
            if (deposit == null) return;

            bool needResumeEntryMode = false;
            try
            {
                if (this.entryMode == PaymentEntryMode.User)
                {
                    this.entryMode = PaymentEntryMode.Calculated;
                    needResumeEntryMode = true;
                }

                AR_LedgerDetail insPayment = GetPaymentDetail(deposit);

                SuperbillProcedureFactory sbpFactory = new SuperbillProcedureFactory(this.transaction.Context);
                AR_LedgerDetailFactory ardFactory = new AR_LedgerDetailFactory(this.transaction.Context);

                AR_Ledger newLedger = null;
                foreach (Guid ledgerUid in lst)
                {
                    //update to remove associated adjustments.                        
                    AR_LedgerDetail crDetail1 = ardFactory.FindFirst("LedgerUid = {0} AND SuperbillProcedure != {1}", ledgerUid, null);
                    if (crDetail1 != null)
                    {
                        SuperbillProcedure sbp1 = sbpFactory.FindFirst("SuperbillProcedureUid = {0}", crDetail1.SuperbillProcedureUid);
                        if (sbp1 != null)
                        {
                            AR_LedgerDetail chargeDetail = GetChargeDetail(sbp1, transaction.creditToLiability);
                            newLedger = AR_Ledger.SyncDistribution(crDetail1.Ledger, chargeDetail, insPayment, Guid.Empty, NeoDate.Today, null, batch, true);
                        }
                    }
                }
                this.transaction.LastModifiedDate = DateTime.Now;
                this._calculatedLedger["PaymentAmount"] = null;
                this._calculatedLedger.Remove("PaymentAmount");
            }
            finally
            {
                if (needResumeEntryMode)
                {
                    this.OnTransactionSBPEntryFinancials();
                    this.OnTransactionSBPEntryFillDown(this, null);
                    this.entryMode = PaymentEntryMode.User;
                }
            }
        }

        /// <summary>
        /// Sums the Amount of every debit detail (IsCredit false) across all ledgers recorded under
        /// the key, in one IN query. Example: recorded ledgers with debit details of 100 and 50
        /// give 150.
        /// </summary>
        public object getCalculatedLedgerValue(string key)
        {
            if (!this._calculatedLedger.ContainsKey(key)) return null;
            List<Guid> lst = _calculatedLedger[key];
            if (lst == null) return null;
            // An empty list is normalized and gives null rather than zero; a non-empty list with
            // no matching details gives 0.
            if (lst.Count <= 0) 
            {
                _calculatedLedger[key] = null;
                return null;
            }

            decimal rt = 0;
            string apm = "Amount";
            AR_LedgerDetailFactory ardFactory = new AR_LedgerDetailFactory(this.transaction.Context);
            DynamicQualifier qualifer = new DynamicQualifier();
            qualifer.AppendInCondition("LedgerUid", lst.Cast<Guid>().ToArray());
            qualifer.AppendCondition("IsCredit", false);
            IEntityObjectList<AR_LedgerDetail> details = ardFactory.Find(qualifer.Qualifer);
            foreach (AR_LedgerDetail ard in details)
            {
                object oamount = ard.GetProperty(apm);
                // Only amounts that come back as boxed decimals are added; values of any other
                // type are skipped.
                if (oamount is decimal)
                {
                    rt = rt + (decimal)(oamount ?? 0);
                }
            }

            return rt;
        }

        /// <summary>
        /// Finds this transaction's distribution-type details for the procedure, oldest first, and
        /// returns the first one whose ledger has an opposite-side detail tied to a deposit.
        /// </summary>
        private AR_LedgerDetail GetFirstDistribution(SuperbillProcedure sbp)
        {
            AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(sbp.Context);
            IEntityObjectList<AR_LedgerDetail> ardsbp = factory.Find("Ledger.TransactionUid = {0} AND SuperbillProcedureUid = {1} AND Ledger.EntryType = {2}", _art.TransactionUid, sbp.SuperbillProcedureUid, AR_Ledger.EntryTypes.Distribution);
            // No distribution for the procedure means it is free to receive a share of the
            // payment.
            if (ardsbp.Count == 0) return null;
            ardsbp.SortByCreatedDate(SortDirection.Ascending);
            AR_LedgerDetail rt = null;
            foreach (AR_LedgerDetail ard in ardsbp)
            {
                // Check the deposit
                rt = factory.FindFirst("LedgerUid = {0} AND IsCredit = {1} AND DepositUid != {2}", ard.LedgerUid, !ard.IsCredit, null);
                if (rt != null)
                {
                    return ard;
                }
            }
            return null;
        }

  
        /// <summary>
        /// Gives the same total as getCalculatedLedgerValue, but typed. A null list is stored back
        /// and gives null, while an empty list gives 0.
        /// </summary>
        public decimal? PaymentAmountxxx
        {
            get
            {
                decimal? rt = null;
                string keyName = "PaymentAmount";
                if (!this._calculatedLedger.ContainsKey(keyName)) return rt;
                List<Guid> lst = _calculatedLedger[keyName];
                if (lst == null) 
                {
                    _calculatedLedger[keyName] = null;
                    return rt;
                }

                AR_LedgerDetailFactory ardFactory = new AR_LedgerDetailFactory(this.transaction.Context);
                DynamicQualifier qualifer = new DynamicQualifier();
                qualifer.AppendInCondition("LedgerUid", lst.Cast<Guid>().ToArray());
                qualifer.AppendCondition("IsCredit", false);
                IEntityObjectList<AR_LedgerDetail> details = ardFactory.Find(qualifer.Qualifer);
                decimal decimalValue = 0;
                rt = decimalValue;
                foreach (AR_LedgerDetail ard in details)
                {
                    rt = rt + ard.Amount;
                }
                return rt;
            }
        }


        public PaymentEntryMode entryMode
        {
            get { return _entryMode; }
            set { _entryMode = value; }
        }

        /// <summary>
        /// Creates the list on first use or when it was nulled; the same uid can be added more than
        /// once.
        /// </summary>
        public void addCalculatedLedger(string key, Guid LedgerUid)
        {
            List<Guid> lst = null;
            if (!_calculatedLedger.ContainsKey(key))
            {
                lst = new List<Guid> { LedgerUid };
                _calculatedLedger.Add(key, lst);
            }
            else
            {
                lst = _calculatedLedger[key];
                if (lst == null)
                {
                    lst = new List<Guid>();
                    _calculatedLedger[key] = lst;
                }
                lst.Add(LedgerUid);
            }
        }

        /// <summary>
        /// Removes one occurrence of the uid. If that empties the list, it stays in place, and
        /// readers later normalize it to null.
        /// </summary>
        public void removeCalculatedLedger(string key, Guid LedgerUid)
        {
            if (!_calculatedLedger.ContainsKey(key)) return;
            List<Guid> lst = _calculatedLedger[key];
            if (lst != null) lst.Remove(LedgerUid);
        }
        /// <summary>
        /// Returns the key the uid was removed from, or null for a missing, empty or unrecorded
        /// uid; only the first key holding it is changed.
        /// </summary>
        public string removeCalculatedLedger(Guid? LedgerUid)
        {
            string rt = null;
            if (!LedgerUid.HasValue || LedgerUid == Guid.Empty) return rt;
            foreach (String key in _calculatedLedger.Keys)
            {
                List<Guid> lst = _calculatedLedger[key];
                if (lst != null && lst.Contains(LedgerUid.Value))
                {
                    rt = key;
                    lst.Remove(LedgerUid.Value);
                    _calculatedLedger[key] = lst;
                    // Returning right after the dictionary write means the key enumeration is
                    // never advanced after the dictionary has been modified.
                    return rt;
                }
            }
            return rt;
        }

        #endregion
    }
}
