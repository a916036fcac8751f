/*
 * Gives typed access to AR_ViewPatientAggregate rows: a relation wrapper and the base entity
 * class. The relation builds new read-only or sorted lists the same way as the other generated
 * relations. The entity exposes PatientUid and four decimal amounts, each read from its DataRow
 * column. Every amount has a plain getter and a nullable twin. The twin checks for DBNull inside
 * the context's read lock and only then calls the plain getter. IsDBNullValue, IsComplete and
 * GetProperty look up the same columns by name, for callers that work with string property names.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Dynamic;
	using System.Linq.Expressions;
	using System.Reflection;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Each list method asks EntityMapFactory for an empty typed list, fills it through a base Copy
	/// helper, and returns a new instance on every call.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class AR_ViewPatientAggregateRelation : ObjectRelationBase<AR_ViewPatientAggregate> {

		public AR_ViewPatientAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

        			public AR_ViewPatientAggregateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
			}

		
			
		/// <summary>
		/// Get a read only list of AR_ViewPatientAggregate
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPatientAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewPatientAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientAggregate>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts a list of AR_ViewPatientAggregate by property name and sort direction
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPatientAggregate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewPatientAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientAggregate>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts a list of AR_ViewPatientAggregate by property name array and sort direction
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPatientAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewPatientAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientAggregate>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorts a list of AR_ViewPatientAggregate by a custom object comparer
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPatientAggregate> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_ViewPatientAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPatientAggregate>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Casts the base result to the typed list. A result that does not implement that interface
		/// throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<AR_ViewPatientAggregate> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewPatientAggregate>)base.Find(qualifierFormat, parameters);
		}
	
	}
	


}
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Reflection;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Base implementation of AR_ViewPatientAggregate
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class AR_ViewPatientAggregateBase : EntityObject<AR_ViewPatientAggregate> {

		/// <summary>
		/// EditorBrowsable(Never) hides this constructor from IntelliSense. The row and context go
		/// to the EntityObject base unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public AR_ViewPatientAggregateBase(DataRow aRow, ObjectContext aContext)
			: base(aRow,aContext) {
			// Forces the accessor to load during construction
			if (this.IsCreated) {}
		}


		/// <summary>
		/// PatientUid is the only column that IsComplete checks.
		/// </summary>
		public virtual System.Guid PatientUid {
			get {
				return GetRowValue<System.Guid>("PatientUid", false);
			}

		}
		
		public virtual System.Decimal Liability {
			get {
				return GetRowValue<System.Decimal>("Liability", false);
			}

		}
		
		/// <summary>
		/// Runs under a read lock keyed by the context's EntityObjectLock and the map's table name.
		/// DBNull in the row gives null. Otherwise the value comes from Liability, which reads the
		/// row again through GetRowValue. For example, a stored 12.50 gives 12.50m.
		/// </summary>
		public virtual System.Nullable<System.Decimal> LiabilityNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock, emap.TableName, ()=>
				{
					Object v = this.Row["Liability"];
					if ( v == System.DBNull.Value) {
						return (System.Nullable<System.Decimal>)null;
					} else {
						return Liability;
					}
				});
			}
		}
		
		public virtual System.Decimal AssignedLiability {
			get {
				return GetRowValue<System.Decimal>("AssignedLiability", false);
			}

		}
		
		/// <summary>
		/// Same pattern as LiabilityNull, applied to the AssignedLiability column.
		/// </summary>
		public virtual System.Nullable<System.Decimal> AssignedLiabilityNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock, emap.TableName, ()=>
				{
					Object v = this.Row["AssignedLiability"];
					if ( v == System.DBNull.Value) {
						return (System.Nullable<System.Decimal>)null;
					} else {
						return AssignedLiability;
					}
				});
			}
		}
		
		public virtual System.Decimal LiabilityBalance {
			get {
				return GetRowValue<System.Decimal>("LiabilityBalance", false);
			}

		}
		
		/// <summary>
		/// Same pattern as LiabilityNull, applied to the LiabilityBalance column.
		/// </summary>
		public virtual System.Nullable<System.Decimal> LiabilityBalanceNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock, emap.TableName, ()=>
				{
					Object v = this.Row["LiabilityBalance"];
					if ( v == System.DBNull.Value) {
						return (System.Nullable<System.Decimal>)null;
					} else {
						return LiabilityBalance;
					}
				});
			}
		}
		
		public virtual System.Decimal AssignedLiabilityBalance {
			get {
				return GetRowValue<System.Decimal>("AssignedLiabilityBalance", false);
			}

		}
		
		/// <summary>
		/// Same pattern as LiabilityNull, applied to the AssignedLiabilityBalance column.
		/// </summary>
		public virtual System.Nullable<System.Decimal> AssignedLiabilityBalanceNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock, emap.TableName, ()=>
				{
					Object v = this.Row["AssignedLiabilityBalance"];
					if ( v == System.DBNull.Value) {
						return (System.Nullable<System.Decimal>)null;
					} else {
						return AssignedLiabilityBalance;
					}
				});
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool IsDBNullValue(string propName) {
			// The whole switch runs under the same read lock used by the nullable getters.
			return EntityObjectLockExtension.PerformUsingReadLock<Boolean>(this.Context.EntityObjectLock, emap.TableName, ()=>
			{
				switch(propName) {
				case "PatientUid":
					return Row["PatientUid"] == System.DBNull.Value;
				case "Liability":
					return Row["Liability"] == System.DBNull.Value;
				case "AssignedLiability":
					return Row["AssignedLiability"] == System.DBNull.Value;
				case "LiabilityBalance":
					return Row["LiabilityBalance"] == System.DBNull.Value;
				case "AssignedLiabilityBalance":
					return Row["AssignedLiabilityBalance"] == System.DBNull.Value;

				// An unknown name returns false, meaning "not null", instead of throwing.
				default:
					return false;
			}
		}
		);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool IsComplete {
			get {
				// Checks only PatientUid. A row whose four amounts are all DBNull still counts as
				// complete.
				return Row["PatientUid"] != System.DBNull.Value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object GetProperty(string propName) {
			// Returns boxed values. Any amount column holding DBNull gives null. PatientUid is
			// returned with no DBNull check. Names not listed here go to the base GetProperty.
			switch(propName) {
				case "PatientUid":
					return PatientUid;
				case "Liability":
					if (this.Row["Liability"] == System.DBNull.Value) return null;
					return Liability;
				case "AssignedLiability":
					if (this.Row["AssignedLiability"] == System.DBNull.Value) return null;
					return AssignedLiability;
				case "LiabilityBalance":
					if (this.Row["LiabilityBalance"] == System.DBNull.Value) return null;
					return LiabilityBalance;
				case "AssignedLiabilityBalance":
					if (this.Row["AssignedLiabilityBalance"] == System.DBNull.Value) return null;
					return AssignedLiabilityBalance;
			default:
					return base.GetProperty(propName);
			}
		}




	}
}
#pragma warning restore 1591
