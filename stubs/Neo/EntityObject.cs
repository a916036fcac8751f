// Stands in for the Neo ORM: entity objects, each a view on one DataRow of its ObjectContext.
using System;
using Neo.Core;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    public interface IGeneralObject
    {
        ObjectContext Context { get; }
        bool IsCreated { get; }
        bool IsDeleted { get; }
        bool IsDetached { get; }
        object GetProperty(string propName);
        T GetProperty<T>(string propName);
        void SetProperty(string propName, object value);
        bool IsDBNullValue(string propName);
        void Delete();
        object GetPropertyPath(string path, bool createMissing);
        T GetPropertyPath<T>(string path);
        void SetPropertyPath(string path, object value);
        IGeneralObject GetGeneralObject(string propName, bool createMissing);
    }

    public interface IEntityObject : IGeneralObject
    {
        EntityMap EntityMap { get; }
        DataRow Row { get; }
        DataRowState RowState { get; }
        bool HasChanges { get; }
        bool IsComplete { get; }
        object[] PrimaryKeyValues { get; }
        T GetPrimaryKeyValue<T>();
        void Delete(bool removeForeignKeyReferences);
        void RejectChanges();
        void Clean(bool removeForeignKeyReferences = true);
        void Validate();
        void UpdateCompleted(EventArgs args = null);
        void Remove(bool removeForeignKeyReferences = true);
        bool Reload();
        IEntityObjectRelation GetManyRelation(string relationName);
        void SetPropertyIfDifferent(string propName, object value);
        void SetPropertyPathIfDifferent(string path, object value);
        event EventHandler<EntityObjectEventArgs> RowUpdateComplete;
    }

    /// <summary>The property access shared by entity objects and XML properties.</summary>
    public abstract class GeneralObject : IGeneralObject
    {
        public abstract ObjectContext Context { get; }
        public virtual bool IsCreated => false;
        public virtual bool IsDeleted => false;
        public virtual bool IsDetached => false;

        public abstract object GetProperty(string propName);
        public abstract void SetProperty(string propName, object value);

        public virtual T GetProperty<T>(string propName) => ObjectHelper.ConvertType<T>(GetProperty(propName));

        public virtual bool IsDBNullValue(string propName) => GetProperty(propName) == null;

        /// <summary>True for an entry the practice made itself rather than one shipped (a non-zero UserDefined value).</summary>
        public virtual bool IsUserDefined => false;

        public abstract void Delete();

        public object GetPropertyPath(string path) => GetPropertyPath(path, false);

        /// <summary>Follows a dotted path of properties (Patient.Person.LastName); null where a step is empty.</summary>
        public virtual object GetPropertyPath(string path, bool createMissing)
        {
            var parts = path.Split('.');
            IGeneralObject current = this;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                current = current.GetGeneralObject(parts[i], createMissing);
                if (current == null) return null;
            }
            return current.GetProperty(parts[parts.Length - 1]);
        }

        public virtual T GetPropertyPath<T>(string path) => ObjectHelper.ConvertType<T>(GetPropertyPath(path, false));

        public virtual void SetPropertyPath(string path, object value)
        {
            var parts = path.Split('.');
            IGeneralObject current = this;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                current = current.GetGeneralObject(parts[i], true);
                if (current == null) throw new EntityPropertyNotFoundException("No object at '" + parts[i] + "' of path " + path + ".");
            }
            current.SetProperty(parts[parts.Length - 1], value);
        }

        public virtual IGeneralObject GetGeneralObject(string propName, bool createMissing) => GetProperty(propName) as IGeneralObject;
    }
}

namespace Neo.Framework
{
    /// <summary>
    /// An entity object: reads and writes the columns of its row, finds its related objects through its context,
    /// and cascades a delete along the relations whose delete rule is Cascade.
    /// </summary>
    public abstract class EntityObject : GeneralObject, IEntityObject
    {
        protected DataRow row;
        protected ObjectContext context;
        protected EntityMap emap;
        private readonly Dictionary<string, KeyValuePair<RelationInfo, IEntityObjectRelation>> relations = new Dictionary<string, KeyValuePair<RelationInfo, IEntityObjectRelation>>(StringComparer.OrdinalIgnoreCase);

