/*
 * Wraps one DataRow of the ReplicationQueue table as a typed entity and exposes typed lists of
 * such entities through a relation. Reads go through GetRowValue or the row itself under the
 * context's read lock, keyed by the map's table name, and writes go through SetRowValue or the row
 * under the matching write lock. A newly created object gets default key, action, date and status
 * values in its constructor. Every object, new or loaded, registers its CacheMachine relation.
 * GetProperty and SetProperty dispatch on property name strings. They map DBNull to null and null
 * to DBNull for most columns, and map null to Guid.Empty for the Guid columns. The relation class
 * copies its contents into a fresh typed list for read-only or sorted access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject {

/// <summary>
/// Base class for the ReplicationQueue object.
/// </summary>
/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;T:ReplicationQueueBase&quot;]/*"/>
/// <component id="ReplicationQueue.cs"/>
/// </source>
[ExcludeFromCodeCoverage]
public class ReplicationQueueBase : EntityObject<ReplicationQueue>
{
	/// <inheritDocs/>
	public ReplicationQueueBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
		// Defaults are applied only to newly created objects, and each one fills a column only
		// when it still holds DBNull. A row created with Status already set to 2 keeps 2.
		if(IsCreated)
		{
			// The write lock is keyed by the map's table name, the same key every accessor in this
			// class uses, so these default writes cannot interleave with other writes to that
			// table's rows.
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
			{
				// SetProperty initial values.
				if (Row["ReplicationQueueUid"] == System.DBNull.Value)
				{
					// A new object gets a fresh Guid key if none was supplied.
					Row["ReplicationQueueUid"] = System.Guid.NewGuid();
				}

				if (Row["Action"] == System.DBNull.Value)
				{
					Row["Action"] = 0;
				}

				if (Row["ChangeDate"] == System.DBNull.Value)
				{
					// The default change date is taken in UTC.
					Row["ChangeDate"] = System.DateTime.UtcNow;
				}

				if (Row["Status"] == System.DBNull.Value)
				{
					Row["Status"] = 0;
				}
			});
		}
	
		// Setup relationships.
		AddRelation("CacheMachine", EntityMap.GetRelationInfo("CacheMachine"));
	}

	/// <summary>
	/// The unique identifier.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.ReplicationQueueUidVariable&quot;]/*"/>
	/// </source>
	public virtual System.Guid ReplicationQueueUid
	{
		get
		{
			return GetRowValue<System.Guid>("ReplicationQueueUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("ReplicationQueueUid", value, false);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.SequenceVariable&quot;]/*"/>
	/// </source>
	public virtual long Sequence
	{
		get
		{
			return GetRowValue<long>("Sequence", true);
		}
		set
		{
			SetRowValue<long>("Sequence", value, true);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.ActionVariable&quot;]/*"/>
	/// </source>
	public virtual int Action
	{
		get
		{
			return GetRowValue<int>("Action", true);
		}
		set
		{
			SetRowValue<int>("Action", value, true);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.TableNameVariable&quot;]/*"/>
	/// </source>
	public virtual string TableName
	{
		get
		{
			return GetRowValue<string>("TableName", true);
		}
		set
		{
			SetRowValue<string>("TableName", value, true);
		}
	}

	/// <summary>
	/// Last object copied before save.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.LastCopiedObjectVariable&quot;]/*"/>
	/// </source>
	public virtual string LastCopiedObject
	{
		get
		{
			return GetRowValue<string>("LastCopiedObject", false);
		}
		set
		{
			SetRowValue<string>("LastCopiedObject", value, false);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.CacheMachineUidVariable&quot;]/*"/>
	/// </source>
	public virtual System.Guid CacheMachineUid
	{
		get
		{
			return GetRowValue<System.Guid>("CacheMachineUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("CacheMachineUid", value, true);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.ChangeDateVariable&quot;]/*"/>
	/// </source>
	public virtual PrmDateTime ChangeDate
	{
		get
		{
			// The stored DateTime is wrapped in a new PrmDateTime on every read.
			return new PrmDateTime(GetRowValue<System.DateTime>("ChangeDate", true));
		}
		set
		{
			// A null value or PrmDateTime.Min is stored as DBNull; any other value is converted to
			// DateTime with Convert.ChangeType before storing.
			SetRowValue<PrmDateTime>("ChangeDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)), true);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.StatusVariable&quot;]/*"/>
	/// </source>
	public virtual int Status
	{
		get
		{
			return GetRowValue<int>("Status", true);
		}
		set
		{
			SetRowValue<int>("Status", value, true);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.ObjectUidVariable&quot;]/*"/>
	/// </source>
	public virtual System.Guid ObjectUid
	{
		get
		{
			return GetRowValue<System.Guid>("ObjectUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("ObjectUid", value, false);
		}
	}

	/// <summary>
	/// New Uid at each side for a merge.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.MergeNewObjectUidVariable&quot;]/*"/>
	/// </source>
	public virtual System.Guid MergeNewObjectUid
	{
		get
		{
			return GetRowValue<System.Guid>("MergeNewObjectUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("MergeNewObjectUid", value, false);
		}
	}

	/// <summary>
	/// Original entry name prior to the merge.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.MergeOriginalNameVariable&quot;]/*"/>
	/// </source>
	public virtual string MergeOriginalName
	{
		get
		{
			return GetRowValue<string>("MergeOriginalName", false);
		}
		set
		{
			SetRowValue<string>("MergeOriginalName", value, false);
		}
	}

	/// <summary>
	/// New entry name after the merge.
	/// </summary>
	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.MergeNewNameVariable&quot;]/*"/>
	/// </source>
	public virtual string MergeNewName
	{
		get
		{
			return GetRowValue<string>("MergeNewName", false);
		}
		set
		{
			SetRowValue<string>("MergeNewName", value, false);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.LastCopiedObjectSyncReceivedAnchorVariable&quot;]/*"/>
	/// </source>
	public virtual long LastCopiedObjectSyncReceivedAnchor
	{
		get
		{
			return GetRowValue<long>("LastCopiedObjectSyncReceivedAnchor", false);
		}
		set
		{
			SetRowValue<long>("LastCopiedObjectSyncReceivedAnchor", value, false);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.LastCopiedObjectSyncReceivedAnchorNullVariable&quot;]/*"/>
	/// </source>
	public virtual System.Nullable<long> LastCopiedObjectSyncReceivedAnchorNull
	{
		get
		{
			// Under the read lock, a DBNull column yields null; otherwise the value is read
			// through the plain long property.
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
			{
			object workingValue = Row["LastCopiedObjectSyncReceivedAnchor"];
			if (workingValue == System.DBNull.Value) { return (System.Nullable<long>)null; }; return LastCopiedObjectSyncReceivedAnchor;});
		}
		set
		{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
			{
				// A null value clears the column to DBNull directly; a value goes through the
				// plain long setter while the write lock is still held.
				if (!value.HasValue) {
					Row["LastCopiedObjectSyncReceivedAnchor"] = System.DBNull.Value;
				}
				else {
					LastCopiedObjectSyncReceivedAnchor = value.Value;
				}
			});
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.LastCopiedObjectModifiedDateVariable&quot;]/*"/>
	/// </source>
	public virtual PrmDateTime LastCopiedObjectModifiedDate
	{
		get
		{
			return new PrmDateTime(GetRowValue<System.DateTime>("LastCopiedObjectModifiedDate", false));
		}
		set
		{
			// As with ChangeDate, null or PrmDateTime.Min is stored as DBNull.
			SetRowValue<PrmDateTime>("LastCopiedObjectModifiedDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)), false);
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.CacheMachineVariable&quot;]/*"/>
	/// </source>
	public virtual ListCacheMachine CacheMachine
	{
		get
		{
			// Only the key read is under the read lock; the related ListCacheMachine is then
			// resolved by that key outside it, and a DBNull key gives null.
			object workingValue = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => {return Row["CacheMachineUid"];}); 
			if (workingValue != System.DBNull.Value) { return (ListCacheMachine)GetRelatedObject("ListCacheMachine", workingValue);} return null;
		}
		set
		{
			// Assigning a related object copies its CacheMachineUid into this row's
			// CacheMachineUid column.
			SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");				
		}
	}

	/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
	/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;F:ReplicationQueue.CacheMachinePreferredVariable&quot;]/*"/>
	/// </source>
	public virtual ListCacheMachine CacheMachinePreferred
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
			{
			// Unlike CacheMachine, the lookup by key runs inside the read lock and goes through
			// GetObjectFromTable with the Preferred load rule; a DBNull key gives null.
			object idValue = Row["CacheMachineUid"]; if (idValue != System.DBNull.Value) { return Context.GetObjectFromTable<ListCacheMachine>(idValue, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred); } return null;});
		}
		set
		{
			SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
		}
	}

	/// <inheritDocs/>
    public override bool IsDBNullValue(string propName)
	{
		// Returns true only when the named column holds DBNull; a name not listed returns false
		// rather than throwing.
		return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
		{
		switch (propName)
		{
			case "ReplicationQueueUid":
				return Row["ReplicationQueueUid"] == System.DBNull.Value;
			case "Sequence":
				return Row["Sequence"] == System.DBNull.Value;
			case "Action":
				return Row["Action"] == System.DBNull.Value;
			case "TableName":
				return Row["TableName"] == System.DBNull.Value;
			case "LastCopiedObject":
				return Row["LastCopiedObject"] == System.DBNull.Value;
			case "CacheMachineUid":
				return Row["CacheMachineUid"] == System.DBNull.Value;
			case "ChangeDate":
				return Row["ChangeDate"] == System.DBNull.Value;
			case "Status":
				return Row["Status"] == System.DBNull.Value;
			case "ObjectUid":
				return Row["ObjectUid"] == System.DBNull.Value;
			case "MergeNewObjectUid":
				return Row["MergeNewObjectUid"] == System.DBNull.Value;
			case "MergeOriginalName":
				return Row["MergeOriginalName"] == System.DBNull.Value;
			case "MergeNewName":
				return Row["MergeNewName"] == System.DBNull.Value;
			case "LastCopiedObjectSyncReceivedAnchor":
				return Row["LastCopiedObjectSyncReceivedAnchor"] == System.DBNull.Value;
			case "LastCopiedObjectModifiedDate":
				return Row["LastCopiedObjectModifiedDate"] == System.DBNull.Value;
			}
			return false;});
	}

	/// <inheritDocs/>
	public override bool IsComplete
	{
		get
		{
			// An object is complete when these six columns are non-null; ReplicationQueueUid,
			// ObjectUid, the merge columns and the last-copied columns are not checked. A row with
			// every value but TableName is incomplete.
			return (Row["Sequence"] != System.DBNull.Value && Row["Action"] != System.DBNull.Value && Row["TableName"] != System.DBNull.Value && Row["CacheMachineUid"] != System.DBNull.Value && Row["ChangeDate"] != System.DBNull.Value && Row["Status"] != System.DBNull.Value);
		}
	}

	/// <inheritDocs/>
	public override object GetProperty(string propName)
	{
		// Nullable columns are checked for DBNull first and return null. The four Guid columns go
		// straight to their typed getters. Unknown names fall to the base class.
		switch (propName)
		{
			case "ReplicationQueueUid":
				return ReplicationQueueUid;

			case "Sequence":
				if (Row["Sequence"] == System.DBNull.Value) { return null; } return Sequence;

			case "Action":
				if (Row["Action"] == System.DBNull.Value) { return null; } return Action;

			case "TableName":
				if (Row["TableName"] == System.DBNull.Value) { return null; } return TableName;

			case "LastCopiedObject":
				if (Row["LastCopiedObject"] == System.DBNull.Value) { return null; } return LastCopiedObject;

			case "CacheMachineUid":
				return CacheMachineUid;

			case "ChangeDate":
				if (Row["ChangeDate"] == System.DBNull.Value) { return null; } return ChangeDate;

			case "Status":
				if (Row["Status"] == System.DBNull.Value) { return null; } return Status;

			case "ObjectUid":
				return ObjectUid;

			case "MergeNewObjectUid":
				return MergeNewObjectUid;

			case "MergeOriginalName":
				if (Row["MergeOriginalName"] == System.DBNull.Value) { return null; } return MergeOriginalName;

			case "MergeNewName":
				if (Row["MergeNewName"] == System.DBNull.Value) { return null; } return MergeNewName;

			case "LastCopiedObjectSyncReceivedAnchor":
				if (Row["LastCopiedObjectSyncReceivedAnchor"] == System.DBNull.Value) { return null; } return LastCopiedObjectSyncReceivedAnchor;

			case "LastCopiedObjectModifiedDate":
				if (Row["LastCopiedObjectModifiedDate"] == System.DBNull.Value) { return null; } return LastCopiedObjectModifiedDate;

			case "CacheMachine":
				// Returns the related ListCacheMachine, or null when the key column is DBNull.
				return CacheMachine;


			default:
				return base.GetProperty(propName);
		}
	}

	/// <inheritDocs/>
	public override void SetProperty(string propName, object value)
	{
		// For most columns, null stores DBNull under the write lock. For the Guid columns, null
		// becomes Guid.Empty, so SetProperty("ObjectUid", null) stores Guid.Empty, not DBNull.
		switch (propName)
		{
			case "ReplicationQueueUid":
				// Null is replaced by Guid.Empty before conversion, so the key column never
				// receives DBNull through this path.
				ReplicationQueueUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;

			case "Sequence":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["Sequence"] = System.DBNull.Value;
					});
					break;
				}
				// Convert.ChangeType accepts any convertible value, so an int 5 or the string "5"
				// both store 5L; a value it cannot convert throws.
				Sequence = (long)Convert.ChangeType(value, typeof(long));
				break;

			case "Action":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["Action"] = System.DBNull.Value;
					});
					break;
				}
				Action = (int)Convert.ChangeType(value, typeof(int));
				break;

			case "TableName":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["TableName"] = System.DBNull.Value;
					});
					break;
				}
				TableName = (string)Convert.ChangeType(value, typeof(string));
				break;

			case "LastCopiedObject":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["LastCopiedObject"] = System.DBNull.Value;
					});
					break;
				}
				LastCopiedObject = (string)Convert.ChangeType(value, typeof(string));
				break;

			case "CacheMachineUid":
				CacheMachineUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;

			case "ChangeDate":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["ChangeDate"] = System.DBNull.Value;
					});
					break;
				}
				// Non-null values of any type are handed to the PrmDateTime constructor, then
				// stored through the ChangeDate setter, where PrmDateTime.Min still becomes
				// DBNull.
				ChangeDate = new PrmDateTime(value);
				break;

			case "Status":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["Status"] = System.DBNull.Value;
					});
					break;
				}
				Status = (int)Convert.ChangeType(value, typeof(int));
				break;

			case "ObjectUid":
				ObjectUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;

			case "MergeNewObjectUid":
				MergeNewObjectUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;

			case "MergeOriginalName":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["MergeOriginalName"] = System.DBNull.Value;
					});
					break;
				}
				MergeOriginalName = (string)Convert.ChangeType(value, typeof(string));
				break;

			case "MergeNewName":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["MergeNewName"] = System.DBNull.Value;
					});
					break;
				}
				MergeNewName = (string)Convert.ChangeType(value, typeof(string));
				break;

			case "LastCopiedObjectSyncReceivedAnchor":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["LastCopiedObjectSyncReceivedAnchor"] = System.DBNull.Value;
					});
					break;
				}
				LastCopiedObjectSyncReceivedAnchor = (long)Convert.ChangeType(value, typeof(long));
				break;

			case "LastCopiedObjectModifiedDate":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
					{
						return Row["LastCopiedObjectModifiedDate"] = System.DBNull.Value;
					});
					break;
				}
				LastCopiedObjectModifiedDate = new PrmDateTime(value);
				break;

			default:
				// Names not handled here are passed to the base class.
				base.SetProperty(propName, value);
				break;
		}
	}
}
}

namespace cyviRix.Prm.BusinessObject {

/// <summary>
/// Base relation class for the ReplicationQueue object.
/// </summary>
/// <source file="BusinessObject/BusinessObject/Replication/sgpReplicationQueue.tsrc">
/// <include file="../bcomp/ObjectList.xml" path="members/member[@name=&quot;T:ReplicationQueueRelation&quot;]/*"/>
/// <component id="ReplicationQueue.cs"/>
/// </source>
[ExcludeFromCodeCoverage]
public class ReplicationQueueRelation : ObjectRelationBase<ReplicationQueue>
{
	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="eo">The entity object the relation is connected to.</param>
	/// <param name="aRelation">The relation name.</param> 
	public ReplicationQueueRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="eo">The entity object the relation is connected to.</param>
	/// <param name="aRelation">The relation name.</param> 
	/// <param name="updateRule">Rule to apply on update.</param>
	/// <param name="deleteRule">Rule to apply on delete.</param>
	public ReplicationQueueRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}

	/// <summary>
	/// Get readonly list.
	/// </summary>
	/// <returns>Returns readonly list for relation.</returns>
	public IEntityObjectList<ReplicationQueue> GetReadOnlyList()
	{
		// Each call builds a new empty typed list and fills it from the relation before making it
		// read-only, so callers get a snapshot rather than the relation's own list.
		IEntityObjectList<ReplicationQueue> listToReadOnly = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationQueue>();
		CopyToListAndMakeReadOnly(listToReadOnly);
		return listToReadOnly;
	}

	/// <summary>
	/// Get a sorted list.
	/// </summary>
	/// <param name="propName">Property to sort on.</param>
	/// <param name="dir">Sort direction.</param>
	/// <returns>Returns sorted list of relation.</returns>
	public IEntityObjectList<ReplicationQueue> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<ReplicationQueue> listToSort = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationQueue>();
		// The relation's contents are copied into a new list and sorted there by the named
		// property and direction.
		CopyToListAndSort(listToSort, propName, dir);
		return listToSort;
	}

	/// <summary>
	/// Get a sorted list with multiple properties.
	/// </summary>
	/// <param name="propertyNames">The list of properties to sort on.</param>
	/// <param name="dir">The sort direction.</param>
	/// <returns>Returns list sorted by the given list of properties.</returns>
	public IEntityObjectList<ReplicationQueue> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<ReplicationQueue> listToSort = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationQueue>();
		// Sorting uses the given property names in order, in a new list each call.
		CopyToListAndSort(listToSort, propertyNames, dir);
		return listToSort;
	}

	/// <summary>
	/// Get a sorted list via a comparer.
	/// </summary>
	/// <param name="comparer">The comparer to sort.</param>
	/// <returns>Returns list sorted by the given list of properties.</returns>
	public IEntityObjectList<ReplicationQueue> GetSortedList(System.Collections.IComparer comparer)
	{
		IEntityObjectList<ReplicationQueue> listToSort = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationQueue>();
		// The comparer decides the order of the copied list.
		CopyToListAndSort(listToSort, comparer);
		return listToSort;
	}

	/// <summary>
	/// Find a set of objects related to the current instance that also satisfy a Qualifier.
	/// </summary>
	/// <param name="qualifierFormat">The qualifier definition using string format syntax.</param>
	/// <param name="parameters">The qualifier parameters to insert into string format.</param>
	/// <returns>Returns list of objects satisfying the created qualifier.</returns>
	public new IEntityObjectList<ReplicationQueue> Find(string qualifierFormat, params object[] parameters)
	{
      // This hides the base Find only to narrow its result to a typed ReplicationQueue list; the
      // qualifier is built and applied by the base.
      return (IEntityObjectList<ReplicationQueue>)base.Find(qualifierFormat, parameters);
	}
}
}
