	/*
	 * Exposes one row of UDFViewReplicationJob data as a read-only business object and supplies
	 * the factory that loads such rows. Each typed property reads its column through GetRowValue.
	 * Each ...Null companion takes the context's read lock, keyed by the entity map's table name,
	 * and returns null when the cell holds DBNull; otherwise it calls the typed property.
	 * IsDBNullValue and GetProperty give generic code access to the same columns by name. The
	 * factory turns Guid keys, qualifiers or stored procedure names into calls on its
	 * ObjectFactoryUDFView base and casts the results to the typed list.
	 */
	using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region  UDFViewReplicationJobBase Class
	///<summary>
	/// This is an auto generated class.To write custom code for the business object use the derived class.
	/// Any changes to this class will be overwritten system updates.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class UDFViewReplicationJobBase : EntityObject<UDFViewReplicationJob> 
	{
		/// <summary>
		/// The row and context go to the EntityObject base unchanged. The following if has an empty
		/// block, so its only effect is evaluating IsCreated. Deleting the whole statement would
		/// also drop that evaluation.
		/// </summary>
		public UDFViewReplicationJobBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{   
			// to trigger the load of the complete EntityObject
			if (IsCreated) {}
		}
		/// <summary>
		/// Key column of the row. The map lists it as the only primary key column, and FindObject
		/// and ReplaceObject each pass exactly one Guid.
		/// </summary>
		public virtual System.Guid ReplicationQueueUid
		{
			get {
				// No DBNull test happens here, and GetProperty also returns this getter's result
				// without one, so an empty key cell reaches GetRowValue<Guid> directly.
				return GetRowValue<System.Guid>("ReplicationQueueUid");
			}
		}
		/// <summary>
		/// The lower-case name matches the column exactly. IsDBNullValue and GetProperty compare
		/// names with ==, so callers must pass "sequence"; "Sequence" is not recognised.
		/// </summary>
		public virtual long sequence
		{
			get {
				return GetRowValue<long>("sequence");
			}
		}
		public virtual long? sequenceNull
		{
			// Inside the read lock it inspects the raw cell. A DBNull cell gives null without ever
			// calling GetRowValue<long>; any other cell is read again through the sequence getter
			// and wrapped in long?.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["sequence"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new long?(sequence);
			} ); }
		}
		/// <summary>
		/// Wraps the stored System.DateTime in a new PrmDateTime on every read. There is no
		/// nullable companion, so an empty cell has to be detected through
		/// IsDBNullValue("CurrentTime") or through GetProperty, which returns null for it.
		/// </summary>
		public virtual cyviRix.Framework.Types.PrmDateTime CurrentTime
		{
			get {
				return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("CurrentTime"));
			}
		}
		public virtual int Action
		{
			get {
				return GetRowValue<int>("Action");
			}
		}
		public virtual int? ActionNull
		{
			// Same DBNull-to-null pattern as sequenceNull, applied to the Action column.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["Action"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new int?(Action);
			} ); }
		}
		public virtual int Status
		{
			get {
				return GetRowValue<int>("Status");
			}
		}
		public virtual int? StatusNull
		{
			// Same DBNull-to-null pattern as sequenceNull, applied to the Status column.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["Status"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new int?(Status);
			} ); }
		}
		public virtual System.Guid MergeNewObjectUid
		{
			get {
				// Unlike ReplicationQueueUid and ObjectUid, GetProperty tests this column for
				// DBNull before calling this getter.
				return GetRowValue<System.Guid>("MergeNewObjectUid");
			}
		}
		/// <summary>
		///      Max length of value is 255 (DBMS restriction)
		/// </summary>
		public virtual string MergeOriginalName
		{
			get {
				// The 255 limit in the summary is the figure the map's GetPropertyMaxSize reports;
				// this getter does not enforce it.
				return GetRowValue<string>("MergeOriginalName");
			}
		}
		/// <summary>
		///      Max length of value is 255 (DBMS restriction)
		/// </summary>
		public virtual string MergeNewName
		{
			get {
				return GetRowValue<string>("MergeNewName");
			}
		}
		/// <summary>
		///      Max length of value is 255 (DBMS restriction)
		/// </summary>
		public virtual string TableName
		{
			get {
				return GetRowValue<string>("TableName");
			}
		}
		public virtual System.Guid ObjectUid
		{
			get {
				return GetRowValue<System.Guid>("ObjectUid");
			}
		}
		/// <summary>
		///      Max length of value is 256 (DBMS restriction)
		/// </summary>
		public virtual string LastCopiedObject
		{
			get {
				// Its limit is 256, one more than the other three string columns, and
				// GetPropertyMaxSize reports the same number.
				return GetRowValue<string>("LastCopiedObject");
			}
		}
		public virtual cyviRix.Framework.Types.PrmDateTime LastSyncDate
		{
			get {
				// Same PrmDateTime wrapping as CurrentTime, with no nullable companion.
				return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("LastSyncDate"));
			}
		}
		public virtual bool SyncInitialized
		{
			get {
				return GetRowValue<bool>("SyncInitialized");
			}
		}
		public virtual bool? SyncInitializedNull
		{
			// Returns null for DBNull, otherwise the stored bit as bool?, so callers can tell an
			// unset flag from false.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["SyncInitialized"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new bool?(SyncInitialized);
			} ); }
		}
		public virtual long LastSyncReceivedAnchor
		{
			get {
				return GetRowValue<long>("LastSyncReceivedAnchor");
			}
		}
		public virtual long? LastSyncReceivedAnchorNull
		{
			// Same DBNull-to-null pattern as sequenceNull, applied to the LastSyncReceivedAnchor
			// column.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["LastSyncReceivedAnchor"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new long?(LastSyncReceivedAnchor);
			} ); }
		}
		public virtual long NewSyncReceivedAnchor
		{
			get {
				return GetRowValue<long>("NewSyncReceivedAnchor");
			}
		}
		public virtual long? NewSyncReceivedAnchorNull
		{
			// Same DBNull-to-null pattern as sequenceNull, applied to the NewSyncReceivedAnchor
			// column.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["NewSyncReceivedAnchor"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new long?(NewSyncReceivedAnchor);
			} ); }
		}
		public virtual string ObjectDetailXml
		{
			get {
				// Returned as a plain string, although the map reports XML as its database type
				// and declares no maximum size for it.
				return GetRowValue<string>("ObjectDetailXml");
			}
		}
		public virtual cyviRix.Framework.Types.PrmDateTime LastExternalSyncDate
		{
			get {
				return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("LastExternalSyncDate"));
			}
		}
		public virtual long LastCopiedObjectSyncReceivedAnchor
		{
			get {
				return GetRowValue<long>("LastCopiedObjectSyncReceivedAnchor");
			}
		}
		public virtual long? LastCopiedObjectSyncReceivedAnchorNull
		{
			// Same DBNull-to-null pattern as sequenceNull, applied to the
			// LastCopiedObjectSyncReceivedAnchor column.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["LastCopiedObjectSyncReceivedAnchor"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new long?(LastCopiedObjectSyncReceivedAnchor);
			} ); }
		}
		public virtual cyviRix.Framework.Types.PrmDateTime LastCopiedObjectModifiedDate
		{
			get {
				return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("LastCopiedObjectModifiedDate"));
			}
		}
		public virtual bool ObjectExist
		{
			get {
				return GetRowValue<bool>("ObjectExist");
			}
		}
		public virtual bool? ObjectExistNull
		{
			// Returns null for DBNull, otherwise the stored bit as bool?, so an unset value
			// differs from false.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["ObjectExist"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new bool?(ObjectExist);
			} ); }
		}
		public virtual bool MergeNewObjectExist
		{
			get {
				return GetRowValue<bool>("MergeNewObjectExist");
			}
		}
		public virtual bool? MergeNewObjectExistNull
		{
			// Same DBNull-to-null pattern as ObjectExistNull, applied to the MergeNewObjectExist
			// column.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			object val = this.Row["MergeNewObjectExist"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return new bool?(MergeNewObjectExist);
			} ); }
		}
		/// <summary>
		/// This method checks to see if a property has a db null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the same table-name read lock as the ...Null properties. Each known name
			// is compared with == against its literal, and the matching cell is tested against
			// DBNull. Any name not listed, such as "Sequence" with a capital S, falls through to
			// false instead of raising, so a misspelled name reads as having a value.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			if (propName == "ReplicationQueueUid") return (this.Row["ReplicationQueueUid"] == System.DBNull.Value);
			if (propName == "sequence") return (this.Row["sequence"] == System.DBNull.Value);
			if (propName == "CurrentTime") return (this.Row["CurrentTime"] == System.DBNull.Value);
			if (propName == "Action") return (this.Row["Action"] == System.DBNull.Value);
			if (propName == "Status") return (this.Row["Status"] == System.DBNull.Value);
			if (propName == "MergeNewObjectUid") return (this.Row["MergeNewObjectUid"] == System.DBNull.Value);
			if (propName == "MergeOriginalName") return (this.Row["MergeOriginalName"] == System.DBNull.Value);
			if (propName == "MergeNewName") return (this.Row["MergeNewName"] == System.DBNull.Value);
			if (propName == "TableName") return (this.Row["TableName"] == System.DBNull.Value);
			if (propName == "ObjectUid") return (this.Row["ObjectUid"] == System.DBNull.Value);
			if (propName == "LastCopiedObject") return (this.Row["LastCopiedObject"] == System.DBNull.Value);
			if (propName == "LastSyncDate") return (this.Row["LastSyncDate"] == System.DBNull.Value);
			if (propName == "SyncInitialized") return (this.Row["SyncInitialized"] == System.DBNull.Value);
			if (propName == "LastSyncReceivedAnchor") return (this.Row["LastSyncReceivedAnchor"] == System.DBNull.Value);
			if (propName == "NewSyncReceivedAnchor") return (this.Row["NewSyncReceivedAnchor"] == System.DBNull.Value);
			if (propName == "ObjectDetailXml") return (this.Row["ObjectDetailXml"] == System.DBNull.Value);
			if (propName == "LastExternalSyncDate") return (this.Row["LastExternalSyncDate"] == System.DBNull.Value);
			if (propName == "LastCopiedObjectSyncReceivedAnchor") return (this.Row["LastCopiedObjectSyncReceivedAnchor"] == System.DBNull.Value);
			if (propName == "LastCopiedObjectModifiedDate") return (this.Row["LastCopiedObjectModifiedDate"] == System.DBNull.Value);
			if (propName == "ObjectExist") return (this.Row["ObjectExist"] == System.DBNull.Value);
			if (propName == "MergeNewObjectExist") return (this.Row["MergeNewObjectExist"] == System.DBNull.Value);
			return false;
			} ); }
		/// <summary>
		/// This method checks to see if he EntityObject is complete.
		/// </summary>
		public override bool IsComplete
		{
			// Returns true without inspecting the row.
			get { return true; }
		}
		/// <summary>
		/// Gets the value of the property. Boxing will occur for primitive types.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Maps each column name to its typed getter and boxes value types. Most cases return
			// null first when the cell is DBNull, so neither the getter nor the PrmDateTime
			// wrapping sees an empty cell. Names outside the list go to the base implementation
			// rather than returning null.
			switch (propName)
			{
				case "ReplicationQueueUid":
				{
					// Like ObjectUid below, this case has no DBNull test and returns the getter's
					// Guid directly.
					return ReplicationQueueUid;
				}
				case "sequence":
				{
					if (Row["sequence"] == System.DBNull.Value) return null;
					return sequence;
				}
				case "CurrentTime":
				{
					if (Row["CurrentTime"] == System.DBNull.Value) return null;
					// The DBNull test comes first because this getter builds a PrmDateTime from
					// the cell. For example, an empty CurrentTime cell yields null here.
					return CurrentTime;
				}
				case "Action":
				{
					if (Row["Action"] == System.DBNull.Value) return null;
					return Action;
				}
				case "Status":
				{
					if (Row["Status"] == System.DBNull.Value) return null;
					return Status;
				}
				case "MergeNewObjectUid":
				{
					if (Row["MergeNewObjectUid"] == System.DBNull.Value) return null;
					return MergeNewObjectUid;
				}
				case "MergeOriginalName":
				{
					if (Row["MergeOriginalName"] == System.DBNull.Value) return null;
					return MergeOriginalName;
				}
				case "MergeNewName":
				{
					if (Row["MergeNewName"] == System.DBNull.Value) return null;
					return MergeNewName;
				}
				case "TableName":
				{
					if (Row["TableName"] == System.DBNull.Value) return null;
					return TableName;
				}
				case "ObjectUid":
				{
					return ObjectUid;
				}
				case "LastCopiedObject":
				{
					if (Row["LastCopiedObject"] == System.DBNull.Value) return null;
					return LastCopiedObject;
				}
				case "LastSyncDate":
				{
					if (Row["LastSyncDate"] == System.DBNull.Value) return null;
					return LastSyncDate;
				}
				case "SyncInitialized":
				{
					if (Row["SyncInitialized"] == System.DBNull.Value) return null;
					return SyncInitialized;
				}
				case "LastSyncReceivedAnchor":
				{
					if (Row["LastSyncReceivedAnchor"] == System.DBNull.Value) return null;
					return LastSyncReceivedAnchor;
				}
				case "NewSyncReceivedAnchor":
				{
					if (Row["NewSyncReceivedAnchor"] == System.DBNull.Value) return null;
					return NewSyncReceivedAnchor;
				}
				case "ObjectDetailXml":
				{
					if (Row["ObjectDetailXml"] == System.DBNull.Value) return null;
					return ObjectDetailXml;
				}
				case "LastExternalSyncDate":
				{
					if (Row["LastExternalSyncDate"] == System.DBNull.Value) return null;
					return LastExternalSyncDate;
				}
				case "LastCopiedObjectSyncReceivedAnchor":
				{
					if (Row["LastCopiedObjectSyncReceivedAnchor"] == System.DBNull.Value) return null;
					return LastCopiedObjectSyncReceivedAnchor;
				}
				case "LastCopiedObjectModifiedDate":
				{
					if (Row["LastCopiedObjectModifiedDate"] == System.DBNull.Value) return null;
					return LastCopiedObjectModifiedDate;
				}
				case "ObjectExist":
				{
					if (Row["ObjectExist"] == System.DBNull.Value) return null;
					return ObjectExist;
				}
				case "MergeNewObjectExist":
				{
					if (Row["MergeNewObjectExist"] == System.DBNull.Value) return null;
					return MergeNewObjectExist;
				}
				default:
				{
					// Property names unknown to this class, including wrong casing of a known
					// name, are resolved by the base class.
					return base.GetProperty(propName);
				}
			}
		}
	}
	#endregion 
	#region  UDFViewReplicationJobFactory Class
	[ExcludeFromCodeCoverage]
	public class UDFViewReplicationJobFactory : ObjectFactoryUDFView<UDFViewReplicationJob>
	{
		public UDFViewReplicationJobFactory(ObjectContext context)
			: base(context)
		{ }
		/// <summary>
		/// Passes eMapArgs through unchanged and wraps the single Guid in a one-element array for
		/// ReloadObject.
		/// </summary>
		public UDFViewReplicationJob ReplaceObject(object[] eMapArgs, System.Guid arg0)
		{
			return ReloadObject(eMapArgs, new object[] {		arg0});
		}
		/// <summary>
	    /// UDF Factory function. Finds an object in the database through the stored procedure based on the Guid arguments provided. 
		/// </summary>
		public UDFViewReplicationJob FindObject(System.Guid arg0)
		{
			// The one Guid is wrapped in an array, matching the map's one primary key column,
			// ReplicationQueueUid.
			return base.FindObject(new object[] {			arg0});
		}
		/// <summary>
		/// UDF Factory. Finds <see cref="UDFViewReplicationJob"/> in the database through the stored procedure based on the qualifier provided.
		/// </summary>
		public IEntityObjectList<UDFViewReplicationJob> Find(Qualifier q)
		{
			// The base result is cast to the generic list interface. If the returned list does not
			// implement it, the cast throws InvalidCastException instead of yielding null.
			return (IEntityObjectList<UDFViewReplicationJob>)(base.Find(q));
		}
		/// <summary>
		/// UDF Factory. Formats a Qualifier with the passed in arguments then finds <see cref="UDFViewReplicationJob"/> in the database through the stored procedure.
		/// </summary>
		public IEntityObjectList<UDFViewReplicationJob> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format string and parameters before any search runs,
			// then goes down the same path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<UDFViewReplicationJob>)(base.Find(q));
		}
		/// <summary>
		/// UDF Factory. Finds an IEntityObjectList from the database using the passed in sql string. 
		/// </summary>
		public IEntityObjectList<UDFViewReplicationJob> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure, passing args in the
			// order given.
			return (IEntityObjectList<UDFViewReplicationJob>)(FindStoredProcedure(sSPName, args));
		}
		/// <summary>
		/// UDF Factory. Finds all <see cref="UDFViewReplicationJob"/> in the database through the stored procedure.
		/// </summary>
		public IEntityObjectList<UDFViewReplicationJob> FindAllObjects()
		{
			// Returns every object the base FindAllObjects yields, cast to the typed list.
			return (IEntityObjectList<UDFViewReplicationJob>)(base.FindAllObjects());
		}
		/// <summary>
		/// This method loads the IEntityObjectList from the database using the passed-in Stored Procedure
		/// </summary>
		public IEntityObjectList<UDFViewReplicationJob> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the ObjectContext's ReplaceEntityList rather than the factory base,
			// then casts to the typed list.
			return (IEntityObjectList<UDFViewReplicationJob>)(this.Context.ReplaceEntityList(sSPName, args));
		}
	}
	#endregion 
}
