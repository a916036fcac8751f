using Neo.Core;
using Neo.Framework;
using System.Data;
using Neo.Core.Util;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Base Class for GarvivexListFPLSchedule
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class GarvivexListFPLScheduleBase : EntityObject<GarvivexListFPLSchedule>
  {
    #region Public Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aRow">DataRow corresponding to object</param>
    /// <param name="aContext">ObjectContext</param>
    public GarvivexListFPLScheduleBase(DataRow aRow, ObjectContext aContext)
      :base(aRow, aContext)
    {
      // Defaults are filled only for a newly created row, and only where the column is still
      // DBNull, so values a caller or the PK initializer already put in the row are kept. The
      // write lock covers the whole batch so readers never see a half-defaulted row.
      if ( IsCreated ) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
      {
        // The primary key gets a fresh Guid only if the PK initializer left it empty; overwriting
        // a set key would orphan any child rows already pointing at it.
        if ( Row["FPLScheduleUid"] == DBNull.Value ) Row["FPLScheduleUid"] = Guid.NewGuid();
        if ( Row["Inactive"] == DBNull.Value ) Row["Inactive"] = false;
        // BaseAmount and IncrementalAmount are required by IsComplete and non-nullable in the
        // schema, so a new schedule starts at zero rather than null.
        if ( Row["BaseAmount"] == DBNull.Value ) Row["BaseAmount"] = 0;
        if ( Row["IncrementalAmount"] == DBNull.Value ) Row["IncrementalAmount"] = 0;
        // New rows count as user defined (1) unless the creator set UserDefined beforehand.
        if ( Row["UserDefined"] == DBNull.Value ) Row["UserDefined"] = 1;
        // Stored in UTC; the LastModifiedDate getter converts to local time on read.
        if ( Row["LastModifiedDate"] == DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow;
      });

      // Registers the FPLRegion relation so FPLRegion and FPLRegionPreferred can resolve the
      // parent through the map's relation info.
      AddRelation("FPLRegion", EntityMap.GetRelationInfo("FPLRegion"));
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets the value of the FPLScheduleUid property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The FPLScheduleUid property value, or null.</value>
    virtual public System.Guid FPLScheduleUid
    {
      // Read with the non-required flag; the key is seeded in the constructor, so a created row
      // never hits a null here.
      get { return GetRowValue<System.Guid>("FPLScheduleUid", false); }
      set { SetRowValue<System.Guid>( "FPLScheduleUid", value, true ); }
    }
    /// <summary>
    /// Gets or sets the value of the FPLRegionUid property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The FPLRegionUid property value, or null.</value>
    virtual public System.Guid FPLRegionUid
    {
      get { return GetRowValue<System.Guid>("FPLRegionUid", false); }
      set { SetRowValue<System.Guid>( "FPLRegionUid", value, false ); }
    }
    /// <summary>
    /// Gets or sets the value of the ExternalId property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The ExternalId property value, or null.</value>
    virtual public System.String ExternalID {
      get { return GetRowValue<System.String>("ExternalID", false); }
      set { SetRowValue<System.String>( "ExternalID", value, false ); }
    }
    /// <summary>
    /// Gets or sets the value of the Inactive property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The Inactive property value, or null.</value>
    virtual public bool Inactive
    {
      // Required column; the constructor defaults it to false for new rows.
      get { return GetRowValue<System.Boolean>("Inactive", true); }
      set { SetRowValue<System.Boolean>( "Inactive", value, true ); }
    }
    /// <summary>
    /// Gets or sets the value of the Name property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The Name property value, or null.</value>
    virtual public System.String Name {
      get { return GetRowValue<System.String>("Name", true); }
      set { SetRowValue<System.String>( "Name", value, true ); }
    }
    /// <summary>
    /// Gets or sets the value of the ScheduleYear property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The ScheduleYear property value, or null.</value>
    virtual public System.Int32? ScheduleYearNull
    {
      // ScheduleYear is nullable in the schema, so this wrapper maps DBNull to null instead of the
      // default the plain ScheduleYear getter would give.
      get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,() =>
      {
        var v = Row["ScheduleYear"];
        // The read lock is held while the typed getter runs, so it must be able to run under a
        // lock already taken on this table.
        return v == DBNull.Value ? (int?)null : ScheduleYear;
      }); }
      set { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
      {
        // A null clears the column to DBNull directly, because the int-typed ScheduleYear setter
        // cannot take null.
        if(value == null)
        {
          Row["ScheduleYear"] = DBNull.Value;
        }
        else
        {
          ScheduleYear = (int)value;
        }
      }); }
    }

    /// <summary>
    /// Gets or sets the value of the ScheduleYear property.
    /// </summary>
    /// <value>The ScheduleYear property value.</value>
    virtual public System.Int32 ScheduleYear
    {
      get { return GetRowValue<System.Int32>("ScheduleYear", false); }
      set { SetRowValue<System.Int32>( "ScheduleYear", value, false ); }
    }
    /// <summary>
    /// Gets or sets the value of the EffectiveDate property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The EffectiveDate property value, or null.</value>
    virtual public NeoDate EffectiveDate {
      get { return GetRowValue<NeoDate>("EffectiveDate", false); }
      // Only the inner DateTime is stored; the column is DATE, per GetPropertyTypeName.
      set { SetRowValue<NeoDate>( "EffectiveDate", value.DateTime, false ); }
    }
    /// <summary>
    /// Gets or sets the value of the BaseAmount property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The BaseAmount property value, or null.</value>
    virtual public decimal BaseAmount
    {
      get { return GetRowValue<System.Decimal>("BaseAmount", true); }
      set { SetRowValue<System.Decimal>( "BaseAmount", value, true ); }
    }
    /// <summary>
    /// Gets or sets the value of the IncrementalAmount property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The IncrementalAmount property value, or null.</value>
    virtual public decimal IncrementalAmount
    {
      get { return GetRowValue<System.Decimal>("IncrementalAmount", true); }
      set { SetRowValue<System.Decimal>( "IncrementalAmount", value, true ); }
    }
    /// <summary>
    /// Gets or sets the value of the Notes property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The Notes property value, or null.</value>
    virtual public System.String Notes {
      get { return GetRowValue<System.String>("Notes", false); }
      set { SetRowValue<System.String>( "Notes", value, false ); }
    }
    /// <summary>
    /// Gets or sets the value of the UserDefined property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The UserDefined property value, or null.</value>
    virtual public short UserDefined
    {
      get { return GetRowValue<System.Int16>("UserDefined", true); }
      set { SetRowValue<System.Int16>( "UserDefined", value, true ); }
    }
    /// <summary>
    /// Gets or sets the value of the LastModifiedByUid property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The LastModifiedByUid property value, or null.</value>
    virtual public System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>( "LastModifiedByUid", value, false ); }
    }
    /// <summary>
    /// Gets or sets the value of the LastModifiedDate property, or null if the
    /// value is not defined.
    /// </summary>
    /// <value>The LastModifiedDate property value, or null.</value>
    virtual public DateTime LastModifiedDate {
      get
      {
        // DateTime.MinValue marks "no value" and is passed through unconverted, so it is never
        // shifted by the local UTC offset. For example, at UTC-5 a MinValue converted to UTC would
        // fall below the range and be clamped.
        DateTime ret = GetRowValue<DateTime>("LastModifiedDate", true);
        // Stored UTC goes out as local time, so callers always see local time.
        return ret == DateTime.MinValue ? ret : ret.ToLocalTime();
      }
      set
      {
        // Convert.ChangeType lets the setter accept a value whose runtime type is not strictly
        // DateTime, as SetProperty can supply.
        DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        // Local time in, UTC stored, the reverse of the getter. MinValue is kept as is so the
        // "unset" marker round-trips.
        SetRowValue<DateTime>( "LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true );
      }
    }
    #endregion

    #region Public Foreign Key Properties
    /// <summary>
    /// Gets or sets the related GarvivexListFPLRegion.
    /// </summary>
    /// <value>The GarvivexListFPLRegion</value>
    virtual public GarvivexListFPLRegion FPLRegion
    {
      get {
        // Only the raw key is read under the lock. The related lookup runs after the lock is
        // released.
        object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,() =>
        {
          return Row["FPLRegionUid"];
        });
        // A null foreign key gives a null region instead of a lookup keyed on DBNull.
        return val == DBNull.Value ? (GarvivexListFPLRegion)null : (GarvivexListFPLRegion)GetRelatedObject("GarvivexListFPLRegion",val); }
      set { SetRelatedObject( value, "FPLRegionUid", "FPLRegionUid" ); }
    }
    /// <summary>
    /// Gets or sets the related GarvivexListFPLRegion. Note that this behaves
    /// differently if the object is being created; it should be preferred
    /// to generate a Qualifier using the foreign key's ObjectFactory.
    /// </summary>
    /// <value>The GarvivexListFPLRegion</value>
    virtual public GarvivexListFPLRegion FPLRegionPreferred
    {
      get { 
        // Unlike FPLRegion, the whole lookup runs inside the read lock and asks the context to
        // read from the store, preferring the loaded object. See the summary for how this differs
        // while the object is being created.
        return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,() =>
        {
          object val = Row["FPLRegionUid"];
          return val == DBNull.Value
                   ? null
                   : Context.GetObjectFromTable<GarvivexListFPLRegion>(val, ObjectContext.LoadRules.ForceReload |
                                                                       ObjectContext.LoadRules.Preferred);
        });
      }
      // Both setters write the same FPLRegionUid column through SetRelatedObject, so the two
      // properties always share the one key.
      set { SetRelatedObject( value, "FPLRegionUid", "FPLRegionUid" ); }
    }
    #endregion

    #region Public Other Methods

    /// <summary>
    /// Returns boolean indicating whether the named property is null.
    /// Known property names are the members of the Columns property.
    /// </summary>
    /// <value>
    /// Returns true if the property's value is null; false for unknown properties.
    /// </value>
    public override bool IsDBNullValue(string propName)
    {
      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,() =>
      {
        // Unknown names return false rather than throwing, per the summary.
        return propName == "FPLScheduleUid" ? Row["FPLScheduleUid"] == DBNull.Value :
             propName == "FPLRegionUid" ? Row["FPLRegionUid"] == DBNull.Value :
             propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
             propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
             propName == "Name" ? Row["Name"] == DBNull.Value :
             propName == "ScheduleYear" ? Row["ScheduleYear"] == DBNull.Value :
             propName == "EffectiveDate" ? Row["EffectiveDate"] == DBNull.Value :
             propName == "BaseAmount" ? Row["BaseAmount"] == DBNull.Value :
             propName == "IncrementalAmount" ? Row["IncrementalAmount"] == DBNull.Value :
             propName == "Notes" ? Row["Notes"] == DBNull.Value :
             propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
             propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
             propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
            false;
      });
    }

    /// <summary>
    /// Returns boolean indicating whether the object is complete. An object is
    /// complete if all required properties are non-null.
    /// </summary>
    /// <value>Returns true if the object is complete.</value>
    public override bool IsComplete
    {
      get {
        // LastModifiedDate is not checked here even though IsRequired reports it; the map marks it
        // GenerateTimestampOnSave, and the constructor seeds it for new rows.
        return Row["FPLScheduleUid"] != DBNull.Value &&
           Row["Inactive"] != DBNull.Value &&
           Row["Name"] != DBNull.Value &&
           Row["BaseAmount"] != DBNull.Value &&
           Row["IncrementalAmount"] != DBNull.Value &&
           Row["UserDefined"] != DBNull.Value;
      }
    }
    #endregion

    #region Protected Other Methods

    /// <summary>
    /// Nullable columns come back as null when DBNull instead of going through the typed getters.
    /// The Guid columns FPLScheduleUid, FPLRegionUid and LastModifiedByUid skip that check and
    /// always go through their getters. Names not listed are passed to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
        case "FPLScheduleUid":
          // Goes straight to the typed getter, with no DBNull check.
          return FPLScheduleUid;
        case "FPLRegionUid":
          return FPLRegionUid;
        case "ExternalID":
          return Row["ExternalID"] == DBNull.Value ? (object)null : ExternalID;
        case "Inactive":
          return Row["Inactive"] == DBNull.Value ? (object)null : Inactive;
        case "Name":
          return Row["Name"] == DBNull.Value ? (object)null : Name;
        case "ScheduleYear":
          return Row["ScheduleYear"] == DBNull.Value ? (object)null : ScheduleYear;
        case "EffectiveDate":
          return Row["EffectiveDate"] == DBNull.Value ? (object)null : EffectiveDate;
        case "BaseAmount":
          return Row["BaseAmount"] == DBNull.Value ? (object)null : BaseAmount;
        case "IncrementalAmount":
          return Row["IncrementalAmount"] == DBNull.Value ? (object)null : IncrementalAmount;
        case "Notes":
          return Row["Notes"] == DBNull.Value ? (object)null : Notes;
        case "UserDefined":
          return Row["UserDefined"] == DBNull.Value ? (object)null : UserDefined;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "LastModifiedDate":
          // The LastModifiedDate getter returns local time.
          return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
        case "FPLRegion":
          // Gives the related region object, or null when the foreign key is null.
          return FPLRegion;
      }
      return base.GetProperty(propName);
    }

    /// <summary>
    /// Each nullable case writes DBNull under the write lock when value is null. A non-null value
    /// is converted with Convert.ChangeType and goes through the typed setter, so an incompatible
    /// value throws from the conversion.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {
        case "FPLScheduleUid":
          // A null is turned into Guid.Empty, not DBNull, so these Guid columns can never be
          // cleared through this path.
          FPLScheduleUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
          break;
        case "FPLRegionUid":
          FPLRegionUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
          break;
        case "ExternalID":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["ExternalID"] = DBNull.Value;
            });
          }
          else
          {
            ExternalID = (System.String)Convert.ChangeType( value, typeof(System.String) );
          }
          break;
        case "Inactive":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["Inactive"] = DBNull.Value;
            });
          }
          else
          {
            Inactive = (System.Boolean)Convert.ChangeType( value, typeof(System.Boolean) );
          }
          break;
        case "Name":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["Name"] = DBNull.Value;
            });
          }
          else
          {
            Name = (System.String)Convert.ChangeType( value, typeof(System.String) );
          }
          break;
        case "ScheduleYear":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["ScheduleYear"] = DBNull.Value;
            });
          }
          else
          {
            ScheduleYear = (System.Int32)Convert.ChangeType( value, typeof(System.Int32) );
          }
          break;
        case "EffectiveDate":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["EffectiveDate"] = DBNull.Value;
            });
          }
          else
          {
            // NeoDate wraps the raw value. The EffectiveDate setter then stores its DateTime.
            EffectiveDate = new NeoDate(value);
          }
          break;
        case "BaseAmount":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["BaseAmount"] = DBNull.Value;
            });
          }
          else
          {
            BaseAmount = (System.Decimal)Convert.ChangeType( value, typeof(System.Decimal) );
          }
          break;
        case "IncrementalAmount":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["IncrementalAmount"] = DBNull.Value;
            });
          }
          else
          {
            IncrementalAmount = (System.Decimal)Convert.ChangeType( value, typeof(System.Decimal) );
          }
          break;
        case "Notes":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["Notes"] = DBNull.Value;
            });
          }
          else
          {
            Notes = (System.String)Convert.ChangeType( value, typeof(System.String) );
          }
          break;
        case "UserDefined":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["UserDefined"] = DBNull.Value;
            });
          }
          else
          {
            UserDefined = (System.Int16)Convert.ChangeType( value, typeof(System.Int16) );
          }
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
          break;
        case "LastModifiedDate":
          if(value == null)
          {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>
            {
              return Row["LastModifiedDate"] = DBNull.Value;
            });
          }
          else
          {
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          }
          break;
        default:
          // Unknown names fall through to the base class, which may handle relations or extra
          // properties.
          base.SetProperty(propName, value);
          break;
      }
    }
    #endregion

  }
}
