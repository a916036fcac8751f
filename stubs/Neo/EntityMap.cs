// Stands in for the Neo ORM: entity maps (table, columns, keys, relations of an entity type), relation infos,
// the map factory that finds the generated XMap classes, and primary key initializers.
using System;
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Reflection;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    public interface IEntityMap
    {
        Type ObjectType { get; }
        Type ObjectTypeList { get; }
        Type ConcreteObjectType { get; }
        string TableName { get; }
        string[] PrimaryKeyColumns { get; }
        string PrimaryKeyColumn { get; }
        string[] Columns { get; }
        string[] Attributes { get; }
        string[] Relations { get; }
        string[] LargeProperties { get; }
        string[] UniqueIndexes { get; }
        IDictionary<object, Type> ClassMaps { get; }
        string ClassMapColumn { get; }
        bool IsView { get; }
        bool IsUDFView { get; }
        bool CustomInsertCommand { get; }
        bool CustomUpdateCommand { get; }
        bool CustomDeleteCommand { get; }
        string DatabaseSuffix { get; }
        string SaveTrigger { get; }
        StringDictionary ExtendedProperties { get; }
        IEntityMapFactory Factory { get; }
        string[] GetUniqueIndexColumns(string uniqueIndex);
        IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list);
        IPkInitializer GetPkInitializer();
        RelationInfo GetRelationInfo(string relationName);
        bool HasColumn(string propName);
        bool IsRequired(string propName);
        bool IsHidden(string propName);
        bool IsLargeProperty(string propName);
        int GetPropertyMaxSize(string propName);
        System.Data.SqlDbType GetPropertySqlType(string propName);
        EntityMap.CacheType IsCached { get; }
        int GetPropertyScale(string propName);
        int GetPropertyPrecision(string propName);
        DateTimeBehavior GetPropertyDateTimeBehavior(string propName);
        string GetPropertyTypeName(string propName);
        Type GetPropertyType(string propName);
        RelationInfo GetPropertyRelationInfo(string propName);
        string GetXmlPropertyRootName(string propName);
        IEntityObject CreateInstance(DataRow row, ObjectContext context);
    }

    public interface IPkInitializer
    {
        /// <summary>Fills the primary key columns of a new row; argument is the key given to CreateObject, if any.</summary>
        void InitializeRow(DataRow row, object argument);
    }

    public interface IEntityMapFactory
    {
        EntityMap GetMap(Type type);
        EntityMap GetMap(Type type, bool throwIfMissing);
        EntityMap GetMap(string tableOrTypeName);
        EntityMap GetMap(string tableOrTypeName, bool throwIfMissing);
        IEntityObjectList<T> CreateEntityList<T>();
        IEntityObjectList CreateEntityList(Type objectType);
        ICollection<EntityMap> GetAllMaps();
        ObjectFactoryRegistry Factories { get; }
    }

    /// <summary>One object factory per entity type (the generated XFactory where there is one), on a context of its own.</summary>
    public class ObjectFactoryRegistry
    {
        private readonly Dictionary<Type, ObjectFactory> factories = new Dictionary<Type, ObjectFactory>();
        private ObjectContext context;

        public ObjectFactory this[Type objectType]
        {
            get
            {
                lock (factories)
                {
                    if (context == null || context.IsDisposed)
                    {
                        context = new ObjectContext();
                        factories.Clear();
                    }
                    if (factories.TryGetValue(objectType, out var factory)) return factory;
                    var generated = objectType.Assembly.GetType(objectType.FullName + "Factory", false);
                    var ctor = generated != null && typeof(ObjectFactory).IsAssignableFrom(generated) ? generated.GetConstructor(new[] { typeof(ObjectContext) }) : null;
                    factory = ctor != null ? (ObjectFactory)ctor.Invoke(new object[] { context }) : new ObjectFactory(context, objectType);
                    factories[objectType] = factory;
                    return factory;
                }
            }
        }
    }
}