        protected EntityObject(DataRow row, ObjectContext context)
        {
            this.row = row;
            this.context = context;
            emap = context != null ? context.MapOf(GetType()) : ObjectContext.EntityMapFactory.GetMap(GetType());
            context?.Register(this);
        }

        public DataRow Row => row;
        public override ObjectContext Context => context;
        public EntityMap EntityMap => emap;

        public DataRowState RowState => row.RowState;

        public override bool IsUserDefined
        {
            get
            {
                var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                return row.Table.Columns.Contains("UserDefined") && !(row["UserDefined", version] is DBNull) && Convert.ToInt64(row["UserDefined", version]) != 0;
            }
        }
        public override bool IsCreated => row.RowState == DataRowState.Added;
        public override bool IsDeleted => row.RowState == DataRowState.Deleted;
        public override bool IsDetached => row.RowState == DataRowState.Detached;
        public bool HasChanges => row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified || row.RowState == DataRowState.Deleted;

        /// <summary>True when every required column holds a value; generated classes override it.</summary>
        public virtual bool IsComplete => true;

        public object[] PrimaryKeyValues
        {
            get
            {
                var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                return emap.PrimaryKeyColumns.Select(c => row[c, version] is DBNull ? null : row[c, version]).ToArray();
            }
        }

        public T GetPrimaryKeyValue<T>() => ObjectHelper.ConvertType<T>(PrimaryKeyValues.FirstOrDefault());

        public event EventHandler<EntityObjectEventArgs> RowUpdateComplete;

        /// <summary>Raised by OnPropertyChanged when a property takes another value.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>True while the context loads rows of this object's table from its store.</summary>
        public bool IsLoading => context != null && context.IsLoadingTable(emap.TableName);

        protected virtual void OnPropertyChanged(string propName, object oldValue, object newValue)
        {
            if (SameValue(oldValue, newValue)) return;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>Raised when the object is deleted from its context.</summary>
        public event EventHandler<EntityObjectEventArgs> RowDelete;

        internal void RaiseDeleted() => RowDelete?.Invoke(this, new EntityObjectEventArgs(this));

        // ---- row access -------------------------------------------------------------------------------

        public virtual T GetRowValue<T>(string columnName) => GetRowValue<T>(columnName, false);

        /// <summary>The column's value as T; an empty column gives default(T) (NeoDate.Null for a NeoDate).</summary>
        public virtual T GetRowValue<T>(string columnName, bool isRequired)
        {
            object value = context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                row.RowState == DataRowState.Deleted ? row[columnName, DataRowVersion.Original] : row[columnName]);
            return ObjectHelper.ConvertType<T>(value is DBNull ? null : value);
        }

        public virtual void SetRowValue<T>(string columnName, object value) => SetRowValue<T>(columnName, value, false);

        /// <summary>Writes the column; for a NeoDate column DateTime.MinValue (the DateTime of NeoDate.Null) is stored as NULL.</summary>
        public virtual void SetRowValue<T>(string columnName, object value, bool isRequired)
        {
            if (typeof(T) == typeof(NeoDate) && value is DateTime d && d == DateTime.MinValue) value = null;
            SetRowValue(columnName, value, isRequired);
        }

        public void SetRowValue(string columnName, object value) => SetRowValue(columnName, value, false);

