/*
 * Base class for RelCaseAuthorizationDxCodeSet entities, each backed by one DataRow that links a
 * RelCaseAuthorizationDx to a RelCaseAuthorizationCodeSet. Typed properties read and write columns
 * through GetRowValue and SetRowValue. Direct Row access goes through the context's
 * EntityObjectLock, keyed by emap's table name. The constructor fills defaults into new rows and
 * registers the two relations that the navigation properties resolve by foreign key. GetProperty,
 * SetProperty and IsDBNullValue give access by name and turn DBNull into null or Guid.Empty.
 * RelCaseAuthorizationDxCodeSetRelation returns typed lists of code-set objects, built fresh on
 * each call, from a relation.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationDxCodeSetBase : EntityObject<RelCaseAuthorizationDxCodeSet>
    {
        
        /// <summary>
        /// Defaults are applied only when IsCreated is true, and each only when its column is still
        /// DBNull, so values already in the row are kept. The work runs under the table's write
        /// lock because it changes the shared row.
        /// </summary>
        public RelCaseAuthorizationDxCodeSetBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {
            if(IsCreated == true)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){
                if (this.Row["RelCaseAuthorizationDxCodeSetUid"] == DBNull.Value)
                    this.Row["RelCaseAuthorizationDxCodeSetUid"] = System.Guid.NewGuid();
                if (this.Row["Inactive"] == DBNull.Value)
                    this.Row["Inactive"] = false;
                if (this.Row["LastModifiedDate"] == DBNull.Value)
                    this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }
            // The navigation getters below look up related objects by these same two names, which
            // must match what the entity map's GetRelationInfo knows.
            AddRelation("RelCaseAuthorizationCodeSet", this.EntityMap.GetRelationInfo("RelCaseAuthorizationCodeSet"));
            AddRelation("RelCaseAuthorizationDx", this.EntityMap.GetRelationInfo("RelCaseAuthorizationDx"));
        }
        #region persistance methods

        public virtual System.Guid RelCaseAuthorizationDxCodeSetUid
        {
            get
            {
                return (System.Guid)GetRowValue<System.Guid>("RelCaseAuthorizationDxCodeSetUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelCaseAuthorizationDxCodeSetUid", value, true);
            }
        }

        public virtual System.Guid RelCaseAuthorizationDxUid
        {
            get
            {
                return (System.Guid)GetRowValue<System.Guid>("RelCaseAuthorizationDxUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelCaseAuthorizationDxUid", value, true);
            }
        }

        public virtual System.Guid RelCaseAuthorizationCodeSetUid
        {
            get
            {
                return (System.Guid)GetRowValue<System.Guid>("RelCaseAuthorizationCodeSetUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelCaseAuthorizationCodeSetUid", value, false);
            }
        }

        public virtual System.Boolean Inactive
        {
            get
            {
                return (System.Boolean)GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }

        /// <summary>
        /// Stored in UTC, exposed in local time: the getter applies ToLocalTime and the setter
        /// ToUniversalTime. DateTime.MinValue skips both conversions, so it round-trips exactly
        /// instead of being shifted or clamped by the time-zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get 
            {
                DateTime val = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                if (val == DateTime.MinValue)
                    return val;
                return val.ToLocalTime();
            }
            set
            {
                // ToUniversalTime leaves a value of Kind Utc as it is, but treats Unspecified as
                // local. For example, 10:00 Unspecified on a UTC+2 machine is stored as 08:00.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        #endregion
        /// <summary>
        /// Reads the foreign key under the read lock, then resolves it outside the lock through the
        /// "RelCaseAuthorizationCodeSet" relation. Returns null when the column is DBNull.
        /// </summary>
        public virtual RelCaseAuthorizationCodeSet RelCaseAuthorizationCodeSet
        {
            get 
            {
                object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)(() => Row["RelCaseAuthorizationCodeSetUid"]));
                if(o != DBNull.Value)
                    return (RelCaseAuthorizationCodeSet)GetRelatedObject("RelCaseAuthorizationCodeSet", o);
                    
                return null;
            }
            set
            {
               SetRelatedObject(value, "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid");
            }
        }

        /// <summary>
        /// Unlike the plain property, the whole lookup runs inside the read lock and loads the
        /// object from its table with the Preferred and ForceReload load rules. The setter is the
        /// same as the plain property's.
        /// </summary>
        public virtual RelCaseAuthorizationCodeSet RelCaseAuthorizationCodeSetPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<RelCaseAuthorizationCodeSet>)(delegate()
                {
                    object o = Row["RelCaseAuthorizationCodeSetUid"];
                    if(o != DBNull.Value)
                    {
                       return Context.GetObjectFromTable<RelCaseAuthorizationCodeSet>(o, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.ForceReload);
                    }
                    else
                        return null;
                }));
            }
            set
            {
               SetRelatedObject(value, "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid");
            }
        }

        public virtual RelCaseAuthorizationDx RelCaseAuthorizationDx
        {
            get 
            {
                object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)(() => Row["RelCaseAuthorizationDxUid"]));
                if(o != DBNull.Value)
                    return (RelCaseAuthorizationDx)GetRelatedObject("RelCaseAuthorizationDx", o);
                    
                return null;
            }
            set
            {
               SetRelatedObject(value, "RelCaseAuthorizationDxUid", "RelCaseAuthorizationDxUid");
            }
        }

        /// <summary>
        /// Same pattern as RelCaseAuthorizationCodeSetPreferred, applied to the
        /// RelCaseAuthorizationDxUid foreign key.
        /// </summary>
        public virtual RelCaseAuthorizationDx RelCaseAuthorizationDxPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<RelCaseAuthorizationDx>)(delegate()
                {
                    object o = Row["RelCaseAuthorizationDxUid"];
                    if(o != DBNull.Value)
                    {
                       return Context.GetObjectFromTable<RelCaseAuthorizationDx>(o, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.ForceReload);
                    }
                    else
                        return null;
                }));
            }
            set
            {
               SetRelatedObject(value, "RelCaseAuthorizationDxUid", "RelCaseAuthorizationDxUid");
            }
        }
        /// <summary>
        /// Only the six column names are checked. Relation names and unknown names return false,
        /// never throw.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<bool>)(delegate()
            {
                switch(propName)
                {
                    case "RelCaseAuthorizationDxCodeSetUid":
                        return Row["RelCaseAuthorizationDxCodeSetUid"] == DBNull.Value;
                    case "RelCaseAuthorizationDxUid":
                        return Row["RelCaseAuthorizationDxUid"] == DBNull.Value;
                    case "RelCaseAuthorizationCodeSetUid":
                        return Row["RelCaseAuthorizationCodeSetUid"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
            }));
        }

        /// <summary>
        /// Only the key, RelCaseAuthorizationDxUid and Inactive must be set.
        /// RelCaseAuthorizationCodeSetUid, LastModifiedDate and LastModifiedByUid may still be
        /// DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["RelCaseAuthorizationDxCodeSetUid"] != DBNull.Value && Row["RelCaseAuthorizationDxUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Inactive and LastModifiedDate return null for DBNull, so callers can tell an unset value
        /// from false or DateTime.MinValue. The Guid columns go straight to their typed getters.
        /// The two relation names return the related object, and any other name is passed to the
        /// base.
        /// </summary>
        public override Object GetProperty(string propName)
        {
            switch(propName)
            {
                case "RelCaseAuthorizationDxCodeSetUid":
                    return this.RelCaseAuthorizationDxCodeSetUid;
                case "RelCaseAuthorizationDxUid":
                    return this.RelCaseAuthorizationDxUid;
                case "RelCaseAuthorizationCodeSetUid":
                    return this.RelCaseAuthorizationCodeSetUid;
                case "Inactive":
                    if(Row["Inactive"] == DBNull.Value)
                        return null;
                    return this.Inactive;
                case "LastModifiedDate":
                    if(Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "RelCaseAuthorizationCodeSet":
                    return RelCaseAuthorizationCodeSet;
                case "RelCaseAuthorizationDx":
                    return RelCaseAuthorizationDx;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// The Guid cases turn null into Guid.Empty, so SetProperty(name, null) stores Guid.Empty,
        /// not DBNull. A Guid value passes through Convert.ChangeType unchanged. Other types, such
        /// as a string, throw InvalidCastException, because Guid does not implement IConvertible.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "RelCaseAuthorizationDxCodeSetUid":
                    this.RelCaseAuthorizationDxCodeSetUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "RelCaseAuthorizationDxUid":
                    this.RelCaseAuthorizationDxUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "RelCaseAuthorizationCodeSetUid":
                    this.RelCaseAuthorizationCodeSetUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "Inactive":
                    if(value == null)
                    {
                        // Writes DBNull straight into the row under the write lock, bypassing the
                        // typed setter, which only accepts a bool.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){
                                return this.Row["Inactive"] = DBNull.Value;
                                });
                        break;
                    }
                    Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "LastModifiedDate":
                    if(value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){
                                return this.Row["LastModifiedDate"] = DBNull.Value;
                                });
                        break;
                    }
                    // Goes through the LastModifiedDate setter, so the value is converted to UTC
                    // before it is stored.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }

    /// <summary>
    /// Typed view over a relation's RelCaseAuthorizationDxCodeSet objects. Each list method creates
    /// a new list from ObjectContext.EntityMapFactory and fills it from the relation, so every call
    /// returns a separate list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationDxCodeSetRelation : ObjectRelationBase<RelCaseAuthorizationDxCodeSet>
    {
        
        public RelCaseAuthorizationDxCodeSetRelation(IEntityObject eo, string aRelation):base(eo, aRelation)
        {
        }

        public RelCaseAuthorizationDxCodeSetRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The filled list is made read-only before it is returned.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> GetReadOnlyList()
        {
            IEntityObjectList<RelCaseAuthorizationDxCodeSet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxCodeSet>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property name in the given direction; the overloads below take several
        /// names or an IComparer.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelCaseAuthorizationDxCodeSet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxCodeSet>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelCaseAuthorizationDxCodeSet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxCodeSet>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelCaseAuthorizationDxCodeSet> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDxCodeSet>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find with `new` to return the typed list. The cast throws
        /// InvalidCastException if the base result does not implement that interface.
        /// </summary>
        public new IEntityObjectList<RelCaseAuthorizationDxCodeSet> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelCaseAuthorizationDxCodeSet>)base.Find(qualifierFormat, parameters);
        }
    }
}
