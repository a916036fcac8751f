/*
 * Wraps one DataRow of a superbill aggregate table as a typed entity. The constructor fills
 * defaults into newly created rows and registers the Superbill, ServiceSite, ClaimingProvider and
 * RenderingProvider relations. Typed properties read and write columns through GetRowValue and
 * SetRowValue, and the nullable "Null" companions map DBNull to null. Relation properties turn a
 * stored uid column into the related object. IsDBNullValue, GetProperty and SetProperty give the
 * same columns by name as strings. Row access is guarded by Context.EntityObjectLock, keyed by the
 * entity map's table name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity over a SuperbillAggregate row. Each column property has the same name as its
    /// column, and the string switches below depend on those names, so renaming a column means
    /// updating the property, IsDBNullValue, GetProperty and SetProperty together.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SuperbillAggregateBase : EntityObject<SuperbillAggregate>
    {
        #region Constructor
        /// <summary>
        /// The base constructor binds the row and context first, so Row, Context and EntityMap are
        /// ready before defaults are written or relations are added.
        /// </summary>
        public SuperbillAggregateBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            	// Defaults are filled in only for rows this object created, so values loaded from
            	// storage are never overwritten. Each column is filled only while it is still
            	// DBNull, so a value the caller put in the row beforehand is kept.
            	if (IsCreated)
		{
			// All five defaults are written inside one write lock on this table, so other users of
			// the lock never see a row with only some of the defaults filled in.
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
                if ((base.Row["Inactive"] == DBNull.Value)) {base.Row["Inactive"] = false;}
                if ((base.Row["CodeValidationErrors"] == DBNull.Value)) {base.Row["CodeValidationErrors"] = false;}
                if ((base.Row["IsPosted"] == DBNull.Value)) {base.Row["IsPosted"] = false;}
                // LiabilityOwner gets 0 on a new row, but CurrentLiabilityOwner and CurrentCarrier
                // get no default. Those two stay DBNull until they are set, which their nullable
                // companions report as null.
                if ((base.Row["LiabilityOwner"] == DBNull.Value)) {base.Row["LiabilityOwner"] = 0;}
                // The timestamp is stored in UTC, matching the LastModifiedDate setter, which
                // converts to UTC before writing, and the getter, which converts back to local
                // time.
                if ((base.Row["LastModifiedDate"] == DBNull.Value)) {base.Row["LastModifiedDate"] = DateTime.UtcNow;}
			});
		}
		// Superbill is the only relation built with an explicit ObjectRelationBase, passing
		// Rule.None and Rule.Cascade. The other three relations are registered by name and use the
		// base's default handling.
		this.AddRelation<Superbill>("Superbill", base.EntityMap.GetRelationInfo("Superbill"), new ObjectRelationBase<Superbill>(this, "Superbill", Rule.None, Rule.Cascade));
		// Each relation name must exist in the entity map, because GetRelationInfo is looked up by
		// this string.
		AddRelation("ServiceSite", base.EntityMap.GetRelationInfo("ServiceSite"));
		AddRelation("ClaimingProvider", base.EntityMap.GetRelationInfo("ClaimingProvider"));
		AddRelation("RenderingProvider", base.EntityMap.GetRelationInfo("RenderingProvider"));
        }

        #endregion Constructor
        #region Interface Implementations

        #region IAggregate

        /// <summary>
        /// This is the only Guid column whose SetRowValue call passes true as the last argument. It
        /// is also one of the three columns IsComplete requires to be non-null.
        /// </summary>
        public virtual Guid SuperbillUid 
		{ 
            get { return GetRowValue<Guid>("SuperbillUid", false); }
            set { SetRowValue<Guid>("SuperbillUid", value, true); }
		}
        public virtual bool Inactive 
		{ 
            get { return GetRowValue<bool>("Inactive", false); }
            set { SetRowValue<bool>("Inactive", value, false); }
		}
		/// <summary>
		/// Returns null when the column holds DBNull and otherwise returns the Inactive value.
		/// Setting null writes DBNull straight into the row, bypassing the plain setter, which can
		/// only store a bool. The plain Inactive property cannot express null, so this companion is
		/// how callers clear the column.
		/// </summary>
		public virtual bool? InactiveNull
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var o = base.Row["Inactive"];
					return (o == DBNull.Value) ? (bool?)null : (bool?)Inactive;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A non-null value goes through the Inactive setter, so it is written the same
					// way a direct assignment would be.
					if (value.HasValue)
                        Inactive = value.Value;
                    else
						base.Row["Inactive"] = DBNull.Value;
				});
			}
		}
        /// <summary>
        /// The setter stores value.DateTime rather than the NeoDate itself, so the column holds a
        /// plain DateTime. The same applies to every NeoDate column in this class.
        /// </summary>
        public virtual NeoDate FirstFiledDate 
		{ 
            get { return GetRowValue<NeoDate>("FirstFiledDate", false); }
            set { SetRowValue<NeoDate>("FirstFiledDate", value.DateTime, false); }
		}
        public virtual NeoDate LastFiledDate 
		{ 
            get { return GetRowValue<NeoDate>("LastFiledDate", false); }
            set { SetRowValue<NeoDate>("LastFiledDate", value.DateTime, false); }
		}
        /// <summary>
        /// This getter and IsPosted's getter pass true to GetRowValue, unlike most other columns.
        /// Both columns are defaulted to false on new rows and are required by IsComplete.
        /// </summary>
        public virtual bool CodeValidationErrors 
		{ 
            get { return GetRowValue<bool>("CodeValidationErrors", true); }
            set { SetRowValue<bool>("CodeValidationErrors", value, true); }
		}
        public virtual bool IsPosted 
		{ 
            get { return GetRowValue<bool>("IsPosted", true); }
            set { SetRowValue<bool>("IsPosted", value, true); }
		}
        public virtual Guid AccountPeriodUid 
		{ 
            get { return GetRowValue<Guid>("AccountPeriodUid", false); }
            set { SetRowValue<Guid>("AccountPeriodUid", value, false); }
		}
        public virtual Guid PrimaryInsurancePlanUid 
		{ 
            get { return GetRowValue<Guid>("PrimaryInsurancePlanUid", false); }
            set { SetRowValue<Guid>("PrimaryInsurancePlanUid", value, false); }
		}
        public virtual Guid CurrentInsurancePlanUid 
		{ 
            get { return GetRowValue<Guid>("CurrentInsurancePlanUid", false); }
            set { SetRowValue<Guid>("CurrentInsurancePlanUid", value, false); }
		}
        public virtual int LiabilityOwner 
		{ 
            get { return GetRowValue<int>("LiabilityOwner", false); }
            set { SetRowValue<int>("LiabilityOwner", value, false); }
		}
		/// <summary>
		/// Works like InactiveNull: DBNull reads as null, and assigning null writes DBNull
		/// directly. A value of 0 and a null value are therefore stored differently, although the
		/// constructor's default is 0.
		/// </summary>
		public virtual int? LiabilityOwnerNull
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var o = base.Row["LiabilityOwner"];
					return (o == DBNull.Value) ? (int?)null : (int?)LiabilityOwner;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
                        LiabilityOwner = value.Value;
                    else
						base.Row["LiabilityOwner"] = DBNull.Value;
				});
			}
		}
        public virtual int CurrentLiabilityOwner 
		{ 
            get { return GetRowValue<int>("CurrentLiabilityOwner", false); }
            set { SetRowValue<int>("CurrentLiabilityOwner", value, false); }
		}
		/// <summary>
		/// Because the constructor gives this column no default, a freshly created row reads null
		/// here until a value is assigned.
		/// </summary>
		public virtual int? CurrentLiabilityOwnerNull
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var o = base.Row["CurrentLiabilityOwner"];
					return (o == DBNull.Value) ? (int?)null : (int?)CurrentLiabilityOwner;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
                        CurrentLiabilityOwner = value.Value;
                    else
						base.Row["CurrentLiabilityOwner"] = DBNull.Value;
				});
			}
		}
        public virtual int CurrentCarrier 
		{ 
            get { return GetRowValue<int>("CurrentCarrier", false); }
            set { SetRowValue<int>("CurrentCarrier", value, false); }
		}
		public virtual int? CurrentCarrierNull
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var o = base.Row["CurrentCarrier"];
					return (o == DBNull.Value) ? (int?)null : (int?)CurrentCarrier;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
                        CurrentCarrier = value.Value;
                    else
						base.Row["CurrentCarrier"] = DBNull.Value;
				});
			}
		}
        public virtual NeoDate LastPatientPaymentDate 
		{ 
            get { return GetRowValue<NeoDate>("LastPatientPaymentDate", false); }
            set { SetRowValue<NeoDate>("LastPatientPaymentDate", value.DateTime, false); }
		}
        public virtual decimal LastPatientPaymentAmount 
		{ 
            get { return GetRowValue<decimal>("LastPatientPaymentAmount", false); }
            set { SetRowValue<decimal>("LastPatientPaymentAmount", value, false); }
		}
		/// <summary>
		/// Lets callers tell "no amount recorded" (null from DBNull) apart from a recorded amount
		/// of 0m, which the plain decimal property cannot do.
		/// </summary>
		public virtual decimal? LastPatientPaymentAmountNull
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var o = base.Row["LastPatientPaymentAmount"];
					return (o == DBNull.Value) ? (decimal?)null : (decimal?)LastPatientPaymentAmount;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
                        LastPatientPaymentAmount = value.Value;
                    else
						base.Row["LastPatientPaymentAmount"] = DBNull.Value;
				});
			}
		}
        public virtual Guid LastInsurancePaymentCarrierUid 
		{ 
            get { return GetRowValue<Guid>("LastInsurancePaymentCarrierUid", false); }
            set { SetRowValue<Guid>("LastInsurancePaymentCarrierUid", value, false); }
		}
        public virtual NeoDate LastInsurancePaymentDate 
		{ 
            get { return GetRowValue<NeoDate>("LastInsurancePaymentDate", false); }
            set { SetRowValue<NeoDate>("LastInsurancePaymentDate", value.DateTime, false); }
		}
        public virtual decimal LastInsurancePaymentAmount 
		{ 
            get { return GetRowValue<decimal>("LastInsurancePaymentAmount", false); }
            set { SetRowValue<decimal>("LastInsurancePaymentAmount", value, false); }
		}
		public virtual decimal? LastInsurancePaymentAmountNull
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var o = base.Row["LastInsurancePaymentAmount"];
					return (o == DBNull.Value) ? (decimal?)null : (decimal?)LastInsurancePaymentAmount;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
                        LastInsurancePaymentAmount = value.Value;
                    else
						base.Row["LastInsurancePaymentAmount"] = DBNull.Value;
				});
			}
		}
        public virtual Guid FinancialCenterUid 
		{ 
            get { return GetRowValue<Guid>("FinancialCenterUid", false); }
            set { SetRowValue<Guid>("FinancialCenterUid", value, false); }
		}
        public virtual Guid ServiceSiteUid 
		{ 
            get { return GetRowValue<Guid>("ServiceSiteUid", false); }
            set { SetRowValue<Guid>("ServiceSiteUid", value, false); }
		}
        public virtual Guid ClaimingProviderUid 
		{ 
            get { return GetRowValue<Guid>("ClaimingProviderUid", false); }
            set { SetRowValue<Guid>("ClaimingProviderUid", value, false); }
		}
        public virtual Guid RenderingProviderUid 
		{ 
            get { return GetRowValue<Guid>("RenderingProviderUid", false); }
            set { SetRowValue<Guid>("RenderingProviderUid", value, false); }
		}
        /// <summary>
        /// Round trip: stored UTC 08:00 is returned as 10:00 on a machine at UTC+2, and assigning
        /// 10:00 local writes 08:00. DateTime.MinValue is passed through unchanged both ways, so
        /// the empty sentinel is not shifted by the offset. As .NET defines it, ToUniversalTime
        /// leaves a value of Kind Utc unchanged and treats Kind Unspecified as local.
        /// </summary>
        public virtual DateTime LastModifiedDate 
		{ 
			get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			set { var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
		}
        public virtual Guid LastModifiedByUid 
		{ 
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
        /// <summary>
        /// The uid is read under the read lock, the lock is released, and then GetRelatedObject
        /// resolves the object. A DBNull uid gives null without any lookup.
        /// </summary>
        public virtual Superbill Superbill 
        { 
            get 
			{
				var r = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["SuperbillUid"]);
                return r != DBNull.Value ? ((Superbill)(GetRelatedObject("Superbill", r)))  : null; 
			}
            // Assigning a Superbill links it through SetRelatedObject, using SuperbillUid on both
            // sides as the key column.
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
        }
        /// <summary>
        /// Unlike Superbill, the whole lookup runs inside the read lock and loads through
        /// Context.GetObjectFromTable with LoadRules.Preferred instead of through the registered
        /// relation. The setter is the same as Superbill's.
        /// </summary>
        public virtual Superbill SuperbillPreferred 
        { 
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var r = base.Row["SuperbillUid"]; 
					return r != DBNull.Value ? (Context.GetObjectFromTable<Superbill>(r, ObjectContext.LoadRules.Preferred)) : null;
				});
			}
            set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
        }
        /// <summary>
        /// The getter asks GetRelatedObject for the name "ListServiceSite", while the constructor
        /// registered the relation as "ServiceSite". Both strings have to stay as they are for this
        /// lookup to keep resolving.
        /// </summary>
        public virtual ListServiceSite ServiceSite 
        { 
            get 
			{
				var r = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["ServiceSiteUid"]);
                return r != DBNull.Value ? ((ListServiceSite)(GetRelatedObject("ListServiceSite", r)))  : null; 
			}
            set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }
        public virtual ListServiceSite ServiceSitePreferred 
        { 
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var r = base.Row["ServiceSiteUid"]; 
					return r != DBNull.Value ? (Context.GetObjectFromTable<ListServiceSite>(r, ObjectContext.LoadRules.Preferred)) : null;
				});
			}
            set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }
        public virtual Provider ClaimingProvider 
        { 
            get 
			{
				var r = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["ClaimingProviderUid"]);
                return r != DBNull.Value ? ((Provider)(GetRelatedObject("Provider", r)))  : null; 
			}
            // The Provider side of the link is keyed by "PersonUid", not by a column with the same
            // name as ClaimingProviderUid. RenderingProvider uses the same pairing.
            set { SetRelatedObject(value, "ClaimingProviderUid", "PersonUid"); }
        }
        public virtual Provider ClaimingProviderPreferred 
        { 
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var r = base.Row["ClaimingProviderUid"]; 
					return r != DBNull.Value ? (Context.GetObjectFromTable<Provider>(r, ObjectContext.LoadRules.Preferred)) : null;
				});
			}
            set { SetRelatedObject(value, "ClaimingProviderUid", "PersonUid"); }
        }
        public virtual Provider RenderingProvider 
        { 
            get 
			{
				var r = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["RenderingProviderUid"]);
                return r != DBNull.Value ? ((Provider)(GetRelatedObject("Provider", r)))  : null; 
			}
            set { SetRelatedObject(value, "RenderingProviderUid", "PersonUid"); }
        }
        public virtual Provider RenderingProviderPreferred 
        { 
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var r = base.Row["RenderingProviderUid"]; 
					return r != DBNull.Value ? (Context.GetObjectFromTable<Provider>(r, ObjectContext.LoadRules.Preferred)) : null;
				});
			}
            set { SetRelatedObject(value, "RenderingProviderUid", "PersonUid"); }
        }
    	
    	/// <summary>
    	/// One read lock covers the whole chain. Each known column name is checked against DBNull,
    	/// and any other name returns false, so an unknown property name cannot be told apart from
    	/// a non-null column.
    	/// </summary>
    	public override bool IsDBNullValue(string propName)
    	{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (
				propName == "SuperbillUid" ? base.Row["SuperbillUid"] == DBNull.Value :
				propName == "Inactive" ? base.Row["Inactive"] == DBNull.Value :
				propName == "FirstFiledDate" ? base.Row["FirstFiledDate"] == DBNull.Value :
				propName == "LastFiledDate" ? base.Row["LastFiledDate"] == DBNull.Value :
				propName == "CodeValidationErrors" ? base.Row["CodeValidationErrors"] == DBNull.Value :
				propName == "IsPosted" ? base.Row["IsPosted"] == DBNull.Value :
				propName == "AccountPeriodUid" ? base.Row["AccountPeriodUid"] == DBNull.Value :
				propName == "PrimaryInsurancePlanUid" ? base.Row["PrimaryInsurancePlanUid"] == DBNull.Value :
				propName == "CurrentInsurancePlanUid" ? base.Row["CurrentInsurancePlanUid"] == DBNull.Value :
				propName == "LiabilityOwner" ? base.Row["LiabilityOwner"] == DBNull.Value :
				propName == "CurrentLiabilityOwner" ? base.Row["CurrentLiabilityOwner"] == DBNull.Value :
				propName == "CurrentCarrier" ? base.Row["CurrentCarrier"] == DBNull.Value :
				propName == "LastPatientPaymentDate" ? base.Row["LastPatientPaymentDate"] == DBNull.Value :
				propName == "LastPatientPaymentAmount" ? base.Row["LastPatientPaymentAmount"] == DBNull.Value :
				propName == "LastInsurancePaymentCarrierUid" ? base.Row["LastInsurancePaymentCarrierUid"] == DBNull.Value :
				propName == "LastInsurancePaymentDate" ? base.Row["LastInsurancePaymentDate"] == DBNull.Value :
				propName == "LastInsurancePaymentAmount" ? base.Row["LastInsurancePaymentAmount"] == DBNull.Value :
				propName == "FinancialCenterUid" ? base.Row["FinancialCenterUid"] == DBNull.Value :
				propName == "ServiceSiteUid" ? base.Row["ServiceSiteUid"] == DBNull.Value :
				propName == "ClaimingProviderUid" ? base.Row["ClaimingProviderUid"] == DBNull.Value :
				propName == "RenderingProviderUid" ? base.Row["RenderingProviderUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value :
				propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value :
				false));
    	}
    	
    	/// <summary>
    	/// Requires SuperbillUid, CodeValidationErrors and IsPosted to be non-null. On a row this
    	/// class created, the constructor has already set the last two to false, so completeness
    	/// then depends on SuperbillUid alone.
    	/// </summary>
    	public override bool IsComplete
    	{
    		get { return base.Row["SuperbillUid"] != DBNull.Value && base.Row["CodeValidationErrors"] != DBNull.Value && base.Row["IsPosted"] != DBNull.Value; }
    	}

        /// <summary>
        /// Most columns return null when the row holds DBNull and otherwise return the boxed typed
        /// value. The Guid columns skip that check and always return what their typed getter
        /// produces.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SuperbillUid": return SuperbillUid;
                case "Inactive": return base.Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "FirstFiledDate": return base.Row["FirstFiledDate"] == DBNull.Value ? null : (object)FirstFiledDate;
                case "LastFiledDate": return base.Row["LastFiledDate"] == DBNull.Value ? null : (object)LastFiledDate;
                case "CodeValidationErrors": return base.Row["CodeValidationErrors"] == DBNull.Value ? null : (object)CodeValidationErrors;
                case "IsPosted": return base.Row["IsPosted"] == DBNull.Value ? null : (object)IsPosted;
                case "AccountPeriodUid": return AccountPeriodUid;
                case "PrimaryInsurancePlanUid": return PrimaryInsurancePlanUid;
                case "CurrentInsurancePlanUid": return CurrentInsurancePlanUid;
                case "LiabilityOwner": return base.Row["LiabilityOwner"] == DBNull.Value ? null : (object)LiabilityOwner;
                case "CurrentLiabilityOwner": return base.Row["CurrentLiabilityOwner"] == DBNull.Value ? null : (object)CurrentLiabilityOwner;
                case "CurrentCarrier": return base.Row["CurrentCarrier"] == DBNull.Value ? null : (object)CurrentCarrier;
                case "LastPatientPaymentDate": return base.Row["LastPatientPaymentDate"] == DBNull.Value ? null : (object)LastPatientPaymentDate;
                case "LastPatientPaymentAmount": return base.Row["LastPatientPaymentAmount"] == DBNull.Value ? null : (object)LastPatientPaymentAmount;
                case "LastInsurancePaymentCarrierUid": return LastInsurancePaymentCarrierUid;
                case "LastInsurancePaymentDate": return base.Row["LastInsurancePaymentDate"] == DBNull.Value ? null : (object)LastInsurancePaymentDate;
                case "LastInsurancePaymentAmount": return base.Row["LastInsurancePaymentAmount"] == DBNull.Value ? null : (object)LastInsurancePaymentAmount;
                case "FinancialCenterUid": return FinancialCenterUid;
                case "ServiceSiteUid": return ServiceSiteUid;
                case "ClaimingProviderUid": return ClaimingProviderUid;
                case "RenderingProviderUid": return RenderingProviderUid;
                // Returns the local-time value from LastModifiedDate, not the stored UTC value.
                case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
				// Relation names return the related object, or null when the uid column is DBNull.
				// Any name not handled here is passed to the base implementation.
				case "Superbill": return this.Superbill;
				case "ServiceSite": return this.ServiceSite;
				case "ClaimingProvider": return this.ClaimingProvider;
				case "RenderingProvider": return this.RenderingProvider;
            }
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Converts an untyped value and assigns it through the typed property. If
        /// Convert.ChangeType cannot convert the value, it throws and nothing is written.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // For Guid columns, null becomes Guid.Empty rather than DBNull. A boxed Guid
                // passes straight through Convert.ChangeType.
                case "SuperbillUid": SuperbillUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                // For nullable columns, null writes DBNull under the write lock. Other values are
                // converted, for example the string "true" becomes the bool true, and then pass
                // through the typed setter.
                case "Inactive": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["Inactive"] = DBNull.Value;});}else{  Inactive = (bool)Convert.ChangeType(value, typeof(bool));} break; }
                // A non-null value is wrapped in a NeoDate, and the setter then stores that
                // NeoDate's DateTime.
                case "FirstFiledDate": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["FirstFiledDate"] = DBNull.Value;});}else{  FirstFiledDate = new NeoDate(value);} break; }
                case "LastFiledDate": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["LastFiledDate"] = DBNull.Value;});}else{  LastFiledDate = new NeoDate(value);} break; }
                case "CodeValidationErrors": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["CodeValidationErrors"] = DBNull.Value;});}else{  CodeValidationErrors = (bool)Convert.ChangeType(value, typeof(bool));} break; }
                case "IsPosted": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["IsPosted"] = DBNull.Value;});}else{  IsPosted = (bool)Convert.ChangeType(value, typeof(bool));} break; }
                case "AccountPeriodUid": AccountPeriodUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                case "PrimaryInsurancePlanUid": PrimaryInsurancePlanUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                case "CurrentInsurancePlanUid": CurrentInsurancePlanUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                // As with the other int columns, a value such as the string "3" becomes 3 through
                // Convert.ChangeType, while null clears the column to DBNull.
                case "LiabilityOwner": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["LiabilityOwner"] = DBNull.Value;});}else{  LiabilityOwner = (int)Convert.ChangeType(value, typeof(int));} break; }
                case "CurrentLiabilityOwner": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["CurrentLiabilityOwner"] = DBNull.Value;});}else{  CurrentLiabilityOwner = (int)Convert.ChangeType(value, typeof(int));} break; }
                case "CurrentCarrier": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["CurrentCarrier"] = DBNull.Value;});}else{  CurrentCarrier = (int)Convert.ChangeType(value, typeof(int));} break; }
                case "LastPatientPaymentDate": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["LastPatientPaymentDate"] = DBNull.Value;});}else{  LastPatientPaymentDate = new NeoDate(value);} break; }
                case "LastPatientPaymentAmount": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["LastPatientPaymentAmount"] = DBNull.Value;});}else{  LastPatientPaymentAmount = (decimal)Convert.ChangeType(value, typeof(decimal));} break; }
                case "LastInsurancePaymentCarrierUid": LastInsurancePaymentCarrierUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                case "LastInsurancePaymentDate": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["LastInsurancePaymentDate"] = DBNull.Value;});}else{  LastInsurancePaymentDate = new NeoDate(value);} break; }
                case "LastInsurancePaymentAmount": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["LastInsurancePaymentAmount"] = DBNull.Value;});}else{  LastInsurancePaymentAmount = (decimal)Convert.ChangeType(value, typeof(decimal));} break; }
                case "FinancialCenterUid": FinancialCenterUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                case "ServiceSiteUid": ServiceSiteUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                case "ClaimingProviderUid": ClaimingProviderUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                case "RenderingProviderUid": RenderingProviderUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                // A non-null value goes through the LastModifiedDate setter, so it is converted to
                // UTC before it is stored, and DateTime.MinValue is kept unchanged.
                case "LastModifiedDate": { if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return base.Row["LastModifiedDate"] = DBNull.Value;});}else{  LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));} break; }
                case "LastModifiedByUid": LastModifiedByUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
                // Relation names and unknown names are not handled here, so they fall through to
                // the base SetProperty.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion

		#endregion
	}
}
