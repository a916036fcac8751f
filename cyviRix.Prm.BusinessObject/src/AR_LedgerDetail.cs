/*
 * Extends the generated ledger detail entity with business rules. A one-to-one modifier row, keyed
 * by the same LedgerDetailUid, holds optional RVU, tax and allowed amounts and is created on first
 * write. Changing a provider, site, financial center or unit count on a charge detail first pushes
 * the new value to the related distribution, adjustment and transfer ledgers of the same superbill
 * procedure. Payment details can total the receipts that share their deposit or payer credit.
 * Delete and clone are overridden so the modifier row and the parent and audit keys stay
 * consistent.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;


using Neo.Core;

using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <see cref="AR_LedgerDetail"/> business logic layer class.
	/// </summary>
	public class AR_LedgerDetail : AR_LedgerDetailBase
	{
		/// <summary>
		/// Column and relation names, for qualifiers.
		/// </summary>
		public static class Columns
		{
			/// <summary>
			/// Names as written inside qualifier strings; if a mapped column or relation is
			/// renamed, the matching constant here must change too.
			/// </summary>
			public const string Ledger = "Ledger";
			public const string IsCredit = "IsCredit";
			public const string SuperbillProcedureUid = "SuperbillProcedureUid";
			public const string CreatedDateTime = "CreatedDateTime";
		}

		#region Constructors

		/// <summary>
		/// Wraps an existing DataRow owned by the given context; being protected internal, it can
		/// only be called from this assembly or a subclass.
		/// </summary>
		protected internal AR_LedgerDetail(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{  
		}
        /// <summary>
        /// Static, so one setting applies to every detail in the process. When true,
        /// getDetailModifier looks only at objects already loaded in the context instead of reading
        /// the table. Only the OriginalAmountAllowedNull setter consults it.
        /// </summary>
        private static bool _useLocalFetchOnlyForMigration = false;
		#endregion Constructors
        /// <summary>
        /// The modifier row shares this detail's key, so it is looked up by LedgerDetailUid. A
        /// detail with an empty key yields null, which the nullable properties below treat as
        /// having no modifier row yet.
        /// </summary>
        public override AR_RelLedgerDetailModifier AR_RelLedgerDetailModifierLedgerDetail
        {
            get
            {
                if (this.LedgerDetailUid != Guid.Empty)
                {
                    return context.GetObjectFromTable<AR_RelLedgerDetailModifier>(LedgerDetailUid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                base.AR_RelLedgerDetailModifierLedgerDetail = value;
            }
        }

        /// <summary>
        /// Resolves exactly like the property above, so both getters return the same modifier row;
        /// only the setter forwards to a different base member.
        /// </summary>
        public override AR_RelLedgerDetailModifier AR_RelLedgerDetailModifierLedgerDetailPreferred
        {
            get
            {
                if (this.LedgerDetailUid != Guid.Empty)
                {
                    return context.GetObjectFromTable<AR_RelLedgerDetailModifier>(LedgerDetailUid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                base.AR_RelLedgerDetailModifierLedgerDetailPreferred = value;
            }
        }

        /// <summary>
        /// Static hook that receives the raw dataset and the open connection and transaction. It
        /// forwards them to the shared ledger aggregate routine, tagged as coming from the
        /// LedgerDetail table.
        /// </summary>
        public static void AggregateTrigger(
    DataSet ds,
    System.Data.IDbConnection connection,
    System.Data.IDbTransaction transaction,
    Neo.Database.IDbImplementationFactory implFactory)
        {
            AR_Ledger.ExecuteAggregateTrigger(
                AR_Ledger.AggregateTriggeringTableTypeEnum.LedgerDetail,
                ds,
                connection,
                transaction);
        }
        /// <summary>
        /// Reads give null when no modifier row exists. A write first creates the row keyed by this
        /// detail's uid, then assigns through the property again, so the value lands on the row
        /// found by that shared key.
        /// </summary>
        public decimal? WorkRVUNull
        {
            get
            {
                //WorkRVU exists
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    return null;
                }
                return this.AR_RelLedgerDetailModifierLedgerDetail.WorkRVUNull;
            }
            set
            {
                //WorkRVU doesn't exist, create it
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    AR_RelLedgerDetailModifierFactory factory = new AR_RelLedgerDetailModifierFactory(this.context);
                    AR_RelLedgerDetailModifier detail = factory.CreateObject(this.LedgerDetailUid);
                }
                this.AR_RelLedgerDetailModifierLedgerDetail.WorkRVUNull = value;
            }
        }
        /// <summary>
        /// Same pattern as WorkRVUNull, applied to the RVU column of the modifier row.
        /// </summary>
        public decimal? RVUNull
        {
            get
            {
                //RVU exists
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    return null;
                }
                return this.AR_RelLedgerDetailModifierLedgerDetail.RVUNull;
            }
            set
            {
                //RVU doesn't exist, create it
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    AR_RelLedgerDetailModifierFactory factory = new AR_RelLedgerDetailModifierFactory(this.context);
                    AR_RelLedgerDetailModifier detail = factory.CreateObject(this.LedgerDetailUid);
                }
                this.AR_RelLedgerDetailModifierLedgerDetail.RVUNull = value;
            }
        }
        #region Overridden Properties

        /// <summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.ClaimingProviderUid">AR_LedgerDetailBase.ClaimingProviderUid</see>
        /// </summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.ClaimingProviderUid">AR_LedgerDetailBase.ClaimingProviderUid
        /// </see>
        public override Guid ClaimingProviderUid
        {
            get
            {
                return base.ClaimingProviderUid;
            }
            set
            {
                // Only charge details cascade, and only when the value actually changes. The
                // cascade runs before the base assignment because it finds related entries by this
                // detail's current, still old, values; swapping the order would search by the new
                // value instead of the one they share.
                if (this.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge && base.ClaimingProviderUid != value)
                {
                    this.cascadeLedgerDetailUpdate("ClaimingProviderUid", value);
                }
                base.ClaimingProviderUid = value;
            }
        }
        
        /// <summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.RenderingProviderUid">AR_LedgerDetailBase.RenderingProviderUid</see>
        /// </summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.RenderingProviderUid">AR_LedgerDetailBase.RenderingProviderUid
        /// </see>
        public override Guid RenderingProviderUid
        {
            get
            {
                return base.RenderingProviderUid;
            }
            set
            {
                // Same rule as ClaimingProviderUid: charges only, only on a change, and the
                // cascade runs before the value is stored.
                if (this.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge && base.RenderingProviderUid != value)
                {
                    this.cascadeLedgerDetailUpdate("RenderingProviderUid", value);
                }
                    base.RenderingProviderUid = value;
            }
        }
        
        /// <summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.FinancialCenterUid">AR_LedgerDetailBase.FinancialCenterUid</see>
        /// </summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.FinancialCenterUid">AR_LedgerDetailBase.FinancialCenterUid
        /// </see>
        public override Guid FinancialCenterUid
        {
            get
            {
                return base.FinancialCenterUid;
            }
            set
            {
                // Same rule again: the cascade runs first, while the old financial center is still
                // in place to match related entries.
                if (this.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge && base.FinancialCenterUid != value)
                {
                    this.cascadeLedgerDetailUpdate("FinancialCenterUid", value);
                }
                base.FinancialCenterUid = value;
            }
        }
        
        /// <summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.ServiceSiteUid">AR_LedgerDetailBase.ServiceSiteUid</see>
        /// </summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.ServiceSiteUid">AR_LedgerDetailBase.ServiceSiteUid
        /// </see>
        public override Guid ServiceSiteUid
        {
            get
            {
                return base.ServiceSiteUid;
            }
            set
            {
                // Same charge-only, cascade-first rule, applied to the service site.
                if (this.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge && base.ServiceSiteUid != value)
                {
                    this.cascadeLedgerDetailUpdate("ServiceSiteUid", value);
                }
                base.ServiceSiteUid = value;
            }
        }
        /// <summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.SuperbillProcedureUnits">AR_LedgerDetailBase.SuperbillProcedureUnits</see>
        /// </summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.SuperbillProcedureUnits">AR_LedgerDetailBase.SuperbillProcedureUnits
        /// </see>
        public override decimal SuperbillProcedureUnits
        {
            get
            {
                return base.SuperbillProcedureUnits;
            }
            set
            {
                // Compares the nullable units column with the new value, so a stored null counts
                // as a change; for example, null against 2 cascades.
                if (this.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge
                    && base.SuperbillProcedureUnitsNull != value)
                {
                    this.cascadeLedgerDetailUpdate("SuperbillProcedureUnits", value);
                }
                base.SuperbillProcedureUnits = value;
            }
        }

        #endregion

        /// <summary>
        /// Pushes one property value onto the distribution, adjustment and transfer ledgers that
        /// hang off the same superbill procedure as this detail.
        /// </summary>
        private void cascadeLedgerDetailUpdate(string property, object value)
        {
            ARBatch defaultBatch = null;
            IEntityObjectList<AR_LedgerDetail> ledgerDetails = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();

            // A detail with no superbill procedure has no related entries to follow, so the
            // cascade ends here.
            if (this.SuperbillProcedureUid != Guid.Empty)
            {
                // A related entry is on the same superbill procedure, has the same financial
                // center, site, both providers and units as this detail, and belongs to a
                // distribution, adjustment or transfer ledger. Charge and payment ledgers are
                // never touched.
                ledgerDetails = this.SuperbillProcedure.AR_LedgerDetailSuperbillProcedure
                    .Find("FinancialCenterUid = {0} AND "
                    + " ServiceSiteUid = {1} AND "
                    + "RenderingProviderUid = {2} AND "      
                    + "ClaimingProviderUid = {3} AND "
                    + " SuperbillProcedureUnits = {4} AND "
                    + " (Ledger.EntryType = {5} OR Ledger.EntryType = {6} OR Ledger.EntryType = {7}) "
                    , FinancialCenterUid
                    , ServiceSiteUid
                    , RenderingProviderUid
                    , ClaimingProviderUid
                    , SuperbillProcedureUnitsNull
                    , AR_LedgerBase.EntryTypes.Distribution
                    , AR_LedgerBase.EntryTypes.Adjustment
                    , AR_LedgerBase.EntryTypes.Transfer
                    );
            }
            else//addjustment
            {
                return;
            }

            foreach (AR_LedgerDetail ledgerDetail in ledgerDetails)
            {
                // Ledgers that already have a reversal partner are skipped, so reversed entries
                // keep the values they were posted with.
                if (ledgerDetail.Ledger.ReversalPartner == null)
                {
                    defaultBatch = ledgerDetail.Ledger.ArBatch;
                    //if batch closed then use default
                    if (defaultBatch != null && defaultBatch.ARBatchState == ARBatchStateEnum.Closed)
                    {
                        if (ledgerDetail.SuperbillProcedure.Superbill.DefaultBatchUid != Guid.Empty)
                        {
                            defaultBatch = ledgerDetail.SuperbillProcedure.Superbill.DefaultBatch;
                        }
                    }

                    // Values are written only when ValidateBatch returns true for the chosen
                    // batch; the message is its text for a rejected batch. The first debit and the
                    // first credit both get the value, so the two sides of the ledger keep
                    // matching dimensions.
                    if (AR_Ledger.ValidateBatch(defaultBatch, "Unable to move ledger from an undefined, closed, or completed batch"
                        , ledgerDetail.SuperbillProcedureUid != Guid.Empty ? ledgerDetail.SuperbillProcedure.Superbill.LedgerSyncHelper : null))
                    {//set value
                        ((GeneralObject)ledgerDetail.Ledger.Debits[0]).SetProperty(property, value);
                        ((GeneralObject)ledgerDetail.Ledger.Credits[0]).SetProperty(property, value);
                    }

                }

            }
        }
        
        #region Handling of Nullable Column References

        
        /// <summary>
        /// Provides access to <see cref="FrameworkModel.AR_LedgerDetailBase.AR_RelLedgerDetailModifierLedgerDetail.TotalTax">AR_LedgerDetailBase.TotalTax</see> column, nullable value.
        /// </summary>
        /// <see cref="FrameworkModel.AR_LedgerDetailBase.AR_RelLedgerDetailModifierLedgerDetail.TotalTax">AR_LedgerDetailBase.TotalTax</see>
        public decimal? TotalTaxNull
        {
            get
            {
                //TotalTax exists
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    return null;
                }
                return this.AR_RelLedgerDetailModifierLedgerDetail.TotalTaxNull;
            }
            // If no modifier row exists, one is created under this detail's uid. The assignment
            // then goes through the property, which finds the new row by that key.
            set
            {
                //TotalTax doesn't exist, create it
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    AR_RelLedgerDetailModifierFactory factory = new AR_RelLedgerDetailModifierFactory(this.context);
                    AR_RelLedgerDetailModifier detail = factory.CreateObject(this.LedgerDetailUid);
                }
                this.AR_RelLedgerDetailModifierLedgerDetail.TotalTaxNull = value;
            }
        }

        public decimal? OriginalAmountAllowedNull
        {
            get
            {
                //Original Allowed exists
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    return null;
                }
                return this.AR_RelLedgerDetailModifierLedgerDetail.OriginalAmountAllowedNull;
            }
            // Unlike the other nullable setters, the existence check here goes through
            // getDetailModifier, so in migration mode it sees only objects already in the context.
            // The assignment itself still uses the table-backed property.
            set
            {
                //Original Allowed doesn't exist, create it
                if (this.getDetailModifier(this.context, this.LedgerDetailUid) == null)
                {
                    AR_RelLedgerDetailModifierFactory factory = new AR_RelLedgerDetailModifierFactory(this.context);
                    AR_RelLedgerDetailModifier detail = factory.CreateObject(this.LedgerDetailUid);
                }
                this.AR_RelLedgerDetailModifierLedgerDetail.OriginalAmountAllowedNull = value;
            }
        }
        /// <summary>
        /// Write-only static switch. It stays in effect for every detail until it is written again.
        /// </summary>
        public static bool UseLocalFetchOnlyForMigration
        {
            set
            {
                _useLocalFetchOnlyForMigration = value;
            }
        }
        /// <summary>
        /// Returns the modifier row stored under the given uid, or whatever the lookup returns when
        /// there is none. The static flag chooses a local-only lookup over the table lookup.
        /// </summary>
        AR_RelLedgerDetailModifier getDetailModifier(ObjectContext objectContext, Guid ledgerDetailUid)
        {
            AR_RelLedgerDetailModifier rel = null;

            if (_useLocalFetchOnlyForMigration == true)
            {
                rel = objectContext.GetLocalObject<AR_RelLedgerDetailModifier>(ledgerDetailUid);
            }
            else
            {
                rel = objectContext.GetObjectFromTable<AR_RelLedgerDetailModifier>(ledgerDetailUid);
            }
            return rel;
        }

        public decimal? ActualAmountAllowedNull
        {
            get
            {
                //ActualAmountAllowed exists
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    return null;
                }
                return this.AR_RelLedgerDetailModifierLedgerDetail.ActualAmountAllowedNull;
            }
            // Same create-then-assign pattern as TotalTaxNull, applied to the actual allowed
            // amount.
            set
            {
                //ActualAmountAllowedNull doesn't exist, create it
                if (this.AR_RelLedgerDetailModifierLedgerDetail == null)
                {
                    AR_RelLedgerDetailModifierFactory factory = new AR_RelLedgerDetailModifierFactory(this.context);
                    AR_RelLedgerDetailModifier detail = factory.CreateObject(this.LedgerDetailUid);
                }
                this.AR_RelLedgerDetailModifierLedgerDetail.ActualAmountAllowedNull = value;
            }
        }

        /// <summary>
        /// Read-only. The actual allowed amount wins whenever it has a value; otherwise the
        /// original amount is used. For example, actual null and original 80 gives 80; actual 65
        /// and original 80 gives 65; both null gives null, which is also the result when no
        /// modifier row exists.
        /// </summary>
        public decimal? AmountAllowedNull
        {
            get
            {
                if (this.ActualAmountAllowedNull.HasValue)
                    return this.ActualAmountAllowedNull;
                else
                    return this.OriginalAmountAllowedNull;
            }
        }

        #endregion Handling of Nullable Column References

        /// <summary>
        /// Deletes the Ledger Detail object from the database along with its one-to-one relationship to 
        /// <see cref="cyviRix.Prm.BusinessObject.AR_RelLedgerDetailModifier"></see>
        /// </summary>
        public override void Delete()
        {
            // The modifier row is deleted first, while this detail's key still resolves it, so the
            // one-to-one pair is removed together.
            if (AR_RelLedgerDetailModifierLedgerDetail != null)
            {
                AR_RelLedgerDetailModifierLedgerDetail.Delete();
            }
            base.Delete();
        }

        #region Ledger Detail Cloning Support

        /// <summary>
        /// Orders details by the GLDate of their ledger's batch, earliest first. Equal dates
        /// compare as 0, so the order between them depends on the sort that uses this comparer.
        /// </summary>
        internal class OldestToNewestComparer : Comparer<AR_LedgerDetail>
        {
            public override int Compare(AR_LedgerDetail x, AR_LedgerDetail y)
            {
                return x.Ledger.ArBatch.GLDate.CompareTo(y.Ledger.ArBatch.GLDate);
            }
        }

        /// <summary>
        /// Copies this detail into the given context under another ledger. The parent key becomes
        /// intoLedgerUid, the creation stamp is the current UTC time, and MigrationUid is cleared.
        /// </summary>
        internal AR_LedgerDetail CloneIntoLedger(ObjectContext objectContext, Guid intoLedgerUid)
        {
            Dictionary<string, object> fieldValueOverrides = new Dictionary<string,object>();
            fieldValueOverrides.Add("LedgerUid", intoLedgerUid);
            fieldValueOverrides.Add("CreatedDateTime", DateTime.UtcNow);
            fieldValueOverrides.Add("MigrationUid", Guid.Empty);
            AR_LedgerDetail cloned = (AR_LedgerDetail)base.Clone(objectContext, fieldValueOverrides);
            return cloned;
        }

        /// <summary>
        /// The plain clone gets a fresh UTC creation time and an empty MigrationUid and LedgerUid.
        /// It belongs to no ledger until the caller sets LedgerUid.
        /// </summary>
        public override IEntityObject Clone()
        {
            AR_LedgerDetail cloned = (AR_LedgerDetail)base.Clone();
            cloned.CreatedDateTime = DateTime.UtcNow;
            cloned.MigrationUid = Guid.Empty;
            cloned.LedgerUid = Guid.Empty;
            return cloned;
        }
        #endregion

        #region summarized balance
        /// <summary>
        /// calculate deposit receipt balance of a payment, deposit or payer credit
        /// if DepositUid of specified ledger detial is valid, deposit receipt balance includes:
        /// 1. all the payment entry types ledger detail which has the same DepositUid
        /// 2. If the element is a receipt balance of deposit/payer credit, add deposit/payer credit amount to balance
        /// if PayerCreditUid of specified ledger detial is valid, deposit receipt balance includes:
        /// 1. all the payment entry types ledger detail which has the same PayerCreditUid
        /// 2. If the element is a receipt balance of deposit/payer credit, add deposit/payer credit amount to balance
        /// </summary>
        public decimal ReceiptOnPayment
        {
            // Sums only the credit sides of the related payment details.
            get
            {
                return getReceiptAmountOnPayment(false);
            }
        }

        /// <summary>
        /// Sums both sides of the related payment details, giving the net amount.
        /// </summary>
        public decimal ReceiptBalanceOnPayment
        {
            get
            {
                return getReceiptAmountOnPayment(true);
            }
        }

        /// <summary>
        /// Related payment details are found by deposit when one is set; otherwise by payer credit,
        /// limited to the same financial center, site and providers. Their amounts are summed and
        /// the sign is flipped. For example, a credit of -100 and a debit of 40 give 100 with
        /// credits only and 60 with the balance included.
        /// </summary>
        private decimal getReceiptAmountOnPayment(bool includeBalance)
        {
            // Only payment ledgers carry receipts; any other entry type throws a
            // DeveloperException.
            if ((AR_LedgerBase.EntryTypes)this.Ledger.EntryType != AR_LedgerBase.EntryTypes.Payment)
            {
                throw new DeveloperException("Cannot get a ReceiptBalanceOnPayment on a non-Payment entry type");
            }

            IEntityObjectList<AR_LedgerDetail> relatedPaymentList = null;
            if (this.DepositUid != Guid.Empty)
            {
                relatedPaymentList = new AR_LedgerDetailFactory(this.context).Find("DepositUid = {0}", this.DepositUid);
            }
            else if (this.PayerCreditUid != Guid.Empty)
            {
                relatedPaymentList = new AR_LedgerDetailFactory(this.context).Find("PayerCreditUid = {0} AND FinancialCenterUid = {1} AND ServiceSiteUid = {2} AND ClaimingProviderUid = {3} AND RenderingProviderUid = {4}", 
                    this.PayerCreditUid, 
                    this.FinancialCenterUid, 
                    this.ServiceSiteUid, 
                    this.ClaimingProviderUid, 
                    this.RenderingProviderUid);
            }

            decimal result = 0;
            foreach (AR_LedgerDetail relatedPayment in relatedPaymentList)
            {
                if (includeBalance || relatedPayment.IsCredit)
                {
                    result += relatedPayment.Amount;
                }
            }

            // The sum is negated before it is returned, which produces the signs shown in the
            // example above.
            return (decimal.Zero - result);
        }
		#endregion
	}
}
