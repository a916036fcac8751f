/*
 * Wraps one data row of the instant-message-server table as a typed entity, and adds a relation
 * wrapper and a factory for it. The entity class reads and writes each column through the
 * context's entity lock, which is keyed by table name. It fills defaults only for newly created
 * rows, and it converts LastModifiedDate between stored UTC and local time. The generic
 * GetProperty, SetProperty and IsDBNullValue dispatch on column-name strings to the typed
 * properties or to the raw row. The relation and factory classes create typed lists and do lookups
 * by the single Guid key, casting the untyped base results to the entity type.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region ListInstantMessageServer

    /// <summary>
    /// There are no comments for ListInstantMessageServerBase in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListInstantMessageServerBase : Neo.Framework.EntityObject<ListInstantMessageServer>
    {
        /// <summary>
        /// The base constructor binds the row and context first, so Row, Context and IsCreated are
        /// usable in the body.
        /// </summary>
        public ListInstantMessageServerBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Only newly created objects get defaults. Rows loaded from storage keep whatever they
            // hold, including DBNull in these columns.
            if (this.IsCreated)
            {
                // All four defaults are written inside one write lock on this table, so other
                // users of the same lock never see a half-initialised row.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Each default applies only where the column is still DBNull. A row created
                    // with a key value keeps that key, and a row without one gets a fresh Guid.
                    if (Row[@"InstantMessageServerUid"] == System.DBNull.Value) Row[@"InstantMessageServerUid"] = System.Guid.NewGuid();
                    if (Row[@"Inactive"] == System.DBNull.Value) Row[@"Inactive"] = false;
                    // The default is stored as UTC, the same form the LastModifiedDate setter
                    // writes and the getter converts back to local time.
                    if (Row[@"LastModifiedDate"] == System.DBNull.Value) Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
                    if (Row[@"UserDefined"] == System.DBNull.Value) Row[@"UserDefined"] = 1;
                });
            }
        }

        /// <summary>
        /// There are no comments for InstantMessageServerUid in the schema.
        /// </summary>
        public virtual System.Guid InstantMessageServerUid
        {
            get
            {
                return GetRowValue<System.Guid>(@"InstantMessageServerUid", false);
            }
            set
            {
                SetRowValue<System.Guid>(@"InstantMessageServerUid", value, true);
            }
        }

        /// <summary>
        /// There are no comments for ExternalID in the schema.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>(@"ExternalID", false);
            }
            set
            {
                SetRowValue<string>(@"ExternalID", value, false);
            }
        }

        /// <summary>
        /// There are no comments for Server in the schema.
        /// </summary>
        public virtual string Server
        {
            get
            {
                return GetRowValue<string>(@"Server", true);
            }
            set
            {
                SetRowValue<string>(@"Server", value, true);
            }
        }

        /// <summary>
        /// There are no comments for Port in the schema.
        /// </summary>
        public virtual int Port
        {
            get
            {
                return GetRowValue<int>(@"Port", true);
            }
            set
            {
                SetRowValue<int>(@"Port", value, true);
            }
        }

        /// <summary>
        /// There are no comments for Notes in the schema.
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>(@"Notes", false);
            }
            set
            {
                SetRowValue<string>(@"Notes", value, false);
            }
        }

        /// <summary>
        /// There are no comments for Inactive in the schema.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>(@"Inactive", false);
            }
            set
            {
                SetRowValue<bool>(@"Inactive", value, false);
            }
        }

        /// <summary>
        /// There are no comments for Inactive in the schema.
        /// </summary>
        public virtual System.Nullable<bool> InactiveNull
        {
            get
            {
                object rval;
                // The lambda's return value is what PerformUsingReadLock hands back, and that
                // becomes rval. Either null for DBNull or the boxed Inactive value comes out of
                // the lock.
                rval = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    rval = Row[@"Inactive"];
                    if (rval == System.DBNull.Value) return null;
                    else return Inactive;
                });
                // Unboxing a boxed bool or a null reference to Nullable<bool> gives either the
                // value or null.
                return (System.Nullable<bool>)rval;
            }
            set
            {
                // A null value writes DBNull straight into the row. A non-null value goes through
                // the Inactive setter, so it is stored the same way as a direct assignment.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    if (value == null) Row[@"Inactive"] = System.DBNull.Value;
                    else Inactive = value.Value;
                });
            }
        }

        /// <summary>
        /// There are no comments for LastModifiedByUid in the schema.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>(@"LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>(@"LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// There are no comments for LastModifiedDate in the schema.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC. DateTime.MinValue is treated as "no date" and returned
                // unchanged instead of being shifted to local time.
                var value = GetRowValue<System.DateTime>(@"LastModifiedDate", true);
                if (value != System.DateTime.MinValue)
                    return value.ToLocalTime();
                return value;
            }
            set
            {
                // ChangeType on a value that is already a DateTime returns it as it is, so _tmp
                // equals value.
                var _tmp = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats Local and Unspecified kinds as local time and leaves Utc
                // unchanged. For example, 10:00 local at UTC+2 is stored as 08:00. MinValue is
                // stored as it is, matching the getter.
                SetRowValue<System.DateTime>(@"LastModifiedDate", _tmp == System.DateTime.MinValue ? _tmp : _tmp.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// There are no comments for UserDefined in the schema.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>(@"UserDefined", true);
            }
            set
            {
                SetRowValue<short>(@"UserDefined", value, true);
            }
        }

        /// <summary>
        /// Returns true if the prop contains a Null/DBNull value; false otherwise.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override bool IsDBNullValue(string propName)
        {
            // The switch runs under a read lock and compares the raw column with DBNull, so it
            // reports stored nulls even where the typed getter would return a value. Unknown names
            // fall through to false rather than throwing.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
            {
            switch (propName)
            {
                case @"InstantMessageServerUid": return Row[@"InstantMessageServerUid"] == System.DBNull.Value;
                case @"ExternalID": return Row[@"ExternalID"] == System.DBNull.Value;
                case @"Server": return Row[@"Server"] == System.DBNull.Value;
                case @"Port": return Row[@"Port"] == System.DBNull.Value;
                case @"Notes": return Row[@"Notes"] == System.DBNull.Value;
                case @"Inactive": return Row[@"Inactive"] == System.DBNull.Value;
                case @"LastModifiedByUid": return Row[@"LastModifiedByUid"] == System.DBNull.Value;
                case @"LastModifiedDate": return Row[@"LastModifiedDate"] == System.DBNull.Value;
                case @"UserDefined": return Row[@"UserDefined"] == System.DBNull.Value;
            }
            return false;
            });
        }

        /// <summary>
        /// Returns true if all non-key columns not null-able have not DBNull.Value; false otherwise.
        /// </summary>
        /// <returns></returns>
        public override bool IsComplete
        {
            get
            {
                // Only the key, Server, Port and UserDefined must be non-null. Inactive and
                // LastModifiedDate also get defaults on creation, while ExternalID, Notes and
                // LastModifiedByUid may stay DBNull.
                return Row[@"InstantMessageServerUid"] != System.DBNull.Value
                    && Row[@"Server"] != System.DBNull.Value
                    && Row[@"Port"] != System.DBNull.Value
                    && Row[@"UserDefined"] != System.DBNull.Value
               ;
            }
        }
        /// <summary>
        /// Gets the value of the prop.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override object GetProperty(string propName)
        {
            // Columns that can hold DBNull return null for it, and otherwise the boxed value from
            // the typed getter. The key and LastModifiedByUid go straight to their getters.
            // LastModifiedDate is therefore returned in local time.
            switch (propName)
            {
                case @"InstantMessageServerUid": return InstantMessageServerUid;
                case @"ExternalID": return Row[@"ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
                case @"Server": return Row[@"Server"] == System.DBNull.Value ? null : (object)Server;
                case @"Port": return Row[@"Port"] == System.DBNull.Value ? null : (object)Port;
                case @"Notes": return Row[@"Notes"] == System.DBNull.Value ? null : (object)Notes;
                case @"Inactive": return Row[@"Inactive"] == System.DBNull.Value ? null : (object)Inactive;
                case @"LastModifiedByUid": return LastModifiedByUid;
                case @"LastModifiedDate": return Row[@"LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
                case @"UserDefined": return Row[@"UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
            }
            // Names not listed here are left to the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Sets the value of the prop.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <param name="value">The value.</param>
        public override void SetProperty(string propName, object value)
        {
            // Non-null values are converted with Convert.ChangeType before going through the typed
            // setter. The string "8080" given for Port becomes the int 8080, while a value that
            // cannot be converted makes ChangeType throw.
            switch (propName)
            {
                // For the key and LastModifiedByUid, null becomes Guid.Empty rather than DBNull.
                // ChangeType then converts the boxed Guid to itself.
                case @"InstantMessageServerUid": InstantMessageServerUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // For the nullable-style columns, null is written as DBNull directly under the
                // write lock, bypassing the typed setter.
                case @"ExternalID": if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row[@"ExternalID"] = System.DBNull.Value; }); else ExternalID = (string)System.Convert.ChangeType(value, typeof(string)); break;
                case @"Server": if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row[@"Server"] = System.DBNull.Value; }); else Server = (string)System.Convert.ChangeType(value, typeof(string)); break;
                case @"Port": if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row[@"Port"] = System.DBNull.Value; }); else Port = (int)System.Convert.ChangeType(value, typeof(int)); break;
                case @"Notes": if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row[@"Notes"] = System.DBNull.Value; }); else Notes = (string)System.Convert.ChangeType(value, typeof(string)); break;
                case @"Inactive": if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row[@"Inactive"] = System.DBNull.Value; }); else Inactive = (bool)System.Convert.ChangeType(value, typeof(bool)); break;
                case @"LastModifiedByUid": LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // A non-null date goes through the LastModifiedDate setter, so it is converted to
                // UTC before storage. A null date writes DBNull without conversion.
                case @"LastModifiedDate": if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row[@"LastModifiedDate"] = System.DBNull.Value; }); else LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); break;
                case @"UserDefined": if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row[@"UserDefined"] = System.DBNull.Value; }); else UserDefined = (short)System.Convert.ChangeType(value, typeof(short)); break;
                // Names not listed here are left to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
    }

    /// <summary>
    /// There are no comments for ListInstantMessageServerRelation in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListInstantMessageServerRelation : Neo.Framework.ObjectRelationBase<ListInstantMessageServer>
    {
        /// <summary>
        /// Wraps the named relation of the given entity object, using the rules the base class
        /// applies when none are given.
        /// </summary>
        public ListInstantMessageServerRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Same as the other constructor, but passes explicit update and delete rules to the base.
        /// </summary>
        public ListInstantMessageServerRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Constructs a read only list of <see cref="ListInstantMessageServer"/>.
        /// </summary>
        /// <returns>Returns a read only list of <see cref="ListInstantMessageServer"/></returns>
        public Neo.Core.IEntityObjectList<ListInstantMessageServer> GetReadOnlyList()
        {
            // An empty typed list comes from the shared entity-map factory. The base then copies
            // this relation's objects into it and marks it read-only.
            var retList = (Neo.Core.IEntityObjectList<ListInstantMessageServer>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageServer>();
            CopyToListAndMakeReadOnly(retList);
            return retList;
        }
        /// <summary>
        /// Copies the related objects into a new typed list, sorted by one property in the given
        /// direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListInstantMessageServer> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            var retList = (Neo.Core.IEntityObjectList<ListInstantMessageServer>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageServer>();
            CopyToListAndSort(retList, propName, dir);
            return retList;
        }

        /// <summary>
        /// Same as the single-property overload, but with several property names as sort keys.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListInstantMessageServer> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            var retList = (Neo.Core.IEntityObjectList<ListInstantMessageServer>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageServer>();
            CopyToListAndSort(retList, propertyNames, dir);
            return retList;
        }

        /// <summary>
        /// Sorts the copied objects with a caller-supplied IComparer instead of property names.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListInstantMessageServer> GetSortedList(System.Collections.IComparer comparer)
        {
            var retList = (Neo.Core.IEntityObjectList<ListInstantMessageServer>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageServer>();
            CopyToListAndSort(retList, comparer);
            return retList;
        }


        /// <summary>
        /// The base Find returns an untyped list, which is cast to the typed list interface here.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListInstantMessageServer> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListInstantMessageServer>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// There are no comments for ListInstantMessageServerFactory in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListInstantMessageServerFactory : Neo.Framework.ObjectFactoryTable<ListInstantMessageServer>
    {
        /// <summary>
        /// The factory works on the table of the given object context.
        /// </summary>
        public ListInstantMessageServerFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The base methods take keys as object arrays, so the single Guid key is wrapped in a
        /// one-element array.
        /// </summary>
        public ListInstantMessageServer CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Delegates to ReloadObject with the key wrapped in an array, returning the reloaded
        /// entity.
        /// </summary>
        public ListInstantMessageServer ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Looks up an entity by its single Guid key, wrapped in an array for the base lookup.
        /// </summary>
        public ListInstantMessageServer FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public Neo.Core.IEntityObjectList<ListInstantMessageServer> Find(Neo.Core.Qualifier q)
        {
            // Passes a ready-built qualifier to the base search.
            return base.Find(q);
        }

        public Neo.Core.IEntityObjectList<ListInstantMessageServer> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier before the base
            // search runs.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public Neo.Core.IEntityObjectList<ListInstantMessageServer> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the result to the
            // typed list.
            return (Neo.Core.IEntityObjectList<ListInstantMessageServer>)base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<ListInstantMessageServer> FindAllObjects()
        {
            // Returns every object of this table, cast to the typed list.
            return (Neo.Core.IEntityObjectList<ListInstantMessageServer>)base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<ListInstantMessageServer> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, with the stored procedure
            // name and arguments, and casts the result.
            return (Neo.Core.IEntityObjectList<ListInstantMessageServer>)Context.ReplaceEntityList(sSPName, args);
        }


        public Neo.Core.IEntityObjectList<ListInstantMessageServer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier the same way as Find, then passes the limit to the base search.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListInstantMessageServer>)base.FindWithLimit(limit, q);
        }
    }
    #endregion ListInstantMessageServer
}
