/*
 * Wraps one row of the ASLVAdditionalInformation table as an entity. It exposes typed accessors
 * for the six columns and navigation to the related Patient and Visit. Values go through
 * GetRowValue/SetRowValue, while direct Row access is wrapped in the context's per-table read or
 * write lock, keyed by the entity map's table name. A newly created row gets its key and
 * modification time filled in the constructor. GetProperty, SetProperty and IsDBNullValue give
 * access by property name and translate between null and DBNull or Guid.Empty.
 */
using System;

namespace cyviRix.Prm.BusinessObject{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ASLVAdditionalInformationBase: Neo.Framework.EntityObject<ASLVAdditionalInformation> {
    #region Constructors
    public ASLVAdditionalInformationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
      base(aRow,aContext) {

      // Defaults are written only when IsCreated is true and only into DBNull cells, so a key or
      // date the caller already put in the row is kept. The write lock guards the shared row while
      // it is changed.
      if (IsCreated){
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){
          if(this.Row["ASLVAdditionalInformationUid"] == System.DBNull.Value) this.Row["ASLVAdditionalInformationUid"] = Guid.NewGuid();
          if(this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
        });
      }
#region add relations
      // These names must match the keys the map's GetRelationInfos registers ("Patient", "Visit").
      // The relation getters below pass the same names to GetRelatedObject.
      this.AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
      this.AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
#endregion
    } 
    #endregion
    #region Entity Attributes
    public virtual System.Guid ASLVAdditionalInformationUid {
      get { return this.GetRowValue<System.Guid>("ASLVAdditionalInformationUid", false); }
      // The last SetRowValue argument is true for the key, PatientUid and LastModifiedDate and
      // false for the rest. This matches the three columns the map's IsRequired reports as
      // required.
      set { this.SetRowValue<System.Guid>("ASLVAdditionalInformationUid", value, true); }
    }
    public virtual System.Guid PatientUid {
      get { return this.GetRowValue<System.Guid>("PatientUid", false); }
      set { this.SetRowValue<System.Guid>("PatientUid", value, true); }
    }
    public virtual System.Guid VisitUid {
      get { return this.GetRowValue<System.Guid>("VisitUid", false); }
      set { this.SetRowValue<System.Guid>("VisitUid", value, false); }
    }
    public virtual System.String NotesHTML {
      get { return this.GetRowValue<System.String>("NotesHTML", false); }
      set { this.SetRowValue<System.String>("NotesHTML", value, false); }
    }
    public virtual System.Guid LastModifiedByUid {
      get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }
    public virtual System.DateTime LastModifiedDate {
      get {
        // The stored value is UTC, which is the map's DateTimeBehavior.Utc, and the getter
        // converts it to local time while the setter converts back. At UTC+2, a stored 10:00 reads
        // as 12:00, and setting 12:00 local stores 10:00. DateTime.MinValue passes through
        // unchanged in both directions, so an unset date is never shifted.
        System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
        return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
      }
      set {
        System.DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
        this.SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }
    #endregion
    #region Relations
    public virtual cyviRix.Prm.BusinessObject.Patient Patient {
      get {
        // Only the read of the foreign key is under the lock, and GetRelatedObject runs after it
        // is released. A DBNull PatientUid gives null instead of a lookup.
        object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){
          return this.Row["PatientUid"];
        });
        if (!(obj == DBNull.Value)) {
          return (cyviRix.Prm.BusinessObject.Patient) GetRelatedObject("Patient", obj);
        }
        return null;
      }
      // Passes this row's PatientUid column and the Patient key column PersonUid, the same pair
      // the map's relation info uses.
      set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
    }
    /// <summary>
    /// Unlike Patient, this loads through Context.GetObjectFromTable with LoadRules.Preferred, and
    /// does so while still holding the read lock. The setter is identical.
    /// </summary>
    public virtual cyviRix.Prm.BusinessObject.Patient PatientPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){
          object o = this.Row["PatientUid"];
          if (!(o == DBNull.Value)) {
            return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Patient>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
          } else {
            return null;
          }
        });
      }
      set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
    }
    public virtual cyviRix.Prm.BusinessObject.Visit Visit {
      get {
        object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){
          return this.Row["VisitUid"];
        });
        if (!(obj == DBNull.Value)) {
          return (cyviRix.Prm.BusinessObject.Visit) GetRelatedObject("Visit", obj);
        }
        return null;
      }
      // For Visit, the key column has the same name, VisitUid, on both sides.
      set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
    }
    public virtual cyviRix.Prm.BusinessObject.Visit VisitPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){
          object o = this.Row["VisitUid"];
          if (!(o == DBNull.Value)) {
            return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Visit>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
          } else {
            return null;
          }
        });
      }
      set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
    }
    #endregion
    #region IsDBNullValue, GetProperty, SetProperty
    /// <summary>
    /// Unknown names return false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){
        if(propName == "ASLVAdditionalInformationUid") return this.Row["ASLVAdditionalInformationUid"] == System.DBNull.Value;
        if(propName == "PatientUid") return this.Row["PatientUid"] == System.DBNull.Value;
        if(propName == "VisitUid") return this.Row["VisitUid"] == System.DBNull.Value;
        if(propName == "NotesHTML") return this.Row["NotesHTML"] == System.DBNull.Value;
        if(propName == "LastModifiedByUid") return this.Row["LastModifiedByUid"] == System.DBNull.Value;
        if(propName == "LastModifiedDate") return this.Row["LastModifiedDate"] == System.DBNull.Value;
        return false;
      });
    }
    /// <summary>
    /// True once the key and PatientUid are both set. VisitUid, NotesHTML and LastModifiedByUid may
    /// stay DBNull.
    /// </summary>
    public override bool IsComplete {
      get {
      return
        this.Row["ASLVAdditionalInformationUid"] != DBNull.Value &&
        this.Row["PatientUid"] != DBNull.Value;
      }
    }
    /// <summary>
    /// Only NotesHTML and LastModifiedDate are checked for DBNull and mapped to null. Guid columns
    /// are returned through their typed getters whatever the cell holds, and "Patient" and "Visit"
    /// return the related objects.
    /// </summary>
    public override object GetProperty(string propName) {
      if(propName == "ASLVAdditionalInformationUid") return this.ASLVAdditionalInformationUid;
      if(propName == "PatientUid") return this.PatientUid;
      if(propName == "VisitUid") return this.VisitUid;
      if(propName == "NotesHTML") return this.Row["NotesHTML"] == DBNull.Value ? null : this.NotesHTML;
      if(propName == "LastModifiedByUid") return this.LastModifiedByUid;
      if(propName == "LastModifiedDate") return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
      if(propName == "Patient") return this.Patient;
      if(propName == "Visit") return this.Visit;
      return base.GetProperty(propName);
    }
    /// <summary>
    /// A null Guid value becomes Guid.Empty, not DBNull. A non-null value must already be a Guid,
    /// because Convert.ChangeType cannot turn a string into a Guid and throws InvalidCastException.
    /// For NotesHTML and LastModifiedDate, null writes DBNull straight into the row under the write
    /// lock, bypassing the typed setter and its UTC conversion.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      if(propName == "ASLVAdditionalInformationUid") { this.ASLVAdditionalInformationUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); }
      else if(propName == "PatientUid") { this.PatientUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); }
      else if(propName == "VisitUid") { this.VisitUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); }
      else if(propName == "NotesHTML") { if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return this.Row["NotesHTML"] = System.DBNull.Value; }); else this.NotesHTML = (System.String) Convert.ChangeType(value, typeof(System.String)); }
      else if(propName == "LastModifiedByUid") { this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); }
      else if(propName == "LastModifiedDate") { if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return this.Row["LastModifiedDate"] = System.DBNull.Value; }); else this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); }
      else {
        // Any other name, including "Patient" and "Visit", is handed to the base implementation.
        base.SetProperty(propName, value);
      }
    }
    #endregion
  }
}
