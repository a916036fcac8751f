/*
 * Wraps one ReplicationHistory DataRow as a typed entity. Each column has an accessor: dates are
 * stored in UTC and shown in local time, and each Null variant maps DBNull to an empty Nullable
 * under the context's entity lock, keyed by the table name. The constructor stamps a Guid key and
 * a modification time on newly created rows and registers the CacheMachine relation, which the two
 * relation accessors resolve through CacheMachineUid. GetProperty, SetProperty and IsDBNullValue
 * dispatch on a property name to these accessors and fall back to the base class for names they do
 * not list.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for a ReplicationHistory row, which records one event on a cache machine with old and
	/// new sync dates and anchors.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ReplicationHistoryBase : EntityObject<ReplicationHistory>
	{
		#region Constructors

		/// <summary>
		/// The base constructor runs first, so Row, Context and IsCreated are already set when the
		/// defaults below are applied.
		/// </summary>
		public ReplicationHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only rows that are newly created get defaults; rows loaded from the database are
			// left as read.
			if( IsCreated )
			{
				// The write lock covers both checks and assignments, so two threads cannot each
				// see DBNull and write different Uids.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
				    // The key is filled only while the column is still DBNull, so a Uid already
				    // placed in the row before wrapping is kept.
				    if( Row["ReplicationHistoryUid"] == DBNull.Value )
			    		Row["ReplicationHistoryUid"] = System.Guid.NewGuid();
			
					// Stored with UtcNow to match the LastModifiedDate setter, which writes UTC;
					// the getter turns it back into local time.
					if( Row["LastModifiedDate"] == DBNull.Value )
			    		Row["LastModifiedDate"] = System.DateTime.UtcNow;
			
			
				})
			);
			}
			// Registered for both new and loaded rows so the CacheMachine accessor can resolve the
			// relation.
			AddRelation("CacheMachine", base.EntityMap.GetRelationInfo("CacheMachine"));		}
		#endregion

		#region Attribute Accessors

    	public virtual System.Guid ReplicationHistoryUid {
    		get { return (System.Guid)GetRowValue<System.Guid>("ReplicationHistoryUid",false); }
    		set { SetRowValue<System.Guid>("ReplicationHistoryUid",value); }
		}

		public virtual string EventDescription {
    		get { return (string)GetRowValue<string>("EventDescription"); }
    		set { SetRowValue<string>("EventDescription",value); }
		}
		
		/// <summary>
		/// GetProperty checks the column for DBNull before calling this getter, so untyped callers
		/// get null rather than whatever GetRowValue yields for an empty column.
		/// </summary>
		public virtual int EventType {
    		get { return (int)GetRowValue<int>("EventType"); }
    		set { SetRowValue<int>("EventType",value); }
		}
		
    	public virtual System.Guid ObjectUid {
    		get { return (System.Guid)GetRowValue<System.Guid>("ObjectUid",false); }
    		set { SetRowValue<System.Guid>("ObjectUid",value,false); }
		}

		public virtual string TableName {
    		get { return (string)GetRowValue<string>("TableName",false); }
    		set { SetRowValue<string>("TableName",value,false); }
		}

		/// <summary>
		/// The row holds UTC and callers see local time. DateTime.MinValue is passed through
		/// unchanged in both directions, so it acts as an empty marker and a local-time offset
		/// cannot shift it out of range.
		/// </summary>
		public virtual System.DateTime OldLastSyncDate
		{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("OldLastSyncDate",false);
				// DataRow dates usually have Unspecified kind, which ToLocalTime treats as UTC;
				// for example, a stored 10:00 reads as 11:00 on a machine one hour ahead of UTC.
				return dt != DateTime.MinValue ? dt.ToLocalTime() : dt;
			}
			set
			{
				var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats an Unspecified-kind value as local, so 11:00 entered on a
				// machine one hour ahead of UTC is stored as 10:00.
				SetRowValue<System.DateTime>("OldLastSyncDate",dt != DateTime.MinValue ? dt.ToUniversalTime() : dt,false);
			}
		}
		/// <summary>
		/// Reads the DBNull check and the value under one read lock, so a concurrent write cannot
		/// fall between them.
		/// </summary>
		public virtual System.Nullable<System.DateTime> OldLastSyncDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<System.Nullable<System.DateTime>>(() => {
				// Reads the raw column instead of the typed getter so that DBNull can be told
				// apart from a real value.
				object v = base.Row["OldLastSyncDate"];
				if( v == DBNull.Value )
					return new System.Nullable<System.DateTime>();
				else
					return OldLastSyncDate;
				})
				);
			}
			set
			{
				// Null writes DBNull; any other value goes through the UTC-converting setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
				if( value == null )
					base.Row["OldLastSyncDate"] = DBNull.Value;
				else
					OldLastSyncDate = value.Value;
				})
				);
			}
		}
		
		/// <summary>
		/// Uses the same UTC storage and MinValue rule as OldLastSyncDate.
		/// </summary>
		public virtual System.DateTime NewLastSyncDate
		{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("NewLastSyncDate",false);
				return dt != DateTime.MinValue ? dt.ToLocalTime() : dt;
			}
			set
			{
				var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("NewLastSyncDate",dt != DateTime.MinValue ? dt.ToUniversalTime() : dt,false);
			}
		}
		/// <summary>
		/// Same pattern as OldLastSyncDateNull: DBNull gives an empty Nullable, and any other value
		/// passes through the local-time conversion.
		/// </summary>
		public virtual System.Nullable<System.DateTime> NewLastSyncDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<System.Nullable<System.DateTime>>(() => {
				object v = base.Row["NewLastSyncDate"];
				if( v == DBNull.Value )
					return new System.Nullable<System.DateTime>();
				else
					return NewLastSyncDate;
				})
				);
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
				if( value == null )
					base.Row["NewLastSyncDate"] = DBNull.Value;
				else
					NewLastSyncDate = value.Value;
				})
				);
			}
		}
		
    	/// <summary>
    	/// Plain long accessor with no null handling; use OldLastSyncReceivedAnchorNull when the
    	/// column may be DBNull.
    	/// </summary>
    	public virtual long OldLastSyncReceivedAnchor {
    		get { return (long)GetRowValue<long>("OldLastSyncReceivedAnchor",false); }
    		set { SetRowValue<long>("OldLastSyncReceivedAnchor",value,false); }
		}

		/// <summary>
		/// Returns an empty Nullable for DBNull, so a stored anchor of 0 can be told apart from no
		/// anchor at all.
		/// </summary>
		public virtual System.Nullable<long> OldLastSyncReceivedAnchorNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<System.Nullable<long>>(() => {
				object v = base.Row["OldLastSyncReceivedAnchor"];
				if( v == DBNull.Value )
					return new System.Nullable<long>();
				else
					return OldLastSyncReceivedAnchor;
				})
				);
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
				if( value == null )
					base.Row["OldLastSyncReceivedAnchor"] = DBNull.Value;
				else
					OldLastSyncReceivedAnchor = value.Value;
				})
				);
			}
		}
		
    	public virtual long NewLastSyncReceivedAnchor {
    		get { return (long)GetRowValue<long>("NewLastSyncReceivedAnchor",false); }
    		set { SetRowValue<long>("NewLastSyncReceivedAnchor",value,false); }
		}

		/// <summary>
		/// Same DBNull mapping as OldLastSyncReceivedAnchorNull, applied to the new anchor.
		/// </summary>
		public virtual System.Nullable<long> NewLastSyncReceivedAnchorNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<System.Nullable<long>>(() => {
				object v = base.Row["NewLastSyncReceivedAnchor"];
				if( v == DBNull.Value )
					return new System.Nullable<long>();
				else
					return NewLastSyncReceivedAnchor;
				})
				);
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
				if( value == null )
					base.Row["NewLastSyncReceivedAnchor"] = DBNull.Value;
				else
					NewLastSyncReceivedAnchor = value.Value;
				})
				);
			}
		}
		
    	public virtual System.Guid CacheMachineUid {
    		get { return (System.Guid)GetRowValue<System.Guid>("CacheMachineUid",false); }
    		set { SetRowValue<System.Guid>("CacheMachineUid",value); }
		}

    	/// <summary>
    	/// The constructor stamps new rows with UtcNow, so this getter normally returns the
    	/// creation time in local time until it is overwritten.
    	/// </summary>
    	public virtual System.DateTime LastModifiedDate
    	{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate");
				return dt != DateTime.MinValue ? dt.ToLocalTime() : dt;
			}
			set
			{
				var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",dt != DateTime.MinValue ? dt.ToUniversalTime() : dt);
			}
		}

    	public virtual System.Guid LastModifiedByUid {
    		get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid",false); }
    		set { SetRowValue<System.Guid>("LastModifiedByUid",value,false); }
		}

		#endregion

		#region Relation Accessors


    
    
    	public virtual ListCacheMachine CacheMachine
		{
			get
			{
				// Only the key read is locked; the related-object lookup runs outside the lock.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(() => {
					return base.Row["CacheMachineUid"];
				})
				);
				// Only DBNull yields null here. Guid.Empty, which SetProperty writes for a null
				// CacheMachineUid, still goes to the lookup.
				if(id != DBNull.Value)
				{
					return (ListCacheMachine)GetRelatedObject("ListCacheMachine", id);
				}
				return null;
			}
			// Passes CacheMachineUid as both key names, because the cache machine's primary key
			// and this row's foreign key share that column name.
			set => SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");		
    	}

		public virtual ListCacheMachine CacheMachinePreferred
		{
			get
			{
				// Looks up the cache machine and says the database copy is preferred, unlike
				// CacheMachine.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<ListCacheMachine>(() => {
					object id = base.Row["CacheMachineUid"];
					// Unlike CacheMachine, both the key read and the lookup run inside the same
					// read lock.
					if(id != DBNull.Value)
					{
						return (ListCacheMachine)Context.GetObjectFromTable<ListCacheMachine>(id, ObjectContext.LoadRules.Preferred);
					}
					return null;
				})
				);
			}
			set => SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");		
    	}
		#endregion

		#region Methods

		/// <summary>
		/// Matching is exact and case-sensitive. Unlisted names, including the CacheMachine
		/// relation, give false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<bool>(() => {
			switch(propName)
			{
				case "ReplicationHistoryUid": return Row["ReplicationHistoryUid"] == DBNull.Value;
				case "EventDescription": return Row["EventDescription"] == DBNull.Value;
				case "EventType": return Row["EventType"] == DBNull.Value;
				case "ObjectUid": return Row["ObjectUid"] == DBNull.Value;
				case "TableName": return Row["TableName"] == DBNull.Value;
				case "OldLastSyncDate": return Row["OldLastSyncDate"] == DBNull.Value;
				case "NewLastSyncDate": return Row["NewLastSyncDate"] == DBNull.Value;
				case "OldLastSyncReceivedAnchor": return Row["OldLastSyncReceivedAnchor"] == DBNull.Value;
				case "NewLastSyncReceivedAnchor": return Row["NewLastSyncReceivedAnchor"] == DBNull.Value;
				case "CacheMachineUid": return Row["CacheMachineUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
			}
			return false;
			})
			);
		}

		/// <summary>
		/// The checks run without the entity lock, unlike IsDBNullValue.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// For example, a freshly created row has its Uid from the constructor but stays
				// incomplete until EventDescription, EventType and CacheMachineUid are all set.
				return Row["ReplicationHistoryUid"] != DBNull.Value &&
				Row["EventDescription"] != DBNull.Value &&
				Row["EventType"] != DBNull.Value &&
				Row["CacheMachineUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull instead of a default value; Guid columns always
		/// go through their typed getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Guid columns go straight to their getters without a DBNull check, unlike the
				// nullable columns below.
				case "ReplicationHistoryUid": return ReplicationHistoryUid;
				case "EventDescription":
					if(Row["EventDescription"] == DBNull.Value)
						return null;
					else
						return EventDescription;
				case "EventType":
					if(Row["EventType"] == DBNull.Value)
						return null;
					else
						return EventType;
				case "ObjectUid": return ObjectUid;
				case "TableName":
					if(Row["TableName"] == DBNull.Value)
						return null;
					else
						return TableName;
				case "OldLastSyncDate":
					if(Row["OldLastSyncDate"] == DBNull.Value)
						return null;
					else
						return OldLastSyncDate;
				case "NewLastSyncDate":
					if(Row["NewLastSyncDate"] == DBNull.Value)
						return null;
					else
						return NewLastSyncDate;
				case "OldLastSyncReceivedAnchor":
					if(Row["OldLastSyncReceivedAnchor"] == DBNull.Value)
						return null;
					else
						return OldLastSyncReceivedAnchor;
				case "NewLastSyncReceivedAnchor":
					if(Row["NewLastSyncReceivedAnchor"] == DBNull.Value)
						return null;
					else
						return NewLastSyncReceivedAnchor;
				case "CacheMachineUid": return CacheMachineUid;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				// Returns the related ListCacheMachine, or null when the foreign key is DBNull.
				case "CacheMachine": return CacheMachine;
				// Names not listed here, such as CacheMachinePreferred, are handled by the base
				// implementation.
				default: return base.GetProperty (propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ReplicationHistoryUid":
					// Null becomes Guid.Empty instead of DBNull, so Guid columns cannot be set to
					// null this way.
					ReplicationHistoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				// For nullable columns, null writes DBNull directly under the write lock and
				// bypasses the typed setter.
				case "EventDescription":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["EventDescription"] = DBNull.Value;}));
						break;
					}
					else
					{
						EventDescription = (string)Convert.ChangeType(value, typeof(string));
						break;
					}
				case "EventType":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["EventType"] = DBNull.Value;}));
						break;
					}
					else
					{
						// Convert.ChangeType accepts any IConvertible value; for example, the
						// string "7" becomes 7, while "abc" throws FormatException.
						EventType = (int)Convert.ChangeType(value, typeof(int));
						break;
					}
				case "ObjectUid":
					// Convert.ChangeType does not parse strings into Guid, so a Guid given as text
					// throws InvalidCastException instead of being converted.
					ObjectUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "TableName":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["TableName"] = DBNull.Value;}));
						break;
					}
					else
					{
						TableName = (string)Convert.ChangeType(value, typeof(string));
						break;
					}
				case "OldLastSyncDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["OldLastSyncDate"] = DBNull.Value;}));
						break;
					}
					else
					{
						// Goes through the typed setter, so any value other than MinValue is
						// converted to UTC before it is stored.
						OldLastSyncDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
						break;
					}
				case "NewLastSyncDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["NewLastSyncDate"] = DBNull.Value;}));
						break;
					}
					else
					{
						NewLastSyncDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
						break;
					}
				case "OldLastSyncReceivedAnchor":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["OldLastSyncReceivedAnchor"] = DBNull.Value;}));
						break;
					}
					else
					{
						// Widening conversions succeed; for example, an int 5 becomes 5L. Values
						// outside the long range throw OverflowException.
						OldLastSyncReceivedAnchor = (long)Convert.ChangeType(value, typeof(long));
						break;
					}
				case "NewLastSyncReceivedAnchor":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["NewLastSyncReceivedAnchor"] = DBNull.Value;}));
						break;
					}
					else
					{
						NewLastSyncReceivedAnchor = (long)Convert.ChangeType(value, typeof(long));
						break;
					}
				case "CacheMachineUid":
					// With null, Guid.Empty is stored, so the CacheMachine accessor still attempts
					// a lookup instead of returning null.
					CacheMachineUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["LastModifiedDate"] = DBNull.Value;}));
						break;
					}
					else
					{
						// Takes the same UTC conversion path as the typed LastModifiedDate setter.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
						break;
					}
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default: 
					// Unknown names, including CacheMachine itself, are handed to the base class;
					// this switch has no case for the relation.
					base.SetProperty (propName, value);
					break;
			}
		}
		#endregion
	}
}
