/*
 * Wraps a DataRow as an entity that carries its own Guid key plus two foreign Guid keys, one for a
 * ListeRxWSClinicCenter and one for a ListeRxWSClinicDirectory. The typed properties read and
 * write row columns through GetRowValue and SetRowValue. The relationship properties read a
 * foreign key under the context's read lock for this table and then resolve the related object.
 * GetProperty and SetProperty dispatch by name to the typed properties and pass any other name to
 * the base class. ReleRxWSClinicCenterClinicDirectoryRelation exposes a related collection as
 * typed lists: each method creates a fresh empty list from the factory and fills it through a base
 * helper.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class ReleRxWSClinicCenterClinicDirectoryBase : EntityObject<ReleRxWSClinicCenterClinicDirectory>
    {
		/// <summary>
		/// For a newly created row, defaults are written only where the column is still DBNull, so
		/// values the caller supplied are kept; the writes happen under the write lock for this
		/// table.
		/// </summary>
		public ReleRxWSClinicCenterClinicDirectoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			if (IsCreated)
            {
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate
                {
					if (Row["ReleRxWSClinicCenterClinicDirectoryUid"] == DBNull.Value)	Row["ReleRxWSClinicCenterClinicDirectoryUid"] = System.Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// These names are looked up in the entity map, so they must match the relation keys
			// that the map defines.
			AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
			AddRelation("eRxWSClinicDirectory", EntityMap.GetRelationInfo("eRxWSClinicDirectory"));
		}

		#region Map Getters and Setters
		public virtual System.Guid ReleRxWSClinicCenterClinicDirectoryUid
        {
			get { return GetRowValue<System.Guid>("ReleRxWSClinicCenterClinicDirectoryUid", false); }
			set { SetRowValue<System.Guid>("ReleRxWSClinicCenterClinicDirectoryUid", value, true); }
		}
		public virtual System.Guid eRxWSClinicDirectoryUid
        {
			get { return GetRowValue<System.Guid>("eRxWSClinicDirectoryUid", false); }
			set { SetRowValue<System.Guid>("eRxWSClinicDirectoryUid", value, true); }
		}
		public virtual System.Guid eRxWSClinicCenterUid
        {
			get { return GetRowValue<System.Guid>("eRxWSClinicCenterUid", false); }
			set { SetRowValue<System.Guid>("eRxWSClinicCenterUid", value, true); }
		}
		/// <summary>
		/// Stored in UTC and returned in local time. With a +02:00 offset, a stored 10:00 reads
		/// back as 12:00. DateTime.MinValue passes through unchanged in both directions, so the
		/// unset value is never shifted.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
        {
			get
            {
				DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
            {
				DateTime dateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (dateTimeValue == DateTime.MinValue) ? dateTimeValue : dateTimeValue.ToUniversalTime(), true);
			}
		}
		public virtual System.Guid LastModifiedByUid
        {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		#endregion

		#region Relationships
		public virtual ListeRxWSClinicCenter eRxWSClinicCenter
        {
			get
			{
				// Only the key read is inside the read lock; the lookup happens outside it. A
				// DBNull key gives null, and a result of another type also gives null because of
				// the "as" cast.
				object pkValue = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate { return Row["eRxWSClinicCenterUid"]; });
				return (pkValue == DBNull.Value) ? null : GetRelatedObject("ListeRxWSClinicCenter", pkValue) as ListeRxWSClinicCenter;
			}
			// Sets the relation by pairing the local eRxWSClinicCenterUid column with the related
			// object's column of the same name.
			set { SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"); }
		}
		/// <summary>
		/// Unlike eRxWSClinicCenter, this property does both the key read and the lookup inside the
		/// read lock, and it loads through GetObjectFromTable with LoadRules.Preferred; its setter
		/// works the same way.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
        {
			get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate 
				{ 
					object pkValue = Row["eRxWSClinicCenterUid"];
					return (pkValue != DBNull.Value) ? Context.GetObjectFromTable<ListeRxWSClinicCenter>(pkValue, ObjectContext.LoadRules.Preferred) : null;
				}); 
			}
			set { SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"); }
		}
		/// <summary>
		/// Follows the same pattern as eRxWSClinicCenter, but resolves the directory through
		/// eRxWSClinicDirectoryUid.
		/// </summary>
		public virtual ListeRxWSClinicDirectory eRxWSClinicDirectory
        {
			get
			{
				object pkValue = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate { return Row["eRxWSClinicDirectoryUid"]; });
				return (pkValue == DBNull.Value) ? null : GetRelatedObject("ListeRxWSClinicDirectory", pkValue) as ListeRxWSClinicDirectory;
			}
			set { SetRelatedObject(value, "eRxWSClinicDirectoryUid", "eRxWSClinicDirectoryUid"); }
		}
		/// <summary>
		/// The Preferred counterpart for the directory, which does the whole lookup inside the read
		/// lock.
		/// </summary>
		public virtual ListeRxWSClinicDirectory eRxWSClinicDirectoryPreferred
        {
			get
            {
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate 
				{ 
					object pkValue = Row["eRxWSClinicDirectoryUid"];
					return (pkValue != DBNull.Value) ? Context.GetObjectFromTable<ListeRxWSClinicDirectory>(pkValue, ObjectContext.LoadRules.Preferred) : null;
				}); 
			}
			set { SetRelatedObject(value, "eRxWSClinicDirectoryUid", "eRxWSClinicDirectoryUid"); }
		}
		#endregion
		/// <summary>
		/// Checks the row under the read lock; relation names and unknown names give false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate
            {
				switch(propName)
                {
					case "ReleRxWSClinicCenterClinicDirectoryUid": return Row["ReleRxWSClinicCenterClinicDirectoryUid"] == DBNull.Value;
					case "eRxWSClinicDirectoryUid": return Row["eRxWSClinicDirectoryUid"] == DBNull.Value;
					case "eRxWSClinicCenterUid": return Row["eRxWSClinicCenterUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					default: break;
				}
				return false;
			});
		}
		/// <summary>
		/// Needs only the entity's own key and both foreign keys to be non-null; the LastModified
		/// fields may still be DBNull.
		/// </summary>
		public override bool IsComplete { get { return Row["ReleRxWSClinicCenterClinicDirectoryUid"] != DBNull.Value && Row["eRxWSClinicDirectoryUid"] != DBNull.Value && Row["eRxWSClinicCenterUid"] != DBNull.Value; } }

		/// <summary>
		/// LastModifiedDate gives null when the column is DBNull instead of a converted MinValue;
		/// the Guid cases return their typed getters, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
        {
			switch(propName)
            {
				case "ReleRxWSClinicCenterClinicDirectoryUid": return ReleRxWSClinicCenterClinicDirectoryUid;
				case "eRxWSClinicDirectoryUid": return eRxWSClinicDirectoryUid;
				case "eRxWSClinicCenterUid": return eRxWSClinicCenterUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "eRxWSClinicCenter": return eRxWSClinicCenter;
				case "eRxWSClinicDirectory": return eRxWSClinicDirectory;
				default: break;
			}
			return base.GetProperty(propName);
		}
		/// <summary>
		/// For a Guid property, null is stored as Guid.Empty rather than DBNull, and any value that
		/// is not already a Guid fails in Convert.ChangeType. Only LastModifiedDate can be cleared
		/// to DBNull, and that write is done under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
        {
			switch(propName)
            {
				case "ReleRxWSClinicCenterClinicDirectoryUid": ReleRxWSClinicCenterClinicDirectoryUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "eRxWSClinicDirectoryUid": eRxWSClinicDirectoryUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "eRxWSClinicCenterUid": eRxWSClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a relation collection of ReleRxWSClinicCenterClinicDirectory objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ReleRxWSClinicCenterClinicDirectoryRelation : ObjectRelationBase<ReleRxWSClinicCenterClinicDirectory>
    {
		public ReleRxWSClinicCenterClinicDirectoryRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
		public ReleRxWSClinicCenterClinicDirectoryRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Returns a new list each call, copied from the relation and made read-only.
		/// </summary>
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> GetReadOnlyList()
        {
			IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSClinicCenterClinicDirectory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// The three overloads sort by one property, by several properties, or by a comparer, each
		/// into a new list.
		/// </summary>
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> GetSortedList(string propName, SortDirection dir)
        {
			IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSClinicCenterClinicDirectory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSClinicCenterClinicDirectory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> GetSortedList(IComparer comparer)
        {
			IEntityObjectList<ReleRxWSClinicCenterClinicDirectory>  list = ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSClinicCenterClinicDirectory>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find and casts its untyped result to the typed list.
		/// </summary>
		public new IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> Find(String qualifierFormat, params object[] parameters)
        {
			return (IEntityObjectList<ReleRxWSClinicCenterClinicDirectory>)base.Find(qualifierFormat, parameters);
		}
	}
}
