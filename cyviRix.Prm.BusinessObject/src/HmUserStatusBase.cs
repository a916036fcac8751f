/*
 * Holds one HmUserStatus row: each of the five typed properties reads or writes one DataRow column
 * through GetRowValue and SetRowValue. The string-keyed GetProperty, SetProperty and IsDBNullValue
 * dispatch by column name to that same storage. A newly created object gets a fresh Guid key,
 * Inactive false and the current UTC time as defaults, set under the context's write lock for this
 * table. LastModifiedDate is kept in UTC in the row and converted to local time when read. Null
 * handling differs by column: Inactive and LastModifiedDate can be reset to DBNull, while a null
 * for a Guid column becomes Guid.Empty.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System.Diagnostics.CodeAnalysis;
  using Neo;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System;
  using System.Data;
  [ExcludeFromCodeCoverage]
  public class HmUserStatusBase : EntityObject<HmUserStatus>
  {

    public HmUserStatusBase(System.Data.DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
    {
      // Defaults are filled only for created objects and only into columns that are still DBNull,
      // so values already in the row are kept.
      if (this.IsCreated)
      {
        // The lock is keyed by the table name, so row writes for all HmUserStatus objects in the
        // context go through the same lock.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (Row["HmUserStatusUid"] == System.DBNull.Value)
          {
            Row["HmUserStatusUid"] = System.Guid.NewGuid();
          }
          if (Row["Inactive"] == System.DBNull.Value)
          {
            Row["Inactive"] = (bool)false;
          }
          if (Row["LastModifiedDate"] == System.DBNull.Value)
          {
            Row["LastModifiedDate"] = (System.DateTime)System.DateTime.UtcNow;
          }
        });
      }
    }

    public virtual System.Guid HmUserStatusUid
    {
      get
      {
        return GetRowValue<System.Guid>("HmUserStatusUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("HmUserStatusUid", value, true);
      }
    }
    public virtual System.Guid HmUid
    {
      get
      {
        return GetRowValue<System.Guid>("HmUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("HmUid", value, false);
      }
    }
    public virtual System.Boolean Inactive
    {
      get
      {
        return GetRowValue<bool>("Inactive", true);
      }
      set
      {
        SetRowValue<bool>("Inactive", value, true);
      }
    }
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        // MinValue is returned unconverted, so the empty-value sentinel is never shifted by a
        // time-zone offset.
        System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (val == System.DateTime.MinValue)
        {
          return val;
        }
        // For example, a stored 12:00 reads as 14:00 on a machine two hours ahead of UTC.
        return val.ToLocalTime();
      }
      set
      {
        // Make sure to call ToUniversalTime when saving in LastModifiedDate.
        System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        // ToUniversalTime treats a value whose Kind is Local or Unspecified as local time and
        // leaves a Utc value unchanged; MinValue is stored as it is, matching the getter.
        SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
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

    public override Boolean IsDBNullValue(string propName)
    {
      // The switch runs under the table's read lock. Unknown names return false rather than
      // throwing.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch (propName)
        {
          case "HmUserStatusUid": return Row["HmUserStatusUid"] == DBNull.Value;
          case "HmUid": return Row["HmUid"] == DBNull.Value;
          case "Inactive": return Row["Inactive"] == DBNull.Value;
          case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
          case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
          default: return false;
        }
      });
    }
    public override Boolean IsComplete
    {
      get
      {
        // Only the key and Inactive are checked; the other columns may still be DBNull.
        return
            Row["HmUserStatusUid"] != DBNull.Value
            && Row["Inactive"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Inactive and LastModifiedDate return null for DBNull, so callers can tell an unset value
    /// from false or MinValue; the Guid columns return their typed getter directly.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "HmUserStatusUid":
          return HmUserStatusUid;
        case "HmUid":
          return HmUid;
        case "Inactive":
          if (Row["Inactive"] == DBNull.Value) return null;
          return Inactive;
        case "LastModifiedDate":
          if (Row["LastModifiedDate"] == DBNull.Value) return null;
          return LastModifiedDate;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        default:
          return base.GetProperty(propName);
      }
    }

    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "HmUserStatusUid":
          // A null value becomes Guid.Empty. Any other value must already be a Guid, because
          // Convert.ChangeType throws InvalidCastException for, say, a string.
          HmUserStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "HmUid":
          HmUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "Inactive":
          // A null value writes DBNull straight into the row under the write lock and bypasses the
          // setter, which could not hold null.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; });
          else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
          break;
        case "LastModifiedDate":
          // A null value stores DBNull directly; any other value goes through the setter, so it is
          // converted to UTC.
          if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
          else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
