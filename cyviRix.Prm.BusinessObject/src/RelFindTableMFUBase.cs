using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Auto-generated from table RelFindTableMFU
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFindTableMFUBase : EntityObject<RelFindTableMFU>
	{
		/// <summary>
		/// Construct new typed EntityObject with the given DataRow and ObjectContext.
		/// </summary>
		/// <param name="aRow">DataRow to be used for storage.</param>
		/// <param name="aContext">ObjectContext to be associated with.</param>
		public RelFindTableMFUBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Set default values for properties that may have changed
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// Defaults are filled only for new rows and only where the column is still DBNull,
				// so values already set by the caller survive.
				if (Row["RelFindTableMFUUid"] == DBNull.Value)
					Row["RelFindTableMFUUid"] = Guid.NewGuid();
				// A new entry starts with a count of zero and not excluded.
				if (Row["Count"] == DBNull.Value)
					Row["Count"] = 0;
				if (Row["Exclude"] == DBNull.Value)
					Row["Exclude"] = false;
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
			});
			
			// Set up any relationship information.
			AddRelation("FindControlBehavior", EntityMap.GetRelationInfo("FindControlBehavior"));
			// Relation names must match those the entity map knows, or GetRelationInfo gives
			// nothing to attach.
			AddRelation("FindTable", EntityMap.GetRelationInfo("FindTable"));
			AddRelation("User", EntityMap.GetRelationInfo("User"));
		}

		#region Typed Attribute Public Properties
		
		/// <summary>
		/// Access the RelFindTableMFUUid property value
		/// </summary>
		public virtual Guid RelFindTableMFUUid
		{
			get
			{
				// The false flag differs from the one Count and Exclude pass; how GetRowValue uses
				// it is not shown here.
				return GetRowValue<Guid>("RelFindTableMFUUid", false);
			}
			set
			{
				// Setting the key, UserUid and Uid passes true, while FindTableUid,
				// FindControlBehaviorUid and LastModifiedByUid pass false.
				SetRowValue<Guid>("RelFindTableMFUUid", value, true);
			}
		}
		/// <summary>
		/// Access the FindTableUid property value
		/// </summary>
		public virtual Guid FindTableUid
		{
			get
			{
				return GetRowValue<Guid>("FindTableUid", false);
			}
			set
			{
				SetRowValue<Guid>("FindTableUid", value, false);
			}
		}
		/// <summary>
		/// Access the FindControlBehaviorUid property value
		/// </summary>
		public virtual Guid FindControlBehaviorUid
		{
			get
			{
				return GetRowValue<Guid>("FindControlBehaviorUid", false);
			}
			set
			{
				SetRowValue<Guid>("FindControlBehaviorUid", value, false);
			}
		}
		/// <summary>
		/// Access the UserUid property value
		/// </summary>
		public virtual Guid UserUid
		{
			get
			{
				return GetRowValue<Guid>("UserUid", false);
			}
			set
			{
				SetRowValue<Guid>("UserUid", value, true);
			}
		}
		/// <summary>
		/// Access the Uid property value
		/// </summary>
		public virtual Guid Uid
		{
			get
			{
				return GetRowValue<Guid>("Uid", false);
			}
			set
			{
				SetRowValue<Guid>("Uid", value, true);
			}
		}
		/// <summary>
		/// Access the Count property value
		/// </summary>
		public virtual int Count
		{
			get
			{
				return GetRowValue<int>("Count", true);
			}
			set
			{
				SetRowValue<int>("Count", value, true);
			}
		}
		/// <summary>
		/// Access the Exclude property value
		/// </summary>
		public virtual bool Exclude
		{
			get
			{
				return GetRowValue<bool>("Exclude", true);
			}
			set
			{
				SetRowValue<bool>("Exclude", value, true);
			}
		}
		/// <summary>
		/// Access the LastModifiedByUid property value
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// Access the LastModifiedDate property value
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime aUTCDate = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unchanged so an unset date is not shifted by
				// the local offset.
				return aUTCDate == DateTime.MinValue ? aUTCDate : aUTCDate.ToLocalTime();
			}
			set
			{
				DateTime o = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The value is stored in UTC unless it is MinValue; for example local 10:00 at
				// UTC+2 is stored as 08:00.
				SetRowValue<DateTime>("LastModifiedDate", o == DateTime.MinValue ? o : o.ToUniversalTime(), true);
			}
		}
		
		#endregion
		#region Typed Relation Public Properties
		
		/// <summary>
		/// Related ListFindControlBehavior object.
		/// </summary>
		public virtual ListFindControlBehavior FindControlBehavior
		{
			get
			{
				// Only the key read is done under the lock; the related object is fetched after it
				// is released.
				object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["FindControlBehaviorUid"]; });
				return uid == DBNull.Value ? null : (ListFindControlBehavior)GetRelatedObject("ListFindControlBehavior", uid);
			}
			set
			{
				SetRelatedObject(value, "FindControlBehaviorUid", "FindControlBehaviorUid");
			}
		}
		
		/// <summary>
		/// Related ListFindControlBehavior object.
		/// This relationship is using preferred load rule.
		/// </summary>
		public virtual ListFindControlBehavior FindControlBehaviorPreferred
		{
			get
			{
				// Unlike the plain getter, the whole lookup runs under the read lock and uses the
				// preferred load rule.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object uid = Row["FindControlBehaviorUid"];
					return uid == DBNull.Value ? null : (ListFindControlBehavior)Context.GetObjectFromTable<ListFindControlBehavior>(uid, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "FindControlBehaviorUid", "FindControlBehaviorUid");
			}
		}
		
		/// <summary>
		/// Related ListFindTable object.
		/// </summary>
		public virtual ListFindTable FindTable
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["FindTableUid"]; });
				return uid == DBNull.Value ? null : (ListFindTable)GetRelatedObject("ListFindTable", uid);
			}
			set
			{
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}
		
		/// <summary>
		/// Related ListFindTable object.
		/// This relationship is using preferred load rule.
		/// </summary>
		public virtual ListFindTable FindTablePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object uid = Row["FindTableUid"];
					return uid == DBNull.Value ? null : (ListFindTable)Context.GetObjectFromTable<ListFindTable>(uid, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}
		
		/// <summary>
		/// Related UserPRM object.
		/// </summary>
		public virtual UserPRM User
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["UserUid"]; });
				return uid == DBNull.Value ? null : (UserPRM)GetRelatedObject("UserPRM", uid);
			}
			set
			{
				// The user's PersonUid is copied into this row's UserUid, mirroring the join in
				// the map.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Related UserPRM object.
		/// This relationship is using preferred load rule.
		/// </summary>
		public virtual UserPRM UserPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object uid = Row["UserUid"];
					return uid == DBNull.Value ? null : (UserPRM)Context.GetObjectFromTable<UserPRM>(uid, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		
		#endregion

		/// <summary>
		/// Determines if the given property has a database NULL value.
		/// </summary>
		/// <param name="propName">Name of property to check.</param>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown names report false, not an error.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelFindTableMFUUid": return Row["RelFindTableMFUUid"] == DBNull.Value;
					case "FindTableUid": return Row["FindTableUid"] == DBNull.Value;
					case "FindControlBehaviorUid": return Row["FindControlBehaviorUid"] == DBNull.Value;
					case "UserUid": return Row["UserUid"] == DBNull.Value;
					case "Uid": return Row["Uid"] == DBNull.Value;
					case "Count": return Row["Count"] == DBNull.Value;
					case "Exclude": return Row["Exclude"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// Determines if object has all required values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is not checked here, and FindTableUid and
				// FindControlBehaviorUid are not required.
				return Row["RelFindTableMFUUid"] != DBNull.Value && Row["UserUid"] != DBNull.Value && Row["Uid"] != DBNull.Value && Row["Count"] != DBNull.Value && Row["Exclude"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Get the value associated with the given property.
		/// </summary>
		/// <param name="propName">Name of property value to get.</param>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelFindTableMFUUid": return RelFindTableMFUUid;
				case "FindTableUid": return FindTableUid;
				case "FindControlBehaviorUid": return FindControlBehaviorUid;
				case "UserUid": return UserUid;
				case "Uid": return Uid;
				// Nullable columns return null for DBNull instead of the typed default of 0 or
				// false.
				case "Count": return Row["Count"] == DBNull.Value ? null : (object)Count;
				case "Exclude": return Row["Exclude"] == DBNull.Value ? null : (object)Exclude;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "FindControlBehavior": return FindControlBehavior;
				case "FindTable": return FindTable;
				case "User": return User;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Set the value of the given property.
		/// </summary>
		/// <param name="propName">Name of property value to set.</param>
		/// <param name="value">New property value.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null Guid is stored as Guid.Empty, not DBNull, so the column never becomes DB
				// null through this path.
				case "RelFindTableMFUUid": RelFindTableMFUUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "FindTableUid": FindTableUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "FindControlBehaviorUid": FindControlBehaviorUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "UserUid": UserUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "Uid": Uid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "Count":
					// For Count, Exclude and LastModifiedDate, null writes DBNull directly under
					// the write lock, bypassing the typed setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Count"] = DBNull.Value; });
					else
						Count = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "Exclude":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Exclude"] = DBNull.Value; });
					else
						Exclude = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
