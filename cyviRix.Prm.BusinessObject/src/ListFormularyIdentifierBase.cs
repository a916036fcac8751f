/*
 * Wraps one row of the ListFormularyIdentifier table as a typed entity object, reading and writing
 * each column through the base class helpers under the context's per-table lock. The constructor
 * fills defaults on newly created rows and then registers the relations to FormularyOrg,
 * FormularyProductNDC and FormularyVendor, which the relation properties expose. Date columns are
 * kept in UTC in the row and shown in local time through the properties. GetProperty, SetProperty
 * and IsDBNullValue give name-based access to the same columns, mapping DBNull to null. Any name
 * these switches do not list is passed to the base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
/*<FileInfo>
    <summary>Base Class for ListFormularyIdentifier</summary>
  </FileInfo>*/
///<summary>Object wrapper for a row in the ListFormularyIdentifier table based on Neo.Framework.EntityObject as part of the ListFormularyIdentifier data type.
///</summary>
[ExcludeFromCodeCoverage]
public partial class ListFormularyIdentifierBase : EntityObject<ListFormularyIdentifier> {

    /// <summary>
    /// Relation to FormularyOrg rows, built once in the constructor and returned unchanged by
    /// FormularyOrgFormularyIdentifier.
    /// </summary>
    private readonly FormularyOrgRelation _FormularyOrgFormularyIdentifier;
    /// <summary>
    /// Relation to FormularyProductNDC rows, built once in the constructor and returned unchanged
    /// by FormularyProductNDCFormularyIdentifier.
    /// </summary>
    private readonly FormularyProductNDCRelation _FormularyProductNDCFormularyIdentifier;
  /// <summary>
  /// The base constructor attaches the row and context before anything here runs, so Row, Context
  /// and IsCreated are usable. Rows loaded from the store skip the defaults and only get their
  /// relations registered.
  /// </summary>
  public ListFormularyIdentifierBase(DataRow aRow, ObjectContext aContext):base(aRow,aContext)
  {
  // Defaults are filled only for newly created rows, under the table write lock, and only where
  // the column is still DBNull so values already set are kept.
  if(this.IsCreated) {
    // The lock is keyed by the table name, so every object of this table shares it while the
    // defaults are written.
    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { 
        // Each new row gets its own fresh Guid as key, unless a key was already put in the row.
        if(Row["FormularyIdentifierUid"]==DBNull.Value) { Row["FormularyIdentifierUid"] = System.Guid.NewGuid(); }
        if(Row["Inactive"]==DBNull.Value) { Row["Inactive"] = false; }
        // New rows point at a fixed vendor key unless one was given.
        if(Row["FormularyVendorUid"]==DBNull.Value) { Row["FormularyVendorUid"] = new System.Guid("00000000-0000-0000-0000-000000000001"); }
        // New rows count as user-defined (1) unless the column was already set.
        if(Row["UserDefined"]==DBNull.Value) { Row["UserDefined"] = 1; }
        // A new row starts at imported version 1.
        if(Row["ImportedVersion"]==DBNull.Value) { Row["ImportedVersion"] = 1; }
        // Stored as UTC; the LastModifiedDate getter turns it back to local time.
        if(Row["LastModifiedDate"]==DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
    });
    }
      // Relation objects are built after the defaults so the row already has its key.
      _FormularyOrgFormularyIdentifier = new FormularyOrgRelation((IEntityObject) this, "FormularyOrgFormularyIdentifier", Rule.None, Rule.None);
      // The same name is used to build the relation object, to look up its info in emap and to
      // register it, so all three strings must stay equal.
      AddRelation<FormularyOrg>("FormularyOrgFormularyIdentifier", emap.GetRelationInfo("FormularyOrgFormularyIdentifier"), _FormularyOrgFormularyIdentifier);
      _FormularyProductNDCFormularyIdentifier = new FormularyProductNDCRelation((IEntityObject) this, "FormularyProductNDCFormularyIdentifier", Rule.None, Rule.None);
      AddRelation<FormularyProductNDC>("FormularyProductNDCFormularyIdentifier", emap.GetRelationInfo("FormularyProductNDCFormularyIdentifier"), _FormularyProductNDCFormularyIdentifier);
    // The vendor relation is registered without its own relation object; FormularyVendor resolves
    // it from the FormularyVendorUid column instead.
    AddRelation("FormularyVendor", emap.GetRelationInfo("FormularyVendor"));
}
  /// <summary>
  /// Row key, filled with a new Guid for created rows.
  /// </summary>
  public virtual System.Guid FormularyIdentifierUid {
    get {
      return GetRowValue<System.Guid>("FormularyIdentifierUid", false);
    }
    set {
     SetRowValue<System.Guid>("FormularyIdentifierUid",value);
    }
  }

