/*
 * Wraps one AuditFinancials data row as a typed entity. Each typed property reads and writes its
 * column through GetRowValue and SetRowValue on the shared Row, and LastModifiedDate is converted
 * between local time on read and UTC in storage. IsDBNullValue, GetProperty and SetProperty give
 * access by column name, reporting DBNull as null on read and writing DBNull for null on the
 * nullable columns. The null checks and DBNull writes in these methods go through
 * Context.EntityObjectLock, keyed by the map's table name.
 */
using System;

namespace cyviRix.Prm.BusinessObject{
  /// <summary>
  /// Entity over one audit row of a financial object; unlike ASLVAdditionalInformation, the
  /// constructor fills no defaults, so key and date must be set by callers.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class AuditFinancialsBase: Neo.Framework.EntityObject<AuditFinancials> {
    #region Constructors
    /// <summary>
    /// The row and context go straight to the base entity, and nothing is written to the row here.
    /// </summary>
    public AuditFinancialsBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
      base(aRow,aContext) {
    } 
    #endregion
    #region Entity Attributes
    /// <summary>
    /// The key and ObjectUid getters are typed as Guid, so they cannot report a missing value as
    /// null; GetProperty returns them without a DBNull check.
    /// </summary>
    public virtual System.Guid AuditFinancialsUid {
      get { return this.GetRowValue<System.Guid>("AuditFinancialsUid", false); }
      set { this.SetRowValue<System.Guid>("AuditFinancialsUid", value, true); }
    }
    public virtual System.Guid ObjectUid {
      get { return this.GetRowValue<System.Guid>("ObjectUid", false); }
      set { this.SetRowValue<System.Guid>("ObjectUid", value, true); }
    }
    public virtual System.String ObjectType {
      get { return this.GetRowValue<System.String>("ObjectType", true); }
      set { this.SetRowValue<System.String>("ObjectType", value, true); }
    }
    /// <summary>
    /// Read with true like the other non-key columns here, unlike the key Guids which use false.
    /// </summary>
    public virtual System.Boolean ErrorTag {
      get { return this.GetRowValue<System.Boolean>("ErrorTag", true); }
      set { this.SetRowValue<System.Boolean>("ErrorTag", value, true); }
    }
    public virtual System.String WorkflowLogXml {
      get { return this.GetRowValue<System.String>("WorkflowLogXml", true); }
      set { this.SetRowValue<System.String>("WorkflowLogXml", value, true); }
    }
    /// <summary>
    /// Local on read and UTC in the row; MinValue is kept as is in both directions.
    /// </summary>
    public virtual System.DateTime LastModifiedDate {
      get {
        // For example, a stored 10:00 UTC value read on a machine at UTC+2 comes back as 12:00;
        // ToLocalTime treats an Unspecified Kind as UTC.
        System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
        return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
      }
      set {
        // Convert.ChangeType leaves a DateTime as it is, and ToUniversalTime then shifts a Local
        // or Unspecified value to UTC while leaving a Utc value unchanged.
        System.DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
        this.SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }
    #endregion
    #region IsDBNullValue, GetProperty, SetProperty
    public override bool IsDBNullValue(string propName) {
      // The six checks run inside the table's read lock. A name that matches none of them returns
      // false, so an unknown property is reported as not DBNull rather than raising an error.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){
        if(propName == "AuditFinancialsUid") return this.Row["AuditFinancialsUid"] == System.DBNull.Value;
        if(propName == "ObjectUid") return this.Row["ObjectUid"] == System.DBNull.Value;
        if(propName == "ObjectType") return this.Row["ObjectType"] == System.DBNull.Value;
        if(propName == "ErrorTag") return this.Row["ErrorTag"] == System.DBNull.Value;
        if(propName == "WorkflowLogXml") return this.Row["WorkflowLogXml"] == System.DBNull.Value;
        if(propName == "LastModifiedDate") return this.Row["LastModifiedDate"] == System.DBNull.Value;
        return false;
      });
    }
    /// <summary>
    /// LastModifiedDate is not part of completeness here; the other five columns are.
    /// </summary>
    public override bool IsComplete {
      get {
      return
        this.Row["AuditFinancialsUid"] != DBNull.Value &&
        this.Row["ObjectUid"] != DBNull.Value &&
        this.Row["ObjectType"] != DBNull.Value &&
        this.Row["ErrorTag"] != DBNull.Value &&
        this.Row["WorkflowLogXml"] != DBNull.Value;
      }
    }
    /// <summary>
    /// The four nullable columns are tested against DBNull first, so a missing value comes back as
    /// null instead of the typed default. Names that match no column fall through to the base
    /// entity.
    /// </summary>
    public override object GetProperty(string propName) {
      if(propName == "AuditFinancialsUid") return this.AuditFinancialsUid;
      if(propName == "ObjectUid") return this.ObjectUid;
      if(propName == "ObjectType") return this.Row["ObjectType"] == DBNull.Value ? null : this.ObjectType;
      // ErrorTag is boxed so a DBNull column can be reported as null rather than false.
      if(propName == "ErrorTag") return this.Row["ErrorTag"] == DBNull.Value ? null : (object) this.ErrorTag;
      if(propName == "WorkflowLogXml") return this.Row["WorkflowLogXml"] == DBNull.Value ? null : this.WorkflowLogXml;
      // The value returned is the one converted to local time by the property getter, not the raw
      // UTC value stored in the row.
      if(propName == "LastModifiedDate") return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
      return base.GetProperty(propName);
    }
    /// <summary>
    /// Null Guids become Guid.Empty; null for the string, bool and date columns writes DBNull under
    /// the write lock.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      // Non-null values are converted and then assigned through the typed setters, so a
      // LastModifiedDate set by name still goes through the UTC conversion. Only the null branches
      // write DBNull to the row directly under the lock.
      if(propName == "AuditFinancialsUid") { this.AuditFinancialsUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); }
      else if(propName == "ObjectUid") { this.ObjectUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); }
      else if(propName == "ObjectType") { if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return this.Row["ObjectType"] = System.DBNull.Value; }); else this.ObjectType = (System.String) Convert.ChangeType(value, typeof(System.String)); }
      else if(propName == "ErrorTag") { if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return this.Row["ErrorTag"] = System.DBNull.Value; }); else this.ErrorTag = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); }
      else if(propName == "WorkflowLogXml") { if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return this.Row["WorkflowLogXml"] = System.DBNull.Value; }); else this.WorkflowLogXml = (System.String) Convert.ChangeType(value, typeof(System.String)); }
      else if(propName == "LastModifiedDate") { if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return this.Row["LastModifiedDate"] = System.DBNull.Value; }); else this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); }
      else {
        // Any name that is not one of the six columns is handed to the base entity unchanged.
        base.SetProperty(propName, value);
      }
    }
    #endregion
  }
}
