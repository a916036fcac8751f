using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Kdb
{
    /// <summary>
    /// What a selected item knows of itself: its place in the tree, name, order, and the Kdb
    /// object of its uid, read from the root's context when first asked for.
    /// </summary>
    public class SelectedKdbItem<KdbObject> where KdbObject : IEntityObject
    {
        private KdbObject item;
        private bool itemRead;

        public SelectedKdbItem(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, string name, int displayOrder)
        {
            Init(root, parent, uid, name, displayOrder);
        }

        public void Init(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, string name, int displayOrder)
        {
            this.Root = root;
            this.Parent = parent;
            this.Uid = uid;
            this.Name = name;
            this.DisplayOrder = displayOrder;
            this.itemRead = false;
        }

        public ISelectedKdbRoot Root { get; private set; }
        public ISelectedKdbItem Parent { get; private set; }
        public Guid Uid { get; private set; }
        public string Name { get; private set; }
        public int DisplayOrder { get; set; }

        public KdbObject Item
        {
            get
            {
                if (!this.itemRead && this.Root != null && this.Root.ObjectContext != null)
                {
                    this.item = (KdbObject)this.Root.ObjectContext.GetObjectFromTable(typeof(KdbObject), this.Uid);
                    this.itemRead = true;
                }

                return this.item;
            }
        }
    }

    /// <summary>
    /// The children of a selected item, one per uid. A child that raises ItemRemoved is dropped;
    /// when the last one goes, ListEmptied is raised.
    /// </summary>
    public class SelectedKdbItemList
    {
        public delegate void ListEmptiedEventHandler(SelectedKdbItemList list);

        public event ListEmptiedEventHandler ListEmptied;

        public List<ISelectedKdbItem> Items { get; } = new List<ISelectedKdbItem>();

        public bool IsSelected
        {
            get { return this.Items.Any(i => i.IsSelected); }
        }

        public bool IsChildSelected(Guid uid)
        {
            ISelectedKdbItem item = this.Items.FirstOrDefault(i => i.Uid == uid);
            return item != null && item.IsSelected;
        }

        public void Sort()
        {
            this.Items.Sort((a, b) => a.DisplayOrder.CompareTo(b.DisplayOrder));
        }

        public T GetItem<T>(Guid uid)
        {
            return this.Items.Where(i => i.Uid == uid).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Returns the child of this uid, made with T's (root, parent, uid, state, name, displayOrder)
        /// constructor when there is none yet.
        /// </summary>
        public T AddItem<T>(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
        {
            T existing = GetItem<T>(uid);
            if (existing != null)
                return existing;

            T created = (T)Activator.CreateInstance(typeof(T), root, parent, uid, state, name, displayOrder);
            ISelectedKdbItem item = (ISelectedKdbItem)created;
            item.ItemRemoved += Item_ItemRemoved;
            this.Items.Add(item);
            return created;
        }

        private void Item_ItemRemoved(ISelectedKdbItem item)
        {
            item.ItemRemoved -= Item_ItemRemoved;
            this.Items.Remove(item);
            if (this.Items.Count == 0 && this.ListEmptied != null)
                this.ListEmptied(this);
        }
    }

    /// <summary>
    /// Top of a selection tree: holds the top-level items and the context they all read from.
    /// </summary>
    public class SelectedKdbItemRoot<T> : ISelectedKdbRoot where T : ISelectedKdbItem
    {
        protected SelectedKdbItemList list = new SelectedKdbItemList();

        public SelectedKdbItemRoot(ObjectContext objectContext)
        {
            this.ObjectContext = objectContext;
        }

        public ObjectContext ObjectContext { get; private set; }

        public List<ISelectedKdbItem> Items
        {
            get
            {
                this.list.Sort();
                return this.list.Items;
            }
        }

        public bool IsSelected
        {
            get { return this.list.IsSelected; }
        }
    }
}
