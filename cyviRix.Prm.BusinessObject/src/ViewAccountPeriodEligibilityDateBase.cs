/*
 * Read-only entity for one row of the account-period eligibility view, plus a relation collection
 * that hands those entities out as lists. Each getter reads a named column from the underlying
 * DataRow. The ...Null variants and GetProperty first test the raw row for DBNull, so a missing
 * value comes back as null instead of a typed value. IsComplete requires the three Guid keys. The
 * relation class copies its members into a new list built by EntityMapFactory, then makes that
 * list read-only or sorts it.
 */
namespace cyviRix.Prm.BusinessObject {
	using Framework;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
	///	ViewAccountPeriodEligibilityDate - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountPeriodEligibilityDateBase : EntityObject<ViewAccountPeriodEligibilityDate> {
		public ViewAccountPeriodEligibilityDateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool created = this.IsCreated; }
		public virtual System.Guid AccountPeriodUid { get { return GetRowValue<System.Guid>("AccountPeriodUid", false); } }
		public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", false); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } }
		/// <summary>
		/// A DateTime.MinValue result is returned unchanged; any other value goes through
		/// ToLocalTime, which treats a Utc or Unspecified Kind as UTC. Skipping MinValue keeps it
		/// equal to DateTime.MinValue, because in a zone ahead of UTC converting it would add the
		/// offset.
		/// </summary>
		public virtual System.DateTime EligibilityDate { get {
			var val = GetRowValue<DateTime>("EligibilityDate", false);
			return val == DateTime.MinValue ? val : val.ToLocalTime();
		} }
		/// <summary>
		/// Tests the raw column inside PerformUsingReadLock, using the context's EntityObjectLock
		/// and this map's table name. DBNull gives null; otherwise the result is the value from
		/// EligibilityDate, already in local time.
		/// </summary>
		public virtual System.DateTime? EligibilityDateNull { get {
				return EntityObjectLockExtension.PerformUsingReadLock<System.DateTime?>(this.Context.EntityObjectLock, emap.TableName, () => {
					var val = Row["EligibilityDate"];
					if (val == Convert.DBNull) return null;
					return EligibilityDate;
				});
			} }
		public virtual System.Guid EligibilityStatusUid { get { return GetRowValue<System.Guid>("EligibilityStatusUid", false); } }
		public virtual string EligibilityResponseXML { get { return GetRowValue<string>("EligibilityResponseXML", false); } }
		/// <summary>
		/// Values are stored as short, from Processing = 0 through Expired = 5; a row value of 3
		/// reads back as Error.
		/// </summary>
		public enum EligibilityStatuss : short {
			Processing = 0,
			ActiveCoverage = 1,
			InactiveCoverage = 2,
			Error = 3,
			Unknown = 4,
			Expired = 5,
			}
		public virtual ViewAccountPeriodEligibilityDateBase.EligibilityStatuss EligibilityStatus { get {
			return GetRowValue<ViewAccountPeriodEligibilityDateBase.EligibilityStatuss>("EligibilityStatus", false);
			} }
		/// <summary>
		/// Same DBNull-to-null pattern as EligibilityDateNull; otherwise it returns the enum from
		/// EligibilityStatus.
		/// </summary>
		public virtual ViewAccountPeriodEligibilityDateBase.EligibilityStatuss? EligibilityStatusNull { get {
				return EntityObjectLockExtension.PerformUsingReadLock<ViewAccountPeriodEligibilityDateBase.EligibilityStatuss?>(this.Context.EntityObjectLock, emap.TableName, () => {
					var val = Row["EligibilityStatus"];
					if (val == Convert.DBNull) return null;
					return EligibilityStatus;
				});
			} }
		public virtual string OtherPayerTypeCode { get { return GetRowValue<string>("OtherPayerTypeCode", false); } }
		public virtual string PlanMemberID { get { return GetRowValue<string>("PlanMemberID", false); } }
		public virtual string eligibilitySubscriberID { get { return GetRowValue<string>("eligibilitySubscriberID", false); } }
		/// <summary>
		/// Runs under the same read lock and compares the raw column to DBNull; a name not in the
		/// list returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
				switch( propName ) {
				case "AccountPeriodUid" : return Row["AccountPeriodUid"] == Convert.DBNull;
				case "AccountUid" : return Row["AccountUid"] == Convert.DBNull;
				case "PatientUid" : return Row["PatientUid"] == Convert.DBNull;
				case "EligibilityDate" : return Row["EligibilityDate"] == Convert.DBNull;
				case "EligibilityStatusUid" : return Row["EligibilityStatusUid"] == Convert.DBNull;
				case "EligibilityResponseXML" : return Row["EligibilityResponseXML"] == Convert.DBNull;
				case "EligibilityStatus" : return Row["EligibilityStatus"] == Convert.DBNull;
				case "OtherPayerTypeCode" : return Row["OtherPayerTypeCode"] == Convert.DBNull;
				case "PlanMemberID" : return Row["PlanMemberID"] == Convert.DBNull;
				case "eligibilitySubscriberID" : return Row["eligibilitySubscriberID"] == Convert.DBNull;
				}
				return false;
			});
		}
		/// <summary>
		/// An entity counts as complete only when AccountPeriodUid, AccountUid and PatientUid are
		/// all non-DBNull; the other seven columns may be empty.
		/// </summary>
		public override bool IsComplete {
			get {
				if(Row["AccountPeriodUid"] == Convert.DBNull) return false;
				if(Row["AccountUid"] == Convert.DBNull) return false;
				if(Row["PatientUid"] == Convert.DBNull) return false;
				return true;
			}
		}
		/// <summary>
		/// The three key Guids and EligibilityStatusUid are returned without a DBNull check, while
		/// the other six columns return null on DBNull. EligibilityDate comes back in local time,
		/// and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch( propName ) {
			case "AccountPeriodUid" : return AccountPeriodUid;
			case "AccountUid" : return AccountUid;
			case "PatientUid" : return PatientUid;
			case "EligibilityDate" : if (Row["EligibilityDate"] == Convert.DBNull) return null; return EligibilityDate;
			case "EligibilityStatusUid" : return EligibilityStatusUid;
			case "EligibilityResponseXML" : if (Row["EligibilityResponseXML"] == Convert.DBNull) return null; return EligibilityResponseXML;
			case "EligibilityStatus" : if (Row["EligibilityStatus"] == Convert.DBNull) return null; return EligibilityStatus;
			case "OtherPayerTypeCode" : if (Row["OtherPayerTypeCode"] == Convert.DBNull) return null; return OtherPayerTypeCode;
			case "PlanMemberID" : if (Row["PlanMemberID"] == Convert.DBNull) return null; return PlanMemberID;
			case "eligibilitySubscriberID" : if (Row["eligibilitySubscriberID"] == Convert.DBNull) return null; return eligibilitySubscriberID;
			}
			return base.GetProperty(propName);
		}
	}

}
namespace cyviRix.Prm.BusinessObject {