namespace Neo.Core.Util
{
    /// <summary>A foreign key: the parent's key columns and the child's columns that refer to them, with the update and delete rules.</summary>
    public class RelationInfo
    {
        private readonly IEntityMapFactory factory;

        public RelationInfo(IEntityMapFactory factory, Type parentType, Type childType, string parentColumn, string childColumn)
            : this(factory, parentType, childType, new[] { parentColumn }, new[] { childColumn }, Rule.None, Rule.None) { }

        public RelationInfo(IEntityMapFactory factory, Type parentType, Type childType, string parentColumn, string childColumn, Rule updateRule, Rule deleteRule)
            : this(factory, parentType, childType, new[] { parentColumn }, new[] { childColumn }, updateRule, deleteRule) { }

        public RelationInfo(IEntityMapFactory factory, Type parentType, Type childType, string[] parentColumns, string[] childColumns)
            : this(factory, parentType, childType, parentColumns, childColumns, Rule.None, Rule.None) { }

        public RelationInfo(IEntityMapFactory factory, Type parentType, Type childType, string[] parentColumns, string[] childColumns, Rule updateRule, Rule deleteRule)
        {
            this.factory = factory ?? DefaultEntityMapFactory.SharedInstance;
            ParentType = parentType;
            ChildType = childType;
            ParentColumns = parentColumns;
            ChildColumns = childColumns;
            UpdateRule = updateRule;
            DeleteRule = deleteRule;
        }

        public Type ParentType { get; }
        public Type ChildType { get; }
        public string[] ParentColumns { get; }
        public string[] ChildColumns { get; }
        public string ParentKey => ParentColumns[0];
        public string ChildKey => ChildColumns[0];
        public Rule UpdateRule { get; }
        public Rule DeleteRule { get; }

        public EntityMap ParentEntity => factory.GetMap(ParentType, true);
        public EntityMap ChildEntity => factory.GetMap(ChildType, true);
        internal EntityMap ParentMap => ParentEntity;
        internal EntityMap ChildMap => ChildEntity;

        /// <summary>
        /// Whether the relation, seen from an object of the map, leads to one parent (true) or to many children.
        /// A relation of a table to itself leads to the children when its name starts with the table name
        /// (the generated to-many names are ChildTable + role), else to the parent.
        /// </summary>
        internal bool IsToOneFrom(EntityMap map, string relationName)
        {
            var type = map.ObjectType;
            bool isChild = ChildType.IsAssignableFrom(type) || type.IsAssignableFrom(ChildType);
            bool isParent = ParentType.IsAssignableFrom(type) || type.IsAssignableFrom(ParentType);
            if (isChild && isParent)
            {
                string childTable = ChildMap.TableName;
                return !(relationName.StartsWith(childTable, StringComparison.OrdinalIgnoreCase) && relationName.Length > childTable.Length);
            }
            return isChild;
        }
    }

    public class DefaultEntityMapFactory : IEntityMapFactory
    {
        private static readonly DefaultEntityMapFactory shared = new DefaultEntityMapFactory();
        private readonly object sync = new object();
        private readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        private readonly Dictionary<Type, EntityMap> byType = new Dictionary<Type, EntityMap>();
        private readonly Dictionary<Type, EntityMap> byMapType = new Dictionary<Type, EntityMap>();
        private readonly Dictionary<string, EntityMap> byName = new Dictionary<string, EntityMap>(StringComparer.OrdinalIgnoreCase);

        public static DefaultEntityMapFactory SharedInstance => shared;

        public ObjectFactoryRegistry Factories { get; } = new ObjectFactoryRegistry();

        /// <summary>Looks for new map classes in the loaded assemblies.</summary>
        public static void Register()
        {
            shared.ScanLoadedAssemblies();
        }

