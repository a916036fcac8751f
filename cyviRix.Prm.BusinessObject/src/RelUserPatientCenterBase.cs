/*
 * Wraps one DataRow of a user-to-patient-center link as an entity object, exposing its columns as
 * typed properties and its two foreign keys as navigable PatientCenter and User objects. Most
 * direct Row access here runs under the context's EntityObjectLock, keyed by table name. The
 * constructor's defaults and the clearing of the date in SetProperty take the write lock, while
 * relation lookups and null checks take the read lock. GetProperty and SetProperty give name-based
 * access that routes to the typed properties and falls back to the base class for other names.
 * LastModifiedDate is stored in UTC and read back in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using cyviRix.Prm.BusinessObject;
  
  #region ObjectBase

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelUserPatientCenterBase : EntityObject<RelUserPatientCenter>
  {
    /// <summary>
    /// For a newly created row, fills an empty key with a new Guid and an empty LastModifiedDate
    /// with the current UTC time, under the write lock; loaded rows keep their values. Both
    /// relations are registered for every instance, new or loaded.
    /// </summary>
    public RelUserPatientCenterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if (IsCreated)
      {
        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
          delegate()
          {
            if (Row["UserPatientCenterUid"] == DBNull.Value) Row["UserPatientCenterUid"] = Guid.NewGuid();
            if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
          });
      }
      // These names must match those the entity map resolves through GetRelationInfo.
      AddRelation("PatientCenter", EntityMap.GetRelationInfo("PatientCenter"));
      AddRelation("User", EntityMap.GetRelationInfo("User"));
    }
    
    #region Properties
    
    public virtual System.Guid UserPatientCenterUid 
    { get { return GetRowValue<System.Guid>("UserPatientCenterUid", false); } set { SetRowValue<System.Guid>("UserPatientCenterUid", value, true); } }
    public virtual System.Guid UserUid 
    { get { return GetRowValue<System.Guid>("UserUid", false); } set { SetRowValue<System.Guid>("UserUid", value, true); } }
    public virtual System.Guid PatientCenterUid 
    { get { return GetRowValue<System.Guid>("PatientCenterUid", false); } set { SetRowValue<System.Guid>("PatientCenterUid", value, true); } }
    /// <summary>
    /// Stored as UTC and returned as local time, with DateTime.MinValue passed through unconverted
    /// both ways so an unset value is not shifted by the zone offset. For example, in a +02:00
    /// zone, setting 14:00 local stores 12:00, and reading returns 14:00.
    /// </summary>
    public virtual System.DateTime LastModifiedDate 
    { get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); } set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); } }
    public virtual System.Guid LastModifiedByUid 
    { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
    #endregion
    #region Relationship Properties
    
	/// <summary>
	/// Reads the foreign key under the read lock, then resolves the object outside it; a DBNull key
	/// gives null. Setting a center copies its PatientCenterUid into this row's PatientCenterUid.
	/// </summary>
	public virtual ListPatientCenter PatientCenter
	{
		get
		{
            object pkvalue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["PatientCenterUid"]; });
			if (pkvalue != DBNull.Value)
			{
				return (ListPatientCenter)GetRelatedObject("ListPatientCenter", pkvalue);
			}
			return null;
		}
		set
		{
			this.SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid");
		}
	}

	/// <summary>
	/// Uses the same key, but the lookup runs inside the read lock and goes through the context
	/// with the Preferred load rule instead of through the registered relation.
	/// </summary>
	public virtual ListPatientCenter PatientCenterPreferred
	{
		get
		{	return EntityObjectLockExtension.PerformUsingReadLock<ListPatientCenter>(Context.EntityObjectLock, emap.TableName, delegate()
			{
				object pkvalue = Row["PatientCenterUid"];
				if (pkvalue != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListPatientCenter>(pkvalue, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
		}
		set
		{
			this.SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid");
		}
	}

	/// <summary>
	/// This row's UserUid is matched to, and set from, the user object's PersonUid.
	/// </summary>
	public virtual UserPRM User
	{
		get
		{
            object pkvalue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["UserUid"]; });
			if (pkvalue != DBNull.Value)
			{
				return (UserPRM)GetRelatedObject("UserPRM", pkvalue);
			}
			return null;
		}
		set
		{
			this.SetRelatedObject(value, "UserUid", "PersonUid");
		}
	}

	public virtual UserPRM UserPreferred
	{
		get
		{	return EntityObjectLockExtension.PerformUsingReadLock<UserPRM>(Context.EntityObjectLock, emap.TableName, delegate()
			{
				object pkvalue = Row["UserUid"];
				if (pkvalue != DBNull.Value)
				{
					return Context.GetObjectFromTable<UserPRM>(pkvalue, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
		}
		set
		{
			this.SetRelatedObject(value, "UserUid", "PersonUid");
		}
	}

    #endregion
    #region Other
    
    /// <summary>
    /// Reports whether a named column holds DBNull, read under the lock; any other name, including
    /// a relation name, returns false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName,
        delegate()
        {
          switch(propName)
          {
            case "UserPatientCenterUid" : return Row["UserPatientCenterUid"] == DBNull.Value;
            case "UserUid" : return Row["UserUid"] == DBNull.Value;
            case "PatientCenterUid" : return Row["PatientCenterUid"] == DBNull.Value;
            case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
            case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
          }
		  return false;
        });
    }
    
	/// <summary>
	/// True only when the key and both foreign keys are set; the audit columns are not checked.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
            return 
		         
		         this.Row["UserPatientCenterUid"] != DBNull.Value &&
		         this.Row["UserUid"] != DBNull.Value &&
		         this.Row["PatientCenterUid"] != DBNull.Value;
		}
	}

    #endregion
    #region GetProperty/SetProperty
    
    public override object GetProperty(string propName)
    {
      switch(propName)
	  {
		case "UserPatientCenterUid": return UserPatientCenterUid;
		case "UserUid": return UserUid;
		case "PatientCenterUid": return PatientCenterUid;
		// A DBNull date comes back as null instead of going through the LastModifiedDate getter.
		case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
		case "LastModifiedByUid": return LastModifiedByUid;
		case "PatientCenter": return PatientCenter;
		case "User": return User;
      }
      return base.GetProperty(propName);
    }
    
    /// <summary>
    /// Each Guid case turns a null value into Guid.Empty before conversion, so setting null stores
    /// an empty Guid, not DBNull.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
	  {
        case "UserPatientCenterUid" : UserPatientCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
        case "UserUid" : UserUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
        case "PatientCenterUid" : PatientCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
        // Null clears the column to DBNull under the write lock and returns at once; any other
        // value goes through the LastModifiedDate setter, which converts it to UTC.
        case "LastModifiedDate" : if(value==null){EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { object obj = Row["LastModifiedDate"] = DBNull.Value; return obj;});return;}else{LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));}break;
        case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
        // Any other name, such as a relation name, is handed to the base class.
        default: base.SetProperty(propName, value); break;
      }
    }
    #endregion
  }
  
  #endregion
  
}
