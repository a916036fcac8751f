/*
 * Gives typed access to one ListLabBillCode row held in a DataRow. Row reads and writes run inside
 * Context.EntityObjectLock read or write locks keyed by the table name. A newly created row gets
 * default values and every instance registers its HL7Partner and InsurancePlan relations. Each
 * relation has a plain getter that resolves through GetRelatedObject and a Preferred getter that
 * loads through the context with LoadRules.Preferred. GetProperty and SetProperty map property
 * names to the typed members, turning DBNull into null on read and null into DBNull or Guid.Empty
 * on write.
 */
namespace cyviRix.Prm.BusinessObject
{
 using System;
 using System.Data;
 using Neo.Core;
 using Neo.Core.Util;

 using Neo.Framework;

 [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class ListLabBillCodeBase : EntityObject<ListLabBillCode>
 {
  /// <summary>
  /// Defaults are written under the write lock only when IsCreated is true and only into columns
  /// that are still DBNull. A created row that already carries Inactive = true keeps it. Relations
  /// are registered for every instance, whether created or loaded.
  /// </summary>
  public ListLabBillCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
  {
   if (IsCreated)
   {
    Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=>
    {
     if (Row["LabBillCodeUid"] == DBNull.Value)
      Row["LabBillCodeUid"] = Guid.NewGuid();
     if (Row["Inactive"] == DBNull.Value)
      Row["Inactive"] = false;
     if (Row["UserDefined"] == DBNull.Value)
      Row["UserDefined"] = 1;
     // The creation time is stored in UTC, which the LastModifiedDate getter converts back to
     // local time.
     if (Row["LastModifiedDate"] == DBNull.Value)
      Row["LastModifiedDate"] = DateTime.UtcNow;
    });
   }
   AddRelation("HL7Partner", EntityMap.GetRelationInfo("HL7Partner"));
   AddRelation("InsurancePlan", EntityMap.GetRelationInfo("InsurancePlan"));
  }

  public virtual System.Guid LabBillCodeUid
  {
   get
   {
    return GetRowValue<System.Guid>("LabBillCodeUid", false);
   }
   set
   {
    SetRowValue<System.Guid>("LabBillCodeUid", value, true);
   }
  }

  public virtual string ExternalID
  {
   get
   {
    return GetRowValue<string>("ExternalID", false);
   }
   set
   {
    SetRowValue<string>("ExternalID", value, false);
   }
  }

  public virtual bool Inactive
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

  public virtual string Name
  {
   get
   {
    return GetRowValue<string>("Name", true);
   }
   set
   {
    SetRowValue<string>("Name", value, true);
   }
  }

  public virtual System.Guid InsurancePlanUid
  {
   get
   {
    return GetRowValue<System.Guid>("InsurancePlanUid", false);
   }
   set
   {
    SetRowValue<System.Guid>("InsurancePlanUid", value, true);
   }
  }

  public virtual System.Guid HL7PartnerUid
  {
   get
   {
    return GetRowValue<System.Guid>("HL7PartnerUid", false);
   }
   set
   {
    SetRowValue<System.Guid>("HL7PartnerUid", value, true);
   }
  }

  public virtual short UserDefined
  {
   get
   {
    return GetRowValue<short>("UserDefined", true);
   }
   set
   {
    SetRowValue<short>("UserDefined", value, true);
   }
  }

  public virtual string Notes
  {
   get
   {
    return GetRowValue<string>("Notes", false);
   }
   set
   {
    SetRowValue<string>("Notes", value, false);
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
  /// The row holds UTC and the property exposes local time. DateTime.MinValue passes through
  /// unchanged both ways so the sentinel is never shifted. For example, at UTC+2, setting 10:00
  /// local stores 08:00, and reading converts back to 10:00.
  /// </summary>
  public virtual System.DateTime LastModifiedDate
  {
   get
   {
    System.DateTime tmp =  GetRowValue<System.DateTime>("LastModifiedDate", true);
    return (tmp ==DateTime.MinValue)? tmp : tmp.ToLocalTime();
   }
   set
   {
    DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
    // ToUniversalTime treats a value of Kind Unspecified as local time, so it is shifted the same
    // way as a Local value.
    SetRowValue<System.DateTime>("LastModifiedDate", (dt ==DateTime.MinValue)? dt : dt.ToUniversalTime(), true);
   }
  }

  /// <summary>
  /// Only the raw key is read under the read lock; GetRelatedObject runs after the lock is
  /// released. A DBNull key returns null.
  /// </summary>
  public virtual HL7Partner HL7Partner
  {
   get
   {
    object tmp = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
      {
       return Row["HL7PartnerUid"];
      });
    if (tmp!=DBNull.Value)
     return (HL7Partner)GetRelatedObject("HL7Partner",tmp); 
    return null;
   }
   set
   {
    SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid");
   }
  }
  /// <summary>
  /// Unlike HL7Partner, the lookup runs inside the read lock and goes through
  /// Context.GetObjectFromTable with LoadRules.Preferred. The setter is the same as the plain
  /// property's.
  /// </summary>
  public virtual HL7Partner HL7PartnerPreferred
  {
   get
   {
    return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>
    {
     object tmp= Row["HL7PartnerUid"];
     if (tmp!=DBNull.Value)
      return Context.GetObjectFromTable<HL7Partner>(tmp, ObjectContext.LoadRules.Preferred);
     return null;
    });
   }
   set
   {
    SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid");
   }
  }

  /// <summary>
  /// Same pattern as HL7Partner: the key is read under the read lock, resolution happens outside
  /// it, and a DBNull key returns null.
  /// </summary>
  public virtual InsurancePlan InsurancePlan
  {
   get
   {
    object tmp = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
      {
       return Row["InsurancePlanUid"];
      });
    if (tmp!=DBNull.Value)
     return (InsurancePlan)GetRelatedObject("InsurancePlan",tmp); 
    return null;
   }
   set
   {
    SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
   }
  }
  /// <summary>
  /// Resolves inside the read lock with LoadRules.Preferred, and shares its setter with
  /// InsurancePlan.
  /// </summary>
  public virtual InsurancePlan InsurancePlanPreferred
  {
   get
   {
    return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, ()=>
    {
     object tmp= Row["InsurancePlanUid"];
     if (tmp!=DBNull.Value)
      return Context.GetObjectFromTable<InsurancePlan>(tmp, ObjectContext.LoadRules.Preferred);
     return null;
    });
   }
   set
   {
    SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
   }
  }



  /// <summary>
  /// Checks only this entity's ten columns. Any other name, including the relation names, returns
  /// false rather than throwing.
  /// </summary>
  public override bool IsDBNullValue(string propName)
  {
   return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
   {
    if (propName=="LabBillCodeUid")
     return (Row["LabBillCodeUid"]==DBNull.Value);
    if (propName=="ExternalID")
     return (Row["ExternalID"]==DBNull.Value);
    if (propName=="Inactive")
     return (Row["Inactive"]==DBNull.Value);
    if (propName=="Name")
     return (Row["Name"]==DBNull.Value);
    if (propName=="InsurancePlanUid")
     return (Row["InsurancePlanUid"]==DBNull.Value);
    if (propName=="HL7PartnerUid")
     return (Row["HL7PartnerUid"]==DBNull.Value);
    if (propName=="UserDefined")
     return (Row["UserDefined"]==DBNull.Value);
    if (propName=="Notes")
     return (Row["Notes"]==DBNull.Value);
    if (propName=="LastModifiedByUid")
     return (Row["LastModifiedByUid"]==DBNull.Value);
    if (propName=="LastModifiedDate")
     return (Row["LastModifiedDate"]==DBNull.Value);
    return false;
   });
  }
  /// <summary>
  /// Requires six columns to be non-null. ExternalID, Notes, LastModifiedByUid and LastModifiedDate
  /// may be DBNull on a complete object.
  /// </summary>
  public override bool IsComplete
  {
   get
   {
    if (Row["LabBillCodeUid"]==DBNull.Value) return false;
    if (Row["Inactive"]==DBNull.Value) return false;
    if (Row["Name"]==DBNull.Value) return false;
    if (Row["InsurancePlanUid"]==DBNull.Value) return false;
    if (Row["HL7PartnerUid"]==DBNull.Value) return false;
    if (Row["UserDefined"]==DBNull.Value) return false;

    return true;
   }
  }

  /// <summary>
  /// Nullable columns return null when the row holds DBNull. The Guid columns go straight to their
  /// getters, so their result on DBNull is whatever GetRowValue returns. The relation names return
  /// related objects, and every other name goes to the base class.
  /// </summary>
  public override object GetProperty(string propName)
  {
   switch (propName)
   {
    case "LabBillCodeUid":
     return LabBillCodeUid;
    case "ExternalID":
     if (Row["ExternalID"]==DBNull.Value) return null;
     return ExternalID;
    case "Inactive":
     if (Row["Inactive"]==DBNull.Value) return null;
     return Inactive;
    case "Name":
     if (Row["Name"]==DBNull.Value) return null;
     return Name;
    case "InsurancePlanUid":
     return InsurancePlanUid;
    case "HL7PartnerUid":
     return HL7PartnerUid;
    case "UserDefined":
     if (Row["UserDefined"]==DBNull.Value) return null;
     return UserDefined;
    case "Notes":
     if (Row["Notes"]==DBNull.Value) return null;
     return Notes;
    case "LastModifiedByUid":
     return LastModifiedByUid;
    case "LastModifiedDate":
     if (Row["LastModifiedDate"]==DBNull.Value) return null;
     return LastModifiedDate;
    case "HL7Partner":
     return HL7Partner;
    case "InsurancePlan":
     return InsurancePlan;
   }
   return (base.GetProperty(propName)); 
  }

  /// <summary>
  /// A null value for a Guid column becomes Guid.Empty through its setter. A null value for any
  /// other column writes DBNull directly under the write lock, bypassing the typed setter. Other
  /// values go through Convert.ChangeType, so "true" becomes true for Inactive, and 70000 for
  /// UserDefined throws OverflowException.
  /// </summary>
  public override void SetProperty(string propName, object value)
  {
   switch (propName)
   {
    case "LabBillCodeUid":
     LabBillCodeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof (System.Guid));
     return;
    case "ExternalID":
     if (value == null)
     {
      Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=> Row["ExternalID"] = DBNull.Value );
      return;
     }
     ExternalID = (System.String)Convert.ChangeType(value, typeof (System.String));
     return;
    case "Inactive":
     if (value == null)
     {
      Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=> Row["Inactive"] = DBNull.Value );
      return;
     }
     Inactive = (System.Boolean)Convert.ChangeType(value, typeof (System.Boolean));
     return;
    case "Name":
     if (value == null)
     {
      Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=> Row["Name"] = DBNull.Value );
      return;
     }
     Name = (System.String)Convert.ChangeType(value, typeof (System.String));
     return;
    case "InsurancePlanUid":
     InsurancePlanUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof (System.Guid));
     return;
    case "HL7PartnerUid":
     HL7PartnerUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof (System.Guid));
     return;
    case "UserDefined":
     if (value == null)
     {
      Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=> Row["UserDefined"] = DBNull.Value );
      return;
     }
     UserDefined = (System.Int16)Convert.ChangeType(value, typeof (System.Int16));
     return;
    case "Notes":
     if (value == null)
     {
      Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=> Row["Notes"] = DBNull.Value );
      return;
     }
     Notes = (System.String)Convert.ChangeType(value, typeof (System.String));
     return;
    case "LastModifiedByUid":
     LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof (System.Guid));
     return;
    case "LastModifiedDate":
     if (value == null)
     {
      Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, ()=> Row["LastModifiedDate"] = DBNull.Value );
      return;
     }
     // Assigning through the property applies the local-to-UTC conversion, so a value passed here
     // is stored as UTC unless it is DateTime.MinValue.
     LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime));
     return;
   }
   base.SetProperty(propName, value); 
  }
 }
}