        public void Register(EntityMap map)
        {
            lock (sync)
            {
                map.Factory = this;
                var type = map.ObjectType;
                if (type != null && !byType.ContainsKey(type)) byType[type] = map;
                if (!byMapType.ContainsKey(map.GetType())) byMapType[map.GetType()] = map;
                if (map.TableName != null && !byName.ContainsKey(map.TableName)) byName[map.TableName] = map;
                if (type != null && !byName.ContainsKey(type.Name)) byName[type.Name] = map;
            }
        }

        /// <summary>Maps a type (e.g. a class derived from an entity class) to an existing entity map.</summary>
        public void AddCustomType(Type type, EntityMap map)
        {
            lock (sync) byType[type] = map;
        }

        private void ScanLoadedAssemblies()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) Scan(assembly);
        }

        private void Scan(Assembly assembly)
        {
            lock (sync)
            {
                if (!scanned.Add(assembly) || assembly.IsDynamic) return;
                if (assembly == typeof(EntityMap).Assembly) return;
                if (!assembly.GetReferencedAssemblies().Any(a => a.Name == typeof(EntityMap).Assembly.GetName().Name)) return;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                {
                    if (t.IsAbstract || t.ContainsGenericParameters || !typeof(EntityMap).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null) continue;
                    try { Register((EntityMap)Activator.CreateInstance(t)); }
                    catch (Exception) { /* a map that cannot be built is skipped */ }
                }
            }
        }

        public EntityMap GetMap(Type type) => GetMap(type, true);

        public EntityMap GetMap(Type type, bool throwIfMissing)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            var map = Find(type);
            if (map == null) { Scan(type.Assembly); map = Find(type); }
            if (map == null) { ScanLoadedAssemblies(); map = Find(type); }
            if (map == null && throwIfMissing) throw new ObjectContextException("No entity map for " + type.FullName + ".");
            return map;
        }

        private EntityMap Find(Type type)
        {
            lock (sync)
            {
                if (typeof(EntityMap).IsAssignableFrom(type))
                {
                    if (!byMapType.TryGetValue(type, out var m) && !type.IsAbstract)
                    {
                        Register((EntityMap)Activator.CreateInstance(type));
                        byMapType.TryGetValue(type, out m);
                    }
                    return m;
                }
                for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                    if (byType.TryGetValue(t, out var map)) return map;
                return null;
            }
        }

        public EntityMap GetMap(string tableOrTypeName) => GetMap(tableOrTypeName, true);

        public EntityMap GetMap(string tableOrTypeName, bool throwIfMissing)
        {
            if (tableOrTypeName == null) throw new ArgumentNullException(nameof(tableOrTypeName));
            string name = tableOrTypeName.Contains('.') ? tableOrTypeName.Substring(tableOrTypeName.LastIndexOf('.') + 1) : tableOrTypeName;
            EntityMap map;
            lock (sync) byName.TryGetValue(name, out map);
            if (map == null)
            {
                ScanLoadedAssemblies();
                lock (sync) byName.TryGetValue(name, out map);
            }
            if (map == null && throwIfMissing) throw new ObjectContextException("No entity map for table " + tableOrTypeName + ".");
            return map;
        }

        public IEntityObjectList<T> CreateEntityList<T>()
        {
            var map = typeof(T).IsInterface || typeof(T) == typeof(object) ? null : GetMap(typeof(T), false);
            if (map != null && map.ObjectType == typeof(T))
            {
                try
                {
                    if (map.CreateEntityList(new IEntityObject[0]) is IEntityObjectList<T> list) return list;
                }
                catch (Exception) { }
            }
            return new EntityObjectList<T>();
        }

        public IEntityObjectList CreateEntityList(Type objectType)
        {
            var map = GetMap(objectType, false);
            IEntityObjectList list = null;
            try { list = map?.CreateEntityList(new IEntityObject[0]); } catch (Exception) { }
            return list ?? (IEntityObjectList)Activator.CreateInstance(typeof(EntityObjectList<>).MakeGenericType(objectType));
        }

        public ICollection<EntityMap> GetAllMaps()
        {
            ScanLoadedAssemblies();
            lock (sync) return byMapType.Values.ToList();
        }
    }
}