        /// <summary>Writes the column (converted to its type; null, and Guid.Empty, clear it). A row is only marked changed when the value differs.</summary>
        public void SetRowValue(string columnName, object value, bool isRequired)
        {
            if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                throw new ObjectContextException("The " + emap.TableName + " object is deleted; its " + columnName + " cannot be set.");
            var column = row.Table.Columns[columnName];
            if (column == null) throw new EntityPropertyNotFoundException(emap.TableName + " has no column " + columnName + ".");
            object stored;
            if (ValueComparer.IsNull(value)) stored = DBNull.Value;
            else
            {
                try { stored = ObjectHelper.ConvertType(ValueComparer.Normalize(value) ?? value, column.DataType); }
                catch (Exception e) { throw new InvalidDataTypeException("Value " + value + " does not fit column " + emap.TableName + "." + columnName + ".", e); }
                if (stored is string s && column.MaxLength > 0 && s.Length > column.MaxLength)
                    throw new ColumnValueOutOfRangeException(emap.TableName + "." + columnName + " holds at most " + column.MaxLength + " characters.");
            }
            context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                var current = row[column];
                if (current is DBNull && stored is DBNull) return;
                if (!(current is DBNull) && !(stored is DBNull) && ValueComparer.CompareValues(current, stored) == 0 && current.GetType() == stored.GetType()
                    && !(current is string cs && !string.Equals(cs, (string)stored, StringComparison.Ordinal))) return;
                row[column] = stored;
            });
        }

        /// <summary>The value a property reads as when its column is empty: the default of its type.</summary>
        public object HandleNullValueForProperty(string propName)
        {
            var type = emap.GetPropertyType(propName);
            if (type == null || !type.IsValueType || Nullable.GetUnderlyingType(type) != null) return null;
            return Activator.CreateInstance(type);
        }

        /// <summary>Large columns are loaded with the row in this stand-in, so there is nothing to fetch.</summary>
        public void HandleLargeProperty(string propName) { }

        /// <summary>A custom-typed column changed: its serialized form goes into the row.</summary>
        protected internal virtual void CustomTypePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsDeleted || IsDetached) return;
            if (sender is XmlProperty xml && ReferenceEquals(xml.Owner, this))
            {
                SetRowValue(xml.PropertyName, xml.Serialize(), false);
                return;
            }
            if (e is PropertyChangedSerializeEventArgs se && se.Serialize && e.PropertyName != null && row.Table.Columns.Contains(e.PropertyName))
                SetRowValue(e.PropertyName, SerializationLib.ToXml(sender), false);
        }

        // ---- properties by name -------------------------------------------------------------------------

        /// <summary>A column, a relation, or a public property of the class; generated classes handle their columns first.</summary>
        public override object GetProperty(string propName)
        {
            if (row.Table.Columns.Contains(propName))
            {
                return GetRowValue<object>(propName, false);
            }
            if (relations.TryGetValue(propName, out var rel))
            {
                if (rel.Value != null) return rel.Value;
                return GetRelatedByInfo(rel.Key);
            }
            var info = emap.GetRelationInfoOrNull(propName);
            if (info != null && info.IsToOneFrom(emap, propName)) return GetRelatedByInfo(info);
            var p = FindClrProperty(propName);
            if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(this);
            throw new EntityPropertyNotFoundException(emap.TableName + " has no property " + propName + ".");
        }

        public override void SetProperty(string propName, object value)
        {
            if (row.Table.Columns.Contains(propName))
            {
                SetRowValue(propName, value, emap.IsRequired(propName));
                return;
            }
            var info = emap.GetRelationInfoOrNull(propName);
            if (info != null && info.IsToOneFrom(emap, propName))
            {
                SetRelatedObject(value as IEntityObject, info.ChildKey, info.ParentKey);
                return;
            }
            var p = FindClrProperty(propName);
            if (p != null && p.CanWrite && p.GetIndexParameters().Length == 0)
            {
                p.SetValue(this, value == null ? null : ObjectHelper.ConvertType(value, p.PropertyType));
                return;
            }
            throw new EntityPropertyNotFoundException(emap.TableName + " has no settable property " + propName + ".");
        }

        private PropertyInfo FindClrProperty(string name)
        {
            try { return GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase); }
            catch (AmbiguousMatchException) { return GetType().GetProperties().FirstOrDefault(p => p.Name == name && p.DeclaringType == GetType()); }
        }

        /// <summary>The type of a property (from the map; else the class's property).</summary>
        public virtual Type GetPropertyType(string propName) => emap.GetPropertyType(propName) ?? FindClrProperty(propName)?.PropertyType;

        /// <summary>Sets the property only when it holds another value, so an unchanged object stays unchanged.</summary>
        public void SetPropertyIfDifferent(string propName, object value)
        {
            if (!SameValue(GetProperty(propName), value)) SetProperty(propName, value);
        }

        public void SetPropertyPathIfDifferent(string path, object value)
        {
            if (!SameValue(GetPropertyPath(path, false), value)) SetPropertyPath(path, value);
        }

        private static bool SameValue(object current, object value)
        {
            if (ValueComparer.IsNull(current) || ValueComparer.IsNull(value)) return ValueComparer.IsNull(current) && ValueComparer.IsNull(value);
            if (current is string a && value is string b) return string.Equals(a, b, StringComparison.Ordinal);
            try { return ValueComparer.CompareValues(current, value) == 0; }
            catch (Exception) { return Equals(current, value); }
        }

        public override bool IsDBNullValue(string propName)
        {
            if (!row.Table.Columns.Contains(propName)) return false;
            var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
            return row[propName, version] is DBNull;
        }

        public override IGeneralObject GetGeneralObject(string propName, bool createMissing)
        {
            var value = GetProperty(propName) as IGeneralObject;
            if (value != null || !createMissing) return value;
            var info = emap.GetRelationInfoOrNull(propName);
            if (info == null || !info.IsToOneFrom(emap, propName)) return null;
            var created = context.CreateObject(info.ParentType);
            SetRelatedObject(created, info.ChildKey, info.ParentKey);
            return created;
        }

        // ---- relations ----------------------------------------------------------------------------------

        public void AddRelation(string relationName, RelationInfo info) => AddRelation(relationName, info, null);

        public void AddRelation(string relationName, RelationInfo info, IEntityObjectRelation relation)
        {
            relations[relationName] = new KeyValuePair<RelationInfo, IEntityObjectRelation>(info, relation);
        }

        public void AddRelation<T>(string relationName, RelationInfo info, IEntityObjectRelation relation) => AddRelation(relationName, info, relation);

        public IEntityObjectRelation GetManyRelation(string relationName)
        {
            if (relations.TryGetValue(relationName, out var rel) && rel.Value != null) return rel.Value;
            return GetProperty(relationName) as IEntityObjectRelation;
        }

        internal IEnumerable<IEntityObjectRelation> RelationCollections => relations.Values.Where(r => r.Value != null).Select(r => r.Value);

        private IEntityObject GetRelatedByInfo(RelationInfo info)
        {
            var fk = row[info.ChildKey];
            if (fk is DBNull) return null;
            return context.GetObjectWhere(info.ParentMap, info.ParentKey, fk);
        }

        /// <summary>The object of the table whose primary key is the value (a to-one relation).</summary>
        public IEntityObject GetRelatedObject(string tableName, object primaryKey)
        {
            if (primaryKey == null || primaryKey is DBNull) return null;
            return context.GetObjectFromTable(tableName, new[] { primaryKey });
        }

        /// <summary>The object of the table that shares this object's key (a one-to-one relation seen from the parent).</summary>
        public IEntityObject GetInverseRelatedObject(string tableName, object key)
        {
            if (key == null || key is DBNull) return null;
            var found = context.GetObjectFromTable(tableName, new[] { key });
            if (found != null) return found;
            var otherMap = ObjectContext.EntityMapFactory.GetMap(tableName);
            var info = otherMap.AllRelationInfos.Select(r => r.Value).FirstOrDefault(r => r.ParentType.IsAssignableFrom(GetType()));
            return info == null ? null : context.GetObjectWhere(otherMap, info.ChildKey, key);
        }

        /// <summary>Points this object's foreign key at the related object's key (null clears it).</summary>
        public void SetRelatedObject(IEntityObject value, string foreignKeyColumn, string primaryKeyColumn)
        {
            if (value != null && value.Context != null && context != null && value.Context != context && !value.Context.IsRelatedTo(context))
                throw new ObjectContextMismatchException("The related " + value.EntityMap.TableName + " belongs to another context.");
            SetRowValue(foreignKeyColumn, value?.Row[primaryKeyColumn], false);
        }

        // ---- lifecycle ----------------------------------------------------------------------------------

        /// <summary>Hook before the object is saved; generated classes write their cached custom types here.</summary>
        public virtual void Validate() { }

        public override void Delete() => Delete(true);

        /// <summary>
        /// Deletes the object. Children of relations with delete rule Cascade are deleted too; with SetNull (or when
        /// removeForeignKeyReferences) their foreign key is cleared where the rule allows; with None they stay, and
        /// SaveChanges refuses the delete while they exist.
        /// </summary>
        public virtual void Delete(bool removeForeignKeyReferences)
        {
            if (IsDeleted || IsDetached) return;
            context.DeleteObject(this, removeForeignKeyReferences);
        }

        public void Clean() => Clean(true);

        /// <summary>Drops a new object from its context, or undoes the changes of a loaded one.</summary>
        public virtual void Clean(bool removeForeignKeyReferences = true)
        {
            if (IsCreated) Delete(removeForeignKeyReferences);
            else RejectChanges();
        }

        public virtual void RejectChanges()
        {
            context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                if (row.RowState != DataRowState.Detached) row.RejectChanges();
            });
            context.TouchTable(emap.TableName);
        }

        /// <summary>Tells the listeners (this object's, and those of the relations holding it) that an edit is complete.</summary>
        public virtual void UpdateCompleted(EventArgs args = null)
        {
            var e = args as EntityObjectEventArgs ?? new EntityObjectEventArgs(this);
            RowUpdateComplete?.Invoke(this, e);
            if (context != null) foreach (var r in context.RelationsHolding(this)) r.RaiseUpdateComplete(this, e);
        }

        /// <summary>Takes the object out of its context without deleting it from the data store.</summary>
        public virtual void Remove(bool removeForeignKeyReferences = true)
        {
            if (!IsDetached) context.Evict(this);
        }

        /// <summary>
        /// Reads the object again from the data store (unsaved changes are lost); false when the store no longer holds
        /// its row. A new or detached object has nothing to read: true.
        /// </summary>
        public virtual bool Reload()
        {
            if (IsCreated || IsDetached) return true;
            bool found = context.ReloadRow(emap, PrimaryKeyValues);
            // The lists that show the object hear of the values read, as of an update.
            UpdateCompleted();
            return found;
        }

        public virtual IEntityObject Clone() => Clone(context, null);

        public virtual IEntityObject Clone(ObjectContext target) => Clone(target, null);

        /// <summary>A new object of the same type in the target context with this object's values (new primary key); values may override columns.</summary>
        public virtual IEntityObject Clone(ObjectContext target, Dictionary<string, object> values) => Clone(target, values, null);

        /// <summary>As Clone(target, values), with the primary key of the copy given (null: a new key).</summary>
        public virtual IEntityObject Clone(ObjectContext target, Dictionary<string, object> values, object primaryKey)
        {
            var copy = (target ?? context).CreateObject(GetType(), primaryKey);
            foreach (DataColumn c in row.Table.Columns)
            {
                if (emap.PrimaryKeyColumns.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase)) continue;
                copy.Row[c.ColumnName] = row[c];
            }
            if (values != null)
                foreach (var v in values) copy.SetProperty(v.Key, v.Value);
            return copy;
        }

        public override string ToString() => emap.TableName + "(" + string.Join(",", PrimaryKeyValues) + ")";
    }

    public abstract class EntityObject<T> : EntityObject
    {
        protected EntityObject(DataRow row, ObjectContext context) : base(row, context) { }

        /// <summary>What the debugger shows of an entity object: its table and the values of its columns.</summary>
        public class EntityObjectDebugView
        {
            protected EntityObject<T> eo;

            public EntityObjectDebugView(EntityObject<T> eo)
            {
                this.eo = eo;
            }

            public string TableName => eo.EntityMap?.TableName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            public KeyValuePair<string, object>[] Columns
            {
                get
                {
                    var version = eo.Row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                    return eo.Row.Table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, object>(c.ColumnName, eo.Row[c, version])).ToArray();
                }
            }
        }
    }
}
