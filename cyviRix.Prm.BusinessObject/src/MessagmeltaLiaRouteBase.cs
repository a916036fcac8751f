using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MessagmeltaLiaRouteBase: EntityObject<MessagmeltaLiaRoute>
	{
		#region Constructor
		/// <summary>
		/// Entity over one DataRow of the MessagmeltaLiaRoute table; the row and context come from
		/// the caller, and every row access goes through the context's per-table read or write
		/// lock.
		/// </summary>
		public MessagmeltaLiaRouteBase( DataRow aRow, ObjectContext aContext ) :base( aRow, aContext )
		{
			// Defaults are filled only for newly created rows, so rows loaded from the database
			// keep their stored values.
			if ( this.IsCreated )
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=>
				{
				// Each default is set only when the column is still DBNull, so a key or date given
				// before construction is not overwritten.
				if ( Row["MessagmeltaLiaRouteUid"] == DBNull.Value )
					Row["MessagmeltaLiaRouteUid"] = Guid.NewGuid();

				// The default is stored as UtcNow because the LastModifiedDate getter converts the
				// stored value to local time on read.
				if ( Row["LastModifiedDate"] == DBNull.Value )
					Row["LastModifiedDate"] = DateTime.UtcNow;
				} );
}


			// The names passed to AddRelation match the keys built in
			// MessagmeltaLiaRouteMap.GetRelationInfos; a name with no entry there has no relation
			// info to return.
			AddRelation( "MessageType", base.EntityMap.GetRelationInfo("MessageType") );
			AddRelation( "AssignToUserGroup", base.EntityMap.GetRelationInfo("AssignToUserGroup") );
			AddRelation( "AssignToUser", base.EntityMap.GetRelationInfo("AssignToUser") );
		}

		#endregion

        #region Properties and Relations
		/// <summary>
		/// Gets or sets the MessagmeltaLiaRouteUid value.< / summary>
		/// <value>A value of type Guid.</value> 
		public virtual Guid MessagmeltaLiaRouteUid
		{
			// Passing true when setting the key and MessageTypeUid, and false for the other
			// columns, matches the columns that IsRequired and IsComplete treat as mandatory.
			get { return (Guid) GetRowValue<Guid>("MessagmeltaLiaRouteUid", false ); }
			set { SetRowValue<Guid>( "MessagmeltaLiaRouteUid", value, true ); }
		}

		/// <summary>
		/// Gets or sets the AssignToUserUid value.< / summary>
		/// <value>A value of type Guid.</value> 
		public virtual Guid AssignToUserUid
		{
			get { return (Guid) GetRowValue<Guid>("AssignToUserUid", false ); }
			set { SetRowValue<Guid>( "AssignToUserUid", value, false ); }
		}

		/// <summary>
		/// Gets or sets the AssignToUserGroupUid value.< / summary>
		/// <value>A value of type Guid.</value> 
		public virtual Guid AssignToUserGroupUid
		{
			get { return (Guid) GetRowValue<Guid>("AssignToUserGroupUid", false ); }
			set { SetRowValue<Guid>( "AssignToUserGroupUid", value, false ); }
		}

		/// <summary>
		/// Gets or sets the MessageTypeUid value.< / summary>
		/// <value>A value of type Guid.</value> 
		public virtual Guid MessageTypeUid
		{
			get { return (Guid) GetRowValue<Guid>("MessageTypeUid", false ); }
			set { SetRowValue<Guid>( "MessageTypeUid", value, true ); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate value.< / summary>
		/// <value>A value of type DateTime.</value> 
		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				// The row holds UTC. DateTime.MinValue is passed through unconverted, so an unset
				// date does not shift by the local offset on read or write.
				var localVersion = (DateTime) GetRowValue<DateTime>("LastModifiedDate", true );
 				return localVersion == DateTime.MinValue ? localVersion : localVersion.ToLocalTime(); ;
			}
			set 
			{ 
				// The value is converted to UTC before storing, so a local 10:00 at UTC+2 is
				// stored as 08:00.
				var utcVersion = (DateTime) Convert.ChangeType( value, typeof(DateTime) );
 				SetRowValue<DateTime>( "LastModifiedDate", utcVersion == DateTime.MinValue ? utcVersion : utcVersion.ToUniversalTime(), true );
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid value.< / summary>
		/// <value>A value of type Guid.</value> 
		public virtual Guid LastModifiedByUid
		{
			get { return (Guid) GetRowValue<Guid>("LastModifiedByUid", false ); }
			set { SetRowValue<Guid>( "LastModifiedByUid", value, false ); }
		}

		#region Relations
		/// <summary>
		/// Return related ListMessageType using relation MessageType, typically used for data binding
		/// </summary>
		public virtual ListMessageType MessageType
		{
			get
			{
				// Only the key read is taken under the read lock; the related object is resolved
				// after the lock is released.
				object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>  
				{ return Row["MessageTypeUid"]; } );
				// A DBNull foreign key returns null rather than failing the lookup.
				if ( pkValue != DBNull.Value )
					return (ListMessageType) GetRelatedObject( "ListMessageType", pkValue );

				return null;

			}
			set
			{
				SetRelatedObject( value, "MessageTypeUid", "MessageTypeUid" );
			}
		}

		/// <summary>
		/// Gets the related entity using the MessageType relation that uses a source and reference (preferred) relation.
		/// </summary>
		public virtual ListMessageType MessageTypePreferred
		{
			get
			{
				// Unlike MessageType, this getter loads through UseReferenceElseSource and does
				// the whole lookup under the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>{
					object oValue = Row["MessageTypeUid"];
					if ( oValue != DBNull.Value )
						return this.Context.GetObjectFromTable<ListMessageType>(oValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				} );
			}
			set
			{
				SetRelatedObject( value, "MessageTypeUid", "MessageTypeUid" );
			}
		}

		/// <summary>
		/// Return related ListUserGroup using relation AssignToUserGroup, typically used for data binding
		/// </summary>
		public virtual ListUserGroup AssignToUserGroup
		{
			get
			{
				object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>  
				{ return Row["AssignToUserGroupUid"]; } );
				if ( pkValue != DBNull.Value )
					return (ListUserGroup) GetRelatedObject( "ListUserGroup", pkValue );

				return null;

			}
			set
			{
				// The local column AssignToUserGroupUid maps to UserGroupUid on the related table,
				// as in the map's relation info.
				SetRelatedObject( value, "AssignToUserGroupUid", "UserGroupUid" );
			}
		}

		/// <summary>
		/// Gets the related entity using the AssignToUserGroup relation that uses a source and reference (preferred) relation.
		/// </summary>
		public virtual ListUserGroup AssignToUserGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>{
					object oValue = Row["AssignToUserGroupUid"];
					if ( oValue != DBNull.Value )
						return this.Context.GetObjectFromTable<ListUserGroup>(oValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				} );
			}
			set
			{
				SetRelatedObject( value, "AssignToUserGroupUid", "UserGroupUid" );
			}
		}

		/// <summary>
		/// Return related UserPRM using relation AssignToUser, typically used for data binding
		/// </summary>
		public virtual UserPRM AssignToUser
		{
			get
			{
				object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>  
				{ return Row["AssignToUserUid"]; } );
				if ( pkValue != DBNull.Value )
					return (UserPRM) GetRelatedObject( "UserPRM", pkValue );

				return null;

			}
			set
			{
				// The local column AssignToUserUid maps to PersonUid on UserPRM.
				SetRelatedObject( value, "AssignToUserUid", "PersonUid" );
			}
		}

		/// <summary>
		/// Gets the related entity using the AssignToUser relation that uses a source and reference (preferred) relation.
		/// </summary>
		public virtual UserPRM AssignToUserPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>{
					object oValue = Row["AssignToUserUid"];
					if ( oValue != DBNull.Value )
						return this.Context.GetObjectFromTable<UserPRM>(oValue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				} );
			}
			set
			{
				SetRelatedObject( value, "AssignToUserUid", "PersonUid" );
			}
		}

		#endregion

		#endregion

		#region Properties
		/// <summary>
		/// Checks a column for DBNull directly, so a caller can tell null from Guid.Empty or
		/// DateTime.MinValue. Unknown names return false.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			 return this.Context.EntityObjectLock.PerformUsingReadLock<bool>( emap.TableName, ()=>  
			{
					if ( propName == "MessagmeltaLiaRouteUid")
						return Row["MessagmeltaLiaRouteUid"] == DBNull.Value;
					if ( propName == "AssignToUserUid")
						return Row["AssignToUserUid"] == DBNull.Value;
					if ( propName == "AssignToUserGroupUid")
						return Row["AssignToUserGroupUid"] == DBNull.Value;
					if ( propName == "MessageTypeUid")
						return Row["MessageTypeUid"] == DBNull.Value;
					if ( propName == "LastModifiedDate")
						return Row["LastModifiedDate"] == DBNull.Value;
					if ( propName == "LastModifiedByUid")
						return Row["LastModifiedByUid"] == DBNull.Value;

				return false;
			} );
		}
		
		/// <summary>
		/// A row counts as complete once it has its key and a message type. The user and the group
		/// may both be empty.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
					if ( Row["MessagmeltaLiaRouteUid"] == DBNull.Value )
						return false;
					if ( Row["MessageTypeUid"] == DBNull.Value )
						return false;
				return true;
			}
		}
		#endregion

		#region Methods

        /// <summary>
        /// Return property value by string name
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty( string propName )
        {
			switch( propName )
			{
				case "MessagmeltaLiaRouteUid":
					return MessagmeltaLiaRouteUid;
				case "AssignToUserUid":
					return AssignToUserUid;
				case "AssignToUserGroupUid":
					return AssignToUserGroupUid;
				case "MessageTypeUid":
					return MessageTypeUid;
				case "LastModifiedDate":
					// LastModifiedDate is the only property that gives null for DBNull; the Guid
					// properties give whatever the typed getter returns.
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "MessageType":
					return MessageType;
				case "AssignToUserGroup":
					return AssignToUserGroup;
				case "AssignToUser":
					return AssignToUser;
				default:
					return base.GetProperty( propName );
			}
		}

        /// <summary>
		/// Assign value to property by string name
        /// </summary>
        /// <param name="propName" <param>
		/// <param name="val" <param>
        public override void SetProperty( string propName, object value )
        {
			switch( propName )
			{
				case "MessagmeltaLiaRouteUid":
					// A null value becomes Guid.Empty, which is stored as a value, not as DBNull.
					this.MessagmeltaLiaRouteUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "AssignToUserUid":
					this.AssignToUserUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "AssignToUserGroupUid":
					this.AssignToUserGroupUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "MessageTypeUid":
					this.MessageTypeUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "LastModifiedDate":
					// Null is written as DBNull directly under the write lock, bypassing the typed
					// setter, so the date can be cleared.
					if ( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=>  
						{ return Row["LastModifiedDate"] = DBNull.Value; } );
						return;
					}
 					this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime) );
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid) Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				default:
					base.SetProperty( propName, value );
					break;
			}
		}

		#endregion
	}
}
