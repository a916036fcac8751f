/*
 * Wraps one DataRow of the ListMedication table as a typed entity, with one property per column
 * that reads through GetRowValue and writes through SetRowValue. GetProperty and SetProperty route
 * access by name to those same properties, or write DBNull directly when a nullable column is
 * cleared. A newly created row receives its key and required defaults in the constructor under a
 * write lock keyed by emap.TableName, and IsDBNullValue reads under a read lock with the same key.
 * LastModifiedDate is held in UTC in the row and shown in local time through its property.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Data;
  using Neo.Core.Util;
  using Neo.Core;
  using Neo.Framework;
    
  /// <summary>
  /// Every property is virtual, so a derived type can override any single column accessor without
  /// touching GetProperty or SetProperty, which call through those properties.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListMedicationBase : Neo.Framework.EntityObject<ListMedication>
  {

    #region - Class Level Variables -

    #endregion
    
    #region - Constructors -

    // Constructor used by the framework when creating an EntityObject.
    public ListMedicationBase(System.Data.DataRow aRow,Neo.Core.ObjectContext aContext ) : base(aRow, aContext)
    {
      // Defaults are applied only to newly created rows, never to rows loaded from the data
      // source, so a stored null stays null on load.
      if (IsCreated) 
      { 
        // Newly created record, initialize key, defaults, etc.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
          // Each default is applied only when the column is still DBNull, so a key or value
          // supplied before construction is kept.
          if (aRow["MedicationUid"] == DBNull.Value) aRow["MedicationUid"] = Guid.NewGuid();
          if (aRow["Inactive"] == DBNull.Value) aRow["Inactive"] = false;
          if (aRow["UserDefined"] == DBNull.Value) aRow["UserDefined"] = 1;
          // Stored as UTC; the LastModifiedDate getter converts back to local time on read.
          if (aRow["LastModifiedDate"] == DBNull.Value) aRow["LastModifiedDate"] = DateTime.UtcNow;
          // medid is required and covered by a unique index, so several new rows all left at 0
          // will collide on save.
          if (aRow["medid"] == DBNull.Value) aRow["medid"] = 0;
        });
      }
    }
    #endregion
	
    #region - Properties -
    /// <summary>
    /// Primary key column. The setter passes true to SetRowValue, as do the setters of exactly the
    /// columns IsRequired lists (MedicationUid, Name, Inactive, UserDefined, LastModifiedDate,
    /// medid), while every other setter passes false.
    /// </summary>
    public virtual System.Guid MedicationUid
    {
      get
      {
        // MedicationUid is read with false as the second GetRowValue argument, unlike the other
        // required columns Name, Inactive, UserDefined, LastModifiedDate and medid, whose getters
        // pass true.
        return GetRowValue<System.Guid>("MedicationUid", false);
         
      }
      set
      {
        SetRowValue<System.Guid>("MedicationUid", value, true);
      }
    }
      
    /// <summary>
    /// The map reports a maximum size of 25 for this column. Clearing it by name through
    /// SetProperty(null) writes DBNull straight to the row and never reaches this setter.
    /// </summary>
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
      
    /// <summary>
    /// Required, and the map gives a maximum size of 255. GetProperty checks the row for DBNull
    /// first and returns null without calling this getter.
    /// </summary>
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
      
    /// <summary>
    /// The map types this column as TEXT with maximum size -1, the only string column here without
    /// a length limit.
    /// </summary>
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
	  
    /// <summary>
    /// descdisplay and descsearch are both nullable strings that the map limits to 125 characters
    /// each. Neither gets a default in the constructor.
    /// </summary>
    public virtual System.String descdisplay
    {
      get
      {
        return GetRowValue<System.String>("descdisplay", false);
         
      }
      set
      {
        SetRowValue<System.String>("descdisplay", value, false);
      }
    }
      
    public virtual System.String descsearch
    {
      get
      {
        return GetRowValue<System.String>("descsearch", false);
         
      }
      set
      {
        SetRowValue<System.String>("descsearch", value, false);
      }
    }
      
    /// <summary>
    /// Nullable Guid with no default in the constructor, so a new row keeps DBNull here until
    /// something assigns it.
    /// </summary>
    public virtual System.Guid RouteUid
    {
      get
      {
        return GetRowValue<System.Guid>("RouteUid", false);
         
      }
      set
      {
        SetRowValue<System.Guid>("RouteUid", value, false);
      }
    }
      
    /// <summary>
    /// Same handling as RouteUid: nullable, no constructor default, and SetProperty turns null into
    /// Guid.Empty instead of DBNull.
    /// </summary>
    public virtual System.Guid DoseFormUid
    {
      get
      {
        return GetRowValue<System.Guid>("DoseFormUid", false);
         
      }
      set
      {
        SetRowValue<System.Guid>("DoseFormUid", value, false);
      }
    }
      
    /// <summary>
    /// Strength and StrengthUnits are free text of up to 255 characters each, not numbers, so this
    /// class applies no numeric or unit checks to them.
    /// </summary>
    public virtual System.String Strength
    {
      get
      {
        return GetRowValue<System.String>("Strength", false);
         
      }
      set
      {
        SetRowValue<System.String>("Strength", value, false);
      }
    }
      
    public virtual System.String StrengthUnits
    {
      get
      {
        return GetRowValue<System.String>("StrengthUnits", false);
         
      }
      set
      {
        SetRowValue<System.String>("StrengthUnits", value, false);
      }
    }
      
    /// <summary>
    /// Text of up to 255 characters in the map; RxNormQualifier below is limited to 10.
    /// </summary>
    public virtual System.String RxNorm
    {
      get
      {
        return GetRowValue<System.String>("RxNorm", false);
         
      }
      set
      {
        SetRowValue<System.String>("RxNorm", value, false);
      }
    }
      
    public virtual System.String RxNormQualifier
    {
      get
      {
        return GetRowValue<System.String>("RxNormQualifier", false);
         
      }
      set
      {
        SetRowValue<System.String>("RxNormQualifier", value, false);
      }
    }
      
    /// <summary>
    /// Held as a string of at most 11 characters, so any leading zeros are kept exactly as
    /// assigned.
    /// </summary>
    public virtual System.String NDC
    {
      get
      {
        return GetRowValue<System.String>("NDC", false);
         
      }
      set
      {
        SetRowValue<System.String>("NDC", value, false);
      }
    }
      
    /// <summary>
    /// Starts as false on a created row. A loaded row keeps whatever value is stored, including
    /// DBNull.
    /// </summary>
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
      
    /// <summary>
    /// Worked example on a machine at UTC+2: a stored 12:00 reads back as 14:00, and assigning
    /// 14:00 local stores 12:00 again.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        // DateTime.MinValue is passed through unconverted, so an unset date does not shift with
        // the local offset and underflow.
        System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (val == System.DateTime.MinValue) return val;
        return val.ToLocalTime();
      }
      set
      {
        // Converted to local time on read and to UTC on write, so the row always holds UTC.
        System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        // A value with Kind Unspecified is treated as local by ToUniversalTime and shifted by the
        // machine's offset.
        SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue? val: val.ToUniversalTime(), true);
      }
    }
      
    /// <summary>
    /// Nullable Guid, not required, with no constructor default. Nothing in this class fills it
    /// automatically when LastModifiedDate changes.
    /// </summary>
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
    /// Required Int32 that the map ties to the unique index IX_ListMedication_MEDID. A created row
    /// starts at 0.
    /// </summary>
    public virtual System.Int32 medid
    {
      get
      {
        return GetRowValue<System.Int32>("medid", true);
         
      }
      set
      {
        SetRowValue<System.Int32>("medid", value, true);
      }
    }
      
    #endregion
    #region - Methods -
    /// <summary>
    /// Reports whether the underlying column is DBNull, read under the table's read lock; unknown
    /// names return false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      // Uses the same emap.TableName key as the write-lock calls in the constructor and
      // SetProperty. Names are compared case-sensitively, so "Medid" matches nothing and returns
      // false.
      return Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, delegate()
      {
	    if (propName == "MedicationUid") return Row["MedicationUid"] == DBNull.Value; 
	    if (propName == "ExternalID") return Row["ExternalID"] == DBNull.Value; 
	    if (propName == "Name") return Row["Name"] == DBNull.Value; 
	    if (propName == "Notes") return Row["Notes"] == DBNull.Value; 
	    if (propName == "descdisplay") return Row["descdisplay"] == DBNull.Value; 
	    if (propName == "descsearch") return Row["descsearch"] == DBNull.Value; 
	    if (propName == "RouteUid") return Row["RouteUid"] == DBNull.Value; 
	    if (propName == "DoseFormUid") return Row["DoseFormUid"] == DBNull.Value; 
	    if (propName == "Strength") return Row["Strength"] == DBNull.Value; 
	    if (propName == "StrengthUnits") return Row["StrengthUnits"] == DBNull.Value; 
	    if (propName == "RxNorm") return Row["RxNorm"] == DBNull.Value; 
	    if (propName == "RxNormQualifier") return Row["RxNormQualifier"] == DBNull.Value; 
	    if (propName == "NDC") return Row["NDC"] == DBNull.Value; 
	    if (propName == "Inactive") return Row["Inactive"] == DBNull.Value; 
	    if (propName == "UserDefined") return Row["UserDefined"] == DBNull.Value; 
	    if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value; 
	    if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value; 
	    if (propName == "medid") return Row["medid"] == DBNull.Value; 
        // Names outside this table return false here rather than going to the base class, unlike
        // GetProperty and SetProperty, which defer to base.
        return false;
      });
    }

    /// <summary>
    /// True only when every non-nullable column except LastModifiedDate holds a value; the
    /// constructor defaults all of them except Name on creation.
    /// </summary>
    public override bool IsComplete
    {
      get 
      {
        return Row["MedicationUid"] != DBNull.Value &&
        Row["Name"] != DBNull.Value &&
        Row["Inactive"] != DBNull.Value &&
        Row["UserDefined"] != DBNull.Value &&
        Row["medid"] != DBNull.Value;
      }
    }
    #endregion

    #region Property SqlAccess
    /// <summary>
    /// Nullable columns return null for DBNull so callers can tell unset from a default value; Guid
    /// columns instead return the getter's value directly.
    /// </summary>
    public override object GetProperty(string propName)
    {
      // Value-typed columns come back boxed as object, so callers unbox to the type
      // GetPropertyType reports, for example Int16 for UserDefined.
      switch (propName)
      {
        case "MedicationUid":
		  return MedicationUid;
        
        case "ExternalID":
		  if (Row["ExternalID"] == DBNull.Value) return null;
          return ExternalID;
        
        case "Name":
		  if (Row["Name"] == DBNull.Value) return null;
          return Name;
        
        case "Notes":
		  if (Row["Notes"] == DBNull.Value) return null;
          return Notes;
        
        case "descdisplay":
		  if (Row["descdisplay"] == DBNull.Value) return null;
          return descdisplay;
        
        case "descsearch":
		  if (Row["descsearch"] == DBNull.Value) return null;
          return descsearch;
        
        case "RouteUid":
		  return RouteUid;
        
        case "DoseFormUid":
		  return DoseFormUid;
        
        case "Strength":
		  if (Row["Strength"] == DBNull.Value) return null;
          return Strength;
        
        case "StrengthUnits":
		  if (Row["StrengthUnits"] == DBNull.Value) return null;
          return StrengthUnits;
        
        case "RxNorm":
		  if (Row["RxNorm"] == DBNull.Value) return null;
          return RxNorm;
        
        case "RxNormQualifier":
		  if (Row["RxNormQualifier"] == DBNull.Value) return null;
          return RxNormQualifier;
        
        case "NDC":
		  if (Row["NDC"] == DBNull.Value) return null;
          return NDC;
        
        case "Inactive":
		  if (Row["Inactive"] == DBNull.Value) return null;
          return Inactive;
        
        case "UserDefined":
		  if (Row["UserDefined"] == DBNull.Value) return null;
          return UserDefined;
        
        case "LastModifiedDate":
		  if (Row["LastModifiedDate"] == DBNull.Value) return null;
          // Returns the local-time value produced by the getter, not the raw UTC value stored in
          // the row.
          return LastModifiedDate;
        
        case "LastModifiedByUid":
		  return LastModifiedByUid;
        
        case "medid":
		  if (Row["medid"] == DBNull.Value) return null;
          return medid;
        
        default:
          // Any name that is not one of this table's columns is handled by the base class.
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Null clears nullable columns to DBNull under the write lock; for Guid columns null becomes
    /// Guid.Empty instead, so they never go back to DBNull here.
    /// </summary>
    public override void SetProperty(string propName,object value)
    {
      // A null value writes DBNull straight into Row inside the write lock, bypassing the property
      // setter and SetRowValue. A non-null value is converted with Convert.ChangeType and assigned
      // through the matching property.
      switch (propName)
      {
        case "MedicationUid":
		  // Convert.ChangeType has no Guid conversion, so this works only when value is already a
		  // Guid; other types throw InvalidCastException.
		  MedicationUid = (System.Guid)Convert.ChangeType(value == null? Guid.Empty: value, typeof(System.Guid));
		  break;
        
        case "ExternalID":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; }); break; } 
          // Convert.ChangeType to String gives the string form of any IConvertible, so the int 42
          // becomes "42". A value that is not IConvertible and not already a string, such as a
          // Guid, throws InvalidCastException.
          ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "Name":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; }); break; } 
          Name = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "Notes":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; }); break; } 
          Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "descdisplay":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["descdisplay"] = DBNull.Value; }); break; } 
          descdisplay = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "descsearch":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["descsearch"] = DBNull.Value; }); break; } 
          descsearch = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "RouteUid":
		  RouteUid = (System.Guid)Convert.ChangeType(value == null? Guid.Empty: value, typeof(System.Guid));
		  break;
        
        case "DoseFormUid":
		  DoseFormUid = (System.Guid)Convert.ChangeType(value == null? Guid.Empty: value, typeof(System.Guid));
		  break;
        
        case "Strength":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Strength"] = DBNull.Value; }); break; } 
          Strength = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "StrengthUnits":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["StrengthUnits"] = DBNull.Value; }); break; } 
          StrengthUnits = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "RxNorm":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["RxNorm"] = DBNull.Value; }); break; } 
          RxNorm = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "RxNormQualifier":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["RxNormQualifier"] = DBNull.Value; }); break; } 
          RxNormQualifier = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "NDC":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["NDC"] = DBNull.Value; }); break; } 
          NDC = (System.String)Convert.ChangeType(value, typeof(System.String));
          break;
        
        case "Inactive":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; }); break; } 
          // Conversion follows Convert.ToBoolean: "true" in any case gives true, 0 gives false,
          // and 5 gives true. A string that is not a boolean word throws FormatException.
          Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
          break;
        
        case "UserDefined":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; }); break; } 
          // Convert.ChangeType throws OverflowException for values outside -32768..32767.
          UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
          break;
        
        case "LastModifiedDate":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); break; } 
          // A non-null value goes through the LastModifiedDate setter, so a local time is shifted
          // to UTC before storage. The null branch writes DBNull with no conversion.
          LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          break;
        
        case "LastModifiedByUid":
		  LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null? Guid.Empty: value, typeof(System.Guid));
		  break;
        
        case "medid":
		  if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["medid"] = DBNull.Value; }); break; } 
          // Convert.ChangeType to Int32 rounds fractional numbers to the nearest even integer, so
          // 2.5 becomes 2 and 3.5 becomes 4. Numeric strings such as "42" parse to 42.
          medid = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
          break;
        
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
    #endregion
  }
}
