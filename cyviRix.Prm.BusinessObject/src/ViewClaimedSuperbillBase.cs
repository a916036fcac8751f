/*
 * Wraps one DataRow of a claimed-superbill view as an EntityObject. Each column is exposed by a
 * getter that reads through GetRowValue, and only the two FinancialCenter relation properties have
 * setters. IsDBNullValue, IsComplete and GetProperty switch on the same column names as string
 * literals, so adding or renaming a column means editing those members alongside its getter.
 * ViewClaimedSuperbillRelation copies a relation's objects into new lists that are read-only,
 * sorted or filtered. ViewClaimedSuperbillFactory loads these objects through the ObjectContext by
 * a single Guid key, a qualifier, a stored procedure, or all at once.
 */
namespace cyviRix.Prm.BusinessObject {
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// Base class for the view's entity object. Every getter here is virtual, so a derived class
	/// can override individual columns. The column name strings must match the view's column names
	/// exactly, because every lookup is done by name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewClaimedSuperbillBase : EntityObject<ViewClaimedSuperbill> {
		// Attributes
		public virtual Guid ClaimBatchUid {
			get	{
				// Guid columns always pass false as the second argument. Whatever GetRowValue
				// returns for a DBNull Guid is returned unchanged here and also by GetProperty,
				// which adds no null check for Guid columns.
				return GetRowValue<Guid>("ClaimBatchUid", false);
			}
		}

		public virtual Guid ClaimFormatTypeUid {
			get	{
				return GetRowValue<Guid>("ClaimFormatTypeUid", false);
			}
		}

		public virtual string ClaimFormat {
			get	{
				// Every column read with true as the second argument (this one, ClaimDate, the
				// three status strings, PayerName, InsuranceOrder, InsuranceOrderName, ClaimPaper,
				// IsPosted) is also one of the columns that IsComplete requires to be non-null.
				return GetRowValue<System.String>("ClaimFormat", true);
			}
		}

		public virtual DateTime ClaimDate {
			get {
				// The raw value is read first so the MinValue sentinel can be tested before any
				// time-zone conversion is applied.
				DateTime dateValue = GetRowValue<System.DateTime>("ClaimDate", true);
				// MinValue is passed through untouched. ToLocalTime on it in a zone east of UTC
				// would move it forward by the offset, and callers comparing the result with
				// DateTime.MinValue would then no longer match.
				if (dateValue == DateTime.MinValue) {
					return dateValue;
				} else {
					// ToLocalTime treats a Utc or Unspecified value as UTC and shifts it by the
					// local offset. For example, 10:00 read from the row on a UTC+2 machine is
					// returned as 12:00; a value whose Kind is already Local is returned as is.
					return dateValue.ToLocalTime();
				}
			}
		}

		public virtual NeoDate FirstFiledDate {
			get	{
				return GetRowValue<NeoDate>("FirstFiledDate", false);
			}
		}

		public virtual NeoDate LastFiledDate {
			get	{
				return GetRowValue<NeoDate>("LastFiledDate", false);
			}
		}

		public virtual string ClaimingUserName {
			get	{
				return GetRowValue<System.String>("ClaimingUserName", false);
			}
		}

		public virtual Guid ClaimingUserUid {
			get	{
				return GetRowValue<Guid>("ClaimingUserUid", false);
			}
		}

		public virtual Guid ClaimBatchDetailUid {
			get	{
				return GetRowValue<Guid>("ClaimBatchDetailUid", false);
			}
		}

		public virtual string SuperbillStatus {
			get	{
				return GetRowValue<System.String>("SuperbillStatus", true);
			}
		}

		public virtual string ClaimStatus {
			get	{
				return GetRowValue<System.String>("ClaimStatus", true);
			}
		}

		public virtual string ClaimBatchDetailStatus {
			get	{
				return GetRowValue<System.String>("ClaimBatchDetailStatus", true);
			}
		}

		public virtual Guid SuperbillUid {
			get	{
				return GetRowValue<Guid>("SuperbillUid", false);
			}
		}

		public virtual string ExternalID {
			get	{
				return GetRowValue<System.String>("ExternalID", false);
			}
		}

		public virtual Guid PatientUid {
			get	{
				return GetRowValue<Guid>("PatientUid", false);
			}
		}

		public virtual Guid RenderingProviderUid {
			get	{
				return GetRowValue<Guid>("RenderingProviderUid", false);
			}
		}

		public virtual Guid ClaimingProviderUid {
			get	{
				return GetRowValue<Guid>("ClaimingProviderUid", false);
			}
		}

