// Stands in for the Neo ORM: entity lists and the to-many relation collections of entity objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    public interface IEntityObjectList : IList
    {
        new IEntityObject this[int index] { get; }
        void AddRange(IEnumerable<IEntityObject> items);
        void AddRange(IEnumerable items);
        void Sort(string propName);
        void Sort(string propName, SortDirection direction);
        void Sort(string[] propNames, SortDirection direction);
        void Sort(IComparer comparer);
        void Sort(params PropertyComparer[] sortOrderings);
        IEntityObjectList Find(string qualifierFormat, params object[] parameters);
        IEntityObjectList Find(Qualifier qualifier);
        void Find(IList target, string qualifierFormat, params object[] parameters);
        IEntityObject FindFirst(string qualifierFormat, params object[] parameters);
        IEntityObject FindObject(params object[] primaryKeyValues);
        void Clear(bool removeForeignKeyReferences);
        event System.ComponentModel.ListChangedEventHandler ListChanged;
        event EventHandler<Neo.Framework.EntityObjectEventArgs> RowUpdateComplete;
        event EventHandler<Neo.Framework.EntityObjectEventArgs> RowDeleted;
    }

    public interface IEntityObjectList<T> : IList<T>, IEntityObjectList
    {
        new T this[int index] { get; set; }
        new int Count { get; }
        new bool IsReadOnly { get; }
        new void Clear();
        new void RemoveAt(int index);
        new IEntityObjectList<T> Find(string qualifierFormat, params object[] parameters);
        new IEntityObjectList<T> Find(Qualifier qualifier);
        new T FindFirst(string qualifierFormat, params object[] parameters);
        T FindUnique(string qualifierFormat, params object[] parameters);
        new T FindObject(params object[] primaryKeyValues);
        void SortByCreatedDate(SortDirection direction);
        IEntityObjectList<T> GetSortedList(string propName, SortDirection direction);
    }

    /// <summary>The to-many side of a relation, seen from the owner object.</summary>
    public interface IEntityObjectRelation : IEnumerable
    {
        IEntityObject Owner { get; }
        RelationInfo Relation { get; }
        string RelationName { get; }
        string OwnerColumnName { get; }
        string ForeignColumnName { get; }
        IEntityObjectList RelatedEntityObjects { get; }
        int Count { get; }
        IEntityObject FindObject(params object[] primaryKeyValues);
        void Clear(bool removeForeignKeyReferences);
        void InvalidateCache();
    }
}

namespace Neo.Framework
{
    public class EntityObjectEventArgs : EventArgs
    {
        public EntityObjectEventArgs(IEntityObject entityObject)
        {
            EntityObject = entityObject;
        }

        public IEntityObject EntityObject { get; }
    }

    /// <summary>Event arguments carrying the tag of the edit that raised them (e.g. the control that made it).</summary>
    public class EntityObjectEventTagArgs : EntityObjectEventArgs
    {
        public EntityObjectEventTagArgs(IEntityObject entityObject, string tag) : base(entityObject)
        {
            Tag = tag;
        }

        public string Tag { get; }
    }

    /// <summary>Called when a column of an entity object changes.</summary>
    public delegate void UpdateEventHandler(object sender, DataColumnChangeEventArgs e);

    internal interface IReadOnlyCapable
    {
        void MakeReadOnly();
    }

    /// <summary>A relation collection told of changes to the objects it holds.</summary>
    internal interface IRelationNotify
    {
        bool Holds(IEntityObject eo);
        void RaiseDeleted(IEntityObject eo);
        void RaiseUpdateComplete(IEntityObject eo, EntityObjectEventArgs args);
    }

    /// <summary>What EntityObjectList and the relation collections share: list access, find and sort.</summary>
    public abstract class EntityObjectListCore<T> : IEntityObjectList<T>, IReadOnlyCapable
    {
        private bool readOnly;
        private int suppressed;

        public event System.ComponentModel.ListChangedEventHandler ListChanged;
        public event EventHandler<EntityObjectEventArgs> RowUpdateComplete;
        public event EventHandler<EntityObjectEventArgs> RowDeleted;

        internal void Suppress(bool on) => suppressed += on ? 1 : -1;

        protected void OnListChanged(System.ComponentModel.ListChangedType type, int index)
        {
            if (suppressed == 0) ListChanged?.Invoke(this, new System.ComponentModel.ListChangedEventArgs(type, index));
        }

        internal void OnRowUpdateComplete(IEntityObject eo, EntityObjectEventArgs args = null)
        {
            if (suppressed == 0) RowUpdateComplete?.Invoke(this, args ?? new EntityObjectEventArgs(eo));
        }

