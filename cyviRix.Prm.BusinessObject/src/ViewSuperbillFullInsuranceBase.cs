/*
 * Presents one row of a superbill-with-insurance view as an entity object: each scalar property
 * reads one named column of the wrapped DataRow through the base class's GetRowValue and has no
 * setter. Several bool, int and decimal columns have a companion property ending in Null, which
 * takes the context's read lock for this table, tests the raw column and returns null in place of
 * a typed value. The constructor registers four relations. The FinancialCenter, AccountType and
 * Superbill getters turn a key column into a related object, either through GetRelatedObject or,
 * in the Preferred variants, through Context.GetObjectFromTable. IsDBNullValue, IsComplete and
 * GetProperty give name-based access to the same columns.
 */
using System;
using System.Data;
using Neo;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The two attributes only silence a coupling analyzer rule and leave the class out of coverage
    /// measurement; neither changes what the class does at runtime.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillFullInsuranceBase : EntityObject<ViewSuperbillFullInsurance>
    {
        /// <summary>
        /// Assigned once in the constructor body and returned unchanged by ARContextSuperbill;
        /// being readonly, it cannot be replaced afterwards, and the null initializer never
        /// survives construction.
        /// </summary>
        private readonly ARContextRelation _ARContextSuperbill = null;
        #region Constructors
        // constructor
        public ViewSuperbillFullInsuranceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        bool init = IsCreated;
        // Both rules are Rule.None. This one instance is handed to AddRelation on the next line
        // and also kept in the field, so the registered relation and the ARContextSuperbill
        // property share it.
        _ARContextSuperbill = new ARContextRelation(this, "ARContextSuperbill", Rule.None, Rule.None);
        // GetRelationInfo is looked up by the same string passed as the relation name; the generic
        // argument ARContext types the relation's target.
        this.AddRelation<ARContext>("ARContextSuperbill", base.EntityMap.GetRelationInfo("ARContextSuperbill"), _ARContextSuperbill);
        // FinancialCenter and AccountType are registered through the untyped overload with no
        // relation object, unlike ARContextSuperbill and Superbill, which each pass one.
        AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
        AddRelation("AccountType", EntityMap.GetRelationInfo("AccountType"));
        // Superbill gets a new ObjectRelationBase with Rule.None on both sides; unlike the
        // ARContextSuperbill relation, no field keeps a reference to it.
        AddRelation<InsurancePayerPromiseSuperbill>("Superbill", EntityMap.GetRelationInfo("Superbill"), new ObjectRelationBase<InsurancePayerPromiseSuperbill>(this, "Superbill", Rule.None, Rule.None));
		}
        #endregion
        #region Public Properties
        /// <summary>
        /// Key column of the row: IsComplete requires it, and Superbill and SuperbillPreferred use
        /// it as the lookup key. GetProperty returns it without a DBNull check, as it does for
        /// every Guid column.
        /// </summary>
        public virtual System.Guid SuperbillUid
        {
            get
            {
                 return GetRowValue<System.Guid>("SuperbillUid");
            }
        }
        /// <summary>
        /// String columns like this one have no Null companion; GetProperty is what turns a DBNull
        /// string into null.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                 return GetRowValue<string>("ExternalID");
            }
        }
        /// <summary>
        /// PatientUid, like SuperbillUid, SuperbillStatusUid and AccountUid, is a Guid column that
        /// IsComplete requires to be non-DBNull.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                 return GetRowValue<System.Guid>("PatientUid");
            }
        }
        public virtual string PatientName
        {
            get
            {
                 return GetRowValue<string>("PatientName");
            }
        }
        public virtual System.Guid RenderingProviderUid
        {
            get
            {
                 return GetRowValue<System.Guid>("RenderingProviderUid");
            }
        }
        public virtual string RenderingProviderName
        {
            get
            {
                 return GetRowValue<string>("RenderingProviderName");
            }
        }
        public virtual System.Guid ClaimingProviderUid
        {
            get
            {
                 return GetRowValue<System.Guid>("ClaimingProviderUid");
            }
        }
        public virtual string ClaimingProviderName
        {
            get
            {
                 return GetRowValue<string>("ClaimingProviderName");
            }
        }
        public virtual string ReferingProviderName
        {
            get
            {
                 return GetRowValue<string>("ReferingProviderName");
            }
        }
        public virtual System.Guid SuperbillStatusUid
        {
            get
            {
                 return GetRowValue<System.Guid>("SuperbillStatusUid");
            }
        }
        public virtual string SuperbillStatusName
        {
            get
            {
                 // Passes true as the second GetRowValue argument. So do ClaimPaper, IsPosted,
                 // InsuranceLevelName, CodeValidationErrors and ABN, and all six of these columns
                 // are among the twelve that IsComplete requires to be non-DBNull.
                 return GetRowValue<string>("SuperbillStatusName", true);
            }
        }
        /// <summary>
        /// ServiceDateStart and ServiceDateEnd are both required by IsComplete. GetProperty boxes
        /// this NeoDate only when the column holds a value and returns null otherwise.
        /// </summary>
        public virtual Neo.Core.NeoDate ServiceDateStart
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("ServiceDateStart");
            }
        }
        public virtual Neo.Core.NeoDate ServiceDateEnd
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("ServiceDateEnd");
            }
        }
        public virtual Neo.Core.NeoDate FirstFiledDate
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("FirstFiledDate");
            }
        }
        public virtual Neo.Core.NeoDate LastFiledDate
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("LastFiledDate");
            }
        }
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                 return GetRowValue<System.Guid>("ServiceSiteUid");
            }
        }
        public virtual string ServiceSiteName
        {
            get
            {
                 return GetRowValue<string>("ServiceSiteName");
            }
        }
        /// <summary>
        /// AccountUid is one of the Guid columns IsComplete requires, so for a row where IsComplete
        /// is true, IsDBNullValue("AccountUid") is false.
        /// </summary>
        public virtual System.Guid AccountUid
        {
            get
            {
                 return GetRowValue<System.Guid>("AccountUid");
            }
        }
        /// <summary>
        /// VisitUid is not required by IsComplete, so a complete row may still hold DBNull here.
        /// IsDBNullValue("VisitUid") is the way to check, because GetProperty returns this getter's
        /// result directly.
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get
            {
                 return GetRowValue<System.Guid>("VisitUid");
            }
        }
        public virtual Neo.Core.NeoDate VisitDate
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("VisitDate");
            }
        }
        /// <summary>
        /// A bool cannot hold null, so this getter alone cannot show whether the column is DBNull;
        /// VisitIsCompletedNull, IsDBNullValue and GetProperty can.
        /// </summary>
        public virtual bool VisitIsCompleted
        {
            get
            {
                 return GetRowValue<bool>("VisitIsCompleted");
            }
        }
        /// <summary>
        /// Takes the context's read lock for this table, keyed by emap.TableName, and inside it
        /// tests the raw column before using the typed getter. Example: a DBNull column yields
        /// null, a stored false yields false, and a stored true yields true.
        /// </summary>
        public virtual bool? VisitIsCompletedNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							// Comparing the raw Row value with DBNull.Value is the only step here
							// that tells a missing value from a stored one; the typed getter is
							// reached only after this test passes.
							if(base.Row["VisitIsCompleted"] == DBNull.Value)
							{
								return null;
							}
							// Delegates back to VisitIsCompleted, so a change to how that getter
							// reads the column changes this result too.
							return (bool?)VisitIsCompleted;
						});
					}
                }
        /// <summary>
        /// ClaimPaper has no Null companion, unlike VisitIsCompleted; use
        /// IsDBNullValue("ClaimPaper") or GetProperty to learn whether the column is DBNull.
        /// </summary>
        public virtual bool ClaimPaper
        {
            get
            {
                 return GetRowValue<bool>("ClaimPaper", true);
            }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                 return GetRowValue<System.Guid>("LastModifiedByUid");
            }
        }
        /// <summary>
        /// Required by IsComplete and read with the extra true argument; like ClaimPaper, it has no
        /// Null companion.
        /// </summary>
        public virtual bool IsPosted
        {
            get
            {
                 return GetRowValue<bool>("IsPosted", true);
            }
        }
        /// <summary>
        /// Same column that FinancialCenter and FinancialCenterPreferred read as their key. This
        /// getter returns the raw Guid without loading the related object.
        /// </summary>
        public virtual System.Guid FinancialCenterUid
        {
            get
            {
                 return GetRowValue<System.Guid>("FinancialCenterUid");
            }
        }
        public virtual string FinancialCenterName
        {
            get
            {
                 return GetRowValue<string>("FinancialCenterName");
            }
        }
        public virtual Neo.Core.NeoDate MaxPostingDate
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("MaxPostingDate");
            }
        }
        public virtual Neo.Core.NeoDate MinPostingDate
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("MinPostingDate");
            }
        }
        public virtual string Notes
        {
            get
            {
                 return GetRowValue<string>("Notes");
            }
        }
        /// <summary>
        /// testthis is listed in IsDBNullValue and GetProperty like the other Guid columns, and
        /// GetProperty returns it with no DBNull check.
        /// </summary>
        public virtual System.Guid testthis
        {
            get
            {
                 return GetRowValue<System.Guid>("testthis");
            }
        }
        public virtual System.Guid PrimaryInsurancePlanUid
        {
            get
            {
                 return GetRowValue<System.Guid>("PrimaryInsurancePlanUid");
            }
        }
        public virtual System.Guid PrimaryInsuranceCarrierUd
        {
            get
            {
                 return GetRowValue<System.Guid>("PrimaryInsuranceCarrierUd");
            }
        }
        public virtual string PrimaryInsuranceCarrier
        {
            get
            {
                 return GetRowValue<string>("PrimaryInsuranceCarrier");
            }
        }
        public virtual string PrimaryInsurance
        {
            get
            {
                 return GetRowValue<string>("PrimaryInsurance");
            }
        }
        /// <summary>
        /// GetProperty returns this plan key, and the other Guid columns around it, without testing
        /// for DBNull first.
        /// </summary>
        public virtual System.Guid CurrentInsurancePlanUid
        {
            get
            {
                 return GetRowValue<System.Guid>("CurrentInsurancePlanUid");
            }
        }
        public virtual System.Guid CurrentInsuranceCarrierUd
        {
            get
            {
                 return GetRowValue<System.Guid>("CurrentInsuranceCarrierUd");
            }
        }
        public virtual string CurrentInsuranceCarrier
        {
            get
            {
                 return GetRowValue<string>("CurrentInsuranceCarrier");
            }
        }
        public virtual string CurrentInsurance
        {
            get
            {
                 return GetRowValue<string>("CurrentInsurance");
            }
        }
        public virtual string PayerPlanName
        {
            get
            {
                 return GetRowValue<string>("PayerPlanName");
            }
        }
        public virtual string PayerName
        {
            get
            {
                 return GetRowValue<string>("PayerName");
            }
        }
        public virtual System.Guid InsuranceCarrierUid
        {
            get
            {
                 return GetRowValue<System.Guid>("InsuranceCarrierUid");
            }
        }
        public virtual System.Guid InsurancePlanUid
        {
            get
            {
                 return GetRowValue<System.Guid>("InsurancePlanUid");
            }
        }
        /// <summary>
        /// Use InsuranceOrderNull when a missing order must be told apart from a real one, since an
        /// int cannot hold null.
        /// </summary>
        public virtual int InsuranceOrder
        {
            get
            {
                 return GetRowValue<int>("InsuranceOrder");
            }
        }
        /// <summary>
        /// Follows the same lock-then-test pattern as VisitIsCompletedNull. Example: DBNull gives
        /// null, while a stored order of 2 gives 2.
        /// </summary>
        public virtual int? InsuranceOrderNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<int?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["InsuranceOrder"] == DBNull.Value)
							{
								return null;
							}
							return (int?)InsuranceOrder;
						});
					}
                }
        public virtual string InsuranceLevelName
        {
            get
            {
                 return GetRowValue<string>("InsuranceLevelName", true);
            }
        }
        /// <summary>
        /// Decimal amounts such as this one, PatientResponsibility, InsuranceResponsibility and the
        /// two last-payment amounts each have a Null companion that maps DBNull to null.
        /// </summary>
        public virtual decimal TotalCharge
        {
            get
            {
                 return GetRowValue<decimal>("TotalCharge");
            }
        }
        /// <summary>
        /// Example: with TotalCharge DBNull, this returns null, IsDBNullValue("TotalCharge")
        /// returns true and GetProperty("TotalCharge") returns null, so all three paths agree. A
        /// stored 0.00 returns 0.00, not null.
        /// </summary>
        public virtual decimal? TotalChargeNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["TotalCharge"] == DBNull.Value)
							{
								return null;
							}
							return (decimal?)TotalCharge;
						});
					}
                }
        public virtual decimal PatientResponsibility
        {
            get
            {
                 return GetRowValue<decimal>("PatientResponsibility");
            }
        }
        /// <summary>
        /// Only DBNull maps to null; a patient responsibility of zero is a real value and comes
        /// back as 0.
        /// </summary>
        public virtual decimal? PatientResponsibilityNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["PatientResponsibility"] == DBNull.Value)
							{
								return null;
							}
							return (decimal?)PatientResponsibility;
						});
					}
                }
        public virtual decimal InsuranceResponsibility
        {
            get
            {
                 return GetRowValue<decimal>("InsuranceResponsibility");
            }
        }
        /// <summary>
        /// Same pattern for InsuranceResponsibility. With both responsibility columns set, the two
        /// Null getters return the stored amounts independently, with no sum or cross-check between
        /// them.
        /// </summary>
        public virtual decimal? InsuranceResponsibilityNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["InsuranceResponsibility"] == DBNull.Value)
							{
								return null;
							}
							return (decimal?)InsuranceResponsibility;
						});
					}
                }
        /// <summary>
        /// LastPatientPaymentDate has no Null companion; GetProperty returns null for it when the
        /// column is DBNull.
        /// </summary>
        public virtual Neo.Core.NeoDate LastPatientPaymentDate
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("LastPatientPaymentDate");
            }
        }
        public virtual decimal LastPatientPayment
        {
            get
            {
                 return GetRowValue<decimal>("LastPatientPayment");
            }
        }
        public virtual decimal? LastPatientPaymentNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["LastPatientPayment"] == DBNull.Value)
							{
								return null;
							}
							return (decimal?)LastPatientPayment;
						});
					}
                }
        public virtual System.Guid LastInsurancePaymentCarrierUid
        {
            get
            {
                 return GetRowValue<System.Guid>("LastInsurancePaymentCarrierUid");
            }
        }
        public virtual Neo.Core.NeoDate LastInsurancePaymentDate
        {
            get
            {
                 return GetRowValue<Neo.Core.NeoDate>("LastInsurancePaymentDate");
            }
        }
        public virtual decimal LastInsurancePayment
        {
            get
            {
                 return GetRowValue<decimal>("LastInsurancePayment");
            }
        }
        /// <summary>
        /// Reads under the same read lock as the other Null getters. A DBNull payment amount comes
        /// back as null whether or not LastInsurancePaymentDate is set.
        /// </summary>
        public virtual decimal? LastInsurancePaymentNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["LastInsurancePayment"] == DBNull.Value)
							{
								return null;
							}
							return (decimal?)LastInsurancePayment;
						});
					}
                }
        public virtual System.Guid ClaimFormatUid
        {
            get
            {
                 return GetRowValue<System.Guid>("ClaimFormatUid");
            }
        }
        public virtual string FilingMethod
        {
            get
            {
                 return GetRowValue<string>("FilingMethod");
            }
        }
        /// <summary>
        /// IsComplete requires this column to be non-DBNull and tests nothing else about its
        /// content.
        /// </summary>
        public virtual string CodeValidationErrors
        {
            get
            {
                 return GetRowValue<string>("CodeValidationErrors", true);
            }
        }
        public virtual bool Inactive
        {
            get
            {
                 return GetRowValue<bool>("Inactive");
            }
        }
        public virtual bool? InactiveNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["Inactive"] == DBNull.Value)
							{
								return null;
							}
							return (bool?)Inactive;
						});
					}
                }
        public virtual bool ARLocked
        {
            get
            {
                 return GetRowValue<bool>("ARLocked");
            }
        }
        /// <summary>
        /// Same pattern for ARLocked: a DBNull flag yields null rather than false.
        /// </summary>
        public virtual bool? ARLockedNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["ARLocked"] == DBNull.Value)
							{
								return null;
							}
							return (bool?)ARLocked;
						});
					}
                }
        /// <summary>
        /// Typed read of IsCurrentInsurancePrimary; IsCurrentInsurancePrimaryNull below tells
        /// DBNull apart from a stored false.
        /// </summary>
        public virtual bool IsCurrentInsurancePrimary
        {
            get
            {
                 return GetRowValue<bool>("IsCurrentInsurancePrimary");
            }
        }
        public virtual bool? IsCurrentInsurancePrimaryNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["IsCurrentInsurancePrimary"] == DBNull.Value)
							{
								return null;
							}
							return (bool?)IsCurrentInsurancePrimary;
						});
					}
                }
        /// <summary>
        /// ABN is the last column IsComplete requires; like the other string columns, GetProperty
        /// returns null for it when it is DBNull.
        /// </summary>
        public virtual string ABN
        {
            get
            {
                 return GetRowValue<string>("ABN", true);
            }
        }
        /// <summary>
        /// Key column for the AccountType and AccountTypePreferred relations, read raw here without
        /// loading the related object.
        /// </summary>
        public virtual System.Guid AccountTypeUid
        {
            get
            {
                 return GetRowValue<System.Guid>("AccountTypeUid");
            }
        }
        public virtual int SuperbillProcedureCount
        {
            get
            {
                 return GetRowValue<int>("SuperbillProcedureCount");
            }
        }
        /// <summary>
        /// Only DBNull maps to null: a stored count of 0 returns 0, and a DBNull count returns
        /// null.
        /// </summary>
        public virtual int? SuperbillProcedureCountNull
                {
                    get
                    {
						return EntityObjectLockExtension.PerformUsingReadLock<int?>(Context.EntityObjectLock, emap.TableName, () => 
						{
							if(base.Row["SuperbillProcedureCount"] == DBNull.Value)
							{
								return null;
							}
							return (int?)SuperbillProcedureCount;
						});
					}
                }
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
				// Only the Row lookup runs under the read lock. The lambda returns the raw value,
				// a boxed key or DBNull.Value, and the test after it runs outside the lock.
				object key = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["FinancialCenterUid"]);
				// A DBNull key means no financial center is linked, so null is returned without
				// calling GetRelatedObject.
				if(key != DBNull.Value)
				{
					// Uses the relation name registered in the constructor and the raw key value
					// as read from the row, then casts the result to FinancialCenter.
					return (FinancialCenter)GetRelatedObject("FinancialCenter", key);
				}
				return null;
            }
            // Passes FinancialCenterUid as both column arguments of SetRelatedObject.
            set { SetRelatedObject(value,  "FinancialCenterUid", "FinancialCenterUid"); }
        }
        // Preferred relation method
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
				// Unlike FinancialCenter, this reads the key and loads the object inside one read
				// lock. It loads through Context.GetObjectFromTable with LoadRules.Preferred
				// rather than through GetRelatedObject.
				return EntityObjectLockExtension.PerformUsingReadLock<FinancialCenter>(Context.EntityObjectLock, emap.TableName, () =>
				{
					object key = Row["FinancialCenterUid"];
					if(key != DBNull.Value)
					{
						return Context.GetObjectFromTable<FinancialCenter>(key, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            // Same call as the FinancialCenter setter, with the same column arguments, so the two
            // properties differ only in how they load.
            set { SetRelatedObject(value,  "FinancialCenterUid", "FinancialCenterUid"); }
        }
        /// <summary>
        /// Get AccountType object
        /// </summary>
        public virtual ListAccountType AccountType
        {
            get
            {
				// Same pattern as FinancialCenter: the AccountTypeUid value is read under the lock
				// and tested for DBNull after the lock is released.
				object key = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["AccountTypeUid"]);
				if(key != DBNull.Value)
				{
					return (ListAccountType)GetRelatedObject("ListAccountType", key);
				}
				return null;
            }
            // Passes AccountTypeUid for both column arguments, matching AccountTypePreferred's
            // setter.
            set { SetRelatedObject(value,  "AccountTypeUid", "AccountTypeUid"); }
        }
        /// <summary>
        /// Preferred relation method to get ListAccountType object with a load prefernce
        /// </summary>
        public virtual ListAccountType AccountTypePreferred
        {
            get
            {
				// The key read and the load happen under one read lock, using
				// LoadRules.Preferred.
				return EntityObjectLockExtension.PerformUsingReadLock<ListAccountType>(Context.EntityObjectLock, emap.TableName, () =>
				{
					object key = Row["AccountTypeUid"];
					if(key != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListAccountType>(key, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set { SetRelatedObject(value,  "AccountTypeUid", "AccountTypeUid"); }
        }
        /// <summary>
        /// Get Superbill object
        /// </summary>
        public virtual InsurancePayerPromiseSuperbill Superbill
        {
            get
            {
				// A DBNull SuperbillUid gives null here. Because IsComplete requires SuperbillUid,
				// a row for which IsComplete is true always has a key for this lookup.
				object key = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["SuperbillUid"]);
				if(key != DBNull.Value)
				{
					// Looks up the related object with the raw SuperbillUid value and casts the
					// result to InsurancePayerPromiseSuperbill.
					return (InsurancePayerPromiseSuperbill)GetRelatedObject("InsurancePayerPromiseSuperbill", key);
				}
				return null;
            }
            // Passes SuperbillUid for both column arguments; SuperbillPreferred's setter is the
            // same.
            set { SetRelatedObject(value,  "SuperbillUid", "SuperbillUid"); }
        }
        // Preferred relation method
        public virtual InsurancePayerPromiseSuperbill SuperbillPreferred
        {
            get
            {
				// The key read and the load happen under one read lock, using
				// LoadRules.Preferred.
				return EntityObjectLockExtension.PerformUsingReadLock<InsurancePayerPromiseSuperbill>(Context.EntityObjectLock, emap.TableName, () =>
				{
					object key = Row["SuperbillUid"];
					if(key != DBNull.Value)
					{
						return Context.GetObjectFromTable<InsurancePayerPromiseSuperbill>(key, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set { SetRelatedObject(value,  "SuperbillUid", "SuperbillUid"); }
        }
        /// <summary>
        /// Returns the instance built in the constructor, so every call yields the same relation
        /// object; there is no setter.
        /// </summary>
        public ARContextRelation ARContextSuperbill
        {
            get { return _ARContextSuperbill; }
        }
        #endregion
        #region Public Methods
		/// <summary>
		/// Returns a value indicatng whether the given DB property is DBNull. 
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			// The whole switch runs inside one read lock on this table. Example:
			// IsDBNullValue("TotalCharge") is true exactly when TotalChargeNull is null.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch(propName)
				{
					case "SuperbillUid":
						return Row["SuperbillUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == DBNull.Value;
					case "PatientName":
						return Row["PatientName"] == DBNull.Value;
					case "RenderingProviderUid":
						return Row["RenderingProviderUid"] == DBNull.Value;
					case "RenderingProviderName":
						return Row["RenderingProviderName"] == DBNull.Value;
					case "ClaimingProviderUid":
						return Row["ClaimingProviderUid"] == DBNull.Value;
					case "ClaimingProviderName":
						return Row["ClaimingProviderName"] == DBNull.Value;
					case "ReferingProviderName":
						return Row["ReferingProviderName"] == DBNull.Value;
					case "SuperbillStatusUid":
						return Row["SuperbillStatusUid"] == DBNull.Value;
					case "SuperbillStatusName":
						return Row["SuperbillStatusName"] == DBNull.Value;
					case "ServiceDateStart":
						return Row["ServiceDateStart"] == DBNull.Value;
					case "ServiceDateEnd":
						return Row["ServiceDateEnd"] == DBNull.Value;
					case "FirstFiledDate":
						return Row["FirstFiledDate"] == DBNull.Value;
					case "LastFiledDate":
						return Row["LastFiledDate"] == DBNull.Value;
					case "ServiceSiteUid":
						return Row["ServiceSiteUid"] == DBNull.Value;
					case "ServiceSiteName":
						return Row["ServiceSiteName"] == DBNull.Value;
					case "AccountUid":
						return Row["AccountUid"] == DBNull.Value;
					case "VisitUid":
						return Row["VisitUid"] == DBNull.Value;
					case "VisitDate":
						return Row["VisitDate"] == DBNull.Value;
					case "VisitIsCompleted":
						return Row["VisitIsCompleted"] == DBNull.Value;
					case "ClaimPaper":
						return Row["ClaimPaper"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "IsPosted":
						return Row["IsPosted"] == DBNull.Value;
					case "FinancialCenterUid":
						return Row["FinancialCenterUid"] == DBNull.Value;
					case "FinancialCenterName":
						return Row["FinancialCenterName"] == DBNull.Value;
					case "MaxPostingDate":
						return Row["MaxPostingDate"] == DBNull.Value;
					case "MinPostingDate":
						return Row["MinPostingDate"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "testthis":
						return Row["testthis"] == DBNull.Value;
					case "PrimaryInsurancePlanUid":
						return Row["PrimaryInsurancePlanUid"] == DBNull.Value;
					case "PrimaryInsuranceCarrierUd":
						return Row["PrimaryInsuranceCarrierUd"] == DBNull.Value;
					case "PrimaryInsuranceCarrier":
						return Row["PrimaryInsuranceCarrier"] == DBNull.Value;
					case "PrimaryInsurance":
						return Row["PrimaryInsurance"] == DBNull.Value;
					case "CurrentInsurancePlanUid":
						return Row["CurrentInsurancePlanUid"] == DBNull.Value;
					case "CurrentInsuranceCarrierUd":
						return Row["CurrentInsuranceCarrierUd"] == DBNull.Value;
					case "CurrentInsuranceCarrier":
						return Row["CurrentInsuranceCarrier"] == DBNull.Value;
					case "CurrentInsurance":
						return Row["CurrentInsurance"] == DBNull.Value;
					case "PayerPlanName":
						return Row["PayerPlanName"] == DBNull.Value;
					case "PayerName":
						return Row["PayerName"] == DBNull.Value;
					case "InsuranceCarrierUid":
						return Row["InsuranceCarrierUid"] == DBNull.Value;
					case "InsurancePlanUid":
						return Row["InsurancePlanUid"] == DBNull.Value;
					case "InsuranceOrder":
						return Row["InsuranceOrder"] == DBNull.Value;
					case "InsuranceLevelName":
						return Row["InsuranceLevelName"] == DBNull.Value;
					case "TotalCharge":
						return Row["TotalCharge"] == DBNull.Value;
					case "PatientResponsibility":
						return Row["PatientResponsibility"] == DBNull.Value;
					case "InsuranceResponsibility":
						return Row["InsuranceResponsibility"] == DBNull.Value;
					case "LastPatientPaymentDate":
						return Row["LastPatientPaymentDate"] == DBNull.Value;
					case "LastPatientPayment":
						return Row["LastPatientPayment"] == DBNull.Value;
					case "LastInsurancePaymentCarrierUid":
						return Row["LastInsurancePaymentCarrierUid"] == DBNull.Value;
					case "LastInsurancePaymentDate":
						return Row["LastInsurancePaymentDate"] == DBNull.Value;
					case "LastInsurancePayment":
						return Row["LastInsurancePayment"] == DBNull.Value;
					case "ClaimFormatUid":
						return Row["ClaimFormatUid"] == DBNull.Value;
					case "FilingMethod":
						return Row["FilingMethod"] == DBNull.Value;
					case "CodeValidationErrors":
						return Row["CodeValidationErrors"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "ARLocked":
						return Row["ARLocked"] == DBNull.Value;
					case "IsCurrentInsurancePrimary":
						return Row["IsCurrentInsurancePrimary"] == DBNull.Value;
					case "ABN":
						return Row["ABN"] == DBNull.Value;
					case "AccountTypeUid":
						return Row["AccountTypeUid"] == DBNull.Value;
					case "SuperbillProcedureCount":
						return Row["SuperbillProcedureCount"] == DBNull.Value;
					// Any name not listed returns false here rather than being passed to the base
					// class. This covers relation names such as FinancialCenter and misspelled
					// columns, so false does not prove the name is a column.
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Returns a value indicating whether this object is complete 
		/// enough to be used by the application. If a value is null, 
		/// then this method will consider the object incomplete. 
		/// Derived classes should consider overriding to return false 
		/// in order to perform addition checks.
		/// </summary>
		public override bool IsComplete 
		{
			get
			{
				// Example: a row with every other value set but ABN DBNull reports incomplete.
				// Optional columns such as Notes, TotalCharge or VisitUid are not checked, and the
				// trailing true only closes the && chain.
				return Row["SuperbillUid"] != DBNull.Value &&
				Row["PatientUid"] != DBNull.Value &&
				Row["SuperbillStatusUid"] != DBNull.Value &&
				Row["SuperbillStatusName"] != DBNull.Value &&
				Row["ServiceDateStart"] != DBNull.Value &&
				Row["ServiceDateEnd"] != DBNull.Value &&
				Row["AccountUid"] != DBNull.Value &&
				Row["ClaimPaper"] != DBNull.Value &&
				Row["IsPosted"] != DBNull.Value &&
				Row["InsuranceLevelName"] != DBNull.Value &&
				Row["CodeValidationErrors"] != DBNull.Value &&
				Row["ABN"] != DBNull.Value &&
				true;
			}
		}

		/// <summary>
		/// Gets the value of a property on this object.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Every Guid column is returned straight from its typed getter with no DBNull check.
			// Every string, date, bool, int and decimal column returns null when it is DBNull.
			// Names not in the switch go to base.GetProperty.
			switch(propName)
			{
				case "SuperbillUid":
					return SuperbillUid;
				case "ExternalID":
					// The raw column is checked first, so a DBNull string never goes through the
					// typed getter and comes back as null.
					return (Row["ExternalID"] != DBNull.Value) ? ExternalID : null;
				case "PatientUid":
					return PatientUid;
				case "PatientName":
					return (Row["PatientName"] != DBNull.Value) ? PatientName : null;
				case "RenderingProviderUid":
					return RenderingProviderUid;
				case "RenderingProviderName":
					return (Row["RenderingProviderName"] != DBNull.Value) ? RenderingProviderName : null;
				case "ClaimingProviderUid":
					return ClaimingProviderUid;
				case "ClaimingProviderName":
					return (Row["ClaimingProviderName"] != DBNull.Value) ? ClaimingProviderName : null;
				case "ReferingProviderName":
					return (Row["ReferingProviderName"] != DBNull.Value) ? ReferingProviderName : null;
				case "SuperbillStatusUid":
					return SuperbillStatusUid;
				case "SuperbillStatusName":
					return (Row["SuperbillStatusName"] != DBNull.Value) ? SuperbillStatusName : null;
				case "ServiceDateStart":
					// The cast to object gives both branches of the conditional a type shared with
					// null. The string cases above need no cast because string is already a
					// reference type.
					return (Row["ServiceDateStart"] != DBNull.Value) ? (object)ServiceDateStart : null;
				case "ServiceDateEnd":
					return (Row["ServiceDateEnd"] != DBNull.Value) ? (object)ServiceDateEnd : null;
				case "FirstFiledDate":
					return (Row["FirstFiledDate"] != DBNull.Value) ? (object)FirstFiledDate : null;
				case "LastFiledDate":
					return (Row["LastFiledDate"] != DBNull.Value) ? (object)LastFiledDate : null;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "ServiceSiteName":
					return (Row["ServiceSiteName"] != DBNull.Value) ? ServiceSiteName : null;
				case "AccountUid":
					return AccountUid;
				case "VisitUid":
					return VisitUid;
				case "VisitDate":
					return (Row["VisitDate"] != DBNull.Value) ? (object)VisitDate : null;
				case "VisitIsCompleted":
					// Gives the same answer as VisitIsCompletedNull, boxed as object: null, true
					// or false.
					return (Row["VisitIsCompleted"] != DBNull.Value) ? (object)VisitIsCompleted : null;
				case "ClaimPaper":
					return (Row["ClaimPaper"] != DBNull.Value) ? (object)ClaimPaper : null;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "IsPosted":
					return (Row["IsPosted"] != DBNull.Value) ? (object)IsPosted : null;
				case "FinancialCenterUid":
					return FinancialCenterUid;
				case "FinancialCenterName":
					return (Row["FinancialCenterName"] != DBNull.Value) ? FinancialCenterName : null;
				case "MaxPostingDate":
					return (Row["MaxPostingDate"] != DBNull.Value) ? (object)MaxPostingDate : null;
				case "MinPostingDate":
					return (Row["MinPostingDate"] != DBNull.Value) ? (object)MinPostingDate : null;
				case "Notes":
					return (Row["Notes"] != DBNull.Value) ? Notes : null;
				case "testthis":
					return testthis;
				case "PrimaryInsurancePlanUid":
					return PrimaryInsurancePlanUid;
				case "PrimaryInsuranceCarrierUd":
					return PrimaryInsuranceCarrierUd;
				case "PrimaryInsuranceCarrier":
					return (Row["PrimaryInsuranceCarrier"] != DBNull.Value) ? PrimaryInsuranceCarrier : null;
				case "PrimaryInsurance":
					return (Row["PrimaryInsurance"] != DBNull.Value) ? PrimaryInsurance : null;
				case "CurrentInsurancePlanUid":
					return CurrentInsurancePlanUid;
				case "CurrentInsuranceCarrierUd":
					return CurrentInsuranceCarrierUd;
				case "CurrentInsuranceCarrier":
					return (Row["CurrentInsuranceCarrier"] != DBNull.Value) ? CurrentInsuranceCarrier : null;
				case "CurrentInsurance":
					return (Row["CurrentInsurance"] != DBNull.Value) ? CurrentInsurance : null;
				case "PayerPlanName":
					return (Row["PayerPlanName"] != DBNull.Value) ? PayerPlanName : null;
				case "PayerName":
					return (Row["PayerName"] != DBNull.Value) ? PayerName : null;
				case "InsuranceCarrierUid":
					return InsuranceCarrierUid;
				case "InsurancePlanUid":
					return InsurancePlanUid;
				case "InsuranceOrder":
					// Example: a stored order of 1 returns a boxed int 1, and DBNull returns null.
					return (Row["InsuranceOrder"] != DBNull.Value) ? (object)InsuranceOrder : null;
				case "InsuranceLevelName":
					return (Row["InsuranceLevelName"] != DBNull.Value) ? InsuranceLevelName : null;
				case "TotalCharge":
					return (Row["TotalCharge"] != DBNull.Value) ? (object)TotalCharge : null;
				case "PatientResponsibility":
					return (Row["PatientResponsibility"] != DBNull.Value) ? (object)PatientResponsibility : null;
				case "InsuranceResponsibility":
					return (Row["InsuranceResponsibility"] != DBNull.Value) ? (object)InsuranceResponsibility : null;
				case "LastPatientPaymentDate":
					return (Row["LastPatientPaymentDate"] != DBNull.Value) ? (object)LastPatientPaymentDate : null;
				case "LastPatientPayment":
					return (Row["LastPatientPayment"] != DBNull.Value) ? (object)LastPatientPayment : null;
				case "LastInsurancePaymentCarrierUid":
					return LastInsurancePaymentCarrierUid;
				case "LastInsurancePaymentDate":
					return (Row["LastInsurancePaymentDate"] != DBNull.Value) ? (object)LastInsurancePaymentDate : null;
				case "LastInsurancePayment":
					return (Row["LastInsurancePayment"] != DBNull.Value) ? (object)LastInsurancePayment : null;
				case "ClaimFormatUid":
					return ClaimFormatUid;
				case "FilingMethod":
					return (Row["FilingMethod"] != DBNull.Value) ? FilingMethod : null;
				case "CodeValidationErrors":
					return (Row["CodeValidationErrors"] != DBNull.Value) ? CodeValidationErrors : null;
				case "Inactive":
					return (Row["Inactive"] != DBNull.Value) ? (object)Inactive : null;
				case "ARLocked":
					return (Row["ARLocked"] != DBNull.Value) ? (object)ARLocked : null;
				case "IsCurrentInsurancePrimary":
					return (Row["IsCurrentInsurancePrimary"] != DBNull.Value) ? (object)IsCurrentInsurancePrimary : null;
				case "ABN":
					return (Row["ABN"] != DBNull.Value) ? ABN : null;
				case "AccountTypeUid":
					return AccountTypeUid;
				case "SuperbillProcedureCount":
					return (Row["SuperbillProcedureCount"] != DBNull.Value) ? (object)SuperbillProcedureCount : null;
				// The three relation names return the related object from the non-Preferred
				// getters, which is null when the key column is DBNull.
				case "FinancialCenter":
					return FinancialCenter;
				case "AccountType":
					return AccountType;
				case "Superbill":
					return Superbill;
				// Other names, including ARContextSuperbill and the Preferred properties, are left
				// to the base class.
				default:
					return base.GetProperty(propName);
			}
		}
        #endregion
    }
}
