/*
 * Computes coordination-of-benefits figures for one superbill procedure. Init must load the
 * procedure first, because Amount, CASSegment, TotalAdjustment and TotalPayment query its Context
 * afresh on every read. GetPropertyPath sends named properties to these computed values, returns
 * null for CreditTypeUid, and passes any other name to the procedure itself. The group and reason
 * ERA codes are kept in local fields that only their setters change.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    internal class TransactionSBPCOBCalc : TransactionSBPEntry, IDisposable
    {
        /// <summary>
        /// Set only by Init. It is null before Init and after Dispose, and the computed properties
        /// use it without a null check.
        /// </summary>
        private cyviRix.Prm.BusinessObject.SuperbillProcedure sbp;
        private Guid? _GroupERACodeUid = null;
        private Guid? _ReasonERACodeUid = null;

        #region Property
        
        /// <summary>
        /// Remaining balance is charge minus payments, adjustments and CAS, with each null part
        /// counted as zero. For example, charge 100, payments 60, adjustments 20 and CAS 5 give 15.
        /// Each read runs three separate queries.
        /// </summary>
        public override decimal? Amount
        {
            get
            {
                decimal? charge = this.sbp.TotalChargeNull;
                decimal? paid = this.TotalPayment;
                decimal? adjustment = this.TotalAdjustment;
                decimal? cas = this.CASSegment;

                decimal? ret = 0M;

                if (!charge.HasValue)
                    charge = 0M;

                if (!paid.HasValue)
                    paid = 0M;

                if (!adjustment.HasValue)
                    adjustment = 0M;

                if (!cas.HasValue)
                    cas = 0M;

                // The nulls were replaced above, so this result is never null.
                ret = charge - paid - adjustment - cas;

                return ret;
            }
        }
        /// <summary>
        /// Adds the amounts of the procedure's remark-type COB line adjustments that carry both a
        /// group code and a reason code, then negates the total. No matching rows gives 0, not the
        /// null that the ledger totals return.
        /// </summary>
        public decimal? CASSegment
        {
            get
            {
                COBLineAdjustmentsFactory factory = new COBLineAdjustmentsFactory(this.sbp.Context);
                Neo.Core.IEntityObjectList<COBLineAdjustments> coblineAdjustments = factory.Find("SuperbillProcedureUid = {0} AND GroupCodeERACodeUid != NULL AND ReasonCodeERACodeUid != NULL and CreditTypeUid = {1}",
                    new object[]{this.sbp.SuperbillProcedureUid, SystemGuid.ListCreditType_Remark });

                if (coblineAdjustments.Count <= 0)
                    return 0M;

                decimal? cas = 0M;
                decimal? amt = 0M;

                foreach (COBLineAdjustments cd in coblineAdjustments)
                {
                    amt = cd.Amount;
                    // Lifted decimal addition makes cas null once any row's Amount is null, and it
                    // stays null for the rest of the loop.
                    cas = cas + amt;

                }
                if (cas == null)
                    return null;
                // For example, row amounts -3 and -2 add to -5, which is returned as 5, and Amount
                // subtracts that.
                return -cas;
            }
        }
        public string CurrentCarrier
        {
            get
            {
                // With no transaction this stays -1 and reaches the default case, which returns
                // null. A creditToLiability of zero or less becomes 1 (Primary), and values above
                // 4 return null.
                int liabilityOwner = -1;
                if (this.transaction != null)
                    liabilityOwner = this.transaction.creditToLiability > 0 ? this.transaction.creditToLiability : 1;

                switch (liabilityOwner)
                {
                    case 0: return "Patient";
                    case 1: return "Primary";
                    case 2: return "Secondary";
                    case 3: return "Tertiary";
                    case 4: return "Quaternary";
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Adds the adjustment ledger details for this procedure that pass the liability-owner and
        /// ERA-code filters. Only rows whose IncomeAccountUid resolves to a ListCreditType count,
        /// and the sum is negated. No rows, or no resolving rows, gives null.
        /// </summary>
        public override decimal? TotalAdjustment
        {
            get
            {
                AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(this.sbp.Context);
                Neo.Core.IEntityObjectList<AR_LedgerDetail> ardet = factory.Find("SuperbillProcedureUid = {0} AND Ledger.EntryType = {1} AND LiabilityOwner != {2} AND LiabilityOwner != {3} AND Ledger.GroupERACodeUid != {4} AND Ledger.ReasonERACodeUid != {5}",
                    new object[]{this.sbp.SuperbillProcedureUid, cyviRix.Prm.BusinessObject.AR_LedgerBase.EntryTypes.Adjustment, null, 0, null, null});

                if (ardet.Count <= 0)
                    return null;

                decimal? chargeAmt = 0M;
                bool hascreditCAS = false;
                ListCreditTypeFactory creditTypeFactory = new ListCreditTypeFactory(this.sbp.Context);
                ListCreditType creditType = null;

                foreach (AR_LedgerDetail det in ardet)
                {
                    // One lookup for each detail row, using the income account id as the credit
                    // type key.
                    creditType = creditTypeFactory.FindObject(det.IncomeAccountUid);
                    if (creditType != null)
                    {
                        decimal? amt = det.Amount;
                        chargeAmt = chargeAmt + amt;
                       hascreditCAS = true;
                    }
                    creditType = null;
                }

                if (!hascreditCAS)
                    return null;

                if (chargeAmt == null)
                    return null;
                return -chargeAmt;
            }
        }
        /// <summary>
        /// Adds payment ledger details for this procedure, excluding liability owners null and 0,
        /// and negates the sum. For example, -40 and -20 give 60. No rows gives null, and Amount
        /// then counts it as zero.
        /// </summary>
        public override decimal? TotalPayment
        {
            get
            {
                AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(this.sbp.Context);
                Neo.Core.IEntityObjectList<AR_LedgerDetail> ardet = factory.Find("SuperbillProcedureUid = {0} AND Ledger.EntryType = {1} AND LiabilityOwner != {2} AND LiabilityOwner != {3}",
                    new object[]{this.sbp.SuperbillProcedureUid, cyviRix.Prm.BusinessObject.AR_LedgerBase.EntryTypes.Payment, null, 0});

                if (ardet.Count <= 0)
                    return null;

                decimal? chargeAmt = 0M;

                foreach (AR_LedgerDetail det in ardet)
                {
                    decimal? amt = det.Amount;
                    chargeAmt = chargeAmt + amt;
                }
                if (chargeAmt == null)
                    return null;
                return -chargeAmt;
            }
        }
        /// <summary>
        /// The setter only stores the value. GetPropertyPath returns it for GroupCodeERACodeUid.
        /// </summary>
        public override Guid? groupERACodeUid
        {
            get
            {
                return _GroupERACodeUid;
            }
            set
            {
                _GroupERACodeUid = value;
            }
        }
        public override Guid? reasonERACodeUid
        {
            get
            {
                return _ReasonERACodeUid;
            }
            set
            {
                _ReasonERACodeUid = value;
            }
        } 
        public override cyviRix.Prm.BusinessObject.SuperbillProcedure superbillProcedure
        {
            get { return this.sbp; }
        }
        /// <summary>
        /// Unlike the other computed members, this checks sbp for null, so it can be read before
        /// Init.
        /// </summary>
        public override Guid? SuperbillProcedureUid
        {
            get
            {
                if (this.sbp == null)
                    return null;
                return this.sbp.SuperbillProcedureUid;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Only passes the transaction to the base class; sbp stays null until Init runs.
        /// </summary>
        public TransactionSBPCOBCalc(cyviRix.Prm.BusinessObject.AR_Transaction artValue)
            : base(artValue) { }
        #endregion

        #region Method

        /// <summary>
        /// Stores the editing interface and loads the procedure through the given context, which
        /// every later query reuses. If the id is not found, it returns false and leaves sbp null,
        /// so GetPropertyPath then returns null for every name.
        /// </summary>
        public bool Init(Guid SuperbillProcedureUid, ITransactionEditing ite, Neo.Core.ObjectContext context)
        {
            this._iTransactionInfo = ite;

            cyviRix.Prm.BusinessObject.SuperbillProcedureFactory factory = new cyviRix.Prm.BusinessObject.SuperbillProcedureFactory(context);
            this.sbp = factory.FindObject(SuperbillProcedureUid);

            if (this.sbp == null)
            {
                return false;
            }

            return true;
        }

        public override void Dispose()
        {
            // Clearing sbp makes any later GetPropertyPath call return null instead of querying.
            sbp = null;
            base.Dispose();
        }
        /// <summary>
        /// The computed names are checked before falling back, so they take precedence over any
        /// procedure property with the same name.
        /// </summary>
        public override object GetPropertyPath(string propName)
        {
            if (this.sbp == null)
                return null;
            #region extra property
            if (propName == "Amount")
                return this.Amount;

            if (propName == "CASSegment")
                return this.CASSegment;

            //CreditType
            if (propName == "CreditTypeUid")
            {
                // COB's creditTypeUid is a group/reason pair. As required, we shouldn't show the combined reason Code for COB. 
                return null;
            }

            if (propName == "CurrentCarrier")
                return this.CurrentCarrier;

            if (propName == "GroupCodeERACodeUid")
                return this.groupERACodeUid;

            if (propName == "ReasonCodeERACodeUid")
                return this.reasonERACodeUid;

            if (propName == "TotalAdjustment")
                return this.TotalAdjustment;

            if (propName == "TotalPayment")
                return this.TotalPayment;
            
            #endregion

            object obj = null;
            // Any name not handled above goes to the procedure's own property path lookup.
            obj = this.sbp.GetPropertyPath(propName, false);
            return obj;
        }

        #endregion
    }
}