namespace Neo.Framework
{
    /// <summary>
    /// The map of one table. Generated XMap classes override the members; the defaults here serve maps that leave some out.
    /// </summary>
    public abstract class EntityMap : IEntityMap
    {
        private IDictionary relationInfos;
        private Dictionary<string, RelationInfo> relationsByName;

        protected EntityMap()
        {
            Factory = DefaultEntityMapFactory.SharedInstance;
        }

        public IEntityMapFactory Factory { get; set; }

        public virtual Type ObjectType => null;
        public virtual Type ObjectTypeList => typeof(EntityObjectList<>).MakeGenericType(ObjectType);
        public virtual Type ConcreteObjectType => ObjectType;
        public virtual string TableName => ObjectType?.Name;
        public virtual string[] PrimaryKeyColumns => new string[0];
        /// <summary>The key column of a single-column key (the first of a compound key).</summary>
        public string PrimaryKeyColumn => PrimaryKeyColumns.FirstOrDefault();
        public virtual string[] Columns => new string[0];
        public virtual string[] Attributes => Columns;
        public virtual string[] Relations => new string[0];
        public virtual string[] LargeProperties => new string[0];
        public virtual string[] UniqueIndexes => new string[0];
        public virtual IDictionary<object, Type> ClassMaps => null;
        public virtual string ClassMapColumn => null;
        public virtual bool IsView => false;
        public virtual bool IsUDFView => false;
        public virtual bool CustomInsertCommand => false;
        public virtual bool CustomUpdateCommand => false;
        public virtual bool CustomDeleteCommand => false;
        public virtual string DatabaseSuffix => "";
        public virtual StringDictionary ExtendedProperties { get; } = new StringDictionary();
        /// <summary>The database trigger SQL Server runs after a save of the table (kept as metadata: the stand-in store runs no triggers).</summary>
        public virtual string SaveTrigger => ExtendedProperties?["SaveTrigger"];

        public virtual string[] GetUniqueIndexColumns(string uniqueIndex) => null;

        /// <summary>An empty list of the map's type.</summary>
        public virtual IList CreateEntityList() => (IList)Activator.CreateInstance(typeof(EntityObjectList<>).MakeGenericType(ObjectType));

        public virtual IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var result = CreateEntityList() as IEntityObjectList ?? (IEntityObjectList)Activator.CreateInstance(typeof(EntityObjectList<>).MakeGenericType(ObjectType));
            if (list != null) result.AddRange(list);
            return result;
        }

        protected virtual IDictionary GetRelationInfos() => new Hashtable();

        public virtual IPkInitializer GetPkInitializer() => new NewGuidPkInitializer();

        /// <summary>Adds the columns and the primary key; by default from Columns and GetPropertyType.</summary>
        protected virtual void WriteBasicSchema(DataTable table)
        {
            foreach (var c in Columns)
            {
                var type = GetPropertyType(c) ?? typeof(string);
                if (type == typeof(NeoDate)) type = typeof(DateTime);
                type = Nullable.GetUnderlyingType(type) ?? type;
                if (type.IsEnum) type = Enum.GetUnderlyingType(type);
                table.Columns.Add(c, type);
            }
            table.PrimaryKey = PrimaryKeyColumns.Select(c => table.Columns[c]).ToArray();
        }

        protected virtual void WriteRelations(DataTable table) { }

        public virtual bool HasColumn(string propName) => Columns.Contains(propName);
        public virtual bool IsRequired(string propName) => PrimaryKeyColumns.Contains(propName);
        public virtual bool IsHidden(string propName) => false;
        public virtual bool IsLargeProperty(string propName) => LargeProperties.Contains(propName);
        public virtual int GetPropertyMaxSize(string propName) => -1;

        public enum CacheType
        {
            NotCached,
            Cached
        }

        /// <summary>Whether clients keep a cached copy of the table; the data-file store keeps none.</summary>
        public virtual CacheType IsCached => CacheType.NotCached;

