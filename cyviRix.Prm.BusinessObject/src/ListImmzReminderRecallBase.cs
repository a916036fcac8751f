/*
 * Wraps one DataRow of the ListImmzReminderRecall table as a typed entity, giving each column a
 * property that reads and writes the row through GetRowValue and SetRowValue. The constructor
 * fills defaults for newly created rows under the table's write lock and then registers the two
 * relation objects, which the relation properties hand out afterwards. GetProperty and SetProperty
 * are name-keyed routes onto the same typed properties, turning DBNull into null on reads and null
 * into DBNull or Guid.Empty on writes. LastModifiedDate is held in UTC in the row and exposed in
 * local time through its property.
 */
namespace cyviRix.Prm.BusinessObject {
  using Neo;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System;
  using System.Data;
  using System.Data.Common;
  using System.CodeDom.Compiler;
  using System.Diagnostics.CodeAnalysis;
  using cyviRix.Prm.BusinessObject;

  /// <summary>
  /// Row-backed entity for ListImmzReminderRecall, with typed properties, null handling and
  /// relations to ImmunizationHistory and Patient.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListImmzReminderRecallBase : EntityObject<ListImmzReminderRecall> {

    /// <summary>
    /// Created once in the constructor and never replaced, so ImmunizationHistoryImmzReminderRecall
    /// always returns this same relation instance.
    /// </summary>
    private readonly ImmunizationHistoryRelation _ImmunizationHistoryImmzReminderRecall;
    /// <summary>
    /// Built the same way as the field above; both relations are registered with Rule.None for
    /// update and delete.
    /// </summary>
    private readonly PatientRelation _PatientImmzReminderRecall;

    public ListImmzReminderRecallBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

      // Defaults apply only to newly created rows, under the table write lock. Values already
      // supplied are kept: for example, DisplayOrder 5 stays 5 and only DBNull becomes 0.
      if (IsCreated) {
        // Keyed by emap.TableName, the same key that IsDBNullValue reads under and that
        // SetProperty uses when it writes DBNull.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          // A key the caller already put in the row is kept; otherwise a new Guid is made here,
          // before the relations below are built.
          if (Row["ImmzReminderRecallUid"] == DBNull.Value)
            Row["ImmzReminderRecallUid"] = Guid.NewGuid();
          // With DisplayOrder, UserDefined and Inactive defaulted to 0, 1 and false, only Code and
          // Name can still be DBNull on a new row, so those two alone decide whether IsComplete
          // passes.
          if (Row["DisplayOrder"] == DBNull.Value)
            Row["DisplayOrder"] = 0;
          // New codes default to UserDefined = 1.
          if (Row["UserDefined"] == DBNull.Value)
            Row["UserDefined"] = 1;
          if (Row["Inactive"] == DBNull.Value)
            Row["Inactive"] = false;
          // Stored in UTC, which matches the conversion done by the LastModifiedDate setter.
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }

      // Each relation name must match a key known to the entity map, because GetRelationInfo is
      // looked up by that string.
      _ImmunizationHistoryImmzReminderRecall = new ImmunizationHistoryRelation(this, "ImmunizationHistoryImmzReminderRecall", Rule.None, Rule.None);
      AddRelation<ImmunizationHistory>("ImmunizationHistoryImmzReminderRecall", EntityMap.GetRelationInfo("ImmunizationHistoryImmzReminderRecall"), _ImmunizationHistoryImmzReminderRecall);

