// Stands in for the Neo ORM: the ObjectContext, a unit of work holding the rows and entity objects of its fetches,
// saving its inserts, updates and deletes to its data store (the SqlDataStore stand-in, or a parent context).
using System;
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Neo.Core.Util;
using Neo.Database;
using Neo.Framework;

namespace Neo.Core
{
    /// <summary>Where an ObjectContext fetches rows from and saves its changes to.</summary>
    public interface IDataStore : IDisposable
    {
        /// <summary>The rows that match the specification (qualifier, joins, sort orderings, fetch limit), as a copy.</summary>
        DataTable FetchRows(IFetchSpecification fetchSpec);

        /// <summary>Writes the inserts, updates and deletes of the context; refuses (DataStoreSaveException) a save that breaks a rule.</summary>
        void SaveChangesInObjectContext(ObjectContext context);
    }

    public interface IObjectContextAsync : IDisposable
    {
        Task<T> GetObjectAsync<T>(FetchSpecification fetchSpec);
        Task<T> GetObjectAsync<T>(string storedProcedure, params object[] nameValuePairs);
        Task<IEntityObjectList<T>> GetObjectsAsync<T>(FetchSpecification fetchSpec);
        Task<IEntityObjectList<T>> GetObjectsAsync<T>(FetchSpecification fetchSpec, bool fetchTotalRecordCount, GetObjectsRules rules = GetObjectsRules.Default, int timeout = -1);
        Task<IEntityObjectList<T>> GetObjectsAsync<T>(string storedProcedure, params object[] nameValuePairs);
        Task<T> GetObjectFromTableAsync<T>(object primaryKey, ObjectContext.LoadRules rules = ObjectContext.LoadRules.Preferred);
    }

    public class EntityObjectsChangedEventArgs : EventArgs
    {
        public EntityObjectsChangedEventArgs(IList<IEntityObject> entityObjects)
        {
            EntityObjects = entityObjects;
        }

        public IList<IEntityObject> EntityObjects { get; }
    }

    /// <summary>The services registered for a context.</summary>
    public interface IContextContainer
    {
        T GetInstance<T>();
    }

    /// <summary>The objects a context holds, by table.</summary>
    public class ObjectTable
    {
        private readonly ObjectContext context;

        internal ObjectTable(ObjectContext context)
        {
            this.context = context;
        }

        /// <summary>The objects of the table held in the context (deleted ones left out); nothing is fetched.</summary>
        public IEntityObjectList<IEntityObject> GetObjects(string tableName) => new EntityObjectList<IEntityObject>(context.HeldObjects(ObjectContext.EntityMapFactory.GetMap(tableName)));
    }

    /// <summary>Reports a table of the data store whose columns do not match the entity map.</summary>
    public delegate void ColumnMismatchEventHandler(ISqlDataStore sqlDataStore, string command, string mismatch, System.Diagnostics.StackTrace stackTrace);

    public partial class ObjectContext : IDataStore, IObjectContextAsync, IObjectStore
    {
        /// <summary>Raised when a table read from the data store has columns of another type than its map.</summary>
        public static event ColumnMismatchEventHandler ColumnMismatch;

        internal static void OnColumnMismatch(ISqlDataStore store, string command, string mismatch)
        {
            ColumnMismatch?.Invoke(store, command, mismatch, new System.Diagnostics.StackTrace(1, false));
        }

        /// <summary>Raised on a parent context after a child context saved its changes into it.</summary>
        public delegate void DataMergedEventHandler(ObjectContext parent, ObjectContext child, EntityObjectsChangedEventArgs e);

        public event DataMergedEventHandler DataMerged;

        [Flags]
        public enum LoadRules
        {
            Preferred = 0,
            LocalOnly = 1,
            ForceReload = 2
        }

        private readonly object sync = new object();
        private readonly IDataStore store;
        private readonly Dictionary<DataRow, IEntityObject> objects = new Dictionary<DataRow, IEntityObject>();
        private readonly Dictionary<string, EntityMap> mapsByTable = new Dictionary<string, EntityMap>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, long> tableVersions = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> loadedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> loadedKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private bool markAllAsLoaded;

        public ObjectContext() : this(SqlDataStore.DefaultConnectionString) { }

        public ObjectContext(string connectionString) : this(new SqlDataStore(connectionString)) { }

        public ObjectContext(IDataStore dataStore)
        {
            store = dataStore ?? throw new ArgumentNullException(nameof(dataStore));
            DataSet = new DataSet("ObjectContext") { EnforceConstraints = false };
            EntityObjectLock = new EntityObjectLock();
            ExtendedProperties = new Hashtable();
            DataStoreCommands = new List<IDataStoreCommand>();
        }

        /// <summary>A child context: it fetches from the parent and saves into it (copy: starts with the parent's rows).</summary>
        public ObjectContext(ObjectContext parent, bool copy) : this(parent)
        {
            ParentContext = parent;
            foreach (DictionaryEntry e in parent.ExtendedProperties) ExtendedProperties[e.Key] = e.Value;
            LocalContextType = parent.LocalContextType;
            ContextContainer = parent.ContextContainer;
            if (copy)
            {
                lock (parent.sync)
                {
                    foreach (DataTable t in parent.DataSet.Tables)
                    {
                        var map = parent.MapOfTable(t.TableName);
                        if (map != null) MergeRows(map, parent.CopyRows(t, t.Rows.Cast<DataRow>()), false);
                    }
                }
            }
        }

        public static IEntityMapFactory EntityMapFactory => DefaultEntityMapFactory.SharedInstance;

        /// <summary>Where a context works: in the client, in the app server, or in a component without a user.</summary>
        public enum ContextType
        {
            Client,
            Server,
            NullComponent
        }

        /// <summary>The context of an entity object.</summary>
        public static ObjectContext GetContext(IGeneralObject entityObject) => entityObject?.Context;

        /// <summary>Where this context works (child and sibling contexts take it over).</summary>
        public ContextType LocalContextType { get; set; }

        /// <summary>The services registered for this context; null when there are none.</summary>
        public IContextContainer ContextContainer { get; set; }

        /// <summary>A context (a cache) that fetches of this context read through instead of the data store; saves still go to the data store.</summary>
        public ObjectContext ObjectContextStore { get; set; }

        private int serverCount;
        private int cacheCount;

        /// <summary>Fetches sent to the data store.</summary>
        public int ServerCount => serverCount;

        /// <summary>Fetches answered by another context (ObjectContextStore or the parent context).</summary>
        public int CacheCount => cacheCount;