        /// <summary>The SQL Server type of the column, from the type of its property.</summary>
        public virtual SqlDbType GetPropertySqlType(string propName)
        {
            var type = GetPropertyType(propName) ?? typeof(string);
            if (type == typeof(NeoDate)) type = typeof(DateTime);
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) type = Enum.GetUnderlyingType(type);
            if (type == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            if (type == typeof(DateTime)) return SqlDbType.DateTime;
            if (type == typeof(bool)) return SqlDbType.Bit;
            if (type == typeof(byte)) return SqlDbType.TinyInt;
            if (type == typeof(short)) return SqlDbType.SmallInt;
            if (type == typeof(int)) return SqlDbType.Int;
            if (type == typeof(long)) return SqlDbType.BigInt;
            if (type == typeof(decimal)) return SqlDbType.Decimal;
            if (type == typeof(double)) return SqlDbType.Float;
            if (type == typeof(float)) return SqlDbType.Real;
            if (type == typeof(byte[])) return SqlDbType.VarBinary;
            if (type == typeof(TimeSpan)) return SqlDbType.Time;
            return SqlDbType.NVarChar;
        }
        public virtual int GetPropertyScale(string propName) => -1;
        public virtual int GetPropertyPrecision(string propName) => -1;
        public virtual DateTimeBehavior GetPropertyDateTimeBehavior(string propName) => DateTimeBehavior.None;
        public virtual string GetPropertyTypeName(string propName) => null;