      _PatientImmzReminderRecall = new PatientRelation(this, "PatientImmzReminderRecall", Rule.None, Rule.None);
      AddRelation<Patient>("PatientImmzReminderRecall", EntityMap.GetRelationInfo("PatientImmzReminderRecall"), _PatientImmzReminderRecall);

    }

    #region Properties
    public virtual Guid ImmzReminderRecallUid {
      get {
        return GetRowValue<Guid>("ImmzReminderRecallUid", false);
      }

      set {
        SetRowValue<Guid>("ImmzReminderRecallUid", value, true);
      }
    }

    /// <summary>
    /// The setter flag is false only for ExternalID, Notes and LastModifiedByUid; every column that
    /// IsComplete checks passes true on set.
    /// </summary>
    public virtual string ExternalID {
      get {
        return GetRowValue<string>("ExternalID", false);
      }

      set {
        SetRowValue<string>("ExternalID", value, false);
      }
    }

    public virtual string Code {
      get {
        return GetRowValue<string>("Code", true);
      }

      set {
        SetRowValue<string>("Code", value, true);
      }
    }

    public virtual string Name {
      get {
        return GetRowValue<string>("Name", true);
      }

      set {
        SetRowValue<string>("Name", value, true);
      }
    }

    public virtual short DisplayOrder {
      get {
        return GetRowValue<short>("DisplayOrder", true);
      }

      set {
        SetRowValue<short>("DisplayOrder", value, true);
      }
    }

    public virtual string Notes {
      get {
        return GetRowValue<string>("Notes", false);
      }

      set {
        SetRowValue<string>("Notes", value, false);
      }
    }

    public virtual short UserDefined {
      get {
        return GetRowValue<short>("UserDefined", true);
      }

      set {
        SetRowValue<short>("UserDefined", value, true);
      }
    }

    public virtual bool Inactive {
      get {
        return GetRowValue<bool>("Inactive", true);
      }

      set {
        SetRowValue<bool>("Inactive", value, true);
      }
    }

    public virtual Guid LastModifiedByUid {
      get {
        return GetRowValue<Guid>("LastModifiedByUid", false);
      }

      set {
        SetRowValue<Guid>("LastModifiedByUid", value, false);
      }
    }

    public virtual DateTime LastModifiedDate {
      get {
        DateTime date = GetRowValue<DateTime>("LastModifiedDate", true);
        // The row holds UTC and the getter returns local time. MinValue passes through unconverted
        // so it still reads as "unset" and does not shift by the offset.
        return (date == DateTime.MinValue) ? date : date.ToLocalTime();
      }

      set {
        // Converted to UTC before storing. A local time of 10:00 at UTC+2 is stored as 08:00.
        DateTime valueDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        // Both branches pass through SetRowValue, so this setter cannot clear the column; setting
        // it to DBNull is done only by SetProperty with a null value.
        SetRowValue<DateTime>("LastModifiedDate", ((valueDateTime == DateTime.MinValue) ? valueDateTime : valueDateTime.ToUniversalTime()), true);
      }
    }
    #endregion

    #region RelationProperties

    /// <summary>
    /// Returns the instance registered with AddRelation in the constructor, so changes made through
    /// it act on that registered relation.
    /// </summary>
    public ImmunizationHistoryRelation ImmunizationHistoryImmzReminderRecall {
      get { return _ImmunizationHistoryImmzReminderRecall; }
    }

    public PatientRelation PatientImmzReminderRecall {
      get { return _PatientImmzReminderRecall; }
    }
    #endregion

    /// <summary>
    /// Each known name is checked under the table's read lock; an unrecognised name returns false
    /// here instead of deferring to the base class as GetProperty and SetProperty do.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        switch (propName) {
          case "ImmzReminderRecallUid":
          return Row["ImmzReminderRecallUid"] == DBNull.Value;
          case "ExternalID":
          return Row["ExternalID"] == DBNull.Value;
          case "Code":
          return Row["Code"] == DBNull.Value;
          case "Name":
          return Row["Name"] == DBNull.Value;
          case "DisplayOrder":
          return Row["DisplayOrder"] == DBNull.Value;
          case "Notes":
          return Row["Notes"] == DBNull.Value;
          case "UserDefined":
          return Row["UserDefined"] == DBNull.Value;
          case "Inactive":
          return Row["Inactive"] == DBNull.Value;
          case "LastModifiedByUid":
          return Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate":
          return Row["LastModifiedDate"] == DBNull.Value;
        default:
          return false;
        }
      });
    }

    /// <summary>
    /// LastModifiedDate is not checked here even though the map marks it as required; creation
    /// already fills it with a default.
    /// </summary>
    public override bool IsComplete {

      get {
        // Reads the row directly rather than through the typed getters, so no UTC conversion is
        // involved, and the nullable ExternalID, Notes and LastModifiedByUid play no part.
        return Row["ImmzReminderRecallUid"] != DBNull.Value && Row["Code"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
      }
    }
    

    /// <summary>
    /// Nullable columns return null for DBNull, so callers never receive DBNull.Value. The two Guid
    /// properties return through their getters without a DBNull check.
    /// </summary>
    public override object GetProperty(string propName) {
      // Value-type properties come back boxed, so DisplayOrder 3 arrives as a boxed short and must
      // be unboxed as short; unboxing it straight to int throws InvalidCastException.
      switch (propName) {
        case "ImmzReminderRecallUid":
        return ImmzReminderRecallUid;
        case "ExternalID":
        if (Row["ExternalID"] == DBNull.Value)
          return null;
        return ExternalID;
        case "Code":
        if (Row["Code"] == DBNull.Value)
          return null;
        return Code;
        case "Name":
        if (Row["Name"] == DBNull.Value)
          return null;
        return Name;
        case "DisplayOrder":
        if (Row["DisplayOrder"] == DBNull.Value)
          return null;
        return DisplayOrder;
        case "Notes":
        if (Row["Notes"] == DBNull.Value)
          return null;
        return Notes;
        case "UserDefined":
        if (Row["UserDefined"] == DBNull.Value)
          return null;
        return UserDefined;
        case "Inactive":
        if (Row["Inactive"] == DBNull.Value)
          return null;
        return Inactive;
        case "LastModifiedByUid":
        return LastModifiedByUid;
        // Returns the local-time value from the getter, not the UTC value held in the row.
        case "LastModifiedDate":
        if (Row["LastModifiedDate"] == DBNull.Value)
          return null;
        return LastModifiedDate;
      default: 
        return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Non-null values go through Convert.ChangeType and then the typed setter, so a string "7" for
    /// DisplayOrder becomes 7, while an int 70000 throws OverflowException and a string "1" for
    /// Inactive throws FormatException.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      switch (propName) {
        // Only an actual Guid or null is accepted here; a Guid in string form makes
        // Convert.ChangeType throw InvalidCastException.
        case "ImmzReminderRecallUid":
        // A null value becomes Guid.Empty rather than DBNull.
        ImmzReminderRecallUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
        break;
        case "ExternalID":
        if (value == null) {
          // Null writes DBNull straight to the row under the write lock, bypassing the typed
          // setter.
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
        } else {
          ExternalID = (string) Convert.ChangeType(value, typeof(string));
        }
        break;
        case "Code":
        if (value == null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Code"] = DBNull.Value; });
        } else {
          Code = (string) Convert.ChangeType(value, typeof(string));
        }
        break;
        case "Name":
        if (value == null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
        } else {
          Name = (string) Convert.ChangeType(value, typeof(string));
        }
        break;
        case "DisplayOrder":
        if (value == null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; });
        } else {
          DisplayOrder = (short) Convert.ChangeType(value, typeof(short));
        }
        break;
        case "Notes":
        if (value == null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
        } else {
          Notes = (string) Convert.ChangeType(value, typeof(string));
        }
        break;
        case "UserDefined":
        if (value == null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
        } else {
          UserDefined = (short) Convert.ChangeType(value, typeof(short));
        }
        break;
        case "Inactive":
        if (value == null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
        } else {
          Inactive = (bool) Convert.ChangeType(value, typeof(bool));
        }
        break;
        case "LastModifiedByUid":
        // Null is handed to the setter as Guid.Empty, not written as DBNull the way the string,
        // number and flag columns are.
        LastModifiedByUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
        break;
        case "LastModifiedDate":
        if (value == null) {
          // Null bypasses the setter and its UTC conversion and leaves the column DBNull, for
          // which GetProperty then returns null.
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
        } else {
          // Goes through the property setter, so a local time is converted to UTC before it is
          // stored.
          LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
        }
        break;
      default:
        // Names that are not columns of this table fall through to the base class.
        base.SetProperty(propName, value);
        break;
      }
    }
  }
}