        private DataTable FetchFromStore(IFetchSpecification spec)
        {
            var cache = ObjectContextStore;
            if (cache != null && cache != this)
            {
                System.Threading.Interlocked.Increment(ref cacheCount);
                return ((IDataStore)cache).FetchRows(spec);
            }
            if (store is ObjectContext) System.Threading.Interlocked.Increment(ref cacheCount);
            else System.Threading.Interlocked.Increment(ref serverCount);
            return store.FetchRows(spec);
        }

        private readonly HashSet<string> loadingTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        internal bool IsLoadingTable(string tableName)
        {
            lock (loadingTables) return loadingTables.Contains(tableName);
        }

        public ObjectTable ObjectTable => new ObjectTable(this);

        public DataSet DataSet { get; }
        public EntityObjectLock EntityObjectLock { get; }
        public IDictionary ExtendedProperties { get; }

        /// <summary>Keeps the audit description for the saves that follow; this store keeps it in any case.</summary>
        public bool preserveAuditExtendedProperty { get; set; }
        public IList<IDataStoreCommand> DataStoreCommands { get; }
        public ObjectContext ParentContext { get; }
        public bool IsDisposed { get; private set; }

        /// <summary>The data store at the root of the context chain (the SqlDataStore stand-in).</summary>
        public ISqlDataStore DbDataStore => ParentContext != null ? ParentContext.DbDataStore : store as ISqlDataStore;

        public IDataStore DataStore => store;

        public bool MarkAllAsLoaded
        {
            get => markAllAsLoaded;
            set => markAllAsLoaded = value;
        }

        public ObjectContext AuditDescription(string description)
        {
            ExtendedProperties["AuditDescription"] = description;
            return this;
        }

        /// <summary>Marks the context's work as not audited.</summary>
        public ObjectContext NoAudit()
        {
            ExtendedProperties["AuditReads"] = false;
            ExtendedProperties["NoAudit"] = true;
            return this;
        }

        public ObjectContext CreateSiblingContext()
        {
            var sibling = ParentContext != null ? new ObjectContext(ParentContext, false) : new ObjectContext(store);
            foreach (DictionaryEntry e in ExtendedProperties) sibling.ExtendedProperties[e.Key] = e.Value;
            sibling.LocalContextType = LocalContextType;
            sibling.ContextContainer = ContextContainer;
            return sibling;
        }

        public ObjectContext CreateChildContext() => new ObjectContext(this, false);

        /// <summary>
        /// Reads the objects of the specification again from the data store, in place of the cached copies.
        /// </summary>
        public IEntityObjectList ReplaceObjects(IFetchSpecification fetchSpec)
        {
            RemoveTable(fetchSpec.EntityMap.TableName, false);
            return GetObjects(fetchSpec);
        }

        public IEntityObjectList<T> ReplaceObjects<T>(IFetchSpecification fetchSpec)
        {
            RemoveTable((fetchSpec.EntityMap ?? EntityMapFactory.GetMap(typeof(T))).TableName, false);
            return GetObjects<T>(fetchSpec);
        }

        /// <summary>A context on the same data store (a sibling, not a child) that starts with copies of this context's rows.</summary>
        public object Clone()
        {
            var clone = CreateSiblingContext();
            lock (sync)
            {
                foreach (DataTable t in DataSet.Tables)
                {
                    var map = MapOfTable(t.TableName);
                    if (map != null) clone.MergeRows(map, CopyRows(t, t.Rows.Cast<DataRow>()), false);
                }
            }
            return clone;
        }

        public ObjectContext CreateChildContext(bool copy) => new ObjectContext(this, copy);

        internal bool IsRelatedTo(ObjectContext other)
        {
            for (var c = other; c != null; c = c.ParentContext) if (c == this) return true;
            for (var c = this; c != null; c = c.ParentContext) if (c == other) return true;
            return false;
        }

        // ---- tables and maps ------------------------------------------------------------------------------

        internal EntityMap MapOf(Type type)
        {
            var map = EntityMapFactory.GetMap(type);
            lock (sync)
            {
                if (!mapsByTable.ContainsKey(map.TableName)) mapsByTable[map.TableName] = map;
            }
            return map;
        }

        internal EntityMap MapOfTable(string tableName)
        {
            lock (sync)
            {
                if (mapsByTable.TryGetValue(tableName, out var m)) return m;
            }
            var map = EntityMapFactory.GetMap(tableName, false);
            if (map != null) lock (sync) mapsByTable[map.TableName] = map;
            return map;
        }

        /// <summary>The context's table of the map, created from the map on first use.</summary>
        internal DataTable Table(EntityMap map)
        {
            lock (sync)
            {
                if (DataSet.Tables.Contains(map.TableName)) return DataSet.Tables[map.TableName];
                var table = map.CreateDataTable();
                DataSet.Tables.Add(table);
                mapsByTable[map.TableName] = map;
                table.RowChanged += (s, e) => TouchTable(map.TableName);
                table.RowDeleted += (s, e) => TouchTable(map.TableName);
                table.TableCleared += (s, e) => TouchTable(map.TableName);
                map.AddRelations(table);
                foreach (DataTable other in DataSet.Tables)
                    if (other != table) MapOfTable(other.TableName)?.AddRelations(other);
                return table;
            }
        }

        internal void TouchTable(string tableName)
        {
            lock (tableVersions)
            {
                tableVersions.TryGetValue(tableName, out var v);
                tableVersions[tableName] = v + 1;
            }
        }

        internal long TableVersion(string tableName)
        {
            lock (tableVersions)
            {
                tableVersions.TryGetValue(tableName, out var v);
                return v;
            }
        }

        public DataTable GetDataTable(Type type) => Table(MapOf(type));

        public DataTable GetDataTable(string tableName) => Table(EntityMapFactory.GetMap(tableName));

        public void MarkAsLoaded(Type type) => MarkAsLoaded(MapOf(type).TableName);

        public void MarkAsLoaded(IEntityMap map) => MarkAsLoaded(map.TableName);

        public void MarkAsLoaded(string tableName)
        {
            lock (sync) loadedTables.Add(tableName);
        }

        public void UnMarkAsLoaded(Type type) => UnMarkAsLoaded(MapOf(type).TableName);

        public void UnMarkAsLoaded(string tableName)
        {
            lock (sync) loadedTables.Remove(tableName);
        }

        public bool IsMarkedAsLoaded(Type type) => IsLoaded(MapOf(type).TableName);

        public bool IsMarkedAsLoaded(string tableName) => IsLoaded(tableName);

        internal bool IsLoaded(string tableName)
        {
            lock (sync) return markAllAsLoaded || loadedTables.Contains(tableName);
        }

        public void RemoveTable(string tableName) => RemoveTable(tableName, false);

