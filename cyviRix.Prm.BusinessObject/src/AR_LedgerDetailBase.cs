/*
 * Wraps one DataRow of a ledger-detail table as an entity whose typed properties read and write
 * the row's columns through the framework's row helpers, with table-wide read or write locks
 * around direct Row access. The constructor fills defaults on newly created rows and registers
 * every parent and child relation with the framework. The relation-typed properties resolve keys
 * held in the row into other entities through the context. The string-keyed IsDBNullValue,
 * GetProperty and SetProperty members route generic, name-based access to the same typed
 * properties, and anything they don't know goes to the base class. Times are kept in UTC in the
 * row and shown in local time by the properties.
 */
#region Using Directives

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Kept out of code coverage; the entity's columns, relations and generic accessors are all
    /// defined on this class, and its type argument names the entity type the framework builds it
    /// for.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_LedgerDetailBase : EntityObject<AR_LedgerDetail>
    {
        #region Constructor

        
        /// <summary>
        /// The row and context go to the base first, because every later step reads Row, Context,
        /// emap or EntityMap from it.
        /// </summary>
        public AR_LedgerDetailBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are set only when IsCreated is true, so rows loaded from storage keep what
            // they hold, including DBNull in these three columns.
            if (IsCreated)
            {
                // The write lock is keyed on the table name, the same key every property in this
                // class uses, so these default writes can't interleave with another thread's reads
                // of rows in this table.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
            	// A default is written only when the column is DBNull, so a value the caller
            	// placed in the row before construction is kept.
            	if (Row["IsCredit"] == DBNull.Value)
            	{
            	    Row["IsCredit"] = false;
            	}
            
            	if (Row["CreatedDateTime"] == DBNull.Value)
            	{
            	    // UtcNow is stored because the CreatedDateTime and LastModifiedDate getters
            	    // treat the stored value as UTC and convert it to local time on read.
            	    Row["CreatedDateTime"] = DateTime.UtcNow;
            	}
            
            	if (Row["LastModifiedDate"] == DBNull.Value)
            	{
            	    Row["LastModifiedDate"] = DateTime.UtcNow;
            	}
            }
            );}

            // Each of the six child relations built here goes into a readonly field read by a
            // property further down, and the same instance is handed to AddRelation, so caller and
            // framework share one object; the last Rule argument differs by relation: Cascade
            // here, SetNull for the two ERA relations, None for the three view relations.
            _AR_RelLedgerDetailProcedureModifierLedgerDetail = new AR_RelLedgerDetailProcedureModifierRelation(this, 
                            "AR_RelLedgerDetailProcedureModifierLedgerDetail", Rule.None, Rule.Cascade);
            // The relation is registered under the same name used to look up its mapping info, so
            // the name must exist in EntityMap for this entity.
            AddRelation<AR_RelLedgerDetailProcedureModifier>("AR_RelLedgerDetailProcedureModifierLedgerDetail", 
                            EntityMap.GetRelationInfo("AR_RelLedgerDetailProcedureModifierLedgerDetail"), _AR_RelLedgerDetailProcedureModifierLedgerDetail);
                            
            
            _ERAServiceAdjustmentLedgerDetail = new ERAServiceAdjustmentRelation(this, 
                            "ERAServiceAdjustmentLedgerDetail", Rule.None, Rule.SetNull);
            AddRelation<ERAServiceAdjustment>("ERAServiceAdjustmentLedgerDetail", 
                            EntityMap.GetRelationInfo("ERAServiceAdjustmentLedgerDetail"), _ERAServiceAdjustmentLedgerDetail);
                            
            
            _ERAServicePaymentInfoLedgerDetail = new ERAServicePaymentInfoRelation(this, 
                            "ERAServicePaymentInfoLedgerDetail", Rule.None, Rule.SetNull);
            AddRelation<ERAServicePaymentInfo>("ERAServicePaymentInfoLedgerDetail", 
                            EntityMap.GetRelationInfo("ERAServicePaymentInfoLedgerDetail"), _ERAServicePaymentInfoLedgerDetail);
                            
            
            _AR_ViewTransactionDetailViewTransactionDetail = new AR_ViewTransactionDetailRelation(this, 
                            "AR_ViewTransactionDetailViewTransactionDetail", Rule.None, Rule.None);
            AddRelation<AR_ViewTransactionDetail>("AR_ViewTransactionDetailViewTransactionDetail", 
                            EntityMap.GetRelationInfo("AR_ViewTransactionDetailViewTransactionDetail"), _AR_ViewTransactionDetailViewTransactionDetail);
                            
            
            _ViewPayerCreditLedgerDetail = new ViewPayerCreditRelation(this, 
                            "ViewPayerCreditLedgerDetail", Rule.None, Rule.None);
            AddRelation<ViewPayerCredit>("ViewPayerCreditLedgerDetail", 
                            EntityMap.GetRelationInfo("ViewPayerCreditLedgerDetail"), _ViewPayerCreditLedgerDetail);
                            
            
            _ViewPayerPlanInsurancePlan = new ViewPayerPlanRelation(this, 
                            "ViewPayerPlanInsurancePlan", Rule.None, Rule.None);
            AddRelation<ViewPayerPlan>("ViewPayerPlanInsurancePlan", 
                            EntityMap.GetRelationInfo("ViewPayerPlanInsurancePlan"), _ViewPayerPlanInsurancePlan);
                            
            // These eleven parent relations are registered by name with mapping info only and no
            // relation object of their own; the parent properties below resolve them through
            // GetRelatedObject or GetObjectFromTable.
            AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
            AddRelation("Ledger", EntityMap.GetRelationInfo("Ledger"));
            AddRelation("PayerCredit", EntityMap.GetRelationInfo("PayerCredit"));
            AddRelation("ClaimingProvider", EntityMap.GetRelationInfo("ClaimingProvider"));
            AddRelation("Deposit", EntityMap.GetRelationInfo("Deposit"));
            AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
            AddRelation("InsurancePayer", EntityMap.GetRelationInfo("InsurancePayer"));
            AddRelation("InsurancePlan", EntityMap.GetRelationInfo("InsurancePlan"));
            AddRelation("RenderingProvider", EntityMap.GetRelationInfo("RenderingProvider"));
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
            AddRelation("SuperbillProcedure", EntityMap.GetRelationInfo("SuperbillProcedure"));
            
            // The modifier child relation is registered with a generic ObjectRelationBase that no
            // field keeps; it is reached through the AR_RelLedgerDetailModifierLedgerDetail
            // property, which looks the object up by this row's own key.
            AddRelation<AR_RelLedgerDetailModifier>("AR_RelLedgerDetailModifierLedgerDetail", 
                            EntityMap.GetRelationInfo("AR_RelLedgerDetailModifierLedgerDetail"), 
                            new ObjectRelationBase<AR_RelLedgerDetailModifier>(this, "AR_RelLedgerDetailModifierLedgerDetail", Rule.None, Rule.Cascade));
        }
        #endregion

        #region Column Properties
        
        /// <summary>
        /// Key column; the setter passes true as the last argument, as do the setters of LedgerUid,
        /// Amount, IsCredit and both date columns, which are the columns IsComplete requires plus
        /// LastModifiedDate.
        /// </summary>
        public virtual System.Guid LedgerDetailUid
        {
            get
            {
                return GetRowValue<System.Guid>("LedgerDetailUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LedgerDetailUid", value, true);
            }
        }
        
        public virtual System.Guid LedgerUid
        {
            get
            {
                return GetRowValue<System.Guid>("LedgerUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LedgerUid", value, true);
            }
        }
        
        /// <summary>
        /// Amount is read with true as the helper's last argument, as are IsCredit and both date
        /// columns, unlike the Guid and int columns, which pass false.
        /// </summary>
        public virtual decimal Amount
        {
            get
            {
                return GetRowValue<decimal>("Amount", true);
            }
            set
            {
                SetRowValue<decimal>("Amount", value, true);
            }
        }
        
        /// <summary>
        /// Reading this while the column holds DBNull goes through GetRowValue as is; use
        /// LiabilityOwnerNull or GetProperty to tell DBNull apart from a stored value.
        /// </summary>
        public virtual int LiabilityOwner
        {
            get
            {
                return GetRowValue<int>("LiabilityOwner", false);
            }
            set
            {
                SetRowValue<int>("LiabilityOwner", value, false);
            }
        }
        
        /// <summary>
        /// Nullable view of LiabilityOwner: DBNull in the row maps to null, and setting null writes
        /// DBNull.
        /// </summary>
        public virtual int? LiabilityOwnerNull
        {
            get
            {
            
                // The DBNull check and the call to LiabilityOwner both run while the read lock is
                // held, so the value returned belongs to the same row state the check saw.
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                object v = Row["LiabilityOwner"];
                if (v == DBNull.Value)
                {
                    return null;
                }
                else
                {
                    // Reached only when the column is not DBNull, so the typed getter is never
                    // called on an empty column from here.
                    return LiabilityOwner;
                }
            }
);
            }
            set
            {
                // Clearing writes DBNull straight into the row under the write lock; a non-null
                // value goes through the LiabilityOwner setter and its SetRowValue call, still
                // inside this lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
            if (!value.HasValue)
            {
                Row["LiabilityOwner"] = DBNull.Value;
            }
            else
            {
                LiabilityOwner = value.Value;
            }
            }
            );}
        }
        
        public virtual System.Guid LedgerAccountUid
        {
            get
            {
                return GetRowValue<System.Guid>("LedgerAccountUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LedgerAccountUid", value, false);
            }
        }
        
        public virtual System.Guid IncomeAccountUid
        {
            get
            {
                return GetRowValue<System.Guid>("IncomeAccountUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("IncomeAccountUid", value, false);
            }
        }
        
        public virtual System.Guid InsurancePayerUid
        {
            get
            {
                return GetRowValue<System.Guid>("InsurancePayerUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("InsurancePayerUid", value, false);
            }
        }
        
        public virtual System.Guid AccountResponsiblePartyUid
        {
            get
            {
                return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, false);
            }
        }
        
        public virtual System.Guid SuperbillProcedureUid
        {
            get
            {
                return GetRowValue<System.Guid>("SuperbillProcedureUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("SuperbillProcedureUid", value, false);
            }
        }
        
        /// <summary>
        /// Decimal count column; like LiabilityOwner it has a Null companion for telling DBNull
        /// apart from zero.
        /// </summary>
        public virtual decimal SuperbillProcedureUnits
        {
            get
            {
                return GetRowValue<decimal>("SuperbillProcedureUnits", false);
            }
            set
            {
                SetRowValue<decimal>("SuperbillProcedureUnits", value, false);
            }
        }
        
        /// <summary>
        /// Nullable view of SuperbillProcedureUnits: DBNull maps to null on read, and null writes
        /// DBNull; for example, setting 2.5m stores 2.5 through the typed setter, and reading back
        /// gives 2.5.
        /// </summary>
        public virtual decimal? SuperbillProcedureUnitsNull
        {
            get
            {
            
                // The check and the typed read happen under one read lock, as in
                // LiabilityOwnerNull.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                object v = Row["SuperbillProcedureUnits"];
                if (v == DBNull.Value)
                {
                    return null;
                }
                else
                {
                    return SuperbillProcedureUnits;
                }
            }
);
            }
            set
            {
                // Null writes DBNull directly; any other value is stored by the
                // SuperbillProcedureUnits setter while this write lock is still held.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
            if (!value.HasValue)
            {
                Row["SuperbillProcedureUnits"] = DBNull.Value;
            }
            else
            {
                SuperbillProcedureUnits = value.Value;
            }
            }
            );}
        }
        
        public virtual System.Guid DepositUid
        {
            get
            {
                return GetRowValue<System.Guid>("DepositUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("DepositUid", value, false);
            }
        }
        
        public virtual System.Guid PayerCreditUid
        {
            get
            {
                return GetRowValue<System.Guid>("PayerCreditUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PayerCreditUid", value, false);
            }
        }
        
        public virtual System.Guid AccountUid
        {
            get
            {
                return GetRowValue<System.Guid>("AccountUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("AccountUid", value, false);
            }
        }
        
        public virtual System.Guid InsurancePlanUid
        {
            get
            {
                return GetRowValue<System.Guid>("InsurancePlanUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("InsurancePlanUid", value, false);
            }
        }
        
        public virtual System.Guid RenderingProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("RenderingProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RenderingProviderUid", value, false);
            }
        }
        
        public virtual System.Guid ClaimingProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ClaimingProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ClaimingProviderUid", value, false);
            }
        }
        
        public virtual System.Guid FinancialCenterUid
        {
            get
            {
                return GetRowValue<System.Guid>("FinancialCenterUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("FinancialCenterUid", value, false);
            }
        }
        
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ServiceSiteUid", value, false);
            }
        }
        
        public virtual System.Guid MigrationUid
        {
            get
            {
                return GetRowValue<System.Guid>("MigrationUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("MigrationUid", value, false);
            }
        }
        
        /// <summary>
        /// For created rows the constructor has set this to false when it was DBNull, so new
        /// objects start as not credit.
        /// </summary>
        public virtual bool IsCredit
        {
            get
            {
                return GetRowValue<bool>("IsCredit", true);
            }
            set
            {
                SetRowValue<bool>("IsCredit", value, true);
            }
        }
        
        /// <summary>
        /// The row holds UTC; the getter converts to local time and the setter converts back, so a
        /// caller always works in local time.
        /// </summary>
        public virtual System.DateTime CreatedDateTime
        {
            get
            {
                DateTime date = GetRowValue<System.DateTime>("CreatedDateTime", true);
                // MinValue is passed through unconverted so it comes back as MinValue rather than
                // shifted by the local offset; for example, in a zone at UTC+2 a stored 08:00 is
                // returned as 10:00.
                return date == System.DateTime.MinValue ? date : date.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType of a DateTime to DateTime returns the same value, so this
                // line only passes the value through.
                DateTime date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats a Local or Unspecified value as local time; in a zone at
                // UTC+2, setting 10:00 stores 08:00, which the getter turns back into 10:00.
                SetRowValue<System.DateTime>("CreatedDateTime", date == System.DateTime.MinValue ? date : date.ToUniversalTime(), true);	
            }
        }
        
        /// <summary>
        /// Same UTC-in-row, local-out rule as CreatedDateTime, including the MinValue pass-through.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // ToLocalTime treats an Unspecified value read from the row as UTC, which matches
                // the UtcNow default the constructor writes.
                return date == System.DateTime.MinValue ? date : date.ToLocalTime();
            }
            set
            {
                DateTime date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Stored as UTC unless it is MinValue, which is kept as is.
                SetRowValue<System.DateTime>("LastModifiedDate", date == System.DateTime.MinValue ? date : date.ToUniversalTime(), true);	
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        #endregion

        #region Parent Properties
        
        /// <summary>
        /// Resolves the parent from the key in AccountResponsiblePartyUid; a DBNull key gives null
        /// without asking the context.
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsibleParty
        {
            get
            {
                // Only the key read is inside the read lock; the lookup by GetRelatedObject runs
                // after the lock is released.
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["AccountResponsiblePartyUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    // The name passed here is the entity name of the parent, which is not always
                    // the relation name registered in the constructor; for Ledger it is AR_Ledger,
                    // for the providers Provider.
                    return (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The first column name is this row's key column and the second is the key column
                // on the parent side; assigning null is passed to SetRelatedObject as is.
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }
        
        /// <summary>
        /// The Preferred variant loads with LoadRules.Preferred and does the key read and the
        /// lookup inside one read lock, unlike the plain getter.
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["AccountResponsiblePartyUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<AccountResponsibleParty>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }
        
        /// <summary>
        /// Parent ledger, found from LedgerUid through the AR_Ledger entity name although the
        /// relation is registered as Ledger.
        /// </summary>
        public virtual AR_Ledger Ledger
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["LedgerUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (AR_Ledger)GetRelatedObject("AR_Ledger", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "LedgerUid", "LedgerUid");
            }
        }
        
        /// <summary>
        /// Same key as Ledger, but read and loaded in one read lock with LoadRules.Preferred
        /// through GetObjectFromTable.
        /// </summary>
        public virtual AR_Ledger LedgerPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["LedgerUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<AR_Ledger>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "LedgerUid", "LedgerUid");
            }
        }
        
        /// <summary>
        /// Parent payer credit from PayerCreditUid; DBNull gives null.
        /// </summary>
        public virtual AR_PayerCredit PayerCredit
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PayerCreditUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (AR_PayerCredit)GetRelatedObject("AR_PayerCredit", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "PayerCreditUid", "PayerCreditUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of PayerCredit, with key read and lookup under one read lock.
        /// </summary>
        public virtual AR_PayerCredit PayerCreditPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["PayerCreditUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<AR_PayerCredit>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "PayerCreditUid", "PayerCreditUid");
            }
        }
        
        /// <summary>
        /// Claiming provider from ClaimingProviderUid, resolved as a Provider entity.
        /// </summary>
        public virtual Provider ClaimingProvider
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["ClaimingProviderUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (Provider)GetRelatedObject("Provider", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The parent-side key column is PersonUid, so the provider's PersonUid pairs with
                // this row's ClaimingProviderUid.
                SetRelatedObject(value, "ClaimingProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of ClaimingProvider under one read lock.
        /// </summary>
        public virtual Provider ClaimingProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["ClaimingProviderUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<Provider>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "ClaimingProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Parent deposit from DepositUid; DBNull gives null.
        /// </summary>
        public virtual Deposit Deposit
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["DepositUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (Deposit)GetRelatedObject("Deposit", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of Deposit under one read lock.
        /// </summary>
        public virtual Deposit DepositPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["DepositUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<Deposit>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }
        
        /// <summary>
        /// Parent financial center from FinancialCenterUid; DBNull gives null.
        /// </summary>
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["FinancialCenterUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (FinancialCenter)GetRelatedObject("FinancialCenter", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of FinancialCenter under one read lock.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["FinancialCenterUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<FinancialCenter>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        
        /// <summary>
        /// The InsurancePayer relation resolves to an InsuranceCarrier entity, looked up from
        /// InsurancePayerUid.
        /// </summary>
        public virtual InsuranceCarrier InsurancePayer
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["InsurancePayerUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (InsuranceCarrier)GetRelatedObject("InsuranceCarrier", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The carrier's key column is CorporationUid, which pairs with this row's
                // InsurancePayerUid.
                SetRelatedObject(value, "InsurancePayerUid", "CorporationUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of InsurancePayer under one read lock, returning an
        /// InsuranceCarrier.
        /// </summary>
        public virtual InsuranceCarrier InsurancePayerPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["InsurancePayerUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<InsuranceCarrier>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "InsurancePayerUid", "CorporationUid");
            }
        }
        
        /// <summary>
        /// Parent insurance plan from InsurancePlanUid; DBNull gives null.
        /// </summary>
        public virtual InsurancePlan InsurancePlan
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["InsurancePlanUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (InsurancePlan)GetRelatedObject("InsurancePlan", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of InsurancePlan under one read lock.
        /// </summary>
        public virtual InsurancePlan InsurancePlanPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["InsurancePlanUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<InsurancePlan>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
            }
        }
        
        /// <summary>
        /// Rendering provider from RenderingProviderUid; it shares the Provider entity and the
        /// PersonUid key with ClaimingProvider, so both may point at the same provider.
        /// </summary>
        public virtual Provider RenderingProvider
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["RenderingProviderUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (Provider)GetRelatedObject("Provider", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "RenderingProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of RenderingProvider under one read lock.
        /// </summary>
        public virtual Provider RenderingProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["RenderingProviderUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<Provider>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "RenderingProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// The ServiceSite relation resolves to a ListServiceSite entity from ServiceSiteUid.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["ServiceSiteUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (ListServiceSite)GetRelatedObject("ListServiceSite", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of ServiceSite under one read lock.
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["ServiceSiteUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<ListServiceSite>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        
        /// <summary>
        /// Parent superbill procedure from SuperbillProcedureUid; DBNull gives null.
        /// </summary>
        public virtual SuperbillProcedure SuperbillProcedure
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["SuperbillProcedureUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (SuperbillProcedure)GetRelatedObject("SuperbillProcedure", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of SuperbillProcedure under one read lock.
        /// </summary>
        public virtual SuperbillProcedure SuperbillProcedurePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["SuperbillProcedureUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<SuperbillProcedure>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
            }
        }
        #endregion
        #region Child Properties
        
        /// <summary>
        /// Single child found by this row's own key, LedgerDetailUid, through
        /// GetInverseRelatedObject, so the lookup goes from the child's foreign key back to this
        /// row.
        /// </summary>
        public virtual AR_RelLedgerDetailModifier AR_RelLedgerDetailModifierLedgerDetail
        {
            get
            {
                object guid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["LedgerDetailUid"];
                }
);
                if (guid != DBNull.Value)
                {
                    return (AR_RelLedgerDetailModifier)GetInverseRelatedObject("AR_RelLedgerDetailModifier", guid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The setter uses the same SetRelatedObject call as the parents, with
                // LedgerDetailUid as both column names, which is this entity's own key column.
                SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        
        /// <summary>
        /// Preferred-load form of the modifier child: the row's own LedgerDetailUid is passed to
        /// GetObjectFromTable inside one read lock.
        /// </summary>
        public virtual AR_RelLedgerDetailModifier AR_RelLedgerDetailModifierLedgerDetailPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
            object guid = Row["LedgerDetailUid"];
            if (guid != DBNull.Value)
            {
                return Context.GetObjectFromTable<AR_RelLedgerDetailModifier>(guid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                return null;
            }
            }
);
            }
            set
            {
                SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        
            /// <summary>
            /// Set once in the constructor and never reassigned; the getter returns the same
            /// instance that was passed to AddRelation.
            /// </summary>
            private readonly AR_RelLedgerDetailProcedureModifierRelation _AR_RelLedgerDetailProcedureModifierLedgerDetail;
            public AR_RelLedgerDetailProcedureModifierRelation AR_RelLedgerDetailProcedureModifierLedgerDetail
            {
                get
                {
                    return _AR_RelLedgerDetailProcedureModifierLedgerDetail;
                }
            }
        
            /// <summary>
            /// ERA adjustment child relation, built in the constructor with SetNull as its last
            /// Rule.
            /// </summary>
            private readonly ERAServiceAdjustmentRelation _ERAServiceAdjustmentLedgerDetail;
            public ERAServiceAdjustmentRelation ERAServiceAdjustmentLedgerDetail
            {
                get
                {
                    return _ERAServiceAdjustmentLedgerDetail;
                }
            }
        
            /// <summary>
            /// ERA payment-info child relation, built in the constructor with SetNull as its last
            /// Rule.
            /// </summary>
            private readonly ERAServicePaymentInfoRelation _ERAServicePaymentInfoLedgerDetail;
            public ERAServicePaymentInfoRelation ERAServicePaymentInfoLedgerDetail
            {
                get
                {
                    return _ERAServicePaymentInfoLedgerDetail;
                }
            }
        
            /// <summary>
            /// View relation built with Rule.None for both rules.
            /// </summary>
            private readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailViewTransactionDetail;
            public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailViewTransactionDetail
            {
                get
                {
                    return _AR_ViewTransactionDetailViewTransactionDetail;
                }
            }
        
            /// <summary>
            /// View relation built with Rule.None for both rules.
            /// </summary>
            private readonly ViewPayerCreditRelation _ViewPayerCreditLedgerDetail;
            public ViewPayerCreditRelation ViewPayerCreditLedgerDetail
            {
                get
                {
                    return _ViewPayerCreditLedgerDetail;
                }
            }
        
            /// <summary>
            /// View relation built with Rule.None for both rules; despite its name it is keyed by
            /// this ledger-detail entity like the others.
            /// </summary>
            private readonly ViewPayerPlanRelation _ViewPayerPlanInsurancePlan;
            public ViewPayerPlanRelation ViewPayerPlanInsurancePlan
            {
                get
                {
                    return _ViewPayerPlanInsurancePlan;
                }
            }
        #endregion
        #region Check Property Values
        
        /// <summary>
        /// Checks a column by property name under a read lock; each case compares the row cell with
        /// DBNull.Value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // Only the column names listed here are checked; a relation name or unknown name
                // falls through to false, so false does not prove the column exists.
                switch(propName)
                {
                    case "LedgerDetailUid":
                    return Row["LedgerDetailUid"] == DBNull.Value;
                    case "LedgerUid":
                    return Row["LedgerUid"] == DBNull.Value;
                    case "Amount":
                    return Row["Amount"] == DBNull.Value;
                    case "LiabilityOwner":
                    return Row["LiabilityOwner"] == DBNull.Value;
                    case "LedgerAccountUid":
                    return Row["LedgerAccountUid"] == DBNull.Value;
                    case "IncomeAccountUid":
                    return Row["IncomeAccountUid"] == DBNull.Value;
                    case "InsurancePayerUid":
                    return Row["InsurancePayerUid"] == DBNull.Value;
                    case "AccountResponsiblePartyUid":
                    return Row["AccountResponsiblePartyUid"] == DBNull.Value;
                    case "SuperbillProcedureUid":
                    return Row["SuperbillProcedureUid"] == DBNull.Value;
                    case "SuperbillProcedureUnits":
                    return Row["SuperbillProcedureUnits"] == DBNull.Value;
                    case "DepositUid":
                    return Row["DepositUid"] == DBNull.Value;
                    case "PayerCreditUid":
                    return Row["PayerCreditUid"] == DBNull.Value;
                    case "AccountUid":
                    return Row["AccountUid"] == DBNull.Value;
                    case "InsurancePlanUid":
                    return Row["InsurancePlanUid"] == DBNull.Value;
                    case "RenderingProviderUid":
                    return Row["RenderingProviderUid"] == DBNull.Value;
                    case "ClaimingProviderUid":
                    return Row["ClaimingProviderUid"] == DBNull.Value;
                    case "FinancialCenterUid":
                    return Row["FinancialCenterUid"] == DBNull.Value;
                    case "ServiceSiteUid":
                    return Row["ServiceSiteUid"] == DBNull.Value;
                    case "MigrationUid":
                    return Row["MigrationUid"] == DBNull.Value;
                    case "IsCredit":
                    return Row["IsCredit"] == DBNull.Value;
                    case "CreatedDateTime":
                    return Row["CreatedDateTime"] == DBNull.Value;
                    case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                    return Row["LastModifiedByUid"] == DBNull.Value;
                }
                // Reached for any name not matched above, including null-safe misses such as a
                // misspelt column.
                return false;
            });
        }
        
        /// <summary>
        /// True when the five columns the entity needs are all non-DBNull; unlike IsDBNullValue it
        /// reads the row without taking the table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // For a newly created row the constructor has already filled IsCredit and
                // CreatedDateTime, so the object becomes complete once LedgerDetailUid, LedgerUid
                // and Amount are set.
                return DBNull.Value != Row["LedgerDetailUid"] && 
                    DBNull.Value != Row["LedgerUid"] && 
                    DBNull.Value != Row["Amount"] && 
                    DBNull.Value != Row["IsCredit"] && 
                    DBNull.Value != Row["CreatedDateTime"];
            }
        }
        #endregion

        #region GetProperty
        
        /// <summary>
        /// Name-based read: columns that can be DBNull come back as null, other columns go through
        /// their typed getters, and relation names return the related object.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // The Guid columns are returned through their typed getters with no DBNull check,
                // so what a DBNull Guid column yields is whatever GetRowValue gives for it.
                case "LedgerDetailUid":
                    return LedgerDetailUid;
                case "LedgerUid":
                    return LedgerUid;
                case "Amount":
                    // The DBNull check here reads Row without a lock before the typed getter runs.
                    if (Row["Amount"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Amount;
                    }
                // Same null-on-DBNull rule as the LiabilityOwnerNull property; otherwise the int
                // is returned boxed.
                case "LiabilityOwner":
                    if (Row["LiabilityOwner"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return LiabilityOwner;
                    }
                case "LedgerAccountUid":
                    return LedgerAccountUid;
                case "IncomeAccountUid":
                    return IncomeAccountUid;
                case "InsurancePayerUid":
                    return InsurancePayerUid;
                case "AccountResponsiblePartyUid":
                    return AccountResponsiblePartyUid;
                case "SuperbillProcedureUid":
                    return SuperbillProcedureUid;
                // Returns null on DBNull, otherwise the boxed decimal from the typed getter.
                case "SuperbillProcedureUnits":
                    if (Row["SuperbillProcedureUnits"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return SuperbillProcedureUnits;
                    }
                case "DepositUid":
                    return DepositUid;
                case "PayerCreditUid":
                    return PayerCreditUid;
                case "AccountUid":
                    return AccountUid;
                case "InsurancePlanUid":
                    return InsurancePlanUid;
                case "RenderingProviderUid":
                    return RenderingProviderUid;
                case "ClaimingProviderUid":
                    return ClaimingProviderUid;
                case "FinancialCenterUid":
                    return FinancialCenterUid;
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "MigrationUid":
                    return MigrationUid;
                // IsCredit returns null only if the row holds DBNull, which the constructor
                // prevents for created rows.
                case "IsCredit":
                    if (Row["IsCredit"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return IsCredit;
                    }
                // Non-null dates come back converted to local time by the typed getter, so
                // GetProperty and the property agree.
                case "CreatedDateTime":
                    if (Row["CreatedDateTime"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return CreatedDateTime;
                    }
                // Same as CreatedDateTime: null on DBNull, otherwise local time.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return LastModifiedDate;
                    }
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                // Relation names map to the plain parent getters, not the Preferred forms.
                case "AccountResponsibleParty":
                    return AccountResponsibleParty;
                case "Ledger":
                    return Ledger;
                case "PayerCredit":
                    return PayerCredit;
                case "ClaimingProvider":
                    return ClaimingProvider;
                case "Deposit":
                    return Deposit;
                case "FinancialCenter":
                    return FinancialCenter;
                case "InsurancePayer":
                    return InsurancePayer;
                case "InsurancePlan":
                    return InsurancePlan;
                case "RenderingProvider":
                    return RenderingProvider;
                case "ServiceSite":
                    return ServiceSite;
                case "SuperbillProcedure":
                    return SuperbillProcedure;
                // The child modifier is returned through the inverse lookup by this row's key.
                case "AR_RelLedgerDetailModifierLedgerDetail":
                    return AR_RelLedgerDetailModifierLedgerDetail;
            }
            // Any other name, including the six child relation collections, is handled by the base
            // class.
            return base.GetProperty(propName);
        }
        #endregion
        #region SetProperty
        
        /// <summary>
        /// Name-based write: Guid columns turn null into Guid.Empty, nullable columns turn null
        /// into DBNull, and other values are converted with Convert.ChangeType before going through
        /// the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            
            switch(propName)
            {
                case "LedgerDetailUid":
                    // Convert.ChangeType returns a Guid unchanged but cannot turn a string or
                    // other IConvertible into a Guid, so the value must be a Guid or null; null
                    // stores Guid.Empty, not DBNull.
                    LedgerDetailUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LedgerUid":
                    LedgerUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "Amount":
                    // Null clears the column to DBNull under the write lock; the typed setter is
                    // skipped.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
            	        // The lambda returns the result of the assignment, so it matches the
            	        // value-returning form of PerformUsingWriteLock.
            	        return Row["Amount"] = DBNull.Value;
        }
);
                    }
                    else
                    {
                        // ChangeType converts any IConvertible value, for example an int 5 becomes
                        // 5m; a string such as "12.5" is parsed with the current culture.
                        Amount = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
                    break;
                case "LiabilityOwner":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
            	        return Row["LiabilityOwner"] = DBNull.Value;
        }
);
                    }
                    else
                    {
                        // The value is converted to int; for example, a long 3 becomes 3, and a
                        // value outside the int range makes ChangeType throw OverflowException.
                        LiabilityOwner = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "LedgerAccountUid":
                    // Null becomes Guid.Empty, which is then stored by the typed setter as a real
                    // value.
                    LedgerAccountUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "IncomeAccountUid":
                    IncomeAccountUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "InsurancePayerUid":
                    InsurancePayerUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "AccountResponsiblePartyUid":
                    AccountResponsiblePartyUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "SuperbillProcedureUid":
                    SuperbillProcedureUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "SuperbillProcedureUnits":
                    // Null writes DBNull, matching what SuperbillProcedureUnitsNull does for null.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
            	        return Row["SuperbillProcedureUnits"] = DBNull.Value;
        }
);
                    }
                    else
                    {
                        // Converted to decimal first; for example, a double 1.5 becomes 1.5m
                        // before the typed setter stores it.
                        SuperbillProcedureUnits = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
                    break;
                case "DepositUid":
                    DepositUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PayerCreditUid":
                    PayerCreditUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "AccountUid":
                    AccountUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "InsurancePlanUid":
                    InsurancePlanUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "RenderingProviderUid":
                    RenderingProviderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ClaimingProviderUid":
                    ClaimingProviderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "FinancialCenterUid":
                    FinancialCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ServiceSiteUid":
                    ServiceSiteUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "MigrationUid":
                    MigrationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "IsCredit":
                    // Null writes DBNull, which makes IsComplete false until a value is set again.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
            	        return Row["IsCredit"] = DBNull.Value;
        }
);
                    }
                    else
                    {
                        // ChangeType to bool accepts bools, numbers (non-zero is true) and the
                        // strings "True" or "False".
                        IsCredit = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "CreatedDateTime":
                    // Null writes DBNull, which also makes IsComplete false.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
            	        return Row["CreatedDateTime"] = DBNull.Value;
        }
);
                    }
                    else
                    {
                        // The value goes through the CreatedDateTime setter, so a local time
                        // passed here is stored as UTC.
                        CreatedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        // Null writes DBNull; the constructor's default applies only at creation,
                        // so nothing refills it later.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
            	        return Row["LastModifiedDate"] = DBNull.Value;
        }
);
                    }
                    else
                    {
                        // Converted to DateTime and then stored as UTC by the LastModifiedDate
                        // setter.
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                // Names not listed, including relation names such as Ledger that GetProperty
                // handles, are passed to the base class.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
}
