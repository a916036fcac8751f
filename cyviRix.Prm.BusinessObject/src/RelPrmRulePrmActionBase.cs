/*
 * Presents one RelPrmRulePrmAction row as typed properties, each of which reads or writes a named
 * column of the underlying DataRow. When a row is newly created, the constructor fills in defaults
 * under the context's write lock, which is keyed by the table name. It then registers the
 * PrmAction and PrmRule relations. The related-object getters read the foreign key under the read
 * lock before resolving the object. GetProperty and SetProperty route a property name to the typed
 * members and translate between null and DBNull.Value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class RelPrmRulePrmActionBase : EntityObject<RelPrmRulePrmAction> {
    /// <summary>
    /// Defaults are applied only to a newly created row, and only to columns that are still DBNull,
    /// so values already present are kept. For example, a new empty row gets a fresh Guid key,
    /// CaseOrder 0, DisplayOrder 0, UserDefined 1 and the current UTC time.
    /// </summary>
    public RelPrmRulePrmActionBase (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
      if (IsCreated) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
          if (Row["RelPrmRulePrmActionUid"] == DBNull.Value)
            Row["RelPrmRulePrmActionUid"] = Guid.NewGuid();
          if (Row["CaseOrder"] == DBNull.Value)
            Row["CaseOrder"] = 0;
          if (Row["DisplayOrder"] == DBNull.Value)
            Row["DisplayOrder"] = 0;
          // The value is stored as a short to match the Int16 type of the UserDefined property.
          if (Row["UserDefined"] == DBNull.Value)
            Row["UserDefined"] = (short)1;
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }
      // Relations are registered for loaded rows as well as new ones. The names must match
      // relation names that EntityMap knows.
      this.AddRelation("PrmAction", EntityMap.GetRelationInfo("PrmAction"));
      this.AddRelation("PrmRule", EntityMap.GetRelationInfo("PrmRule"));
    }

    public virtual Guid RelPrmRulePrmActionUid {
      get {
        return GetRowValue<Guid>("RelPrmRulePrmActionUid", false);
      }
      set {
        SetRowValue<Guid>("RelPrmRulePrmActionUid", value, true);
      }
    }

    public virtual Guid PrmRuleUid {
      get {
        return GetRowValue<Guid>("PrmRuleUid", false);
      }
      set {
        SetRowValue<Guid>("PrmRuleUid", value, true);
      }
    }

    public virtual Guid PrmActionUid {
      get {
        return GetRowValue<Guid>("PrmActionUid", false);
      }
      set {
        SetRowValue<Guid>("PrmActionUid", value, true);
      }
    }

    public virtual System.Int32 CaseOrder {
      get {
        return GetRowValue<System.Int32>("CaseOrder", true);
      }
      set {
        SetRowValue<System.Int32>("CaseOrder", value, true);
      }
    }

    public virtual System.Int32 DisplayOrder {
      get {
        return GetRowValue<System.Int32>("DisplayOrder", true);
      }
      set {
        SetRowValue<System.Int32>("DisplayOrder", value, true);
      }
    }

    public virtual System.String UserDefinedControlParameters {
      get {
        return GetRowValue<System.String>("UserDefinedControlParameters", false);
      }
      set {
        SetRowValue<System.String>("UserDefinedControlParameters", value, false);
      }
    }

    public virtual System.Int16 UserDefined {
      get {
        return GetRowValue<System.Int16>("UserDefined", true);
      }
      set {
        SetRowValue<System.Int16>("UserDefined", value, true);
      }
    }

    /// <summary>
    /// The column holds UTC and the getter returns local time. DateTime.MinValue passes through
    /// unshifted so that the unset value stays recognisable; for example, a stored 12:00 UTC reads
    /// as 14:00 on a machine at UTC+2.
    /// </summary>
    public virtual System.DateTime LastModifiedDate {
      get {
        DateTime retValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (retValue == DateTime.MinValue)
          return retValue;
        else
          return retValue.ToLocalTime();
      }
      set {
        // ToUniversalTime treats Local and Unspecified values as local time and leaves Utc values
        // as they are. At UTC+2, a local 14:00 is therefore stored as 12:00, while MinValue is
        // stored unchanged.
        DateTime newValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", (newValue == DateTime.MinValue) ? newValue : newValue.ToUniversalTime(), true);
      }
    }

    /// <summary>
    /// The foreign key is read under the read lock, and the object is then resolved outside the
    /// lock by the type name "ListPrmAction". A DBNull key gives null.
    /// </summary>
    public virtual ListPrmAction PrmAction {
      get {
        object rc = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["PrmActionUid"]; });
        if (rc != DBNull.Value)
          return (ListPrmAction) GetRelatedObject("ListPrmAction", rc);
        return null;
      }
      set { SetRelatedObject(value, "PrmActionUid", "PrmActionUid"); }
    }
    /// <summary>
    /// Unlike PrmAction, the whole lookup runs inside the read lock and loads the object through
    /// GetObjectFromTable with LoadRules.Preferred. The setter is the same.
    /// </summary>
    public virtual ListPrmAction PrmActionPreferred {
      get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
        object rc = Row["PrmActionUid"];
        if (rc != DBNull.Value)
          return this.Context.GetObjectFromTable<ListPrmAction>(rc, ObjectContext.LoadRules.Preferred);
        return null;
      });}
      set { SetRelatedObject(value, "PrmActionUid", "PrmActionUid"); }
    }
    /// <summary>
    /// Follows the same pattern as PrmAction, reading the PrmRuleUid column and resolving by the
    /// type name "ListPrmRule".
    /// </summary>
    public virtual ListPrmRule PrmRule {
      get {
        object rc = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["PrmRuleUid"]; });
        if (rc != DBNull.Value)
          return (ListPrmRule) GetRelatedObject("ListPrmRule", rc);
        return null;
      }
      set { SetRelatedObject(value, "PrmRuleUid", "PrmRuleUid"); }
    }
    public virtual ListPrmRule PrmRulePreferred {
      get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
        object rc = Row["PrmRuleUid"];
        if (rc != DBNull.Value)
          return this.Context.GetObjectFromTable<ListPrmRule>(rc, ObjectContext.LoadRules.Preferred);
        return null;
      });}
      set { SetRelatedObject(value, "PrmRuleUid", "PrmRuleUid"); }
    }


    /// <summary>
    /// Each known name is checked under the read lock. Unknown names return false rather than going
    /// to the base class.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
        switch(propName) {
          case "RelPrmRulePrmActionUid":
            return Row["RelPrmRulePrmActionUid"] == DBNull.Value;
          case "PrmRuleUid":
            return Row["PrmRuleUid"] == DBNull.Value;
          case "PrmActionUid":
            return Row["PrmActionUid"] == DBNull.Value;
          case "CaseOrder":
            return Row["CaseOrder"] == DBNull.Value;
          case "DisplayOrder":
            return Row["DisplayOrder"] == DBNull.Value;
          case "UserDefinedControlParameters":
            return Row["UserDefinedControlParameters"] == DBNull.Value;
          case "UserDefined":
            return Row["UserDefined"] == DBNull.Value;
          case "LastModifiedDate":
            return Row["LastModifiedDate"] == DBNull.Value;
        }
        return false;
      });
    }

    /// <summary>
    /// Only the key, the two foreign keys, CaseOrder, DisplayOrder and UserDefined are checked.
    /// UserDefinedControlParameters and LastModifiedDate may be DBNull on a complete row.
    /// </summary>
    public override bool IsComplete {
      get {
        return 
        Row["RelPrmRulePrmActionUid"] != DBNull.Value && 
        Row["PrmRuleUid"] != DBNull.Value && 
        Row["PrmActionUid"] != DBNull.Value && 
        Row["CaseOrder"] != DBNull.Value && 
        Row["DisplayOrder"] != DBNull.Value && 
        Row["UserDefined"] != DBNull.Value
        ;
      }
    }

    /// <summary>
    /// The three Guid columns go straight to their typed getters with no DBNull check. The other
    /// columns return null for DBNull so callers can tell an unset value from 0. LastModifiedDate
    /// comes back in local time through its property, and unknown names go to the base class.
    /// </summary>
    public override object GetProperty(string propName) {
      switch(propName) {
        case "RelPrmRulePrmActionUid":
          return RelPrmRulePrmActionUid;
        case "PrmRuleUid":
          return PrmRuleUid;
        case "PrmActionUid":
          return PrmActionUid;
        case "CaseOrder":
          if (Row["CaseOrder"] == DBNull.Value)
            return null;
          else
            return CaseOrder;
        case "DisplayOrder":
          if (Row["DisplayOrder"] == DBNull.Value)
            return null;
          else
            return DisplayOrder;
        case "UserDefinedControlParameters":
          if (Row["UserDefinedControlParameters"] == DBNull.Value)
            return null;
          else
            return UserDefinedControlParameters;
        case "UserDefined":
          if (Row["UserDefined"] == DBNull.Value)
            return null;
          else
            return UserDefined;
        case "LastModifiedDate":
          if (Row["LastModifiedDate"] == DBNull.Value)
            return null;
          else
            return LastModifiedDate;
        case "PrmAction": 
          return PrmAction;
        case "PrmRule": 
          return PrmRule;
      }
      return base.GetProperty(propName);
    }

    /// <summary>
    /// Non-null values are converted with Convert.ChangeType, so a CaseOrder of "5" becomes 5, and
    /// a value such as "abc" throws. Null handling depends on the column, and unknown names,
    /// including PrmAction and PrmRule, go to the base class.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      switch(propName) {
        case "RelPrmRulePrmActionUid":
          // A null Guid becomes Guid.Empty through the typed setter rather than DBNull.
          RelPrmRulePrmActionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
          break;
        case "PrmRuleUid":
          PrmRuleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
          break;
        case "PrmActionUid":
          PrmActionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
          break;
        case "CaseOrder":
          if (value == null) {
            // A null writes DBNull directly under the write lock and bypasses the typed setter.
            // The delegate returns the assigned value.
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["CaseOrder"] = DBNull.Value; });
          } else {
            CaseOrder = (int)Convert.ChangeType(value, typeof(int));
          }
	      break;
        case "DisplayOrder":
          if (value == null) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["DisplayOrder"] = DBNull.Value; });
          } else {
            DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
          }
	      break;
        case "UserDefinedControlParameters":
          if (value == null) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefinedControlParameters"] = DBNull.Value; });
          } else {
            UserDefinedControlParameters = (string)Convert.ChangeType(value, typeof(string));
          }
	      break;
        case "UserDefined":
          if (value == null) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
          } else {
            // The conversion throws OverflowException for numbers outside the Int16 range, for
            // example 40000.
            UserDefined = (short)Convert.ChangeType(value, typeof(short));
          }
	      break;
        case "LastModifiedDate":
          if (value == null) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
          } else {
            // A non-null date goes through the property setter, so it is converted to UTC before
            // it is stored.
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
          }
	      break;
	      
        default :
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