        /// <summary>Drops the table and its objects from the context (keepChanges: refuse while it holds unsaved changes).</summary>
        public void RemoveTable(string tableName, bool keepChanges)
        {
            lock (sync)
            {
                if (!DataSet.Tables.Contains(tableName)) return;
                var table = DataSet.Tables[tableName];
                if (keepChanges && table.GetChanges() != null) return;
                foreach (DataRow r in table.Rows) objects.Remove(r);
                foreach (var rel in DataSet.Relations.Cast<DataRelation>().Where(r => r.ParentTable == table || r.ChildTable == table).ToList())
                    DataSet.Relations.Remove(rel);
                foreach (DataTable t in DataSet.Tables)
                    foreach (var fk in t.Constraints.OfType<ForeignKeyConstraint>().Where(c => c.Table == table || c.RelatedTable == table).ToList())
                        t.Constraints.Remove(fk);
                DataSet.Tables.Remove(table);
                loadedTables.Remove(tableName);
                loadedKeys.RemoveWhere(k => k.StartsWith(tableName + "\u0001", StringComparison.OrdinalIgnoreCase));
                TouchTable(tableName);
            }
        }

        /// <summary>Drops every table and object of the context.</summary>
        public void Clear()
        {
            lock (sync)
            {
                foreach (var name in DataSet.Tables.Cast<DataTable>().Select(t => t.TableName).ToList()) RemoveTable(name, false);
                objects.Clear();
            }
        }

        // ---- objects --------------------------------------------------------------------------------------

        internal void Register(IEntityObject eo)
        {
            lock (sync) objects[eo.Row] = eo;
        }

        /// <summary>The entity object of a row of this context (created on first use).</summary>
        public IEntityObject GetObjectForRow(DataRow row, object unused = null) => GetObjectForRow(row, MapOfTable(row.Table.TableName));

        internal List<IEntityObject> HeldObjects(EntityMap map)
        {
            var table = Table(map);
            List<DataRow> rows;
            lock (sync) rows = table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
            return rows.Select(r => GetObjectForRow(r, map)).ToList();
        }

        internal IEntityObject GetObjectForRow(DataRow row, EntityMap map)
        {
            lock (sync)
            {
                if (objects.TryGetValue(row, out var eo)) return eo;
                eo = map.CreateInstance(row, this);
                objects[row] = eo;
                return eo;
            }
        }

        public T CreateObject<T>() => (T)CreateObject(typeof(T), null);
        public T CreateObject<T>(object primaryKey) => (T)CreateObject(typeof(T), primaryKey);
        public IEntityObject CreateObject(Type type) => CreateObject(type, null);

        /// <summary>A new object of the type (its row Added); primaryKey fills the key, else the map's initializer (a new Guid).</summary>
        public IEntityObject CreateObject(Type type, object primaryKey)
        {
            CheckNotDisposed();
            var map = MapOf(type);
            var table = Table(map);
            IEntityObject eo;
            lock (sync)
            {
                var row = table.NewRow();
                var initializer = map.GetPkInitializer() ?? new NewGuidPkInitializer();
                initializer.InitializeRow(row, primaryKey is Guid g && g == Guid.Empty ? null : primaryKey);
                table.Rows.Add(row);
                var concrete = !type.IsAbstract && !type.IsInterface && map.ObjectType != null && map.ObjectType.IsAssignableFrom(type) && type != map.ObjectType ? type : null;
                if (concrete != null)
                    eo = (IEntityObject)Activator.CreateInstance(concrete, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { row, this }, null);
                else
                    eo = map.CreateInstance(row, this);
                objects[row] = eo;
            }
            foreach (var m in eo.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.GetParameters().Length == 0 && m.IsDefined(typeof(LifecycleCreateAttribute), true)) m.Invoke(eo, null);
            return eo;
        }

        /// <summary>Deletes the object and cascades along the relations where it is the parent.</summary>
        internal void DeleteObject(EntityObject eo, bool removeForeignKeyReferences)
        {
            var map = eo.EntityMap;
            var key = eo.Row;
            foreach (var pair in map.AllRelationInfos)
            {
                var info = pair.Value;
                if (info.IsToOneFrom(map, pair.Key)) continue;
                var parentValue = eo.Row[info.ParentKey];
                if (parentValue is DBNull) continue;
                // As the store does at SaveChanges: a child with no map or no such column holds no row to follow.
                EntityMap childMap;
                try { childMap = info.ChildMap; } catch (ObjectContextException) { continue; }
                if (!Table(childMap).Columns.Contains(info.ChildKey)) continue;
                if (!eo.IsCreated) LoadRowsWhere(childMap, info.ChildKey, parentValue);
                var children = LocalRowsWhere(childMap, info.ChildKey, parentValue).Where(r => r != key).Select(r => GetObjectForRow(r, childMap)).ToList();
                foreach (var child in children)
                {
                    if (info.DeleteRule == Rule.Cascade) child.Delete();
                    else if (info.DeleteRule == Rule.SetNull || (removeForeignKeyReferences && info.DeleteRule == Rule.SetDefault))
                        ((EntityObject)child).SetRowValue(info.ChildKey, null, false);
                }
            }
            var watchers = RelationsHolding(eo);
            EntityObjectLock.PerformUsingWriteLock(map.TableName, () =>
            {
                bool wasAdded = eo.Row.RowState == DataRowState.Added;
                eo.Row.Delete();
                if (wasAdded) lock (sync) objects.Remove(key);
            });
            foreach (var rel in watchers) rel.RaiseDeleted(eo);
            eo.RaiseDeleted();
        }

        /// <summary>The relation collections of the context's objects that hold the object.</summary>
        internal List<IRelationNotify> RelationsHolding(IEntityObject eo)
        {
            List<EntityObject> owners;
            lock (sync) owners = objects.Values.OfType<EntityObject>().ToList();
            return owners.SelectMany(o => o.RelationCollections).OfType<IRelationNotify>().Where(r => r.Holds(eo)).ToList();
        }

        /// <summary>Takes the object out of the context (its row leaves the context's table; the data store is not touched).</summary>
        internal void Evict(IEntityObject eo)
        {
            lock (sync)
            {
                objects.Remove(eo.Row);
                if (eo.Row.RowState != DataRowState.Detached) eo.Row.Table.Rows.Remove(eo.Row);
            }
        }

        /// <summary>
        /// An object in this context with the values (and key) of an object of another context, which
        /// that context writes to the store: a new copy stands for the stored row, so this context's
        /// save does not insert it a second time.
        /// </summary>
        public IEntityObject CopyCreateObject(IEntityObject source)
        {
            var map = MapOf(source.GetType());
            var table = Table(map);
            lock (sync)
            {
                var key = source.PrimaryKeyValues;
                var row = FindLocalRow(table, map, key);
                if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                {
                    row = table.NewRow();
                    CopyValues(source.Row, row);
                    table.Rows.Add(row);
                    row.AcceptChanges();
                }
                else CopyValues(source.Row, row);
                return GetObjectForRow(row, map);
            }
        }

