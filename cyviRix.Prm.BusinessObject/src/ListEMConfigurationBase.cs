/*
 * Wraps one ListEMConfiguration DataRow as a typed entity. The typed properties read and write
 * columns through GetRowValue and SetRowValue, and the date properties convert between local time
 * and UTC while leaving DateTime.MinValue unchanged. GetProperty and SetProperty give access by
 * name to the same columns. For most columns they map DBNull to null and back, while the key and
 * LastModifiedByUid skip that mapping; unknown names go to the base class. The constructor, the
 * SetProperty null branches and IsDBNullValue touch Row inside the context's EntityObjectLock,
 * keyed by the table name in emap. TypeOfFacility holds the nested TypeOfFacilitys enum, whose
 * underlying type is short.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Summary Description for ListEMConfigurationBase.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListEMConfigurationBase : EntityObject<ListEMConfiguration>
  {
    /// <summary>
    /// On a newly created row, a missing key is filled with a new GUID under the table write lock.
    /// </summary>
    public ListEMConfigurationBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // Only newly created objects get a key; rows loaded from storage keep the key they have.
      if (IsCreated)
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // The key is tested inside the lock, so a key already set on the new row is not
          // overwritten.
          if (Row["EMConfigurationUid"] == DBNull.Value)
            Row["EMConfigurationUid"] = Guid.NewGuid();

        });
    }

    #region Public Properties
    public virtual System.Guid EMConfigurationUid
    {
      // The key and LastModifiedByUid are read with false where the other properties pass true,
      // and GetProperty returns them directly without a DBNull check.
      get { return GetRowValue<System.Guid>("EMConfigurationUid", false); }
      set { SetRowValue<System.Guid>("EMConfigurationUid", value, true); }
    }

    public virtual string Name
    {
      get { return GetRowValue<System.String>("Name", true); }
      set { SetRowValue<System.String>("Name", value, true); }
    }

    public virtual ListEMConfigurationBase.TypeOfFacilitys TypeOfFacility
    {
      get { return GetRowValue<ListEMConfigurationBase.TypeOfFacilitys>("TypeOfFacility", true); }
      set { SetRowValue<ListEMConfigurationBase.TypeOfFacilitys>("TypeOfFacility", value, true); }
    }

    public virtual System.Int32 DisplayOrder
    {
      get { return GetRowValue<System.Int32>("DisplayOrder", true); }
      set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
    }

    public virtual System.DateTime StartDate
    {
      // Dates are stored in UTC and returned as local time; MinValue passes through unchanged so
      // it is not shifted by the local offset.
      get { System.DateTime result = GetRowValue<System.DateTime>("StartDate", true); if (result == System.DateTime.MinValue) return result; return result.ToLocalTime(); }
      // Example: at UTC+2, a local 10:00 is stored as 08:00 UTC.
      set { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("StartDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
    }

    /// <summary>
    /// Uses the same UTC storage and MinValue pass-through as StartDate. For example, at UTC+2 a
    /// stored 08:00 is read back as 10:00.
    /// </summary>
    public virtual System.DateTime ReplacedDate
    {
      get { System.DateTime result = GetRowValue<System.DateTime>("ReplacedDate", true); if (result == System.DateTime.MinValue) return result; return result.ToLocalTime(); }
      set { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("ReplacedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
    }

    public virtual System.String Configuration
    {
      get { return GetRowValue<System.String>("Configuration", true); }
      set { SetRowValue<System.String>("Configuration", value, true); }
    }

    public virtual System.String Notes
    {
      get { return GetRowValue<System.String>("Notes", false); }
      set { SetRowValue<System.String>("Notes", value, false); }
    }

    public virtual System.Boolean Inactive
    {
      get { return GetRowValue<System.Boolean>("Inactive", true); }
      set { SetRowValue<System.Boolean>("Inactive", value, true); }
    }

    public virtual System.Int16 UserDefined
    {
      get { return GetRowValue<System.Int16>("UserDefined", true); }
      set { SetRowValue<System.Int16>("UserDefined", value, true); }
    }

    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    /// <summary>
    /// Same conversion as StartDate: the value is stored as UTC and read back as local time, with
    /// MinValue left untouched.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get { System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true); if (result == System.DateTime.MinValue) return result; return result.ToLocalTime(); }
      set { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
    }
    #endregion



    #region Public Methods

    /// <summary>
    /// Reads under the table read lock; a name not listed here reports false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      // The switch runs inside the read lock, and its bool result is returned through
      // PerformUsingReadLock.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch (propName)
        {
          case "EMConfigurationUid":
            return Row["EMConfigurationUid"] == DBNull.Value;
          case "Name":
            return Row["Name"] == DBNull.Value;
          case "TypeOfFacility":
            return Row["TypeOfFacility"] == DBNull.Value;
          case "DisplayOrder":
            return Row["DisplayOrder"] == DBNull.Value;
          case "StartDate":
            return Row["StartDate"] == DBNull.Value;
          case "ReplacedDate":
            return Row["ReplacedDate"] == DBNull.Value;
          case "Configuration":
            return Row["Configuration"] == DBNull.Value;
          case "Notes":
            return Row["Notes"] == DBNull.Value;
          case "Inactive":
            return Row["Inactive"] == DBNull.Value;
          case "UserDefined":
            return Row["UserDefined"] == DBNull.Value;
          case "LastModifiedByUid":
            return Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate":
            return Row["LastModifiedDate"] == DBNull.Value;
        }
        return false;
      });

    }

    /// <summary>
    /// Notes, LastModifiedByUid and LastModifiedDate may be null on a complete row; every other
    /// field must be set.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // The checks run left to right and stop at the first DBNull column. Unlike IsDBNullValue,
        // they read Row without taking the lock.
        return Row["EMConfigurationUid"] != DBNull.Value &&
        Row["Name"] != DBNull.Value &&
        Row["TypeOfFacility"] != DBNull.Value &&
        Row["DisplayOrder"] != DBNull.Value &&
        Row["StartDate"] != DBNull.Value &&
        Row["ReplacedDate"] != DBNull.Value &&
        Row["Configuration"] != DBNull.Value &&
        Row["Inactive"] != DBNull.Value &&
        Row["UserDefined"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Gets the value (as an object) for the specified property
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override object GetProperty(string propName)
    {
      // Nullable columns return null for DBNull instead of the default value of the typed getter.
      switch (propName)
      {
        case "EMConfigurationUid":
          return EMConfigurationUid;
        case "Name":
          // Returning null here spares callers the typed getter's result for DBNull. A set value
          // is boxed, so DisplayOrder, for example, comes back as a boxed int.
          if (Row["Name"] == DBNull.Value) return null;
          return Name;
        case "TypeOfFacility":
          if (Row["TypeOfFacility"] == DBNull.Value) return null;
          return TypeOfFacility;
        case "DisplayOrder":
          if (Row["DisplayOrder"] == DBNull.Value) return null;
          return DisplayOrder;
        case "StartDate":
          if (Row["StartDate"] == DBNull.Value) return null;
          return StartDate;
        case "ReplacedDate":
          if (Row["ReplacedDate"] == DBNull.Value) return null;
          return ReplacedDate;
        case "Configuration":
          if (Row["Configuration"] == DBNull.Value) return null;
          return Configuration;
        case "Notes":
          if (Row["Notes"] == DBNull.Value) return null;
          return Notes;
        case "Inactive":
          if (Row["Inactive"] == DBNull.Value) return null;
          return Inactive;
        case "UserDefined":
          if (Row["UserDefined"] == DBNull.Value) return null;
          return UserDefined;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "LastModifiedDate":
          if (Row["LastModifiedDate"] == DBNull.Value) return null;
          return LastModifiedDate;
        default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Sets the value of the specified property name
    /// </summary>
    /// <param name="propName"></param>
    /// <param name="value"></param>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "EMConfigurationUid":
          // A null key becomes Guid.Empty, not DBNull.
          EMConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "Name":
          // Null clears the column directly under the write lock; any other value goes through the
          // typed setter.
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
          else
            Name = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        // The value is converted to Int16 first and then cast to the enum, so 2 or "2" becomes
        // Hospital. A text like "Hospital" throws FormatException, and a number above 32767 throws
        // OverflowException.
        case "TypeOfFacility":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TypeOfFacility"] = DBNull.Value);
          else
            TypeOfFacility = (ListEMConfigurationBase.TypeOfFacilitys)Convert.ChangeType(value, typeof(System.Int16));
          break;
        case "DisplayOrder":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
          else
            DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
          break;
        case "StartDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StartDate"] = DBNull.Value);
          else
            StartDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "ReplacedDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReplacedDate"] = DBNull.Value);
          else
            ReplacedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "Configuration":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Configuration"] = DBNull.Value);
          else
            Configuration = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        case "Notes":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
          else
            Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        case "Inactive":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
          else
            Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
          break;
        case "UserDefined":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
          else
            UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
          break;
        case "LastModifiedByUid":
          // As with the key, null becomes Guid.Empty. Only a boxed Guid passes Convert.ChangeType
          // unchanged, and a Guid given as a string throws InvalidCastException.
          LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
          break;
        case "LastModifiedDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
          else
            LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        // Names not mapped here are handled by the EntityObject base.
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
    #endregion

    /// <summary>
    /// The underlying short values are what the TypeOfFacility column stores.
    /// </summary>
    public enum TypeOfFacilitys : short
    {
      /// <summary>
      /// Zero is the default value of any enum, so default(TypeOfFacilitys) is None.
      /// </summary>
      None = 0,
      ServiceFacility = 1,
      Hospital = 2,
    }

  }
}
