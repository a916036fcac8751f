/*
 * Presents child items as an IList<T> whose backing list is built on first use, from the given
 * items or by calling the loader; a null sequence counts as empty. That first build also keeps a
 * copy as the baseline, and the change properties compare the live list with it, matching
 * DomainEntity items by Id and other items by Equals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AppService.Frameworks.DomainModels.DomainModels
{
    /// <summary>
    /// The child entities of an entity; given a loader, they are read on first use. The items
    /// first read are remembered, so the repository can tell added, kept and removed items apart
    /// (entities by Id, values by Equals).
    /// </summary>
    public class DomainEntityCollection<T> : IList<T>
    {
        private readonly Lazy<List<T>> _items;
        private List<T> _original;

        public DomainEntityCollection()
            : this(Enumerable.Empty<T>())
        {
        }

        public DomainEntityCollection(IEnumerable<T> items)
        {
            var list = (items ?? Enumerable.Empty<T>()).ToList();
            _items = new Lazy<List<T>>(() => Loaded(list));
        }

        public DomainEntityCollection(Func<IEnumerable<T>> loader)
        {
            _items = new Lazy<List<T>>(() => Loaded((loader() ?? Enumerable.Empty<T>()).ToList()));
        }

        public bool IsLoaded => _items.IsValueCreated;

        /// <summary>
        /// Example: baseline Ids A and B, live list B2 (same Id as B) and C: Added gives [C],
        /// Updated [B2], Removed [A]. Updated holds every kept item, changed or not.
        /// </summary>
        public IEnumerable<T> AddedEntities => _items.Value.Where(x => !_original.Any(o => Same(o, x))).ToList();

        public IEnumerable<T> UpdatedEntities => _items.Value.Where(x => _original.Any(o => Same(o, x))).ToList();

        public IEnumerable<T> RemovedEntities => _original.Where(o => !_items.Value.Any(x => Same(o, x))).ToList();

        /// <summary>
        /// Makes the collection hold the given items, in their order.
        /// </summary>
        public void Sync(IEnumerable<T> items)
        {
            // Copied before the clear, so passing this collection itself does not empty the source
            // before it is read.
            var list = (items ?? Enumerable.Empty<T>()).ToList();
            // Refilling the same list keeps the baseline of the first load, so the change
            // properties still compare against the items first read.
            _items.Value.Clear();
            _items.Value.AddRange(list);
        }

        private List<T> Loaded(List<T> list)
        {
            // A separate copy, so edits to the live list leave the baseline unchanged.
            _original = list.ToList();
            return list;
        }

        private static bool Same(T a, T b)
        {
            if (a is DomainEntity x && b is DomainEntity y)
            {
                return x.Id == y.Id;
            }

            return Equals(a, b);
        }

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
