/*
 * Wraps one DataRow of the link table that joins a ListGroupUIConfiguration to a
 * ListUIConfiguration and carries a DisplayOrder and a UserDefined value. Typed properties go
 * through GetRowValue and SetRowValue, while raw row reads and null writes run inside the
 * context's lock for this table, keyed by emap.TableName. The constructor fills defaults for newly
 * created rows and registers both relations. GetProperty and SetProperty route name-based access
 * to the typed properties and map DBNull to null for the value columns. LastModifiedDate is kept
 * in UTC in the row and exposed in local time.
 */
using System;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelUIConfigurationGroupUIConfigurationBase : Neo.Framework.EntityObject<RelUIConfigurationGroupUIConfiguration>
	{
		/// <summary>
		/// For a newly created row, every column that is still DBNull gets a default under the
		/// table write lock: a new Guid key, DisplayOrder 0, UserDefined 1 and the current UTC
		/// time; values already set by the caller are kept.
		/// </summary>
		public RelUIConfigurationGroupUIConfigurationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
					if (Row["RelUIConfigurationGroupUIConfigurationUid"] == DBNull.Value) Row["RelUIConfigurationGroupUIConfigurationUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// The relations are registered for every instance, new or loaded, and the names must
			// match the keys of this entity's map.
			AddRelation("GroupUIConfiguration", EntityMap.GetRelationInfo("GroupUIConfiguration"));
			AddRelation("UIConfiguration", EntityMap.GetRelationInfo("UIConfiguration"));
		}

		public virtual System.Guid RelUIConfigurationGroupUIConfigurationUid {get{ return GetRowValue<System.Guid>("RelUIConfigurationGroupUIConfigurationUid", false); } set{ SetRowValue<System.Guid>("RelUIConfigurationGroupUIConfigurationUid", value, true); }}		public virtual System.Guid GroupUIConfigurationUid {get{ return GetRowValue<System.Guid>("GroupUIConfigurationUid", false); } set{ SetRowValue<System.Guid>("GroupUIConfigurationUid", value, true); }}		public virtual System.Guid UIConfigurationUid {get{ return GetRowValue<System.Guid>("UIConfigurationUid", false); } set{ SetRowValue<System.Guid>("UIConfigurationUid", value, true); }}		public virtual int DisplayOrder {get{ return GetRowValue<int>("DisplayOrder", true); } set{ SetRowValue<int>("DisplayOrder", value, true); }}		public virtual short UserDefined {get{ return GetRowValue<short>("UserDefined", true); } set{ SetRowValue<short>("UserDefined", value, true); }}		public virtual System.Guid LastModifiedByUid {get{ return GetRowValue<System.Guid>("LastModifiedByUid", false); } set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }}		public virtual System.DateTime LastModifiedDate {
		  get {
		    // A stored 12:00 UTC reads as 14:00 in a UTC+2 zone; MinValue is returned unchanged so
		    // that an unset value is not shifted by the offset.
		    System.DateTime svalue = GetRowValue<System.DateTime>("LastModifiedDate", true);
		    return svalue != System.DateTime.MinValue ? svalue.ToLocalTime() : svalue;
		  } 
		  set {
		    // Setting 14:00 local in a UTC+2 zone stores 12:00. ToUniversalTime treats a DateTime
		    // of Unspecified kind as local time, and MinValue is stored unchanged.
		    System.DateTime tvalue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
		    SetRowValue<System.DateTime>("LastModifiedDate", tvalue != System.DateTime.MinValue ? tvalue.ToUniversalTime() : tvalue, true);
		  }
		}

		/// <summary>
		/// The foreign key is read under the read lock, but the lookup through GetRelatedObject
		/// runs after the lock is released; a DBNull key gives null.
		/// </summary>
		public virtual ListGroupUIConfiguration GroupUIConfiguration {
			get {
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["GroupUIConfigurationUid"]; });
				if (val != DBNull.Value) return (ListGroupUIConfiguration)GetRelatedObject("ListGroupUIConfiguration", val);
				return null;
			}
			// The setter writes the foreign key through SetRelatedObject and is the same as the
			// setter of GroupUIConfigurationPreferred.
			set { SetRelatedObject(value, "GroupUIConfigurationUid", "GroupUIConfigurationUid"); }
		}

		/// <summary>
		/// Unlike GroupUIConfiguration, the lookup runs inside the read lock and goes through
		/// GetObjectFromTable with LoadRules.Preferred.
		/// </summary>
		public virtual ListGroupUIConfiguration GroupUIConfigurationPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = Row["GroupUIConfigurationUid"];
					return val != DBNull.Value ? Context.GetObjectFromTable<ListGroupUIConfiguration>(val, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "GroupUIConfigurationUid", "GroupUIConfigurationUid"); }
		}

		/// <summary>
		/// Same pattern as GroupUIConfiguration, applied to the UIConfigurationUid key.
		/// </summary>
		public virtual ListUIConfiguration UIConfiguration {
			get {
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["UIConfigurationUid"]; });
				if (val != DBNull.Value) return (ListUIConfiguration)GetRelatedObject("ListUIConfiguration", val);
				return null;
			}
			set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
		}

		/// <summary>
		/// The Preferred counterpart of UIConfiguration, with the lookup made inside the read lock.
		/// </summary>
		public virtual ListUIConfiguration UIConfigurationPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = Row["UIConfigurationUid"];
					return val != DBNull.Value ? Context.GetObjectFromTable<ListUIConfiguration>(val, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
		}

		/// <summary>
		/// Checks only the named column, under the read lock; an unknown name, or a relation name
		/// such as "UIConfiguration", returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return propName == "RelUIConfigurationGroupUIConfigurationUid" ? Row["RelUIConfigurationGroupUIConfigurationUid"] == DBNull.Value : 
						propName == "GroupUIConfigurationUid" ? Row["GroupUIConfigurationUid"] == DBNull.Value : 
						propName == "UIConfigurationUid" ? Row["UIConfigurationUid"] == DBNull.Value : 
						propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value : 
						propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
						propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
						propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
					false;
			});
		}

		/// <summary>
		/// Checks five columns, leaving out LastModifiedByUid and LastModifiedDate, and reads the
		/// row without taking the table lock.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["RelUIConfigurationGroupUIConfigurationUid"] != DBNull.Value && Row["GroupUIConfigurationUid"] != DBNull.Value && Row["UIConfigurationUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// The three value columns return null for DBNull instead of a default value such as 0; the
		/// Guid columns return their typed values directly. The two relation names return the
		/// related objects, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelUIConfigurationGroupUIConfigurationUid": return RelUIConfigurationGroupUIConfigurationUid;
				case "GroupUIConfigurationUid": return GroupUIConfigurationUid;
				case "UIConfigurationUid": return UIConfigurationUid;
				// A DBNull DisplayOrder yields null rather than 0, so callers can tell an unset
				// value from a stored zero.
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (int?)null : DisplayOrder;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (short?)null : UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
				case "GroupUIConfiguration": return GroupUIConfiguration;
				case "UIConfiguration": return UIConfiguration;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null passed for a Guid column is stored as Guid.Empty, not as DBNull. A null passed
		/// for DisplayOrder, UserDefined or LastModifiedDate writes DBNull straight to the row
		/// under the write lock, bypassing SetRowValue. Other values go through Convert.ChangeType
		/// first, so for example a long 3 passed for DisplayOrder is stored as int 3, and a value
		/// that cannot be converted throws.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "RelUIConfigurationGroupUIConfigurationUid": RelUIConfigurationGroupUIConfigurationUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "GroupUIConfigurationUid": GroupUIConfigurationUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "UIConfigurationUid": UIConfigurationUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "DisplayOrder": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; }); else DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); } break;
				case "UserDefined": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); else UserDefined = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				// A non-null value goes through the LastModifiedDate setter, so it is converted to
				// UTC before it is stored.
				case "LastModifiedDate": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
