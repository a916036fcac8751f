/*
 * Wraps one adjustment row for a claim detail as a typed entity object, with typed column
 * properties, four foreign-key relations resolved through the object context, and string-keyed
 * property access for generic callers. Column values go through GetRowValue and SetRowValue, while
 * several direct Row reads and writes are done inside the context's per-table read or write lock
 * keyed by the entity map's table name. A companion relation class copies a related set of these
 * objects into new lists that are read-only, sorted or filtered.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	#region Base Class
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class COBClaimAdjustmentsBase : Neo.Framework.EntityObject<COBClaimAdjustments>{
	/// <summary>
	/// On a newly created object the key and LastModifiedDate are filled only when still DBNull, so
	/// values the row already holds are kept. The date is stored in UTC, which is what the
	/// LastModifiedDate getter expects when it converts to local time.
	/// </summary>
	public COBClaimAdjustmentsBase(DataRow row, ObjectContext context) : base(row, context){
		if (IsCreated) {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if (Row["COBClaimAdjustmentsUid"] == DBNull.Value) Row["COBClaimAdjustmentsUid"] = System.Guid.NewGuid();
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
			});
		}
		// Relation names registered here must match names the entity map knows, since
		// GetRelationInfo is looked up by the same string.
		AddRelation("COBClaimDetail", EntityMap.GetRelationInfo("COBClaimDetail"));
		AddRelation("Deposit", EntityMap.GetRelationInfo("Deposit"));
		AddRelation("GroupCodeERACode", EntityMap.GetRelationInfo("GroupCodeERACode"));
		AddRelation("ReasonCodeERACode", EntityMap.GetRelationInfo("ReasonCodeERACode"));
	}
	#region Private Properties

	#endregion

	#region Public, Static, Convenient Properties

	#region Property COBClaimAdjustmentsUid

	/// <summary>
	/// Primary key column; a created object receives a new Guid from the constructor if the row had
	/// none.
	/// </summary>
	public virtual System.Guid COBClaimAdjustmentsUid{
		get {
			return (System.Guid)GetRowValue<System.Guid>("COBClaimAdjustmentsUid", false);
		}
		set{
			SetRowValue<System.Guid>("COBClaimAdjustmentsUid", value, true);
		}
	}

	#endregion

	#region Property COBClaimDetailUid

	/// <summary>
	/// Foreign key read by the COBClaimDetail relation getters; changing it changes which detail
	/// those getters resolve.
	/// </summary>
	public virtual System.Guid COBClaimDetailUid{
		get {
			return (System.Guid)GetRowValue<System.Guid>("COBClaimDetailUid", false);
		}
		set{
			SetRowValue<System.Guid>("COBClaimDetailUid", value, true);
		}
	}

	#endregion

	#region Property DepositUid

	public virtual System.Guid DepositUid{
		get {
			return (System.Guid)GetRowValue<System.Guid>("DepositUid", false);
		}
		set{
			SetRowValue<System.Guid>("DepositUid", value, true);
		}
	}

	#endregion

	#region Property GroupCodeERACodeUid

	public virtual System.Guid GroupCodeERACodeUid{
		get {
			return (System.Guid)GetRowValue<System.Guid>("GroupCodeERACodeUid", false);
		}
		set{
			SetRowValue<System.Guid>("GroupCodeERACodeUid", value, true);
		}
	}

	#endregion

	#region Property ReasonCodeERACodeUid

	public virtual System.Guid ReasonCodeERACodeUid{
		get {
			return (System.Guid)GetRowValue<System.Guid>("ReasonCodeERACodeUid", false);
		}
		set{
			SetRowValue<System.Guid>("ReasonCodeERACodeUid", value, true);
		}
	}

	#endregion

	#region Property Amount

	public virtual decimal Amount{
		get {
			return (decimal)GetRowValue<decimal>("Amount", true);
		}
		set{
			SetRowValue<decimal>("Amount", value, true);
		}
	}

	#endregion

	#region Property Quantity

	public virtual decimal Quantity{
		get {
			return (decimal)GetRowValue<decimal>("Quantity", false);
		}
		set{
			SetRowValue<decimal>("Quantity", value, false);
		}
	}

	/// <summary>
	/// Nullable view of Quantity: a DBNull cell reads as null instead of going through the decimal
	/// getter. Setting null writes DBNull straight to the row, while a value is routed through the
	/// Quantity setter.
	/// </summary>
	public virtual System.Nullable<decimal> QuantityNull {
		get { return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => {
			object value = Row["Quantity"];
			if (value == DBNull.Value) return (Nullable<decimal>)null;
			return (Nullable<decimal>)Quantity;
		});}
		set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
			if (value == null) Row["Quantity"] = DBNull.Value;
			else Quantity = value.Value;
		});}
	}

	#endregion

	#region Property Notes

	public virtual string Notes{
		get {
			return (string)GetRowValue<string>("Notes", false);
		}
		set{
			SetRowValue<string>("Notes", value, false);
		}
	}

	#endregion

	#region Property StatementNote

	public virtual string StatementNote{
		get {
			return (string)GetRowValue<string>("StatementNote", false);
		}
		set{
			SetRowValue<string>("StatementNote", value, false);
		}
	}

	#endregion

	#region Property LastModifiedDate

	/// <summary>
	/// The row holds UTC and the getter returns local time, except DateTime.MinValue, which passes
	/// through unshifted. For example, 12:00 stored in a UTC+2 zone reads back as 14:00.
	/// </summary>
	public virtual DateTime LastModifiedDate{
		get {
			DateTime dt = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
			return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
		}
		// The inverse of the getter: 14:00 local in a UTC+2 zone is stored as 12:00, and MinValue
		// is stored as is. A value whose Kind is Unspecified is treated as local by
		// ToUniversalTime.
		set{
			DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
		}
	}

	#endregion

	#region Property LastModifiedByUid

	public virtual System.Guid LastModifiedByUid{
		get {
			return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
		}
		set{
			SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
	}

	#endregion

	#region Relationship Properties

	#region Property COBClaimDetail
	/// <summary>
	/// Reads the foreign key under the read lock, then resolves the object through GetRelatedObject
	/// after the lock is released. A DBNull key yields null without any lookup.
	/// </summary>
	public virtual COBClaimDetail COBClaimDetail{
		get{
			object value = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["COBClaimDetailUid"]);
			if (value != DBNull.Value)
				return (COBClaimDetail)GetRelatedObject("COBClaimDetail", value);

			return null;
		}
		set{
			// SetRelatedObject receives the related object, the local foreign-key column and the
			// key column on the related side.
			SetRelatedObject(value, "COBClaimDetailUid", "COBClaimDetailUid");
		}
	}
	/// <summary>
	/// Unlike COBClaimDetail, this loads through the context table with the Preferred load rule and
	/// does the lookup while still holding the read lock.
	/// </summary>
	public virtual COBClaimDetail COBClaimDetailPreferred{
		get{
			return this.Context.EntityObjectLock.PerformUsingReadLock<COBClaimDetail>(emap.TableName, () => {
				object value = Row["COBClaimDetailUid"];
				if (value != DBNull.Value)
					return this.Context.GetObjectFromTable<COBClaimDetail>(value, ObjectContext.LoadRules.Preferred);
				return null;
			});
		}
		set{
			SetRelatedObject(value, "COBClaimDetailUid", "COBClaimDetailUid");
		}
	}
	#endregion

	#region Property Deposit
	public virtual Deposit Deposit{
		get{
			object value = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["DepositUid"]);
			if (value != DBNull.Value)
				return (Deposit)GetRelatedObject("Deposit", value);

			return null;
		}
		set{
			SetRelatedObject(value, "DepositUid", "DepositUid");
		}
	}
	public virtual Deposit DepositPreferred{
		get{
			return this.Context.EntityObjectLock.PerformUsingReadLock<Deposit>(emap.TableName, () => {
				object value = Row["DepositUid"];
				if (value != DBNull.Value)
					return this.Context.GetObjectFromTable<Deposit>(value, ObjectContext.LoadRules.Preferred);
				return null;
			});
		}
		set{
			SetRelatedObject(value, "DepositUid", "DepositUid");
		}
	}
	#endregion

	#region Property GroupCodeERACode
	/// <summary>
	/// Both ERA code getters resolve through the relation name "ListERACode" and differ only in
	/// which local foreign-key column they read.
	/// </summary>
	public virtual ListERACode GroupCodeERACode{
		get{
			object value = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["GroupCodeERACodeUid"]);
			if (value != DBNull.Value)
				return (ListERACode)GetRelatedObject("ListERACode", value);

			return null;
		}
		set{
			// The related key column is ERACodeUid on the code list, not a column named after this
			// property.
			SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid");
		}
	}
	public virtual ListERACode GroupCodeERACodePreferred{
		get{
			return this.Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () => {
				object value = Row["GroupCodeERACodeUid"];
				if (value != DBNull.Value)
					return this.Context.GetObjectFromTable<ListERACode>(value, ObjectContext.LoadRules.Preferred);
				return null;
			});
		}
		set{
			SetRelatedObject(value, "GroupCodeERACodeUid", "ERACodeUid");
		}
	}
	#endregion

	#region Property ReasonCodeERACode
	public virtual ListERACode ReasonCodeERACode{
		get{
			object value = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ReasonCodeERACodeUid"]);
			if (value != DBNull.Value)
				return (ListERACode)GetRelatedObject("ListERACode", value);

			return null;
		}
		set{
			SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid");
		}
	}
	public virtual ListERACode ReasonCodeERACodePreferred{
		get{
			return this.Context.EntityObjectLock.PerformUsingReadLock<ListERACode>(emap.TableName, () => {
				object value = Row["ReasonCodeERACodeUid"];
				if (value != DBNull.Value)
					return this.Context.GetObjectFromTable<ListERACode>(value, ObjectContext.LoadRules.Preferred);
				return null;
			});
		}
		set{
			SetRelatedObject(value, "ReasonCodeERACodeUid", "ERACodeUid");
		}
	}
	#endregion

	#endregion

	#endregion

	#region private class

	#endregion

	#region public override methods
	/// <summary>
	/// Names not listed fall to the default and return false, so false does not prove the property
	/// exists or holds a value.
	/// </summary>
	public override bool IsDBNullValue(string propName) {
		return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
			switch (propName) {
				case "COBClaimAdjustmentsUid":
					return  Row["COBClaimAdjustmentsUid"] == DBNull.Value;
				case "COBClaimDetailUid":
					return  Row["COBClaimDetailUid"] == DBNull.Value;
				case "DepositUid":
					return  Row["DepositUid"] == DBNull.Value;
				case "GroupCodeERACodeUid":
					return  Row["GroupCodeERACodeUid"] == DBNull.Value;
				case "ReasonCodeERACodeUid":
					return  Row["ReasonCodeERACodeUid"] == DBNull.Value;
				case "Amount":
					return  Row["Amount"] == DBNull.Value;
				case "Quantity":
					return  Row["Quantity"] == DBNull.Value;
				case "Notes":
					return  Row["Notes"] == DBNull.Value;
				case "StatementNote":
					return  Row["StatementNote"] == DBNull.Value;
				case "LastModifiedDate":
					return  Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid":
					return  Row["LastModifiedByUid"] == DBNull.Value;
				default:
					return false;
			}
		});
	}
	/// <summary>
	/// Complete means the key, all four foreign keys and Amount are set. Quantity, the two note
	/// columns and the last-modified fields may stay DBNull. These row reads are not wrapped in the
	/// lock.
	/// </summary>
	public override bool IsComplete {
		get {
			return
				Row["COBClaimAdjustmentsUid"] != DBNull.Value &&
				Row["COBClaimDetailUid"] != DBNull.Value &&
				Row["DepositUid"] != DBNull.Value &&
				Row["GroupCodeERACodeUid"] != DBNull.Value &&
				Row["ReasonCodeERACodeUid"] != DBNull.Value &&
				Row["Amount"] != DBNull.Value;
		}
	}
	/// <summary>
	/// Returns the value of the named property. If the property name
	/// is not recognized, null is returned.
	/// </summary>
	public override object GetProperty(string propName) {
		// Key and Guid columns are returned without a DBNull check. Amount, Quantity, the notes
		// and LastModifiedDate return null for DBNull, so callers can tell an empty cell from a
		// value. Relation names return the resolved object, and any other name is passed to the
		// base class.
		switch (propName) {
			case "COBClaimAdjustmentsUid":
				 return this.COBClaimAdjustmentsUid;
			case "COBClaimDetailUid":
				 return this.COBClaimDetailUid;
			case "DepositUid":
				 return this.DepositUid;
			case "GroupCodeERACodeUid":
				 return this.GroupCodeERACodeUid;
			case "ReasonCodeERACodeUid":
				 return this.ReasonCodeERACodeUid;
			case "Amount":
				if(Row["Amount"] == DBNull.Value) { return null; }
				 return this.Amount;
			case "Quantity":
				if(Row["Quantity"] == DBNull.Value) { return null; }
				 return this.Quantity;
			case "Notes":
				if(Row["Notes"] == DBNull.Value) { return null; }
				 return this.Notes;
			case "StatementNote":
				if(Row["StatementNote"] == DBNull.Value) { return null; }
				 return this.StatementNote;
			case "LastModifiedDate":
				if(Row["LastModifiedDate"] == DBNull.Value) { return null; }
				 return this.LastModifiedDate;
			case "LastModifiedByUid":
				 return this.LastModifiedByUid;

			case "COBClaimDetail":
				return this.COBClaimDetail;
			case "Deposit":
				return this.Deposit;
			case "GroupCodeERACode":
				return this.GroupCodeERACode;
			case "ReasonCodeERACode":
				return this.ReasonCodeERACode;
		}
		return base.GetProperty(propName);
	}

	/// <summary>
	/// Set the value of the named property.
	/// </summary>
	public override void SetProperty(string propName, object value) {
		// Guid properties map null to Guid.Empty rather than DBNull, so this path can never clear
		// them. The other columns write DBNull under the write lock when given null.
		switch (propName) {
			case "COBClaimAdjustmentsUid":
				COBClaimAdjustmentsUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "COBClaimDetailUid":
				COBClaimDetailUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "DepositUid":
				DepositUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "GroupCodeERACodeUid":
				GroupCodeERACodeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ReasonCodeERACodeUid":
				ReasonCodeERACodeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			// Non-null input is converted with Convert.ChangeType. For example, the string "12.5"
			// becomes 12.5m, parsed with the current culture.
			case "Amount":
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Amount"] = DBNull.Value);
				else Amount = (decimal)Convert.ChangeType(value, typeof(decimal));
				break;
			case "Quantity":
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Quantity"] = DBNull.Value);
				else Quantity = (decimal)Convert.ChangeType(value, typeof(decimal));
				break;
			case "Notes":
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value);
				else Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "StatementNote":
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["StatementNote"] = DBNull.Value);
				else StatementNote = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "LastModifiedDate":
				// A non-null date goes through the LastModifiedDate setter and is converted to UTC
				// there, whereas null writes DBNull directly with no conversion.
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			// Names this class does not handle, including the relation names, are left to the base
			// class.
			default:
				base.SetProperty(propName, value);
				break;
		}
	}

	#endregion

}
#endregion Base Class

#region COBClaimAdjustmentsRelation
/// <summary>
/// Typed wrapper over a relation holding COBClaimAdjustments objects. Its list methods each build a
/// new list from the entity map factory and fill it from the relation's contents.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class COBClaimAdjustmentsRelation : Neo.Framework.ObjectRelationBase<COBClaimAdjustments>{
	public COBClaimAdjustmentsRelation(Neo.Core.IEntityObject eo, string aRelation)
		:base(eo, aRelation){}

	public COBClaimAdjustmentsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		:base(eo, aRelation, updateRule, deleteRule){}

	/// <summary>
	/// The relation's contents are copied into a new list that is then made read-only.
	/// </summary>
	public Neo.Core.IEntityObjectList<COBClaimAdjustments> GetReadOnlyList()
	{
		Neo.Core.IEntityObjectList<COBClaimAdjustments> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<COBClaimAdjustments>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// Sorting is applied to the new list and leaves the relation's own order alone. This overload
	/// sorts by one property, and the next two sort by several properties or by a caller-supplied
	/// comparer.
	/// </summary>
	public Neo.Core.IEntityObjectList<COBClaimAdjustments> GetSortedList(string propName, Neo.Core.SortDirection dir)
	{
		Neo.Core.IEntityObjectList<COBClaimAdjustments> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<COBClaimAdjustments>();
		CopyToListAndSort(l, propName, dir);
		return l;
	}

	public Neo.Core.IEntityObjectList<COBClaimAdjustments> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
	{
		Neo.Core.IEntityObjectList<COBClaimAdjustments> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<COBClaimAdjustments>();
		CopyToListAndSort(l, propertyNames, dir);
		return l;
	}

	public Neo.Core.IEntityObjectList<COBClaimAdjustments> GetSortedList(System.Collections.IComparer comparer)
	{
		Neo.Core.IEntityObjectList<COBClaimAdjustments> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<COBClaimAdjustments>();
		CopyToListAndSort(l, comparer);
		return l;
	}
	
	/// <summary>
	/// The base Find result is cast to the typed list interface.
	/// </summary>
	public Neo.Core.IEntityObjectList<COBClaimAdjustments> Find(string qualifierFormat, params object[] parameters)
	{
		return (Neo.Core.IEntityObjectList<COBClaimAdjustments>)base.Find(qualifierFormat, parameters);
	}
}
#endregion
}