        internal void OnRowDeleted(IEntityObject eo)
        {
            if (suppressed == 0) RowDeleted?.Invoke(this, new EntityObjectEventArgs(eo));
        }

        /// <summary>Follows the item's completed updates and deletion (raised as this list's events).</summary>
        protected void Watch(T item, bool on)
        {
            if (!(item is EntityObject eo)) return;
            if (on) { eo.RowUpdateComplete += ItemUpdateComplete; eo.RowDelete += ItemDeleted; }
            else { eo.RowUpdateComplete -= ItemUpdateComplete; eo.RowDelete -= ItemDeleted; }
        }

        private void ItemUpdateComplete(object sender, EntityObjectEventArgs e) => OnRowUpdateComplete(e.EntityObject, e);

        private void ItemDeleted(object sender, EntityObjectEventArgs e) => OnRowDeleted(e.EntityObject);

        protected abstract IList<T> Items { get; }
        protected abstract void InsertItem(int index, T item);
        protected abstract bool RemoveItem(T item);

        public void MakeReadOnly() => readOnly = true;

        protected void CheckWritable()
        {
            if (readOnly) throw new InvalidOperationException("The list is read-only.");
        }

        public virtual int Count => Items.Count;
        public bool IsReadOnly => readOnly;
        bool IList.IsFixedSize => readOnly;
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;

        public virtual T this[int index]
        {
            get => Items[index];
            set
            {
                CheckWritable();
                var old = Items[index];
                RemoveItem(old);
                InsertItem(index, value);
            }
        }

        object IList.this[int index] { get => this[index]; set => this[index] = (T)value; }
        IEntityObject IEntityObjectList.this[int index] => (IEntityObject)this[index];

        public IEnumerator<T> GetEnumerator() => Items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public virtual void Add(T item)
        {
            CheckWritable();
            InsertItem(Count, item);
            OnListChanged(System.ComponentModel.ListChangedType.ItemAdded, Count - 1);
        }

        int IList.Add(object value)
        {
            Add((T)value);
            return Count - 1;
        }

        public void Add(IEntityObject item) => Add((T)item);

        public void AddRange(IEnumerable<IEntityObject> items)
        {
            if (items == null) return;
            foreach (var i in items.ToList()) Add((T)i);
        }

        public void AddRange(IEnumerable items)
        {
            if (items == null) return;
            foreach (var i in items.Cast<object>().ToList()) Add((T)i);
        }

        public void Insert(int index, T item)
        {
            CheckWritable();
            InsertItem(index, item);
            OnListChanged(System.ComponentModel.ListChangedType.ItemAdded, index);
        }

        void IList.Insert(int index, object value) => Insert(index, (T)value);

        public virtual bool Remove(T item)
        {
            CheckWritable();
            int index = IndexOf(item);
            bool removed = RemoveItem(item);
            if (removed) OnListChanged(System.ComponentModel.ListChangedType.ItemDeleted, index);
            return removed;
        }

        void IList.Remove(object value)
        {
            if (value is T t) Remove(t);
        }

        public void RemoveAt(int index) => Remove(this[index]);

        public virtual void Clear()
        {
            CheckWritable();
            foreach (var i in Items.ToList()) RemoveItem(i);
            OnListChanged(System.ComponentModel.ListChangedType.Reset, -1);
        }

        public void Clear(bool removeForeignKeyReferences) => Clear();

        public bool Contains(T item) => Items.Contains(item);
        bool IList.Contains(object value) => value is T t && Contains(t);
        public int IndexOf(T item) => Items.IndexOf(item);
        int IList.IndexOf(object value) => value is T t ? IndexOf(t) : -1;
        public void CopyTo(T[] array, int arrayIndex) => Items.CopyTo(array, arrayIndex);
        void ICollection.CopyTo(Array array, int index) => Items.ToArray().CopyTo(array, index);

        public IEntityObjectList<T> Find(string qualifierFormat, params object[] parameters) => Find(Qualifier.Format(qualifierFormat, parameters));

        public IEntityObjectList<T> Find(Qualifier qualifier)
        {
            var result = new EntityObjectList<T>();
            foreach (var item in Items.ToList())
                if (qualifier.EvaluateWithObject((IEntityObject)item)) result.AddItemInternal(item);
            return result;
        }

        /// <summary>Fills target with the objects of this list that match the qualifier.</summary>
        public void Find(IList target, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            foreach (var item in Items.ToList())
                if (q.EvaluateWithObject((IEntityObject)item)) target.Add(item);
        }

