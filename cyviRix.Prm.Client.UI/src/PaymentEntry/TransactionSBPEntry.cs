/*
 * Wraps one AR_Transaction as a row of payment entry and gives it a set of virtual members whose
 * base versions return empty values (null, Guid.Empty, "" or false), so subclasses override the
 * ones they support. Changes are reported through five events, each raised by a protected On
 * method that calls it only when it has subscribers. Shared helpers find ledger details: the
 * credit on a deposit, charges through a SuperbillProcedure, the oldest carryforward credit, and
 * the matching credit and debit on a ledger. SetInsTransfer combines these with
 * AR_Ledger.SyncTransfer, stamps the transaction's modified date and then raises the financials
 * event.
 */
namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    using System;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;

    /// <summary>
    /// Payload for the warning event: the entry that raised it, the warning text, a reset flag and
    /// an optional message box caption.
    /// </summary>
    public class TransactionWarningArgs
    {
        private TransactionSBPEntry _sbpEntry;
        private string _warning = "";
        private string _msgBoxCaption = "";
        /// <summary>
        /// Stored and returned as is; nothing in this class reads it.
        /// </summary>
        private bool _reset;

        public TransactionSBPEntry sbpEntry
        {
            get { return _sbpEntry; }
        }

        public string warning
        {
            get { return _warning; }
            set { _warning = value; }
        }

        public bool reset
        {
            get { return _reset; }
            set { _reset = value; }
        }

        public string msgBoxCaption
        {
            get { return _msgBoxCaption; }
            set { _msgBoxCaption = value; }
        }

        /// <summary>
        /// Derived from the caption rather than stored: a null or "" caption gives false, and
        /// "Payment" gives true.
        /// </summary>
        public bool msgBox
        {
            get { return !string.IsNullOrEmpty(_msgBoxCaption); }
        }

        /// <summary>
        /// Leaves the caption empty, so msgBox stays false until a handler or caller sets
        /// msgBoxCaption.
        /// </summary>
        public TransactionWarningArgs(TransactionSBPEntry sbpEntry, string warnString)
            : base()
        {
            _sbpEntry = sbpEntry;
            _warning = warnString;
        }
    }

    /// <summary>
    /// Base row for the entry grid; subclasses fill in the virtual members.
    /// </summary>
    public class TransactionSBPEntry
    {
        #region Constructor, initializer and destructor
        /// <summary>
        /// Stores the reference without a null check; the members that read transaction need a
        /// non-null value.
        /// </summary>
        public TransactionSBPEntry(AR_Transaction artValue)
        {

            _art = artValue;
        }

        /// <summary>
        /// Backs both transaction and currentTransaction; Dispose clears it, after which code that
        /// reads transaction.Context or creditToLiability throws NullReferenceException.
        /// </summary>
        protected AR_Transaction _art;
        /// <summary>
        /// Plain flags with no logic in this class; locked is separate from IsLocked, which is
        /// checked per property.
        /// </summary>
        protected bool _locked;
        protected bool _split;
        protected IFillDown _iFillDown;
        /// <summary>
        /// Read by INSPayerCredits and ARPPayerCredits, which return null while this field is null.
        /// </summary>
        protected ITransactionEditing _iTransactionInfo;

        protected AR_Transaction transaction
        {
            get { return _art; }
        }


        public AR_Transaction currentTransaction
        {
            get { return _art; }
        }

        public bool locked
        {
            get { return _locked; }
            set { _locked = value; }
        }

        public bool Split
        {
            get { return _split; }
            set { _split = value; }
        }


        /// <summary>
        /// Defaults to false; a subclass overrides it for reversed rows.
        /// </summary>
        public virtual bool IsReversed
        {
            get { return false; }
        }

        public IFillDown FillDown
        {
            get { return _iFillDown; }
            set { _iFillDown = value; }
        }


        /// <summary>
        /// Only drops the transaction reference and leaves event subscribers attached; the class
        /// does not implement IDisposable, so callers must call this themselves.
        /// </summary>
        public virtual void Dispose()
        {
            _art = null;
        }
        #endregion

        #region Warning
        public delegate void TransactionSBPEntryWarningChanged(TransactionWarningArgs warningArgs);
        public event TransactionSBPEntryWarningChanged TransactionSBPEntryWarning;

        /// <summary>
        /// Checks for subscribers first, because raising an event with no handlers throws.
        /// </summary>
        protected virtual void OnTransactionSBPEntryWarning(TransactionWarningArgs warningArgs)
        {
            if (TransactionSBPEntryWarning != null)
            {
                TransactionSBPEntryWarning(warningArgs);
            }
        }
        #endregion

        #region Financials
        /// <summary>
        /// Raised by SetInsTransfer after a transfer succeeds, so listeners can recompute totals.
        /// </summary>
        public delegate void TransactionSBPEntryFinancialsChanged();
        public event TransactionSBPEntryFinancialsChanged TransactionSBPEntryFinancials;

        protected virtual void OnTransactionSBPEntryFinancials()
        {
            if (TransactionSBPEntryFinancials != null)
            {
                TransactionSBPEntryFinancials();
            }
        }
        #endregion

        #region Split
        public delegate void TransactionSBPEntrySplitChanged(TransactionSBPEntry sbpEntry);
        public event TransactionSBPEntrySplitChanged TransactionSBPEntrySplit;

        protected virtual void OnTransactionSBPEntrySplit(TransactionSBPEntry sbpEntry)
        {
            if (TransactionSBPEntrySplit != null)
            {
                TransactionSBPEntrySplit(sbpEntry);
            }
        }
        #endregion

        #region AmountAllowed
        public delegate void TransactionSBPEntryAmountAllowedChanged(TransactionSBPEntry sbpEntry);
        public event TransactionSBPEntryAmountAllowedChanged TransactionSBPEntryAmountAllowed;

        protected virtual void OnTransactionSBPEntryAmountAllowed(TransactionSBPEntry sbpEntry)
        {
            if (TransactionSBPEntryAmountAllowed != null)
            {
                TransactionSBPEntryAmountAllowed(sbpEntry);
            }
        }
        #endregion

        #region FillDown
        /// <summary>
        /// Carries the entry and a key string naming what to fill down.
        /// </summary>
        public delegate void TransactionSBPEntryFillDownChanged(TransactionSBPEntry sbpEntry, string key);
        public event TransactionSBPEntryFillDownChanged TransactionSBPEntryFillDown;

        protected virtual void OnTransactionSBPEntryFillDown(TransactionSBPEntry sbpEntry, string key)
        {
            if (TransactionSBPEntryFillDown != null)
            {
                TransactionSBPEntryFillDown(sbpEntry, key);
            }
        }
        #endregion

        #region PaymentTypeUid
        /// <summary>
        /// Returns the first detail of the deposit with IsCredit true, in the order Find returns
        /// them, since no sort is applied. Returns null when the deposit is null or has no credit
        /// details.
        /// </summary>
        protected AR_LedgerDetail GetPaymentDetail(Deposit deposit)
        {
            if (deposit == null) { return null; }
            IEntityObjectList<AR_LedgerDetail> detailList = deposit.AR_LedgerDetailDeposit.Find("IsCredit = {0}", true);
            if (!(detailList != null && detailList.Count > 0)) { return null; }

            return detailList[0];
        }

        /// <summary>
        /// Passes the call on to the SuperbillProcedure; a null sbp throws.
        /// </summary>
        protected AR_LedgerDetail GetChargeDetail(SuperbillProcedure sbp, Deposit d)
        {
            return sbp.GetChargeDetail(d);
        }

        /// <summary>
        /// Same as the overload above, but looks up the charge by liability owner number instead of
        /// by deposit.
        /// </summary>
        protected AR_LedgerDetail GetChargeDetail(SuperbillProcedure sbp, int liabilityOwner)
        {
            return sbp.GetChargeDetail(liabilityOwner);
        }

        public virtual bool IsDeleted
        {
            get { return false; }
        }
        #endregion

        #region CarryForward
        /// <summary>
        /// Applies to carryforwards, not surcharges
        /// </summary>
        protected AR_LedgerDetail GetAccountDetail(Guid arpUid)
        {
            // Guid.Empty means no party, so null is returned without a query.
            if (arpUid.Equals(Guid.Empty))
                return null;

            AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(transaction.Context); ;
            // Searches credit details (IsCredit = 1) for the party, with null passed as the
            // PayerCreditUid comparison value.
            IEntityObjectList<AR_LedgerDetail> credits = factory.Find("AccountResponsiblePartyUid = {0} AND PayerCreditUid != {1} AND IsCredit = {2}", arpUid, null, 1);
            if (credits.Count <= 0) 
                return null;

            // Sorting ascending makes index 0 the oldest credit, which is the one returned.
            credits.SortByCreatedDate(SortDirection.Ascending);
            return credits[0];
        }
        #endregion

        protected IEntityObjectList<ViewPayerCredit> INSPayerCredits
        {
            get
            {
                if (_iTransactionInfo == null) { return null; }
                return _iTransactionInfo.INSPayerCredits; 
            }
        }

        protected IEntityObjectList<ViewPayerCredit> ARPPayerCredits
        {
            get 
            {
                if (_iTransactionInfo == null) { return null; }
                return _iTransactionInfo.ARPPayerCredits; 
            }
        }

        /// <summary>
        /// Finds details on the same ledger with the opposite IsCredit value and pairs ld with the
        /// oldest of them. For example, a debit ld gives ldDebit = ld and ldCredit = the earliest
        /// credit. Returns false, with both outputs null, when the ledger has no opposite detail.
        /// </summary>
        protected bool GetCreditAndDebit(AR_LedgerDetail ld, out AR_LedgerDetail ldDebit, out AR_LedgerDetail ldCredit)
        {
            ldCredit = null;
            ldDebit = null;

            IEntityObjectList<AR_LedgerDetail> credits = ld.Ledger.AR_LedgerDetailLedger.Find("IsCredit = {0}", !(ld.IsCredit));
            if (credits.Count <= 0) return false;
            credits.SortByCreatedDate(SortDirection.Ascending);

            if (ld.IsCredit)
            {
                ldCredit = ld;
                ldDebit = credits[0];
            }
            else
            {
                ldCredit = credits[0];
                ldDebit = ld;
            }

            return true;

        }

        /// <summary>
        /// When going from ins to ins, there are three cases
        /// 1. Create a new credit off initial debit charge (0) -- from patient to ins, from ins to patient
        /// 2. Create a new credit off the initial debit charge for ld.LiabilityOwner -- from ins1 to ins2, away from patient charge
        /// 3. Create a new credit off ld.Ledger -- from ins2 to ins1, back to patient charge
        /// </summary>
        protected bool SetInsTransfer(AR_LedgerDetail ld, decimal? Amount, Guid? creditTypeUid, ARBatch arb, bool allowReversal)
        {
            // Multiplier that flips the sign of Amount when a transfer goes back to the patient
            // charge.
            int reversal = -1;
            AR_LedgerDetail initCharge = null;
            AR_Ledger ledger = null;

            // With no detail given, the charge ledger for transaction.creditToLiability is looked
            // up: first with false as the last argument, then with true, and finally through the
            // initial charge of liability owner 0.
            if (ld == null)
            {
                AR_Ledger charge = AR_Ledger.ReadCharge(superbillProcedure, transaction.creditToLiability, false);
                if (charge == null)
                    charge = AR_Ledger.ReadCharge(superbillProcedure, transaction.creditToLiability, true);
                if (charge == null)
                {
                    initCharge = AR_Ledger.GetInitialCharge(superbillProcedure, 0);
                    if (initCharge != null)
                        charge = initCharge.Ledger;
                }

                // The earliest debit on that ledger replaces any initial charge found above; false
                // is returned if neither exists.
                IEntityObjectList<AR_LedgerDetail> debits = charge.AR_LedgerDetailLedger.Find("IsCredit", false);
                debits.SortByCreatedDate(SortDirection.Ascending);
                if (debits.Count > 0) initCharge = debits[0];
                if (initCharge == null)
                    return false;

                // A source charge owned by an insurer is transferred with no plan, to owner 0,
                // with the amount as given.
                if (initCharge.LiabilityOwner > 0)
                {
                    ledger = AR_Ledger.SyncTransfer(initCharge, creditTypeUid.Value, null, 0, NeoDate.Today, Amount,
                        transaction, arb, allowReversal);
                }
                else
                {
                    // A transfer from the patient charge needs the account insurance for the
                    // target liability; without it the method returns false before any ledger is
                    // written.
                    AccountInsurance ai = superbillProcedure.Superbill.GetAccountInsurance(transaction.creditToLiability);
                    if (ai == null)
                        return false;
                    InsurancePlan ip = ai.PersonInsurancePlan.InsurancePlan;

                    // Negates the amount for this direction: 50 becomes -50, and null stays null.
                    ledger = AR_Ledger.SyncTransfer(initCharge, creditTypeUid.Value, ip, transaction.creditToLiability,
                        NeoDate.Today, Amount != null ? -Amount : null, transaction, arb, allowReversal);
                }
            }
            else
            {
                AR_LedgerDetail credit = null, debit = null;
                // Fills the two locals from ld's ledger; without an opposite detail there is
                // nothing to transfer from, so false is returned.
                if (!GetCreditAndDebit(ld, out credit, out debit))
                    return false;

                initCharge = AR_Ledger.GetInitialCharge(superbillProcedure, debit.LiabilityOwner);

                // A liability owner of 0 is the patient charge, so the amount is flipped: 50 × -1
                // = -50, and a null amount stays null because the operator is lifted.
                if (initCharge.LiabilityOwner == 0)
                {
                    Amount *= reversal;
                }
                    
                // Transfers off ld's existing ledger toward the initial charge, using the plan and
                // liability owner of the local named credit.
                ledger = AR_Ledger.SyncTransfer(ld.Ledger, initCharge, creditTypeUid.Value, credit.InsurancePlan,
                    credit.LiabilityOwner, NeoDate.Today, Amount, arb, allowReversal);
            }

            // Both steps run only after a transfer has been made; each early return of false skips
            // the stamp and the event.
            transaction.LastModifiedDate = DateTime.Now;
            OnTransactionSBPEntryFinancials();

            return true;
        }

        /// <summary>
        /// The base returns Guid.Empty here, not null, while CreditTypeUid returns null, so callers
        /// need to test for both.
        /// </summary>
        public virtual Guid? PaymentTypeUid { get { return Guid.Empty; } }
        public virtual Guid? PatientPaymentTypeUid { get { return Guid.Empty; } }
        public virtual Guid? AccountPaymentTypeUid { get { return Guid.Empty; } }
        public virtual Guid? InsAccountPaymentTypeUid { get { return Guid.Empty; } }

        public virtual Guid? NonContractualAdjustmentCreditTypeUid { get { return Guid.Empty; } }
        public virtual Guid? ContractualAdjustmentCreditTypeUid { get { return Guid.Empty; } }
        public virtual Guid? TransferTypeUid { get { return Guid.Empty; } }
        public virtual Guid? PatientContractualAdjustmentCreditTypeUid { get { return Guid.Empty; } }
        public virtual Guid? PatientNonContractualAdjustmentCreditTypeUid { get { return Guid.Empty; } }
        public virtual Guid? PatientTransferTypeUid { get { return Guid.Empty; } }

        /// <summary>
        /// Null means the row has no ledger of that kind.
        /// </summary>
        public virtual AR_Ledger LedgerPayment { get { return null; } }
        public virtual AR_Ledger LedgerContractualAdjustment { get { return null; } }
        public virtual AR_Ledger LedgerNonContractualAdjustment { get { return null; } }


        #region Field Interface
        #region Get and Set
        /// <summary>
        /// Field access by property name for the grid; the base returns null for every name and
        /// ignores writes.
        /// </summary>
        public virtual object GetFullPaymentFromDeposit(string propName) { return null; }
        public virtual object GetPropertyPath(string propName) { return null; }
        public virtual void SetPropertyPath(string propName, object value) { }
        /// <summary>
        /// Same as SetPropertyPath, with the credit type, batch, deposit and liability owner the
        /// write needs; a no-op in the base.
        /// </summary>
        public virtual void SetPropertyPath(string propName, object value, Guid? creditTypeUid, ARBatch batch, Deposit deposit, int? liabilityOwner) { }
        #endregion

        #region Locks
        /// <summary>
        /// Answers per property; the base reports every property as unlocked.
        /// </summary>
        public virtual bool IsLocked(string propName) { return false; }
        #endregion
        #endregion




        /// <summary>
        /// Null amounts mean no value, which is not the same as zero.
        /// </summary>
        public virtual decimal? ActualAmount { get { return null; } }
        public virtual decimal? AllowedAmount { get { return null; } }
        public virtual decimal? TotalPayment { get { return null; } }
        public virtual decimal? TotalAdjustment { get { return null; } }

        /// <summary>
        /// Returns Guid.Empty rather than null, like the type IDs above.
        /// </summary>
        public virtual Guid? AR_LedgerDetailUid { get { return Guid.Empty; } }

        #region superbillProcedure
        /// <summary>
        /// SetInsTransfer depends on this, so it can only work in a subclass that returns a real
        /// procedure.
        /// </summary>
        public virtual SuperbillProcedure superbillProcedure { get { return null; } }
        #endregion

        /// <summary>
        /// The base setter discards its value, so reading it back still gives null.
        /// </summary>
        public virtual Guid? SuperbillProcedureUid
        {
            get { return null; }
            set { }
        }

        public virtual ListCreditType creditType { get { return null; } }
        public virtual Guid? CreditTypeUid { get { return null; } }

        /// <summary>
        /// An empty string rather than null, so display code can use it directly.
        /// </summary>
        public virtual string CreditTypeName { get { return ""; } }

        public virtual ListERACode groupERACode { get { return null; } }
        /// <summary>
        /// Like the other settable members here, the base ignores writes.
        /// </summary>
        public virtual Guid? groupERACodeUid
        {
            get { return null; }
            set { }
        }

        public virtual ListERACode reasonERACode { get { return null; } }
        public virtual Guid? reasonERACodeUid
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Null unless a subclass supplies a quantity; writes are ignored.
        /// </summary>
        public virtual decimal? Quantity 
        {
            get { return null; }
            set { }
        }

        public virtual string ProcedureModifiers { get { return ""; } }

        public virtual AR_Ledger Ledger { get { return null; } }
        public virtual object NeoObject { get { return null; } }

        /// <summary>
        /// The base keeps no amount; writes are dropped until a subclass overrides this.
        /// </summary>
        public virtual decimal? Amount 
        {
            get { return null; }
            set { }
        }

        public virtual bool IsCredit { get { return false; } }

        public virtual string Notes { get { return null; } }

        public virtual string StatementNote { get { return null; } }

        /// <summary>
        /// The base refuses deletion and reports that it cannot delete.
        /// </summary>
        public virtual bool Delete(ARBatch batch) { return false; }
        public virtual bool CanDelete(ARBatch batch) { return false; }

        #region Presentation
        /// <summary>
        /// Display text for the grid; the base shows blanks and false flags.
        /// </summary>
        public virtual string Batch { get { return ""; } }
        public virtual bool CompletedBatch { get { return false; } }
        public virtual bool ClosedBatch { get { return false; } }
        public virtual bool Reversed { get { return false; } }

        public virtual string BatchState { get { return ""; } }

        /// <summary>
        /// A display string, unlike the integer liability owner used in the transfer code.
        /// </summary>
        public virtual string LiabilityOwner { get { return ""; } }
        public virtual string InsuranceOrder { get { return ""; } }
        public virtual string Payment { get { return ""; } }
        public virtual string Payer { get { return ""; } }

        public virtual string TransactionName { get { return ""; } }
        #endregion
    }
}