	using Framework;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Framework;

	/// <summary>
	///	ViewAccountPeriodEligibilityDateRelation - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountPeriodEligibilityDateRelation : ObjectRelationBase<ViewAccountPeriodEligibilityDate> {
		public ViewAccountPeriodEligibilityDateRelation(Neo.Core.IEntityObject eo, string aRelation) 
			: base( eo, aRelation ){
		}

		public ViewAccountPeriodEligibilityDateRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base( eo, aRelation, updateRule, deleteRule ){
		}
	
		/// <summary>
		/// Builds an empty typed list from the static EntityMapFactory and fills it through
		/// CopyToListAndMakeReadOnly, so each call gives a new list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> GetReadOnlyList() {
	    		Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodEligibilityDate>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
	
		/// <summary>
		/// Each GetSortedList overload creates a new list the same way, then sorts the copy by one
		/// property, by several properties or with a comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> GetSortedList(string propName, Neo.Core.SortDirection dir) {
	    		Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodEligibilityDate>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
	
		public Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
	    		Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodEligibilityDate>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
	
		public Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> GetSortedList(IComparer comparer) {
	    		Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodEligibilityDate>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
	
		/// <summary>
		/// Narrows the base Find result to the typed list with a cast.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate> Find(string qualifierFormat, params object[] parameters) {
			return (Neo.Core.IEntityObjectList<ViewAccountPeriodEligibilityDate>)base.Find( qualifierFormat, parameters );
		}
	}
}