        IEntityObjectList IEntityObjectList.Find(string qualifierFormat, params object[] parameters) => Find(qualifierFormat, parameters);
        IEntityObjectList IEntityObjectList.Find(Qualifier qualifier) => Find(qualifier);

        public T FindFirst(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return Items.ToList().FirstOrDefault(i => q.EvaluateWithObject((IEntityObject)i));
        }

        IEntityObject IEntityObjectList.FindFirst(string qualifierFormat, params object[] parameters) => (IEntityObject)FindFirst(qualifierFormat, parameters);

        /// <summary>The single match, or the default; more than one match is an error.</summary>
        public T FindUnique(string qualifierFormat, params object[] parameters)
        {
            var found = Find(qualifierFormat, parameters);
            if (found.Count > 1) throw new NeoException("More than one object matches \"" + qualifierFormat + "\".");
            return found.Count == 0 ? default(T) : found[0];
        }

        public T FindObject(params object[] primaryKeyValues)
        {
            if (primaryKeyValues != null && primaryKeyValues.Length == 1 && primaryKeyValues[0] is object[] inner) primaryKeyValues = inner;
            return Items.ToList().FirstOrDefault(i => KeyEquals((IEntityObject)i, primaryKeyValues));
        }

        IEntityObject IEntityObjectList.FindObject(params object[] primaryKeyValues) => (IEntityObject)FindObject(primaryKeyValues);

        internal static bool KeyEquals(IEntityObject eo, object[] key)
        {
            var pk = eo?.PrimaryKeyValues;
            if (pk == null || key == null || pk.Length != key.Length) return false;
            for (int i = 0; i < pk.Length; i++)
                if (ValueComparer.CompareValues(pk[i], key[i]) != 0) return false;
            return true;
        }

        public void Sort(string propName) => Sort(new PropertyComparer(propName, SortDirection.Ascending));
        public void Sort(string propName, SortDirection direction) => Sort(new PropertyComparer(propName, direction));
        public void Sort(string[] propNames, SortDirection direction) => Sort(new PropertyComparer(propNames, direction));
        public void SortByCreatedDate(SortDirection direction) => Sort("CreatedDate", direction);

        /// <summary>A sorted copy; this list keeps its order.</summary>
        public virtual IEntityObjectList<T> GetSortedList(string propName, SortDirection direction)
        {
            var list = new EntityObjectList<T>(Items.ToList());
            list.Sort(propName, direction);
            return list;
        }

        /// <summary>Sorts by the first ordering, then the next for equal values, ...</summary>
        public void Sort(params PropertyComparer[] sortOrderings)
        {
            Sort(Comparer<object>.Create((a, b) =>
            {
                foreach (var o in sortOrderings)
                {
                    int c = o.Compare(a, b);
                    if (c != 0) return c;
                }
                return 0;
            }));
        }

        /// <summary>Sorts in place (stable).</summary>
        public virtual void Sort(IComparer comparer)
        {
            var sorted = Items.Cast<object>().Select((o, i) => new { o, i }).ToList();
            sorted.Sort((a, b) => { int c = comparer.Compare(a.o, b.o); return c != 0 ? c : a.i.CompareTo(b.i); });
            Reorder(sorted.Select(x => (T)x.o).ToList());
            OnListChanged(System.ComponentModel.ListChangedType.Reset, -1);
        }

        protected virtual void Reorder(List<T> ordered)
        {
            throw new NotSupportedException("This list cannot be sorted in place.");
        }
    }

    /// <summary>The storage of a list of entity objects; EntityObjectList derives from it.</summary>
    public class EntityObjectCollection<T> : EntityObjectListCore<T>
    {
        private readonly List<T> items = new List<T>();

        public EntityObjectCollection() { }

        public EntityObjectCollection(IEnumerable<T> items)
        {
            if (items != null) foreach (var i in items) AddItemInternal(i);
        }

        protected override IList<T> Items => items;

        protected override void InsertItem(int index, T item)
        {
            items.Insert(index, item);
            Watch(item, true);
        }

        protected override bool RemoveItem(T item)
        {
            if (!items.Remove(item)) return false;
            Watch(item, false);
            return true;
        }

        protected override void Reorder(List<T> ordered)
        {
            items.Clear();
            items.AddRange(ordered);
        }

        internal void AddItemInternal(T item)
        {
            items.Add(item);
            Watch(item, true);
        }

