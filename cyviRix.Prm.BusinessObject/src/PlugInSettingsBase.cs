/*
 * Exposes the columns of a PlugInSettings data row as typed properties and guards row access with
 * the context's per-table read and write lock, keyed by the map's table name. The constructor
 * fills defaults into newly created rows and registers the ClaimClearingHouse relation, which the
 * two navigation properties then resolve from ClaimClearingHouseUid. GetProperty and SetProperty
 * map property names to the typed accessors and turn DBNull into null and back, except for the
 * Guid columns. PlugInSettingsRelation is a typed collection for a relation, and each of its
 * methods copies the members into a new read-only or sorted list.
 */
using System;
using System.Data;
using Neo.Core; 
using Neo.Framework; 
 
namespace cyviRix.Prm.BusinessObject
{
	#region PlugInSettingsBase
	//---------------------------------------------------------
	// Business logic facade
	//---------------------------------------------------------
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PlugInSettingsBase : Neo.Framework.EntityObject<PlugInSettings>
	{
		/// <summary>
		/// Defaults are filled only for newly created rows and only where the column is still
		/// DBNull, so values already present in the row are kept; a new row gets a fresh Guid key,
		/// Inactive false, the current UTC time and UserDefined 1.
		/// </summary>
		public PlugInSettingsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["PlugInSettingsUid"] == DBNull.Value) Row["PlugInSettingsUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = (bool)false;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
				});
			}

			// Runs for every instance, loaded or new, so the ClaimClearingHouse relation is always
			// registered.
			AddRelation("ClaimClearingHouse", EntityMap.GetRelationInfo("ClaimClearingHouse"));
		}

		/// <summary>
		/// The columns whose accessors pass true as the last argument (this setter, Inactive,
		/// LastModifiedDate, UserDefined) are the same ones the constructor fills with defaults.
		/// </summary>
		public virtual Guid PlugInSettingsUid
		{
			get { return (Guid)GetRowValue<Guid>("PlugInSettingsUid", false); }
			set { SetRowValue<Guid>("PlugInSettingsUid", value, true); }
		}
		public virtual Guid ClaimClearingHouseUid
		{
			get { return GetRowValue<Guid>("ClaimClearingHouseUid", false); }
			set { SetRowValue<Guid>("ClaimClearingHouseUid", value, false); }
		}
		public virtual Guid PlugInId
		{
			get { return GetRowValue<Guid>("PlugInId", false); }
			set { SetRowValue<Guid>("PlugInId", value, false); }
		}
		public virtual bool Inactive
		{
			get { return (bool)GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual string Type
		{
			get { return GetRowValue<string>("Type", false); }
			set { SetRowValue<string>("Type", value, false); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", false); }
			set { SetRowValue<string>("Name", value, false); }
		}
		public virtual string Value
		{
			get { return GetRowValue<string>("Value", false); }
			set { SetRowValue<string>("Value", value, false); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC and the getter converts to local time, leaving DateTime.MinValue
			// untouched; for example 12:00 stored with a +2 hour local offset reads as 14:00.
			get { DateTime oDate = GetRowValue<DateTime>("LastModifiedDate", true); return (oDate == DateTime.MinValue) ? oDate : oDate.ToLocalTime(); }
			// The reverse of the getter: a non-MinValue date is converted to UTC before it is
			// stored, so a value that is read and then written back keeps the same stored time.
			set { DateTime oDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (oDate == DateTime.MinValue) ? oDate : oDate.ToUniversalTime(), true); }
		}
		public virtual short UserDefined
		{
			get { return (short)GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual ListClaimClearingHouse ClaimClearingHouse
		{
			get
			{ 
				// Only the read of the key column happens under the read lock; GetRelatedObject is
				// called after the lock is released, and a DBNull key returns null.
				object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimClearingHouseUid"]);
				if (uid != DBNull.Value)
				{
					return (ListClaimClearingHouse)GetRelatedObject("ListClaimClearingHouse", uid);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid");
			}
		}
		/// <summary>
		/// Unlike ClaimClearingHouse, the whole lookup runs inside the read lock and goes through
		/// GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
		/// </summary>
		public virtual ListClaimClearingHouse ClaimClearingHousePreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object uid = Row["ClaimClearingHouseUid"];
					if (uid != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListClaimClearingHouse>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				// Both navigation setters go through SetRelatedObject with the same column names,
				// so they write the same foreign key.
				SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid");
			}
		}
		
		/// <summary>
		/// Any name that is not one of the ten columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "PlugInSettingsUid": return Row["PlugInSettingsUid"] == DBNull.Value;
					case "ClaimClearingHouseUid": return Row["ClaimClearingHouseUid"] == DBNull.Value;
					case "PlugInId": return Row["PlugInId"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Type": return Row["Type"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Value": return Row["Value"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					default: return false;
				}
			});
		}
		
		public override bool IsComplete
		{
			get
			{
				// Requires the key, Inactive and UserDefined, which the constructor defaults for
				// new rows; LastModifiedDate is also defaulted but is not required, and this check
				// reads the row without taking the lock.
				return Row["PlugInSettingsUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns return null when the row holds DBNull instead of a typed default; the
		/// Guid columns are returned through their typed properties with no DBNull check, and
		/// unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PlugInSettingsUid": return PlugInSettingsUid;
				case "ClaimClearingHouseUid": return ClaimClearingHouseUid;
				case "PlugInId": return PlugInId;
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? (object)null : Inactive;
				case "Type": return (Row["Type"] == DBNull.Value) ? (object)null : Type;
				case "Name": return (Row["Name"] == DBNull.Value) ? (object)null : Name;
				case "Value": return (Row["Value"] == DBNull.Value) ? (object)null : Value;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? (object)null : LastModifiedDate;
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? (object)null : UserDefined;
				case "ClaimClearingHouse": return ClaimClearingHouse;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the Guid columns a null value is stored as Guid.Empty rather than DBNull.
				case "PlugInSettingsUid": PlugInSettingsUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "ClaimClearingHouseUid": ClaimClearingHouseUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "PlugInId": PlugInId = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				// For the other columns, null writes DBNull straight into the row under the write
				// lock, bypassing the typed setter; non-null input goes through
				// Convert.ChangeType, so "true" becomes true.
				case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["Inactive"] = DBNull.Value); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "Type": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["Type"] = DBNull.Value); else Type = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["Name"] = DBNull.Value); else Name = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Value": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["Value"] = DBNull.Value); else Value = (string)Convert.ChangeType(value, typeof(string)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				// Convert.ChangeType narrows to short, so "1" becomes 1, while 40000 throws
				// OverflowException.
				case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  Row["UserDefined"] = DBNull.Value); else UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
	#endregion

    #region PlugInSettingsRelation

	//=========================================================
	// Relationship object that can be used directly by the UI.
	// This object is a custom collection that maintains a sepecific
	// client-side sort order.
	//=========================================================
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PlugInSettingsRelation : ObjectRelationBase<PlugInSettings>
	{
		public PlugInSettingsRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules through to the base; the two-argument constructor
		/// leaves them to the base defaults.
		/// </summary>
		public PlugInSettingsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
        
		public IEntityObjectList<PlugInSettings> GetReadOnlyList()
		{
			// Each call builds a new list from the entity map factory, so the list returned is
			// never shared between calls.
			IEntityObjectList<PlugInSettings> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<PlugInSettings>();
			base.CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}
		public IEntityObjectList<PlugInSettings> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PlugInSettings> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<PlugInSettings>();
			// Sorts on a single property; the overloads below take several property names or a
			// caller-supplied IComparer.
			base.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
		
		public IEntityObjectList<PlugInSettings> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PlugInSettings> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<PlugInSettings>();
			base.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
		
		public IEntityObjectList<PlugInSettings> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PlugInSettings> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<PlugInSettings>();
			base.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		public IEntityObjectList<PlugInSettings> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list interface.
			return (IEntityObjectList<PlugInSettings>)base.Find(qualifierFormat, parameters);
		}
    }

    #endregion
}
