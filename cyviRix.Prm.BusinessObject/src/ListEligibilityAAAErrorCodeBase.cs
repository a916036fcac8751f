/*
 * Wraps one DataRow as a typed entity object, and adds a typed relation list class and a factory
 * for the same entity type. For new rows, the entity constructor fills defaults under the table
 * write lock, then registers the EligibilityStatus relation for every instance. The typed
 * properties read and write single columns. GetProperty, SetProperty and IsDBNullValue give
 * name-based access, and they map DBNull to null for most columns. LastModifiedByDate is kept in
 * UTC in the row and shown in local time. The relation class and the factory mostly pass calls to
 * their base classes, wrapping a Guid key in a one-element array or casting a base result to the
 * typed list.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Each property maps one to one onto a row column. Only LastModifiedByDate and the two
  /// EligibilityStatus accessors add logic beyond a typed read or write.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListEligibilityAAAErrorCodeBase : EntityObject<ListEligibilityAAAErrorCode>
  {
    /// <summary>
    /// Defaults are filled only for new rows and only where the column is still DBNull, so values
    /// set before this point are kept.
    /// </summary>
    public ListEligibilityAAAErrorCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if (IsCreated)
      {
        // The row is written under the table's write lock, so other threads using the same context
        // do not see a half-filled row.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // A key already present on the row is kept; otherwise each new row gets a fresh random
          // Guid.
          if (Row["EligibilityAAAErrorCodeUid"] == DBNull.Value)
            Row["EligibilityAAAErrorCodeUid"] = Guid.NewGuid();
          if (Row["Inactive"] == DBNull.Value)
            Row["Inactive"] = false;
          // The default is cast so the stored value is a short, the type the UserDefined property
          // reads and writes.
          if (Row["UserDefined"] == DBNull.Value)
            Row["UserDefined"] = (short)1;
          // The default is stored in UTC; the LastModifiedByDate getter converts it to local time.
          if (Row["LastModifiedByDate"] == DBNull.Value)
            Row["LastModifiedByDate"] = DateTime.UtcNow;
        });
      }
      // The relation is registered for every instance, new or loaded, so EligibilityStatus can be
      // resolved later.
      AddRelation("EligibilityStatus", EntityMap.GetRelationInfo("EligibilityStatus"));
    }

    #region Properties

    /// <summary>
    /// Generated by the constructor for new rows, and one of the columns IsComplete requires.
    /// </summary>
    public virtual Guid EligibilityAAAErrorCodeUid
    {
      get { return GetRowValue<Guid>("EligibilityAAAErrorCodeUid", false); }
      set { SetRowValue<Guid>("EligibilityAAAErrorCodeUid", value, true); }
    }

    public virtual string ExternalID
    {
      get { return GetRowValue<string>("ExternalID", false);}
      set { SetRowValue<string>("ExternalID", value, false);}

    }
    /// <summary>
    /// Defaults to false for new rows and is required by IsComplete.
    /// </summary>
    public virtual bool Inactive
    {
      get { return GetRowValue<bool>("Inactive", true); }
      set { SetRowValue<bool>("Inactive", value, true); }
    }

    public virtual string Name
    {
      get { return GetRowValue<string>("Name", true); }
      set { SetRowValue<string>("Name", value, true); }
    }

    /// <summary>
    /// Required by IsComplete, but the constructor gives it no default. A new row stays incomplete
    /// until both this and Name are set.
    /// </summary>
    public virtual string ANSICode
    {
      get { return GetRowValue<string>("ANSICode", true); }
      set { SetRowValue<string>("ANSICode", value, true); }
    }

    public virtual string Notes
    {
      get { return GetRowValue<string>("Notes", false);}
      set { SetRowValue<string>("Notes", value, false);}

    }
    public virtual short UserDefined
    {
      get { return GetRowValue<short>("UserDefined", true); }
      set { SetRowValue<short>("UserDefined", value, true); }
    }

    /// <summary>
    /// Holds the value that both EligibilityStatus getters use to look up the related
    /// ListEligibilityStatus. Assigning it directly changes which status they resolve.
    /// </summary>
    public virtual Guid EligibilityStatusUid
    {
      get { return GetRowValue<Guid>("EligibilityStatusUid", false);}
      set { SetRowValue<Guid>("EligibilityStatusUid", value, false);}

    }
    public virtual Guid LastModifiedByUid
    {
      get { return GetRowValue<Guid>("LastModifiedByUid", false);}
      set { SetRowValue<Guid>("LastModifiedByUid", value, false);}

    }
    public virtual DateTime LastModifiedByDate
    {
      get 
      {
        // DateTime.MinValue is returned unchanged, because converting it to local time could shift
        // it below the smallest valid DateTime.
        DateTime localTime = GetRowValue<DateTime>("LastModifiedByDate", true);
        return (localTime != DateTime.MinValue) ? localTime.ToLocalTime() : localTime;
      }
      set 
      {
        // The value is stored in UTC unless it is MinValue. For example, 10:00 local at UTC+2 is
        // stored as 08:00.
        DateTime dateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<DateTime>("LastModifiedByDate", dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime(), true);
      }
    }
    #endregion

    #region Relations

    public virtual ListEligibilityStatus EligibilityStatus
    {
      get {         
        // Only the key read is done under the read lock. A DBNull key gives null instead of a
        // lookup.
        object retValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["EligibilityStatusUid"]; });
        return  (retValue != DBNull.Value) ? (ListEligibilityStatus)GetRelatedObject("ListEligibilityStatus", retValue) : null; 
      }
      // SetRelatedObject receives EligibilityStatusUid for both of its column-name arguments.
      set { SetRelatedObject(value,"EligibilityStatusUid","EligibilityStatusUid"); }
    }

    public virtual ListEligibilityStatus EligibilityStatusPreferred
    {
      get
      { 
        // Unlike EligibilityStatus, this getter fetches the object under the read lock and checks
        // the cache first, then the database.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object retValue = Row["EligibilityStatusUid"];
          return (retValue != DBNull.Value) ? Context.GetObjectFromTable<ListEligibilityStatus>(retValue, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload) : null;
        });
      }
      
      set { SetRelatedObject(value, "EligibilityStatusUid", "EligibilityStatusUid"); }
    }
    #endregion 

    #region EntityObject Members
    /// <summary>
    /// Ten column names are recognized. Any other name, including the relation name
    /// EligibilityStatus, returns false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch (propName)
        {
          case "EligibilityAAAErrorCodeUid": return Row["EligibilityAAAErrorCodeUid"] == DBNull.Value;
          case "ExternalID": return Row["ExternalID"] == DBNull.Value;
          case "Inactive": return Row["Inactive"] == DBNull.Value;
          case "Name": return Row["Name"] == DBNull.Value;
          case "ANSICode": return Row["ANSICode"] == DBNull.Value;
          case "Notes": return Row["Notes"] == DBNull.Value;
          case "UserDefined": return Row["UserDefined"] == DBNull.Value;
          case "EligibilityStatusUid": return Row["EligibilityStatusUid"] == DBNull.Value;
          case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedByDate": return Row["LastModifiedByDate"] == DBNull.Value;
          default: return false;
        }
      });
    }

    /// <summary>
    /// The columns are read without the table lock, unlike IsDBNullValue. Clearing a defaulted
    /// column such as Inactive to DBNull through SetProperty makes the row incomplete again.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // These are the same columns that default or must be set; ExternalID, Notes and both
        // foreign Guids may stay null.
        return Row["EligibilityAAAErrorCodeUid"] != DBNull.Value &&
          Row["Inactive"] != DBNull.Value &&
          Row["Name"] != DBNull.Value &&
          Row["ANSICode"] != DBNull.Value &&
          Row["UserDefined"] != DBNull.Value &&
          Row["LastModifiedByDate"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Names not listed go to the base GetProperty. EligibilityStatus is handled here, so it
    /// returns the related object, or null when the key column is DBNull.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // Guid properties are returned as values even when the column is null, while other
        // nullable columns return null for DBNull.
        case "EligibilityAAAErrorCodeUid": return EligibilityAAAErrorCodeUid;
        case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : ExternalID;
        case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
        case "Name": return (Row["Name"] == DBNull.Value) ? null : Name;
        case "ANSICode": return (Row["ANSICode"] == DBNull.Value) ? null : ANSICode;
        case "Notes": return (Row["Notes"] == DBNull.Value) ? null : Notes;
        case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
        case "EligibilityStatusUid": return EligibilityStatusUid;
        case "LastModifiedByUid": return LastModifiedByUid;
        // The value comes through the property getter, so it is in local time; 08:00 stored at
        // UTC+2 comes back as 10:00.
        case "LastModifiedByDate": return (Row["LastModifiedByDate"] == DBNull.Value) ? null : (object)LastModifiedByDate;
        case "EligibilityStatus": return EligibilityStatus;
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Non-null values pass through Convert.ChangeType and then the typed setter, so input that
    /// cannot convert throws from Convert before the row changes. EligibilityStatus is not handled
    /// here and goes to the base.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        // Convert.ChangeType cannot turn a string into a Guid, because the string's conversion to
        // Guid throws InvalidCastException. Only Guid values or null are accepted here.
        case "EligibilityAAAErrorCodeUid": 
          // A null value becomes Guid.Empty instead of DBNull, which differs from how the string,
          // bool and date properties handle null.
          EligibilityAAAErrorCodeUid = (Guid)Convert.ChangeType((value == null) ? (object)Guid.Empty : value, typeof(Guid));
        break;
        case "ExternalID": 
                  // A null value writes DBNull directly under the write lock, bypassing the
                  // property setter, and returns at once.
                  if (value == null)
                  {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
                    return;
                  }
                  // Conversion to string uses the current culture, so a double 1.5 is stored as
                  // "1.5" or "1,5" depending on it.
                  ExternalID = (string)Convert.ChangeType(value, typeof(string));
                  
        break;
        case "Inactive": 
                  if (value == null)
                  {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
                    return;
                  }
                  // Convert.ChangeType to bool accepts "true" or "false" strings in any case, and
                  // numbers, where 0 gives false and any other number gives true. "1" as a string
                  // throws FormatException.
                  Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                  
        break;
        case "Name": 
                  if (value == null)
                  {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
                    return;
                  }
                  Name = (string)Convert.ChangeType(value, typeof(string));
                  
        break;
        case "ANSICode": 
                  if (value == null)
                  {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ANSICode"] = DBNull.Value; });
                    return;
                  }
                  ANSICode = (string)Convert.ChangeType(value, typeof(string));
                  
        break;
        case "Notes": 
                  if (value == null)
                  {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
                    return;
                  }
                  Notes = (string)Convert.ChangeType(value, typeof(string));
                  
        break;
        case "UserDefined": 
                  if (value == null)
                  {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
                    return;
                  }
                  // Conversion to short throws OverflowException outside -32768 to 32767; for
                  // example, 40000 fails and the column keeps its old value.
                  UserDefined = (short)Convert.ChangeType(value, typeof(short));
                  
        break;
        case "EligibilityStatusUid": 
          EligibilityStatusUid = (Guid)Convert.ChangeType((value == null) ? (object)Guid.Empty : value, typeof(Guid));
        break;
        case "LastModifiedByUid": 
          LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? (object)Guid.Empty : value, typeof(Guid));
        break;
        case "LastModifiedByDate": 
                  if (value == null)
                  {
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedByDate"] = DBNull.Value; });
                    return;
                  }
                  // Going through the property setter means the value is converted to UTC before
                  // storage, unless it is DateTime.MinValue.
                  LastModifiedByDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                  
        break;
        default: base.SetProperty(propName, value); break;
      }
    }
    #endregion
  }

  /// <summary>
  /// Each list method builds a new, empty list from the entity map factory and has a base helper
  /// fill it from the relation, then returns that list.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListEligibilityAAAErrorCodeRelation : ObjectRelationBase<ListEligibilityAAAErrorCode>
  {
    public ListEligibilityAAAErrorCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// The update and delete rules are passed to the base unchanged.
    /// </summary>
    public ListEligibilityAAAErrorCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// The result is a separate list made read-only, so callers cannot change the relation through
    /// it.
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> GetReadOnlyList()
    {
      IEntityObjectList<ListEligibilityAAAErrorCode> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityAAAErrorCode>();
      CopyToListAndMakeReadOnly(newList);
      return newList;
    }

    /// <summary>
    /// The relation's members are copied into the new list, which is then sorted by one property in
    /// the given direction.
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListEligibilityAAAErrorCode> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityAAAErrorCode>();
      CopyToListAndSort(newList, propName, dir);
      return newList;
    }

    /// <summary>
    /// Several property names share the single sort direction.
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListEligibilityAAAErrorCode> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityAAAErrorCode>();
      CopyToListAndSort(newList, propertyNames, dir);
      return newList;
    }

    public IEntityObjectList<ListEligibilityAAAErrorCode> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListEligibilityAAAErrorCode> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityAAAErrorCode>();
      CopyToListAndSort(newList, comparer);
      return newList;
    }

    /// <summary>
    /// The base result is cast to the typed list; a result that does not implement it would throw
    /// InvalidCastException.
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListEligibilityAAAErrorCode>)base.Find(qualifierFormat, parameters);
    }
  }

  /// <summary>
  /// Each method that takes a key wraps its single Guid in a one-element object array for the base
  /// table factory. The list methods cast base results to the typed list.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListEligibilityAAAErrorCodeFactory : ObjectFactoryTable<ListEligibilityAAAErrorCode>
  {
    public ListEligibilityAAAErrorCodeFactory(ObjectContext context) : base(context)
    {
    }

    public ListEligibilityAAAErrorCode CreateObject(Guid pkvalue)
    {
      return base.CreateObject(new object[] {pkvalue});
    }

    /// <summary>
    /// This calls the base ReloadObject with the key.
    /// </summary>
    public ListEligibilityAAAErrorCode ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] {arg0});
    }

    public ListEligibilityAAAErrorCode FindObject(Guid arg0)
    {
      return base.FindObject(new object[] {arg0});
    }

    public IEntityObjectList<ListEligibilityAAAErrorCode> Find(Qualifier q)
    {
      return base.Find(q);
    }
    /// <summary>
    /// Builds a Qualifier from the format and parameters, then runs the same base search as
    /// Find(Qualifier).
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(qualifier);
    }

    /// <summary>
    /// Runs the stored procedure named by sSPName with args through the base, and casts the result
    /// through object to the typed list.
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListEligibilityAAAErrorCode>)(object)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListEligibilityAAAErrorCode> FindAllObjects()
    {
      return (IEntityObjectList<ListEligibilityAAAErrorCode>)(object)base.FindAllObjects();
    }
    /// <summary>
    /// Unlike the other list methods, this goes to the context's ReplaceEntityList rather than the
    /// factory base.
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListEligibilityAAAErrorCode>)(object)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The limit goes to the base FindWithLimit together with the qualifier built from the format
    /// and parameters.
    /// </summary>
    public IEntityObjectList<ListEligibilityAAAErrorCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListEligibilityAAAErrorCode>)(object)base.FindWithLimit(limit, qualifier);
    }
  }
}