        /// <summary>Within a using block, the list (or relation) raises no events.</summary>
        public class Suppress : IDisposable
        {
            private EntityObjectListCore<T> list;

            public Suppress(IEntityObjectList<T> list, string reason)
            {
                this.list = list as EntityObjectListCore<T>;
                this.list?.Suppress(true);
            }

            /// <summary>As the other, while the one item is moved in the list.</summary>
            public Suppress(IEntityObjectList<T> list, IEntityObject item, string reason) : this(list, reason)
            {
            }

            public void Dispose()
            {
                list?.Suppress(false);
                list = null;
            }
        }

        /// <summary>The object of the list whose primary key values are keyValues.</summary>
        public static T FindObject(IEnumerable<T> list, object[] keyValues)
        {
            return list == null ? default(T) : list.FirstOrDefault(i => KeyEquals((IEntityObject)i, keyValues));
        }
    }

    /// <summary>A list of entity objects (the result of a fetch, or a list built by the caller).</summary>
    public class EntityObjectList<T> : EntityObjectCollection<T>
    {
        public EntityObjectList() { }

        public EntityObjectList(IEnumerable<T> items) : base(items) { }

        public static IEntityObjectList<T> CreateEmptyList() => new EntityObjectList<T>();
    }

    public class EntityObjectList : EntityObjectList<IEntityObject>
    {
    }

    public class EntityObjectCollection : EntityObjectCollection<IEntityObject>
    {
    }

    /// <summary>
    /// The objects of the child table whose foreign key holds the owner's key. Read from the owner's context;
    /// the first read loads them from the data store. Add sets the child's foreign key; Remove clears it
    /// (or deletes the child when the relation cascades deletes).
    /// </summary>
    public class ObjectRelationBase<T> : EntityObjectListCore<T>, IEntityObjectRelation, IRelationNotify
    {
        private readonly Rule? updateRule;
        private readonly Rule? deleteRule;
        private RelationInfo relation;
        private object loadedKey;
        private List<T> snapshot;
        private long snapshotVersion = -1;

        public ObjectRelationBase(IEntityObject owner, string relationName)
        {
            Owner = owner;
            RelationName = relationName;
        }

        public ObjectRelationBase(IEntityObject owner, string relationName, Rule updateRule, Rule deleteRule) : this(owner, relationName)
        {
            this.updateRule = updateRule;
            this.deleteRule = deleteRule;
        }

        public IEntityObject Owner { get; }
        public string RelationName { get; }
        public ObjectContext ObjectContext => Owner.Context;
        public ObjectContext Context => Owner.Context;
        public RelationInfo Relation => relation ?? (relation = Owner.EntityMap.GetRelationInfo(RelationName));
        public Rule UpdateRule => updateRule ?? Relation.UpdateRule;
        public Rule DeleteRule => deleteRule ?? Relation.DeleteRule;
        public string OwnerColumnName => Relation.ParentKey;
        public string ForeignColumnName => Relation.ChildKey;
        public IEntityObjectList RelatedEntityObjects => new EntityObjectList<T>(Items);

        public event EventHandler<EntityObjectEventArgs> RowAddedUpdatedDeleted;

        private object OwnerKey
        {
            get
            {
                var row = Owner.Row;
                var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                return row[OwnerColumnName, version];
            }
        }