        private static void CopyValues(DataRow from, DataRow to)
        {
            foreach (DataColumn c in to.Table.Columns)
                if (from.Table.Columns.Contains(c.ColumnName) && !Equals(to[c], from[c.ColumnName])) to[c] = from[c.ColumnName];
        }

        public IEntityObject ImportObject(IEntityObject eo)
        {
            var map = MapOf(eo.GetType());
            MergeRows(map, CopyRows(eo.Row.Table, new[] { eo.Row }), false);
            return GetLocalObject(eo.GetType(), eo.PrimaryKeyValues);
        }

        // ---- fetching -------------------------------------------------------------------------------------

        private static object[] KeyOf(object primaryKey)
        {
            if (primaryKey is object[] arr) return arr;
            if (primaryKey is NeoDate n) return new object[] { n.AsNullable() };
            return new[] { primaryKey };
        }

        private static bool EmptyKey(object[] key) => key.Length == 0 || key.Any(ValueComparer.IsNull);

        public T GetObjectFromTable<T>(object primaryKey) => GetObjectFromTable<T>(primaryKey, LoadRules.Preferred);

        public T GetObjectFromTable<T>(object primaryKey, LoadRules rules) => (T)GetObjectFromTable(MapOf(typeof(T)), KeyOf(primaryKey), rules);

        public IEntityObject GetObjectFromTable(string tableName, object primaryKey) => GetObjectFromTable(tableName, primaryKey, null, LoadRules.Preferred);

        public IEntityObject GetObjectFromTable(string tableName, object primaryKey, object unused, LoadRules rules = LoadRules.Preferred)
        {
            return GetObjectFromTable(EntityMapFactory.GetMap(tableName), KeyOf(primaryKey), rules);
        }

        public IEntityObject GetObjectFromTable(Type type, object primaryKey, LoadRules rules = LoadRules.Preferred) => GetObjectFromTable(MapOf(type), KeyOf(primaryKey), rules);

        public IEntityObject ReloadObjectFromTable(string tableName, object primaryKey, object udfParameters = null) => GetObjectFromTable(tableName, primaryKey, udfParameters, LoadRules.ForceReload);

        public T ReloadObjectFromTable<T>(object primaryKey) => GetObjectFromTable<T>(primaryKey, LoadRules.ForceReload);

        /// <summary>The object with the key: from the context (LocalOnly), else loaded from the store (Preferred: only when missing; ForceReload: always).</summary>
        internal IEntityObject GetObjectFromTable(EntityMap map, object[] key, LoadRules rules)
        {
            CheckNotDisposed();
            if (EmptyKey(key)) return null;
            var table = Table(map);
            DataRow row = FindLocalRow(table, map, key);
            bool force = (rules & LoadRules.ForceReload) != 0;
            bool localOnly = (rules & LoadRules.LocalOnly) != 0;
            if ((row == null || force) && !localOnly && !IsLoaded(map.TableName))
            {
                var spec = new FetchSpecification(map, KeyQualifier(map, key));
                MergeRows(map, FetchFromStore(spec), force);
                row = FindLocalRow(table, map, key);
            }
            if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) return null;
            return GetObjectForRow(row, map);
        }

        /// <summary>Reads the row of the key again from the store into the context; false when the store has no such row.</summary>
        internal bool ReloadRow(EntityMap map, object[] key)
        {
            CheckNotDisposed();
            var fetched = FetchFromStore(new FetchSpecification(map, KeyQualifier(map, key)));
            MergeRows(map, fetched, true);
            return fetched != null && fetched.Rows.Count > 0;
        }

        private static Qualifier KeyQualifier(EntityMap map, object[] key)
        {
            var pk = map.PrimaryKeyColumns;
            var parts = new List<Qualifier>();
            for (int i = 0; i < pk.Length && i < key.Length; i++) parts.Add(new PropertyQualifier(pk[i], QualifierOperator.Equal, key[i]));
            return parts.Count == 1 ? parts[0] : new ConjunctionQualifier(true, parts);
        }

