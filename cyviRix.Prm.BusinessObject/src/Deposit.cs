/*
 * Models a received payment over a data row. Its batch, amount, date and payer come from the
 * newest unvoided payment ledger credit when one exists, otherwise from the row, and are held in a
 * lazily built private stub that records edits. Allocated and undistributed balances are sums over
 * ledger details found by DepositUid. AutoAllocate spreads the undistributed balance over
 * superbill procedures in a child context and saves only when something changed. Delete unwinds
 * transactions, payer credits, refunds and ERA links before the base delete, and ChangeARBatch
 * checks both batches before moving transactions and standalone ledgers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Reporting;
using Neo;
using Neo.Core;
using Neo.Database;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Business object for one deposit row. Most financial properties are overridden here so they
    /// read and write the private stub rather than the base columns, which is why the ledger rather
    /// than the row decides their values once ledger entries exist.
    /// </summary>
    public class Deposit : DepositBase
    {
        //cache deposit for zero payment scenario for partial allocations
        private Deposit crDeposit;
        #region depositFinancialsStub

        /// <summary>
        /// Holds the editable financial values of one deposit in memory. Each setter raises a flag
        /// only when the value really changes, so callers can learn whether anything financial was
        /// edited since the stub was built.
        /// </summary>
        private class depositFinancialsStub
        {
            /// <summary>
            /// Owning deposit, replaced on each refresh. The stub reads the context and the
            /// fallback row values through it.
            /// </summary>
            private Deposit _deposit;

            /// <summary>
            /// Starts false and is set only by the five setters below, and only when the new value
            /// differs. Nothing in the stub clears it, so a fresh stub from
            /// Deposit.resetFinancialsStub is the only way back to false.
            /// </summary>
            private Boolean _financialsModified;
            private Guid _arBatchUid = Guid.Empty;
            /// <summary>
            /// Null after resetValues and until either the ledger or the row supplies a value.
            /// Deposit.Delete also sets it to null through Deposit.Amount.
            /// </summary>
            private Decimal? _amount;
            private NeoDate _depositDate;
            private Guid _whoPaidInsuranceCarrierUid = Guid.Empty;
            private Guid _responsiblePartyUid = Guid.Empty;

            /// <summary>
            /// Values are loaded once here. Later edits to the ledger are not seen until the owning
            /// deposit drops the stub and builds a new one.
            /// </summary>
            public depositFinancialsStub(Deposit deposit)
            {
                refreshDataFromLedger(deposit);
            }
            /// <summary>
            /// Clears the fields first so a ledger detail that lacks a responsible party leaves
            /// Guid.Empty rather than a value from an earlier load.
            /// </summary>
            private void refreshDataFromLedger(Deposit deposit)
            {
                this._deposit = deposit;
                resetValues();
                AR_LedgerDetailFactory detailFactory = new AR_LedgerDetailFactory(deposit.context);
                // Matches only credit-side payment details of this deposit whose ledger has no
                // VoidLedgerUid, so voided payments are ignored and the row values are used when
                // every payment is voided.
                IEntityObjectList<AR_LedgerDetail> ledgerDetails = detailFactory.Find("DepositUid = {0} AND Ledger.EntryType = {1} AND IsCredit = {2} AND Ledger.VoidLedgerUid = {3}",
                                                                                      deposit.DepositUid, AR_LedgerBase.EntryTypes.Payment, true, Guid.Empty);
                if (ledgerDetails.Count > 0)
                {
                    // With several live payment credits, the most recently created one wins. For
                    // example, details created at 9:00 and 10:00 give the 10:00 detail's batch,
                    // date, amount and payer.
                    ledgerDetails.Sort("CreatedDateTime", SortDirection.Descending);
                    var ledgerDetail = ledgerDetails[0];
                    this._arBatchUid = ledgerDetail.Ledger.ArBatchUid;
                    this._depositDate = ledgerDetail.Ledger.EntryDate;
                    // Credit details hold the payment as a negative number, so a detail Amount of
                    // -150 becomes a stub Amount of 150.
                    this._amount = (-1) * ledgerDetail.Amount;
                    this._whoPaidInsuranceCarrierUid = ledgerDetail.InsurancePayerUid;
                    // Only a detail that resolves to an AccountResponsibleParty fills the
                    // responsible party. Otherwise the value stays Guid.Empty from resetValues.
                    if (ledgerDetail.AccountResponsibleParty != null)
                    {
                        this._responsiblePartyUid = ledgerDetail.AccountResponsiblePartyUid;
                    }
                }
                else
                {
                    // No live payment ledger yet, so the values come from the row columns,
                    // including the sign change and payer lookup done in GetDepositBaseValues.
                    deposit.GetDepositBaseValues(out this._arBatchUid, out this._depositDate, out this._amount, out this._whoPaidInsuranceCarrierUid,
                                                 out this._responsiblePartyUid);
                }
            }

            /// <summary>
            /// True once any setter below has stored a value different from the one loaded.
            /// </summary>
            public Boolean FinancialsModified
            {
                get { return _financialsModified; }
            }
            public Guid ARBatchUid
            {
                get
                {
                    return _arBatchUid;
                }
                set
                {
                    // Assigning the same Guid again leaves _financialsModified untouched. The same
                    // pattern is used by all five setters.
                    if (_arBatchUid != value)
                    {
                        _financialsModified = true;
                        _arBatchUid = value;
                    }
                }
            }
            public Decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // Lifted comparison of nullable decimals: null against null counts as equal
                    // and sets no flag, while null against 0 counts as different and sets it.
                    if (_amount != value)
                    {
                        _financialsModified = true;
                        _amount = value;
                    }
                }
            }
            public NeoDate DepositDate
            {
                get { return _depositDate; }
                set
                {
                    if (_depositDate != value)
                    {
                        _financialsModified = true;
                        _depositDate = value;
                    }
                }
            }
            public Guid WhoPaidInsuranceCarrierUid
            {
                get { return _whoPaidInsuranceCarrierUid; }
                set
                {
                    if (_whoPaidInsuranceCarrierUid != value)
                    {
                        _financialsModified = true;
                        _whoPaidInsuranceCarrierUid = value;
                    }
                }
            }
            public Guid ResponsiblePartyUid
            {
                get { return _responsiblePartyUid; }
                set
                {
                    if (_responsiblePartyUid != value)
                    {
                        _financialsModified = true;
                        _responsiblePartyUid = value;
                    }
                }
            }
            /// <summary>
            /// Puts every field back to its empty form: Guid.Empty, null, or NeoDate.Null.
            /// </summary>
            private void resetValues()
            {
                _arBatchUid = Guid.Empty;
                _amount = null;
                _depositDate = NeoDate.Null;
                _whoPaidInsuranceCarrierUid = Guid.Empty;
                _responsiblePartyUid = Guid.Empty;
            }
        }
        /// <summary>
        /// Kept only in memory by the CreditCardResponse property; nothing here persists it.
        /// </summary>
        private string _creditCardResponse = string.Empty;
        /// <summary>
        /// Lazily created by getFinancialsStub and shared by all the financial property overrides.
        /// Set to null by resetFinancialsStub.
        /// </summary>
        private depositFinancialsStub _financialsStub;
        #endregion

        protected internal Deposit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Scans every ledger detail tied to this deposit that is not deleted. Any one in a Closed
        /// or Complete batch makes the deposit not deletable, and any one in a Complete batch, or
        /// the deposit already being void, makes it not voidable. For example, one detail in a
        /// Closed batch gives false with voidable still true.
        /// </summary>
        public Boolean IsDeleteable(out Boolean voidable)
        {
            voidable = true;
            Boolean isDeletable = true;
            // Void is derived from the payment ledger below, so this check runs a ledger query of
            // its own.
            if (Void)
            {
                voidable = false;
            }
            AR_LedgerDetailFactory ledgerDetailFactory = new AR_LedgerDetailFactory(context);
            IEntityObjectList<AR_LedgerDetail> ledgerDetails = ledgerDetailFactory.Find(
                "DepositUid = {0}", DepositUid);
            foreach (AR_LedgerDetail ledgerDetail in ledgerDetails)
            {
                // Deleted details are skipped so an entry already removed in this context does not
                // block deletion.
                if (ledgerDetail.IsDeleted)
                    continue;
                ARBatchStateEnum batchState = ledgerDetail.Ledger.ArBatch.ARBatchState;
                if (batchState == ARBatchStateEnum.Closed || batchState == ARBatchStateEnum.Complete)
                {
                    isDeletable = false;
                }
                if (batchState == ARBatchStateEnum.Complete)
                {
                    voidable = false;
                }
            }
            return isDeletable;
        }

        /// <summary>
        /// Hands deposit rows in the data set to the shared ledger aggregate trigger, tagged as the
        /// Deposit table, on the caller's connection and transaction.
        /// </summary>
        public static void AggregateTrigger(DataSet ds, IDbConnection connection, IDbTransaction transaction, IDbImplementationFactory implFactory)
        {
            AR_Ledger.ExecuteAggregateTrigger(AR_Ledger.AggregateTriggeringTableTypeEnum.Deposit, ds, connection, transaction);
        }

        #region CreditCardResponse

        public string CreditCardResponse
        {
            get
            {
                return this._creditCardResponse;
            }
            set
            {
                this._creditCardResponse = value;
            }
        }
        #endregion

        /// <summary>
        /// True when at least one credit card history row refers to this deposit, and false for a
        /// null or empty result.
        /// </summary>
        public bool HasCreditCardRecords
        {
            get
            {
                CreditCardTransactionHistoryFactory factory = new CreditCardTransactionHistoryFactory(context);
                IEntityObjectList<CreditCardTransactionHistory> records = factory.Find("DepositUid = {0}", DepositUid);
                return null != records && records.Count != 0;
            }
        }

        /// <summary>
        /// Row-based fallback used by the stub when no live payment ledger exists. The amount comes
        /// back with its sign flipped: a row amount of 150 yields -150. The responsible party is
        /// found by looking up an AccountResponsibleParty for the paying corporation or, failing
        /// that, for the paying person.
        /// </summary>
        internal void GetDepositBaseValues(out Guid arBatchUid, out NeoDate depositDate, out Decimal? amount, out Guid whoPaidInsuranceCarrierUid,
                                           out Guid whoPaidResponsiblePartyUid)
        {
            arBatchUid = base.ARBatchUid;
            depositDate = base.DepositDate;
            amount = Decimal.Zero - base.Amount; //'cause the UI needs to display it as a negative
            whoPaidInsuranceCarrierUid = base.WhoPaidInsuranceCarrierUid;
            AccountResponsiblePartyFactory parentObjectFactory = new AccountResponsiblePartyFactory(this.context);
            whoPaidResponsiblePartyUid = Guid.Empty;
            // Corporation takes precedence. The person lookup runs only when WhoPaidCorporationUid
            // is empty, and if no matching party exists the result stays Guid.Empty.
            if (!WhoPaidCorporationUid.Equals(Guid.Empty))
            {
                AccountResponsibleParty corporationParty = parentObjectFactory.FindFirst("CorporationUid = {0}", WhoPaidCorporationUid);
                whoPaidResponsiblePartyUid =
                    corporationParty == null
                        ? Guid.Empty
                        : corporationParty.AccountResponsiblePartyUid;
            }
            else if (!WhoPaidPersonUid.Equals(Guid.Empty))
            {
                AccountResponsibleParty personParty = parentObjectFactory.FindFirst("PersonUid = {0}", WhoPaidPersonUid);
                whoPaidResponsiblePartyUid =
                    personParty == null
                        ? Guid.Empty
                        : personParty.AccountResponsiblePartyUid;
            }
        }


        /// <summary>
        /// Sets RuleStatus to 0 on every ERA claim payment linked to this deposit through its ERA
        /// transaction sets. It refuses, returning false, when the deposit has no batch or the
        /// batch is not open. Nothing is saved here, and true is returned even when no rows
        /// matched.
        /// </summary>
        public bool VoidERAClaims()
        {
            #region defensive in
            //defensive in
            if (this.ARBatchUid == Guid.Empty)
            {
                return false;
            }
            if (!ARBatch.IsOpen)
            {
                return false;
            }
            #endregion
            ERAClaimPaymentInfoFactory erafact = new ERAClaimPaymentInfoFactory(this.context);


            // The first two arguments fill the RuleStatus comparisons, so only rows whose status
            // differs from both are changed. The deposit link is reached through the ERA header
            // and transaction set.
            IEntityObjectList<ERAClaimPaymentInfo> erapayments = erafact.Find(
                "RuleStatus != {0} AND RuleStatus != {1} AND ERAHeader.ERATransactionSet.ERATransactionSetDepositERATransactionSet.DepositUid = {2}",
                null, 0, DepositUid);
            foreach (ERAClaimPaymentInfo erapayment in erapayments)
            {
                erapayment.RuleStatus = 0;  //void it
            }
            return true; //successfully voided
        }

        /// <summary>
        /// Runs the allocation named by DepositMacro and saves the context. It does nothing for a
        /// missing macro, a void deposit, a missing or closed batch, or a deposit whose allocated
        /// amount has reached its amount. Each early return is recorded in the workflow log.
        /// </summary>
        public void ExecuteMacro(WorkflowLog workflowLog = null)
        {
            var wl = WorkflowLog.Create("Deposit.ExecuteMacro", workflowLog);

            #region Defensive In
            if (this.DepositMacro == null)
            {
                wl.Add("DepositMacro Null - Returning", true);
                return;
            }
            // Amount is nullable, so when it is null the AllocatedAmount >= Amount test is false
            // and does not cause a return.
            if (this.Void || this.ARBatch == null || !this.ARBatch.IsOpen || AllocatedAmount >= Amount)
            {
                wl.Add("Void or ARBatch Null or ARBatch Not Open or AllocatedAmount >= Amount - Returning", true);
                return;
            }
            #endregion

            // A macro that needs an appointment throws when the AppointmentUid column is DBNull,
            // before any allocation happens.
            if (DepositMacro.AppointmentRequired &&
               (Boolean)IsDBNullValue("AppointmentUid"))
            {
                throw new ApplicationException("DepositMacro requires an appointment and this deposit was not created from one.");
            }

            // The account macro allocates across the responsible party's superbills, and the visit
            // macro only across the appointment's superbills. Either way the parent context is
            // saved afterward, whatever AutoAllocate returned.
            if (DepositMacroUid == Prm.BusinessObject.SystemGuid.ListDepositMacro_Account)
            {
                wl.Add("AutoAllocate - ListDepositMacro_Account", true);
                AutoAllocate(false, wl);
                context.SaveChanges(true);
                return;
            }
            if (DepositMacroUid == Prm.BusinessObject.SystemGuid.ListDepositMacro_Visit)
            {
                wl.Add("AutoAllocate - ListDepositMacro_Visit", true);
                AutoAllocate(true, wl);
                context.SaveChanges(true);
                return;
            }

            // Any other macro value only leaves a log entry; nothing is allocated or saved.
            wl.Add("AutoAllocate - None - Returning", true);

        }

        /// <summary>
        /// Turns the whole current undistributed balance into a payer credit. It returns null when
        /// that balance is zero or negative, for example 0 after full allocation or -5 after
        /// over-allocation.
        /// </summary>
        public AR_Ledger ApplyRemainderToAccount(Guid batchUid, Guid financialCenterUid, Guid serviceSiteUid, Guid providerUid, String note)
        {
            if (UndistributedBalance <= Decimal.Zero)
            {
                return null;
            }
            return ApplyRemainderToAccount(UndistributedBalance, batchUid, financialCenterUid, serviceSiteUid, providerUid, note);
        }

        /// <summary>
        /// Creates a payer credit for the given remainder, linked to this deposit, and posts it
        /// through AR_Ledger.SyncPayerCredit in the given batch, dated today. It returns null for a
        /// non-positive remainder, an unknown batch, a deposit with no credit ledger details, or a
        /// deposit with neither a responsible party nor an insurance carrier.
        /// </summary>
        public AR_Ledger ApplyRemainderToAccount(Decimal remainder, Guid batchUid, Guid financialCenterUid, Guid serviceSiteUid, Guid providerUid,
                                                 String note)
        {
            if (remainder <= Decimal.Zero)
            {
                return null;
            }
            ARBatchFactory batchFactory = new ARBatchFactory(context);
            ARBatch batch = batchFactory.FindObject(batchUid);
            if (batch == null)
                return null;

            AR_LedgerDetailFactory ledgerDetailFactory = new AR_LedgerDetailFactory(context);
            IEntityObjectList<AR_LedgerDetail> details =
                ledgerDetailFactory.Find("DepositUid = {0} AND IsCredit = {1}", DepositUid, true);
            // The first credit detail found is passed to SyncPayerCredit as the source detail, so
            // at least one must exist.
            if (details.Count <= 0)
                return null;
            // Patient payment takes precedence: when both a responsible party and a carrier are
            // set, this branch runs and the carrier is not used.
            if (ResponsiblePartyUid != Guid.Empty)
            {
                //Patient
                if (string.IsNullOrEmpty(note))
                {
                    // A default note such as "Jane Doe-1234" is built from the party name and the
                    // reference number only when no note was passed.
                    note = ResponsibleParty.Name + "-" + ReferenceNumber;
                }
                AR_PayerCreditFactory paycreditFactory = new AR_PayerCreditFactory(context);
                AR_PayerCredit payercredit = paycreditFactory.CreateObject();
                payercredit.DepositUid = DepositUid;
                payercredit.Note = note;
                // providerUid is passed for both provider arguments, and the patient payment
                // credit type is used.
                return AR_Ledger.SyncPayerCredit(payercredit, note, financialCenterUid, serviceSiteUid, providerUid, providerUid, details[0],
                                                 Prm.BusinessObject.SystemGuid.ListCreditType_PatientPaymentType, NeoDate.Today, remainder, null, batch);
            }
            if (WhoPaidInsuranceCarrierUid != Guid.Empty)
            {
                //Insurance
                if (string.IsNullOrEmpty(note))
                {
                    // Insurance notes default to the carrier corporation's name followed by the
                    // reference number.
                    note = WhoPaidInsuranceCarrier.Corporation.Name + "-" + ReferenceNumber;
                }
                AR_PayerCreditFactory paycreditFactory = new AR_PayerCreditFactory(context);
                AR_PayerCredit payercredit = paycreditFactory.CreateObject();
                payercredit.DepositUid = DepositUid;
                payercredit.Note = note;
                return AR_Ledger.SyncPayerCredit(payercredit, note, financialCenterUid, serviceSiteUid, providerUid, providerUid, details[0],
                                                 Prm.BusinessObject.SystemGuid.ListCreditType_InsPaymentType, NeoDate.Today, remainder, null, batch);
            }
            return null;
        }

        /// <summary>
        /// Returns the deposit that corrections should post to. If the own batch is open and the
        /// caller did not insist on the given batch, that is this deposit. Otherwise a zero-amount
        /// deposit is created in the given batch, copying date, appointment, payment type and payer
        /// and pointing ParentDepositUid back here.
        /// </summary>
        public Deposit GetCorrectionDeposit(ARBatch arbatch, Boolean useSpecifiedARBatch)
        {
            // Once a correction deposit exists it is returned on every later call, even if a
            // different batch or flag is passed.
            if (crDeposit != null)
            {
                return crDeposit;
            }
            if (arbatch == null)
            {
                throw new ApplicationException("Deposit error: An ARBatch is required to get correction deposit.");
            }

            //Check if the current deposit needs to be corrected.  If the ARBatch of the specified
            //Deposit is closed, this method will return a new deposit
            //with the amount of the new deposit set to zero
            if (ARBatch.IsOpen && !useSpecifiedARBatch)
            {
                // This branch does not fill crDeposit, so a later call with different arguments
                // can still create a correction deposit.
                return this;
            }

            //need new deposit which is a correction deposit
            DepositFactory depositFactory = new DepositFactory(context);
            crDeposit = depositFactory.CreateObject();
            // The date is read through IsDBNullValue from the row column, and today's date is used
            // when it is empty.
            crDeposit.DepositDate = IsDBNullValue("DepositDate") ? DateTime.Today : DepositDate.DateTime;
            // Setting Amount through the new deposit's stub marks its financials as modified.
            crDeposit.Amount = 0;
            crDeposit.ARBatch = arbatch;
            crDeposit.AppointmentUid = AppointmentUid;
            // Yields a suffix such as " (031524)", a space and today's date as MMddyy in
            // parentheses.
            String paddedToday = " (" + NeoDate.Today.ToString("MMddyy") + ")";
            if (ReferenceNumber == null || ReferenceNumber == "") //already padding the correction in the client... not sure why
            {
                crDeposit.ReferenceNumber = "_Correction" + paddedToday;
            }
            else
            {
                // Avoids stacking markers: "ABC" becomes "ABC_Correction (date)", while
                // "ABC_Correction (olddate)" keeps its text and gains a second date suffix.
                crDeposit.ReferenceNumber = (ReferenceNumber.Contains("_Correction") ? ReferenceNumber : ReferenceNumber + "_Correction") +
                                            paddedToday;
            }
            crDeposit.PaymentTypeUid = PaymentTypeUid;
            crDeposit.WhoPaidInsuranceCarrierUid = WhoPaidInsuranceCarrierUid;
            crDeposit.ResponsiblePartyUid = ResponsiblePartyUid;
            // This link is what lets AllocatedAmountIncludingCorrections find correction deposits
            // through DepositParentDeposit.
            crDeposit.ParentDepositUid = DepositUid;
            return crDeposit;
        }
        /// <summary>
        /// Builds the stub on first use and returns the same instance afterward, so every financial
        /// property reads one shared snapshot.
        /// </summary>
        private depositFinancialsStub getFinancialsStub()
        {
            if (_financialsStub != null)
            {
                return _financialsStub;
            }
            _financialsStub = new depositFinancialsStub(this);
            return _financialsStub;
        }

        //this method will force data to be requeried from the db
        public void resetFinancialsStub()
        {
            // The next financial property access builds a new stub, which queries the ledger again
            // and starts with FinancialsModified false.
            _financialsStub = null;
        }
        private List<AR_Transaction> getTransactionList()
        {
            AR_LedgerDetailFactory ledgerDetailFactory = new AR_LedgerDetailFactory(context);
            IEntityObjectList<AR_LedgerDetail> relatedDistributions = ledgerDetailFactory.Find(
                "(Ledger.EntryType = {0} AND DepositUid = {1}",
                AR_Ledger.EntryTypes.Distribution, DepositUid);
            List<AR_Transaction> transactions = new List<AR_Transaction>();
            //do not want duplicate AR_Transactions
            foreach (AR_LedgerDetail relatedDistribution in relatedDistributions)
            {
                if (relatedDistribution.Ledger.Transaction != null && !transactions.Contains(relatedDistribution.Ledger.Transaction))
                {
                    transactions.Add(relatedDistribution.Ledger.Transaction);
                }
            }
            return transactions;
        }

        /// <summary>
        /// Void is not stored. It is derived from the newest payment ledger, and assigning it
        /// throws.
        /// </summary>
        public override Boolean Void
        {
            get
            {
                // An IsCreated deposit reports not void without querying the ledger.
                if (IsCreated)
                {
                    return false;
                }
                // A deleted deposit counts as void.
                if (IsDeleted)
                {
                    return true;
                }
                AR_Ledger paymentLedger = getCurrentPaymentLedger(context, DepositUid);
                // A deposit with no payment ledger at all counts as void, for example one whose
                // ledger entries were removed.
                if (paymentLedger == null)
                {
                    return true;
                }
                // The newest payment ledger decides: having a reversal partner means the payment
                // was reversed, so the deposit is void.
                return paymentLedger.ReversalPartner != null;
            }
            set { throw new AR_LedgerException("Developer Error:  Void No Longer Set ... Derived from Ledger"); }
        }

        /// <summary>
        /// Maps the text "visit" or "account", in any letter case, to its macro Guid. Any other
        /// text gives Guid.Empty, and a null argument throws when ToLower is called.
        /// </summary>
        public static Guid ListDepositMacroUidFromText(String type)
        {
            switch (type.ToLower())
            {
            case "visit":
                return Prm.BusinessObject.SystemGuid.ListDepositMacro_Visit;
            case "account":
                return Prm.BusinessObject.SystemGuid.ListDepositMacro_Account;
            default:
                return Guid.Empty;
            }
        }

        public Boolean IsVisitDeposit()
        {
            // The DBNull check comes first so an unset macro column gives false instead of failing
            // on the Guid read.
            if ((Boolean)IsDBNullValue("DepositMacroUid"))
            {
                return false;
            }
            return DepositMacroUid == SystemGuid.ListDepositMacro_Visit;
        }

        public Boolean IsAccountDeposit()
        {
            if ((Boolean)IsDBNullValue("DepositMacroUid"))
            {
                return false;
            }
            return DepositMacroUid == SystemGuid.ListDepositMacro_Account;
        }
        /// <summary>
        /// Finds payment ledger details of the deposit, both credit and debit and including voided
        /// ledgers, and returns the ledger of the most recently created one, or null when none
        /// exist.
        /// </summary>
        static private AR_Ledger getCurrentPaymentLedger(ObjectContext objectContext, Guid depositUid)
        {
            AR_LedgerDetailFactory paymentFactory = new AR_LedgerDetailFactory(objectContext);
            IEntityObjectList<AR_LedgerDetail> payments = paymentFactory.Find(
                "Ledger.EntryType = {0} AND DepositUid = {1}",
                AR_Ledger.EntryTypes.Payment, depositUid);
            // Sorting before the count check is harmless on an empty list. After the sort, index 0
            // is the newest detail.
            payments.Sort("CreatedDateTime", SortDirection.Descending);
            if (payments.Count <= 0)
                return null;
            return payments[0].Ledger;
        }

        #region Financials
        /// <summary>
        /// Reports whether any stub-backed value changed since the stub was last built. Reading it
        /// builds the stub if needed.
        /// </summary>
        public Boolean FinancialsModified
        {
            get
            {
                return getFinancialsStub().FinancialsModified;
            }
        }
        /// <summary>
        /// Resolves the batch object from the stub's ARBatchUid, so an unsaved batch change made
        /// through ARBatchUid is already reflected here.
        /// </summary>
        public override ARBatch ARBatch
        {
            get { return this.context.GetObjectFromTable<ARBatch>(ARBatchUid, ObjectContext.LoadRules.Preferred); }
            // Null clears the batch to Guid.Empty.
            set { ARBatchUid = value == null ? Guid.Empty : value.ARBatchUid; }
        }

        /// <summary>
        /// Routed to the stub; the extra comparison here skips the stub setter when the value is
        /// unchanged.
        /// </summary>
        public override Guid ARBatchUid
        {
            get { return getFinancialsStub().ARBatchUid; }
            set
            {
                if (value != getFinancialsStub().ARBatchUid)
                {
                    getFinancialsStub().ARBatchUid = value;
                }
            }
        }

        /// <summary>
        /// Resolved from WhoPaidInsuranceCarrierUid, which holds the carrier's CorporationUid, as
        /// the setter shows.
        /// </summary>
        public override InsuranceCarrier WhoPaidInsuranceCarrier
        {
            get
            {
                return Context.GetObjectFromTable<InsuranceCarrier>(WhoPaidInsuranceCarrierUid,
                                                                    ObjectContext.LoadRules.Preferred);
            }
            set { this.WhoPaidInsuranceCarrierUid = value == null ? Guid.Empty : value.CorporationUid; }
        }

        /// <summary>
        /// Routed to the stub like ARBatchUid, so a change sets FinancialsModified.
        /// </summary>
        public override Guid WhoPaidInsuranceCarrierUid
        {
            get { return getFinancialsStub().WhoPaidInsuranceCarrierUid; }
            set
            {
                if (value != getFinancialsStub().WhoPaidInsuranceCarrierUid)
                {
                    getFinancialsStub().WhoPaidInsuranceCarrierUid = value;
                }
            }
        }

        /// <summary>
        /// The setter accepts either an AccountResponsibleParty uid or a Person uid. A person is
        /// mapped to the first account responsible party linked to that person. Anything else,
        /// including Guid.Empty, stores Guid.Empty. For example, a Person uid whose person has two
        /// linked parties stores the first party's uid.
        /// </summary>
        public Guid ResponsiblePartyUid
        {
            get { return getFinancialsStub().ResponsiblePartyUid; }
            set
            {
                AccountResponsibleParty accountResponsibleParty =
                    context.GetObjectFromTable<AccountResponsibleParty>(value, ObjectContext.LoadRules.Preferred);
                if (null != accountResponsibleParty)
                {
                    getFinancialsStub().ResponsiblePartyUid = value;
                    return;
                }

                Person person = context.GetObjectFromTable<Person>(value, ObjectContext.LoadRules.Preferred);
                if (null != person && person.AccountResponsiblePartyPerson.Count > 0)
                {
                    getFinancialsStub().ResponsiblePartyUid = person.AccountResponsiblePartyPerson[0].AccountResponsiblePartyUid;
                    return;
                }
                // Reached when the value matches neither an account responsible party nor a person
                // with a linked party.
                getFinancialsStub().ResponsiblePartyUid = Guid.Empty;
            }
        }

        /// <summary>
        /// The getter resolves the stored uid in this deposit's context, so a uid with no loaded
        /// party gives null.
        /// </summary>
        public AccountResponsibleParty ResponsibleParty
        {
            get
            {
                return Context.GetObjectFromTable<AccountResponsibleParty>(ResponsiblePartyUid, ObjectContext.LoadRules.Preferred);
            }
            // Unlike ResponsiblePartyUid, this setter writes the party uid directly with no person
            // lookup.
            set { getFinancialsStub().ResponsiblePartyUid = value == null ? Guid.Empty : value.AccountResponsiblePartyUid; }
        }

        /// <summary>
        /// The stub amount is positive when it came from a ledger credit, for example 150 for a
        /// -150 detail, and negated when it came from the row.
        /// </summary>
        public Decimal? Amount
        {
            get { return getFinancialsStub().Amount; }
            set { getFinancialsStub().Amount = value; }
        }

        public override NeoDate DepositDate
        {
            get { return getFinancialsStub().DepositDate; }
            set { getFinancialsStub().DepositDate = value; }
        }
        #endregion

        #region Delete

        /// <summary>
        /// An IsCreated deposit uses the base delete. Otherwise the call falls through to Delete(),
        /// which unwinds the financial records.
        /// </summary>
        public override void Delete(Boolean removeForeignKeyReferences)
        {
            if (IsCreated)
            {
                //call on parent only if this is in the database
                base.Delete(removeForeignKeyReferences);
            }
            else
            {
                Delete();
            }
        }
        /// <summary>
        /// Uses the deposit's own ARBatchUid as the batch that the reversals post into.
        /// </summary>
        public override void Delete()
        {
            if (IsCreated)
            {
                //call on parent only if this is in the database
                base.Delete();
            }
            else
            {
                Delete(ARBatchUid);
            }
        }

        /// <summary>
        /// Unwinds everything that refers to the deposit before deleting it, in this order: reverse
        /// or delete referencing transactions and fix their deposit links, remove ledgers of payer
        /// credits added in this session, reverse refunds drawn from other credits, delete this
        /// deposit's payer credits, delete COB line adjustments, detach ERA transaction sets with
        /// an error record, void the payment ledger, and finally delete the row if no ledger detail
        /// or payer credit still refers to it.
        /// </summary>
        public void Delete(Guid defaultBatchUid)
        {
            Guid depositUid = DepositUid;
            ARBatchFactory batchFactory = new ARBatchFactory(context);
            ARBatch batch = batchFactory.FindObject(defaultBatchUid);
            // The batch must exist because every reversal and refund sync below posts into it.
            if (batch == null)
            {
                throw new ApplicationException("Developer Error: Batch must be open");
            }

            //first deal with each of the transactions the reference the deposit
            // This is specialized, eiter insurance or ARP.
            IEntityObjectList<AR_Transaction> specializedTransactions = AR_TransactionDeposit.GetReadOnlyList();
            AR_TransactionFactory factory = new AR_TransactionFactory(this.context);

            IEntityObjectList<AR_Transaction> referencingTransactions = factory.Find("DepositUid = {0}", DepositUid);
            
            // Insurance and ARP deposit links are read before DeleteWithReversals, which may
            // change them.
            foreach (AR_Transaction financialTransaction in referencingTransactions)
            {
                Deposit insuranceDeposit = financialTransaction.InsuranceDeposit;
                Deposit responsibleDeposit = financialTransaction.ARPDeposit;
                // A transaction that was reversed rather than deleted stays, so its link to this
                // deposit is moved or cleared here.
                if (financialTransaction.DeleteWithReversals(defaultBatchUid) && !financialTransaction.IsDeleted) //call with defaultBatchUid since ARBatchUid isn't saved yet
                {
                    //delete the original link since the transaction is probably not deleted (but reversed)
                    if (insuranceDeposit != null && insuranceDeposit.DepositUid == depositUid)
                    {
                        // If this was the insurance deposit, the transaction is relinked to its
                        // ARP deposit, which may be null.
                        financialTransaction.Deposit = responsibleDeposit;
                    }
                    else if (responsibleDeposit != null && responsibleDeposit.DepositUid == depositUid)
                    {
                        // If this was only the ARP deposit, the link is cleared.
                        financialTransaction.Deposit = null;
                    }
                }
            }

            AR_PayerCreditFactory payerCreditFactory = new AR_PayerCreditFactory(this.context);
            IEntityObjectList<AR_PayerCredit> payerCredits = payerCreditFactory.Find("DepositUid = {0}", depositUid);

            AR_LedgerDetailFactory ledgerFactory = new AR_LedgerDetailFactory(context);


            //  Deal with credits that are orphaned in a transfer scenario
            //  Reverse the credit that was created for it.
            foreach (AR_PayerCredit payerCredit in payerCredits)
            {
                // Only credits still in the Added row state are handled here; their ledgers are
                // deleted outright.
                if (payerCredit.RowState == DataRowState.Added)
                {
                    // A ledger can appear under several details of one credit, so the list is
                    // de-duplicated before deleting, so that each ledger is deleted once.
                    IEntityObjectList<AR_LedgerDetail> payerDetails = ledgerFactory.Find("PayerCreditUid = {0}", payerCredit.PayerCreditUid);
                    IEntityObjectList<AR_Ledger> ledgers = ObjectContext.EntityMapFactory.CreateEntityList<AR_Ledger>();
                    foreach (AR_LedgerDetail payerDetail in payerDetails)
                    {
                        AR_Ledger ledger = payerDetail.Ledger;
                        if (ledger != null && !ledgers.Contains(ledger))
                        {
                            ledgers.Add(ledger);
                        }
                    }
                    foreach (AR_Ledger ledger in ledgers)
                    {
                        ledger.Delete();
                    }
                }
            }

            //  Deal with refunds
            //  Reverse the refunds and void/remove the credits
            IEntityObjectList<AR_LedgerDetail> ledgerDetails = ledgerFactory.Find("DepositUid = {0} AND Ledger.EntryType = {1}",
                                                                                  depositUid, AR_Ledger.EntryTypes.Payment);
            // Each payment ledger pairs this deposit's detail with one other detail. When that
            // other detail draws on a payer credit not owned by this deposit, the refund is
            // reversed.
            foreach (AR_LedgerDetail ledgerDetail in ledgerDetails)
            {
                AR_Ledger ledger = ledgerDetail.Ledger;
                AR_LedgerDetail otherDetail = ledger.AR_LedgerDetailLedger.FindFirst("LedgerDetailUid != {0}", ledgerDetail.LedgerDetailUid);
                if (otherDetail.PayerCreditUid != Guid.Empty)
                {
                    AR_PayerCredit creditToVoid = otherDetail.PayerCredit;
                    if (creditToVoid != null && !payerCredits.Contains(creditToVoid))
                    {
                        // A Closed refund status goes back to Open, so the credit can be refunded
                        // or used again once this refund is reversed.
                        if (creditToVoid.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Closed)
                        {
                            creditToVoid.PayerCreditRefundStatusUid = SystemGuid.ListPayerCreditRefundStatus_Open;
                        }
                        AR_Ledger.SyncPayerCreditRefundForDelete(ledger, NeoDate.Today, null, batch);
                    }
                }
            }

            // Payer credits owned by this deposit are deleted only after the refunds above, and
            // each posts into the same batch.
            foreach (AR_PayerCredit payerCredit in payerCredits)
            {
                payerCredit.Delete(defaultBatchUid);
            }

            //Then the specialized Deposit children
            IEntityObjectList<COBLineAdjustments> lineAdjustmentses = COBLineAdjustmentsDeposit.GetReadOnlyList();
            // Line adjustments tied to the deposit are deleted without any ledger work.
            foreach (COBLineAdjustments coblineadj in lineAdjustmentses)
            {
                coblineadj.Delete();
            }


            //ERA deal with ERATransactionSetDeposit
            IEntityObjectList<ERATransactionSetDeposit> erats = ERATransactionSetDepositDeposit.GetReadOnlyList();
            // Each ERA transaction set is detached from the deposit, and an error row naming the
            // deposit's reference number is created on that set.
            foreach (ERATransactionSetDeposit eratransactionSetDeposit in erats)
            {

                eratransactionSetDeposit.Deposit = null; //reset FK
                ERATransactionSetErrorFactory setErrorFactory = new ERATransactionSetErrorFactory(eratransactionSetDeposit.Context);
                ERATransactionSetError setError = setErrorFactory.CreateObject();
                setError.ERATransactionSetUid = eratransactionSetDeposit.ERATransactionSetUid;
                setError.ErrorText = String.Format("Deposit {0} deleted.", ReferenceNumber);
            }

            this.Amount = null; // all amounts have to be null to allow the ledgerDetails to be deleted.
            // Ledger work runs only when ledger details still point at the deposit. SyncPayment is
            // called with the deposit, whose amount is now null.
            if (AR_LedgerDetailDeposit.Count > 0)
            {
                //void all the ledger_details then delete the ledgerEntries
                AR_Ledger.SyncPayment(this, true, null, batch);
            }

            //if all financial records are deleted
            if (this.AR_LedgerDetailDeposit.Count == 0 && this.AR_PayerCreditDeposit.Count == 0)
            {

                base.Delete(); //Base_Delete() will set the Deposits FK references to null..We need the reference
            }
            // but there are no matchable references to set null.  The ledgerDetails were void-less and deleted and the transaction
            //could be reversed (left alone).  No PayerCreditsRemain
            // but if something stopped the deprecation of the deposit, the ledgerDetails would keep the deposit FK alive
            if (this.Row.RowState == DataRowState.Deleted)
            {
                //clean-up any associated transactions
                AR_TransactionFactory transFactory = new AR_TransactionFactory(this.context);
                // Runs only when the row really reached the Deleted state. Any transaction still
                // pointing at the deposit number captured at the start has its link cleared.
                IEntityObjectList<AR_Transaction> remainingTransactions = transFactory.Find("DepositUid = {0}",
                                                                                            depositUid);
                foreach (AR_Transaction financialTransaction in remainingTransactions)
                {
                    financialTransaction.Deposit = null;
                }
            }
        }
        #endregion

        #region Change AR Batch

        /// <summary>
        /// Decides whether the deposit may move to another batch and explains why not in
        /// errMessage. Moving to the same batch, or from no batch, is allowed at once. Otherwise
        /// both batches must be open, after an auto-uncomplete attempt, and a target posting date
        /// earlier than the current one must be later than every credited financial center's
        /// closed-through date.
        /// </summary>
        public Boolean IsARBatchChangeable(ARBatch arbatch, out String errMessage)
        {
            errMessage = "";
            if (arbatch == null)
            {
                throw new ApplicationException("Deposit error: An ARBatch is required to determine batch changeability.");
            }

            #region defensive..in
            //since this is an exportable method, chnages are alloed in this 1/23/08 release
            //and the save process should be handled in the calling process
            //so that appropriate exception handling and context reporting
            //is done.
            if (arbatch.ARBatchUid == this.ARBatchUid || this.ARBatchUid == Guid.Empty)
                return true;
            // With auto-uncomplete enabled, both batches are reopened if Complete before the open
            // checks, so those checks see the reopened state.
            if (ARBatch.AutoUncompleteEnabled)
            {
                if (ARBatch.ARBatchState == ARBatchStateEnum.Complete)
                    ARBatch.AutoUncomplete(true);
                if (arbatch.ARBatchState == ARBatchStateEnum.Complete)
                    arbatch.AutoUncomplete(true);
            }

            // Only the first failing rule is reported: current batch closed, then target closed,
            // then the posting date rule.
            if (!ARBatch.IsOpen)
                errMessage = "Cannot change Batch as the current batch is completed or closed.";
            else if (!arbatch.IsOpen)
                errMessage = "Cannot change Batch as the batch you wish to change to is completed or closed.";
            else if (arbatch.GLDate < ARBatch.GLDate)
            {
                // Example: details in centers closed through the 10th and the 20th give latest =
                // 20th, so a target GL date of the 15th is refused. With no details, latest stays
                // MinValue and no error is set.
                DateTime latest = DateTime.MinValue;
                foreach (AR_LedgerDetail ledgerDetail in this.AR_LedgerDetailDeposit)
                {
                    if (ledgerDetail.FinancialCenterUid != Guid.Empty)
                        if (ledgerDetail.FinancialCenter.ARClosedThroughDate > latest)
                            latest = ledgerDetail.FinancialCenter.ARClosedThroughDate.DateTime; //null check not done as the value cannot be null on expected cases
                }
                if (latest >= arbatch.GLDate)
                    errMessage =
                        "Cannot change Batch. The batch you wish to change to has a Posting Date which is closed for one of the Financial Centers credited.";
            }
            #endregion
            // The empty message is the success signal, since every failure path sets a message.
            return errMessage == "";
        }

        /// <summary>
        /// Same as the three-out overload, with the needed-changes flag dropped.
        /// </summary>
        public Boolean ChangeARBatch(Guid targetBatchUid, out String info)
        {
            Boolean changesSaved = false;
            return ChangeARBatch(targetBatchUid, out info, out changesSaved);
        }

        /// <summary>
        /// Moves the deposit's transactions and then its standalone payment, distribution and
        /// transfer ledgers to the target batch, stopping at the first ledger exception.
        /// neededChanges becomes true as soon as anything is attempted. info returns the collected
        /// non-fatal messages, or the changeability error.
        /// </summary>
        public Boolean ChangeARBatch(Guid targetBatchUid, out String info, out Boolean neededChanges)
        {
            info = null;
            Boolean successfullyMoved = false;
            neededChanges = false;
            ARBatchFactory batchFactory = new ARBatchFactory(context);
            ARBatch targetBatch = batchFactory.FindObject(targetBatchUid);

            String errMessage = "";
            StringBuilder infos = new StringBuilder();
            if (IsARBatchChangeable(targetBatch, out errMessage))
            {
                //do the transactions first
                IEntityObjectList<AR_Transaction> transactions = AR_TransactionDeposit.GetSortedList("DepositUid", SortDirection.Ascending);
                // Each transaction's non-fatal message is appended and the shared errMessage
                // cleared, so one message is not appended twice.
                foreach (var transaction in transactions)
                {
                    try
                    {
                        neededChanges = true;
                        transaction.ChangeARBatch(targetBatchUid, out errMessage);
                        if (!String.IsNullOrEmpty(errMessage))
                        {
                            infos.Append(errMessage);
                            errMessage = "";
                        }
                    }
                    catch (AR_LedgerException ex)
                    {
                        info += "Transaction failed: (" + ex.Message + ")\nBatch not changed.";
                        successfullyMoved = false;
                        break; //  jump out of the change batch code along with the outer if.
                    }
                }
                // The ledger pass runs only when no transaction threw.
                if (String.IsNullOrEmpty(info))
                {
                    //do the standalone ledger entries next
                    IEntityObjectList<AR_LedgerDetail> ledgerDetails = AR_LedgerDetailDeposit.GetSortedList("DepositUid", SortDirection.Ascending);

                    foreach (var ledgerDetail in ledgerDetails)
                    {
                        try
                        {
                            // Only payment, distribution and transfer ledgers not owned by a
                            // transaction are moved here; ledgers that belong to a transaction
                            // moved with it above.
                            if (ledgerDetail.Ledger.EntryType ==
                                AR_Ledger.EntryTypes.Payment ||
                                ledgerDetail.Ledger.EntryType ==
                                AR_Ledger.EntryTypes.Distribution || ledgerDetail.Ledger.EntryType == AR_Ledger.EntryTypes.Transfer)
                            {
                                if (ledgerDetail.Ledger.TransactionUid == Guid.Empty)
                                {
                                    neededChanges = true;
                                    successfullyMoved = ledgerDetail.Ledger.ChangeARBatch(targetBatchUid, out errMessage);
                                    //only throws exceptions
                                    //false will never be returned for ChangeARBatch for AR_LedgerDetail ledgers...only for AR_Transaction ledgers...to whcih we should never get as of 6.16
                                    //IF check anyway.. as a helper to anyone making chnages to core.
                                }
                            }

                            if (!String.IsNullOrEmpty(errMessage))
                            {
                                infos.Append(errMessage);
                                errMessage = "";
                            }
                        }
                        catch (AR_LedgerException ex)
                        {
                            // The failing ledger's ShortName goes into the text so the entry can
                            // be identified.
                            info = info + "Reference Number " + ledgerDetail.Ledger.ShortName + " failed : (" + ex.Message + ")\nBatch not changed.";
                            successfullyMoved = false;
                            break; //  jump out of the change batch code along with the outer if.
                        }
                        //only throws exceptions
                        //false will never be returned for ChangeARBatch for AR_LedgerDetail ledgers...only for AR_Transaction ledgers...
                    }
                }
            }
            else
            {
                infos.Append(errMessage);
            }
            // The value returned in info is rebuilt from the collected messages at this point.
            info = infos.ToString();
            // The result is the outcome of the last standalone ledger moved. If no such ledger
            // exists it stays false, even when transactions were moved.
            return successfullyMoved;
        }
        #endregion

        #region "Inverse Properties"

        public Decimal? AmountInverse
        {
            // A null Amount reads as 0 here, and the setter writes straight to Amount, so any
            // value set is stored unchanged.
            get { return this.Amount == null ? 0 : (Decimal) this.Amount; }
            set { this.Amount = value; }
        }

        #endregion

        #region Allocated Amount

        /// <summary>
        /// Sums the debit-side distribution details of this deposit, which are the amounts spread
        /// onto charges. For example, distributions of 40 and 35 give 75. Each read queries the
        /// context again.
        /// </summary>
        public Decimal AllocatedAmount
        {
            get
            {
                Decimal allocatedTotal = 0;
                AR_LedgerDetailFactory ledgerDetailFactory = new AR_LedgerDetailFactory(context);
                IEntityObjectList<AR_LedgerDetail> details = ledgerDetailFactory.Find(
                    "DepositUid = {0} AND Ledger.EntryType = {1} AND IsCredit={2}",
                    DepositUid, AR_Ledger.EntryTypes.Distribution, false);
                foreach (var detail in details)
                {
                    allocatedTotal += detail.Amount;
                }
                return allocatedTotal;
            }
        }

        /// <summary>
        /// this method helps us get an unallocated amount during auto allocation
        /// it adds in any distributions that have been done, but have not been saved yet
        /// the great thing about this model is that we don't need to do this when ths app sits on top of 
        /// a context, or extend the deposit so it has a reference to the current allocation context. 
        /// 
        /// I think athat would be hacking anyway, as no autoallocation should ever run on a deposit that does not have
        /// another deposit as it's parent....when a change context situation occurs, that deposit should be an ARRecvable
        /// deposit...
        /// </summary>
        /// <returns></returns>
        private decimal getUndistributedBalance(ObjectContext SpecifiedContext)
        {
            // Same sum as UndistributedBalance but run in the given context, which AutoAllocate
            // uses with its child context.
            AR_LedgerDetailFactory ledgerDetailFactory = new AR_LedgerDetailFactory(SpecifiedContext);
            IEntityObjectList<AR_LedgerDetail> details;

            details = ledgerDetailFactory.Find("DepositUid = {0} AND PayerCreditUid = {1}", DepositUid, null);

			decimal unAllocated = 0.00M;
            foreach (AR_LedgerDetail detail in details)
            {
                unAllocated += detail.Amount;
            }
            // Negated so a net credit reads as positive: details of -200, 50 and 30 sum to -120
            // and return 120.
            return unAllocated * -1;
        }

        /// <summary>
        /// Sums every ledger detail of the deposit that has no payer credit and flips the sign. A
        /// negative result means more was distributed than the deposit holds, which
        /// logDepositBalances reports.
        /// </summary>
        public Decimal UndistributedBalance
        {
            get
            {
                AR_LedgerDetailFactory ledgerDetailFactory = new AR_LedgerDetailFactory(this.Context);
                IEntityObjectList<AR_LedgerDetail> details = ledgerDetailFactory.Find("DepositUid = {0} AND PayerCreditUid = {1}", DepositUid, null);

                decimal unAllocated = 0.00M;
                foreach (AR_LedgerDetail detail in details)
                {
                    unAllocated += detail.Amount;
                }
                return unAllocated * -1;
            }
        }

        /// <summary>
        /// Adds the allocated amounts of the deposits in DepositParentDeposit to this deposit's
        /// own, so allocations posted to correction deposits count.
        /// </summary>
        public Decimal AllocatedAmountIncludingCorrections
        {
            get
            {
                Decimal allocatedTotal = 0;
                foreach (Deposit depCorrection in DepositParentDeposit)
                {
                    allocatedTotal += depCorrection.AllocatedAmount;
                }
                return allocatedTotal + AllocatedAmount;
            }
        }
        #endregion


        #region WhoPaid
        /// <summary>
        /// Name of the responsible party if there is one, else of the insurance carrier's
        /// corporation, else an empty string.
        /// </summary>
        public string WhoPaidName
        {
            get
            {
                Guid whoPaidUid;
                return this.getWhoPaidName(out whoPaidUid);
            }
        }

        /// <summary>
        /// whoPaidUid reports an account responsible party uid or a corporation uid depending on
        /// which branch matched, and Guid.Empty when neither did.
        /// </summary>
        public string getWhoPaidName(out Guid whoPaidUid)
        {
            whoPaidUid = Guid.Empty;
            string whoPaidName = string.Empty;
            if (ResponsibleParty != null)
            {
                whoPaidName = ResponsibleParty.Name;
                whoPaidUid = ResponsibleParty.AccountResponsiblePartyUid;
            }
            else
            {
                if (WhoPaidInsuranceCarrier != null && WhoPaidInsuranceCarrier.Corporation != null)
                {
                    whoPaidName = WhoPaidInsuranceCarrier.Corporation.Name;
                    whoPaidUid = WhoPaidInsuranceCarrier.Corporation.CorporationUid;
                }
            }
            return whoPaidName;
        }

        /// <summary>
        /// The value may be either kind of uid; see getWhoPaidName.
        /// </summary>
        public Guid WhoPaidUid
        {
            get
            {
                Guid responsiblePartyUid;
                this.getWhoPaidName(out responsiblePartyUid);
                return responsiblePartyUid;
            }
        }

        /// <summary>
        /// Negated allocated amount for display: 75 allocated reads as -75.
        /// </summary>
        public decimal AllocatedAmountInverse
        {
            get { return decimal.Zero - AllocatedAmount; }
        }

        #endregion

        /// <summary>
        /// Patient payment means a responsible party is set.
        /// </summary>
        public bool IsPatientPayment
        {
            get { return ResponsiblePartyUid != Guid.Empty; }
        }

        /// <summary>
        /// Any deposit without a responsible party counts as insurance, even one with no carrier
        /// set.
        /// </summary>
        public bool IsInsurancePayment
        {
            get { return !IsPatientPayment; }
        }

        /// <summary>
        /// Adds a non-empty reference number to the base completeness rule.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return base.IsComplete && !String.IsNullOrEmpty(ReferenceNumber);
            }
        }

        /// <summary>
        /// Writes the deposit's uid, reference, payer, amount and allocated amount to the log as
        /// separate lines. AllocatedAmount runs its own query.
        /// </summary>
        public void WriteToWorkflowLog(WorkflowLog workflowLog)
        {
            var wl = WorkflowLog.Create("Deposit Audit", workflowLog);

            wl.Add(string.Format("Deposit: {0}", this.DepositUid), true);
            wl.Add(string.Format("Reference Number: {0}", this.ReferenceNumber), true);
            wl.Add(string.Format("Who Paid: {0}", this.WhoPaidName), true);
            wl.Add(string.Format("Amount: {0}", this.Amount), true);
            wl.Add(string.Format("Allocated Amount: {0}", this.AllocatedAmount), true);
        }

        /// <summary>
        /// After allocation, moves a superbill to Complete when both balances are zero and its
        /// visit and filing state allow it, or to Insurance Action when balances remain and the
        /// current status fails IsValidSuperbillStatus. The flag is raised only when the status
        /// really changes. Superbills with no procedures, or with a missing or user-defined status,
        /// are left alone.
        /// </summary>
        private void ValidateAndSetSuperbillStatusAfterAutoAllocate(Superbill sb, decimal insBalance, decimal ptBalance, ref bool changesMadeToSuperbillStatus)
        {
            #region Defensive In
            if (sb == null)
            {
                return;
            }
            int count = sb.SuperbillProcedureSuperbill.Count;
            if (count == 0)
            {
                return;
            }
            #endregion

            //No valid alt status for custom statuses
            ListSuperbillStatusFactory sbsFactory = new ListSuperbillStatusFactory(sb.Context);
            ListSuperbillStatus superbillStatus = sbsFactory.FindObject(sb.SuperbillStatusUid);
            // A user-defined status is never changed here.
            if (superbillStatus == null || superbillStatus.IsUserDefined)
                return;

            // Zero balance branch, for example insurance 0 and patient 0 after the deposit covered
            // the last 40.
            if (insBalance == Decimal.Zero && ptBalance == Decimal.Zero)
            {
                // A superbill in Pending Patient Payment skips every check below and goes straight
                // to Complete.
                if (!sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Pending_Patient_Payment))
                {
                    //No Payments previoius to allocation...Determine if Superbill is fully paid and if all charges have been filed
                    //(Copay only situations would be OK if Superbill was in progress)

                    if (!sb.VisitUid.Equals(Guid.Empty))
                    {
                        // A superbill tied to a visit stays as it is until the visit is completed.
                        if (!sb.Visit.IsCompleted)
                            return;
                    }
                    if (sb.HasClaimProcedures)
                    {
                        // GetAccountInsurance(1) is tested for a primary insurance; without one,
                        // filing is not required.
                        bool hasPrimaryInsurance = sb.GetAccountInsurance(1) != null;
                        if (!hasPrimaryInsurance)
                        {
                            if (sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Preliminary))
                            {
                                return; //for non-ins...they cannot be moved to complete if preliminary (superbill should never be in this status)
                            }
                            // Without insurance, a superbill in Ready to Review or Ready to Submit
                            // also needs its visit's IsComplete to be true.
                            if (sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Ready_to_Review) ||
                                sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Ready_to_Submit))
                            {
                                if (!sb.VisitUid.Equals(Guid.Empty))
                                {
                                    if (!sb.Visit.IsComplete)
                                        return;
                                }
                            }
                        }
                        else
                        {
                            // With insurance, Complete requires an aggregate row with a last filed
                            // date, meaning claims were filed.
                            if (sb.SuperbillAggregateSuperbill == null)
                            {
                                return; //No procedures got filed...Superbill should not be complete
                            }
                            if (!sb.SuperbillAggregateSuperbill.LastFiledDate.HasValue)
                            {
                                return;
                            }
                        }

                    }
                }
                // Reached when all checks pass; the assignment and flag happen only if the status
                // differs from Complete.
                if (!sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Complete))
                {
                    sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Complete;
                    changesMadeToSuperbillStatus = true;
                }
            }
            else
            {
                //There are payments...See if current Status is valid for Superbill
                if (!sb.VisitUid.Equals(Guid.Empty))
                {
                    // With balances remaining, a superbill whose visit is not completed is not
                    // touched.
                    if (!sb.Visit.IsCompleted)
                        return;
                }
                string msg;
                // IsValidSuperbillStatus judges the current status against the remaining balances.
                // Only an invalid status is replaced.
                if (!sb.IsValidSuperbillStatus(sb.SuperbillStatus, insBalance, ptBalance, out msg))
                {
                    //Current status is not valid...where should we go
                    if (sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Pending_Patient_Payment))
                    {

                        if (!sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Insurance_Action))
                        {
                            sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Insurance_Action;
                            changesMadeToSuperbillStatus = true;
                        }
                    }
                    else
                    {
                        if (!sb.SuperbillStatusUid.Equals(SystemGuid.ListSuperbillStatus_Insurance_Action))
                        {
                            sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Insurance_Action;
                            changesMadeToSuperbillStatus = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Records the call arguments under an Args node: the visit flag and either each limiting
        /// superbill uid or a count of 0 when there is no limit or the list is empty.
        /// </summary>
        private void writeAutoAllocateArgs(WorkflowLog workflowLog, bool forVisit,
                                       List<Guid> limitToSuperbillUids = null)
        {
            WorkflowLog argNode = workflowLog.AddNode("Args");
            argNode.Add(String.Format("forVisit: {0}", forVisit), true);
            if (limitToSuperbillUids != null && limitToSuperbillUids.Count > 0)
            {
                var limitNode = WorkflowLog.Create(String.Format("limitToSuperbillUids: {0}", limitToSuperbillUids.Count), argNode);
                foreach (var u in limitToSuperbillUids)
                {
                    limitNode.Add(u.ToString(), true);
                }
            }
            else
            {
                argNode.Add(String.Format("limitToSuperbillUids: {0}", 0), true);
            }
        }
        /// <summary>
        /// Distributes the deposit's undistributed balance to patient balances of superbill
        /// procedures, oldest service date first, inside a child context. It returns false without
        /// changes when there is no batch, no appointment in visit mode, nothing undistributed, or
        /// no superbill list. When the caller passes no log, the finally block writes the local log
        /// as an audit record, on early returns and exceptions as well.
        /// </summary>
        public bool AutoAllocate(Boolean forVisit, WorkflowLog workflowLog, List<Guid> limitToSuperbillUids = null)
        {
            var localWorkflowLog = WorkflowLog.Create("Deposit - AutoAllocate", workflowLog);

            writeAutoAllocateArgs(localWorkflowLog, forVisit, limitToSuperbillUids);

            // The first balance entry includes the deposit's reference and uid; the later ones log
            // the amount only.
            logDepositBalances("Pre Process Parent Context", context, localWorkflowLog, true);

            /*
            Refactored from legacy prm AutoAllocatorDistributor AutoAllocate(Boolean forVisit, Deposit d) using the 2007 client code and SQL procs as reference

            Available SQL Procs for this in AC code:
            SuperbillAggregate_ARP_DistributeDeposit 
            SuperbillAggregate_INS_DistributeDeposit

            SQL proc is not reliable enough. Client code is more functional.

             */
            try
            {
                // All allocations are made in this child context and reach the parent only through
                // the save near the end, so an early return leaves the parent unchanged.
                using (
                    ObjectContext tempContext = ObjectContextFactory.CreateChildContext(context, "ControlDepositARP_AutoAllocateVisit"))
                {
                    bool changesMadeToSuperbillStatus = false;
                    ARBatchFactory batchFactory = new ARBatchFactory(tempContext);
                    // The batch is looked up by the stub's ARBatchUid, so an unsaved batch change
                    // on this deposit is used.
                    ARBatch batch = batchFactory.FindObject(ARBatchUid);
                    if (batch == null)
                    {
                        localWorkflowLog.Add("No Batch - Returning", true);
                        return false;
                    }
                    localWorkflowLog.Add(String.Format("Batch: {0} ({1})", batch.Name, batch.ARBatchUid), true);
                    localWorkflowLog.Add(String.Format("Appointment: {0}", AppointmentUid), true);
                    if (forVisit && AppointmentUid == Guid.Empty)
                    {
                        //can't proceed
                        localWorkflowLog.Add("AppointmentUid Undefined - Returning",  true);
                        return false;
                    }
                    // Measured in the child context and decreased locally after each distribution,
                    // so it serves as the running budget for the loop below.
                    decimal unAllocatedAmount = getUndistributedBalance(tempContext);
                    if (unAllocatedAmount <= decimal.Zero)
                    {
                        localWorkflowLog.Add(String.Format("Unallocated Amount: {0} - Returning", unAllocatedAmount), true);
                        return false;
                    }
                    tempContext.UnMarkAsLoaded(typeof (AR_ViewSuperbillAggregate)); // temp context contains cached versions
                    //if there is an appointment or more that has an allocation for a superbill, the
                    //'Unallocated Amount:' will reflect this. 
                    //
                    //Some client side code/data structures use the ParentDeposit to reflect the allocations via automatic distribution
                    //***IN SIX, SOME DISTRIBUTIONS WILL BE THEIR OWN AR TRANSACTIONS (link between the detail and the transaction)***
                    //
                    IEntityObjectList<AR_ViewSuperbillAggregate> superbillingList = forVisit
                                                                                        ? FetchDataAppt(tempContext, AppointmentUid,
                                                                                                        limitToSuperbillUids)
                                                                                        : FetchData(tempContext, localWorkflowLog, ResponsiblePartyUid, TargetFinancialCenterUid, limitToSuperbillUids);
                    
                    //Defensive In - Verify Superbilling List
                    if (superbillingList == null)
                    {
                        localWorkflowLog.Add("AR_ViewSuperbillAggregateList Undefined - Returning", true);
                        return false;
                    }
                    // Oldest service date first, so older visits are paid before newer ones.
                    superbillingList.Sort("Superbill.ServiceDateStart", SortDirection.Ascending);

                    var sortingNode = localWorkflowLog.AddNode(String.Format("AR_ViewSuperbillAggregateList Sorting: {0}", superbillingList.Count));

                    SuperbillFactory billFactory = new SuperbillFactory(tempContext);
                    foreach (AR_ViewSuperbillAggregate superbillView in superbillingList)
                    {
                        Superbill sb = billFactory.FindObject(superbillView.SuperbillUid);

                        var superbillNode = sortingNode.AddNode(String.Format("AR_ViewSuperbillAggregate.Superbill: {0}({1})", sb.ExternalID, sb.SuperbillUid));

                        // Missing balances count as 0. Insurance balance is the assigned
                        // liability.
                        decimal balInsurance = (superbillView.AssignedLiabilityBalanceNull.GetValueOrDefault(decimal.Zero));
                        // The patient share is total liability minus the insurance part: liability
                        // 100 with 60 assigned gives patient 40.
                        decimal balPatient = (superbillView.LiabilityBalanceNull.GetValueOrDefault(decimal.Zero) - balInsurance);

                        superbillNode.Add(string.Format("Balances Insurance/Patient: {0}/{1}", balInsurance, balPatient),true);

                        // A transaction is created only when something is owed by the patient.
                        // With liability 100 and 100 assigned, the patient share is 0, so no
                        // transaction is made and only the status check runs.
                        if (superbillView.LiabilityBalanceNull.GetValueOrDefault(decimal.Zero) > decimal.Zero && balPatient > decimal.Zero)
                        {
                            var transactionNode = superbillNode.AddNode("Create a transaction to hold auto-allocated distributions");

                            // Each superbill that is paid gets its own transaction linked to this
                            // deposit, and every distribution for it is posted into that
                            // transaction.
                            AR_Transaction financialTransaction = AR_Transaction.Create(tempContext, sb.SuperbillUid, DepositUid, null);
                            
                            transactionNode.Add(string.Format("Created Transaction: {0}", financialTransaction.TransactionUid),true);

                            financialTransaction.Notes = String.Format(
                                forVisit ? "Copay AutoAllocated for deposit {0}" : "AutoAllocated for deposit {0}", ReferenceNumber);

                            transactionNode.Add(string.Format("Transaction Notes: {0}", financialTransaction.Notes),true);

                            //do the distribution one by one so we can get the financial center uids from them
                            IEntityObjectList<SuperbillProcedure> procs = sb.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder",
                                                                                                                       SortDirection.Ascending);
                            transactionNode.Add(string.Format("SuperbillProcedure List: {0}", procs.Count),true);

                            foreach (SuperbillProcedure sbp in procs)
                            {
                                var procedureNode = transactionNode.AddNode("Calculate amount to allocated to this superbillprocedure");
                                // Each procedure receives the smaller of its patient balance and
                                // what is left. With 50 left and balances 30 then 40, the first
                                // gets 30 and the second 20, and the loop stops.
                                decimal amountToAllocate = sbp.PatientBalance;
                                if (amountToAllocate <= decimal.Zero)
                                {
                                    procedureNode.Add("Nothing to distribute for this procedure - Continue",true);
                                    continue; //skip this procedure...more procedures might need auto allocations
                                }
                                procedureNode.Add(String.Format("Unallocated/ProcedureBalance Before Adjustment (If Needed): {0}/{1}", unAllocatedAmount, amountToAllocate),true);

                                if (amountToAllocate > unAllocatedAmount)
                                {
                                    amountToAllocate = unAllocatedAmount;

                                    procedureNode.Add(String.Format("Unallocated/ProcedureBalance Adjusted For Remaining: {0}/{1}", unAllocatedAmount, amountToAllocate), true);
                                }


                                // The deposit's first credit ledger detail is the payment side of
                                // each distribution, and the procedure's charge detail is the
                                // other side.
                                AR_LedgerDetail paymentDetail = GetPaymentDetail(this);
                                AR_LedgerDetail chargeDetail = GetChargeDetail(sbp, this);

                                AR_Ledger ledger = AR_Ledger.SyncDistribution(chargeDetail, paymentDetail,
                                                                              SystemGuid.ListCreditType_PatientPaymentType, NeoDate.Today,
                                                                              amountToAllocate, financialTransaction, batch);
                                procedureNode.Add("SyncDistribution Completed",true);



                                // Both running totals drop by the amount posted, so the status
                                // check sees the patient balance left on this superbill.
                                unAllocatedAmount -= amountToAllocate;
                                balPatient -= amountToAllocate;
                                procedureNode.Add(String.Format("Unallocated/PatientBalance After Recalc: {0}/{1}", unAllocatedAmount, balPatient), true);

                                if (unAllocatedAmount <= decimal.Zero)
                                {
                                    procedureNode.Add(String.Format("UnAllocatedAmount: {0} - Break out - all allocated", unAllocatedAmount),true);
                                    break;
                                }
                            }
                        }

                        superbillNode.Add("ValidateAndSetSuperbillStatusAfterAutoAllocate", true);
                        // Runs for every superbill visited, paid or not, and can set
                        // changesMadeToSuperbillStatus.
                        ValidateAndSetSuperbillStatusAfterAutoAllocate(sb, balInsurance, balPatient, ref changesMadeToSuperbillStatus);
                        // Stops once the budget is used up; later superbills are neither paid nor
                        // re-checked.
                        if (unAllocatedAmount <= decimal.Zero)
                        {
                            superbillNode.Add(String.Format("UnAllocatedAmount: {0} - breaking out of processing", unAllocatedAmount),true);
                            break;
                        }
                    }
                    localWorkflowLog.Add(String.Format("UnAllocatedAmount/UndistributedBalance/changesMadeToSuperbillStatus: {0}/{1}/{2}", unAllocatedAmount, this.UndistributedBalance, changesMadeToSuperbillStatus), true);

                    var preSaveNode = localWorkflowLog.AddNode(string.Format("Pre Save Details"));

                    // Log the balances before the save.
                    logDepositBalances("Pre Save Parent Context", context, preSaveNode);
                    logDepositBalances("Pre Save Child Context", tempContext, preSaveNode);

                    // The running budget is compared with the balance in this deposit's own
                    // context, which does not include the child's unsaved distributions. Example:
                    // 120 undistributed, 50 allocated, 70 differs from 120, so the child is saved.
                    // A status change alone also triggers the save.
                    if (!unAllocatedAmount.Equals(this.UndistributedBalance) || changesMadeToSuperbillStatus)
                    {
                        //3.8.5-> it is possible that when changesMadeToSuperbillStatus==true,
                        //unallocatedAmount will == tmpdep.UndistributedBalance, when the deposit is completely allocated 
                        //but the superbills never had a status change check. (Technically, this should never happen)
                        //Vista calls this normally
                        localWorkflowLog.Add("Save only changes", true);
                        tempContext.SaveChanges(true);

                        var postSaveNode = localWorkflowLog.AddNode(string.Format("Post Save Details"));
                        // Log the balances after the save.
                        logDepositBalances("Post Save Child Context", tempContext, postSaveNode);
                        logDepositBalances("Post Save Parent Context", context, postSaveNode);
                    }
                }

                // Log the balances after processing.
                logDepositBalances("Post Process Parent Context", context, localWorkflowLog);

                return true;
            }
            finally
            {
                // A caller that passes its own log keeps the entries in that log and is
                // responsible for writing it.
                if (workflowLog == null)
                {
                    var wm = String.Format("Deposit: AutoAllocate: {0} ({1})",
                        ReferenceNumber, DepositUid);
                    var wArgs = new WorkflowAuditWriteArgs { WorkflowDescription = wm, WorkflowLog = localWorkflowLog };

                    AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(context, wArgs);
                }
            }
        }

        /// <summary>
        /// Logs the undistributed balance as seen in the given context, so parent and child values
        /// can be compared before and after the save, and adds an overallocated entry when the
        /// balance is negative, for example -10.
        /// </summary>
        private void logDepositBalances(string tag, ObjectContext targetContext, WorkflowLog workflowLog, bool includeDepositDetails = false)
        {
            decimal unAllocatedAmount = getUndistributedBalance(targetContext);
            if (includeDepositDetails) //might not want this big string writing into the DB
            {
                workflowLog.Add(String.Format("{0}: Deposit: {1}({2})  UndistributedBalance: {3}",
                    tag, this.ReferenceNumber, this.DepositUid, unAllocatedAmount),true);
            }
            else
            {
                workflowLog.Add(String.Format("{0}: Deposit UndistributedBalance: {1}", tag, unAllocatedAmount),true);
            }

            if (unAllocatedAmount < 0)
            {
                workflowLog.Add(String.Format("Overallocated In AutoAllocate: {0}: Deposit UndistributedBalance: {1}", tag, unAllocatedAmount),true);
            }
        }

        /// <summary>
        /// Reads the deposits-by-financial-center switch from practice settings. When there is not
        /// exactly one settings row, the switch is treated as off, and that case is logged.
        /// </summary>
        internal static bool
            IsDepositByFinancialCenter(Neo.Core.ObjectContext objectContext, WorkflowLog workflowLog)
        {
            var pracSettingsFact = new PracticeSettingsFactory(objectContext);
            var pracList = pracSettingsFact.FindAllObjects();
            if (pracList == null || pracList.Count != 1)
            {
                string m = pracList == null ? "Depost IsDepositByFinancialCenter: PracticeSettingsFactory return a null list." :
                    string.Format("Depost IsDepositByFinancialCenter: PracticeSettingsFactory returned a count of {0} when there should only ever be one (1).", pracList.Count);
                workflowLog.Add(m, true);
                return false;
            }
			var t = pracList[0].EnableDepositsByFinancialCenter;
			workflowLog.Add(string.Format("Depost IsDepositByFinancialCenter: EnableDepositsByFinancialCenter is {0}.", t), true);
            return t;
        }

        internal static IEntityObjectList<AR_ViewSuperbillAggregate>
            FetchData(ObjectContext oc, WorkflowLog workflowLog, Guid responsiblePartyUid, Guid targetFinancialCenterUid, List<Guid> limitToSuperbills = null)
        {
            // The financial center parameter is passed to the stored query only when the switch is
            // on, which limits results to the deposit's target center.
            var config = IsDepositByFinancialCenter(oc, workflowLog) ?
                            new Object[] { "@responsiblePartyUid", responsiblePartyUid, "@FinancialCenterUid", targetFinancialCenterUid }
                                            : new Object[] { "@responsiblePartyUid", responsiblePartyUid };
            IEntityObjectList<AR_ViewSuperbillAggregate> avsl =
                (IEntityObjectList<AR_ViewSuperbillAggregate>)oc.FetchEntityList("LoadResponsiblePartySuperbills", config);
            string m = avsl == null ? "Depost FetchData: avsl is null." : string.Format("Depost FetchData: avsl.count is {0}.", avsl.Count);
            workflowLog.Add(m, true);
            return ApplyLimitToSuperbillsIfNeeded(avsl, limitToSuperbills);
        }

        private IEntityObjectList<AR_ViewSuperbillAggregate>
            FetchDataAppt(ObjectContext oc, Guid appointmentUid, List<Guid> limitToSuperbills = null)
        {
            var args = new Object[] { "@appointmentUid", appointmentUid };
            IEntityObjectList<AR_ViewSuperbillAggregate> avsl =
                (IEntityObjectList<AR_ViewSuperbillAggregate>)oc.FetchEntityList("LoadAppointmentSuperbills", args);
            return ApplyLimitToSuperbillsIfNeeded(avsl, limitToSuperbills);
        }

        internal static IEntityObjectList<AR_ViewSuperbillAggregate> ApplyLimitToSuperbillsIfNeeded(
            IEntityObjectList<AR_ViewSuperbillAggregate> superbillList, List<Guid> limitToSuperbills = null)
        {
            // A null limit returns the list as fetched. An empty limit list gives an empty result,
            // because no uid matches.
            if (limitToSuperbills == null)
                return superbillList;
            // Builds a new list instead of removing from the fetched one, keeping the order of the
            // source.
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillAggregate>();
            foreach (var item in superbillList)
            {
                if (limitToSuperbills.Contains(((AR_ViewSuperbillAggregate)item).SuperbillUid))
                    tmp.Add(item);
            }
            return tmp;
        }

        /// <summary>
        /// First credit-side ledger detail of the given deposit, or null when it has none.
        /// </summary>
        protected AR_LedgerDetail GetPaymentDetail(Deposit deposit)
        {
            IEntityObjectList<AR_LedgerDetail> detailList = deposit.AR_LedgerDetailDeposit.Find("IsCredit = {0}", true);
            if (detailList == null || detailList.Count <= 0)
            {
                return null;
            }
            return detailList[0];
        }

        protected AR_LedgerDetail GetChargeDetail(SuperbillProcedure sbp, Deposit d)
        {
            return sbp.GetChargeDetail(d);
        }

        /// <summary>
        /// Takes the source from the first credit card history row returned for the deposit, in
        /// query order, and gives Unknown when there are none.
        /// </summary>
        public CreditCardTransactionHistoryBase.SourceOfPayments CreditCardSourceOfPayment()
        {
            CreditCardTransactionHistoryBase.SourceOfPayments sop = CreditCardTransactionHistoryBase.SourceOfPayments.Unknown;
            CreditCardTransactionHistoryFactory fact = new CreditCardTransactionHistoryFactory(this.context);
            IEntityObjectList<CreditCardTransactionHistory> data = fact.Find("DepositUid = {0}", DepositUid);
            if (data != null && data.Count > 0)
                sop = data[0].SourceOfPayment; // <-- type is set in vb model, dropdownlist to the client
            return sop;
        }
        /// <summary>
        /// Routes generic property reads for the computed and stub-backed names to the overrides
        /// here; all other names go to the base lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "AmountInverse")
            {
                return this.AmountInverse;
            }
            if (propName == "AllocatedAmountInverse")
            {
                return this.AllocatedAmountInverse;
            }

            if (propName == "DepositDate")
            {
                return this.DepositDate;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Generic writes: AmountInverse accepts null or a boxed decimal, AllocatedAmountInverse is
        /// accepted and ignored since it is computed, and DepositDate accepts DateTime, null or
        /// NeoDate. A boxed value of another type makes the casts throw InvalidCastException.
        /// </summary>
        public override void SetProperty(string propName, object propValue)
        {
            if (propName == "AmountInverse")
            {
                if (propValue == null)
                    this.AmountInverse = null;
                else
                    this.AmountInverse = (decimal) propValue;
                return;
            }
            if (propName == "AllocatedAmountInverse")
            {
                // Allow the set, but do not do any of the defensive in... it is just a formatted output
                return;
            }
            if (propName == "DepositDate")
            {
                // A DateTime must be tested first, because the final branch unboxes directly to
                // NeoDate.
                if (propValue is DateTime)
                    this.DepositDate = (DateTime) propValue;
                else if (propValue == null)
                    this.DepositDate = NeoDate.Null;
                else
                    DepositDate = ((NeoDate) propValue);
                return;
            }
            base.SetProperty(propName, propValue);
        }
    }
}
