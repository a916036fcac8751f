/*
 * Extends the generated transaction entity that groups ledgers for one superbill and, optionally,
 * one deposit. It adds rules for deleting, moving to another batch, transferring liability between
 * carriers and patient, and building reference numbers. Deletion either refuses while ledgers or
 * COB line adjustments exist, or first reverses the transaction's distribution, adjustment and
 * transfer ledgers into a given batch and then unlinks related rows. Several getters derive values
 * from the ledgers, and the Superbill getters fill a missing SuperbillUid from ledger details as a
 * side effect. In-memory state such as the batch, ARP deposit uid, plan uid and payer-credit
 * snapshot is kept in private fields and exposed to name-based readers through GetProperty and
 * IsDBNullValue.
 */
using System;
using System.Collections.Generic;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// AR_Transaction is a BusinessObject that represents a "transaction".
    /// 
    ///     a) In its most simple form here, AR_Transaction represents an actual monetary event such as a 
    ///        patient payment or insurance carrier adjustment.
    /// </summary>
    public class AR_Transaction : AR_TransactionBase
    {
        /// <summary>
        /// Batch this transaction is being worked in, held only in this object and not read from
        /// the row; setting it through arbatch clears the cached financial-change flag.
        /// </summary>
        private ARBatch _arBatch = null;
        /// <summary>
        /// Cached answer for arbatchAllowsFinancialChanges; null means not yet known and reads as
        /// false.
        /// </summary>
        private bool? _arbatchAllowsFinancialChanges = null;
        /// <summary>
        /// ARP deposit uid chosen for this transaction; ARPDepositUid returns it only when the
        /// current deposit has no responsible party.
        /// </summary>
        private Guid? _ARPDepositUid = null;
        private Guid? _insurancePlanUid = null;
        private Guid? _startingPayerCreditUid = null;
        /// <summary>
        /// Maps payer credit uid to its summed distribution amount; stays null until
        /// takePayerCreditSnapshot runs.
        /// </summary>
        Dictionary<Guid, decimal> _payerCreditSnapshot;
        /// <summary>
        /// Liability owner target; starts at -1, and IsDBNullValue never reports it as null.
        /// </summary>
        private int _creditToLiability = -1;

        #region CONSTRUCTORS

        protected internal AR_Transaction(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #endregion

        #region PUBLIC METHODS
        #region DELETE
        /// <summary>
        /// Will delete transaction if it has no ledger details.  Does not cascade delete to ledger since that would that would cascade delete 
        /// ledger details which should be verified first.
        /// </summary>
        /// <returns>Returns true if the transaction is delete or already deleted, or false if it has ledger details preventing delete</returns>
        public bool DeleteIfEmpty()
        {
            // A deleted or detached object counts as success, so repeated calls return true
            // without doing anything.
            if (IsDeleted || IsDetached)
            {
                return true;
            }

            // Ledgers and COB line adjustments both reference this transaction, so either one
            // present returns false and leaves the object untouched.
            if (AR_LedgerTransaction.Count > 0)
            {
                return false;
            }

            if (COBLineAdjustmentsTransaction.Count > 0)
            {
                return false;
            }

            this.Delete();
            return true;
        }

        /// <summary>
        /// Deletes a AR_Transaction with its reversals.
        /// NOTE: This method is meant to accomdate a delete procedure that spans multiple transactions.
        /// </summary>
        public bool DeleteWithReversals(Guid arbatchUid)
        {
            ARBatchFactory arbatchFactory = new ARBatchFactory(Context);
            ARBatch arbatch = arbatchFactory.FindObject(arbatchUid);
            // Without the target batch no reversing entries can be posted, so the method returns
            // false before changing anything.
            if (arbatch == null)
            {
                return false;
            }
            AR_LedgerDetailFactory fact = new AR_LedgerDetailFactory(context);
            var sb = this.Superbill;
            if (null != sb)
            {
                // Read before any reversal runs, so the final carrier transfer goes to the owner
                // that was active at the start.
                var insuranceLiabilityOwner = sb.ActiveInsuranceLiabilityOwner;
                var spList = sb.SuperbillProcedureSuperbill.GetReadOnlyList();
                foreach (SuperbillProcedure sp in spList)
                {
                    //Cant just seach for charge creditType. The payment distribution could have came for insurance carrier or patientResponsibleParty
                    //And there will be a debit for the original creditType, which is not wanted at this point.
                    IEntityObjectList<AR_LedgerDetail> chargeDetailList = fact.Find(
                        "Ledger.TransactionUid = {0} AND SuperbillProcedureUid = {1} AND IsCredit = {2}",
                        this.TransactionUid,
                        sp.SuperbillProcedureUid,
                        1);

                    foreach (AR_LedgerDetail dtl in chargeDetailList)
                    {
                        // Only ledgers without a reversal partner are reversed, so a ledger that
                        // already has one is not reversed again.
                        if (dtl.Ledger.ReversalPartner == null)
                        {
                            switch (dtl.Ledger.EntryType)
                            {
                                // Payment and charge ledgers are left alone; only distributions,
                                // adjustments and transfers get reversing entries dated today in
                                // the given batch.
                                case AR_LedgerBase.EntryTypes.Payment:
                                    continue;
                                case AR_LedgerBase.EntryTypes.Charge:
                                    continue;
                                case AR_LedgerBase.EntryTypes.Distribution:
                                    var distLedger = AR_Ledger.SyncDistributionForDelete(dtl.Ledger, NeoDate.Today, dtl.Ledger.Transaction, arbatch, true);
                                    break;
                                case AR_LedgerBase.EntryTypes.Adjustment:
                                    var l = AR_Ledger.SyncAdjustmentForDelete(dtl.Ledger, NeoDate.Today, dtl.Ledger.Transaction, arbatch, true);
                                    break;
                                case AR_LedgerBase.EntryTypes.Transfer:
                                    // Debit side of the same transfer ledger, used to check
                                    // whether the transfer touched liability owner 0.
                                    AR_LedgerDetail otherLine = fact.FindFirst("LedgerUid = {0} AND IsCredit = {1}", dtl.LedgerUid, false);

                                    // 0 Is InsurancePatient and 1 is InsurancePayer
                                    if (dtl.LiabilityOwner == 0)
                                    {
                                        // A transfer is reversed when either its credit or its
                                        // debit side has liability owner 0; transfers between two
                                        // non-zero owners are left as they are.
                                        var x = AR_Ledger.SyncTransferForDelete(dtl.Ledger, NeoDate.Today, dtl.Ledger.Transaction, arbatch, true);
                                    }
                                    else if (otherLine.LiabilityOwner == 0)
                                    {
                                        var y = AR_Ledger.SyncTransferForDelete(dtl.Ledger, NeoDate.Today, dtl.Ledger.Transaction, arbatch, true);
                                    }
                                    break;
                            }
                        }
                    }
                }
                // After the reversals, the superbill's procedures are moved to the starting
                // liability owner with reversal allowed, posted in the same batch.
                CarrierTransfer(insuranceLiabilityOwner.Value, SystemGuid.ListCreditType_CarrierTransferType, arbatch, true);
            }

            var eraClaimPaymentInfo = ERAClaimPaymentInfoTransaction.GetReadOnlyList();

            // ERA claim payment info rows are unlinked and their RuleStatus reset to 0 rather than
            // deleted, so they remain after this transaction goes.
            foreach (var ecpInfo in eraClaimPaymentInfo)
            {
                ecpInfo.Transaction = null;
                ecpInfo.RuleStatus = 0;
            }

            //Delete all coblineadjustments of this transaction
            var hasCOBList = COBLineAdjustmentsTransaction.GetReadOnlyList();

            foreach (var cobline in hasCOBList)
            {
                cobline.Delete();
            }

            // The deposit link is cleared whether or not the transaction itself can be deleted
            // below.
            DepositUid = Guid.Empty;

            // The transaction is registered for deletion only when no ledgers remain; otherwise it
            // stays without a deposit, and the method still returns true.
            if (AR_LedgerTransaction.Count == 0)
            {
                this.Delete(); // Registers the AR_Transaction object for deleting
            }

            return true;
        }
        #endregion
        #region GET

        public override System.Guid DepositUid
        {
            get { return base.DepositUid; }
            set { base.DepositUid = value; }
        }

        /// <summary>
        /// Serves the computed, non-column properties to callers that read by name; any other name
        /// falls through to the base entity.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "InsuranceDepositUid")
            {
                return InsuranceDepositUid;
            }

            if (propName == "InsuranceDeposit")
            {
                return InsuranceDeposit;
            }

            if (propName == "ARPDepositUid")
            {
                return ARPDepositUid;
            }

            if (propName == "ARPDepositList")
            {
                return ARPDepositList;
            }

            if (propName == "ARBatch")
            {
                // Returns the in-memory batch, not a stored column.
                return arbatch;
            }

            if (propName == "ARBatchUid")
            {
                // Guid.Empty when no batch is set, matching ARBatchUid.
                return arbatch == null ? Guid.Empty : arbatch.ARBatchUid;
            }

            if (propName == "creditToLiability")
            {
                return creditToLiability;
            }

            return base.GetProperty(propName);
        }

        /// <summary>
        /// Mirrors GetProperty for the computed names, so name-based readers can tell an unset
        /// value from a real one.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            if (propName == "InsuranceDepositUid")
            {
                Guid? val = InsuranceDepositUid;
                // An InsuranceDepositUid that is null or Guid.Empty counts as null in both cases.
                if (!(val == null ||
                    val.GetValueOrDefault(Guid.Empty) == Guid.Empty))
                {
                    return false;
                }
                return true;
            }
            else if (propName == "InsuranceDeposit")
            {
                if (InsuranceDeposit != null)
                {
                    return false;
                }
                return true;
            }
            else if (propName == "ARPDepositList")
            {
                if (ARPDepositList != null)
                {
                    return false;
                }
                return true;
            }
            else if (propName == "ARPDepositUid")
            {
                // Here only null counts; a stored Guid.Empty reports as not null.
                Guid? val = ARPDepositUid;
                if (val != null)
                {
                    return false;
                }
                return true;
            }
            else if (propName == "creditToLiability")
            {
                // creditToLiability always holds a value (default -1), so it is never reported as
                // null.
                return false;
            }
            return base.IsDBNullValue(propName);
        }
        #endregion
        #endregion

        #region Object-Specific Properties

        public override Superbill Superbill
        {
            get
            {
                // When no superbill is loaded, its uid is recovered from this transaction's ledger
                // details and the base is read again; this can change SuperbillUid as a side
                // effect of a read.
                Superbill sb = base.Superbill;
                if (sb != null)
                {
                    return sb;
                }
                SetMissingSuperbillUid();
                return base.Superbill;
            }
            set
            {
                base.Superbill = value;
            }
        }
        public override Guid SuperbillUid
        {
            get
            {
                // Same recovery as Superbill: an empty uid triggers the ledger lookup, and
                // Guid.Empty is returned if no ledger detail points at a superbill procedure.
                Guid uid = base.SuperbillUid;
                if (uid != Guid.Empty)
                {
                    return uid;
                }
                SetMissingSuperbillUid();
                return base.SuperbillUid;
            }
            set { base.SuperbillUid = value; }
        }

        /// <summary>
        /// Moves each ledger of this transaction to the target batch in turn and collects every
        /// ledger's message into info. The first ledger that refuses, or that throws
        /// AR_LedgerException, stops the loop; only when all succeed is the in-memory batch
        /// switched to the target. With no ledgers the loop never runs, and the result is false.
        /// </summary>
        public bool ChangeARBatch(Guid targetBatchUid, out string info)
        {
            info = null;
            bool retVal = false;
            string check;
            
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            IEntityObjectList<AR_Ledger> ALTList = AR_LedgerTransaction.GetSortedList("TransactionUid", SortDirection.Ascending);
            try
            {
                foreach (var ARL in ALTList)
                {
                    try
                    {
                        retVal = ARL.ChangeARBatch(targetBatchUid, out check);
                        sb.Append(check);
                        check = "";
                        if (!retVal)
                        {
                            break;
                        }
                    }
                    catch (AR_LedgerException AE)
                    {
                        sb.Append("Ledger " + ARL.ShortName + " failed: (" + AE.Message + ")\nBatch not changed.");
                        retVal = false;
                        break;
                    }
                }
            }
            catch(AR_LedgerException ARE)
            {
                // Catches an AR_LedgerException raised outside the per-ledger handler and reports
                // it as a validation failure.
                sb.Append("Validation failed: (" + ARE.Message + ")\n");
                retVal = false;
            }
            if (retVal == true)
            {
                ARBatchFactory AF = new ARBatchFactory(Context);
                arbatch = AF.FindObject(targetBatchUid);
            }
            info = sb.ToString();
            return retVal;
        }

        /// <summary>
        /// Thrown by ValidateFinancialCenterWithBatch; the second constructor lets the exception be
        /// rebuilt from serialized data.
        /// </summary>
        [Serializable]
        public class TransactionARBatchException : Exception, System.Runtime.Serialization.ISerializable
        {
            public TransactionARBatchException() : base("Superbill cannot be assigned to this batch because the superbill's financial center close through date is after the batch GL date.") { }
            public TransactionARBatchException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base(si, sc) { }
        }

        /// <summary>
        /// Determines whether or not a Superbill can be assigned to a batch.
        /// 
        /// This is determined by validating the Superbill's Financial Center.  If the Financial Center's ClosedThroughDate is after the batch GL Date, it
        /// cannot be added.  The logic is performed here, because this is the lowest point where we would be going through an AR_Transaction
        /// and then the Superbill.
        /// </summary>
        public static bool ValidateFinancialCenterWithBatch(FinancialCenter financialCenter, ARBatch batch, bool throwException)
        {
            // The check itself is done by AR_Ledger.ValidateBatch; throwException only decides
            // whether a failure raises TransactionARBatchException or returns false.
            if (!AR_Ledger.ValidateBatch(batch, financialCenter))
            {
                if (throwException)
                {
                    throw new TransactionARBatchException();
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Transfer this transaction's superbill entirely from one carrier to another.
        /// </summary>
        /// <param name="toLiabilityOwner">if 0, set to InsurancePatient liability owner, otherwise, assume the id number of primary or tertiary fields</param>
        /// <param name="listCreditTypeUid">adjustment reason</param>
        /// <param name="batch">adj batch for these adjustments</param>
        public bool CarrierTransfer(int toLiabilityOwner, Guid listCreditTypeUid, ARBatch batch, bool allowReversal)
        {
            // Without a superbill, even after the uid recovery in the getter, nothing is
            // transferred and false is returned.
            if (null == Superbill)
            {
                return false;
            }

            var superbillProcedureList = this.Superbill.SuperbillProcedureSuperbill;
            foreach (SuperbillProcedure sp in superbillProcedureList)
            {
                // Each procedure posts its own transfer entries for this transaction into the
                // given batch.
                sp.CarrierTransfer(this, batch, toLiabilityOwner, listCreditTypeUid, allowReversal);
            }
            // Owner 0 is the patient side, so only a positive carrier id is stored as the
            // superbill's carrier override; a patient transfer leaves the override as it was.
            if (toLiabilityOwner > 0)
            {
                this.Superbill.CurrentCarrierOverride = toLiabilityOwner;
            }

            return true;
        }

        /// <summary>
        /// Transfer this transaction's superbill entirely from the current carrier to the patient responsibility
        /// </summary>
        /// <param name="listCreditTypeUid">adjustment reason</param>
        /// <param name="batch">adj batch for these adjustments</param>
        public bool PatientTransfer(Guid listCreditTypeUid, ARBatch batch, bool allowReversal)
        {
            return CarrierTransfer(0, listCreditTypeUid, batch, allowReversal);
        }

        /// <summary>
        /// Generate reference number with DepositReferenceNumber-SBExternalID.
        /// </summary>
        /// <param name="reGenerate">Always generates a new ref number, otherwise the saved value will be given and no new value generated</param>
        /// <returns>A reference number for this transaction if the AR_Transaction loaded was a DBNullValue and no previous reference
        /// number is found.</returns>
        public string GenerateReferenceNumber(bool reGenerate)
        {
            // A stored reference number wins unless reGenerate is true; the result is only
            // returned, not assigned, so callers must store it themselves.
            if (!IsDBNullValue("ReferenceNumber") && !reGenerate)
            {
                return ReferenceNumber;
            }

            string refNumber = GenerateReferenceNumber(context, SuperbillUid, DepositUid);

            // Check the size of the string before saving.
            EntityMap map = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap(GetType());
            // Truncates to the column's maximum size; e.g. with a maximum of 20, a 26-character
            // result keeps its first 20 characters, which can cut off part of the ExternalID and
            // any count suffix.
            int refSize = map.GetPropertyMaxSize("ReferenceNumber");

            if (refNumber.Length > refSize)
            {
                refNumber = refNumber.Substring(0, refSize);
            }

            return refNumber;
        }

        /// <summary>
        /// Generate reference number with DepositReferenceNumber-SBExternalID.
        /// </summary>
        internal static string GenerateReferenceNumber(ObjectContext oc, Guid SuperbillUid, Guid DepositUid)
        {
            string refNumber = string.Empty;
            bool isInternalContext = false;
            int transactionsForSuperbill = 0;

            try
            {
                if (oc == null)
                {
                    // A null context is a programming error and is reported at once rather than
                    // treated as a missing superbill.
                    throw new DeveloperException("ObjectContext must NOT be null");
                }

                SuperbillFactory superbillFactory = new SuperbillFactory(oc);
                Superbill superbill = superbillFactory.FindObject(SuperbillUid);
                if (superbill == null)
                {
                    // An unknown superbill yields an empty string instead of an error.
                    return refNumber;
                }

                Deposit deposit = null;
                // An empty deposit uid skips the lookup and selects the no-deposit format below.
                if (DepositUid != Guid.Empty)
                {
                    DepositFactory depositFactory = new DepositFactory(oc);
                    deposit = depositFactory.FindObject(DepositUid);
                }

                AR_TransactionFactory transactionFactory = new AR_TransactionFactory(oc);
                IEntityObjectList<AR_Transaction> existingParents = transactionFactory.Find("SuperbillUid = {0}", SuperbillUid);
                // Number of transactions already tied to this superbill, used as the numeric
                // suffix.
                transactionsForSuperbill = existingParents.Count;

                if (deposit == null)
                {
                    // Example: ExternalID SB100 with 2 existing transactions gives "SB100-Tran2";
                    // with none it stays "SB100-Tran".
                    refNumber = superbill.ExternalID + "-Tran";
                    if (transactionsForSuperbill > 0) refNumber += string.Format("{0}", transactionsForSuperbill);
                }
                else
                {
                    // With a deposit the base is the deposit reference, a dash and the ExternalID,
                    // e.g. "D55-SB100".
                    refNumber = deposit.ReferenceNumber + "-" + superbill.ExternalID;

                    bool replacementRequired = false;

                    // The count is appended only when another transaction of this superbill
                    // already carries exactly this number; e.g. "D55-SB100" taken with 3
                    // transactions gives "D55-SB1003", with no separator.
                    foreach(AR_Transaction t in existingParents)
                    {
                        if (!t.IsDBNullValue("ReferenceNumber") && t.ReferenceNumber == refNumber)
                        {
                            replacementRequired = true;
                            break;
                        }
                    }

                    if(replacementRequired)
                    {
                        refNumber += string.Format("{0}", transactionsForSuperbill);
                    }
                }
            }
            finally
            {
                if (oc != null && isInternalContext)
                {
                    oc.Dispose();
                }
            }

            return refNumber;
        }

        /// <summary>
        /// Copies the SuperbillUid of the first superbill procedure found on a distribution,
        /// adjustment or transfer ledger of this transaction, in query order; if no detail has a
        /// procedure, the uid is left unchanged.
        /// </summary>
        private void SetMissingSuperbillUid()
        {
            AR_LedgerFactory ledgerFactory = new AR_LedgerFactory(Context);
            AR_LedgerDetailFactory detailFactory = new AR_LedgerDetailFactory(Context);
            IEntityObjectList<AR_Ledger> ledgers = ledgerFactory.Find("TransactionUid = {0} AND EntryType IN ( {1}, {2}, {3} )", this.TransactionUid, AR_LedgerBase.EntryTypes.Distribution, AR_LedgerBase.EntryTypes.Adjustment, AR_LedgerBase.EntryTypes.Transfer);
            foreach (AR_Ledger ledger in ledgers)
            {
                AR_LedgerDetail detail = ledger.AR_LedgerDetailLedger.FindFirst("SuperbillProcedureUid != {0}", null);
                if (detail != null)
                {
                    this.SuperbillUid = detail.SuperbillProcedure.SuperbillUid;
                    return;
                }
            }
        }

        public FinancialCenter FinancialCenter
        {
            get
            {
                // Uses the payment ledger with the earliest EntryDate and the first of its details
                // that names a financial center; null when there is no payment ledger or no such
                // detail.
                IEntityObjectList<AR_Ledger> ledgers = this.AR_LedgerTransaction.Find("EntryType = {0}", AR_LedgerBase.EntryTypes.Payment);
                if (ledgers == null)
                {
                    return null;
                }
                if (ledgers.Count > 0)
                {
                    ledgers.Sort("EntryDate", SortDirection.Ascending);
                    AR_LedgerDetail dtl = ledgers[0].AR_LedgerDetailLedger.FindFirst("FinancialCenterUid != {0}", null);
                    return dtl?.FinancialCenter;
                }
                else
                {
                    return null;
                }
            }
        }

        public Guid ARBatchUid
        {
            get
            {
                // Derived from the in-memory batch only; Guid.Empty when none is set.
                if (_arBatch != null)
                {
                    return _arBatch.ARBatchUid;
                }
                return Guid.Empty;
            }
        }

        public ARBatch arbatch
        {
            get
            {
                return _arBatch;
            }
            set
            {
                // Changing the batch invalidates the cached flag, which then reads false until it
                // is set again.
                _arbatchAllowsFinancialChanges = null;
                _arBatch = value;
            }
        }

        public bool arbatchAllowsFinancialChanges
        {
            get
            {
                return (_arbatchAllowsFinancialChanges ?? false);
            }
            set
            {
                _arbatchAllowsFinancialChanges = value;
            }
        }

        public Guid? ARPDepositUid
        {
            get
            {
                //Requirement: The claim is going to the ARP, want an ARP deposit only
                if (DepositUid != Guid.Empty && Deposit != null)
                {
                    // Only a deposit with a responsible party counts as an ARP deposit; otherwise
                    // the separately stored uid is returned.
                    if (!Deposit.ResponsiblePartyUid.Equals(Guid.Empty))
                    {
                        return DepositUid;
                    }
                }
                return _ARPDepositUid;
            }
            set
            {
                _ARPDepositUid = value;
                // The chosen ARP deposit also becomes the transaction's deposit, but only when no
                // deposit is set yet; an existing DepositUid is kept.
                if (DepositUid.Equals(Guid.Empty))
                {
                    SetProperty("DepositUid", value);
                }
            }
        }

        public Deposit ARPDeposit
        {
            get
            {
                DepositFactory factory = new DepositFactory(Context);
                // No ARP deposit uid means no lookup and a null result.
                if (!ARPDepositUid.HasValue)
                {
                    return null;
                }
               Deposit dep = factory.FindObject(ARPDepositUid.Value);
                return dep;
            }
        }

        //Basically constructs list of desirable deposits that can be used
        public IEntityObjectList<Deposit> ARPDepositList
        {
            get
            {
                // The current deposit goes first when it has a responsible party; deposits paid by
                // the account's responsible party follow, skipping a repeat of that first deposit.
                Deposit dep = null;
                IEntityObjectList<Deposit> depList = ObjectContext.EntityMapFactory.CreateEntityList<Deposit>();
                DepositFactory depFactory = new DepositFactory(Context);

                //Requirement: The AR_Transaction has a deposit already 
                if (Deposit != null && Deposit.ResponsibleParty != null)
                {
                    dep = Deposit;
                    depList.Add(dep);
                }

                //Add the other deposits paid by the account guarantor
                if (Superbill != null)
                {
                    Guid guarantorUid = Superbill.Account.AccountResponsiblePartyUid;
                    // Deposits are matched by WhoPaidPersonUid against the account's
                    // AccountResponsiblePartyUid.
                    IEntityObjectList<Deposit> depList2 = depFactory.Find("WhoPaidPersonUid = {0}", guarantorUid);
                    foreach (Deposit d in depList2)
                    {
                        if (dep == null)
                        {
                            depList.Add(d);
                        }
                        else
                        {
                            if (dep.DepositUid != d.DepositUid)
                            {
                                depList.Add(d);
                            }
                        }
                    }
                }
                return depList;
            }
        }

        public int creditToLiability
        {
            get
            {
                return _creditToLiability;
            }
            set
            {
                _creditToLiability = value;
            }
        }

        public Deposit InsuranceDeposit
        {
            get
            {
                // A deposit paid by an insurance carrier is used directly; otherwise the earliest
                // payment ledger's first detail that has both a payer and a deposit supplies it.
                if (DepositUid != Guid.Empty && Deposit != null && Deposit.WhoPaidInsuranceCarrier != null)
                {
                    return Deposit;
                }

                IEntityObjectList<AR_Ledger> ledgers = this.AR_LedgerTransaction.Find("EntryType = {0}", AR_LedgerBase.EntryTypes.Payment);
                if (ledgers == null)
                {
                    return null;
                }
                if (ledgers.Count > 0)
                {
                    ledgers.Sort("EntryDate", SortDirection.Ascending);
                    AR_LedgerDetail dtl = ledgers[0].AR_LedgerDetailLedger.FindFirst("InsurancePayerUid != {0} AND DepositUid != {1}", null, null);
                    if (dtl == null)
                    {
                        return null;
                    }
                    else
                    {
                        return dtl.Deposit;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        public Guid? InsuranceDepositUid
        {
            get
            {
                Deposit dep = InsuranceDeposit;
                if (dep == null)
                {
                    return null;
                }
                return dep.DepositUid;
            }
            set
            {
                // Setting writes DepositUid directly, while the getter may take its value from a
                // ledger detail instead.
                SetProperty("DepositUid", value);
            }
        }

        public Guid? insurancePlanUid
        {
            get
            {
                return _insurancePlanUid;
            }
            set
            {
                // Guid.Empty is stored as null, so this property never holds an empty Guid.
                this._insurancePlanUid = value == Guid.Empty ? (Guid?)null : value;
            }
        }
        /// <summary>
        /// Details are sorted ascending by CreatedDate and the first one taken, so this returns the
        /// plan of the earliest-created detail that has a plan; null when none has one.
        /// </summary>
        public InsurancePlan LastInsurancePlan
        {
            get
            {
                AR_LedgerDetailFactory ardF = new AR_LedgerDetailFactory(context);
                IEntityObjectList<AR_LedgerDetail> ardL = ardF.Find("Ledger.TransactionUid = {0} AND InsurancePlanUid != {1}", TransactionUid, null);
                if (ardL.Count <= 0)
                {
                    return null;
                }
                ardL.Sort("CreatedDate", SortDirection.Ascending);
                return ardL[0].InsurancePlan;
            }
        }

        public decimal? UndistributedAcctBalance
        {
            get
            {
                // The SuperbillUid getter may first fill the uid from ledgers; null is returned
                // only when that finds nothing.
                if (SuperbillUid.Equals(Guid.Empty))
                {
                    return null;
                }
                return Superbill.UndistributedAcctBalance;
            }
        }

        public decimal DistributionAmount
        {
            get
            {
                decimal distAmt = 0.00M;
                // Subtracts every credit detail amount across all ledgers and ignores debits, so
                // the result is the negated credit total; e.g. credits of 30.00 and 20.00 give
                // -50.00.
                foreach (AR_Ledger ledger in AR_LedgerTransaction)
                {
                    foreach (AR_LedgerDetail ledgerDetail in ledger.AR_LedgerDetailLedger)
                    {
                        distAmt -= (ledgerDetail.IsCredit ? ledgerDetail.Amount : 0.00M);
                    }
                }
                return distAmt;
            }
        }

        public Guid? StartingPayerCreditUid
        {
            get
            {
                return _startingPayerCreditUid;
            }
            set
            {
                _startingPayerCreditUid = value;
            }
        }

        public Dictionary<Guid, decimal> PayerCreditSnapshot
        {
            get
            {
                // Null until takePayerCreditSnapshot has run; the dictionary itself is returned,
                // so changes made by callers alter the snapshot.
                return _payerCreditSnapshot;
            }
        }

        //Distribution needs to take a 'Snapshot' of the original payer credit distribution amounts to show in the distribution view window
        public void takePayerCreditSnapshot()
        {
            // Rebuilds the snapshot from scratch, summing this transaction's distribution detail
            // amounts per payer credit; e.g. 10.00 and 15.00 for one credit and 5.00 for another
            // give entries of 25.00 and 5.00.
            _payerCreditSnapshot = null;
            _payerCreditSnapshot = new Dictionary<Guid, decimal>();
            AR_LedgerDetailFactory fact = new AR_LedgerDetailFactory(Context);
            IEntityObjectList<AR_LedgerDetail> snapshot = fact.Find("PayerCreditUid != {0} AND Ledger.TransactionUid = {1} AND Ledger.EntryType = {2}", null, TransactionUid, AR_LedgerBase.EntryTypes.Distribution);
            foreach (AR_LedgerDetail ard in snapshot)
            {
                // Details whose PayerCreditUid column is null are skipped, on top of the query's
                // own filter.
                if (!ard.IsDBNullValue("PayerCreditUid"))
                {
                    if (_payerCreditSnapshot.ContainsKey(ard.PayerCreditUid))
                    {
                        _payerCreditSnapshot[ard.PayerCreditUid] += ard.Amount;
                    }
                    else
                    {
                        _payerCreditSnapshot.Add(ard.PayerCreditUid, ard.Amount);
                    }
                }
            }
        }

        #region STATIC METHODS
        public static AR_Transaction Create(ObjectContext context, Superbill sb, Deposit d, string name)
        {
            // A null superbill or deposit becomes Guid.Empty, which the Guid overload treats as
            // unset.
            Guid sbUid = sb?.SuperbillUid ?? Guid.Empty;
            Guid depUid = d?.DepositUid ?? Guid.Empty;

            return Create(context, sbUid, depUid, name);
        }

        public static AR_Transaction Create(ObjectContext context, Guid superbillUid, Guid depositUid, string name)
        {
            AR_TransactionFactory factory = new AR_TransactionFactory(context);

            AR_Transaction tran = factory.CreateObject();

            // Both uids are set before the reference number is generated, because generation reads
            // them.
            tran.SuperbillUid = superbillUid;
            tran.DepositUid = depositUid;

            // Only null triggers generation; any other name, including an empty string, is stored
            // as given.
            if (name == null)
            {
                tran.ReferenceNumber = tran.GenerateReferenceNumber(false);
            }
            else
            {
                tran.ReferenceNumber = name;
            }

            return tran;
        }

        internal static AR_Transaction GetArTransaction(ObjectContext objectContext, Guid superbillUid, Guid depositUid, string name, bool createIfDoesNotExist = false)
        {
            if (objectContext == null)
            {
                // A null context returns null instead of throwing.
                return null;
            }
            AR_TransactionFactory atf = new AR_TransactionFactory(objectContext);
            IEntityObjectList<AR_Transaction> existingList = atf.Find("SuperbillUid = {0} AND DepositUid = {1}", superbillUid, depositUid);

            if (existingList.Count > 0)
            {
                // When several transactions share the superbill and deposit, the first one found
                // is returned.
                return existingList[0];
            }

            if (!createIfDoesNotExist)
            {
                return null;
            }

            // A new transaction is created with the deposit it was searched by, so a later
            // lookup with the same deposit will find it.
            return Create(objectContext, superbillUid, depositUid, name);
        }
        #endregion
        #endregion
    }
}
