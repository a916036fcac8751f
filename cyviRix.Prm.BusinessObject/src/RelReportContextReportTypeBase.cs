/*
 * Gives typed access to one row linking a report to a context report type, plus a relation
 * collection and a factory for that entity. The entity class reads and writes DataRow columns,
 * mostly under the context's lock for this table. When a row is newly created, it fills in a
 * default key, UserDefined value and timestamp. Foreign-key Guids are resolved to related
 * ListReport and ListContextReportType objects. The relation class copies its members into new
 * lists. The factory turns Guid and format-string arguments into calls on its base and casts the
 * untyped results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable CS1591
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelReportContextReportTypeBase : EntityObject<RelReportContextReportType>
    {
        /// <summary>
        /// For a newly created row, fills only the columns still DBNull, under the write lock: a
        /// new Guid key, UserDefined = 1, and the current UTC time. Values the caller has already
        /// set are kept. The relation names registered afterwards must match the map's relation
        /// names.
        /// </summary>
        public RelReportContextReportTypeBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {
            if(IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    if(Row["RelReportContextReportTypeUid"] == DBNull.Value) Row["RelReportContextReportTypeUid"] = System.Guid.NewGuid();
                    if(Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }
            AddRelation("ContextReportType", EntityMap.GetRelationInfo("ContextReportType"));
            AddRelation("Report", EntityMap.GetRelationInfo("Report"));
        }

        public virtual System.Guid RelReportContextReportTypeUid
        {
            get { return GetRowValue<System.Guid>("RelReportContextReportTypeUid", false); }
            set { SetRowValue<System.Guid>("RelReportContextReportTypeUid", value, true); }
        }
        public virtual System.Guid ReportUid
        {
            get { return GetRowValue<System.Guid>("ReportUid", false); }
            set { SetRowValue<System.Guid>("ReportUid", value, true); }
        }
        public virtual System.Guid ContextReportTypeUid
        {
            get { return GetRowValue<System.Guid>("ContextReportTypeUid", false); }
            set { SetRowValue<System.Guid>("ContextReportTypeUid", value, true); }
        }
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        /// <summary>
        /// The value is stored in UTC and shown in local time. At UTC+2, setting 10:00 local stores
        /// 08:00, and reading returns 10:00. DateTime.MinValue passes through unconverted both
        /// ways, so it is never shifted by the offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
            set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
        }

        
        
        /// <summary>
        /// Reads the foreign key under the read lock, then resolves it through GetRelatedObject by
        /// entity name. A DBNull key returns null. The setter copies the related object's key into
        /// ContextReportTypeUid.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListContextReportType ContextReportType
        {
            get
            {
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ContextReportTypeUid"]);
                return val != DBNull.Value ? (cyviRix.Prm.BusinessObject.ListContextReportType)GetRelatedObject("ListContextReportType", val) : null;
            }
            set
            {
                SetRelatedObject(value, "ContextReportTypeUid", "ContextReportTypeUid");
            }
        }

        /// <summary>
        /// Keeps the whole lookup inside the read lock and loads through Context.GetObjectFromTable
        /// with LoadRules.Preferred instead of GetRelatedObject. It writes the same key column as
        /// ContextReportType.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListContextReportType ContextReportTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                	object val = Row["ContextReportTypeUid"];
                	return (val != DBNull.Value ? Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListContextReportType>(val, ObjectContext.LoadRules.Preferred) : null);
                });
            }
            set
            {
                SetRelatedObject(value, "ContextReportTypeUid", "ContextReportTypeUid");
            }
        }
        /// <summary>
        /// Same steps as ContextReportType, but through ReportUid and the ListReport entity name.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListReport Report
        {
            get
            {
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ReportUid"]);
                return val != DBNull.Value ? (cyviRix.Prm.BusinessObject.ListReport)GetRelatedObject("ListReport", val) : null;
            }
            set
            {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }

        /// <summary>
        /// Preferred-load counterpart of Report, with the same lock and null handling as
        /// ContextReportTypePreferred.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListReport ReportPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                	object val = Row["ReportUid"];
                	return (val != DBNull.Value ? Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListReport>(val, ObjectContext.LoadRules.Preferred) : null);
                });
            }
            set
            {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }


        /// <summary>
        /// Known column names are checked under the read lock. Any other name, including a relation
        /// name, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
            {
                switch(propName)
                {
                    case "RelReportContextReportTypeUid" : return Row["RelReportContextReportTypeUid"] == DBNull.Value;
                    case "ReportUid" : return Row["ReportUid"] == DBNull.Value;
                    case "ContextReportTypeUid" : return Row["ContextReportTypeUid"] == DBNull.Value;
                    case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
                    default: return false;
                }
            });
        }

        /// <summary>
        /// Requires the key, both foreign keys and UserDefined. LastModifiedByUid and
        /// LastModifiedDate may still be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                    return 
                    	Row["RelReportContextReportTypeUid"] != DBNull.Value && 
                    	Row["ReportUid"] != DBNull.Value && 
                    	Row["ContextReportTypeUid"] != DBNull.Value && 
                    	Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// UserDefined and LastModifiedDate return null when their column is DBNull, and a boxed
        /// value otherwise. The Guid columns go straight through their typed getters. Relation
        /// names return the related object, and anything else goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "RelReportContextReportTypeUid": return RelReportContextReportTypeUid;
                case "ReportUid": return ReportUid;
                case "ContextReportTypeUid": return ContextReportTypeUid;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value? null:(object)UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null:(object)LastModifiedDate;
                
                
                case "ContextReportType": return ContextReportType;
                case "Report": return Report;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null value for a Guid column becomes Guid.Empty, written through the setter, not
        /// DBNull. Convert.ChangeType returns a Guid unchanged but cannot convert from a string.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "RelReportContextReportTypeUid":RelReportContextReportTypeUid = (System.Guid)Convert.ChangeType(value == null?System.Guid.Empty:value, typeof(System.Guid)); break;
                case "ReportUid":ReportUid = (System.Guid)Convert.ChangeType(value == null?System.Guid.Empty:value, typeof(System.Guid)); break;
                case "ContextReportTypeUid":ContextReportTypeUid = (System.Guid)Convert.ChangeType(value == null?System.Guid.Empty:value, typeof(System.Guid)); break;
                // A null value clears the column to DBNull under the write lock, bypassing the
                // typed setter. Otherwise, for example, int 2 is converted to Int16 2.
                case "UserDefined":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "LastModifiedByUid":LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null?System.Guid.Empty:value, typeof(System.Guid)); break;
                // A null value writes DBNull directly. A non-null value goes through the
                // LastModifiedDate setter, so it is converted to UTC before it is stored.
                case "LastModifiedDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default: base.SetProperty(propName, value); break;
            }
        }
    }

    /// <summary>
    /// Typed wrapper over a relation's members. Each getter creates a new list from the entity map
    /// factory and fills it with a base copy helper, so the returned list is separate from the
    /// relation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelReportContextReportTypeRelation : ObjectRelationBase<RelReportContextReportType>
    {
        public RelReportContextReportTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
        public RelReportContextReportTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

        /// <summary>
        /// The copy is marked read-only, so callers cannot add to or remove from it.
        /// </summary>
        public IEntityObjectList<RelReportContextReportType> GetReadOnlyList()
        {
            IEntityObjectList<RelReportContextReportType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReportContextReportType>();
            CopyToListAndMakeReadOnly(list);

            return list;
        }

        public IEntityObjectList<RelReportContextReportType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelReportContextReportType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReportContextReportType>();
            CopyToListAndSort(list, propName, dir);

            return list;
        }

        public IEntityObjectList<RelReportContextReportType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelReportContextReportType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReportContextReportType>();
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }

        public IEntityObjectList<RelReportContextReportType> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelReportContextReportType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReportContextReportType>();
            CopyToListAndSort(list, comparer);

            return list;
        }

        /// <summary>
        /// Delegates to the base Find and casts the untyped result to the typed list.
        /// </summary>
        public IEntityObjectList<RelReportContextReportType> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelReportContextReportType>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Typed factory that maps Guid primary keys and query strings onto the base ObjectFactoryTable
    /// calls.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelReportContextReportTypeFactory:ObjectFactoryTable<RelReportContextReportType>
    {
        public RelReportContextReportTypeFactory(ObjectContext context):base(context){}

        /// <summary>
        /// The base API takes key values as an array, so the single Guid key is wrapped in a
        /// one-element array.
        /// </summary>
        public  RelReportContextReportType CreateObject(System.Guid pkvalue)
        {
            return  base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Despite its name, this calls ReloadObject with the single key.
        /// </summary>
        public  RelReportContextReportType ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[]{arg0});
        }

        public  RelReportContextReportType FindObject(System.Guid arg0)
        {
            // The cast to object makes overload resolution pick the base FindObject(object),
            // rather than calling this Guid overload again.
            return FindObject((object)arg0);
        }

        public new IEntityObjectList<RelReportContextReportType> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<RelReportContextReportType> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format and parameters into a qualifier. The typed
            // Find(Qualifier) overload then runs the query.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        public IEntityObjectList<RelReportContextReportType> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the result to the
            // typed list.
            return (IEntityObjectList<RelReportContextReportType>)FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<RelReportContextReportType> FindAllObjects()
        {
            return (IEntityObjectList<RelReportContextReportType>)base.FindAllObjects();
        }

        public IEntityObjectList<RelReportContextReportType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than this factory.
            return (IEntityObjectList<RelReportContextReportType>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<RelReportContextReportType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Builds the qualifier the same way as Find, then calls the base limit overload, which
            // returns at most the given number of objects.
            return (IEntityObjectList<RelReportContextReportType>)FindWithLimit(limit, q);
        }
    }
#pragma warning restore CS1591
}
