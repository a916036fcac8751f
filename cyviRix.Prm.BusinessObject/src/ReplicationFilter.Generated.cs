/*
 * Wraps one DataRow of the ReplicationFilter table as a typed entity. Each column is read and
 * written through the Neo base helpers, and most direct Row access is wrapped in the context's
 * read or write lock keyed on the table name. A newly created row gets default values in the
 * constructor. The string-keyed GetProperty, SetProperty and IsDBNullValue switch on the same
 * column names as the typed properties and route to them. ReplicationFilterRelation and the
 * factory hand callers lists of these entities, copied, sorted or queried.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	using cyviRix.Framework;
	using cyviRix.Framework.Types;

	/// <summary>
	/// Base entity for ReplicationFilter rows; it holds the column mapping, the defaults for new
	/// rows and the CacheMachine relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ReplicationFilterBase : EntityObject<ReplicationFilter>
	{

		#region Construction
		/// <summary>
		/// Fills defaults only for a newly created row. The CacheMachine relation is registered for
		/// every instance, whether the row is new or was loaded.
		/// </summary>
		public ReplicationFilterBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
            // All defaults are written under one write lock, and each is applied only where the
            // column is still DBNull. Any value already in the row is kept.
            if (this.IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        if (Row["ReplicationFilterUid"] == DBNull.Value)
                        {
                            // Each new row gets a fresh Guid key unless one was already supplied.
                            Row["ReplicationFilterUid"] = Guid.NewGuid();
                        }
                        if (Row["EMRAdminTable"] == DBNull.Value)
                        {
                            Row["EMRAdminTable"] = false;
                        }
                        if (Row["Priority"] == DBNull.Value)
                        {
                            Row["Priority"] = 0;
                        }
                        if (Row["LastSyncReceivedAnchor"] == DBNull.Value)
                        {
                            // The received anchor starts at -1, not at the 0 used for Priority.
                            Row["LastSyncReceivedAnchor"] = -1;
                        }
                        if (Row["LastModifiedDate"] == DBNull.Value)
                        {
                            // The default is stored in UTC, which matches the LastModifiedDate
                            // setter's convention of keeping UTC in the row.
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    });
            }

			// Registers the relation by the name "CacheMachine", using the entity map's relation
			// info of the same name.
			AddRelation("CacheMachine", EntityMap.GetRelationInfo("CacheMachine"));
		}
		#endregion

		#region Properties
		/// <summary>
		/// Maps to database column ReplicationFilter.ReplicationFilterUid. 
		/// </summary>
								public virtual global::System.Guid ReplicationFilterUid
		{
			get { return GetRowValue<global::System.Guid>( "ReplicationFilterUid", false ); }
			set { SetRowValue<global::System.Guid>( "ReplicationFilterUid", value, true ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.TableName. 
		/// </summary>
						public virtual global::System.String TableName
		{
			get { return GetRowValue<global::System.String>( "TableName", true ); }
			set { SetRowValue<global::System.String>( "TableName", value, true ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.CacheMachineUid. 
		/// </summary>
								public virtual global::System.Guid CacheMachineUid
		{
			get { return GetRowValue<global::System.Guid>( "CacheMachineUid", false ); }
			set { SetRowValue<global::System.Guid>( "CacheMachineUid", value, true ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.PurgeDate. 
		/// </summary>
				public virtual PrmDateTime PurgeDate
		{
			// Wraps the stored DateTime in a PrmDateTime; the raw DBNull case is handled by
			// GetProperty and IsDBNullValue.
			get { return new PrmDateTime(GetRowValue<DateTime>( "PurgeDate", false )); }
			// A null value or PrmDateTime.Min is stored as DBNull, which clears the column. Any
			// other value is converted to a plain DateTime before it is stored.
			set { SetRowValue<PrmDateTime>( "PurgeDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.EMRAdminTable. 
		/// </summary>
						public virtual global::System.Boolean EMRAdminTable
		{
			get { return GetRowValue<global::System.Boolean>( "EMRAdminTable", true ); }
			set { SetRowValue<global::System.Boolean>( "EMRAdminTable", value, true ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.Priority. 
		/// </summary>
						public virtual global::System.Int32 Priority
		{
			get { return GetRowValue<global::System.Int32>( "Priority", true ); }
			set { SetRowValue<global::System.Int32>( "Priority", value, true ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.LastSyncDate. 
		/// </summary>
						public virtual PrmDateTime LastSyncDate
		{
			get { return new PrmDateTime(GetRowValue<DateTime>( "LastSyncDate", true )); }
			set { SetRowValue<PrmDateTime>( "LastSyncDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), true ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.LastSyncReceivedAnchor. 
		/// </summary>
						public virtual global::System.Int64 LastSyncReceivedAnchor
		{
			get { return GetRowValue<global::System.Int64>( "LastSyncReceivedAnchor", true ); }
			set { SetRowValue<global::System.Int64>( "LastSyncReceivedAnchor", value, true ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.LastPurgeSyncReceivedAnchor. 
		/// </summary>
				public virtual global::System.Int64 LastPurgeSyncReceivedAnchor
		{
			get { return GetRowValue<global::System.Int64>( "LastPurgeSyncReceivedAnchor", false ); }
			set { SetRowValue<global::System.Int64>( "LastPurgeSyncReceivedAnchor", value, false ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.LastPurgeSyncReceivedAnchor. 
		/// </summary>
				public virtual System.Nullable<global::System.Int64> LastPurgeSyncReceivedAnchorNull
		{
			// Returns null when the column holds DBNull; otherwise it reads through the typed
			// property. The DBNull check runs under the table read lock.
			get
			{
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				()=>{
					v = Row["LastPurgeSyncReceivedAnchor"];
					return v == DBNull.Value ? default(System.Nullable<global::System.Int64>) : LastPurgeSyncReceivedAnchor;
				});
			}
			// A null value writes DBNull straight into the row; a value goes through the typed
			// setter. Both paths run inside one write lock.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				()=>{
					if(!value.HasValue)
						Row["LastPurgeSyncReceivedAnchor"] = DBNull.Value;
					else
						LastPurgeSyncReceivedAnchor = value.Value;
				});
			}
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.SyncDate. 
		/// </summary>
				public virtual PrmDateTime SyncDate
		{
			get { return new PrmDateTime(GetRowValue<DateTime>( "SyncDate", false )); }
			set { SetRowValue<PrmDateTime>( "SyncDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.SyncReceivedAnchor. 
		/// </summary>
				public virtual global::System.Int64 SyncReceivedAnchor
		{
			get { return GetRowValue<global::System.Int64>( "SyncReceivedAnchor", false ); }
			set { SetRowValue<global::System.Int64>( "SyncReceivedAnchor", value, false ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.SyncReceivedAnchor. 
		/// </summary>
				public virtual System.Nullable<global::System.Int64> SyncReceivedAnchorNull
		{
			// Same null-aware pattern as LastPurgeSyncReceivedAnchorNull, applied to
			// SyncReceivedAnchor.
			get
			{
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				()=>{
					v = Row["SyncReceivedAnchor"];
					return v == DBNull.Value ? default(System.Nullable<global::System.Int64>) : SyncReceivedAnchor;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				()=>{
					if(!value.HasValue)
						Row["SyncReceivedAnchor"] = DBNull.Value;
					else
						SyncReceivedAnchor = value.Value;
				});
			}
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.LastExternalSyncDate. 
		/// </summary>
				public virtual PrmDateTime LastExternalSyncDate
		{
			get { return new PrmDateTime(GetRowValue<DateTime>( "LastExternalSyncDate", false )); }
			set { SetRowValue<PrmDateTime>( "LastExternalSyncDate", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.LastModifiedByUid. 
		/// </summary>
				public virtual global::System.Guid LastModifiedByUid
		{
			get { return GetRowValue<global::System.Guid>( "LastModifiedByUid", false ); }
			set { SetRowValue<global::System.Guid>( "LastModifiedByUid", value, false ); }
		}

		/// <summary>
		/// Maps to database column ReplicationFilter.LastModifiedDate. 
		/// </summary>
						public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>( "LastModifiedDate", true );
				// The row holds UTC, and the value is returned in local time. DateTime.MinValue
				// passes through unconverted, so an unset date stays recognisable and is not
				// shifted by the local offset.
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Converts to UTC before storing, except for DateTime.MinValue. Example: at UTC+2,
				// setting 10:00 local stores 08:00, and the getter returns 10:00 again.
				SetRowValue<DateTime>( "LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true );
			}
		}
		#endregion

		#region Column Relationship Properties
		/// <summary>
		/// Get or set the related CacheMachine for ReplicationFilter
		/// </summary>
						public virtual ListCacheMachine CacheMachine
		{
			get
            {
                // The foreign key is read under the read lock, but the related-object lookup below
                // runs after the lock is released.
                object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["CacheMachineUid"]; });
				if (key == DBNull.Value) {
					return null;
				} else {
					// Looks the related object up under the name "ListCacheMachine", not the
					// "CacheMachine" name used when the relation was registered.
					return (ListCacheMachine)GetRelatedObject("ListCacheMachine", key);
				}
			}
			set { SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid"); }
		}

		public virtual ListCacheMachine CacheMachinePreferred
		{
			get 
            { 
                // Unlike CacheMachine, the whole lookup runs inside the read lock. It loads
                // through the context with LoadRules.Preferred instead of GetRelatedObject.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () =>
                    {
                        object key = Row["CacheMachineUid"];
                        if (key != DBNull.Value)
                            return Context.GetObjectFromTable<ListCacheMachine>(key, ObjectContext.LoadRules.Preferred);
                        return null;
                    });
            }
			// Shares the CacheMachine setter's call, passing CacheMachineUid as both column names.
			set { SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid"); }
		}
        #endregion

        #region Methods
        /// <summary>
		/// This method returns true if the property contains a DBNull value. By
		/// definition, required properties should never return true; however it
		/// is possible to define relations that point to non-required columns, so
		/// this is a possible scenario.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			// The whole switch runs under one read lock. A property is reported as DBNull only
			// when its column really holds DBNull.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				()=>{
					switch( propName )
					{
						case "ReplicationFilterUid" : return Row["ReplicationFilterUid"] == DBNull.Value;
						case "TableName" : return Row["TableName"] == DBNull.Value;
						case "CacheMachineUid" : return Row["CacheMachineUid"] == DBNull.Value;
						case "PurgeDate" : return Row["PurgeDate"] == DBNull.Value;
						case "EMRAdminTable" : return Row["EMRAdminTable"] == DBNull.Value;
						case "Priority" : return Row["Priority"] == DBNull.Value;
						case "LastSyncDate" : return Row["LastSyncDate"] == DBNull.Value;
						case "LastSyncReceivedAnchor" : return Row["LastSyncReceivedAnchor"] == DBNull.Value;
						case "LastPurgeSyncReceivedAnchor" : return Row["LastPurgeSyncReceivedAnchor"] == DBNull.Value;
						case "SyncDate" : return Row["SyncDate"] == DBNull.Value;
						case "SyncReceivedAnchor" : return Row["SyncReceivedAnchor"] == DBNull.Value;
						case "LastExternalSyncDate" : return Row["LastExternalSyncDate"] == DBNull.Value;
						case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					}
					// A name outside the listed columns, including the CacheMachine relation name,
					// returns false rather than throwing.
					return false;
				});
		}

		/// <summary>
		/// This method returns true if all of the required properties are set to a value.
		/// </summary>
						public override bool IsComplete
		{
			get
			{
				// Seven columns are required. The constructor defaults four of them for a new row,
				// so TableName, CacheMachineUid and LastSyncDate must be set before IsComplete can
				// be true.
				return 
					!(Row["ReplicationFilterUid"] == DBNull.Value) &&
					!(Row["TableName"] == DBNull.Value) &&
					!(Row["CacheMachineUid"] == DBNull.Value) &&
					!(Row["EMRAdminTable"] == DBNull.Value) &&
					!(Row["Priority"] == DBNull.Value) &&
					!(Row["LastSyncDate"] == DBNull.Value) &&
					!(Row["LastSyncReceivedAnchor"] == DBNull.Value);
			}
		}
		
		/// <summary>
		/// Returns column values by name, giving null for DBNull columns. Names not listed here
		/// fall through to the base class.
		/// </summary>
		public override Object GetProperty( string propName )
		{
			switch( propName )
			{
				// The Guid columns are returned without a DBNull check, unlike the other columns.
				case "ReplicationFilterUid" : return ReplicationFilterUid;
				case "TableName" : return (Row["TableName"] == DBNull.Value) ? null : TableName;
				case "CacheMachineUid" : return CacheMachineUid;
				case "PurgeDate" : return (Row["PurgeDate"] == DBNull.Value) ? null : PurgeDate;
				// The cast to object lets the conditional mix null with a value-type result.
				case "EMRAdminTable" : return (Row["EMRAdminTable"] == DBNull.Value) ? null : (object)EMRAdminTable;
				case "Priority" : return (Row["Priority"] == DBNull.Value) ? null : (object)Priority;
				case "LastSyncDate" : return (Row["LastSyncDate"] == DBNull.Value) ? null : LastSyncDate;
				case "LastSyncReceivedAnchor" : return (Row["LastSyncReceivedAnchor"] == DBNull.Value) ? null : (object)LastSyncReceivedAnchor;
				case "LastPurgeSyncReceivedAnchor" : return (Row["LastPurgeSyncReceivedAnchor"] == DBNull.Value) ? null : (object)LastPurgeSyncReceivedAnchor;
				case "SyncDate" : return (Row["SyncDate"] == DBNull.Value) ? null : SyncDate;
				case "SyncReceivedAnchor" : return (Row["SyncReceivedAnchor"] == DBNull.Value) ? null : (object)SyncReceivedAnchor;
				case "LastExternalSyncDate" : return (Row["LastExternalSyncDate"] == DBNull.Value) ? null : LastExternalSyncDate;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				// Returns the related CacheMachine object, not the key, so this name behaves
				// differently from CacheMachineUid.
				case "CacheMachine" : return CacheMachine; // relation related
				default : return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Sets column values by name from untyped input. A null value clears the column to DBNull,
		/// except for Guid columns. Other values are converted and stored through the typed
		/// setters.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				// A null value becomes Guid.Empty, so this path can never clear a Guid column to
				// DBNull.
				case "ReplicationFilterUid" : ReplicationFilterUid = (Guid)(value == null ? Guid.Empty : Convert.ChangeType(value, typeof(Guid))); break;
				case "TableName" : 
					// A null value writes DBNull directly under the write lock and bypasses the
					// typed setter.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["TableName"] = DBNull.Value;
							});
					else
						TableName = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "CacheMachineUid" : CacheMachineUid = (Guid)(value == null ? Guid.Empty : Convert.ChangeType(value, typeof(Guid))); break;
				case "PurgeDate" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["PurgeDate"] = DBNull.Value;
							});
					else
						PurgeDate = new PrmDateTime(value);
					break;
				case "EMRAdminTable" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["EMRAdminTable"] = DBNull.Value;
							});
					else
						EMRAdminTable = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "Priority" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["Priority"] = DBNull.Value;
							});
					else
						Priority = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case "LastSyncDate" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["LastSyncDate"] = DBNull.Value;
							});
					else
						LastSyncDate = new PrmDateTime(value);
					break;
				case "LastSyncReceivedAnchor" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["LastSyncReceivedAnchor"] = DBNull.Value;
							});
					else
						LastSyncReceivedAnchor = (Int64)Convert.ChangeType(value, typeof(Int64));
					break;
				case "LastPurgeSyncReceivedAnchor" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["LastPurgeSyncReceivedAnchor"] = DBNull.Value;
							});
					else
						LastPurgeSyncReceivedAnchor = (Int64)Convert.ChangeType(value, typeof(Int64));
					break;
				case "SyncDate" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["SyncDate"] = DBNull.Value;
							});
					else
						SyncDate = new PrmDateTime(value);
					break;
				case "SyncReceivedAnchor" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["SyncReceivedAnchor"] = DBNull.Value;
							});
					else
						SyncReceivedAnchor = (Int64)Convert.ChangeType(value, typeof(Int64));
					break;
				case "LastExternalSyncDate" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["LastExternalSyncDate"] = DBNull.Value;
							});
					else
						LastExternalSyncDate = new PrmDateTime(value);
					break;
				case "LastModifiedByUid" : LastModifiedByUid = (Guid)(value == null ? Guid.Empty : Convert.ChangeType(value, typeof(Guid))); break;
				case "LastModifiedDate" : 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=>{
								return 
									Row["LastModifiedDate"] = DBNull.Value;
							});
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				// Unknown names are handed to the base class, including the CacheMachine relation
				// name.
				default : base.SetProperty( propName, value ); break;
			}
		}
        #endregion
    }

	#region RelationBase class
	/// <summary>
	/// Collection of ReplicationFilter objects reached through a named relation of another entity.
	/// Each accessor copies that collection into a new entity list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ReplicationFilterRelation : ObjectRelationBase<ReplicationFilter>
	{
		#region Constructor
		public ReplicationFilterRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) { }
		public ReplicationFilterRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule ) { }
		#endregion

		public IEntityObjectList<ReplicationFilter> GetReadOnlyList()
		{
			// Creates an empty list from the factory, then fills it and marks it read-only, so
			// callers cannot change the relation through this list.
			IEntityObjectList<ReplicationFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationFilter>();

			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a new sorted copy; the relation's own order is left unchanged.
		/// </summary>
		public IEntityObjectList<ReplicationFilter> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ReplicationFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationFilter>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ReplicationFilter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ReplicationFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationFilter>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ReplicationFilter> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ReplicationFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationFilter>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Retreive related objects from the database.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string that will be used include one or more qualifier parameters.</param>
		/// <param name="parameters">One or more parameters used to correspond with the parameter positions in the Qualifier string.</param>
		/// <returns>ReplicationFilterRelation containing the objects found.</returns>
		public IEntityObjectList<ReplicationFilter> Find(string qualifierFormat, params object[] parameters)
		{
            // Returns the base query result cast to the typed list interface.
            return (IEntityObjectList<ReplicationFilter>)base.Find(qualifierFormat, parameters);
		}
	} // RelationBase
	#endregion
}
