/*
 * Wraps one DataRow of the clinic center mailbox table as an entity in the Neo ObjectContext. Each
 * column is exposed as a typed property, and one parent relation to ListeRxWSClinicCenter is
 * reached through the eRxWSClinicCenterUid key. The constructor fills in the row key and the
 * modified date on newly created rows, and it registers the relation for every row. The typed
 * properties go through GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue
 * reach the same columns by name and translate null into DBNull or Guid.Empty. Most direct row
 * access is wrapped in the context's EntityObjectLock, keyed on the table name; IsComplete and the
 * DBNull checks in GetProperty read the row without it.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for the entity eRxWSClinicCenterMailbox, which is the type argument given to
	/// EntityObject. Each property name maps to a column of the same name in the underlying row.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public class eRxWSClinicCenterMailboxBase : Neo.Framework.EntityObject<eRxWSClinicCenterMailbox>
	{
		#region Constructor

		/// <summary>
		/// Runs for rows created in this context and for rows loaded from the database alike; only
		/// the IsCreated branch writes to the row.
		/// </summary>
		public eRxWSClinicCenterMailboxBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for rows created in this context; rows loaded from the
			// database keep their stored values.
			if ( IsCreated )
			{
				// The write lock on the table name stops other threads from seeing a
				// half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
					// The key and the date are each filled only when still DBNull, so a value the
					// caller already put into a new row is kept rather than replaced.
					if (aRow["eRxWSClinicCenterMailboxUid"] == DBNull.Value)
					{
						aRow["eRxWSClinicCenterMailboxUid"] = Guid.NewGuid();
					}
					if (aRow["LastModifiedDate"] == DBNull.Value)
					{
						// Stored as UTC; the LastModifiedDate getter converts it to local time
						// when read.
						aRow["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

					// The relation is registered on every construction, for new and loaded rows
					// alike.
					AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
		}

		#endregion
		#region Properties
		#region Basic Properties
		
		/// <summary>
		/// Row key of the mailbox. IsComplete requires it, and for new rows the constructor has
		/// already filled it.
		/// </summary>
		public virtual System.Guid eRxWSClinicCenterMailboxUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "eRxWSClinicCenterMailboxUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "eRxWSClinicCenterMailboxUid", value, true );
			}
		}
		
		/// <summary>
		/// Foreign key to the parent clinic center. Both relation getters read this column, so
		/// changing it changes what eRxWSClinicCenter and eRxWSClinicCenterPreferred return.
		/// </summary>
		public virtual System.Guid eRxWSClinicCenterUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "eRxWSClinicCenterUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "eRxWSClinicCenterUid", value, false );
			}
		}
		
		/// <summary>
		/// String columns such as this one go through GetProperty and SetProperty with an explicit
		/// DBNull check, so null and DBNull are treated as the same thing by name-based callers.
		/// </summary>
		public virtual System.String TransmissionType
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "TransmissionType", true);
			}
			set
			{
				SetRowValue<System.String>( "TransmissionType", value, true );
			}
		}
		
		public virtual System.String InboundMessageProcessURL
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "InboundMessageProcessURL", false);
			}
			set
			{
				SetRowValue<System.String>( "InboundMessageProcessURL", value, false );
			}
		}
		
		public virtual System.String InboundMessageRoutingURL
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "InboundMessageRoutingURL", false);
			}
			set
			{
				SetRowValue<System.String>( "InboundMessageRoutingURL", value, false );
			}
		}
		
		/// <summary>
		/// The client and machine strings below are two of the four columns IsComplete requires;
		/// the connection, username and password strings are not checked.
		/// </summary>
		public virtual System.String CorepointClientID
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "CorepointClientID", true);
			}
			set
			{
				SetRowValue<System.String>( "CorepointClientID", value, true );
			}
		}
		
		public virtual System.String CorepointMachineID
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "CorepointMachineID", true);
			}
			set
			{
				SetRowValue<System.String>( "CorepointMachineID", value, true );
			}
		}
		
		public virtual System.String CorepointInboundConnectionID
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "CorepointInboundConnectionID", false);
			}
			set
			{
				SetRowValue<System.String>( "CorepointInboundConnectionID", value, false );
			}
		}
		
		public virtual System.String CorepointOutboundConnectionID
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "CorepointOutboundConnectionID", false);
			}
			set
			{
				SetRowValue<System.String>( "CorepointOutboundConnectionID", value, false );
			}
		}
		
		public virtual System.String CorepointUsername
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "CorepointUsername", false);
			}
			set
			{
				SetRowValue<System.String>( "CorepointUsername", value, false );
			}
		}
		
		public virtual System.String CorepointPassword
		{
			get
			{
				return (System.String) GetRowValue<System.String>( "CorepointPassword", false);
			}
			set
			{
				SetRowValue<System.String>( "CorepointPassword", value, false );
			}
		}

		/// <summary>
		/// Round trip example: on a machine at UTC+2, setting 10:00 local stores 08:00 UTC, and
		/// reading gives back 10:00. DateTime.MinValue is stored and returned as it is, in both
		/// directions.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// MinValue is a sentinel for an unset value and is passed through unconverted;
				// converting it could shift it out of the valid range.
				DateTime value = (DateTime)GetRowValue<System.DateTime>( "LastModifiedDate", true);
				// local time.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set 
			{
				// pre convert to DateTime.
				DateTime value2 = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Store database time.
				SetRowValue<System.DateTime>( "LastModifiedDate", value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime(), true );
			}
		}

		/// <summary>
		/// Unlike the two Guid keys, nothing fills this column on creation. SetProperty writes
		/// Guid.Empty when given null.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>( "LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
			}
		}
		#endregion

				#region Object Properties
		
		/// <summary>
		/// The key is read under the read lock, but the lock is released before GetRelatedObject
		/// runs. Only DBNull is tested, so a key of Guid.Empty still leads to a lookup.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenter 
		{
			get 
			{
				// The key is read under the read lock; a null key gives null and no lookup is
				// made.
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxWSClinicCenterUid"]);
				if (value != DBNull.Value)
					return (ListeRxWSClinicCenter)GetRelatedObject( "ListeRxWSClinicCenter", value);
				
				return null;
			}
			set
			{
				// Makes the same call as the eRxWSClinicCenterPreferred setter, so both properties
				// write through the same key column.
				SetRelatedObject( value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" );
			}
		}
		
		/// <summary>
		/// Unlike eRxWSClinicCenter, this loads through the context with AllowDeleted and
		/// AllowEmpty, so it can return a parent that has been deleted or is still empty.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred 
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var UidForRHS = Row["eRxWSClinicCenterUid"];
					// Here the lookup runs inside the read lock, whereas eRxWSClinicCenter
					// performs its lookup after the lock has been released.
					if (UidForRHS != DBNull.Value)
						return Context.GetObjectFromTable<ListeRxWSClinicCenter>(UidForRHS, ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject( value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" );
			}
		}
		#endregion

		#endregion
		/// <summary>
		/// Every check runs under a single read lock. A name not in the list, including the
		/// relation names, returns false rather than falling through to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch ( propName )
				{
					case "eRxWSClinicCenterMailboxUid": return Row["eRxWSClinicCenterMailboxUid"] == DBNull.Value;
					case "eRxWSClinicCenterUid": return Row["eRxWSClinicCenterUid"] == DBNull.Value;
					case "TransmissionType": return Row["TransmissionType"] == DBNull.Value;
					case "InboundMessageProcessURL": return Row["InboundMessageProcessURL"] == DBNull.Value;
					case "InboundMessageRoutingURL": return Row["InboundMessageRoutingURL"] == DBNull.Value;
					case "CorepointClientID": return Row["CorepointClientID"] == DBNull.Value;
					case "CorepointMachineID": return Row["CorepointMachineID"] == DBNull.Value;
					case "CorepointInboundConnectionID": return Row["CorepointInboundConnectionID"] == DBNull.Value;
					case "CorepointOutboundConnectionID": return Row["CorepointOutboundConnectionID"] == DBNull.Value;
					case "CorepointUsername": return Row["CorepointUsername"] == DBNull.Value;
					case "CorepointPassword": return Row["CorepointPassword"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// The required fields checked here match the getters that pass true; the clinic center key
		/// is not checked. The reads are made without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{ 
				// Any one missing column makes this false. A row created in this context already
				// has its key filled by the constructor, so for such rows only the three string
				// columns decide the result.
				if ( Row["eRxWSClinicCenterMailboxUid"] == DBNull.Value) return false;
				if ( Row["TransmissionType"] == DBNull.Value) return false;
				if ( Row["CorepointClientID"] == DBNull.Value) return false;
				if ( Row["CorepointMachineID"] == DBNull.Value) return false;
				return true; 
			}
		}

		/// <summary>
		/// Names not listed here, including eRxWSClinicCenterPreferred, are passed to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch ( propName )
			{
				case "eRxWSClinicCenterMailboxUid": return eRxWSClinicCenterMailboxUid;
				case "eRxWSClinicCenterUid": return eRxWSClinicCenterUid;
				// DBNull is mapped to null so callers never receive the DBNull marker.
				case "TransmissionType": return Row["TransmissionType"] == DBNull.Value ? null : TransmissionType;
				case "InboundMessageProcessURL": return Row["InboundMessageProcessURL"] == DBNull.Value ? null : InboundMessageProcessURL;
				case "InboundMessageRoutingURL": return Row["InboundMessageRoutingURL"] == DBNull.Value ? null : InboundMessageRoutingURL;
				case "CorepointClientID": return Row["CorepointClientID"] == DBNull.Value ? null : CorepointClientID;
				case "CorepointMachineID": return Row["CorepointMachineID"] == DBNull.Value ? null : CorepointMachineID;
				case "CorepointInboundConnectionID": return Row["CorepointInboundConnectionID"] == DBNull.Value ? null : CorepointInboundConnectionID;
				case "CorepointOutboundConnectionID": return Row["CorepointOutboundConnectionID"] == DBNull.Value ? null : CorepointOutboundConnectionID;
				case "CorepointUsername": return Row["CorepointUsername"] == DBNull.Value ? null : CorepointUsername;
				case "CorepointPassword": return Row["CorepointPassword"] == DBNull.Value ? null : CorepointPassword;
				// The cast to object lets the conditional mix null with a DateTime; the value
				// returned has been converted to local time by the getter.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				// Guid properties are returned without a DBNull check, so an empty value comes
				// back through the typed getter.
				case "LastModifiedByUid": return LastModifiedByUid;
				// Returns null when the clinic center key is DBNull, as the getter does.
				case "eRxWSClinicCenter": return eRxWSClinicCenter;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Values are converted with Convert.ChangeType before the typed setter runs. For the
		/// string columns a number such as 42 becomes "42". For the Guid columns only a boxed Guid
		/// converts; a Guid written as text throws InvalidCastException, because string does not
		/// convert to Guid through IConvertible.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch ( propName )
			{
				// Null becomes Guid.Empty, not DBNull, so a Guid column set through this path is
				// never left empty.
				case "eRxWSClinicCenterMailboxUid": eRxWSClinicCenterMailboxUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "eRxWSClinicCenterUid": eRxWSClinicCenterUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Null writes DBNull straight into the row under the write lock, bypassing the
				// setter.
				case "TransmissionType": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["TransmissionType"] = DBNull.Value ); } else { TransmissionType = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "InboundMessageProcessURL": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["InboundMessageProcessURL"] = DBNull.Value ); } else { InboundMessageProcessURL = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "InboundMessageRoutingURL": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["InboundMessageRoutingURL"] = DBNull.Value ); } else { InboundMessageRoutingURL = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "CorepointClientID": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CorepointClientID"] = DBNull.Value ); } else { CorepointClientID = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "CorepointMachineID": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CorepointMachineID"] = DBNull.Value ); } else { CorepointMachineID = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "CorepointInboundConnectionID": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CorepointInboundConnectionID"] = DBNull.Value ); } else { CorepointInboundConnectionID = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "CorepointOutboundConnectionID": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CorepointOutboundConnectionID"] = DBNull.Value ); } else { CorepointOutboundConnectionID = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "CorepointUsername": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CorepointUsername"] = DBNull.Value ); } else { CorepointUsername = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				case "CorepointPassword": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CorepointPassword"] = DBNull.Value ); } else { CorepointPassword = (System.String) Convert.ChangeType(value, typeof(System.String)); } break;
				// The value goes to UTC here and then again in the setter; ToUniversalTime leaves
				// a value whose Kind is already Utc unchanged.
				case "LastModifiedDate": if ( value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["LastModifiedDate"] = DBNull.Value ); } else { LastModifiedDate = ((DateTime) Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); } break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// Other names, including the relation properties, are handled by the base class.
				default: base.SetProperty(propName, value ); break;
			}
		}
	}
}
