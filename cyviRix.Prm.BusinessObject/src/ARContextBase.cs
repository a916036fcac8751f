/*
 * Wraps one DataRow of the ARContext table as a typed entity object and adds typed relation and
 * factory helpers for it. The constructor fills defaults into a newly created row and registers
 * five relations, each keyed by the SuperbillUid column. Typed properties read and write columns
 * through GetRowValue and SetRowValue, and GetProperty and SetProperty map a property name string
 * onto those members. Row reads and writes inside delegates take the context's EntityObjectLock,
 * keyed by the entity map's table name. ARContextRelation and ARContextFactory pass their calls to
 * base relation and factory methods and return ARContext-typed lists and objects.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ARContextBase : EntityObject<ARContext> {
        /// <summary>
        /// Wraps the given row in the given context. Defaults are filled only for created objects,
        /// while relations are registered for every instance, loaded or new.
        /// </summary>
        public ARContextBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            // Loaded rows keep their stored nulls. Each default is written only while its column
            // is still DBNull, so a value already placed in the row before construction is kept.
            if (this.IsCreated) {
                // The write lock covers the whole check-then-set sequence, so other code using the
                // same table lock cannot run between a null check and its write.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate () { 
                    if (base.Row["ARContextUid"] == DBNull.Value) {
                        // A new object gets a fresh Guid here. This is the same Guid type that
                        // ARContextFactory.CreateObject and FindObject take.
                        base.Row["ARContextUid"] = Guid.NewGuid();
                    }
                    if (base.Row["Inactive"] == DBNull.Value) {
                        base.Row["Inactive"] = false;
                    }
                    if (base.Row["SuperbillProcedureUnits"] == DBNull.Value) {
                        // A new row starts with one unit, so SuperbillProcedureUnits reads 1
                        // unless it is set.
                        base.Row["SuperbillProcedureUnits"] = 1;
                    }
                    if (base.Row["LastModifiedDate"] == DBNull.Value) {
                        // The stored time is UTC, and the LastModifiedDate getter converts it to
                        // local time when read.
                        base.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                 });
            }
            // These names must match those passed to GetRelatedObject in the relation getters
            // below, or those lookups have no relation to resolve.
            this.AddRelation("ViewSuperbill", base.EntityMap.GetRelationInfo("ViewSuperbill"));
            this.AddRelation("ViewSuperbillFullInsurancePromise", base.EntityMap.GetRelationInfo("ViewSuperbillFullInsurancePromise"));
            this.AddRelation("ViewSuperbillFullInsurance", base.EntityMap.GetRelationInfo("ViewSuperbillFullInsurance"));
            this.AddRelation("ViewSuperbillScrub", base.EntityMap.GetRelationInfo("ViewSuperbillScrub"));
            this.AddRelation("ViewSuperbillScrubFullInsurance", base.EntityMap.GetRelationInfo("ViewSuperbillScrubFullInsurance"));
        }

        #region Simple Properities
		/// <summary>
		/// The setter passes true for the same five columns that IsComplete requires, plus
		/// LastModifiedDate; the other columns pass false.
		/// </summary>
		public virtual Guid ARContextUid {
			get {
                return this.GetRowValue<Guid>("ARContextUid", false);
            }
			set {
                this.SetRowValue<Guid>("ARContextUid", value, true);
            }
		}
		
		public virtual string ShortDescription {
			get {
                return this.GetRowValue<String>("ShortDescription", false);
            }
			set {
                this.SetRowValue<String>("ShortDescription", value, false);
            }
		}
		
		public virtual string LongDescription {
			get {
                return this.GetRowValue<String>("LongDescription", false);
            }
			set {
                this.SetRowValue<String>("LongDescription", value, false);
            }
		}
		
		/// <summary>
		/// The constructor defaults this column to false for new rows, and IsComplete requires it
		/// to be non-null.
		/// </summary>
		public virtual bool Inactive {
			get {
                return this.GetRowValue<bool>("Inactive", true);
            }
			set {
                this.SetRowValue<bool>("Inactive", value, true);
            }
		}
		
		public virtual Guid RenderingProviderUid {
			get {
                return this.GetRowValue<Guid>("RenderingProviderUid", false);
            }
			set {
                this.SetRowValue<Guid>("RenderingProviderUid", value, false);
            }
		}
		
		public virtual Guid ClaimingProviderUid {
			get {
                return this.GetRowValue<Guid>("ClaimingProviderUid", false);
            }
			set {
                this.SetRowValue<Guid>("ClaimingProviderUid", value, false);
            }
		}
		
		/// <summary>
		/// Required by IsComplete but not defaulted by the constructor, so a new object stays
		/// incomplete until this column and FinancialCenterUid are set.
		/// </summary>
		public virtual Guid AccountUid {
			get {
                return this.GetRowValue<Guid>("AccountUid", false);
            }
			set {
                this.SetRowValue<Guid>("AccountUid", value, true);
            }
		}
		
		public virtual Guid FinancialCenterUid {
			get {
                return this.GetRowValue<Guid>("FinancialCenterUid", false);
            }
			set {
                this.SetRowValue<Guid>("FinancialCenterUid", value, true);
            }
		}
		
		public virtual Guid SuperbillUid {
			get {
                return this.GetRowValue<Guid>("SuperbillUid", false);
            }
			set {
                this.SetRowValue<Guid>("SuperbillUid", value, false);
            }
		}
		
		public virtual Guid SuperbillProcedureUid {
			get {
                return this.GetRowValue<Guid>("SuperbillProcedureUid", false);
            }
			set {
                this.SetRowValue<Guid>("SuperbillProcedureUid", value, false);
            }
		}
		
		public virtual Guid NonReversedSuperbillProcedureUid {
			get {
                return this.GetRowValue<Guid>("NonReversedSuperbillProcedureUid", false);
            }
			set {
                this.SetRowValue<Guid>("NonReversedSuperbillProcedureUid", value, false);
            }
		}
		
		/// <summary>
		/// Decimal, so fractional units such as 2.5 can be stored. New rows start at 1.
		/// </summary>
		public virtual Decimal SuperbillProcedureUnits {
			get {
                return this.GetRowValue<Decimal>("SuperbillProcedureUnits", true);
            }
			set {
                this.SetRowValue<Decimal>("SuperbillProcedureUnits", value, true);
            }
		}
		
		/// <summary>
		/// The row holds UTC and the property exposes local time. DateTime.MinValue passes through
		/// unchanged both ways, so it is never shifted by the zone offset. Example at UTC+2:
		/// setting 10:00 local stores 08:00, and reading returns 10:00 again.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			get {
				DateTime dt = this.GetRowValue<DateTime>("LastModifiedDate", true);
				return dt==DateTime.MinValue ? dt : dt.ToLocalTime();
            }
			set {
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats a value of Unspecified kind as local, so a plain date
                // entered by a caller is shifted as local time.
                this.SetRowValue<DateTime>("LastModifiedDate", dt==DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
		}
		
		public virtual Guid LastModifiedByUid {
			get {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
			set {
                this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
		}
		
		public virtual Guid ServiceSiteUid {
			get {
                return this.GetRowValue<Guid>("ServiceSiteUid", false);
            }
			set {
                this.SetRowValue<Guid>("ServiceSiteUid", value, false);
            }
		}
		
        #endregion

        #region Relationships
		
		/// <summary>
		/// Reads SuperbillUid under the read lock, then resolves the related object outside it
		/// through the relation registered in the constructor. A DBNull key gives null without a
		/// lookup.
		/// </summary>
		public virtual ViewSuperbill ViewSuperbill {
			get {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return base.Row["SuperbillUid"]; });
                if (v != DBNull.Value)
                    return (ViewSuperbill)this.GetRelatedObject("ViewSuperbill", v);
                return null;
            }
			set {
                // All five views and their Preferred forms use SuperbillUid on both sides of
                // SetRelatedObject, so they share one key column.
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		/// <summary>
		/// Unlike ViewSuperbill, it skips the registered relation and fetches with
		/// Context.GetObjectFromTable and LoadRules.Preferred, all inside the read lock.
		/// </summary>
		public virtual ViewSuperbill ViewSuperbillPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<ViewSuperbill>(emap.TableName, delegate() {
					object primaryKeyValue = base.Row["SuperbillUid"];
					if (primaryKeyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ViewSuperbill>(primaryKeyValue, ObjectContext.LoadRules.Preferred);
					return null;
				});
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		/// <summary>
		/// Same key and null handling as ViewSuperbill, resolved through the
		/// ViewSuperbillFullInsurancePromise relation.
		/// </summary>
		public virtual ViewSuperbillFullInsurancePromise ViewSuperbillFullInsurancePromise {
			get {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return base.Row["SuperbillUid"]; });
                if (v != DBNull.Value)
                    return (ViewSuperbillFullInsurancePromise)this.GetRelatedObject("ViewSuperbillFullInsurancePromise", v);
                return null;
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		/// <summary>
		/// Preferred-load variant, with the same lock and DBNull handling as
		/// ViewSuperbillPreferred.
		/// </summary>
		public virtual ViewSuperbillFullInsurancePromise ViewSuperbillFullInsurancePromisePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<ViewSuperbillFullInsurancePromise>(emap.TableName, delegate() {
					object primaryKeyValue = base.Row["SuperbillUid"];
					if (primaryKeyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ViewSuperbillFullInsurancePromise>(primaryKeyValue, ObjectContext.LoadRules.Preferred);
					return null;
				});
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		/// <summary>
		/// Same pattern as ViewSuperbill, through the ViewSuperbillFullInsurance relation.
		/// </summary>
		public virtual ViewSuperbillFullInsurance ViewSuperbillFullInsurance {
			get {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return base.Row["SuperbillUid"]; });
                if (v != DBNull.Value)
                    return (ViewSuperbillFullInsurance)this.GetRelatedObject("ViewSuperbillFullInsurance", v);
                return null;
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		public virtual ViewSuperbillFullInsurance ViewSuperbillFullInsurancePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<ViewSuperbillFullInsurance>(emap.TableName, delegate() {
					object primaryKeyValue = base.Row["SuperbillUid"];
					if (primaryKeyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ViewSuperbillFullInsurance>(primaryKeyValue, ObjectContext.LoadRules.Preferred);
					return null;
				});
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		/// <summary>
		/// Same pattern as ViewSuperbill, through the ViewSuperbillScrub relation.
		/// </summary>
		public virtual ViewSuperbillScrub ViewSuperbillScrub {
			get {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return base.Row["SuperbillUid"]; });
                if (v != DBNull.Value)
                    return (ViewSuperbillScrub)this.GetRelatedObject("ViewSuperbillScrub", v);
                return null;
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		public virtual ViewSuperbillScrub ViewSuperbillScrubPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<ViewSuperbillScrub>(emap.TableName, delegate() {
					object primaryKeyValue = base.Row["SuperbillUid"];
					if (primaryKeyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ViewSuperbillScrub>(primaryKeyValue, ObjectContext.LoadRules.Preferred);
					return null;
				});
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		/// <summary>
		/// Same pattern as ViewSuperbill, through the ViewSuperbillScrubFullInsurance relation.
		/// </summary>
		public virtual ViewSuperbillScrubFullInsurance ViewSuperbillScrubFullInsurance {
			get {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate() { return base.Row["SuperbillUid"]; });
                if (v != DBNull.Value)
                    return (ViewSuperbillScrubFullInsurance)this.GetRelatedObject("ViewSuperbillScrubFullInsurance", v);
                return null;
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
		/// <summary>
		/// Preferred-load variant, read inside the lock like the other Preferred getters.
		/// </summary>
		public virtual ViewSuperbillScrubFullInsurance ViewSuperbillScrubFullInsurancePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<ViewSuperbillScrubFullInsurance>(emap.TableName, delegate() {
					object primaryKeyValue = base.Row["SuperbillUid"];
					if (primaryKeyValue != DBNull.Value)
						return this.Context.GetObjectFromTable<ViewSuperbillScrubFullInsurance>(primaryKeyValue, ObjectContext.LoadRules.Preferred);
					return null;
				});
            }
			set {
                this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
            }
		}
		
        #endregion

        #region IsDBNullValue()
        /// <summary>
        /// Column_Name:ARContextUid
        /// Column_Name:ShortDescription
        /// Column_Name:LongDescription
        /// Column_Name:Inactive
        /// Column_Name:RenderingProviderUid
        /// Column_Name:ClaimingProviderUid
        /// Column_Name:AccountUid
        /// Column_Name:FinancialCenterUid
        /// Column_Name:SuperbillUid
        /// Column_Name:SuperbillProcedureUid
        /// Column_Name:NonReversedSuperbillProcedureUid
        /// Column_Name:SuperbillProcedureUnits
        /// Column_Name:LastModifiedDate
        /// Column_Name:LastModifiedByUid
        /// Column_Name:ServiceSiteUid
        /// </summary>
        public override bool IsDBNullValue(string propName) {
			// Every check runs under the table read lock. A name that is not one of the fifteen
			// columns, including relation names, returns false rather than throwing, so a
			// misspelled name reads as not null.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() {
				switch (propName) {
					case "ARContextUid":
						return Row["ARContextUid"] == DBNull.Value;
					case "ShortDescription":
						return Row["ShortDescription"] == DBNull.Value;
					case "LongDescription":
						return Row["LongDescription"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "RenderingProviderUid":
						return Row["RenderingProviderUid"] == DBNull.Value;
					case "ClaimingProviderUid":
						return Row["ClaimingProviderUid"] == DBNull.Value;
					case "AccountUid":
						return Row["AccountUid"] == DBNull.Value;
					case "FinancialCenterUid":
						return Row["FinancialCenterUid"] == DBNull.Value;
					case "SuperbillUid":
						return Row["SuperbillUid"] == DBNull.Value;
					case "SuperbillProcedureUid":
						return Row["SuperbillProcedureUid"] == DBNull.Value;
					case "NonReversedSuperbillProcedureUid":
						return Row["NonReversedSuperbillProcedureUid"] == DBNull.Value;
					case "SuperbillProcedureUnits":
						return Row["SuperbillProcedureUnits"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "ServiceSiteUid":
						return Row["ServiceSiteUid"] == DBNull.Value;
					default:
						return false;
				 }
			 });
		}
        #endregion

        /// <summary>
        /// The constructor defaults three of these five columns for new rows. A new object is
        /// therefore complete once AccountUid and FinancialCenterUid are set, and LastModifiedDate
        /// is not required.
        /// </summary>
        public override bool IsComplete {
			get {
				return Row["ARContextUid"] != DBNull.Value
				 && Row["Inactive"] != DBNull.Value
				 && Row["AccountUid"] != DBNull.Value
				 && Row["FinancialCenterUid"] != DBNull.Value
				 && Row["SuperbillProcedureUnits"] != DBNull.Value; 
            }
        }

        #region Dynamic Get/Set
		
		/// <summary>
		/// Columns that SetProperty can null out return null on DBNull instead of the typed
		/// getter's value. Guid columns always go to their typed getter, so a boxed Guid comes back
		/// and never null. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "ARContextUid":
					return ARContextUid;
				case "ShortDescription":
					// This check and the ones below read the row directly, before the typed getter
					// is called.
					if (Row["ShortDescription"] == DBNull.Value)
						return null;
					return ShortDescription;
				case "LongDescription":
					if (Row["LongDescription"] == DBNull.Value)
						return null;
					return LongDescription;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "RenderingProviderUid":
					return RenderingProviderUid;
				case "ClaimingProviderUid":
					return ClaimingProviderUid;
				case "AccountUid":
					return AccountUid;
				case "FinancialCenterUid":
					return FinancialCenterUid;
				case "SuperbillUid":
					return SuperbillUid;
				case "SuperbillProcedureUid":
					return SuperbillProcedureUid;
				case "NonReversedSuperbillProcedureUid":
					return NonReversedSuperbillProcedureUid;
				case "SuperbillProcedureUnits":
					if (Row["SuperbillProcedureUnits"] == DBNull.Value)
						return null;
					return SuperbillProcedureUnits;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					// Goes through the getter, so the value comes back in local time like the
					// property.
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				// Relation names map to the non-Preferred getters only. A name such as
				// ViewSuperbillPreferred falls to base.GetProperty.
				case "ViewSuperbill":
					return ViewSuperbill;
				case "ViewSuperbillFullInsurancePromise":
					return ViewSuperbillFullInsurancePromise;
				case "ViewSuperbillFullInsurance":
					return ViewSuperbillFullInsurance;
				case "ViewSuperbillScrub":
					return ViewSuperbillScrub;
				case "ViewSuperbillScrubFullInsurance":
					return ViewSuperbillScrubFullInsurance;
				default:
					return base.GetProperty(propName);
			}	
		}
		
		/// <summary>
		/// Two null rules apply. Guid columns turn null into Guid.Empty and go through the typed
		/// setter. String, bool, decimal and DateTime columns write DBNull directly under the write
		/// lock and bypass their setters. Example: a null AccountUid stores Guid.Empty and
		/// IsComplete stays true, while a null Inactive stores DBNull and IsComplete becomes false.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "ARContextUid":
		 			// A value that is already a Guid is returned by Convert.ChangeType as it is. A
		 			// string throws InvalidCastException, because Guid does not implement
		 			// IConvertible.
		 			this.ARContextUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "ShortDescription":
		 			if (value == null) { 
		 				Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ShortDescription"] = DBNull.Value; });
			 		} else {
			 			// Convert.ChangeType turns IConvertible values into text, so 42 becomes
			 			// "42".
			 			this.ShortDescription = (String)Convert.ChangeType(value, typeof(String));
			 		}
		 			break;
				case "LongDescription":
		 			if (value == null) { 
		 				Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LongDescription"] = DBNull.Value; });
			 		} else {
			 			this.LongDescription = (String)Convert.ChangeType(value, typeof(String));
			 		}
		 			break;
				case "Inactive":
		 			if (value == null) { 
		 				Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; });
			 		} else {
			 			// Accepts IConvertible inputs such as the string "true" or the number 0,
			 			// which gives false.
			 			this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
			 		}
		 			break;
				case "RenderingProviderUid":
		 			this.RenderingProviderUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "ClaimingProviderUid":
		 			this.ClaimingProviderUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "AccountUid":
		 			this.AccountUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "FinancialCenterUid":
		 			this.FinancialCenterUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "SuperbillUid":
		 			this.SuperbillUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "SuperbillProcedureUid":
		 			this.SuperbillProcedureUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "NonReversedSuperbillProcedureUid":
		 			this.NonReversedSuperbillProcedureUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "SuperbillProcedureUnits":
		 			if (value == null) { 
		 				Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["SuperbillProcedureUnits"] = DBNull.Value; });
			 		} else {
			 			// Strings are parsed with the current culture, so whether "2.5" or "2,5"
			 			// is accepted depends on the thread culture.
			 			this.SuperbillProcedureUnits = (Decimal)Convert.ChangeType(value, typeof(Decimal));
			 		}
		 			break;
				case "LastModifiedDate":
		 			if (value == null) { 
		 				Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
			 		} else {
			 			// Going through the property setter applies the local-to-UTC conversion,
			 			// whereas the null branch writes DBNull raw.
			 			this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			 		}
		 			break;
				case "LastModifiedByUid":
		 			this.LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				case "ServiceSiteUid":
		 			this.ServiceSiteUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid));
		 			break;
				default:
					// Names not handled here, including the relation names, are passed on to the
					// base implementation.
					base.SetProperty(propName, value);
					break;
            }
        }
        #endregion

    }

    /// <summary>
    /// Typed relation over a collection of ARContext objects. Each list method hides its base
    /// counterpart and returns an ARContext list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ARContextRelation : ObjectRelationBase<ARContext> {
		public ARContextRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)  { }
		public ARContextRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)  { }

		/// <summary>
		/// Each call builds a fresh list from EntityMapFactory and lets the base class fill it and
		/// make it read-only, so callers never share one list.
		/// </summary>
		public new IEntityObjectList<ARContext> GetReadOnlyList() {
			IEntityObjectList<ARContext> dummylist = ObjectContext.EntityMapFactory.CreateEntityList<ARContext>();
			base.CopyToListAndMakeReadOnly(dummylist);
			return dummylist;
		}
		
		/// <summary>
		/// Fills a new list and sorts it by one property name in the given direction.
		/// </summary>
		public new IEntityObjectList<ARContext> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ARContext> dummylist = ObjectContext.EntityMapFactory.CreateEntityList<ARContext>();
			base.CopyToListAndSort(dummylist, propName, dir);
			return dummylist;
		}
		
		/// <summary>
		/// Sorts by several property names, in the order given in the array.
		/// </summary>
		public new IEntityObjectList<ARContext> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ARContext> dummylist = ObjectContext.EntityMapFactory.CreateEntityList<ARContext>();
			base.CopyToListAndSort(dummylist, propertyNames, dir);
			return dummylist;
		}
		
		/// <summary>
		/// Sorting is left to the caller's comparer instead of property names.
		/// </summary>
		public new IEntityObjectList<ARContext> GetSortedList(IComparer comparer) {
			IEntityObjectList<ARContext> dummylist = ObjectContext.EntityMapFactory.CreateEntityList<ARContext>();
			base.CopyToListAndSort(dummylist, comparer);
			return dummylist;
		}
		
		/// <summary>
		/// Returns the base query result cast to the typed list interface. An incompatible list
		/// type fails the cast.
		/// </summary>
		public new IEntityObjectList<ARContext> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ARContext>)base.Find(qualifierFormat, parameters);
		}


    }

    /// <summary>
    /// Typed factory for ARContext objects bound to one ObjectContext. Every method passes its call
    /// to the base factory or the context and returns ARContext results.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ARContextFactory : ObjectFactoryTable<ARContext> {
		public ARContextFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Builds an object with the given key value, through the base table factory.
		/// </summary>
		public ARContext CreateObject(System.Guid pkvalue) {
            return base.CreateObject(pkvalue);
		}


		/// <summary>
		/// Calls ReloadObject, so it takes the same Guid key as FindObject.
		/// </summary>
		public ARContext ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}

		public ARContext FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}



		/// <summary>
		/// Runs an already-built qualifier against the table.
		/// </summary>
		public IEntityObjectList<ARContext> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds the qualifier from a format string and its parameters, then runs the same query
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ARContext> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and returns its rows as
		/// ARContext objects.
		/// </summary>
		public IEntityObjectList<ARContext> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ARContext>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ARContext> FindAllObjects() {
			return (IEntityObjectList<ARContext>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the base factory, then casts the result to an
		/// ARContext list.
		/// </summary>
		public IEntityObjectList<ARContext> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ARContext>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier formatting as Find, with the result count capped at the given limit.
		/// </summary>
		public IEntityObjectList<ARContext> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ARContext>)base.FindWithLimit(limit, q);
		}
    }
}
