using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// This is an Business object generator generated base class.
  /// DO NOT make any modifications to this class as they will
  /// be lost in the next generation
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListOccurrenceCodeBase : EntityObject<ListOccurrenceCode> {
    /// <summary>
    /// Ten relations, one per occurrence-code slot on a SuperbillUB: eight single codes and two
    /// span codes. A form can reference this code from several slots at once.
    /// </summary>
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode1;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode2;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode3;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode4;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode5;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode6;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode7;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCode8;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCodeSpan1;
    private readonly SuperbillUBRelation _SuperbillUBOccurrenceCodeSpan2;

    /// <summary>
    /// Defaults are filled only for newly created rows. Rows loaded from the store keep whatever
    /// they hold, including DBNull.
    /// </summary>
    public ListOccurrenceCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
      if( IsCreated ) {
        // Defaults are written under the table's write lock so concurrent readers never see a
        // half-initialised row.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
          // Each default is applied only when the column is still DBNull, so values set on the row
          // before construction are kept.
          if( Row["OccurrenceCodeUid"] == DBNull.Value ) {
            Row["OccurrenceCodeUid"] = System.Guid.NewGuid();
          }
          if( Row["Inactive"] == DBNull.Value ) {
            Row["Inactive"] = false;
          }
          if( Row["UserDefined"] == DBNull.Value ) {
            // New rows are marked UserDefined = 1. Rows loaded from the store keep their own
            // value.
            Row["UserDefined"] = 1;
          }
          if( Row["LastModifiedDate"] == DBNull.Value ) {
            // Stored in UTC. The LastModifiedDate accessor converts it to local time on read.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }
        });
      }
      // Each relation must be created before AddRelation registers it under the same name.
      // Rule.None on update and delete means changes to this code do not cascade to the forms that
      // use it.
      this._SuperbillUBOccurrenceCode1 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode1", Rule.None, Rule.None);
      // The relation name must match an entry in the entity map, since GetRelationInfo looks it up
      // by that string.
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode1", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode1"), this._SuperbillUBOccurrenceCode1);
      this._SuperbillUBOccurrenceCode2 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode2", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode2", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode2"), this._SuperbillUBOccurrenceCode2);
      this._SuperbillUBOccurrenceCode3 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode3", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode3", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode3"), this._SuperbillUBOccurrenceCode3);
      this._SuperbillUBOccurrenceCode4 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode4", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode4", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode4"), this._SuperbillUBOccurrenceCode4);
      this._SuperbillUBOccurrenceCode5 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode5", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode5", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode5"), this._SuperbillUBOccurrenceCode5);
      this._SuperbillUBOccurrenceCode6 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode6", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode6", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode6"), this._SuperbillUBOccurrenceCode6);
      this._SuperbillUBOccurrenceCode7 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode7", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode7", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode7"), this._SuperbillUBOccurrenceCode7);
      this._SuperbillUBOccurrenceCode8 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCode8", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCode8", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCode8"), this._SuperbillUBOccurrenceCode8);
      this._SuperbillUBOccurrenceCodeSpan1 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCodeSpan1", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCodeSpan1", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCodeSpan1"), this._SuperbillUBOccurrenceCodeSpan1);
      this._SuperbillUBOccurrenceCodeSpan2 = new SuperbillUBRelation(this, "SuperbillUBOccurrenceCodeSpan2", Rule.None, Rule.None);
      this.AddRelation<SuperbillUB>("SuperbillUBOccurrenceCodeSpan2", this.EntityMap.GetRelationInfo("SuperbillUBOccurrenceCodeSpan2"), this._SuperbillUBOccurrenceCodeSpan2);
    }
    /// <summary>
    /// Accessor for column OccurrenceCodeUid.
    /// This column is part of the Primary Key of this entity.
    /// AllowDBNull=False
    /// DataType=System.Guid
    /// </summary>
    public virtual System.Guid OccurrenceCodeUid {
      // This is the primary key. Changing it on a row that already exists alters the identity the
      // factory lookups use.
      get { return GetRowValue<System.Guid>("OccurrenceCodeUid", false); }
      set { SetRowValue("OccurrenceCodeUid", value, true); }
    }
    /// <summary>
    /// Accessor for column ExternalID.
    /// AllowDBNull=True
    /// DataType=System.String
    /// Length=0
    /// </summary>
    public virtual System.String ExternalID {
      get { return GetRowValue<System.String>("ExternalID", false); }
      set { SetRowValue("ExternalID", value, false); }
    }
    /// <summary>
    /// Accessor for column Inactive.
    /// AllowDBNull=False
    /// DataType=System.Boolean
    /// </summary>
    public virtual System.Boolean Inactive {
      get { return GetRowValue<System.Boolean>("Inactive", true); }
      set { SetRowValue("Inactive", value, true); }
    }
    /// <summary>
    /// Accessor for column Name.
    /// This column is part of the object's identifier.
    /// AllowDBNull=False
    /// DataType=System.String
    /// Length=64
    /// </summary>
    public virtual System.String Name {
      get { return GetRowValue<System.String>("Name", true); }
      set { SetRowValue("Name", value, true); }
    }
    /// <summary>
    /// Accessor for column ANSICode.
    /// AllowDBNull=True
    /// DataType=System.String
    /// Length=2
    /// </summary>
    public virtual System.String ANSICode {
      get { return GetRowValue<System.String>("ANSICode", false); }
      set { SetRowValue("ANSICode", value, false); }
    }
    /// <summary>
    /// Accessor for column Notes.
    /// AllowDBNull=True
    /// DataType=System.String
    /// Length=0
    /// </summary>
    public virtual System.String Notes {
      get { return GetRowValue<System.String>("Notes", false); }
      set { SetRowValue("Notes", value, false); }
    }
    /// <summary>
    /// Accessor for column UserDefined.
    /// AllowDBNull=False
    /// DataType=System.Int16
    /// </summary>
    public virtual System.Int16 UserDefined {
      get { return GetRowValue<System.Int16>("UserDefined", true); }
      set { SetRowValue("UserDefined", value, true); }
    }
    /// <summary>
    /// Accessor for column LastModifiedByUid.
    /// AllowDBNull=True
    /// DataType=System.Guid
    /// </summary>
    public virtual System.Guid LastModifiedByUid {
      // The column allows null, but this typed getter returns a Guid value, not a nullable one.
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue("LastModifiedByUid", value, false); }
    }
    /// <summary>
    /// Accessor for column LastModifiedDate.
    /// AllowDBNull=False
    /// DataType=System.DateTime
    /// </summary>
    public virtual System.DateTime LastModifiedDate {
      get {
        // The row holds UTC. DateTime.MinValue passes through unconverted, so the sentinel never
        // shifts by the local offset. For example, at UTC+2 a stored 10:00 reads back as 12:00.
        DateTime aDateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (aDateTime == DateTime.MinValue) return aDateTime; else return aDateTime.ToLocalTime();
        }
      set {
        // Incoming values are converted to UTC before storing, except MinValue, which is stored
        // unchanged. This matches the getter, so a round trip returns the same local time.
        DateTime aDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
        SetRowValue("LastModifiedDate", aDateTime == DateTime.MinValue ? aDateTime : aDateTime.ToUniversalTime(), true);
        }
    }
    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode1 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode1 {
      get { return _SuperbillUBOccurrenceCode1; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode2 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode2 {
      get { return _SuperbillUBOccurrenceCode2; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode3 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode3 {
      get { return _SuperbillUBOccurrenceCode3; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode4 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode4 {
      get { return _SuperbillUBOccurrenceCode4; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode5 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode5 {
      get { return _SuperbillUBOccurrenceCode5; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode6 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode6 {
      get { return _SuperbillUBOccurrenceCode6; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode7 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode7 {
      get { return _SuperbillUBOccurrenceCode7; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCode8 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCode8 {
      get { return _SuperbillUBOccurrenceCode8; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCodeSpan1 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCodeSpan1 {
      get { return _SuperbillUBOccurrenceCodeSpan1; }
    }

    /// <summary>
    /// This is the relation holding related SuperbillUB entities 
    /// for SuperbillUBOccurrenceCodeSpan2 Relation.   
    /// </summary>
    public SuperbillUBRelation SuperbillUBOccurrenceCodeSpan2 {
      get { return _SuperbillUBOccurrenceCodeSpan2; }
    }

    /// <summary>
    /// This method returns true if the value for a column is DBNull.
    /// </summary>
    /// <param name="propName">Name of the property whose value is to be checked.</param>
    public override bool IsDBNullValue(String propName) {
      // The whole switch runs under the table's read lock, so the check sees a consistent row.
      return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() {
      switch (propName) {
        case "OccurrenceCodeUid" : return Row["OccurrenceCodeUid"] == DBNull.Value;
        case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
        case "Inactive" : return Row["Inactive"] == DBNull.Value;
        case "Name" : return Row["Name"] == DBNull.Value;
        case "ANSICode" : return Row["ANSICode"] == DBNull.Value;
        case "Notes" : return Row["Notes"] == DBNull.Value;
        case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
        case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
        case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
        // Unknown property names report false rather than throwing, so relation names and
        // misspellings read as "not null".
        default : return false;
      }
      });
    }

    /// <summary>
    /// This property returns true if all the columns marked with 
    /// AllowDBNull=False are not null. 
    /// </summary>
    public override bool IsComplete {
      // Only the four non-nullable columns are checked. LastModifiedDate also disallows null but
      // is not part of this test.
      get { return Row["OccurrenceCodeUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; 
      }
    }

    /// <summary>
    /// Accessibility wrapper for GetProperty() calls.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    public override Object GetProperty(String propName) {
      // Nullable columns return null instead of the typed default when the row holds DBNull.
      // Callers can therefore tell a missing value from false, 0 or an empty string.
      switch (propName) {
        case "OccurrenceCodeUid": return OccurrenceCodeUid;
        case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
        case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?) null : Inactive;
        case "Name": return Row["Name"] == DBNull.Value ? null : Name;
        case "ANSICode": return Row["ANSICode"] == DBNull.Value ? null : ANSICode;
        case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
        case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (short?) null : UserDefined;
        // No DBNull check is made here, unlike the other nullable columns; the value comes
        // straight from the typed property.
        case "LastModifiedByUid": return LastModifiedByUid;
        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?) null : LastModifiedDate;
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Accessibility wrapper for SetProperty() calls.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <param name="value">New value of the property.</param>
    public override void SetProperty(String propName, Object value) {
      switch (propName) {
        // Null becomes Guid.Empty instead of DBNull. Setting the key to null therefore stores the
        // empty Guid.
        case "OccurrenceCodeUid": OccurrenceCodeUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
        // Null clears the column to DBNull directly under the write lock. This bypasses the typed
        // setter, which only takes non-null values.
        case "ExternalID": if (value != null) ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); else this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; }); break;
        case "Inactive": if (value != null) Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); else this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; }); break;
        case "Name": if (value != null) Name = (System.String) Convert.ChangeType(value, typeof(System.String)); else this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; }); break;
        case "ANSICode": if (value != null) ANSICode = (System.String) Convert.ChangeType(value, typeof(System.String)); else this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ANSICode"] = DBNull.Value; }); break;
        case "Notes": if (value != null) Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); else this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; }); break;
        case "UserDefined": if (value != null) UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); else this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; }); break;
        // As with the key, null is stored as Guid.Empty rather than DBNull, even though the column
        // allows null.
        case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
        case "LastModifiedDate": if (value != null) LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); else this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); break;
        // Names not matched here, such as relation names, are handed to the base class.
        default: base.SetProperty(propName, value); break;
      }
    }
  }
}
