/*
 * Base entity for a row describing how a list editor control is launched: a folder and name, a
 * control id, four flags for which operations are implemented, a link to a ListFindControlBehavior
 * row, and audit fields. Typed properties read and write the underlying DataRow through
 * GetRowValue and SetRowValue. GetProperty and SetProperty expose the same columns by name and map
 * DBNull to and from null. Direct Row access is wrapped in the context's EntityObjectLock keyed by
 * the table name, with read locks for lookups and write locks for changes. LastModifiedDate is
 * stored in UTC and returned in local time.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
#pragma warning disable 1591
/// <summary>
/// the ListEditorControlLaunchContextBase class provides the base entity functionality without any extended
/// methods or meta-data. ListEditorControlLaunchContext itself just derives from 
/// this to allow an easy bifurcation of your code versus generated code.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListEditorControlLaunchContextBase: Neo.Framework.EntityObject<ListEditorControlLaunchContext>   {	
#region Constructors
/// <summary>
/// The base constructor binds the row and context; defaults are filled only when IsCreated is true,
/// so rows that are not created keep their stored values.
/// </summary>
public ListEditorControlLaunchContextBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
base(aRow, aContext) {

if (IsCreated) {
    // All five defaults are written inside one write lock on this table. Only DBNull cells are
    // filled, so values already on the row are kept. The four flags become false, and
    // LastModifiedDate becomes the current UTC time, which the LastModifiedDate getter later
    // converts to local time.
    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
    	if(Row["ListEditorItemImplemented"] == System.DBNull.Value)
    	    Row["ListEditorItemImplemented"] = false;

    	if(Row["NewImplemented"] == System.DBNull.Value)
    	    Row["NewImplemented"] = false;

    	if(Row["ModifyImplemented"] == System.DBNull.Value)
    	    Row["ModifyImplemented"] = false;

    	if(Row["DeleteImplemented"] == System.DBNull.Value)
    	    Row["DeleteImplemented"] = false;

    	if(Row["LastModifiedDate"] == System.DBNull.Value)
    	    Row["LastModifiedDate"] = DateTime.UtcNow;
    });
}
// Registers the FindControlBehavior relation from the entity map for every instance, whether
// IsCreated is set or not, so the related-object lookups can resolve it.
AddRelation("FindControlBehavior",emap.GetRelationInfo("FindControlBehavior"));


}

#endregion
//-------------------------------------------------------------------------------------------------------
#region Strongly Typed Properties
public virtual System.Guid ListEditorControlLaunchContextUid { 
    get {
        return GetRowValue<System.Guid>("ListEditorControlLaunchContextUid", false);
    }
    set {
        SetRowValue<System.Guid>("ListEditorControlLaunchContextUid", value);
    } 
}

public virtual string Folder { 
    get {
        return GetRowValue<string>("Folder");
    }
    set {
        SetRowValue<string>("Folder", value);
    } 
}

public virtual string Name { 
    get {
        return GetRowValue<string>("Name");
    }
    set {
        SetRowValue<string>("Name", value);
    } 
}

public virtual string ListEditorControlId { 
    get {
        return GetRowValue<string>("ListEditorControlId", false);
    }
    set {
        SetRowValue<string>("ListEditorControlId", value, false);
    } 
}

public virtual bool ListEditorItemImplemented { 
    get {
        return GetRowValue<bool>("ListEditorItemImplemented");
    }
    set {
        SetRowValue<bool>("ListEditorItemImplemented", value);
    } 
}

public virtual bool NewImplemented { 
    get {
        return GetRowValue<bool>("NewImplemented");
    }
    set {
        SetRowValue<bool>("NewImplemented", value);
    } 
}

public virtual bool ModifyImplemented { 
    get {
        return GetRowValue<bool>("ModifyImplemented");
    }
    set {
        SetRowValue<bool>("ModifyImplemented", value);
    } 
}

public virtual bool DeleteImplemented { 
    get {
        return GetRowValue<bool>("DeleteImplemented");
    }
    set {
        SetRowValue<bool>("DeleteImplemented", value);
    } 
}

public virtual System.Guid FindControlBehaviorUid { 
    get {
        return GetRowValue<System.Guid>("FindControlBehaviorUid", false);
    }
    set {
        SetRowValue<System.Guid>("FindControlBehaviorUid", value, false);
    } 
}

public virtual short UserDefined { 
    get {
        return GetRowValue<short>("UserDefined");
    }
    set {
        SetRowValue<short>("UserDefined", value);
    } 
}

public virtual System.DateTime LastModifiedDate {
    get {
        // DateTime.MinValue passes through unconverted; any other value is converted from UTC, so
        // in a UTC+2 zone a stored 10:00 comes back as 12:00.
        var date = GetRowValue<System.DateTime>("LastModifiedDate", true);
        return date == DateTime.MinValue ? date : date.ToLocalTime();
    }
    set {
        // The value is converted to UTC before storage unless it is MinValue. A local 12:00 in a
        // UTC+2 zone is stored as 10:00, which the getter turns back into 12:00.
        var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
    }
}

public virtual System.Guid LastModifiedByUid { 
    get {
        return GetRowValue<System.Guid>("LastModifiedByUid", false);
    }
    set {
        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
    } 
}

public virtual cyviRix.Prm.BusinessObject.ListFindControlBehavior FindControlBehavior {
    get {
        // Only the key read runs under the read lock. A DBNull key yields null without any lookup;
        // otherwise GetRelatedObject resolves the ListFindControlBehavior by that key.
        var pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FindControlBehaviorUid"]);
        return pk != System.DBNull.Value ? (ListFindControlBehavior)GetRelatedObject("ListFindControlBehavior", pk) : null;
    }
    set {
        // Both related properties set the FindControlBehaviorUid key from the given object's key
        // of the same name.
        SetRelatedObject((IEntityObject)value, "FindControlBehaviorUid", "FindControlBehaviorUid");
    }
}

public virtual cyviRix.Prm.BusinessObject.ListFindControlBehavior FindControlBehaviorPreferred {
    get {
        // Unlike FindControlBehavior, both the key read and the load run inside the read lock, and
        // the load goes through GetObjectFromTable with the Preferred load rule.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            var pk = Row["FindControlBehaviorUid"];
            return pk != System.DBNull.Value ? Context.GetObjectFromTable<ListFindControlBehavior>(pk, ObjectContext.LoadRules.Preferred) : null;
        });
    }
    set {
        SetRelatedObject((IEntityObject)value, "FindControlBehaviorUid", "FindControlBehaviorUid");
    }
}
#endregion // Strongly typed properties
//-------------------------------------------------------------------------------------------------------
#region IsDBNull methods

public override bool IsDBNullValue(string propName) {
    // Checks run under the table's read lock. A name that matches no column, including the
    // relation name FindControlBehavior, returns false rather than throwing.
    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        switch(propName) {
            case "ListEditorControlLaunchContextUid":
                 return Row["ListEditorControlLaunchContextUid"] == System.DBNull.Value;

            case "Folder":
                 return Row["Folder"] == System.DBNull.Value;

            case "Name":
                 return Row["Name"] == System.DBNull.Value;

            case "ListEditorControlId":
                 return Row["ListEditorControlId"] == System.DBNull.Value;

            case "ListEditorItemImplemented":
                 return Row["ListEditorItemImplemented"] == System.DBNull.Value;

            case "NewImplemented":
                 return Row["NewImplemented"] == System.DBNull.Value;

            case "ModifyImplemented":
                 return Row["ModifyImplemented"] == System.DBNull.Value;

            case "DeleteImplemented":
                 return Row["DeleteImplemented"] == System.DBNull.Value;

            case "FindControlBehaviorUid":
                 return Row["FindControlBehaviorUid"] == System.DBNull.Value;

            case "UserDefined":
                 return Row["UserDefined"] == System.DBNull.Value;

            case "LastModifiedDate":
                 return Row["LastModifiedDate"] == System.DBNull.Value;

            case "LastModifiedByUid":
                 return Row["LastModifiedByUid"] == System.DBNull.Value;


        }
        return false;
    });

}

#endregion // IsDBNull methods
//-------------------------------------------------------------------------------------------------------
#region IsComplete property
public override bool IsComplete { 
    get {
        // True once the key, Folder, Name, the four flags and UserDefined are all non-null;
        // ListEditorControlId, FindControlBehaviorUid, LastModifiedDate and LastModifiedByUid may
        // stay DBNull. A newly created object already gets the four flags from the constructor, so
        // it still needs the key, Folder, Name and UserDefined.
        return Row["ListEditorControlLaunchContextUid"] != System.DBNull.Value
            && Row["Folder"] != System.DBNull.Value
            && Row["Name"] != System.DBNull.Value
            && Row["ListEditorItemImplemented"] != System.DBNull.Value
            && Row["NewImplemented"] != System.DBNull.Value
            && Row["ModifyImplemented"] != System.DBNull.Value
            && Row["DeleteImplemented"] != System.DBNull.Value
            && Row["UserDefined"] != System.DBNull.Value;
    }
}
#endregion // IsComplete property
//-------------------------------------------------------------------------------------------------------
#region GetProperty/SetProperty methods
public override object GetProperty(string propName) {
    // Nullable columns return null for DBNull before the typed getter is called, while the three
    // Guid columns go straight to their getters without that check. FindControlBehavior returns
    // the related object, and other names fall through to the base entity.
    switch(propName) {
        case "ListEditorControlLaunchContextUid":
            return ListEditorControlLaunchContextUid;

        case "Folder":
            if (Row["Folder"] == System.DBNull.Value) return null;
            return Folder;

        case "Name":
            if (Row["Name"] == System.DBNull.Value) return null;
            return Name;

        case "ListEditorControlId":
            if (Row["ListEditorControlId"] == System.DBNull.Value) return null;
            return ListEditorControlId;

        case "ListEditorItemImplemented":
            if (Row["ListEditorItemImplemented"] == System.DBNull.Value) return null;
            return ListEditorItemImplemented;

        case "NewImplemented":
            if (Row["NewImplemented"] == System.DBNull.Value) return null;
            return NewImplemented;

        case "ModifyImplemented":
            if (Row["ModifyImplemented"] == System.DBNull.Value) return null;
            return ModifyImplemented;

        case "DeleteImplemented":
            if (Row["DeleteImplemented"] == System.DBNull.Value) return null;
            return DeleteImplemented;

        case "FindControlBehaviorUid":
            return FindControlBehaviorUid;

        case "UserDefined":
            if (Row["UserDefined"] == System.DBNull.Value) return null;
            return UserDefined;

        // The value goes through the typed getter, so it comes back in local time.
        case "LastModifiedDate":
            if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
            return LastModifiedDate;

        case "LastModifiedByUid":
            return LastModifiedByUid;

        case "FindControlBehavior":
            return FindControlBehavior;
        default:
            return base.GetProperty(propName);
    }
}

/// <summary>
/// A null value clears most columns by writing DBNull directly under the write lock, bypassing the
/// typed setters. Other values are converted with Convert.ChangeType, so "true" becomes true for a
/// flag, and an Int32 of 40000 for UserDefined throws OverflowException.
/// </summary>
public override void SetProperty(string propName, object value) {
    switch(propName) {
        case "ListEditorControlLaunchContextUid":
            // For Guid columns, null becomes Guid.Empty instead of DBNull. A Guid passes through
            // Convert.ChangeType unchanged, but a Guid string throws InvalidCastException because
            // Guid does not implement IConvertible.
            ListEditorControlLaunchContextUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
            break;

        case "Folder":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Folder"] = (object)DBNull.Value);
                break;
            }
            Folder = (System.String)Convert.ChangeType(value, typeof(System.String));
            break;

        case "Name":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = (object)DBNull.Value);
                break;
            }
            Name = (System.String)Convert.ChangeType(value, typeof(System.String));
            break;

        case "ListEditorControlId":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ListEditorControlId"] = (object)DBNull.Value);
                break;
            }
            ListEditorControlId = (System.String)Convert.ChangeType(value, typeof(System.String));
            break;

        case "ListEditorItemImplemented":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ListEditorItemImplemented"] = (object)DBNull.Value);
                break;
            }
            ListEditorItemImplemented = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
            break;

        case "NewImplemented":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NewImplemented"] = (object)DBNull.Value);
                break;
            }
            NewImplemented = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
            break;

        case "ModifyImplemented":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ModifyImplemented"] = (object)DBNull.Value);
                break;
            }
            ModifyImplemented = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
            break;

        case "DeleteImplemented":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DeleteImplemented"] = (object)DBNull.Value);
                break;
            }
            DeleteImplemented = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
            break;

        case "FindControlBehaviorUid":
            FindControlBehaviorUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
            break;

        case "UserDefined":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = (object)DBNull.Value);
                break;
            }
            UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
            break;

        case "LastModifiedDate":
            if (value == null) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = (object)DBNull.Value);
                break;
            }
            // The value goes through the typed setter, so it is stored in UTC unless it is
            // MinValue.
            LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
            break;

        case "LastModifiedByUid":
            LastModifiedByUid = (System.Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(System.Guid));
            break;
        default:
            // Names not handled here, including the relation name FindControlBehavior, are passed
            // to the base entity.
            base.SetProperty(propName, value);
            break;
    }
}

#endregion // GetProperty/SetProperty methods
#region Related Properties


#endregion // Related Properties
}
#pragma warning restore 1591

}
