/*
 * Wraps one DataRow as a typed collection-status entity. When the object is newly created, the
 * constructor fills defaults for empty columns under the table's write lock, then creates and
 * registers seven named relation objects. Typed properties read and write columns through
 * GetRowValue and SetRowValue, and LastModifiedDate is kept in UTC in the row but shown in local
 * time. GetProperty and SetProperty give access by property name: DBNull comes out as null and
 * null goes back in as DBNull, while unknown names fall through to the base class. IsDBNullValue
 * reads under the read lock.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ListCollectionStatusBase 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCollectionStatusBase :  EntityObject<ListCollectionStatus>
	{
        #region Ctor Related

		/// <summary>
		/// Each relation field is readonly, assigned once in the constructor and exposed through a
		/// getter below. Some fields share a type: two use CollectionHistoryRelation and three use
		/// CollectionStatusLevelRelation. Only the relation name string passed at construction
		/// tells them apart.
		/// </summary>
		private readonly AccountResponsiblePartyRelation _AccountResponsiblePartyCollectionStatus;
		private readonly CollectionHistoryRelation _CollectionHistoryInitialCollectionStatus;
		private readonly CollectionHistoryRelation _CollectionHistoryNewCollectionStatus;
		private readonly CollectionStatusGlobalRelation _CollectionStatusGlobalInitialCollectionStatus;
		private readonly CollectionStatusLevelRelation _CollectionStatusLevelCollectionStatus;
		private readonly CollectionStatusLevelRelation _CollectionStatusLevelExpirationNextStatusInsufficient;
		private readonly CollectionStatusLevelRelation _CollectionStatusLevelExpirationNextStatusSufficient;

		public ListCollectionStatusBase( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext )
		{
            // Defaults are filled only for a newly created object. Each check writes only when the
            // column is DBNull, so any value already placed on the row is kept.
            if (this.IsCreated)
            {
                // The column writes run inside a write lock keyed on the table name, the same key
                // the property-access methods below use for their read and write locks.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        if (Row["CollectionStatusUid"] == System.DBNull.Value)
                        {
                            // A new row with no key gets a freshly generated Guid, so it has an
                            // identifier before it is saved.
                            Row["CollectionStatusUid"] = System.Guid.NewGuid();
                        }
                        if (Row["Inactive"] == System.DBNull.Value)
                        {
                            Row["Inactive"] = false;
                        }
                        if (Row["SendStatement"] == System.DBNull.Value)
                        {
                            Row["SendStatement"] = true;
                        }
                        if (Row["LastModifiedDate"] == System.DBNull.Value)
                        {
                            // The default timestamp is stored as UtcNow, which matches the
                            // LastModifiedDate setter, since that setter also converts to
                            // universal time before writing.
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                        }
                        if (Row["UserDefined"] == System.DBNull.Value)
                        {
                            // A new row is marked UserDefined = 1 unless a value was already
                            // supplied. The property reads this column back as Int16.
                            Row["UserDefined"] = 1;
                        }
                        if (Row["RequireSecurityToBookAppointment"] == System.DBNull.Value)
                        {
                            Row["RequireSecurityToBookAppointment"] = false;
                        }
                        if (Row["AlertDays"] == System.DBNull.Value)
                        {
                            // AlertDays defaults to 0, so a new status has a value for this
                            // required column.
                            Row["AlertDays"] = 0;
                        }
                    });
            }

			// Each relation is built with its name, then registered with AddRelation under the
			// same string, which is also used to fetch its relation info from EntityMap. All three
			// uses must stay identical when a relation is renamed.
			_AccountResponsiblePartyCollectionStatus = new AccountResponsiblePartyRelation((IEntityObject)this, "AccountResponsiblePartyCollectionStatus", Rule.None, Rule.None);
			AddRelation("AccountResponsiblePartyCollectionStatus", EntityMap.GetRelationInfo("AccountResponsiblePartyCollectionStatus"), _AccountResponsiblePartyCollectionStatus);
			_CollectionHistoryInitialCollectionStatus = new CollectionHistoryRelation((IEntityObject)this, "CollectionHistoryInitialCollectionStatus", Rule.None, Rule.None);
			AddRelation("CollectionHistoryInitialCollectionStatus", EntityMap.GetRelationInfo("CollectionHistoryInitialCollectionStatus"), _CollectionHistoryInitialCollectionStatus);
			_CollectionHistoryNewCollectionStatus = new CollectionHistoryRelation((IEntityObject)this, "CollectionHistoryNewCollectionStatus", Rule.None, Rule.None);
			AddRelation("CollectionHistoryNewCollectionStatus", EntityMap.GetRelationInfo("CollectionHistoryNewCollectionStatus"), _CollectionHistoryNewCollectionStatus);
			_CollectionStatusGlobalInitialCollectionStatus = new CollectionStatusGlobalRelation((IEntityObject)this, "CollectionStatusGlobalInitialCollectionStatus", Rule.None, Rule.None);
			AddRelation("CollectionStatusGlobalInitialCollectionStatus", EntityMap.GetRelationInfo("CollectionStatusGlobalInitialCollectionStatus"), _CollectionStatusGlobalInitialCollectionStatus);
			_CollectionStatusLevelCollectionStatus = new CollectionStatusLevelRelation((IEntityObject)this, "CollectionStatusLevelCollectionStatus", Rule.None, Rule.None);
			AddRelation("CollectionStatusLevelCollectionStatus", EntityMap.GetRelationInfo("CollectionStatusLevelCollectionStatus"), _CollectionStatusLevelCollectionStatus);
			_CollectionStatusLevelExpirationNextStatusInsufficient = new CollectionStatusLevelRelation((IEntityObject)this, "CollectionStatusLevelExpirationNextStatusInsufficient", Rule.None, Rule.None);
			AddRelation("CollectionStatusLevelExpirationNextStatusInsufficient", EntityMap.GetRelationInfo("CollectionStatusLevelExpirationNextStatusInsufficient"), _CollectionStatusLevelExpirationNextStatusInsufficient);
			_CollectionStatusLevelExpirationNextStatusSufficient = new CollectionStatusLevelRelation((IEntityObject)this, "CollectionStatusLevelExpirationNextStatusSufficient", Rule.None, Rule.None);
			AddRelation("CollectionStatusLevelExpirationNextStatusSufficient", EntityMap.GetRelationInfo("CollectionStatusLevelExpirationNextStatusSufficient"), _CollectionStatusLevelExpirationNextStatusSufficient);


		}

        #endregion

		#region Public Properties

		public virtual System.Guid CollectionStatusUid
		{
			get { return GetRowValue<System.Guid>("CollectionStatusUid",false); } 
			set { SetRowValue<System.Guid>("CollectionStatusUid", value, true); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID",false); } 
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name",true); } 
			set { SetRowValue<System.String>("Name", value, true); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive",true); } 
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		public virtual System.Boolean SendStatement
		{
			get { return GetRowValue<System.Boolean>("SendStatement",true); } 
			set { SetRowValue<System.Boolean>("SendStatement", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); } 
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unconverted, while any other value is converted
			// to local time. DateTime.ToLocalTime treats an Unspecified kind as UTC. Example: a
			// stored 12:00 read on a machine at UTC+2 returns 14:00.
			get { System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate",true); return value == System.DateTime.MinValue ? value : value.ToLocalTime(); } 
			// Convert.ChangeType of a DateTime to DateTime returns the same value. MinValue is
			// stored as is, and any other value is converted to UTC. DateTime.ToUniversalTime
			// treats an Unspecified kind as local time. Example: 14:00 set at UTC+2 is stored as
			// 12:00.
			set { var epocValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
SetRowValue<System.DateTime>("LastModifiedDate", epocValue == System.DateTime.MinValue ? epocValue : epocValue.ToUniversalTime(), true); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined",true); } 
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Boolean RequireSecurityToBookAppointment
		{
			get { return GetRowValue<System.Boolean>("RequireSecurityToBookAppointment",true); } 
			set { SetRowValue<System.Boolean>("RequireSecurityToBookAppointment", value, true); }
		}

		public virtual System.Int32 AlertDays
		{
			get { return GetRowValue<System.Int32>("AlertDays",true); } 
			set { SetRowValue<System.Int32>("AlertDays", value, true); }
		}



		#endregion

		#region Internal Properties
		public AccountResponsiblePartyRelation AccountResponsiblePartyCollectionStatus
		{
			get { return _AccountResponsiblePartyCollectionStatus; }
		}

		public CollectionHistoryRelation CollectionHistoryInitialCollectionStatus
		{
			get { return _CollectionHistoryInitialCollectionStatus; }
		}

		public CollectionHistoryRelation CollectionHistoryNewCollectionStatus
		{
			get { return _CollectionHistoryNewCollectionStatus; }
		}

		public CollectionStatusGlobalRelation CollectionStatusGlobalInitialCollectionStatus
		{
			get { return _CollectionStatusGlobalInitialCollectionStatus; }
		}

		public CollectionStatusLevelRelation CollectionStatusLevelCollectionStatus
		{
			get { return _CollectionStatusLevelCollectionStatus; }
		}

		public CollectionStatusLevelRelation CollectionStatusLevelExpirationNextStatusInsufficient
		{
			get { return _CollectionStatusLevelExpirationNextStatusInsufficient; }
		}

		public CollectionStatusLevelRelation CollectionStatusLevelExpirationNextStatusSufficient
		{
			get { return _CollectionStatusLevelExpirationNextStatusSufficient; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Reads the column under the table's read lock. Any name not in the switch returns false
		/// rather than going to the base class, and that includes the relation names.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() =>
			{
				switch ( propName )
				{
					case "CollectionStatusUid" : return Row[ "CollectionStatusUid" ] == System.DBNull.Value;
					case "ExternalID" : return Row[ "ExternalID" ] == System.DBNull.Value;
					case "Name" : return Row[ "Name" ] == System.DBNull.Value;
					case "Inactive" : return Row[ "Inactive" ] == System.DBNull.Value;
					case "SendStatement" : return Row[ "SendStatement" ] == System.DBNull.Value;
					case "LastModifiedByUid" : return Row[ "LastModifiedByUid" ] == System.DBNull.Value;
					case "LastModifiedDate" : return Row[ "LastModifiedDate" ] == System.DBNull.Value;
					case "UserDefined" : return Row[ "UserDefined" ] == System.DBNull.Value;
					case "RequireSecurityToBookAppointment" : return Row[ "RequireSecurityToBookAppointment" ] == System.DBNull.Value;
					case "AlertDays" : return Row[ "AlertDays" ] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Only the columns listed here must be non-null. ExternalID, LastModifiedByUid and
		/// LastModifiedDate may be DBNull on a complete object. This getter reads the row without
		/// taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
                return Row["CollectionStatusUid"] != System.DBNull.Value && 
                    Row["Name"] != System.DBNull.Value && 
                    Row["Inactive"] != System.DBNull.Value && 
                    Row["SendStatement"] != System.DBNull.Value && 
                    Row["UserDefined"] != System.DBNull.Value && 
                    Row["RequireSecurityToBookAppointment"] != System.DBNull.Value && 
                    Row["AlertDays"] != System.DBNull.Value; 
			}
		}

		/// <summary>
		/// Nullable columns are checked for DBNull first and return null. Value types are boxed.
		/// CollectionStatusUid and LastModifiedByUid skip the DBNull check and return whatever
		/// their getter yields. Any other name is handed to base.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "CollectionStatusUid" : return CollectionStatusUid;
				case "ExternalID" : return Row["ExternalID"] == System.DBNull.Value ? null : ExternalID;
				case "Name" : return Row["Name"] == System.DBNull.Value ? null : Name;
				case "Inactive" : return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
				case "SendStatement" : return Row["SendStatement"] == System.DBNull.Value ? null : (object)SendStatement;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined" : return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				case "RequireSecurityToBookAppointment" : return Row["RequireSecurityToBookAppointment"] == System.DBNull.Value ? null : (object)RequireSecurityToBookAppointment;
				case "AlertDays" : return Row["AlertDays"] == System.DBNull.Value ? null : (object)AlertDays;
			}
			return base.GetProperty( propName );
		}

		/// <summary>
		/// For most columns a null value writes DBNull straight into the row under the write lock,
		/// bypassing the typed setter. A non-null value is converted with Convert.ChangeType and
		/// then assigned through the property, so a value that cannot be converted throws there and
		/// leaves the row unchanged.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch ( propName )
			{
				// For the two Guid columns, null becomes Guid.Empty rather than DBNull. A value
				// that is already a Guid passes through Convert.ChangeType unchanged.
				case "CollectionStatusUid" : CollectionStatusUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "ExternalID" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            // The assignment expression is returned as the lambda's value. The
                            // result is not used by this method.
                            return Row["ExternalID"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
				case "Name" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            return Row["Name"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        Name = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
				case "Inactive" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            return Row["Inactive"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
				case "SendStatement" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            return Row["SendStatement"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        SendStatement = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            return Row["LastModifiedDate"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
                    break;
				case "UserDefined" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            return Row["UserDefined"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); 
                    break;
				case "RequireSecurityToBookAppointment" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            return Row["RequireSecurityToBookAppointment"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        RequireSecurityToBookAppointment = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
				case "AlertDays" : 
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () => {
                            return Row["AlertDays"] = System.DBNull.Value;
                        }
                        ); 
                    else
                        AlertDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); 
                    break;
				// Names not handled here, such as relation names, are passed to the base class.
				default : base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
