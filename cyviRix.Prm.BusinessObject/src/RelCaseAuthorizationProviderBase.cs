/*
 * Provides typed access to a link row joining a case authorization to a provider, in three
 * cooperating classes. The relation class wraps a to-many relation, returning typed copies, sorted
 * copies or filtered results. The factory creates, loads and queries rows by a single GUID key, by
 * a formatted qualifier or through a named stored procedure. The entity base reads and writes the
 * underlying DataRow through typed properties and through name-based GetProperty/SetProperty,
 * taking the context's read or write lock keyed by the table name around most row access.
 * LastModifiedDate is stored in UTC and exposed in local time.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationProviderRelation : ObjectRelationBase<RelCaseAuthorizationProvider>
    {
        public RelCaseAuthorizationProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public RelCaseAuthorizationProviderRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Fills a new list from the entity map factory with this relation's members, made
        /// read-only, so callers cannot change the relation through the result.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationProvider> GetReadOnlyList()
        {
            IEntityObjectList<RelCaseAuthorizationProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProvider>();
            this.CopyToListAndMakeReadOnly((IEntityObjectList)list);
            return list;
        }
        /// <summary>
        /// Returns a sorted copy; the relation's own order is left as it is.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationProvider> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelCaseAuthorizationProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProvider>();
            this.CopyToListAndSort((IEntityObjectList)list, propName, dir);
            return list;
        }
        public IEntityObjectList<RelCaseAuthorizationProvider> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelCaseAuthorizationProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProvider>();
            this.CopyToListAndSort((IEntityObjectList)list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<RelCaseAuthorizationProvider> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelCaseAuthorizationProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationProvider>();
            this.CopyToListAndSort((IEntityObjectList)list, comparer);
            return list;
        }

        /// <summary>
        /// Narrows the base result to the typed list; the cast fails at run time if the base
        /// returns another list type.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationProvider> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelCaseAuthorizationProvider>)base.Find(qualifierFormat, parameters);
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationProviderFactory : ObjectFactoryTable<RelCaseAuthorizationProvider>
    {
        public RelCaseAuthorizationProviderFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// Wraps the single GUID into the one-element key array that the base factory expects for
        /// this table's single-column key.
        /// </summary>
        public RelCaseAuthorizationProvider CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Despite its name, this goes to ReloadObject, so it refreshes the object for that key
        /// from the store.
        /// </summary>
        public RelCaseAuthorizationProvider ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public RelCaseAuthorizationProvider FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<RelCaseAuthorizationProvider> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Formats the qualifier text with the parameters before the query, so the placeholders in
        /// qualifierFormat must match the parameters in count and order.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationProvider> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure and casts its rows to the typed list.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationProvider> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelCaseAuthorizationProvider>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelCaseAuthorizationProvider> FindAllObjects()
        {
            return (IEntityObjectList<RelCaseAuthorizationProvider>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than this factory.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationProvider> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelCaseAuthorizationProvider>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit caps the number of results; the qualifier is built the same way as in Find.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelCaseAuthorizationProvider>)this.FindWithLimit(limit, q);
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationProviderBase : EntityObject<RelCaseAuthorizationProvider>
    {
        /// <summary>
        /// For a newly created row, fills the key and timestamp only when they are still DBNull,
        /// under the table's write lock, so values already set on the row are kept. The two
        /// relations are registered afterward, whether or not the row is new, under the names the
        /// CaseAuthorization and Provider getters look up.
        /// </summary>
        public RelCaseAuthorizationProviderBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                    () =>
                    {
                        if (Row["RelCaseAuthorizationProviderUid"] == DBNull.Value)
                            Row["RelCaseAuthorizationProviderUid"] = Guid.NewGuid();

                        if (Row["LastModifiedDate"] == DBNull.Value)
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    );
            }

            AddRelation("CaseAuthorization", this.EntityMap.GetRelationInfo("CaseAuthorization"));
            AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
        }


        public virtual Guid RelCaseAuthorizationProviderUid { get { return GetRowValue<Guid>("RelCaseAuthorizationProviderUid"); } set { SetRowValue<Guid>("RelCaseAuthorizationProviderUid", value); } }

        public virtual Guid CaseAuthorizationUid { get { return GetRowValue<Guid>("CaseAuthorizationUid"); } set { SetRowValue<Guid>("CaseAuthorizationUid", value); } }

        public virtual Guid ProviderUid { get { return GetRowValue<Guid>("ProviderUid"); } set { SetRowValue<Guid>("ProviderUid", value); } }

        /// <summary>
        /// Stored in UTC and returned in local time, with DateTime.MinValue passed through
        /// unchanged both ways so it is not shifted. For example, in a UTC+2 zone setting 10:00
        /// local stores 08:00 and reading returns 10:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate { get { DateTime dtm = GetRowValue<DateTime>("LastModifiedDate", true); if (dtm != DateTime.MinValue) { return dtm.ToLocalTime(); } else { return dtm; } } set { DateTime dtm = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dtm == DateTime.MinValue ? dtm : dtm.ToUniversalTime())); } }

        public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid"); } set { SetRowValue<Guid>("LastModifiedByUid", value, false); } }


        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the object through the
        /// registered relation after the lock is released; a DBNull key yields null.
        /// </summary>
        public virtual CaseAuthorization CaseAuthorization
        {
            get
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => this.Row["CaseAuthorizationUid"]);
                return (value != DBNull.Value) ? (CaseAuthorization)this.GetRelatedObject("CaseAuthorization", value) : null;
            }
            set { this.SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid"); }
        }
        /// <summary>
        /// Looks up the object directly by key with LoadRules.Preferred inside the read lock,
        /// instead of going through the registered relation; the setter is the same as the
        /// CaseAuthorization setter.
        /// </summary>
        public virtual CaseAuthorization CaseAuthorizationPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
                {
                    var uid = Row["CaseAuthorizationUid"];
                    if (uid != DBNull.Value)
                        return Context.GetObjectFromTable<CaseAuthorization>(uid, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { this.SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid"); }
        }

        public virtual Provider Provider
        {
            get
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => this.Row["ProviderUid"]);
                return (value != DBNull.Value) ? (Provider)this.GetRelatedObject("Provider", value) : null;
            }
            // The provider side is keyed by PersonUid, so ProviderUid here is paired with a
            // differently named column.
            set { this.SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }
        public virtual Provider ProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
                {
                    var uid = Row["ProviderUid"];
                    if (uid != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(uid, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { this.SetRelatedObject(value, "ProviderUid", "PersonUid"); }
        }


        /// <summary>
        /// Evaluates the whole chain under one read lock. Each known column name checks its own
        /// cell, and any other name falls to the final &amp;&amp; and returns false, so an unknown
        /// name reads as not null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,
                () => propName == "RelCaseAuthorizationProviderUid" ? this.Row["RelCaseAuthorizationProviderUid"] == DBNull.Value :
                    propName == "CaseAuthorizationUid" ? this.Row["CaseAuthorizationUid"] == DBNull.Value :
                    propName == "ProviderUid" ? this.Row["ProviderUid"] == DBNull.Value :
                    propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == DBNull.Value :
                    propName == "LastModifiedByUid" && this.Row["LastModifiedByUid"] == DBNull.Value
                );
        }

        /// <summary>
        /// A row counts as complete once its key and both foreign keys are set; LastModifiedDate
        /// and LastModifiedByUid are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return this.Row["RelCaseAuthorizationProviderUid"] != DBNull.Value &&
                    this.Row["CaseAuthorizationUid"] != DBNull.Value &&
                    this.Row["ProviderUid"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Accepts the column names and the two relation names; anything else goes to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case @"RelCaseAuthorizationProviderUid": return RelCaseAuthorizationProviderUid;
                case @"CaseAuthorizationUid": return CaseAuthorizationUid;
                case @"ProviderUid": return ProviderUid;
                // Checked first so that a DBNull timestamp comes back as null rather than as a
                // converted DateTime.
                case @"LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case @"LastModifiedByUid": return this.LastModifiedByUid;
                case @"CaseAuthorization": return this.CaseAuthorization;
                case @"Provider": return this.Provider;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// For the GUID columns, a null value becomes Guid.Empty rather than DBNull, so clearing a
        /// key this way stores the empty GUID. The relation names CaseAuthorization and Provider
        /// are not handled here and go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case @"RelCaseAuthorizationProviderUid": this.RelCaseAuthorizationProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case @"CaseAuthorizationUid": this.CaseAuthorizationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case @"ProviderUid": this.ProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case @"LastModifiedDate":
                    // The typed setter cannot hold null, so null is written as DBNull directly
                    // under the write lock; any other value goes through the setter and its UTC
                    // conversion.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                            () => this.Row["LastModifiedDate"] = DBNull.Value);
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case @"LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
