using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AppService.Frameworks.DomainModels.DomainModels
{
    /// <summary>
    /// The child entities of an entity; given a loader, they are read on first use.
    /// </summary>
    public class DomainEntityCollection<T> : IList<T>
    {
        private readonly Lazy<List<T>> _items;

        public DomainEntityCollection()
            : this(Enumerable.Empty<T>())
        {
        }

        public DomainEntityCollection(IEnumerable<T> items)
        {
            var list = (items ?? Enumerable.Empty<T>()).ToList();
            _items = new Lazy<List<T>>(() => list);
        }

        public DomainEntityCollection(Func<IEnumerable<T>> loader)
        {
            _items = new Lazy<List<T>>(() => (loader() ?? Enumerable.Empty<T>()).ToList());
        }

        public bool IsLoaded => _items.IsValueCreated;

        public int Count => _items.Value.Count;

        public bool IsReadOnly => false;

        public T this[int index]
        {
            get => _items.Value[index];
            set => _items.Value[index] = value;
        }

        public void Add(T item) => _items.Value.Add(item);

        public void Clear() => _items.Value.Clear();

        public bool Contains(T item) => _items.Value.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => _items.Value.CopyTo(array, arrayIndex);

        public int IndexOf(T item) => _items.Value.IndexOf(item);

        public void Insert(int index, T item) => _items.Value.Insert(index, item);

        public bool Remove(T item) => _items.Value.Remove(item);

        public void RemoveAt(int index) => _items.Value.RemoveAt(index);

        public IEnumerator<T> GetEnumerator() => _items.Value.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