		public virtual NeoDate ServiceDateStart {
			get	{
				return GetRowValue<NeoDate>("ServiceDateStart", false);
			}
		}

		public virtual Guid ServiceSiteUid {
			get	{
				return GetRowValue<Guid>("ServiceSiteUid", false);
			}
		}

		public virtual string PatientName {
			get	{
				return GetRowValue<System.String>("PatientName", false);
			}
		}

		public virtual string RenderingProviderName {
			get	{
				return GetRowValue<System.String>("RenderingProviderName", false);
			}
		}

		public virtual Guid LastModifiedByUid {
			get	{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
		}

		public virtual string ClaimingProviderName {
			get	{
				return GetRowValue<System.String>("ClaimingProviderName", false);
			}
		}

		public virtual string ServiceSiteName {
			get	{
				return GetRowValue<System.String>("ServiceSiteName", false);
			}
		}

		public virtual Guid SuperbillStatusUid {
			get	{
				return GetRowValue<Guid>("SuperbillStatusUid", false);
			}
		}

		public virtual Guid InsurancePlanUid {
			get	{
				return GetRowValue<Guid>("InsurancePlanUid", false);
			}
		}

		public virtual string PayerName {
			get	{
				return GetRowValue<System.String>("PayerName", true);
			}
		}

		/// <summary>
		/// InsuranceOrder is a required column (see IsComplete). GetProperty returns null for it
		/// when the row holds DBNull rather than calling this getter.
		/// </summary>
		public virtual Int32 InsuranceOrder {
			get	{
				return GetRowValue<System.Int32>("InsuranceOrder", true);
			}
		}

		public virtual string InsuranceOrderName {
			get	{
				return GetRowValue<System.String>("InsuranceOrderName", true);
			}
		}

		public virtual Guid InsuranceCarrierUid {
			get	{
				return GetRowValue<Guid>("InsuranceCarrierUid", false);
			}
		}

		public virtual Guid ClaimClearingHouseUid {
			get	{
				return GetRowValue<Guid>("ClaimClearingHouseUid", false);
			}
		}

		public virtual string ClaimClearingHouse {
			get	{
				return GetRowValue<System.String>("ClaimClearingHouse", false);
			}
		}

		public virtual Guid FinancialCenterUid {
			get	{
				return GetRowValue<Guid>("FinancialCenterUid", false);
			}
		}

		/// <summary>
		/// This non-nullable getter cannot signal a missing amount. Use TotalChargeNull, or
		/// IsDBNullValue("TotalCharge"), to tell DBNull apart from a real value.
		/// </summary>
		public virtual Decimal TotalCharge {
			get	{
				return GetRowValue<Decimal>("TotalCharge", false);
			}
		}

		/// <summary>
		/// Nullable form of TotalCharge that decides emptiness from the raw row cell. DBNull
		/// becomes null, and any other cell yields the value returned by TotalCharge.
		/// </summary>
		public virtual Nullable<Decimal>  TotalChargeNull {
			get {
				// The DBNull test runs inside the table read lock so the cell cannot be swapped
				// between the check and the read.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					object value = Row["TotalCharge"];
					if (value == DBNull.Value) {
						return default(Nullable<Decimal>);
					} else {
						// Delegates to TotalCharge instead of converting the cell itself, so an
						// override of TotalCharge also changes this result.
						return new Nullable<Decimal>(TotalCharge);
					}
				});
			}
		}

		public virtual Boolean ClaimPaper {
			get	{
				return GetRowValue<System.Boolean>("ClaimPaper", true);
			}
		}

		public virtual Guid AccountTypeUid {
			get	{
				return GetRowValue<Guid>("AccountTypeUid", false);
			}
		}

		public virtual Guid AccountUid {
			get	{
				return GetRowValue<Guid>("AccountUid", false);
			}
		}

		public virtual NeoDate ServiceDateEnd {
			get	{
				return GetRowValue<NeoDate>("ServiceDateEnd", false);
			}
		}

		public virtual Guid VisitUid {
			get	{
				return GetRowValue<Guid>("VisitUid", false);
			}
		}

		public virtual NeoDate VisitDate {
			get	{
				return GetRowValue<NeoDate>("VisitDate", false);
			}
		}

		public virtual Boolean IsPosted {
			get	{
				return GetRowValue<System.Boolean>("IsPosted", true);
			}
		}

		public virtual Guid ARBatchUid {
			get	{
				return GetRowValue<Guid>("ARBatchUid", false);
			}
		}

		public virtual string Notes {
			get	{
				return GetRowValue<System.String>("Notes", false);
			}
		}

		public virtual NeoDate MaxPostingDate {
			get	{
				return GetRowValue<NeoDate>("MaxPostingDate", false);
			}
		}

		public virtual NeoDate MinPostingDate {
			get	{
				return GetRowValue<NeoDate>("MinPostingDate", false);
			}
		}

		// Relations

		public virtual FinancialCenter FinancialCenter {
			get {
				// Only the key lookup runs under the read lock. GetRelatedObject is called after
				// the lock has been released.
				Object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["FinancialCenterUid"]; });
				// A null foreign key means there is no related center, so the getter returns null
				// without asking the relation to resolve anything.
				if (id != System.DBNull.Value) {
					// The "FinancialCenter" name here must match the relation registered in the
					// constructor, because GetRelatedObject resolves by that name.
					return (FinancialCenter) GetRelatedObject("FinancialCenter", id) ;
				} 
				return null;
			}

			// Assigning writes through SetRelatedObject using FinancialCenterUid on both sides of
			// the link. Both this setter and FinancialCenterPreferred's setter change the same
			// foreign-key column.
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}

		public virtual FinancialCenter FinancialCenterPreferred {
			get {
				// Unlike FinancialCenter, the whole lookup, including the context fetch, runs
				// inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					Object id = Row["FinancialCenterUid"];
					if (id != System.DBNull.Value) {
						// Fetches the center straight from the context by its key with
						// LoadRules.Preferred, rather than going through the registered relation.
						return Context.GetObjectFromTable<FinancialCenter>(id, ObjectContext.LoadRules.Preferred);
					} 
					return null;
				});
			}

			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}

		public ViewClaimedSuperbillBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {
			// The read of IsCreated is done only for its side effect; the local is never used
			// afterwards. It must happen before AddRelation.
			bool x = IsCreated; // ensure the object is loaded
	
			// Registers the FinancialCenter relation using the entity map's relation info, under
			// the name that the getter and GetProperty rely on.
			AddRelation("FinancialCenter", emap.GetRelationInfo("FinancialCenter"));
		}

		public override bool IsDBNullValue(string propName) {
			// Every check runs under the table's read lock and compares the raw cell with
			// DBNull.Value. Typed getters are not used, so type conversion plays no part.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				switch (propName) {
					case "ClaimBatchUid": return Row["ClaimBatchUid"] == DBNull.Value;
					case "ClaimFormatTypeUid": return Row["ClaimFormatTypeUid"] == DBNull.Value;
					case "ClaimFormat": return Row["ClaimFormat"] == DBNull.Value;
					case "ClaimDate": return Row["ClaimDate"] == DBNull.Value;
					case "FirstFiledDate": return Row["FirstFiledDate"] == DBNull.Value;
					case "LastFiledDate": return Row["LastFiledDate"] == DBNull.Value;
					case "ClaimingUserName": return Row["ClaimingUserName"] == DBNull.Value;
					case "ClaimingUserUid": return Row["ClaimingUserUid"] == DBNull.Value;
					case "ClaimBatchDetailUid": return Row["ClaimBatchDetailUid"] == DBNull.Value;
					case "SuperbillStatus": return Row["SuperbillStatus"] == DBNull.Value;
					case "ClaimStatus": return Row["ClaimStatus"] == DBNull.Value;
					case "ClaimBatchDetailStatus": return Row["ClaimBatchDetailStatus"] == DBNull.Value;
					case "SuperbillUid": return Row["SuperbillUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "RenderingProviderUid": return Row["RenderingProviderUid"] == DBNull.Value;
					case "ClaimingProviderUid": return Row["ClaimingProviderUid"] == DBNull.Value;
					case "ServiceDateStart": return Row["ServiceDateStart"] == DBNull.Value;
					case "ServiceSiteUid": return Row["ServiceSiteUid"] == DBNull.Value;
					case "PatientName": return Row["PatientName"] == DBNull.Value;
					case "RenderingProviderName": return Row["RenderingProviderName"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "ClaimingProviderName": return Row["ClaimingProviderName"] == DBNull.Value;
					case "ServiceSiteName": return Row["ServiceSiteName"] == DBNull.Value;
					case "SuperbillStatusUid": return Row["SuperbillStatusUid"] == DBNull.Value;
					case "InsurancePlanUid": return Row["InsurancePlanUid"] == DBNull.Value;
					case "PayerName": return Row["PayerName"] == DBNull.Value;
					case "InsuranceOrder": return Row["InsuranceOrder"] == DBNull.Value;
					case "InsuranceOrderName": return Row["InsuranceOrderName"] == DBNull.Value;
					case "InsuranceCarrierUid": return Row["InsuranceCarrierUid"] == DBNull.Value;
					case "ClaimClearingHouseUid": return Row["ClaimClearingHouseUid"] == DBNull.Value;
					case "ClaimClearingHouse": return Row["ClaimClearingHouse"] == DBNull.Value;
					case "FinancialCenterUid": return Row["FinancialCenterUid"] == DBNull.Value;
					case "TotalCharge": return Row["TotalCharge"] == DBNull.Value;
					case "ClaimPaper": return Row["ClaimPaper"] == DBNull.Value;
					case "AccountTypeUid": return Row["AccountTypeUid"] == DBNull.Value;
					case "AccountUid": return Row["AccountUid"] == DBNull.Value;
					case "ServiceDateEnd": return Row["ServiceDateEnd"] == DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == DBNull.Value;
					case "VisitDate": return Row["VisitDate"] == DBNull.Value;
					case "IsPosted": return Row["IsPosted"] == DBNull.Value;
					case "ARBatchUid": return Row["ARBatchUid"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "MaxPostingDate": return Row["MaxPostingDate"] == DBNull.Value;
					case "MinPostingDate": return Row["MinPostingDate"] == DBNull.Value;
					// Unknown names return false instead of throwing. That includes relation and
					// derived names such as "FinancialCenter" and "TotalChargeNull", as well as
					// any misspelled column.
					default: return false;
				}
			});
		}

		/// <summary>
		/// Returns false at the first of 21 listed columns whose cell is DBNull, and true only when
		/// all 21 hold values. Columns not listed, such as Notes, VisitUid, TotalCharge and the
		/// posting dates, may be null in a complete object.
		/// </summary>
		public override bool IsComplete {
			get {
				// These checks read Row directly, without PerformUsingReadLock, unlike
				// IsDBNullValue.
				if (Row["ClaimBatchUid"] == DBNull.Value) { return false; }
				if (Row["ClaimFormatTypeUid"] == DBNull.Value) { return false; }
				if (Row["ClaimFormat"] == DBNull.Value) { return false; }
				if (Row["ClaimDate"] == DBNull.Value) { return false; }
				if (Row["ClaimBatchDetailUid"] == DBNull.Value) { return false; }
				if (Row["SuperbillStatus"] == DBNull.Value) { return false; }
				if (Row["ClaimStatus"] == DBNull.Value) { return false; }
				if (Row["ClaimBatchDetailStatus"] == DBNull.Value) { return false; }
				if (Row["SuperbillUid"] == DBNull.Value) { return false; }
				if (Row["PatientUid"] == DBNull.Value) { return false; }
				if (Row["ServiceDateStart"] == DBNull.Value) { return false; }
				if (Row["SuperbillStatusUid"] == DBNull.Value) { return false; }
				if (Row["InsurancePlanUid"] == DBNull.Value) { return false; }
				if (Row["PayerName"] == DBNull.Value) { return false; }
				if (Row["InsuranceOrder"] == DBNull.Value) { return false; }
				if (Row["InsuranceOrderName"] == DBNull.Value) { return false; }
				if (Row["InsuranceCarrierUid"] == DBNull.Value) { return false; }
				if (Row["ClaimPaper"] == DBNull.Value) { return false; }
				if (Row["AccountUid"] == DBNull.Value) { return false; }
				if (Row["ServiceDateEnd"] == DBNull.Value) { return false; }
				if (Row["IsPosted"] == DBNull.Value) { return false; }
				return true;
			}
		}

		/// <summary>
		/// Maps a property name to its boxed value. Names not matched here, including
		/// TotalChargeNull, fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				// Guid cases return the getter's value with no DBNull check. String, date, number
				// and boolean cases first test the raw cell and return null when it holds DBNull.
				case "ClaimBatchUid":
					return this.ClaimBatchUid;
				case "ClaimFormatTypeUid":
					return this.ClaimFormatTypeUid;
				case "ClaimFormat":
					// Returning null here keeps a missing value distinct from whatever GetRowValue
					// would produce for DBNull.
					if (Row["ClaimFormat"] == DBNull.Value) { return null; } else {
						return this.ClaimFormat;		
					}
				case "ClaimDate":
					if (Row["ClaimDate"] == DBNull.Value) { return null; } else {
						// Goes through the ClaimDate getter, so the boxed value has already been
						// converted to local time.
						return this.ClaimDate;		
					}
				case "FirstFiledDate":
					if (Row["FirstFiledDate"] == DBNull.Value) { return null; } else {
						return this.FirstFiledDate;		
					}
				case "LastFiledDate":
					if (Row["LastFiledDate"] == DBNull.Value) { return null; } else {
						return this.LastFiledDate;		
					}
				case "ClaimingUserName":
					if (Row["ClaimingUserName"] == DBNull.Value) { return null; } else {
						return this.ClaimingUserName;		
					}
				case "ClaimingUserUid":
					return this.ClaimingUserUid;
				case "ClaimBatchDetailUid":
					return this.ClaimBatchDetailUid;
				case "SuperbillStatus":
					if (Row["SuperbillStatus"] == DBNull.Value) { return null; } else {
						return this.SuperbillStatus;		
					}
				case "ClaimStatus":
					if (Row["ClaimStatus"] == DBNull.Value) { return null; } else {
						return this.ClaimStatus;		
					}
				case "ClaimBatchDetailStatus":
					if (Row["ClaimBatchDetailStatus"] == DBNull.Value) { return null; } else {
						return this.ClaimBatchDetailStatus;		
					}
				case "SuperbillUid":
					return this.SuperbillUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) { return null; } else {
						return this.ExternalID;		
					}
				case "PatientUid":
					return this.PatientUid;
				case "RenderingProviderUid":
					return this.RenderingProviderUid;
				case "ClaimingProviderUid":
					return this.ClaimingProviderUid;
				case "ServiceDateStart":
					if (Row["ServiceDateStart"] == DBNull.Value) { return null; } else {
						return this.ServiceDateStart;		
					}
				case "ServiceSiteUid":
					return this.ServiceSiteUid;
				case "PatientName":
					if (Row["PatientName"] == DBNull.Value) { return null; } else {
						return this.PatientName;		
					}
				case "RenderingProviderName":
					if (Row["RenderingProviderName"] == DBNull.Value) { return null; } else {
						return this.RenderingProviderName;		
					}
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "ClaimingProviderName":
					if (Row["ClaimingProviderName"] == DBNull.Value) { return null; } else {
						return this.ClaimingProviderName;		
					}
				case "ServiceSiteName":
					if (Row["ServiceSiteName"] == DBNull.Value) { return null; } else {
						return this.ServiceSiteName;		
					}
				case "SuperbillStatusUid":
					return this.SuperbillStatusUid;
				case "InsurancePlanUid":
					return this.InsurancePlanUid;
				case "PayerName":
					if (Row["PayerName"] == DBNull.Value) { return null; } else {
						return this.PayerName;		
					}
				case "InsuranceOrder":
					// Returns null for DBNull instead of a default Int32; for example, a view row
					// with no insurance order yields null rather than 0.
					if (Row["InsuranceOrder"] == DBNull.Value) { return null; } else {
						return this.InsuranceOrder;		
					}
				case "InsuranceOrderName":
					if (Row["InsuranceOrderName"] == DBNull.Value) { return null; } else {
						return this.InsuranceOrderName;		
					}
				case "InsuranceCarrierUid":
					return this.InsuranceCarrierUid;
				case "ClaimClearingHouseUid":
					return this.ClaimClearingHouseUid;
				case "ClaimClearingHouse":
					if (Row["ClaimClearingHouse"] == DBNull.Value) { return null; } else {
						return this.ClaimClearingHouse;		
					}
				case "FinancialCenterUid":
					return this.FinancialCenterUid;
				case "TotalCharge":
					// Same null mapping that TotalChargeNull provides, but this reads the cell
					// without taking the read lock.
					if (Row["TotalCharge"] == DBNull.Value) { return null; } else {
						return this.TotalCharge;		
					}
				case "ClaimPaper":
					if (Row["ClaimPaper"] == DBNull.Value) { return null; } else {
						return this.ClaimPaper;		
					}
				case "AccountTypeUid":
					return this.AccountTypeUid;
				case "AccountUid":
					return this.AccountUid;
				case "ServiceDateEnd":
					if (Row["ServiceDateEnd"] == DBNull.Value) { return null; } else {
						return this.ServiceDateEnd;		
					}
				case "VisitUid":
					return this.VisitUid;
				case "VisitDate":
					if (Row["VisitDate"] == DBNull.Value) { return null; } else {
						return this.VisitDate;		
					}
				case "IsPosted":
					if (Row["IsPosted"] == DBNull.Value) { return null; } else {
						return this.IsPosted;		
					}
				case "ARBatchUid":
					return this.ARBatchUid;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) { return null; } else {
						return this.Notes;		
					}
				case "MaxPostingDate":
					if (Row["MaxPostingDate"] == DBNull.Value) { return null; } else {
						return this.MaxPostingDate;		
					}
				case "MinPostingDate":
					if (Row["MinPostingDate"] == DBNull.Value) { return null; } else {
						return this.MinPostingDate;		
					}
				case "FinancialCenter":
					// Resolves the related object through the FinancialCenter getter, so this
					// returns null when FinancialCenterUid is DBNull.
					return this.FinancialCenter;
				default:
					// Lets the base class answer names this view does not define.
					return base.GetProperty(propName);
			}
		}

	}

	/// <summary>
	/// Typed wrapper over a relation whose targets are ViewClaimedSuperbill objects. Each list
	/// method creates a fresh list from EntityMapFactory and fills it, so callers get a new list on
	/// each call.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewClaimedSuperbillRelation : ObjectRelationBase<ViewClaimedSuperbill> {
		/// <summary>
		/// Uses the base relation's default update and delete rules.
		/// </summary>
		public ViewClaimedSuperbillRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation) { }

		/// <summary>
		/// Passes explicit System.Data.Rule values for updates and deletes through to the base
		/// relation.
		/// </summary>
		public ViewClaimedSuperbillRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Creates an empty entity list, copies the relation's objects into it and marks it
		/// read-only before returning it.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbill> GetReadOnlyList() {
			IEntityObjectList<ViewClaimedSuperbill> entList = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbill>();
			CopyToListAndMakeReadOnly(entList);
			return entList;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbill> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewClaimedSuperbill> entList = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbill>();
			CopyToListAndSort(entList, propName, dir);
			return entList;
		}

		/// <summary>
		/// Sorts the copy by several property names. The array order presumably sets the sort key
		/// priority, applied by CopyToListAndSort.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbill> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewClaimedSuperbill> entList = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbill>();
			CopyToListAndSort(entList, propertyNames, dir);
			return entList;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbill> GetSortedList(IComparer comparer) {
			IEntityObjectList<ViewClaimedSuperbill> entList = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbill>();
			CopyToListAndSort(entList, comparer);
			return entList;
		}

		/// <summary>
		/// Filters the relation's objects with a formatted qualifier and casts the base result to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<ViewClaimedSuperbill> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewClaimedSuperbill>)base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Typed factory that loads ViewClaimedSuperbill objects through its ObjectContext. Its methods
	/// wrap base-class lookups and cast their results to the typed list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewClaimedSuperbillFactory : ObjectFactoryView<ViewClaimedSuperbill> {
		public ViewClaimedSuperbillFactory(ObjectContext context) : 
				base(context) { }

		// Table Data Access Methods
		public ViewClaimedSuperbill FindObject(Guid arg0) {
			// The key is wrapped in a one-element object array, so lookups by key use a single
			// Guid column.
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewClaimedSuperbill> Find(Qualifier q) {
			// Passes an already-built Qualifier straight to the base search.
			return base.Find(q);
		}

		public IEntityObjectList<ViewClaimedSuperbill> Find(string qualifierFormat, params object[] parameters) {
			// Builds the qualifier from a format string and its arguments with Qualifier.Format,
			// then runs the same base search as the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewClaimedSuperbill> FetchEntityList(string sSPName, params object[] args) {
			// Runs the named stored procedure with the given arguments and casts the returned list
			// to the typed list.
			return (IEntityObjectList<ViewClaimedSuperbill>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewClaimedSuperbill> FindAllObjects() {
			// Returns every row of the view as entity objects, cast to the typed list.
			return (IEntityObjectList<ViewClaimedSuperbill>)base.FindAllObjects();
		}

		public ViewClaimedSuperbill ReplaceObject(Guid arg0) {
			// Despite its name, this calls ReloadObject with the same one-Guid key array that
			// FindObject uses.
			return base.ReloadObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewClaimedSuperbill> ReplaceEntityList(string sSPName, params object[] args) {
			// Delegates to Context.ReplaceEntityList with the stored procedure name and its
			// arguments, then casts the result to the typed list.
			return (IEntityObjectList<ViewClaimedSuperbill>)Context.ReplaceEntityList(sSPName, args);
		}
	}

} // cyviRix.Prm.BusinessObject
