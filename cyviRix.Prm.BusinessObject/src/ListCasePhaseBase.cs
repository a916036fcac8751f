/*
 * Row-backed entity for ListCasePhase. Typed properties read and write DataRow columns through the
 * base GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue give name-based
 * access to the same eight columns. When a new object is created, the constructor fills in
 * defaults for the key, Inactive, UserDefined and LastModifiedDate. Direct DBNull writes and
 * checks go through the context's EntityObjectLock, keyed by the map's table name.
 * LastModifiedDate is kept in UTC in the row and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;

  using Neo.Framework;

  using System.Diagnostics.CodeAnalysis;
  [ExcludeFromCodeCoverage]
  public class ListCasePhaseBase : Neo.Framework.EntityObject<ListCasePhase>
  {
    /// <summary>
    /// Defaults apply only when IsCreated is true. Each is written only if the column is still
    /// DBNull, so values already in the row are kept. The defaults are a new Guid key, Inactive
    /// false, UserDefined 1 and the current UTC time.
    /// </summary>
    public ListCasePhaseBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
      if (IsCreated)
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(()=>
        {
          if (Row["CasePhaseUid"]==DBNull.Value)
            Row["CasePhaseUid"] = System.Guid.NewGuid();
          if (Row["Inactive"]==DBNull.Value)
            Row["Inactive"] = (bool) false;
          if (Row["UserDefined"]==DBNull.Value)
            Row["UserDefined"] = (short) 1;
          if (Row["LastModifiedDate"]==DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        } ));
      }
    }
    public virtual System.Guid CasePhaseUid
    {
      get
      {
        return GetRowValue<System.Guid>("CasePhaseUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("CasePhaseUid", value, true);
      }
    }
    public virtual System.String ExternalID
    {
      get
      {
        return GetRowValue<System.String>("ExternalID", false);
      }
      set
      {
        SetRowValue<System.String>("ExternalID", value, false);
      }
    }
    public virtual System.Boolean Inactive
    {
      get
      {
        return GetRowValue<System.Boolean>("Inactive", true);
      }
      set
      {
        SetRowValue<System.Boolean>("Inactive", value, true);
      }
    }
    public virtual System.String Name
    {
      get
      {
        return GetRowValue<System.String>("Name", true);
      }
      set
      {
        SetRowValue<System.String>("Name", value, true);
      }
    }
    public virtual System.String Notes
    {
      get
      {
        return GetRowValue<System.String>("Notes", false);
      }
      set
      {
        SetRowValue<System.String>("Notes", value, false);
      }
    }
    public virtual System.Int16 UserDefined
    {
      get
      {
        return GetRowValue<System.Int16>("UserDefined", true);
      }
      set
      {
        SetRowValue<System.Int16>("UserDefined", value, true);
      }
    }
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }
    /// <summary>
    /// The getter converts the stored UTC value to local time. DateTime.MinValue passes through
    /// unconverted in both directions, so that sentinel is not shifted by the time-zone offset. For
    /// example, setting 10:00 local at UTC+2 stores 08:00, and reading it returns 10:00.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
        return (date==DateTime.MinValue) ? date : date.ToLocalTime();
      }
      set
      {
        DateTime date = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", (date==DateTime.MinValue) ? date : date.ToUniversalTime(), true);
      }
    }
    /// <summary>
    /// Evaluated under the table's read lock. It checks the column named by propName, and any
    /// unknown name returns false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, new Func<bool>(()=>{ return (propName=="CasePhaseUid") ? Row["CasePhaseUid"]==DBNull.Value : ((propName=="ExternalID") ? Row["ExternalID"]==DBNull.Value : ((propName=="Inactive") ? Row["Inactive"]==DBNull.Value : ((propName=="Name") ? Row["Name"]==DBNull.Value : ((propName=="Notes") ? Row["Notes"]==DBNull.Value : ((propName=="UserDefined") ? Row["UserDefined"]==DBNull.Value : ((propName=="LastModifiedByUid") ? Row["LastModifiedByUid"]==DBNull.Value : ((propName=="LastModifiedDate") ? Row["LastModifiedDate"]==DBNull.Value : false)))))));} ));
    }
    /// <summary>
    /// Requires four columns: the key, Inactive, Name and UserDefined. LastModifiedDate is not
    /// checked. The row is read here without taking the lock.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return ((Row["CasePhaseUid"]!=DBNull.Value) && (Row["Inactive"]!=DBNull.Value) && (Row["Name"]!=DBNull.Value) && (Row["UserDefined"]!=DBNull.Value));
      }
    }
    /// <summary>
    /// Nullable columns return null when the row holds DBNull, rather than a typed default.
    /// CasePhaseUid and LastModifiedByUid are returned through their properties without that check.
    /// Unknown names go to the base.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "CasePhaseUid":
          return CasePhaseUid;
        case "ExternalID":
          return (Row["ExternalID"]!=DBNull.Value) ? ExternalID : null;
        case "Inactive":
          return (Row["Inactive"]!=DBNull.Value) ? (object) Inactive : null;
        case "Name":
          return (Row["Name"]!=DBNull.Value) ? Name : null;
        case "Notes":
          return (Row["Notes"]!=DBNull.Value) ? Notes : null;
        case "UserDefined":
          return (Row["UserDefined"]!=DBNull.Value) ? (object) UserDefined : null;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "LastModifiedDate":
          return (Row["LastModifiedDate"]!=DBNull.Value) ? (object) LastModifiedDate : null;
      }
      return base.GetProperty(propName);
    }
    /// <summary>
    /// Null clears the column to DBNull under the write lock, except for the two Guid columns. For
    /// those, null is stored as Guid.Empty. Other values are converted with Convert.ChangeType
    /// before going through the typed setters. Unknown names go to the base.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "CasePhaseUid":
          CasePhaseUid = (System.Guid) Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "ExternalID":
          if (value==null)
            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, new Func<object>(()=>{ return Row["ExternalID"]=DBNull.Value; } ));
          else
            ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
          break;
        case "Inactive":
          if (value==null)
            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, new Func<object>(()=>{ return Row["Inactive"]=DBNull.Value; } ));
          else
            Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
          break;
        case "Name":
          if (value==null)
            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, new Func<object>(()=>{ return Row["Name"]=DBNull.Value; } ));
          else
            Name = (System.String) Convert.ChangeType(value, typeof(System.String));
          break;
        case "Notes":
          if (value==null)
            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, new Func<object>(()=>{ return Row["Notes"]=DBNull.Value; } ));
          else
            Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
          break;
        case "UserDefined":
          if (value==null)
            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, new Func<object>(()=>{ return Row["UserDefined"]=DBNull.Value; } ));
          else
            UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = (System.Guid) Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "LastModifiedDate":
          if (value==null)
            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, new Func<object>(()=>{ return Row["LastModifiedDate"]=DBNull.Value; } ));
          else
            LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