        private DataRow FindLocalRow(DataTable table, EntityMap map, object[] key)
        {
            lock (sync)
            {
                if (table.PrimaryKey.Length == key.Length && key.Length > 0)
                {
                    try
                    {
                        var typed = key.Select((k, i) => ObjectHelper.ConvertType(ValueComparer.Normalize(k), table.PrimaryKey[i].DataType)).ToArray();
                        var found = table.Rows.Find(typed);
                        if (found != null) return found;
                    }
                    catch (Exception) { }
                }
                var pk = map.PrimaryKeyColumns;
                return table.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Detached && pk.Length == key.Length && pk.Select((c, i) =>
                    ValueComparer.CompareValues(r[c, r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default], key[i]) == 0).All(b => b));
            }
        }

        private static string LoadedMarker(EntityMap map, string column, object value)
            => map.TableName + "\u0001" + column + "\u0001" + Convert.ToString(ValueComparer.Normalize(value), System.Globalization.CultureInfo.InvariantCulture);

        internal void ForgetLoadedRows(EntityMap map, string column, object value)
        {
            lock (sync) loadedKeys.Remove(LoadedMarker(map, column, value));
        }

        /// <summary>Loads from the store the rows of the map whose column holds the value (once per value).</summary>
        internal void LoadRowsWhere(EntityMap map, string column, object value)
        {
            if (IsLoaded(map.TableName)) return;
            string marker = LoadedMarker(map, column, value);
            lock (sync)
            {
                if (loadedKeys.Contains(marker)) return;
            }
            var spec = new FetchSpecification(map, new PropertyQualifier(column, QualifierOperator.Equal, value));
            MergeRows(map, FetchFromStore(spec), false);
            lock (sync) loadedKeys.Add(marker);
        }

        /// <summary>The rows of the context's table whose column holds the value (deleted rows left out).</summary>
        internal List<DataRow> LocalRowsWhere(EntityMap map, string column, object value)
        {
            var table = Table(map);
            lock (sync)
            {
                if (!table.Columns.Contains(column)) return new List<DataRow>();
                var col = table.Columns[column];
                return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached
                    && !(r[col] is DBNull) && ValueComparer.CompareValues(r[col], value) == 0).ToList();
            }
        }

        /// <summary>The first object of the map whose column holds the value (a to-one relation), loading it if needed.</summary>
        internal IEntityObject GetObjectWhere(EntityMap map, string column, object value)
        {
            if (map.PrimaryKeyColumns.Length == 1 && string.Equals(map.PrimaryKeyColumns[0], column, StringComparison.OrdinalIgnoreCase))
                return GetObjectFromTable(map, new[] { value }, LoadRules.Preferred);
            var rows = LocalRowsWhere(map, column, value);
            if (rows.Count == 0)
            {
                LoadRowsWhere(map, column, value);
                rows = LocalRowsWhere(map, column, value);
            }
            return rows.Count == 0 ? null : GetObjectForRow(rows[0], map);
        }

        /// <summary>Copies fetched rows into the context: new rows as unchanged; known rows refreshed where unchanged (or overwritten when forced).</summary>
        internal void MergeRows(EntityMap map, DataTable fetched, bool overwriteChanges)
        {
            if (fetched == null) return;
            var table = Table(map);
            lock (sync)
            {
                var columns = table.Columns.Cast<DataColumn>().Select(c => fetched.Columns.Contains(c.ColumnName) ? fetched.Columns[c.ColumnName] : null).ToArray();
                bool hasKey = table.PrimaryKey.Length > 0;
                table.BeginLoadData();
                lock (loadingTables) loadingTables.Add(map.TableName);
                try
                {
                    foreach (DataRow source in fetched.Rows)
                    {
                        if (source.RowState == DataRowState.Deleted) continue;
                        var values = new object[columns.Length];
                        for (int i = 0; i < columns.Length; i++)
                            values[i] = columns[i] == null ? DBNull.Value : ObjectHelper.ToColumnValue(source[columns[i]], table.Columns[i].DataType);
                        if (!hasKey)
                        {
                            bool same = table.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && r.ItemArray.SequenceEqual(values));
                            if (!same) table.LoadDataRow(values, LoadOption.OverwriteChanges);
                            continue;
                        }
                        var existing = table.Rows.Find(table.PrimaryKey.Select(c => values[c.Ordinal]).ToArray());
                        if (existing != null && existing.RowState == DataRowState.Added && !overwriteChanges) continue;
                        table.LoadDataRow(values, overwriteChanges ? LoadOption.OverwriteChanges : LoadOption.PreserveChanges);
                    }
                }
                finally
                {
                    table.EndLoadData();
                    lock (loadingTables) loadingTables.Remove(map.TableName);
                }
            }
            TouchTable(map.TableName);
        }

        internal DataTable CopyRows(DataTable table, IEnumerable<DataRow> rows)
        {
            var copy = table.Clone();
            foreach (var r in rows)
            {
                if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) continue;
                copy.Rows.Add(r.ItemArray);
            }
            copy.AcceptChanges();
            return copy;
        }

        internal RowNavigator CreateNavigator(bool useStore) => new ContextNavigator(this, useStore);

        /// <summary>Navigates the context's rows; related rows missing from the context are loaded from the store.</summary>
        private sealed class ContextNavigator : RowNavigator
        {
            private readonly ObjectContext context;
            private readonly bool useStore;

            public ContextNavigator(ObjectContext context, bool useStore)
            {
                this.context = context;
                this.useStore = useStore;
            }

            public override IEnumerable<DataRow> FindRows(EntityMap map, string column, object value)
            {
                var rows = context.LocalRowsWhere(map, column, value);
                bool isKey = map.PrimaryKeyColumns.Length == 1 && string.Equals(map.PrimaryKeyColumns[0], column, StringComparison.OrdinalIgnoreCase);
                if (useStore && (!isKey || rows.Count == 0))
                {
                    context.LoadRowsWhere(map, column, value);
                    rows = context.LocalRowsWhere(map, column, value);
                }
                return rows;
            }
        }

        /// <summary>The rows of the context's table matching the specification, sorted and limited.</summary>
        internal List<DataRow> SelectLocalRows(EntityMap map, IFetchSpecification spec, bool useStore)
        {
            var table = Table(map);
            var navigator = CreateNavigator(useStore);
            var ev = new QualifierEvaluation(navigator);
            List<DataRow> candidates;
            lock (sync) candidates = table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
            var qualifier = spec.Qualifier ?? new TrueQualifier();
            var result = candidates.Where(r => qualifier.Evaluate(ev, map, r) && FetchSpecification.JoinsMatch(spec, ev, map, r)).ToList();
            return FetchSpecification.SortAndLimit(spec, navigator, map, result);
        }

        private IEntityObjectList ToList(EntityMap map, IEnumerable<DataRow> rows)
        {
            var objectsOfRows = rows.Select(r => GetObjectForRow(r, map)).ToList();
            return map.CreateEntityList(objectsOfRows);
        }

        private static IEntityObjectList<T> ToTypedList<T>(IEntityObjectList list)
        {
            if (list is IEntityObjectList<T> typed) return typed;
            var result = new EntityObjectList<T>();
            foreach (var o in list) result.Add((T)o);
            return result;
        }

        private static EntityMap MapOfSpec(IFetchSpecification spec)
        {
            if (spec?.EntityMap == null) throw new ObjectContextException("The fetch specification names no entity map.");
            return (EntityMap)spec.EntityMap;
        }

        public IEntityObjectList GetObjects(IFetchSpecification fetchSpec) => GetObjects(fetchSpec, false, GetObjectsRules.Default, -1);

        public IEntityObjectList GetObjects(IFetchSpecification fetchSpec, bool fetchTotalRecordCount, GetObjectsRules rules = GetObjectsRules.Default, int timeout = -1)
        {
            CheckNotDisposed();
            var map = MapOfSpec(fetchSpec);
            bool local = rules == GetObjectsRules.LoadedOnly || IsLoaded(map.TableName);
            DataTable fetched = local ? null : FetchFromStore(fetchSpec);
            if (!local) MergeRows(map, fetched, false);
            List<DataRow> rows = SelectLocalRows(map, fetchSpec, !local);
            // A view holds what the store computes now: a row it answered before and no longer answers is not answered.
            if (fetched != null && StoredProcedures.IsView(map) && map.PrimaryKeyColumns.Length > 0)
            {
                var answered = new HashSet<string>(fetched.Rows.Cast<DataRow>().Select(r => string.Join("|", map.PrimaryKeyColumns.Select(c => r[c]))));
                rows = rows.Where(r => r.RowState != DataRowState.Unchanged || answered.Contains(string.Join("|", map.PrimaryKeyColumns.Select(c => r[c])))).ToList();
            }
            return ToList(map, rows);
        }

        public IEntityObjectList<T> GetObjects<T>(IFetchSpecification fetchSpec) => ToTypedList<T>(GetObjects(WithMap<T>(fetchSpec)));

        public IEntityObjectList<T> GetObjects<T>(IFetchSpecification fetchSpec, bool fetchTotalRecordCount, GetObjectsRules rules = GetObjectsRules.Default, int timeout = -1)
            => ToTypedList<T>(GetObjects(WithMap<T>(fetchSpec), fetchTotalRecordCount, rules, timeout));

        public IEntityObjectList<T> GetObjects<T>(Qualifier qualifier) => GetObjects<T>(new FetchSpecification(MapOf(typeof(T)), qualifier));

        /// <summary>The objects a stored procedure answers (see StoredProcedure.cs).</summary>
        public IEntityObjectList GetObjects(string storedProcedure, params object[] nameValuePairs) => RunProcedure(storedProcedure, nameValuePairs, null, false);

        public IEntityObjectList<T> GetObjects<T>(string storedProcedure, params object[] nameValuePairs) => ToTypedList<T>(RunProcedure(storedProcedure, nameValuePairs, MapOf(typeof(T)), false));

        private IFetchSpecification WithMap<T>(IFetchSpecification spec)
        {
            if (spec.EntityMap == null && spec is FetchSpecification fs) fs.EntityMap = MapOf(typeof(T));
            return spec;
        }

        public IEntityObject GetObject(IFetchSpecification fetchSpec) => GetObject(fetchSpec, GetObjectsRules.Default);

        /// <summary>The first object matching the specification, or null.</summary>
        public IEntityObject GetObject(IFetchSpecification fetchSpec, GetObjectsRules rules)
        {
            var list = GetObjects(fetchSpec, false, rules);
            return list.Count == 0 ? null : (IEntityObject)list[0];
        }

        public T GetObject<T>(IFetchSpecification fetchSpec) => (T)GetObject(WithMap<T>(fetchSpec));
        public T GetObject<T>(IFetchSpecification fetchSpec, GetObjectsRules rules) => (T)GetObject(WithMap<T>(fetchSpec), rules);
        public T GetObject<T>(FetchSpecification<T> fetchSpec) => (T)GetObject(WithMap<T>(fetchSpec));
        public T GetObject<T>(Guid primaryKey) => GetObjectFromTable<T>(primaryKey, LoadRules.Preferred);

        /// <summary>The object with the key; the spans (relations to prefetch) load on first use here.</summary>
        public T GetObject<T>(Guid primaryKey, params string[] spans) => GetObjectFromTable<T>(primaryKey, LoadRules.Preferred);

        /// <summary>The first object a stored procedure answers, or null.</summary>
        public IEntityObject GetObject(string storedProcedure, params object[] nameValuePairs) => First(GetObjects(storedProcedure, nameValuePairs));

        public T GetObject<T>(string storedProcedure, params object[] nameValuePairs) => FetchObjectGraph<T>(storedProcedure, nameValuePairs);

        private static IEntityObject First(IEntityObjectList list) => list.Count == 0 ? null : (IEntityObject)list[0];

        public T GetLocalObject<T>(object primaryKey) => (T)GetObjectFromTable(MapOf(typeof(T)), KeyOf(primaryKey), LoadRules.LocalOnly);

        public IEntityObject GetLocalObject(Type type, object primaryKey) => GetObjectFromTable(MapOf(type), KeyOf(primaryKey), LoadRules.LocalOnly);

        public IEntityObject GetLocalObject(IFetchSpecification fetchSpec) => GetObject(fetchSpec, GetObjectsRules.LoadedOnly);

        public IEntityObjectList GetLocalObjects(IFetchSpecification fetchSpec) => GetObjects(fetchSpec, false, GetObjectsRules.LoadedOnly);

        public IEntityObjectList<T> GetLocalObjects<T>(IFetchSpecification fetchSpec) => ToTypedList<T>(GetLocalObjects(WithMap<T>(fetchSpec)));

        public IEntityObjectList<T> GetLocalObjects<T>(FetchSpecification<T> fetchSpec) => GetLocalObjects<T>((IFetchSpecification)fetchSpec);

        /// <summary>
        /// True when the specification asks for one object by its whole primary key and the context answers it without the store:
        /// entityObject is the object held here, or null when the table is marked as loaded and holds none.
        /// </summary>
        public bool GetLocalObjectsPrimaryKey(IFetchSpecification fetchSpec, out IEntityObject entityObject)
        {
            entityObject = null;
            if (!(fetchSpec?.EntityMap is EntityMap map) || (fetchSpec.Joins != null && fetchSpec.Joins.Length > 0)) return false;
            var equal = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var pk = map.PrimaryKeyColumns;
            if (fetchSpec.Qualifier == null || !CollectKey(fetchSpec.Qualifier, equal) || pk.Length == 0 || equal.Count != pk.Length || !pk.All(equal.ContainsKey)) return false;
            entityObject = GetObjectFromTable(map, pk.Select(c => equal[c]).ToArray(), LoadRules.LocalOnly);
            return entityObject != null || IsLoaded(map.TableName);
        }

        private static bool CollectKey(Qualifier qualifier, Dictionary<string, object> equal)
        {
            switch (qualifier)
            {
                case PropertyQualifier p when p.SimpleEquality(out var column, out var value):
                    equal[column] = value;
                    return true;
                case ConjunctionQualifier c when c.IsAnd:
                    return c.Parts.All(part => CollectKey(part, equal));
                default:
                    return false;
            }
        }

        public Task<T> GetObjectAsync<T>(FetchSpecification fetchSpec) => Task.Run(() => GetObject<T>(fetchSpec));
        public Task<T> GetObjectAsync<T>(string storedProcedure, params object[] nameValuePairs) => Task.Run(() => FetchObjectGraph<T>(storedProcedure, nameValuePairs));
        public Task<IEntityObjectList<T>> GetObjectsAsync<T>(FetchSpecification fetchSpec) => Task.Run(() => GetObjects<T>(fetchSpec));
        public Task<IEntityObjectList<T>> GetObjectsAsync<T>(FetchSpecification fetchSpec, bool fetchTotalRecordCount, GetObjectsRules rules = GetObjectsRules.Default, int timeout = -1)
            => Task.Run(() => GetObjects<T>(fetchSpec, fetchTotalRecordCount, rules, timeout));
        public Task<IEntityObjectList<T>> GetObjectsAsync<T>(string storedProcedure, params object[] nameValuePairs) => Task.Run(() => FetchEntityList<T>(storedProcedure, nameValuePairs));
        public Task<T> GetObjectFromTableAsync<T>(object primaryKey, LoadRules rules = LoadRules.Preferred) => Task.Run(() => GetObjectFromTable<T>(primaryKey, rules));

        // ---- stored procedures: the program's StoredProcedure classes run them; SQL text needs SQL Server -----

        /// <summary>
        /// Runs the procedure on the data store at the root of the context chain, merges its result sets named after
        /// entity tables into the context as fetched rows, and answers the objects of the wanted map's result set
        /// (the first entity result set's when no map is wanted).
        /// </summary>
        internal IEntityObjectList RunProcedure(string storedProcedure, object[] nameValuePairs, EntityMap wanted, bool overwriteChanges)
        {
            CheckNotDisposed();
            var db = DbDataStore ?? throw new SqlServerRequiredException(storedProcedure);
            return TakeResultSets(db.FetchDataSet(storedProcedure, nameValuePairs), wanted, overwriteChanges);
        }

        private StoredProcedureCall RunCommand(IDataStoreCommand command)
        {
            CheckNotDisposed();
            var db = DbDataStore ?? throw new SqlServerRequiredException(command?.CommandText);
            return StoredProcedures.Run(db, command);
        }

        private static DataStoreCommand Command(string commandText, IEnumerable<IDataParameter> parameters)
        {
            var command = new DataStoreCommand(commandText);
            foreach (var p in parameters ?? new IDataParameter[0]) command.Parameters.Add(p);
            return command;
        }

        private static object Scalar(StoredProcedureCall call)
        {
            var first = call.Result.Tables.Count == 0 ? null : call.Result.Tables[0];
            return first == null || first.Rows.Count == 0 || first.Columns.Count == 0 ? null : first.Rows[0][0];
        }

        public IEntityObjectList FetchEntityList(string storedProcedure, params object[] nameValuePairs) => RunProcedure(storedProcedure, nameValuePairs, null, false);
        /// <summary>As FetchEntityList; overwriteChanges: the fetched rows replace the context's changed ones.</summary>
        public IEntityObjectList FetchEntityList(string storedProcedure, bool overwriteChanges, params object[] nameValuePairs) => RunProcedure(storedProcedure, nameValuePairs, null, overwriteChanges);
        public IEntityObjectList<T> FetchEntityList<T>(string storedProcedure, params object[] nameValuePairs) => GetObjects<T>(storedProcedure, nameValuePairs);
        public IEntityObjectList FetchEntityListWithTimeout(string storedProcedure, int timeout, params object[] nameValuePairs) => FetchEntityList(storedProcedure, nameValuePairs);
        /// <summary>The first object of the procedure's result set of T's table (of its first result set where T is an interface).</summary>
        public T FetchObjectGraph<T>(string storedProcedure, params object[] nameValuePairs)
        {
            var list = RunProcedure(storedProcedure, nameValuePairs, typeof(T).IsInterface ? null : MapOf(typeof(T)), false);
            return list.Count == 0 ? default(T) : (T)list[0];
        }
        public IEntityObjectList ReplaceEntityList(string storedProcedure, params object[] nameValuePairs) => RunProcedure(storedProcedure, nameValuePairs, null, true);
        public IEntityObjectList<T> ReplaceEntityList<T>(string storedProcedure, params object[] nameValuePairs) => ToTypedList<T>(RunProcedure(storedProcedure, nameValuePairs, MapOf(typeof(T)), true));
        public int ExecuteNonQuery(IDataStoreCommand command) => RunCommand(command).RowsAffected;
        public int ExecuteNonQuery(string commandText) => ExecuteNonQuery(new DataStoreCommand(commandText));

        /// <summary>SQL text or a procedure with parameters: IDataParameters, or an object whose properties are the parameters.</summary>
        public int ExecuteNonQuery(string commandText, object parameters)
        {
            var list = parameters as IEnumerable<IDataParameter> ?? parameters?.GetType().GetProperties().Select(p => (IDataParameter)new DbDataParameter("@" + p.Name, p.GetValue(parameters)));
            return ExecuteNonQuery(Command(commandText, list));
        }

        public int ExecuteNonQuery(IDataStoreCommand[] commands) => commands.Sum(c => ExecuteNonQuery(c));
        public object ExecuteScalar(IDataStoreCommand command) => Scalar(RunCommand(command));
        public object ExecuteScalar(string commandText, List<IDataParameter> parameters) => ExecuteScalar(Command(commandText, parameters));
        public Task<T> ExecuteScalarAsync<T>(IDataStoreCommand command) => Task.Run(() => (T)ObjectHelper.ConvertType(ExecuteScalar(command), typeof(T)));

        // ---- saving ---------------------------------------------------------------------------------------

        public bool HasChanges
        {
            get
            {
                lock (sync)
                    return DataSet.Tables.Cast<DataTable>().Any(t => t.Rows.Cast<DataRow>().Any(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified || r.RowState == DataRowState.Deleted));
            }
        }

        /// <summary>The changed rows of the context by table (for the data store).</summary>
        public IEnumerable<KeyValuePair<EntityMap, List<DataRow>>> GetChangedRows()
        {
            lock (sync)
            {
                var result = new List<KeyValuePair<EntityMap, List<DataRow>>>();
                foreach (DataTable t in DataSet.Tables)
                {
                    var rows = t.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified || r.RowState == DataRowState.Deleted).ToList();
                    if (rows.Count > 0) result.Add(new KeyValuePair<EntityMap, List<DataRow>>(MapOfTable(t.TableName), rows));
                }
                return result;
            }
        }

        public void SaveChanges() => SaveChanges(true, 30, null, null);

        /// <summary>
        /// Writes the context's changes to the store. An audit string is kept as the audit
        /// description; clearContext empties the context afterwards. clearReadyFromMemory and
        /// cacheSessionData concern SQL Server sessions and the client cache, which the data-file
        /// store has not.
        /// </summary>
        public void SaveChanges(bool forceSave = true, int commandTimeout = 30, string auditString = null, object reserved = null,
            bool clearReadyFromMemory = false, bool clearContext = false, bool cacheSessionData = false)
        {
            CheckNotDisposed();
            if (auditString != null)
                ExtendedProperties["AuditDescription"] = auditString;
            SaveChangesToStore();
            if (clearContext)
                Clear();
        }

        private void SaveChangesToStore()
        {
            var changed = GetChangedRows().ToList();
            if (changed.Count == 0) { RunDataStoreCommands(); return; }
            // Objects write their cached custom types into their rows.
            foreach (var pair in changed)
                foreach (var row in pair.Value.Where(r => r.RowState != DataRowState.Deleted).ToList())
                    GetObjectForRow(row, pair.Key).Validate();
            changed = GetChangedRows().ToList();
            foreach (var pair in changed)
            {
                var map = pair.Key;
                foreach (var row in pair.Value.Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified))
                    foreach (DataColumn c in row.Table.Columns)
                    {
                        // A new row's required LastModifiedDate left empty takes the time of the save, the database's column default.
                        if (row[c] is DBNull && row.RowState == DataRowState.Added && c.ColumnName == "LastModifiedDate" && c.DataType == typeof(DateTime) && map.IsRequired(c.ColumnName))
                            row[c] = DateTime.UtcNow;
                        if (row[c] is DBNull && (map.IsRequired(c.ColumnName) || map.PrimaryKeyColumns.Contains(c.ColumnName)))
                            throw new RequiredColumnIsNullException("Required column " + map.TableName + "." + c.ColumnName + " is empty.");
                    }
            }
            store.SaveChangesInObjectContext(this);
            lock (sync)
            {
                foreach (var pair in changed)
                    foreach (var row in pair.Value)
                    {
                        bool deleted = row.RowState == DataRowState.Deleted;
                        row.AcceptChanges();
                        if (deleted) objects.Remove(row);
                    }
            }
            foreach (var pair in changed) TouchTable(pair.Key.TableName);
            RunDataStoreCommands();
        }

        /// <summary>The queued commands run after the save's changes (a child context hands them on to its parent).</summary>
        private void RunDataStoreCommands()
        {
            var commands = DataStoreCommands.ToList();
            DataStoreCommands.Clear();
            if (ParentContext != null)
                foreach (var c in commands) ParentContext.DataStoreCommands.Add(c);
            else
                foreach (var c in commands) RunCommand(c);
        }

        public Task SaveChangesAsync(bool useTransaction = true, int timeout = 30, string auditString = null) => Task.Run(() => SaveChanges(useTransaction, timeout, auditString));

        public void SaveChangesWithAudit(string auditDescription, string auditDetail)
        {
            ExtendedProperties["AuditDescription"] = auditDescription;
            SaveChanges();
        }

        /// <summary>Undoes every unsaved change of the context (new objects leave it).</summary>
        public void RejectChanges()
        {
            lock (sync)
            {
                foreach (DataTable t in DataSet.Tables)
                {
                    var added = t.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added).ToList();
                    t.RejectChanges();
                    foreach (var r in added) objects.Remove(r);
                    TouchTable(t.TableName);
                }
            }
        }

        // ---- the context as the data store of its child contexts -------------------------------------------

        DataTable IDataStore.FetchRows(IFetchSpecification fetchSpec)
        {
            var map = MapOfSpec(fetchSpec);
            GetObjects(fetchSpec);
            var rows = SelectLocalRows(map, fetchSpec, false);
            lock (sync) return CopyRows(Table(map), rows);
        }

        void IDataStore.SaveChangesInObjectContext(ObjectContext child)
        {
            var merged = new List<KeyValuePair<EntityMap, DataRow>>();
            lock (sync)
            {
                foreach (var pair in child.GetChangedRows())
                {
                    var map = pair.Key;
                    var table = Table(map);
                    foreach (var row in pair.Value)
                    {
                        var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                        var key = map.PrimaryKeyColumns.Select(c => row[c, version]).ToArray();
                        var mine = FindLocalRow(table, map, key);
                        if (row.RowState == DataRowState.Deleted)
                        {
                            if (mine == null) LoadRowsWhere(map, map.PrimaryKeyColumns[0], key[0]);
                            mine = FindLocalRow(table, map, key);
                            if (mine != null && mine.RowState != DataRowState.Deleted)
                            {
                                bool wasAdded = mine.RowState == DataRowState.Added;
                                if (!wasAdded) merged.Add(new KeyValuePair<EntityMap, DataRow>(map, mine));
                                mine.Delete();
                                if (wasAdded) objects.Remove(mine);
                            }
                            continue;
                        }
                        if (mine == null && row.RowState == DataRowState.Modified)
                        {
                            LoadRowsWhere(map, map.PrimaryKeyColumns[0], key[0]);
                            mine = FindLocalRow(table, map, key);
                        }
                        if (mine == null || mine.RowState == DataRowState.Deleted)
                        {
                            if (mine != null) throw new DataStoreSaveException("The " + map.TableName + " object was deleted in the parent context.");
                            var added = table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => row.Table.Columns.Contains(c.ColumnName) ? row[c.ColumnName] : DBNull.Value).ToArray());
                            merged.Add(new KeyValuePair<EntityMap, DataRow>(map, added));
                            continue;
                        }
                        merged.Add(new KeyValuePair<EntityMap, DataRow>(map, mine));
                        foreach (DataColumn c in table.Columns)
                        {
                            if (!row.Table.Columns.Contains(c.ColumnName)) continue;
                            var v = row[c.ColumnName];
                            if (!Equals(mine[c], v)) mine[c] = v;
                        }
                    }
                    TouchTable(map.TableName);
                }
            }
            var handler = DataMerged;
            if (handler != null)
                handler(this, child, new EntityObjectsChangedEventArgs(merged.Select(m => GetObjectForRow(m.Value, m.Key)).ToList()));
        }

        // ---- column change notification ------------------------------------------------------------------

        private readonly List<Tuple<ColumnChangeBroker.ColumnChangeHandler, string, IEntityObject, DataColumnChangeEventHandler>> columnHandlers
            = new List<Tuple<ColumnChangeBroker.ColumnChangeHandler, string, IEntityObject, DataColumnChangeEventHandler>>();

        /// <summary>Calls the handler after a column (any column when null) of the object (any object of its table when null) changes.</summary>
        public void RegisterForColumnChanges(ColumnChangeBroker.ColumnChangeHandler handler, string columnName, IEntityObject eo)
        {
            if (handler == null || eo == null) return;
            DataColumnChangeEventHandler relay = (s, e) =>
            {
                if (e.Row != eo.Row) return;
                if (columnName != null && !string.Equals(e.Column.ColumnName, columnName, StringComparison.OrdinalIgnoreCase)) return;
                handler(eo, e);
            };
            eo.Row.Table.ColumnChanged += relay;
            lock (columnHandlers) columnHandlers.Add(Tuple.Create(handler, columnName, eo, relay));
        }

        public void UnRegisterForColumnChanges(ColumnChangeBroker.ColumnChangeHandler handler, string columnName, IEntityObject eo)
        {
            lock (columnHandlers)
            {
                foreach (var h in columnHandlers.Where(h => h.Item1 == handler && h.Item2 == columnName && h.Item3 == eo).ToList())
                {
                    h.Item3.Row.Table.ColumnChanged -= h.Item4;
                    columnHandlers.Remove(h);
                }
            }
        }

        // ---- disposal -------------------------------------------------------------------------------------

        private void CheckNotDisposed()
        {
            if (IsDisposed) throw new ObjectDisposedException("ObjectContext");
        }

        public void Dispose()
        {
            if (IsDisposed) return;
            IsDisposed = true;
            lock (sync) objects.Clear();
            if (ParentContext == null && store is SqlDataStore) return;
        }
    }
}
