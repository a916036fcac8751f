/*
 * Wraps one data row as a typed entity whose properties read and write named columns through the
 * base class's row helpers, mostly under a per-table read or write lock taken from the object
 * context. A newly created row gets defaults in the constructor, and three named relations are
 * registered for the foreign-key properties. The same columns can also be reached by name through
 * IsDBNullValue, GetProperty and SetProperty, which turn DBNull into null and back. A second class
 * gives a relation collection that returns its copied, sorted or found lists typed as VisitRos.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class VisitRosBase : EntityObject<VisitRos>
{
/// <summary>
/// Defaults are filled only when IsCreated is true, so rows loaded with DBNull columns keep them;
/// the checks run inside one write lock on this table so no other locked access sees a half-filled
/// row. VisitUid, RosSystemUid and RosSymptomUid get no default, so a new object stays incomplete
/// under IsComplete until those three are set.
/// </summary>
public VisitRosBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
{
    if (IsCreated)
    {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
        {
            // Each default is written only if the column is still DBNull, so values already put in
            // the row before construction are kept.
            if (Row["VisitRosUid"] == DBNull.Value)
                Row["VisitRosUid"] = Guid.NewGuid();
            if (Row["RosSystemDisplayOrder"] == DBNull.Value)
                Row["RosSystemDisplayOrder"] = 0;
            if (Row["RosSystemSystemDisplayOrder"] == DBNull.Value)
                Row["RosSystemSystemDisplayOrder"] = 0;
            if (Row["DisplayOrder"] == DBNull.Value)
                Row["DisplayOrder"] = 0;
            if (Row["DenyFlag"] == DBNull.Value)
                Row["DenyFlag"] = false;
            if (Row["AllNormalFlag"] == DBNull.Value)
                Row["AllNormalFlag"] = false;
            if (Row["NeedToReview"] == DBNull.Value)
                Row["NeedToReview"] = false;
            if (Row["ProviderReviewed"] == DBNull.Value)
                Row["ProviderReviewed"] = false;
            if (Row["IsDelete"] == DBNull.Value)
                Row["IsDelete"] = false;
            if (Row["IsAddendum"] == DBNull.Value)
                Row["IsAddendum"] = false;
            if (Row["IsPatientInput"] == DBNull.Value)
                Row["IsPatientInput"] = false;
            // The default is taken in UTC, matching the UTC storage the LastModifiedDate setter
            // keeps.
            if (Row["LastModifiedDate"] == DBNull.Value)
                Row["LastModifiedDate"] = DateTime.UtcNow;
        });
    }
    // The three names registered here are the relation names used for RosSymptom, RosSystem and
    // Visit below.
    AddRelation("RosSymptom", EntityMap.GetRelationInfo("RosSymptom"));
    AddRelation("RosSystem", EntityMap.GetRelationInfo("RosSystem"));
    AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
}
public virtual Guid VisitRosUid
{
    get { return GetRowValue<Guid>("VisitRosUid", false); }
    set { SetRowValue<Guid>("VisitRosUid", value, true); }
}
public virtual Guid VisitUid
{
    get { return GetRowValue<Guid>("VisitUid", false); }
    set { SetRowValue<Guid>("VisitUid", value, true); }
}
public virtual Guid RosSystemUid
{
    get { return GetRowValue<Guid>("RosSystemUid", false); }
    set { SetRowValue<Guid>("RosSystemUid", value, true); }
}
public virtual Guid RosSymptomUid
{
    get { return GetRowValue<Guid>("RosSymptomUid", false); }
    set { SetRowValue<Guid>("RosSymptomUid", value, true); }
}
public virtual string RosSystemName
{
    get { return GetRowValue<string>("RosSystemName", false); }
    set { SetRowValue<string>("RosSystemName", value, false); }
}
public virtual string RosSymptomName
{
    get { return GetRowValue<string>("RosSymptomName", false); }
    set { SetRowValue<string>("RosSymptomName", value, false); }
}
public virtual int RosSystemDisplayOrder
{
    get { return GetRowValue<int>("RosSystemDisplayOrder", true); }
    set { SetRowValue<int>("RosSystemDisplayOrder", value, true); }
}
public virtual int RosSystemSystemDisplayOrder
{
    get { return GetRowValue<int>("RosSystemSystemDisplayOrder", true); }
    set { SetRowValue<int>("RosSystemSystemDisplayOrder", value, true); }
}
public virtual int DisplayOrder
{
    get { return GetRowValue<int>("DisplayOrder", true); }
    set { SetRowValue<int>("DisplayOrder", value, true); }
}
public virtual bool DenyFlag
{
    get { return GetRowValue<bool>("DenyFlag", true); }
    set { SetRowValue<bool>("DenyFlag", value, true); }
}
public virtual bool AllNormalFlag
{
    get { return GetRowValue<bool>("AllNormalFlag", true); }
    set { SetRowValue<bool>("AllNormalFlag", value, true); }
}
public virtual short FollowupFlag
{
    get { return GetRowValue<short>("FollowupFlag", false); }
    set { SetRowValue<short>("FollowupFlag", value, false); }
}
/// <summary>
/// Nullable view of FollowupFlag: the column is read under a read lock, DBNull comes back as null,
/// and any other value is read again through the typed FollowupFlag getter.
/// </summary>
public virtual short? FollowupFlagNull
{
    get 
    {
        return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, ()=>
        {
            object value = Row["FollowupFlag"];
            if (value == DBNull.Value) 
                return null;
            return FollowupFlag;
        });
    }
    set
    {
        // A null value writes DBNull straight into the row; any other value is unwrapped and goes
        // through the FollowupFlag setter, all inside one write lock.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
        {
            if (value == null)
                Row["FollowupFlag"] = DBNull.Value;
            else
                FollowupFlag = (short)value;
        });
    }
}
public virtual bool NeedToReview
{
    get { return GetRowValue<bool>("NeedToReview", true); }
    set { SetRowValue<bool>("NeedToReview", value, true); }
}
public virtual bool ProviderReviewed
{
    get { return GetRowValue<bool>("ProviderReviewed", true); }
    set { SetRowValue<bool>("ProviderReviewed", value, true); }
}
public virtual string Notes
{
    get { return GetRowValue<string>("Notes", false); }
    set { SetRowValue<string>("Notes", value, false); }
}
public virtual string AddendumNotes
{
    get { return GetRowValue<string>("AddendumNotes", false); }
    set { SetRowValue<string>("AddendumNotes", value, false); }
}
public virtual bool IsDelete
{
    get { return GetRowValue<bool>("IsDelete", true); }
    set { SetRowValue<bool>("IsDelete", value, true); }
}
public virtual bool IsAddendum
{
    get { return GetRowValue<bool>("IsAddendum", true); }
    set { SetRowValue<bool>("IsAddendum", value, true); }
}
public virtual bool IsPatientInput
{
    get { return GetRowValue<bool>("IsPatientInput", true); }
    set { SetRowValue<bool>("IsPatientInput", value, true); }
}
public virtual Guid LastModifiedByUid
{
    get { return GetRowValue<Guid>("LastModifiedByUid", false); }
    set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
}
public virtual DateTime LastModifiedDate
{
    get 
    {
        // The column holds UTC and the getter returns local time; DateTime.MinValue is passed back
        // unchanged so an empty value is not shifted by the zone offset. A value whose Kind is
        // Unspecified is taken as UTC by ToLocalTime.
        DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
        return (value == DateTime.MinValue) ? value : value.ToLocalTime();
    }
    set 
    {
        // The ChangeType call leaves a DateTime as it is. ToUniversalTime treats Local and
        // Unspecified values as local time and leaves a Utc value alone; MinValue skips conversion
        // so it round-trips with the getter.
        DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime(), true);
    }
}

public virtual ListSymptom RosSymptom
{
    get 
    {
        // Only reading the key column is done under the lock; the related-object lookup runs after
        // the lock is released. A DBNull key gives null and no lookup.
        object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
        {
            return Row["RosSymptomUid"];
        });
        if (value != DBNull.Value)
            return (ListSymptom)GetRelatedObject("ListSymptom", value);
        return null;
    }
    // The setter passes RosSymptomUid and SymptomUid; unlike the other two relations, the two
    // column names differ.
    set { SetRelatedObject(value, "RosSymptomUid", "SymptomUid"); }
}

//Non-cached version of "RosSymptom".
//
//The non-cached version always returns the preferred version of the EntityObject. The cached version may,
//in some cases return an outdated (non-preferred) copy.
public virtual ListSymptom RosSymptomPreferred
{
    get
    {
        // Unlike RosSymptom, the lookup itself runs inside the read lock and goes through
        // GetObjectFromTable with the Preferred load rule.
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
        {
            object value = Row["RosSymptomUid"];
            if (value != DBNull.Value)
                return Context.GetObjectFromTable<ListSymptom>(value, ObjectContext.LoadRules.Preferred);
            return null;
        });
    }
    set { SetRelatedObject(value, "RosSymptomUid", "SymptomUid"); }
}

public virtual RosSystem RosSystem
{
    get 
    {
        // The foreign key is read under the lock, then resolved through the "RosSystem" relation;
        // a DBNull key returns null.
        object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
        {
            return Row["RosSystemUid"];
        });
        if (value != DBNull.Value)
            return (RosSystem)GetRelatedObject("RosSystem", value);
        return null;
    }
    set { SetRelatedObject(value, "RosSystemUid", "RosSystemUid"); }
}

//Non-cached version of "RosSystem".
//
//The non-cached version always returns the preferred version of the EntityObject. The cached version may,
//in some cases return an outdated (non-preferred) copy.
public virtual RosSystem RosSystemPreferred
{
    get
    {
        // Same key column as RosSystem, but loaded with the Preferred rule inside the read lock.
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
        {
            object value = Row["RosSystemUid"];
            if (value != DBNull.Value)
                return Context.GetObjectFromTable<RosSystem>(value, ObjectContext.LoadRules.Preferred);
            return null;
        });
    }
    set { SetRelatedObject(value, "RosSystemUid", "RosSystemUid"); }
}

public virtual Visit Visit
{
    get 
    {
        // The key is read under the lock, then resolved through the "Visit" relation; DBNull gives
        // null.
        object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
        {
            return Row["VisitUid"];
        });
        if (value != DBNull.Value)
            return (Visit)GetRelatedObject("Visit", value);
        return null;
    }
    set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
}

//Non-cached version of "Visit".
//
//The non-cached version always returns the preferred version of the EntityObject. The cached version may,
//in some cases return an outdated (non-preferred) copy.
public virtual Visit VisitPreferred
{
    get
    {
        // Same key column as Visit, loaded with the Preferred rule inside the read lock.
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
        {
            object value = Row["VisitUid"];
            if (value != DBNull.Value)
                return Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred);
            return null;
        });
    }
    set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
}

/// <summary>
/// Reports whether the named column currently holds DBNull, read under the table's read lock.
/// Relation names and unknown names fall to the default branch and give false, so false does not
/// prove the name is a column.
/// </summary>
public override bool IsDBNullValue(string propName)
{
    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
    {
        switch (propName)
        {
            case "VisitRosUid": return Row["VisitRosUid"] == DBNull.Value;
            case "VisitUid": return Row["VisitUid"] == DBNull.Value;
            case "RosSystemUid": return Row["RosSystemUid"] == DBNull.Value;
            case "RosSymptomUid": return Row["RosSymptomUid"] == DBNull.Value;
            case "RosSystemName": return Row["RosSystemName"] == DBNull.Value;
            case "RosSymptomName": return Row["RosSymptomName"] == DBNull.Value;
            case "RosSystemDisplayOrder": return Row["RosSystemDisplayOrder"] == DBNull.Value;
            case "RosSystemSystemDisplayOrder": return Row["RosSystemSystemDisplayOrder"] == DBNull.Value;
            case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
            case "DenyFlag": return Row["DenyFlag"] == DBNull.Value;
            case "AllNormalFlag": return Row["AllNormalFlag"] == DBNull.Value;
            case "FollowupFlag": return Row["FollowupFlag"] == DBNull.Value;
            case "NeedToReview": return Row["NeedToReview"] == DBNull.Value;
            case "ProviderReviewed": return Row["ProviderReviewed"] == DBNull.Value;
            case "Notes": return Row["Notes"] == DBNull.Value;
            case "AddendumNotes": return Row["AddendumNotes"] == DBNull.Value;
            case "IsDelete": return Row["IsDelete"] == DBNull.Value;
            case "IsAddendum": return Row["IsAddendum"] == DBNull.Value;
            case "IsPatientInput": return Row["IsPatientInput"] == DBNull.Value;
            case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;

            default: return false;
        }
    });
}

/// <summary>
/// True only when all 14 listed columns are non-DBNull. RosSystemName, RosSymptomName,
/// FollowupFlag, Notes, AddendumNotes, LastModifiedByUid and LastModifiedDate may stay DBNull and
/// the object still counts as complete.
/// </summary>
public override bool IsComplete
{
    get
    {
        return 
            Row["VisitRosUid"] != DBNull.Value && 
            Row["VisitUid"] != DBNull.Value && 
            Row["RosSystemUid"] != DBNull.Value && 
            Row["RosSymptomUid"] != DBNull.Value && 
            Row["RosSystemDisplayOrder"] != DBNull.Value && 
            Row["RosSystemSystemDisplayOrder"] != DBNull.Value && 
            Row["DisplayOrder"] != DBNull.Value && 
            Row["DenyFlag"] != DBNull.Value && 
            Row["AllNormalFlag"] != DBNull.Value && 
            Row["NeedToReview"] != DBNull.Value && 
            Row["ProviderReviewed"] != DBNull.Value && 
            Row["IsDelete"] != DBNull.Value && 
            Row["IsAddendum"] != DBNull.Value && 
            Row["IsPatientInput"] != DBNull.Value;
    }
}

/// <summary>
/// Name-based read access: nullable columns are checked for DBNull first and come back as null,
/// otherwise as the boxed typed value, so a DBNull DenyFlag gives null rather than false. Relation
/// names return the cached related objects, and any other name goes to the base class.
/// </summary>
public override object GetProperty(string propName)
{
    switch (propName)
    {
        // The four key columns and LastModifiedByUid are returned through their getters with no
        // DBNull check, unlike the columns below.
        case "VisitRosUid": return this.VisitRosUid;
        case "VisitUid": return this.VisitUid;
        case "RosSystemUid": return this.RosSystemUid;
        case "RosSymptomUid": return this.RosSymptomUid;
        case "RosSystemName": return Row["RosSystemName"] == DBNull.Value ? null : this.RosSystemName;
        case "RosSymptomName": return Row["RosSymptomName"] == DBNull.Value ? null : this.RosSymptomName;
        case "RosSystemDisplayOrder": return Row["RosSystemDisplayOrder"] == DBNull.Value ? null : (int?)this.RosSystemDisplayOrder;
        case "RosSystemSystemDisplayOrder": return Row["RosSystemSystemDisplayOrder"] == DBNull.Value ? null : (int?)this.RosSystemSystemDisplayOrder;
        case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (int?)this.DisplayOrder;
        case "DenyFlag": return Row["DenyFlag"] == DBNull.Value ? null : (bool?)this.DenyFlag;
        case "AllNormalFlag": return Row["AllNormalFlag"] == DBNull.Value ? null : (bool?)this.AllNormalFlag;
        case "FollowupFlag": return Row["FollowupFlag"] == DBNull.Value ? null : (short?)this.FollowupFlag;
        case "NeedToReview": return Row["NeedToReview"] == DBNull.Value ? null : (bool?)this.NeedToReview;
        case "ProviderReviewed": return Row["ProviderReviewed"] == DBNull.Value ? null : (bool?)this.ProviderReviewed;
        case "Notes": return Row["Notes"] == DBNull.Value ? null : this.Notes;
        case "AddendumNotes": return Row["AddendumNotes"] == DBNull.Value ? null : this.AddendumNotes;
        case "IsDelete": return Row["IsDelete"] == DBNull.Value ? null : (bool?)this.IsDelete;
        case "IsAddendum": return Row["IsAddendum"] == DBNull.Value ? null : (bool?)this.IsAddendum;
        case "IsPatientInput": return Row["IsPatientInput"] == DBNull.Value ? null : (bool?)this.IsPatientInput;
        case "LastModifiedByUid": return this.LastModifiedByUid;
        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (DateTime?)this.LastModifiedDate;

        case "RosSymptom": return this.RosSymptom;
        case "RosSystem": return this.RosSystem;
        case "Visit": return this.Visit;

        default: return base.GetProperty(propName);
    }
}

/// <summary>
/// Name-based write access, the counterpart of GetProperty: the incoming object is converted with
/// Convert.ChangeType to the property type and assigned through the typed setter. Names not listed
/// go to the base class.
/// </summary>
public override void SetProperty(string propName, object value)
{
    switch (propName)
    {
        // Null is replaced by Guid.Empty, so this path never writes DBNull to a Guid column. A
        // Guid passes through ChangeType unchanged; a string is not turned into a Guid by
        // ChangeType and throws InvalidCastException.
        case "VisitRosUid": this.VisitRosUid = (Guid)Convert.ChangeType(value??Guid.Empty, typeof(Guid)); break;
        case "VisitUid": this.VisitUid = (Guid)Convert.ChangeType(value??Guid.Empty, typeof(Guid)); break;
        case "RosSystemUid": this.RosSystemUid = (Guid)Convert.ChangeType(value??Guid.Empty, typeof(Guid)); break;
        case "RosSymptomUid": this.RosSymptomUid = (Guid)Convert.ChangeType(value??Guid.Empty, typeof(Guid)); break;
        case "RosSystemName": 
            // Null writes DBNull straight into the row under a write lock, skipping the typed
            // setter; any other value is converted to string first.
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["RosSystemName"] = DBNull.Value;
                });
            }
            else
                this.RosSystemName = (string)Convert.ChangeType(value, typeof(string)); 
            break;
        case "RosSymptomName": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["RosSymptomName"] = DBNull.Value;
                });
            }
            else
                this.RosSymptomName = (string)Convert.ChangeType(value, typeof(string)); 
            break;
        case "RosSystemDisplayOrder": 
            // Conversion goes through IConvertible, so the string "5" or a long 5 both become the
            // int 5; a value outside the int range throws OverflowException.
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["RosSystemDisplayOrder"] = DBNull.Value;
                });
            }
            else
                this.RosSystemDisplayOrder = (int)Convert.ChangeType(value, typeof(int)); 
            break;
        case "RosSystemSystemDisplayOrder": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["RosSystemSystemDisplayOrder"] = DBNull.Value;
                });
            }
            else
                this.RosSystemSystemDisplayOrder = (int)Convert.ChangeType(value, typeof(int)); 
            break;
        case "DisplayOrder": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["DisplayOrder"] = DBNull.Value;
                });
            }
            else
                this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); 
            break;
        // Any IConvertible value is accepted: the string "True" becomes true and a number becomes
        // true when it is non-zero.
        case "DenyFlag": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["DenyFlag"] = DBNull.Value;
                });
            }
            else
                this.DenyFlag = (bool)Convert.ChangeType(value, typeof(bool)); 
            break;
        case "AllNormalFlag": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["AllNormalFlag"] = DBNull.Value;
                });
            }
            else
                this.AllNormalFlag = (bool)Convert.ChangeType(value, typeof(bool)); 
            break;
        // The column is a short, so an int 7 converts to 7, while 40000 is above short.MaxValue
        // (32767) and throws OverflowException before anything is written.
        case "FollowupFlag": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["FollowupFlag"] = DBNull.Value;
                });
            }
            else
                this.FollowupFlag = (short)Convert.ChangeType(value, typeof(short)); 
            break;
        case "NeedToReview": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["NeedToReview"] = DBNull.Value;
                });
            }
            else
                this.NeedToReview = (bool)Convert.ChangeType(value, typeof(bool)); 
            break;
        case "ProviderReviewed": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["ProviderReviewed"] = DBNull.Value;
                });
            }
            else
                this.ProviderReviewed = (bool)Convert.ChangeType(value, typeof(bool)); 
            break;
        // Null clears the column to DBNull; anything else is turned into a string by ChangeType,
        // so a number 12 is stored as "12".
        case "Notes": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["Notes"] = DBNull.Value;
                });
            }
            else
                this.Notes = (string)Convert.ChangeType(value, typeof(string)); 
            break;
        case "AddendumNotes": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["AddendumNotes"] = DBNull.Value;
                });
            }
            else
                this.AddendumNotes = (string)Convert.ChangeType(value, typeof(string)); 
            break;
        case "IsDelete": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["IsDelete"] = DBNull.Value;
                });
            }
            else
                this.IsDelete = (bool)Convert.ChangeType(value, typeof(bool)); 
            break;
        case "IsAddendum": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["IsAddendum"] = DBNull.Value;
                });
            }
            else
                this.IsAddendum = (bool)Convert.ChangeType(value, typeof(bool)); 
            break;
        case "IsPatientInput": 
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["IsPatientInput"] = DBNull.Value;
                });
            }
            else
                this.IsPatientInput = (bool)Convert.ChangeType(value, typeof(bool)); 
            break;
        // As with the other Guid columns, null becomes Guid.Empty rather than DBNull.
        case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value??Guid.Empty, typeof(Guid)); break;
        case "LastModifiedDate": 
            // Null writes DBNull directly, so no UTC conversion applies; other values go through
            // the LastModifiedDate setter, which converts them to UTC before storing.
            if (value == null) 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    Row["LastModifiedDate"] = DBNull.Value;
                });
            }
            else
                this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
            break;

        default:
            // Relation names such as Visit are not handled here, so setting them by name is left
            // to the base class.
            base.SetProperty(propName, value);
            break;
    }
}

} //class

/// <summary>
/// Relation collection of VisitRos objects; each member creates a fresh list from the entity map
/// factory and has a base helper fill it, so callers get a typed list instead of the base type.
/// </summary>
[ExcludeFromCodeCoverage]
public class VisitRosRelation : ObjectRelationBase<VisitRos>
{
public VisitRosRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { } 
public VisitRosRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
/// <summary>
/// The returned list is a copy made read-only by the base helper, separate from the relation's own
/// contents.
/// </summary>
public new IEntityObjectList<VisitRos> GetReadOnlyList() 
{
    IEntityObjectList<VisitRos> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitRos>();
    CopyToListAndMakeReadOnly(list);
    return list;
}
/// <summary>
/// Sorts the copied list by a single property name in the given direction.
/// </summary>
public new IEntityObjectList<VisitRos> GetSortedList(string propName, SortDirection dir)
{
    IEntityObjectList<VisitRos> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitRos>();
    CopyToListAndSort(list, propName, dir);
    return list;
}
/// <summary>
/// The overload with an array sorts by several property names, passed on to the base helper as
/// given.
/// </summary>
public new IEntityObjectList<VisitRos> GetSortedList(string[] propertyNames, SortDirection dir)
{
    IEntityObjectList<VisitRos> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitRos>();
    CopyToListAndSort(list, propertyNames, dir);
    return list;
}
/// <summary>
/// Sorts the copy with a caller-supplied non-generic comparer instead of property names.
/// </summary>
public new IEntityObjectList<VisitRos> GetSortedList(System.Collections.IComparer comparer)
{
    IEntityObjectList<VisitRos> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitRos>();
    CopyToListAndSort(list, comparer);
    return list;
}
/// <summary>
/// The base Find does the search; the cast only gives the result its typed interface and throws
/// InvalidCastException if the base returns any other list type.
/// </summary>
public new IEntityObjectList<VisitRos> Find(string qualifierFormat, params object[] parameters)
{
    return (IEntityObjectList<VisitRos>)base.Find(qualifierFormat, parameters);
}
}//class

} //namespace