        protected override IList<T> Items
        {
            get
            {
                var ctx = ObjectContext;
                var key = OwnerKey;
                if (key is DBNull || ctx == null) return new List<T>();
                var childMap = Relation.ChildMap;
                // Loads the children from the store once per key (the context remembers it); new owners have none there.
                if (!Owner.IsCreated) ctx.LoadRowsWhere(childMap, ForeignColumnName, key);
                if (loadedKey == null || ValueComparer.CompareValues(loadedKey, key) != 0)
                {
                    loadedKey = key;
                    snapshot = null;
                }
                long version = ctx.TableVersion(childMap.TableName);
                if (snapshot == null || snapshotVersion != version)
                {
                    snapshot = ctx.LocalRowsWhere(childMap, ForeignColumnName, key).Select(r => (T)ctx.GetObjectForRow(r, childMap)).ToList();
                    snapshotVersion = version;
                }
                return snapshot;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            var eo = (IEntityObject)item;
            if (eo.Context != ObjectContext) throw new ObjectContextMismatchException("The object belongs to another context.");
            ((EntityObject)eo).SetRowValue(ForeignColumnName, OwnerKey, false);
            RaiseAddedUpdatedDeleted(eo);
        }

        protected override bool RemoveItem(T item)
        {
            var eo = (IEntityObject)item;
            if (!Items.Contains(item)) return false;
            if (DeleteRule == Rule.Cascade) eo.Delete();
            else ((EntityObject)eo).SetRowValue(ForeignColumnName, null, false);
            RaiseAddedUpdatedDeleted(eo);
            return true;
        }

        IEntityObject IEntityObjectRelation.FindObject(params object[] primaryKeyValues) => (IEntityObject)FindObject(primaryKeyValues);

        /// <summary>Adds the object to the relation (sets its foreign key); returns its index in the relation.</summary>
        public new int Add(T item)
        {
            base.Add(item);
            return Items.IndexOf(item);
        }

        /// <summary>The next read loads the children from the data store again.</summary>
        public void InvalidateCache()
        {
            var key = OwnerKey;
            if (!(key is DBNull)) ObjectContext?.ForgetLoadedRows(Relation.ChildMap, ForeignColumnName, key);
            snapshot = null;
        }

        /// <summary>Creates a new object of the child type in the owner's context and adds it to this relation.</summary>
        public T CreateRelatedObject()
        {
            var eo = ObjectContext.CreateObject(Relation.ChildType);
            Add((T)eo);
            return (T)eo;
        }

        public IEntityObjectList<T> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<T>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public override IEntityObjectList<T> GetSortedList(string propName, SortDirection direction)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<T>();
            CopyToListAndSort(list, propName, direction);
            return list;
        }

        public IEntityObjectList<T> GetSortedList(string propName) => GetSortedList(propName, SortDirection.Ascending);

        public IEntityObjectList<T> GetSortedList(string[] propNames, SortDirection direction)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<T>();
            CopyToListAndSort(list, propNames, direction);
            return list;
        }

        public IEntityObjectList<T> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<T>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        protected void CopyToListAndSort(IEntityObjectList list, IComparer comparer)
        {
            foreach (var i in Items.ToList()) list.Add(i);
            list.Sort(comparer);
        }

        protected void CopyToListAndSort(IEntityObjectList list, string propName, SortDirection direction) => CopyToListAndSort(list, new PropertyComparer(propName, direction));

        protected void CopyToListAndSort(IEntityObjectList list, string[] propNames, SortDirection direction) => CopyToListAndSort(list, new PropertyComparer(propNames, direction));

        protected void CopyToListAndMakeReadOnly(IEntityObjectList list)
        {
            foreach (var i in Items.ToList()) list.Add(i);
            (list as IReadOnlyCapable)?.MakeReadOnly();
        }

        protected void WarnIfNoRelationsUsed() { }

        internal void RaiseAddedUpdatedDeleted(IEntityObject eo)
        {
            snapshot = null;
            RowAddedUpdatedDeleted?.Invoke(this, new EntityObjectEventArgs(eo));
        }

        bool IRelationNotify.Holds(IEntityObject eo)
        {
            if (!(eo is T) || eo.Row == null || Owner.Row == null || Owner.IsDetached) return false;
            if (!eo.Row.Table.Columns.Contains(ForeignColumnName)) return false;
            var version = eo.Row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
            if (eo.Row.RowState == DataRowState.Detached) return false;
            var fk = eo.Row[ForeignColumnName, version];
            var key = OwnerKey;
            return !(fk is DBNull) && !(key is DBNull) && ValueComparer.CompareValues(fk, key) == 0;
        }

        public void RaiseDeleted(IEntityObject eo)
        {
            snapshot = null;
            OnRowDeleted(eo);
            RowAddedUpdatedDeleted?.Invoke(this, new EntityObjectEventArgs(eo));
        }

        public void RaiseUpdateComplete(IEntityObject eo, EntityObjectEventArgs args) => OnRowUpdateComplete(eo, args);
    }

    public static class ObjectRelationBase
    {
        /// <summary>The object of the table with the given key, from the owner's context (loaded if needed); null for an empty key.</summary>
        public static T EnsureObject<T>(IEntityObject owner, string tableName, object key) where T : class
        {
            if (key == null || key is DBNull || (key is Guid g && g == Guid.Empty)) return null;
            return owner.Context.GetObjectFromTable(tableName, new[] { key }) as T;
        }
    }

    public class EntityObjectRelation<T> : ObjectRelationBase<T>
    {
        public EntityObjectRelation(IEntityObject owner, string relationName) : base(owner, relationName) { }
        public EntityObjectRelation(IEntityObject owner, string relationName, Rule updateRule, Rule deleteRule) : base(owner, relationName, updateRule, deleteRule) { }
    }
}
