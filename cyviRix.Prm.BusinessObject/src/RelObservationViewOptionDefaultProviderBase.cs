/*
 * Wraps one RelObservationViewOptionDefaultProvider row in typed properties that read and write a
 * DataRow under the context's per-table lock. The properties also navigate to the related
 * ListObservationViewOption and UserPRM objects. The constructor fills defaults into newly created
 * rows and registers both relations. GetProperty and SetProperty add access by name, where null
 * stands for DBNull on the DisplayOrder, Inactive and LastModifiedDate columns. The relation class
 * returns typed copies of a relation's members. The factory exposes lookups by a single GUID key,
 * by qualifier and by stored procedure, on top of the generic table factory.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core.Util;
using Neo.Core;

using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelObservationViewOptionDefaultProviderBase : EntityObject<RelObservationViewOptionDefaultProvider>
    {
        /// <summary>
        /// Only a newly created row gets defaults; a loaded row is left as read. All the defaults
        /// are written under one write lock keyed by the table name. Each default is applied only
        /// where the column is still DBNull, so values set before this point are kept. For example,
        /// an empty new row gets two new GUIDs, DisplayOrder 0, Inactive false and the current UTC
        /// time, while ProviderUid and LastModifiedByUid stay DBNull.
        /// </summary>
        public RelObservationViewOptionDefaultProviderBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["RelObservationViewOptionDefaultProviderUid"] == DBNull.Value)
                    {
                        Row["RelObservationViewOptionDefaultProviderUid"] = Guid.NewGuid();
                    }


                    if (Row["ObservationViewOptionUid"] == DBNull.Value)
                    {
                        Row["ObservationViewOptionUid"] = Guid.NewGuid();
                    }


                    if (Row["DisplayOrder"] == DBNull.Value)
                    {
                        Row["DisplayOrder"] = 0;
                    }


                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }



                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The time is stored in UTC; the LastModifiedDate getter converts it back
                        // to local time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }


                });
            }
            // Both relations are registered for every instance, new or loaded. The names must
            // match relation keys known to the entity map.
            AddRelation("ObservationViewOption", this.EntityMap.GetRelationInfo("ObservationViewOption"));
            AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
        }


        public virtual System.Guid RelObservationViewOptionDefaultProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelObservationViewOptionDefaultProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelObservationViewOptionDefaultProviderUid", value, true);
            }
        }

        public virtual System.Guid ObservationViewOptionUid
        {
            get
            {
                return GetRowValue<System.Guid>("ObservationViewOptionUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ObservationViewOptionUid", value, true);
            }
        }

        public virtual System.Guid ProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ProviderUid", value, false);
            }
        }

        public virtual System.Int32 DisplayOrder
        {
            get
            {
                return GetRowValue<System.Int32>("DisplayOrder", true);
            }
            set
            {
                SetRowValue<System.Int32>("DisplayOrder", value, true);
            }
        }

        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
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
        /// The column holds UTC. The getter returns local time and the setter converts back to UTC,
        /// while DateTime.MinValue passes through unchanged both ways so that value is never
        /// shifted by the offset. For example, at UTC+2, setting 10:00 local stores 08:00, and
        /// reading gives 10:00 again.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var internalValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return internalValue == DateTime.MinValue ? internalValue : internalValue.ToLocalTime();
            }
            set
            {
                var internalValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", internalValue == DateTime.MinValue ? internalValue : internalValue.ToUniversalTime(), true);
            }
        }


        /// <summary>
        /// The foreign key is read under the read lock, and the lookup happens after the lock is
        /// released. A DBNull key gives null. The setter copies the related object's
        /// ObservationViewOptionUid into this row's column of the same name.
        /// </summary>
        public virtual ListObservationViewOption ObservationViewOption
        {
            get
            {
                object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                (object)Row["ObservationViewOptionUid"]
                );
                if (val != DBNull.Value)
                    return (ListObservationViewOption)GetRelatedObject("ListObservationViewOption", val);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
            }
        }

        /// <summary>
        /// Unlike ObservationViewOption, the context lookup with LoadRules.Preferred runs inside
        /// the read lock.
        /// </summary>
        public virtual ListObservationViewOption ObservationViewOptionPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["ObservationViewOptionUid"];
                    if (val != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListObservationViewOption>(val, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
            }
        }

        /// <summary>
        /// ProviderUid joins to the UserPRM's PersonUid, so the parent column name differs from
        /// this row's column.
        /// </summary>
        public virtual UserPRM Provider
        {
            get
            {
                object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                (object)Row["ProviderUid"]
                );
                if (val != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", val);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Same lookup as Provider, but it runs inside the read lock and uses LoadRules.Preferred.
        /// </summary>
        public virtual UserPRM ProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["ProviderUid"];
                    if (val != DBNull.Value)
                        return this.Context.GetObjectFromTable<UserPRM>(val, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        /// <summary>
        /// Checked under the read lock. An unknown property name returns false rather than
        /// throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {

                switch (propName)
                {

                    case "RelObservationViewOptionDefaultProviderUid":
                        return Row["RelObservationViewOptionDefaultProviderUid"] == DBNull.Value;
                    case "ObservationViewOptionUid":
                        return Row["ObservationViewOptionUid"] == DBNull.Value;
                    case "ProviderUid":
                        return Row["ProviderUid"] == DBNull.Value;
                    case "DisplayOrder":
                        return Row["DisplayOrder"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// Only four columns must be non-DBNull. ProviderUid, LastModifiedByUid and
        /// LastModifiedDate can be empty on a complete row. The row is read here without taking the
        /// lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["RelObservationViewOptionDefaultProviderUid"] != DBNull.Value)
                    && (Row["ObservationViewOptionUid"] != DBNull.Value)
                    && (Row["DisplayOrder"] != DBNull.Value)
                    && (Row["Inactive"] != DBNull.Value)
                    ;
            }
        }

        /// <summary>
        /// GUID columns come through their typed getters. DisplayOrder, Inactive and
        /// LastModifiedDate return null when DBNull, so a caller can tell an empty value from 0,
        /// false or MinValue. Relation names return the related objects, and every other name goes
        /// to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelObservationViewOptionDefaultProviderUid":
                    return RelObservationViewOptionDefaultProviderUid;
                case "ObservationViewOptionUid":
                    return ObservationViewOptionUid;
                case "ProviderUid":
                    return ProviderUid;
                case "DisplayOrder":
                    if (Row["DisplayOrder"] == DBNull.Value) return null; else
                        return DisplayOrder;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null; else
                        return Inactive;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value) return null; else
                        return LastModifiedDate;
                case "ObservationViewOption":
                    return ObservationViewOption;
                case "Provider":
                    return Provider;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// For GUID columns, a null value becomes Guid.Empty, not DBNull. The value must already be
        /// a Guid, because Convert.ChangeType does not parse strings into a Guid and throws
        /// instead.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelObservationViewOptionDefaultProviderUid":
                    RelObservationViewOptionDefaultProviderUid = (System.Guid)Convert.ChangeType(value == null ? default(System.Guid) : value, typeof(System.Guid));
                    return;
                case "ObservationViewOptionUid":
                    ObservationViewOptionUid = (System.Guid)Convert.ChangeType(value == null ? default(System.Guid) : value, typeof(System.Guid));
                    return;
                case "ProviderUid":
                    ProviderUid = (System.Guid)Convert.ChangeType(value == null ? default(System.Guid) : value, typeof(System.Guid));
                    return;
                case "DisplayOrder":
                    // A null value writes DBNull straight into the row under the write lock and
                    // skips the typed setter. Anything else is converted to Int32, so a
                    // non-numeric string throws a FormatException.
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    Row["DisplayOrder"] = DBNull.Value
                    );
                    else DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    return;
                case "Inactive":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    Row["Inactive"] = DBNull.Value
                    );
                    else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? default(System.Guid) : value, typeof(System.Guid));
                    return;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter, which converts it
                    // to UTC. A null value writes DBNull directly.
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    Row["LastModifiedDate"] = DBNull.Value
                    );
                    else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;
            }

            base.SetProperty(propName, value);
        }
    }

    /// <summary>
    /// Typed wrappers over a relation's members. Each method creates a new list from the entity map
    /// factory and lets the base class fill it, so the caller gets a separate list on every call.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelObservationViewOptionDefaultProviderRelation : ObjectRelationBase<RelObservationViewOptionDefaultProvider>
    {
        public RelObservationViewOptionDefaultProviderRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public RelObservationViewOptionDefaultProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The members are copied into the list, and the list is made read-only.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionDefaultProvider> GetReadOnlyList()
        {
            IEntityObjectList<RelObservationViewOptionDefaultProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionDefaultProvider>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<RelObservationViewOptionDefaultProvider> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelObservationViewOptionDefaultProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionDefaultProvider>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts on several properties in the given direction; the other overloads take one
        /// property name or a custom comparer.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionDefaultProvider> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelObservationViewOptionDefaultProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionDefaultProvider>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<RelObservationViewOptionDefaultProvider> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelObservationViewOptionDefaultProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionDefaultProvider>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The base search result is cast to the typed list, so a result of any other list type
        /// throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionDefaultProvider> Find(string qualifierFormat,
                                                                            params object[] parameters)
        {
            return (IEntityObjectList<RelObservationViewOptionDefaultProvider>)base.Find(qualifierFormat, parameters);
        }

    }
    /// <summary>
    /// Each single-GUID method wraps the key in a one-element array for the base methods, which
    /// take the key as an array of column values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelObservationViewOptionDefaultProviderFactory : ObjectFactoryTable<RelObservationViewOptionDefaultProvider>
    {
        public RelObservationViewOptionDefaultProviderFactory(ObjectContext context) : base(context) { }

        public RelObservationViewOptionDefaultProvider CreateObject(System.Guid pkvalue)
        {
            return CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Goes to ReloadObject for the given key, not to a lookup method.
        /// </summary>
        public RelObservationViewOptionDefaultProvider ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public RelObservationViewOptionDefaultProvider FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<RelObservationViewOptionDefaultProvider> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then runs the same search as
        /// the Qualifier overload.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionDefaultProvider> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure. The cast through object lets the compiler accept the
        /// conversion, and it is checked only at run time, where a mismatched list type throws
        /// InvalidCastException.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionDefaultProvider> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelObservationViewOptionDefaultProvider>)(object)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelObservationViewOptionDefaultProvider> FindAllObjects()
        {
            return (IEntityObjectList<RelObservationViewOptionDefaultProvider>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context rather than this factory, using the same stored-procedure name
        /// and arguments.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionDefaultProvider> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelObservationViewOptionDefaultProvider>)(object)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier and then calls the base overload that takes a limit and a
        /// Qualifier, capping the number of rows at limit.
        /// </summary>
        public IEntityObjectList<RelObservationViewOptionDefaultProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelObservationViewOptionDefaultProvider>)(object)FindWithLimit(limit, q);
        }

    }
}
