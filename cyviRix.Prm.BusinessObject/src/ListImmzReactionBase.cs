/*
 * Wraps one DataRow of the ListImmzReaction table as an entity object, with typed properties that
 * read and write the row's columns through GetRowValue and SetRowValue. When an object is newly
 * created, the constructor fills empty columns with defaults under the context's write lock for
 * the table. It also creates the two relation members, for ImmunizationHistory and ImmzCPII, and
 * registers them with the base. GetProperty and SetProperty give name-based access: DBNull is
 * turned into null on the way out and back into DBNull on the way in, except for the two Guid
 * columns. LastModifiedDate is stored in UTC and exposed in local time.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
 [ExcludeFromCodeCoverage]
 public class ListImmzReactionBase : EntityObject<ListImmzReaction>
 {
  /// <summary>
  /// Both relation members are created once in the constructor and are readonly afterwards.
  /// </summary>
  private readonly ImmunizationHistoryRelation _ImmunizationHistoryImmzReaction;
  private readonly ImmzCPIIRelation _ImmzCPIIImmzReaction;

  public ListImmzReactionBase(DataRow aRow, ObjectContext aContext)
   : base(aRow, aContext)
  {
   // Defaults are applied only to new objects, and only to columns still holding DBNull, so any
   // value already in the row is kept.
   if (IsCreated)
   {
    // The lock is taken on the table name from emap, so these row writes are serialized with the
    // other locked reads and writes in this class.
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
    // Apply any default values (no constructor defined)
    if (base.Row["DisplayOrder"] == System.DBNull.Value)
    {
     // The value is cast to short to match the Int16 type of the property.
     base.Row["DisplayOrder"] = (short)0;
    }
    if (base.Row["UserDefined"] == System.DBNull.Value)
    {
     base.Row["UserDefined"] = (short)1;
    }
    if (base.Row["Inactive"] == System.DBNull.Value)
    {
     base.Row["Inactive"] = false;
    }
    if (base.Row["LastModifiedDate"] == System.DBNull.Value)
    {
     // UtcNow is stored because the row holds UTC and the LastModifiedDate getter converts it to
     // local time.
     base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
    }
   });
  }

  // Initialize Relation Members
  _ImmunizationHistoryImmzReaction = new ImmunizationHistoryRelation(this, "ImmunizationHistoryImmzReaction", System.Data.Rule.None, System.Data.Rule.None);
  // The same string names the relation object, the AddRelation entry and the relation info fetched
  // from the EntityMap.
  this.AddRelation("ImmunizationHistoryImmzReaction", this.EntityMap.GetRelationInfo("ImmunizationHistoryImmzReaction"), _ImmunizationHistoryImmzReaction);
  _ImmzCPIIImmzReaction = new ImmzCPIIRelation(this, "ImmzCPIIImmzReaction", System.Data.Rule.None, System.Data.Rule.None);
  this.AddRelation("ImmzCPIIImmzReaction", this.EntityMap.GetRelationInfo("ImmzCPIIImmzReaction"), _ImmzCPIIImmzReaction);
 }

 // Properties
 public virtual System.Guid ImmzReactionUid
 {
  get { return GetRowValue<System.Guid>("ImmzReactionUid",false); }
  set { SetRowValue<System.Guid>("ImmzReactionUid", value, true); }
 }
 public virtual string ExternalID
 {
  get { return GetRowValue<string>("ExternalID",false); }
  set { SetRowValue<string>("ExternalID", value, false); }
 }
 public virtual string ConceptCode
 {
  get { return GetRowValue<string>("ConceptCode",false); }
  set { SetRowValue<string>("ConceptCode", value, false); }
 }
 public virtual string ConceptName
 {
  get { return GetRowValue<string>("ConceptName",false); }
  set { SetRowValue<string>("ConceptName", value, false); }
 }
 public virtual string Definition
 {
  get { return GetRowValue<string>("Definition",false); }
  set { SetRowValue<string>("Definition", value, false); }
 }
 public virtual string HL7Table0396Code
 {
  get { return GetRowValue<string>("HL7Table0396Code",false); }
  set { SetRowValue<string>("HL7Table0396Code", value, false); }
 }
 public virtual System.Int16 DisplayOrder
 {
  get { return GetRowValue<System.Int16>("DisplayOrder",true); }
  set { SetRowValue<System.Int16>("DisplayOrder", value, true); }
 }
 public virtual string Notes
 {
  get { return GetRowValue<string>("Notes",false); }
  set { SetRowValue<string>("Notes", value, false); }
 }
 public virtual System.Int16 UserDefined
 {
  get { return GetRowValue<System.Int16>("UserDefined",true); }
  set { SetRowValue<System.Int16>("UserDefined", value, true); }
 }
 public virtual bool Inactive
 {
  get { return GetRowValue<bool>("Inactive",true); }
  set { SetRowValue<bool>("Inactive", value, true); }
 }
 public virtual System.Guid LastModifiedByUid
 {
  get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
  set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
 }
 public virtual System.DateTime LastModifiedDate
 {
  get  {
   // Get DateTime property and convert UTC to local time
   DateTime date = GetRowValue<System.DateTime>("LastModifiedDate",true);
   // DateTime.MinValue is passed through unconverted, so an empty date is not shifted by the local
   // offset. For example, in UTC+2 a stored 10:00 reads as 12:00; ToLocalTime treats a value of
   // Unspecified kind as UTC.
   return (date == DateTime.MinValue) ? date : date.ToLocalTime();
 	}
  set  {
   // Set DateTime property as UTC
   DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
   // ToUniversalTime treats a Local or Unspecified value as local time. For example, 12:00 set in
   // UTC+2 is stored as 10:00, and the getter returns 12:00 again. MinValue is stored unchanged.
   SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
 	}
 }


 // Relationships
 public ImmunizationHistoryRelation ImmunizationHistoryImmzReaction { get { return _ImmunizationHistoryImmzReaction; } }
 public ImmzCPIIRelation ImmzCPIIImmzReaction { get { return _ImmzCPIIImmzReaction; } }


 // Helper methods
 public override bool IsDBNullValue(string propName)
 {
 // The whole lookup runs under the table's read lock. An unknown name returns false.
 return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate {
  switch (propName) {
   case "ImmzReactionUid":
    return base.Row["ImmzReactionUid"] == System.DBNull.Value;
   case "ExternalID":
    return base.Row["ExternalID"] == System.DBNull.Value;
   case "ConceptCode":
    return base.Row["ConceptCode"] == System.DBNull.Value;
   case "ConceptName":
    return base.Row["ConceptName"] == System.DBNull.Value;
   case "Definition":
    return base.Row["Definition"] == System.DBNull.Value;
   case "HL7Table0396Code":
    return base.Row["HL7Table0396Code"] == System.DBNull.Value;
   case "DisplayOrder":
    return base.Row["DisplayOrder"] == System.DBNull.Value;
   case "Notes":
    return base.Row["Notes"] == System.DBNull.Value;
   case "UserDefined":
    return base.Row["UserDefined"] == System.DBNull.Value;
   case "Inactive":
    return base.Row["Inactive"] == System.DBNull.Value;
   case "LastModifiedByUid":
    return base.Row["LastModifiedByUid"] == System.DBNull.Value;
   case "LastModifiedDate":
    return base.Row["LastModifiedDate"] == System.DBNull.Value;
   default:
    return false;
  }
 }); // switch
 }

 public override bool IsComplete
 {
  get {
   // IsComplete checks only the key, DisplayOrder, UserDefined and Inactive; LastModifiedDate,
   // ConceptCode and the other columns are not checked. The trailing (true) only closes the chain.
   return (base.Row["ImmzReactionUid"] != System.DBNull.Value) &&
          (base.Row["DisplayOrder"] != System.DBNull.Value) &&
          (base.Row["UserDefined"] != System.DBNull.Value) &&
          (base.Row["Inactive"] != System.DBNull.Value) &&
          (true);
  }
 }

 // Property accessors
 public override object GetProperty(string propName)
 {
  switch (propName)
  {
   case "ImmzReactionUid":
    // There is no DBNull check here, so the result is whatever GetRowValue gives for the column;
    // LastModifiedByUid below is handled the same way.
    return this.ImmzReactionUid;
   case "ExternalID":
    // A DBNull column gives null; otherwise the typed property's value is boxed.
    return base.Row["ExternalID"] == System.DBNull.Value ? null : (object)this.ExternalID;
   case "ConceptCode":
    return base.Row["ConceptCode"] == System.DBNull.Value ? null : (object)this.ConceptCode;
   case "ConceptName":
    return base.Row["ConceptName"] == System.DBNull.Value ? null : (object)this.ConceptName;
   case "Definition":
    return base.Row["Definition"] == System.DBNull.Value ? null : (object)this.Definition;
   case "HL7Table0396Code":
    return base.Row["HL7Table0396Code"] == System.DBNull.Value ? null : (object)this.HL7Table0396Code;
   case "DisplayOrder":
    return base.Row["DisplayOrder"] == System.DBNull.Value ? null : (object)this.DisplayOrder;
   case "Notes":
    return base.Row["Notes"] == System.DBNull.Value ? null : (object)this.Notes;
   case "UserDefined":
    return base.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
   case "Inactive":
    return base.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
   case "LastModifiedByUid":
    return this.LastModifiedByUid;
   case "LastModifiedDate":
    // A non-null value comes back in local time through the property getter.
    return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
   default:
    return base.GetProperty(propName);
  } // switch
 }

 public override void SetProperty(string propName, object value)
 {
  switch (propName)
  {
   case "ImmzReactionUid":
    // A null value becomes Guid.Empty rather than DBNull, unlike the other columns.
    this.ImmzReactionUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
    break;
   case "ExternalID":
    if (value == null)
   {
    // A null value clears the column to DBNull directly on the row under the write lock, without
    // going through the typed setter.
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["ExternalID"] = System.DBNull.Value;
    });
   }
   else
   {
    this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
   }
    break;
   case "ConceptCode":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["ConceptCode"] = System.DBNull.Value;
    });
   }
   else
   {
    this.ConceptCode = (string)Convert.ChangeType(value, typeof(string));
   }
    break;
   case "ConceptName":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["ConceptName"] = System.DBNull.Value;
    });
   }
   else
   {
    this.ConceptName = (string)Convert.ChangeType(value, typeof(string));
   }
    break;
   case "Definition":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["Definition"] = System.DBNull.Value;
    });
   }
   else
   {
    this.Definition = (string)Convert.ChangeType(value, typeof(string));
   }
    break;
   case "HL7Table0396Code":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["HL7Table0396Code"] = System.DBNull.Value;
    });
   }
   else
   {
    this.HL7Table0396Code = (string)Convert.ChangeType(value, typeof(string));
   }
    break;
   case "DisplayOrder":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["DisplayOrder"] = System.DBNull.Value;
    });
   }
   else
   {
    // Convert.ChangeType accepts values such as the int 3 or the string "3". A value outside the
    // Int16 range, such as 40000, throws OverflowException.
    this.DisplayOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
   }
    break;
   case "Notes":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["Notes"] = System.DBNull.Value;
    });
   }
   else
   {
    this.Notes = (string)Convert.ChangeType(value, typeof(string));
   }
    break;
   case "UserDefined":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["UserDefined"] = System.DBNull.Value;
    });
   }
   else
   {
    this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
   }
    break;
   case "Inactive":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["Inactive"] = System.DBNull.Value;
    });
   }
   else
   {
    // Strings such as "True" convert to a bool, and a numeric value converts to true when it is
    // non-zero.
    this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
   }
    break;
   case "LastModifiedByUid":
    // As with ImmzReactionUid, a null value becomes Guid.Empty.
    this.LastModifiedByUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
    break;
   case "LastModifiedDate":
    if (value == null)
   {
    Context.EntityObjectLock.PerformUsingWriteLock (emap.TableName, delegate {
     return base.Row["LastModifiedDate"] = System.DBNull.Value;
    });
   }
   else
   {
    // This goes through the property setter, so the value is converted to UTC before it is stored.
    this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
   }
    break;
   default:
    // Names not handled here are passed to the base entity object.
    base.SetProperty(propName, value);
    break;
  } //switch
 }
 }
} // cyviRix.Prm.BusinessObject