        public virtual Type GetPropertyType(string propName)
        {
            var p = ObjectType?.GetProperty(propName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return p?.PropertyType;
        }

        public virtual RelationInfo GetPropertyRelationInfo(string propName) => null;
        public virtual string GetXmlPropertyRootName(string propName) => null;

        /// <summary>Whether the property is a node of a hierarchy when written as XML (null: not said).</summary>
        public virtual bool? IsHierarchyNodeProperty(string propName) => null;
        /// <summary>Whether the column holds the kind of the object (null: not said).</summary>
        public virtual bool? IsClassAttribute(string propName) => null;
        /// <summary>Whether the column holds the kind of the parent node (null: not said).</summary>
        public virtual bool? IsParentClassAttribute(string propName) => null;
        /// <summary>Whether empty columns are written as empty attributes when the objects are written as XML.</summary>
        public virtual bool WriteNullValueColumnsAsAttributes => false;

        public bool Contains(string propName) => HasColumn(propName);

        public bool HasRelation(string relationName) => GetRelationInfoOrNull(relationName) != null;

        public RelationInfo GetRelationInfo(string relationName)
        {
            var r = GetRelationInfoOrNull(relationName);
            if (r == null) throw new EntityPropertyNotFoundException("No relation " + relationName + " in " + TableName + ".");
            return r;
        }

        internal RelationInfo GetRelationInfoOrNull(string relationName)
        {
            EnsureRelations();
            relationsByName.TryGetValue(relationName ?? "", out var r);
            return r;
        }

        internal IEnumerable<KeyValuePair<string, RelationInfo>> AllRelationInfos
        {
            get { EnsureRelations(); return relationsByName.ToList(); }
        }

        private void EnsureRelations()
        {
            if (relationsByName != null) return;
            lock (this)
            {
                if (relationsByName != null) return;
                var byName = new Dictionary<string, RelationInfo>(StringComparer.OrdinalIgnoreCase);
                relationInfos = GetRelationInfos() ?? new Hashtable();
                foreach (DictionaryEntry e in relationInfos)
                    if (e.Value is RelationInfo info) byName[(string)e.Key] = info;
                relationsByName = byName;
            }
        }

        /// <summary>Builds the empty DataTable of this map (WriteBasicSchema), as both the store and the contexts hold it.</summary>
        public DataTable CreateDataTable()
        {
            var table = new DataTable(TableName);
            WriteBasicSchema(table);
            foreach (var c in Columns)
            {
                if (table.Columns.Contains(c)) continue;
                var type = GetPropertyType(c) ?? typeof(string);
                if (type == typeof(NeoDate)) type = typeof(DateTime);
                type = Nullable.GetUnderlyingType(type) ?? type;
                if (type.IsEnum) type = Enum.GetUnderlyingType(type);
                if (!DataTypeAllowed(type)) type = typeof(string);
                table.Columns.Add(c, type);
            }
            foreach (DataColumn col in table.Columns)
            {
                if (col.DataType == typeof(DateTime)) col.DateTimeMode = DataSetDateTime.Unspecified;
                // Required columns are checked at SaveChanges (as SQL Server did), not while a new object is filled.
                if (!table.PrimaryKey.Contains(col)) col.AllowDBNull = true;
            }
            return table;
        }

        private static bool DataTypeAllowed(Type t) => t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(byte[]) || t == typeof(TimeSpan);

        /// <summary>Adds the DataRelations of this map to the DataSet of the table (WriteRelations), where both tables are present.</summary>
        internal void AddRelations(DataTable table)
        {
            try { WriteRelations(table); }
            catch (Exception) { /* a relation whose columns do not match is left out, as constraints are not enforced */ }
        }

        /// <summary>Creates the entity object of a row (the ClassMaps entry for the row's ClassMapColumn value, else ObjectType).</summary>
        public virtual IEntityObject CreateInstance(DataRow row, ObjectContext context)
        {
            var type = ConcreteObjectType ?? ObjectType;
            var classMaps = ClassMaps;
            if (ClassMapColumn != null && classMaps != null && row.Table.Columns.Contains(ClassMapColumn))
            {
                var key = row[ClassMapColumn];
                foreach (var pair in classMaps)
                    if (ValueComparer.CompareValues(pair.Key, key) == 0) { type = pair.Value; break; }
            }
            try
            {
                return (IEntityObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { row, context }, null);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public override string ToString() => TableName;
    }

    /// <summary>New rows get a new Guid in each empty Guid key column (or the key given to CreateObject).</summary>
    public class NewGuidPkInitializer : IPkInitializer
    {
        public void InitializeRow(DataRow row, object argument)
        {
            var pk = row.Table.PrimaryKey;
            // An entity object given as the key (a row keyed by the row it belongs to) gives its own key.
            if (argument is IEntityObject owner)
                argument = owner.Row.Table.PrimaryKey.Select(c => owner.Row[c]).ToArray();
            var given = argument as object[] ?? (argument == null ? new object[0] : new[] { argument });
            for (int i = 0; i < pk.Length; i++)
            {
                if (i < given.Length && given[i] != null)
                    row[pk[i]] = ObjectHelper.ConvertType(given[i], pk[i].DataType);
                else if (pk[i].DataType == typeof(Guid) && row[pk[i]] is DBNull)
                    row[pk[i]] = Guid.NewGuid();
            }
        }
    }

    /// <summary>New rows take the key given to CreateObject (one value, or one per key column).</summary>
    public class UserPkInitializer : IPkInitializer
    {
        public void InitializeRow(DataRow row, object argument)
        {
            var pk = row.Table.PrimaryKey;
            var given = argument as object[] ?? new[] { argument };
            for (int i = 0; i < pk.Length && i < given.Length; i++)
                if (given[i] != null) row[pk[i]] = ObjectHelper.ConvertType(given[i], pk[i].DataType);
        }
    }

    public static class EntityMapFactory
    {
        public static IEntityObjectList<T> CreateEntityList<T>() => DefaultEntityMapFactory.SharedInstance.CreateEntityList<T>();
        public static EntityMap GetMap(Type type) => DefaultEntityMapFactory.SharedInstance.GetMap(type);
        public static EntityMap GetMap(Type type, bool throwIfMissing) => DefaultEntityMapFactory.SharedInstance.GetMap(type, throwIfMissing);
        public static T CreateEntityMap<T>() where T : EntityMap => (T)DefaultEntityMapFactory.SharedInstance.GetMap(typeof(T));
    }
}