  public virtual String ExternalID {
    get {
      return GetRowValue<String>("ExternalID", false);
    }
    set {
     SetRowValue<String>("ExternalID",value,false);
    }
  }

  /// <summary>
  /// New rows start as active (false) through the constructor default.
  /// </summary>
  public virtual Boolean Inactive {
    get {
      return GetRowValue<Boolean>("Inactive");
    }
    set {
     SetRowValue<Boolean>("Inactive",value);
    }
  }

  public virtual String Name {
    get {
      return GetRowValue<String>("Name");
    }
    set {
     SetRowValue<String>("Name",value);
    }
  }

  /// <summary>
  /// Changing this key changes which vendor FormularyVendor and FormularyVendorPreferred return.
  /// </summary>
  public virtual System.Guid FormularyVendorUid {
    get {
      return GetRowValue<System.Guid>("FormularyVendorUid", false);
    }
    set {
     SetRowValue<System.Guid>("FormularyVendorUid",value);
    }
  }

  /// <summary>
  /// The row holds UTC; DateTime.MinValue is passed through without conversion both ways so it can
  /// stand for an unset date.
  /// </summary>
  public virtual System.DateTime LastDownloadedDate {
    get {
      System.DateTime retval = GetRowValue<System.DateTime>("LastDownloadedDate", false);
      // Example: a stored 12:00 UTC read on a machine at UTC+2 comes back as 14:00 local.
      if(retval!=DateTime.MinValue) retval = retval.ToLocalTime();
      return retval;
    }
    set {
      // A DateTime is never null, so the MinValue branch is never taken for this value.
      System.DateTime val = (value==null)?DateTime.MinValue:(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
      // Example: 14:00 set on a machine at UTC+2 is stored as 12:00 UTC; DateTime.MinValue is
      // stored as is, so reading it back gives MinValue again.
      SetRowValue<System.DateTime>("LastDownloadedDate", val==DateTime.MinValue?val:val.ToUniversalTime(),false);
    }
  }

  /// <summary>
  /// Returns null for a DBNull column, unlike LastDownloadedDate which would give its own default.
  /// </summary>
  public virtual System.Nullable<System.DateTime> LastDownloadedDateNull {
    get {
      // The DBNull test and the call to the typed getter run inside one read lock, so both see the
      // same column state.
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        object temp = Row["LastDownloadedDate"];
        if(temp==DBNull.Value) return (System.Nullable<System.DateTime>)null;
        return LastDownloadedDate;
      });
    }
    set {
      // Setting null writes DBNull; otherwise the value goes through LastDownloadedDate so it is
      // stored as UTC.
      this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
        // Writing DBNull directly is the only way to clear the column, since LastDownloadedDate
        // can only store a DateTime.
        if(value == null) { Row["LastDownloadedDate"] = DBNull.Value; }
        else LastDownloadedDate = (System.DateTime)value;
      });
    }
  }

  public virtual String SourceName {
    get {
      return GetRowValue<String>("SourceName", false);
    }
    set {
     SetRowValue<String>("SourceName",value,false);
    }
  }

  public virtual String PayorID {
    get {
      return GetRowValue<String>("PayorID", false);
    }
    set {
     SetRowValue<String>("PayorID",value,false);
    }
  }

  public virtual String FormularyID {
    get {
      return GetRowValue<String>("FormularyID", false);
    }
    set {
     SetRowValue<String>("FormularyID",value,false);
    }
  }

  /// <summary>
  /// Stored as a 16-bit integer; the constructor default for new rows is 1.
  /// </summary>
  public virtual Int16 UserDefined {
    get {
      return GetRowValue<Int16>("UserDefined");
    }
    set {
     SetRowValue<Int16>("UserDefined",value);
    }
  }

  public virtual String Notes {
    get {
      return GetRowValue<String>("Notes", false);
    }
    set {
     SetRowValue<String>("Notes",value,false);
    }
  }

  /// <summary>
  /// Stored as a 64-bit integer; the constructor default for new rows is 1.
  /// </summary>
  public virtual Int64 ImportedVersion {
    get {
      return GetRowValue<Int64>("ImportedVersion");
    }
    set {
     SetRowValue<Int64>("ImportedVersion",value);
    }
  }

  /// <summary>
  /// Not filled by the constructor, so new rows keep DBNull here until a value is set.
  /// </summary>
  public virtual System.Guid LastModifiedByUid {
    get {
      return GetRowValue<System.Guid>("LastModifiedByUid", false);
    }
    set {
     SetRowValue<System.Guid>("LastModifiedByUid",value,false);
    }
  }

  public virtual System.DateTime LastModifiedDate {
    get {
      // Uses the same UTC-to-local rule as LastDownloadedDate; new rows hold the UTC creation time
      // from the constructor.
      System.DateTime retval = GetRowValue<System.DateTime>("LastModifiedDate");
      if(retval!=DateTime.MinValue) retval = retval.ToLocalTime();
      return retval;
    }
    set {
      System.DateTime val = (value==null)?DateTime.MinValue:(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
      // Same conversion as LastDownloadedDate: local times are stored as UTC and MinValue is
      // stored unchanged.
      SetRowValue<System.DateTime>("LastModifiedDate", val==DateTime.MinValue?val:val.ToUniversalTime());
    }
  }

  /// <summary>
  /// Only the key is read under the read lock; the related object is then looked up outside it.
  /// </summary>
  public virtual Prm.BusinessObject.ListFormularyVendor FormularyVendor {
    get { 
      object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["FormularyVendorUid"]; });
      // A DBNull key gives null without any lookup; otherwise the object is resolved by the key
      // through GetRelatedObject.
      return val==DBNull.Value?null:(Prm.BusinessObject.ListFormularyVendor)GetRelatedObject("ListFormularyVendor", val); }
    // Both vendor properties share this setter, so they differ only in how they read.
    set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
  } 

  /// <summary>
  /// Unlike FormularyVendor, this loads through the context, preferring the database and raising an
  /// error if the vendor is not found.
  /// </summary>
  public virtual  Prm.BusinessObject.ListFormularyVendor FormularyVendorPreferred {
    get { 
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        object val = Row["FormularyVendorUid"];
        if (val != DBNull.Value) { 
            // Here the lookup runs inside the read lock, unlike FormularyVendor.
            return (Prm.BusinessObject.ListFormularyVendor)this.Context.GetObjectFromTable<ListFormularyVendor>(val, ObjectContext.LoadRules.Preferred); 
        }
        return null;
      });
    }
    set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
  } 

    /// <summary>
    /// Always the instance created in the constructor.
    /// </summary>
    public FormularyOrgRelation FormularyOrgFormularyIdentifier {
      get { return _FormularyOrgFormularyIdentifier; }
    }

    public FormularyProductNDCRelation FormularyProductNDCFormularyIdentifier {
      get { return _FormularyProductNDCFormularyIdentifier; }
    }


  /// <summary>
  /// Unknown property names report false rather than throwing.
  /// </summary>
  public override bool IsDBNullValue(string propName) {
    // The whole switch runs under one read lock, so each check reads the row under the table lock.
    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    switch(propName) {
      case "FormularyIdentifierUid":
          return Row["FormularyIdentifierUid"]==DBNull.Value;
      case "ExternalID":
          return Row["ExternalID"]==DBNull.Value;
      case "Inactive":
          return Row["Inactive"]==DBNull.Value;
      case "Name":
          return Row["Name"]==DBNull.Value;
      case "FormularyVendorUid":
          return Row["FormularyVendorUid"]==DBNull.Value;
      case "LastDownloadedDate":
          return Row["LastDownloadedDate"]==DBNull.Value;
      case "SourceName":
          return Row["SourceName"]==DBNull.Value;
      case "PayorID":
          return Row["PayorID"]==DBNull.Value;
      case "FormularyID":
          return Row["FormularyID"]==DBNull.Value;
      case "UserDefined":
          return Row["UserDefined"]==DBNull.Value;
      case "Notes":
          return Row["Notes"]==DBNull.Value;
      case "ImportedVersion":
          return Row["ImportedVersion"]==DBNull.Value;
      case "LastModifiedByUid":
          return Row["LastModifiedByUid"]==DBNull.Value;
      case "LastModifiedDate":
          return Row["LastModifiedDate"]==DBNull.Value;
    }
    // Reached only for names not listed above.
    return false;
    });
  }

  /// <summary>
  /// True when every required column has a value; LastModifiedDate is not part of this check. It
  /// reads the row without taking the lock.
  /// </summary>
  public override bool IsComplete { get { 
    // A freshly created row already has every column here except Name from the constructor
    // defaults, so it stays incomplete until Name is set.
    return 
      Row["FormularyIdentifierUid"]!=DBNull.Value
      &&
      Row["Inactive"]!=DBNull.Value
      &&
      Row["Name"]!=DBNull.Value
      &&
      Row["FormularyVendorUid"]!=DBNull.Value
      &&
      Row["UserDefined"]!=DBNull.Value
      &&
      Row["ImportedVersion"]!=DBNull.Value
    ; } }

  /// <summary>
  /// Nullable columns give null for DBNull; the Guid keys and LastModifiedByUid always return a
  /// value.
  /// </summary>
  public override object GetProperty(string propName) {
    // Each listed case reads through the typed property, so dates come back in local time; DBNull
    // columns give null where checked.
    switch(propName) {
      case "FormularyIdentifierUid":
        return FormularyIdentifierUid;
      case "ExternalID":
        if(Row["ExternalID"]==DBNull.Value) return null;
        return ExternalID;
      case "Inactive":
        if(Row["Inactive"]==DBNull.Value) return null;
        return Inactive;
      case "Name":
        if(Row["Name"]==DBNull.Value) return null;
        return Name;
      case "FormularyVendorUid":
        return FormularyVendorUid;
      case "LastDownloadedDate":
        if(Row["LastDownloadedDate"]==DBNull.Value) return null;
        // Goes through the getter, so the value is converted to local time.
        return LastDownloadedDate;
      case "SourceName":
        if(Row["SourceName"]==DBNull.Value) return null;
        return SourceName;
      case "PayorID":
        if(Row["PayorID"]==DBNull.Value) return null;
        return PayorID;
      case "FormularyID":
        if(Row["FormularyID"]==DBNull.Value) return null;
        return FormularyID;
      case "UserDefined":
        if(Row["UserDefined"]==DBNull.Value) return null;
        return UserDefined;
      case "Notes":
        if(Row["Notes"]==DBNull.Value) return null;
        return Notes;
      case "ImportedVersion":
        if(Row["ImportedVersion"]==DBNull.Value) return null;
        return ImportedVersion;
      case "LastModifiedByUid":
        return LastModifiedByUid;
      case "LastModifiedDate":
        if(Row["LastModifiedDate"]==DBNull.Value) return null;
        return LastModifiedDate;
      case "FormularyVendor":
        // Returns the related vendor object, or null when FormularyVendorUid is DBNull.
        return FormularyVendor;
      default:
        // Names not listed here, including the two relation properties, are resolved by the base
        // class.
        return base.GetProperty(propName);
      }
    }

  /// <summary>
  /// Non-null values are converted with Convert.ChangeType to the column type and written through
  /// the typed property, so the UTC rule for dates applies. A value that cannot be converted makes
  /// Convert.ChangeType throw and nothing is written.
  /// </summary>
  public override void SetProperty(string propName, object value) {
    switch(propName) {
      case "FormularyIdentifierUid":
        // A null Guid is stored as Guid.Empty instead of DBNull.
        FormularyIdentifierUid = (value==null)?System.Guid.Empty:(System.Guid)Convert.ChangeType(value, typeof(System.Guid));
        break;
      case "ExternalID":
        if(value==null) {
          // Clearing a column writes DBNull directly under the write lock, skipping the typed
          // setter.
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
          break;
        }
        // Any convertible value is turned into text, for example the integer 42 becomes "42".
        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "Inactive":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
          break;
        }
        // Conversion follows Convert rules, for example the string "true" or the integer 1 both
        // give true.
        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
        break;
      case "Name":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
          break;
        }
        Name = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "FormularyVendorUid":
        // Unlike the nullable columns, null does not write DBNull here; it becomes a Guid value
        // instead.
        FormularyVendorUid = (value==null)?System.Guid.Empty:(System.Guid)Convert.ChangeType(value, typeof(System.Guid));
        break;
      case "LastDownloadedDate":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastDownloadedDate"] = DBNull.Value; });
          break;
        }
        // Written through LastDownloadedDate, so a local time is stored as UTC.
        LastDownloadedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        break;
      case "SourceName":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SourceName"] = DBNull.Value; });
          break;
        }
        SourceName = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "PayorID":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PayorID"] = DBNull.Value; });
          break;
        }
        PayorID = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "FormularyID":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FormularyID"] = DBNull.Value; });
          break;
        }
        FormularyID = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "UserDefined":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
          break;
        }
        // Values outside the 16-bit range, for example 40000, make the conversion throw an
        // OverflowException.
        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
        break;
      case "Notes":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
          break;
        }
        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "ImportedVersion":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ImportedVersion"] = DBNull.Value; });
          break;
        }
        // Any integral or numeric-string value within the 64-bit range converts, for example "7"
        // gives 7.
        ImportedVersion = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
        break;
      case "LastModifiedByUid":
        LastModifiedByUid = (value==null)?System.Guid.Empty:(System.Guid)Convert.ChangeType(value, typeof(System.Guid));
        break;
      case "LastModifiedDate":
        if(value==null) {
          this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
          break;
        }
        // Written through LastModifiedDate, so the value is stored as UTC.
        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        break;
      default:
        // Names not handled here, including the relation names and FormularyVendor, are passed to
        // the base class.
        base.SetProperty(propName, value);
        break;
      }
    } // end setprop

}

}
