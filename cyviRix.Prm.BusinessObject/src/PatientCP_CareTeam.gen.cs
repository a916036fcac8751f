/*
 * Wraps one DataRow of the PatientCP_CareTeam table inside a Neo ObjectContext as a typed entity.
 * Scalar properties read and write columns through GetRowValue and SetRowValue. Related-object
 * properties first read the foreign-key column under the context's read lock, then resolve it to
 * an entity, returning null when the column is DBNull. GetProperty, SetProperty and IsDBNullValue
 * map property-name strings onto the same columns for callers that work by name. LastModifiedDate
 * is stored as UTC and returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

	/// <summary>
	/// Generated base class for entity: PatientCP_CareTeam
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_CareTeamBase : Neo.Framework.EntityObject<PatientCP_CareTeam>
	{
		#region Constructor

		/// <summary>
		/// The base constructor runs first, so Row and Context are ready before the body touches
		/// them. Only for a newly created row, LastModifiedDate is stamped with the current UTC
		/// time if it is still DBNull. The check and the write happen inside one write lock on this
		/// table, so a value already in the row is never overwritten. Four relation names are then
		/// registered from the entity map so that GetRelatedObject can look them up.
		/// </summary>
		public PatientCP_CareTeamBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)	{
			if(IsCreated) {				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,				delegate() {					if(Row["LastModifiedDate"] == DBNull.Value) {						Row["LastModifiedDate"] = DateTime.UtcNow;					}				});			}			AddRelation("PatientCP_CarePlan", EntityMap.GetRelationInfo("PatientCP_CarePlan"));			AddRelation("PersonContact", EntityMap.GetRelationInfo("PersonContact"));			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));			AddRelation("User", EntityMap.GetRelationInfo("User"));		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Only this column, PatientCP_CarePlanUid and LastModifiedDate pass true as the last
		/// SetRowValue argument; every other column passes false. These two Guid keys are also the
		/// only columns IsComplete checks.
		/// </summary>
		public virtual System.Guid PatientCP_CareTeamUid
		{
			get { return GetRowValue<Guid>("PatientCP_CareTeamUid", false); }
			
			set 
			{
				SetRowValue<Guid>("PatientCP_CareTeamUid", value, true);
			}
		}
		
		
		public virtual System.Guid PatientCP_CarePlanUid
		{
			get { return GetRowValue<Guid>("PatientCP_CarePlanUid", false); }
			
			set 
			{
				SetRowValue<Guid>("PatientCP_CarePlanUid", value, true);
			}
		}
		
		
		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); }
			
			set 
			{
				SetRowValue<Guid>("ProviderUid", value, false);
			}
		}
		
		
		public virtual System.Guid UserUid
		{
			get { return GetRowValue<Guid>("UserUid", false); }
			
			set 
			{
				SetRowValue<Guid>("UserUid", value, false);
			}
		}
		
		
		public virtual System.Guid PersonContactUid
		{
			get { return GetRowValue<Guid>("PersonContactUid", false); }
			
			set 
			{
				SetRowValue<Guid>("PersonContactUid", value, false);
			}
		}
		
		
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			
			set 
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}
		
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			
			set 
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		
		
		/// <summary>
		/// This is the only getter that passes true to GetRowValue.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { 
				var retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The stored UTC value is turned into local time; for example, 12:00 UTC read in a
				// UTC+2 zone returns 14:00. DateTime.MinValue is returned unconverted, so the
				// unset marker is not shifted by the zone offset.
				return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime(); 
			}
			
			set 
			{
				var unspecifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The opposite of the getter: a value set as 14:00 local in a UTC+2 zone is stored
				// as 12:00. A value whose Kind is already Utc is left as it is, and MinValue is
				// stored unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", unspecifiedDate == DateTime.MinValue ? unspecifiedDate : unspecifiedDate.ToUniversalTime(), true);
			}
		}

		#endregion
		#region Related objects
		/// <summary>
		/// The key is read under the read lock, and the lock is released before GetRelatedObject
		/// runs. The resolution then goes through the relation registered in the constructor. If
		/// the key is DBNull, no lookup is made and the getter returns null.
		/// </summary>
		public virtual PatientCP_CarePlan PatientCP_CarePlan
		{
			get 
			{
				object uid = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName,				 delegate() { return Row["PatientCP_CarePlanUid"]; });
				if(uid != DBNull.Value) {
				return (PatientCP_CarePlan)GetRelatedObject("PatientCP_CarePlan", uid);				}
				return null;
			}
			set 
			{
				SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid" );
			}
		}
		
		/// <summary>
		/// Unlike the plain getter, the whole lookup runs inside the read lock. It asks the context
		/// for the entity with LoadRules.Preferred rather than going through the registered
		/// relation. The setter is identical to the plain property's setter.
		/// </summary>
		public virtual PatientCP_CarePlan PatientCP_CarePlanPreferred
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock<PatientCP_CarePlan>(Context.EntityObjectLock, emap.TableName,				delegate() { if(Row["PatientCP_CarePlanUid"] != DBNull.Value ) return (PatientCP_CarePlan)Context.GetObjectFromTable<PatientCP_CarePlan>(Row["PatientCP_CarePlanUid"], ObjectContext.LoadRules.Preferred); return null;});
			}
			set 
			{
				SetRelatedObject(value, "PatientCP_CarePlanUid", "PatientCP_CarePlanUid" );
			}
		}
		public virtual PersonContact PersonContact
		{
			get 
			{
				object uid = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName,				 delegate() { return Row["PersonContactUid"]; });
				if(uid != DBNull.Value) {
				return (PersonContact)GetRelatedObject("PersonContact", uid);				}
				return null;
			}
			set 
			{
				SetRelatedObject(value, "PersonContactUid", "PersonContactUid" );
			}
		}
		
		public virtual PersonContact PersonContactPreferred
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock<PersonContact>(Context.EntityObjectLock, emap.TableName,				delegate() { if(Row["PersonContactUid"] != DBNull.Value ) return (PersonContact)Context.GetObjectFromTable<PersonContact>(Row["PersonContactUid"], ObjectContext.LoadRules.Preferred); return null;});
			}
			set 
			{
				SetRelatedObject(value, "PersonContactUid", "PersonContactUid" );
			}
		}
		/// <summary>
		/// Follows the same key-read and lookup pattern as PatientCP_CarePlan, using the
		/// ProviderUid column.
		/// </summary>
		public virtual Provider Provider
		{
			get 
			{
				object uid = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName,				 delegate() { return Row["ProviderUid"]; });
				if(uid != DBNull.Value) {
				return (Provider)GetRelatedObject("Provider", uid);				}
				return null;
			}
			set 
			{
				// ProviderUid takes the related Provider's PersonUid value, so the child and
				// parent column names differ here.
				SetRelatedObject(value, "ProviderUid", "PersonUid" );
			}
		}
		
		public virtual Provider ProviderPreferred
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Provider>(Context.EntityObjectLock, emap.TableName,				delegate() { if(Row["ProviderUid"] != DBNull.Value ) return (Provider)Context.GetObjectFromTable<Provider>(Row["ProviderUid"], ObjectContext.LoadRules.Preferred); return null;});
			}
			set 
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid" );
			}
		}
		/// <summary>
		/// The setter copies the related UserPRM's PersonUid into UserUid, the same way Provider is
		/// handled.
		/// </summary>
		public virtual UserPRM User
		{
			get 
			{
				object uid = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName,				 delegate() { return Row["UserUid"]; });
				if(uid != DBNull.Value) {
				return (UserPRM)GetRelatedObject("UserPRM", uid);				}
				return null;
			}
			set 
			{
				SetRelatedObject(value, "UserUid", "PersonUid" );
			}
		}
		
		public virtual UserPRM UserPreferred
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock<UserPRM>(Context.EntityObjectLock, emap.TableName,				delegate() { if(Row["UserUid"] != DBNull.Value ) return (UserPRM)Context.GetObjectFromTable<UserPRM>(Row["UserUid"], ObjectContext.LoadRules.Preferred); return null;});
			}
			set 
			{
				SetRelatedObject(value, "UserUid", "PersonUid" );
			}
		}
		#endregion
		#region IsDBNullValue
		/// <summary>
		/// Each named column is checked under the read lock. A name that is not a column, including
		/// a relation name, returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName,			delegate() {				switch(propName) {									case "PatientCP_CareTeamUid": return Row["PatientCP_CareTeamUid"] == DBNull.Value;										case "PatientCP_CarePlanUid": return Row["PatientCP_CarePlanUid"] == DBNull.Value;										case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;										case "UserUid": return Row["UserUid"] == DBNull.Value;										case "PersonContactUid": return Row["PersonContactUid"] == DBNull.Value;										case "Notes": return Row["Notes"] == DBNull.Value;										case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;										case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;										default: return false;				} } );		}
		#endregion
		#region IsComplete
		/// <summary>
		/// An entity counts as complete when both of its Guid keys are filled in, whatever the
		/// other columns hold.
		/// </summary>
		public override bool IsComplete
		{
			get {				return Row["PatientCP_CareTeamUid"] != DBNull.Value 				&& Row["PatientCP_CarePlanUid"] != DBNull.Value 				;			}
		}
		#endregion
		#region GetProperty
		public override object GetProperty(string propName)
		{
			// Notes and LastModifiedDate return null for a DBNull column before their typed getter
			// is called, and LastModifiedDate comes back in local time. The Guid columns return
			// their typed getter's value. The four relation names return the related entity, and
			// any other name goes to the base class.
			switch(propName) {				case "PatientCP_CareTeamUid": return PatientCP_CareTeamUid;				case "PatientCP_CarePlanUid": return PatientCP_CarePlanUid;				case "ProviderUid": return ProviderUid;				case "UserUid": return UserUid;				case "PersonContactUid": return PersonContactUid;				case "Notes": if(Row["Notes"] == DBNull.Value) return null; 
				return Notes;				case "LastModifiedByUid": return LastModifiedByUid;				case "LastModifiedDate": if(Row["LastModifiedDate"] == DBNull.Value) return null;
				return LastModifiedDate;				case "PatientCP_CarePlan": return PatientCP_CarePlan;				case "PersonContact": return PersonContact;				case "Provider": return Provider;				case "User": return User;				default: return base.GetProperty(propName);			}		}
		#endregion
		#region SetProperty
		/// <summary>
		/// String-keyed writes go through the typed setters, so they get the same SetRowValue
		/// handling and UTC conversion as direct assignment. Unlike GetProperty, the relation names
		/// are not handled here, so setting "Provider" by name reaches base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Null becomes Guid.Empty for the Guid columns, which is a real value rather than DBNull. Null
			// for Notes or LastModifiedDate writes DBNull directly. The property setter converts the value
			// to UTC and handles DateTime.MinValue (the unset marker) itself, so it is not converted here.
			switch(propName) {				case "PatientCP_CareTeamUid": PatientCP_CareTeamUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;				case "PatientCP_CarePlanUid": PatientCP_CarePlanUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;				case "ProviderUid": ProviderUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;				case "UserUid": UserUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;				case "PersonContactUid": PersonContactUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;				case "Notes": if(value == null) {					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName,					delegate() { return Row["Notes"] = DBNull.Value ; });				} else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;				case "LastModifiedDate": if(value == null) {					EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName,					delegate() { return Row["LastModifiedDate"] = DBNull.Value ; });				} else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;				default: base.SetProperty(propName, value); break;			}		}
		#endregion
	}
}
