/*
 * Provides the two ISelectedKdbItem building blocks of the selection tree. Both hand uid, item,
 * root, parent and name to an inner SelectedKdbItem. A branch owns a child list: it counts as
 * selected when its list does, and it raises ItemRemoved when that list reports it has emptied. A
 * leaf keeps a state and its own display order, and counts as selected unless its state is
 * Removed. Debugger proxy classes show each kind's key fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.Kdb
{
    #region SelectedKdbItemBranch

    [DebuggerDisplay("SelectedKdbItemBranch {selectedKdbItem.Name} Count={list.Items.Count,nq} IsSelected={IsSelected,nq}")]
    [DebuggerTypeProxy(typeof(SelectedKdbItemBranchDebugView))]
    public class SelectedKdbItemBranch<KdbObject> : ISelectedKdbItem where KdbObject : IEntityObject
    {
        protected SelectedKdbItem<KdbObject> selectedKdbItem = null;

        protected SelectedKdbItemList list = null;

        public SelectedKdbItemBranch(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
        {
            // The branch's own state argument is not stored; only the child list decides
            // IsSelected.
            selectedKdbItem = new SelectedKdbItem<KdbObject>(root, parent, uid, name, displayOrder);

            list = new SelectedKdbItemList();
            // Emptying the child list is turned into this branch's ItemRemoved event, so an owner
            // can drop the branch once it has no children.
            list.ListEmptied += new SelectedKdbItemList.ListEmptiedEventHandler(list_ListEmptied);
        }

        public Guid Uid
        {
            get { return selectedKdbItem.Uid; }
        }

        public KdbObject Item
        {
            get { return selectedKdbItem.Item; }
        }

        public ISelectedKdbRoot Root
        {
            get
            {
                if (selectedKdbItem != null)
                    return selectedKdbItem.Root;

                return null;
            }
        }

        public ISelectedKdbItem Parent
        {
            get
            {
                if (selectedKdbItem != null)
                    return selectedKdbItem.Parent;

                return null;
            }
        }

        public List<ISelectedKdbItem> Items
        {
            get
            {
                // Every read sorts the list before returning it, so the order a caller sees
                // reflects the current sort.
                list.Sort();
                return list.Items;
            }
        }

        public SelectedKdbItemList SelectedItems
        {
            get { return list; }
        }

        #region Init

        public void Init(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, string name, int displayOrder)
        {
            selectedKdbItem.Init(root, parent, uid, name, displayOrder);
        }

        #endregion

        public bool IsSelected
        {
            get { return list.IsSelected; }
        }

        #region DisplayOrder

        public int DisplayOrder
        {
            // Unlike the leaf, a branch's display order is stored in the inner item.
            get { return selectedKdbItem.DisplayOrder; }
            set { selectedKdbItem.DisplayOrder = value; }
        }

        #endregion

        #region Name

        public string Name
        {
            get { return selectedKdbItem.Name; }
        }

        #endregion

        /// <summary>
        /// Finds the child by uid, and adds it only when it is missing and the state is Select or
        /// Unchanged; any other state can return null. A new child gets this branch as parent and
        /// shares this branch's Root.
        /// </summary>
        public T GetSelectedItem<T>(Guid uid, States state, string name, int displayOrder)
        {
            T item = list.GetItem<T>(uid);

            if (item == null && (state == States.Select || state == States.Unchanged))
                item = list.AddItem<T>(Root, this, uid, state, name, displayOrder);

            return item;
        }

        #region ItemRemoved

        public event ItemRemovedEventHandler ItemRemoved;

        private void list_ListEmptied(SelectedKdbItemList list)
        {
            if (ItemRemoved != null)
                ItemRemoved(this);
        }

        #endregion
    }

    class SelectedKdbItemBranchDebugView
    {
        SelectedKdbItemBranch<IEntityObject> skib = null;
        public SelectedKdbItemBranchDebugView(SelectedKdbItemBranch<IEntityObject> skib)
        {
            this.skib = skib;
        }

        public IEntityObject Item
        {
            get { return skib.Item; }
        }

        public ISelectedKdbItem[] SelectedKdbItemList
        {
            get { return skib.Items.ToArray(); }
        }

        public IEntityObject SelectedKdbItem
        {
            get { return skib.Item; }
        }

        public ISelectedKdbItem Parent
        {
            get { return skib.Parent; }
        }

        public ISelectedKdbRoot Root
        {
            get { return skib.Root; }
        }
    }

    #endregion

    #region SelectedKdbItemLeaf

    /// <summary>
    /// A selectable end item whose selection is held in its state field.
    /// </summary>
    [DebuggerDisplay("SelectedKdbItemLeaf {selectedKdbItem.Name} State={state,nq} DisplayOrder={displayOrder,nq} IsSelected={IsSelected,nq}")]
    [DebuggerTypeProxy(typeof(SelectedKdbItemLeafDebugView))]
    public class SelectedKdbItemLeaf<KdbObject> : ISelectedKdbItem where KdbObject : IEntityObject
    {
        #region Declarations

        protected SelectedKdbItem<KdbObject> selectedKdbItem = null;

        protected States state;

        /// <summary>
        /// This field is separate from selectedKdbItem.DisplayOrder, and the constructor sets it
        /// from its displayOrder argument.
        /// </summary>
        protected int displayOrder;

        #endregion

        public SelectedKdbItemLeaf(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
        {
            selectedKdbItem = new SelectedKdbItem<KdbObject>(root, parent, uid, name, displayOrder);

            this.state = state;
            this.displayOrder = displayOrder;
        }

        #region Uid

        public Guid Uid
        {
            get { return selectedKdbItem.Uid; }
        }

        #endregion

        #region Item

        public KdbObject Item
        {
            get { return selectedKdbItem.Item; }
        }

        #endregion

        #region Selected

        public bool IsSelected
        {
            // Every state except Removed counts as selected, including Unchanged.
            get { return state == States.Removed ? false : true; }
        }

        public States State
        {
            get { return state; }
        }

        #endregion

        #region Root

        public ISelectedKdbRoot Root
        {
            get
            {
                if (selectedKdbItem != null)
                    return selectedKdbItem.Root;

                return null;
            }
        }

        #endregion

        #region Parent

        public ISelectedKdbItem Parent
        {
            get
            {
                if (selectedKdbItem != null)
                    return selectedKdbItem.Parent;

                return null;
            }
        }

        #endregion

        public int DisplayOrder
        {
            get { return displayOrder; }
            set { displayOrder = value; }
        }

        #region Name

        public string Name
        {
            get { return selectedKdbItem.Name; }
        }

        #endregion

        #region Init

        /// <summary>
        /// Only the inner item is updated, so the displayOrder argument here does not change what
        /// DisplayOrder returns.
        /// </summary>
        public void Init(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, string name, int displayOrder)
        {
            selectedKdbItem.Init(root, parent, uid, name, displayOrder);
        }

        #endregion

        /// <summary>
        /// Remove acts in one of two ways. An item whose state is not Select, for example
        /// Unchanged, is kept and marked Removed, so IsSelected becomes false. An item still in
        /// Select is not marked; ItemRemoved is raised instead so that listeners can drop it.
        /// </summary>
        public void Remove()
        {
            if (state != States.Select)
            {
                state = States.Removed;
                return;
            }

            OnItemRemoved();
        }

        /// <summary>
        /// Subclasses can override this to change what happens when a Select-state item is removed.
        /// </summary>
        protected virtual void OnItemRemoved()
        {
            if (ItemRemoved != null)
                ItemRemoved(this);
        }

        public event ItemRemovedEventHandler ItemRemoved;
    }

    class SelectedKdbItemLeafDebugView
    {
        SelectedKdbItemLeaf<IEntityObject> skil = null;
        public SelectedKdbItemLeafDebugView(SelectedKdbItemLeaf<IEntityObject> skil)
        {
            this.skil = skil;
        }

        public States State
        {
            get { return skil.State; }
        }

        public bool IsSelected
        {
            get { return skil.IsSelected; }
        }

        public int DisplayOrder
        {
            get { return skil.DisplayOrder; }
        }

        public IEntityObject Item
        {
            get { return skil.Item; }
        }

        public ISelectedKdbItem Parent
        {
            get { return skil.Parent; }
        }

        public ISelectedKdbRoot Root
        {
            get { return skil.Root; }
        }
    }

    #endregion
}
