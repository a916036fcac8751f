/*
 * Holds the items shown by a select list box, together with an observable list of those items and
 * the event-argument and comparer types that go with them. Each item raises Modified when one of
 * its tracked properties changes value, and the flag it passes says which property changed. The
 * collection subscribes to Modified on every item it adds and unsubscribes on removal or Clear. It
 * relays those notifications as ItemModified and raises its own events for adds, removals, clears,
 * sorts and swaps. Sorting renumbers DisplayOrder with each item's Modified event suspended, so a
 * sort does not raise a change notification for every item.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Adds the grid row and column where the item was hit to the item-carrying base arguments.
    /// </summary>
    public class SelectListBoxItemEventArgs : PrmSelectListBoxItemEventArgs
    {

        protected int row;
        protected int column;

        public SelectListBoxItemEventArgs(int row, int column, PrmSelectListBoxItem item)
            : base(item)
        {
            this.row = row;
            this.column = column;
        }

        public int Row { get { return row; } }
        public int Column { get { return column; } }

    }


    /// <summary>
    /// A handler sets Cancel to true to ask the raiser to stop the action. Cancel starts as false,
    /// because the constructor does not set it.
    /// </summary>
    public class SelectListBoxItemCancelEventArgs : SelectListBoxItemEventArgs
    {

        protected bool cancel;

        public SelectListBoxItemCancelEventArgs(int row, int column, PrmSelectListBoxItem item)
            : base(row, column, item)
        {

        }

        public bool Cancel { get { return cancel; } set { cancel = value; } }

    }

    /// <summary>
    /// Hides the mutating members of List with new versions that keep item subscriptions and events
    /// in step. A caller that holds the collection as a List or IList reaches the base members
    /// instead, and those raise no events and do not subscribe to items.
    /// </summary>
    public class PrmSelectListBoxItemCollection : List<PrmSelectListBoxItem>, IDisposable
    {

        public PrmSelectListBoxItemCollection()
        {


        }


        /// <summary>
        /// Wraps a single item so that the single-item and range paths can share OnItemAdded and
        /// OnItemRemoved.
        /// </summary>
        protected List<PrmSelectListBoxItem> GetList(PrmSelectListBoxItem item)
        {
            List<PrmSelectListBoxItem> items = new List<PrmSelectListBoxItem>();
            items.Add(item);
            return items;
        }

        /// <summary>
        /// Searches the list in order and returns the first item whose Uid matches, or null if none
        /// does.
        /// </summary>
        public PrmSelectListBoxItem GetItem(Guid uid)
        {
            foreach (PrmSelectListBoxItem item in this)
            {

                if (item.Uid == uid)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// Subscribes to the item and raises ItemAdded with Index -1, meaning no position was
        /// given.
        /// </summary>
        public new void Add(PrmSelectListBoxItem item)
        {
            base.Add(item);
            OnItemAdded(GetList(item));
        }

        /// <summary>
        /// The sequence is enumerated twice, once by base.AddRange and once to build the event
        /// list, so it must yield the same items both times.
        /// </summary>
        public new void AddRange(IEnumerable<PrmSelectListBoxItem> items)
        {
            base.AddRange(items);
            List<PrmSelectListBoxItem> addedItems = new List<PrmSelectListBoxItem>();

            foreach (PrmSelectListBoxItem item in items)
                addedItems.Add(item);

            OnItemAdded(addedItems);
        }

        /// <summary>
        /// Casts every element while it builds the list, so a non-item element throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddRange(IEnumerable items)
        {
            List<PrmSelectListBoxItem> addedItems = new List<PrmSelectListBoxItem>();

            foreach (PrmSelectListBoxItem item in items)
                addedItems.Add(item);

            base.AddRange(addedItems);
            OnItemAdded(addedItems);
        }

        /// <summary>
        /// Unlike Add, ItemAdded carries the insert position here.
        /// </summary>
        public new void Insert(int index, PrmSelectListBoxItem item)
        {
            base.Insert(index, item);
            OnItemAdded(GetList(item), index);
        }

        /// <summary>
        /// ItemAdded reports the start index of the inserted block.
        /// </summary>
        public new void InsertRange(int index, IEnumerable<PrmSelectListBoxItem> items)
        {
            base.InsertRange(index, items);

            List<PrmSelectListBoxItem> addedItems = new List<PrmSelectListBoxItem>();

            foreach (PrmSelectListBoxItem item in items)
                addedItems.Add(item);


            OnItemAdded(addedItems, index);
        }

        /// <summary>
        /// The item is unsubscribed and ItemRemoved is raised whether or not base.Remove found the
        /// item.
        /// </summary>
        public new void Remove(PrmSelectListBoxItem item)
        {
            base.Remove(item);
            OnItemRemoved(GetList(item));
        }

        /// <summary>
        /// Does nothing if no item has that Uid.
        /// </summary>
        public void Remove(Guid uid)
        {
            PrmSelectListBoxItem item = GetItem(uid);

            if (item != null)
                Remove(item);
        }

        public new void RemoveAll(Predicate<PrmSelectListBoxItem> match)
        {
            throw new cyviRix.Framework.Exceptions.DeveloperException();
        }

        /// <summary>
        /// The item is read before removal so that it can be unsubscribed and reported.
        /// </summary>
        public new void RemoveAt(int index)
        {
            PrmSelectListBoxItem item = base[index];
            base.RemoveAt(index);
            OnItemRemoved(GetList(item));
        }

        /// <summary>
        /// Items are collected before the range is removed, so an index out of range throws from
        /// the indexer before anything is removed.
        /// </summary>
        public new void RemoveRange(int index, int count)
        {
            List<PrmSelectListBoxItem> removedItems = new List<PrmSelectListBoxItem>();

            for (int i = 0; i < count; i++)
                removedItems.Add(base[index + i]);

            base.RemoveRange(index, count);
            OnItemRemoved(removedItems);
        }

        /// <summary>
        /// Each item is unsubscribed before the list is emptied, because after base.Clear the items
        /// can no longer be reached to detach the handler.
        /// </summary>
        public new void Clear()
        {
            foreach (PrmSelectListBoxItem item in this)
            {
                item.Modified -= new PrmSelectListBoxItem.ItemModifiedEventHandler(item_Modified);
            }

            base.Clear();
            OnCleared();
        }

        /// <summary>
        /// Refreshed fires right after the reorder and before DisplayOrder is renumbered.
        /// Renumbering is 1-based, so three items end up with 1, 2 and 3. Passing suspendEvent as
        /// true skips only ItemsSorted.
        /// </summary>
        public void Sort(IComparer<PrmSelectListBoxItem> comparer, bool suspendEvent = false)
        {
            base.Sort(comparer);
            OnRefreshed();

            for (int i = 0; i < this.Count; i++)
            {
                // Suspending around each assignment keeps the renumbering from raising Modified
                // and ItemModified for every item.
                this[i].SuspendModifiedEvent = true;
                this[i].DisplayOrder = i + 1;
                this[i].SuspendModifiedEvent = false;

            }

            if (!suspendEvent)
                OnItemsSorted();
        }

        /// <summary>
        /// Exchanges an item with its right neighbour when forward is true, otherwise with its left
        /// neighbour. The neighbour must exist, so index 0 with forward false throws from the list
        /// indexer.
        /// </summary>
        public void Swap(int index1, bool forward)
        {
            int index2 = index1 + (forward ? 1 : -1);

            PrmSelectListBoxItem item1 = base[index1];
            PrmSelectListBoxItem item2 = base[index2];

            base[index1] = item2;
            base[index2] = item1;

            // Example: item1 at index 2 has order 3 and item2 at index 3 has order 4. After the
            // swap item2 sits at index 2 with order 3 and item1 at index 3 with order 4.
            if (item1.DisplayOrder != item2.DisplayOrder)
            {
                int displayOrderHolder = item2.DisplayOrder;

                item2.DisplayOrder = item1.DisplayOrder;
                item1.DisplayOrder = displayOrderHolder;
            }

            else
            {

                // displayorder was not set correctly

                for (int i = 0; i < this.Count; i++)
                {
                    // These assignments are not suspended, so each item whose order changes raises
                    // Modified.
                    base[i].DisplayOrder = i;
                }

            }

            // The event reports the original indexes, so item1 is now at index2 and item2 at
            // index1.
            OnItemsSwapped(index1, item1, index2, item2);
        }

        /// <summary>
        /// The item must be in the list, because IndexOf returns -1 otherwise and Swap then indexes
        /// out of range.
        /// </summary>
        public void Swap(PrmSelectListBoxItem item, bool forward)
        {
            int index1 = IndexOf(item);
            Swap(index1, forward);
        }

        /// <summary>
        /// Goes through this class's Remove and Insert, so one move raises ItemRemoved, ItemAdded
        /// at index2 and then ItemsSorted. index2 is applied after removal, so it counts positions
        /// in the shortened list.
        /// </summary>
        public void Move(int index1, int index2)
        {
            PrmSelectListBoxItem item1 = base[index1];
            PrmSelectListBoxItem item2 = base[index2];

            Remove(item1);
            Insert(index2, item1);

            OnItemsSorted();
        }

        /// <summary>
        /// Index stays -1 unless the two-argument constructor is used. Only the insert paths pass a
        /// real position, and removal events always carry -1.
        /// </summary>
        public class ItemEventArgs : EventArgs
        {
            protected List<PrmSelectListBoxItem> items;
            protected int index = -1;

            public ItemEventArgs(List<PrmSelectListBoxItem> items, int index)
            {
                this.items = items;
                this.index = index;
            }

            public ItemEventArgs(List<PrmSelectListBoxItem> items)
            {
                this.items = items;
            }

            public List<PrmSelectListBoxItem> Items { get { return items; } }
            public int Index { get { return index; } }

        }

        public event EventHandler<ItemEventArgs> ItemAdded;

        protected virtual void OnItemAdded(List<PrmSelectListBoxItem> items)
        {
            OnItemAdded(items, -1);
        }

        /// <summary>
        /// Subscribes before raising ItemAdded, so a handler that changes an added item already has
        /// that change relayed as ItemModified.
        /// </summary>
        protected virtual void OnItemAdded(List<PrmSelectListBoxItem> items, int index)
        {

            foreach (PrmSelectListBoxItem item in items)
                item.Modified += new PrmSelectListBoxItem.ItemModifiedEventHandler(item_Modified);

            if (ItemAdded != null)
                ItemAdded(this, new ItemEventArgs(items, index));
        }

        public event EventHandler<ItemEventArgs> ItemRemoved;

        protected virtual void OnItemRemoved(List<PrmSelectListBoxItem> items)
        {

            foreach (PrmSelectListBoxItem item in items)
                item.Modified -= new PrmSelectListBoxItem.ItemModifiedEventHandler(item_Modified);

            if (ItemRemoved != null)
                ItemRemoved(this, new ItemEventArgs(items));
        }

        /// <summary>
        /// The one handler instance that every item in the collection shares. The -= calls work
        /// because delegates built from the same method and target compare equal.
        /// </summary>
        private void item_Modified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            OnItemModified(sender, e);
        }

        public event PrmSelectListBoxItem.ItemModifiedEventHandler ItemModified;

        /// <summary>
        /// Raised with the item as sender, not the collection, so handlers see which item changed.
        /// </summary>
        protected virtual void OnItemModified(PrmSelectListBoxItem item, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            if (ItemModified != null)
                ItemModified(item, e);
        }

        public event EventHandler Cleared;

        protected virtual void OnCleared()
        {

            if (Cleared != null)
                Cleared(this, EventArgs.Empty);
        }

        public event EventHandler Refreshed;

        protected virtual void OnRefreshed()
        {
            if (Refreshed != null)
                Refreshed(this, EventArgs.Empty);
        }

        public class ItemSwapEventArgs : EventArgs
        {
            protected int index1;
            protected PrmSelectListBoxItem item1;

            protected int index2;
            protected PrmSelectListBoxItem item2;

            public ItemSwapEventArgs(int index1, PrmSelectListBoxItem item1, int index2, PrmSelectListBoxItem item2)
            {
                this.index1 = index1;
                this.item1 = item1;

                this.index2 = index2;
                this.item2 = item2;
            }

            public int Index1 { get { return index1; } }
            public PrmSelectListBoxItem Item1 { get { return item1; } }
            public int Index2 { get { return index2; } }
            public PrmSelectListBoxItem Item2 { get { return item2; } }
        }

        public event EventHandler<ItemSwapEventArgs> ItemsSwapped;

        protected virtual void OnItemsSwapped(int index1, PrmSelectListBoxItem item1, int index2, PrmSelectListBoxItem item2)
        {
            if (ItemsSwapped != null)
                ItemsSwapped(this, new ItemSwapEventArgs(index1, item1, index2, item2));
        }

        public event EventHandler ItemsSorted;

        protected virtual void OnItemsSorted()
        {

            if (ItemsSorted != null)
                ItemsSorted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stops at the first checked item and returns false for an empty collection.
        /// </summary>
        public bool HasCheckedItems
        {
            get
            {
                foreach (PrmSelectListBoxItem item in this)
                {
                    if (item.IsChecked)
                        return true;
                }

                return false;
            }
        }


        /// <summary>
        /// Stops at the first selected item and returns false for an empty collection.
        /// </summary>
        public bool HasSelectedItems
        {
            get
            {
                foreach (PrmSelectListBoxItem item in this)
                {
                    if (item.IsSelected)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Disposing empties the collection through Clear, which detaches every item and raises
        /// Cleared.
        /// </summary>
        public void Dispose()
        {
            Clear();
        }


        /// <summary>
        /// Orders items by DisplayOrder ascending. Ties fall back to a culture-sensitive,
        /// case-sensitive caption compare, so two items with order 2 captioned "b" and "a" sort as
        /// "a" then "b".
        /// </summary>
        public class ComparerDisplayOrder : IComparer<PrmSelectListBoxItem>
        {

            public int Compare(PrmSelectListBoxItem x, PrmSelectListBoxItem y)
            {
                if (x.DisplayOrder < y.DisplayOrder)
                    return -1;

                if (x.DisplayOrder > y.DisplayOrder)
                    return 1;

                return string.Compare(x.Caption, y.Caption);

            }

        }


        /// <summary>
        /// Compares captions case-sensitively and negates the result when descending.
        /// </summary>
        public class ComparerCaption : IComparer<PrmSelectListBoxItem>
        {
            protected bool ascending;

            public ComparerCaption(bool ascending)
            {
                this.ascending = ascending;
            }

            public int Compare(PrmSelectListBoxItem x, PrmSelectListBoxItem y)
            {
                if (ascending)
                    return String.Compare(x.Caption, y.Caption);
                else
                    return -String.Compare(x.Caption, y.Caption);
            }
        }


    }


    /// <summary>
    /// Compares captions ignoring case. The descending order maps each result to -1, 0 or 1 instead
    /// of negating it.
    /// </summary>
    public class PrmCheckedListBoxItemComparer : System.Collections.Generic.Comparer<PrmSelectListBoxItem>
    {
        protected bool ascending;

        public PrmCheckedListBoxItemComparer(bool ascending)
            : base()
        {
            this.ascending = ascending;
        }


        public override int Compare(PrmSelectListBoxItem x, PrmSelectListBoxItem y)
        {
            var resuls = String.Compare(x.Caption, y.Caption, true);

            if (ascending)
                return resuls;
            else
            {
                if (resuls < 0)
                    return 1;
                else if (resuls > 0)
                    return -1;
                return 0;
            }
        }



    }




    /// <summary>
    /// Each tracked setter raises Modified only when the new value differs, except ImageKey, which
    /// raises it on every assignment. FontName and FontSize raise nothing.
    /// </summary>
    public class PrmSelectListBoxItem
    {

        string caption;
        bool isChecked;
        bool isSelected;
        bool isRequired;
        object tag;
        bool isBold;
        bool isItalic;
        Color backColor;
        Color foreColor;
        bool isCheckLocked;
        Guid uid;
        int displayOrder;
        string imageKey;

        string fontName;
        float? fontSize;

        bool suspendModifiedEvent;


        public delegate void ItemModifiedEventHandler(PrmSelectListBoxItem sender, ItemModifiedEventArgs e);

        public class ItemModifiedEventArgs : EventArgs
        {
            protected ModifiedProperties modifiedProperties;

            public ItemModifiedEventArgs(ModifiedProperties modifiedProperties)
            {
                this.modifiedProperties = modifiedProperties;
            }

            public ModifiedProperties ModifiedProperties { get { return modifiedProperties; } }
        }

        /// <summary>
        /// Laid out as bit values so that a single event can combine flags, as RadioLabelSelected
        /// does with Selected and Radio. Caption is zero, so it cannot be detected with a bit test.
        /// </summary>
        public enum ModifiedProperties
        {
            Caption = 0x0000,
            Uid = 0x0001,
            Tag = 0x0002,
            Bold = 0x0004,
            Italic = 0x0008,
            Checked = 0x0010,
            CheckLocked = 0x0020,
            Selected = 0x0040,
            Radio = 0x0080,
            DisplayOrder = 0x0100,
            ImageKey = 0x0200,
            BackColor = 0x0400,
            ForeColor = 0x0800,
            Required = 0x1000

        }


        /// <summary>
        /// -1 means no radio label is chosen. The IsSelected and RadioLabelSelected setters keep
        /// this value in step with isSelected.
        /// </summary>
        int radioLabelSelected = -1;


        public PrmSelectListBoxItem()
        {
        }


        public PrmSelectListBoxItem(string caption)
        {
            this.caption = caption;
        }

        public PrmSelectListBoxItem(string caption, bool isChecked, object tag)
            : this(caption)
        {
            this.isChecked = isChecked;
            this.tag = tag;
        }

        public PrmSelectListBoxItem(string caption, bool isChecked, bool isSelected, object tag)
            : this(caption, isChecked, tag)
        {
            this.isSelected = isSelected;
        }

        public PrmSelectListBoxItem(string caption, bool isChecked, bool isSelected, object tag, bool isBold)
            : this(caption, isChecked, isSelected, tag)
        {
            this.isBold = isBold;
        }

        public PrmSelectListBoxItem(string caption, bool isChecked, bool isSelected, object tag, bool isBold, bool isItalic)
            : this(caption, isChecked, isSelected, tag, isBold)
        {
            this.isItalic = isItalic;
        }

        public PrmSelectListBoxItem(Guid uid, string caption, bool isChecked, bool isSelected, object tag, bool isBold, bool isItalic)
            : this(caption, isChecked, isSelected, tag, isBold, isItalic)
        {
            this.uid = uid;
        }

        public PrmSelectListBoxItem(Guid uid, string caption, object tag)
            : this(caption, false, tag)
        {
            this.uid = uid;
        }


        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                if (caption != value)
                {
                    caption = value;
                    OnModified(ModifiedProperties.Caption);
                }
            }
        }

        public Guid Uid
        {
            get
            {
                return uid;
            }
            set
            {
                if (uid != value)
                {
                    uid = value;
                    OnModified(ModifiedProperties.Uid);
                }
            }
        }

        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                // A non-null tag is compared with Equals, while a null tag always counts as
                // changed, so assigning null to a null tag still raises Modified.
                if (tag == null || !tag.Equals(value))
                {
                    tag = value;
                    OnModified(ModifiedProperties.Tag);
                }
            }
        }

        public bool IsBold
        {
            get
            {
                return isBold;
            }
            set
            {
                if (isBold != value)
                {
                    isBold = value;
                    OnModified(ModifiedProperties.Bold);
                }
            }
        }

        public bool IsItalic
        {
            get
            {
                return isItalic;
            }
            set
            {
                if (isItalic != value)
                {
                    isItalic = value;
                    OnModified(ModifiedProperties.Italic);
                }
            }
        }

        public Color BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                if (backColor != value)
                {
                    backColor = value;
                    OnModified(ModifiedProperties.BackColor);
                }
            }
        }


        public Color ForeColor
        {
            get
            {
                return foreColor;
            }
            set
            {
                if (foreColor != value)
                {
                    foreColor = value;
                    OnModified(ModifiedProperties.ForeColor);
                }
            }
        }


        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    OnModified(ModifiedProperties.Checked);
                }
            }
        }

        public bool IsRequired
        {
            get
            {
                return isRequired;
            }
            set
            {
                if (isRequired != value)
                {
                    isRequired = value;
                    OnModified(ModifiedProperties.Required);
                }
            }
        }


        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;

                    // Selecting resets the radio choice to 0 and deselecting resets it to -1. Only
                    // the Selected flag is raised, even though the radio value also changed.
                    if (isSelected)
                        radioLabelSelected = 0;

                    else
                        radioLabelSelected = -1;

                    OnModified(ModifiedProperties.Selected);
                }
            }
        }

        public bool IsCheckLocked
        {
            get
            {
                return isCheckLocked;
            }
            set
            {
                if (isCheckLocked != value)
                {
                    isCheckLocked = value;
                    OnModified(ModifiedProperties.CheckLocked);
                }
            }
        }


        public int RadioLabelSelected
        {
            get
            {
                return radioLabelSelected;
            }
            set
            {
                if (radioLabelSelected != value)
                {
                    radioLabelSelected = value;

                    // Example: the item is unselected with value -1, and RadioLabelSelected is set
                    // to 2. isSelected becomes true through the field and one event carries
                    // Selected | Radio. Setting -1 on a selected item leaves it selected and
                    // raises Radio only.
                    if (!isSelected && value != -1)
                    {
                        isSelected = true;
                        OnModified(ModifiedProperties.Selected | ModifiedProperties.Radio);
                    }

                    else
                        OnModified(ModifiedProperties.Radio);
                }
            }
        }

        public int DisplayOrder
        {
            get
            {
                return displayOrder;
            }
            set
            {
                if (displayOrder != value)
                {
                    displayOrder = value;

                    OnModified(ModifiedProperties.DisplayOrder);
                }
            }
        }


        public string ImageKey
        {
            get
            {
                return imageKey;
            }
            set
            {
                imageKey = value;
                OnModified(ModifiedProperties.ImageKey);
            }
        }



        public string FontName
        {
            get
            {
                return fontName;
            }
            set
            {
                fontName = value;
            }
        }



        public float? FontSize
        {
            get
            {
                return fontSize;
            }
            set
            {
                fontSize = value;
            }
        }


        /// <summary>
        /// While this is true, OnModified raises nothing. Changes made during that time are not
        /// reported later.
        /// </summary>
        public bool SuspendModifiedEvent
        {
            get
            {
                return suspendModifiedEvent;
            }
            set
            {
                suspendModifiedEvent = value;
            }
        }




        /// <summary>
        /// Copies the values straight into the target's fields, so the target raises no Modified
        /// event for them. The exception is bold, which goes through IsBold. Uid, colors, display
        /// order, image key, font settings and the required and check-lock flags are not copied.
        /// </summary>
        public void CopyTo(PrmSelectListBoxItem item)
        {
            item.caption = this.caption;
            item.isChecked = this.isChecked;
            item.isSelected = this.isSelected;
            item.tag = this.tag;
            item.IsBold = this.isBold;
            item.isItalic = this.isItalic;
            item.radioLabelSelected = this.radioLabelSelected;
        }


        public override string ToString()
        {
            return Caption;
        }


        public event ItemModifiedEventHandler Modified;

        /// <summary>
        /// Every tracked setter funnels through here, so the suspend flag gates all change
        /// notifications in one place.
        /// </summary>
        protected virtual void OnModified(ModifiedProperties modifiedProperties)
        {
            if (!suspendModifiedEvent && Modified != null)
                Modified(this, new ItemModifiedEventArgs(modifiedProperties));
        }

        /// <summary>
        /// Meant for a using block: it suspends the item's Modified event on creation and resumes
        /// it on Dispose. Dispose sets the flag to false instead of restoring its earlier value, so
        /// in nested use the first inner Dispose resumes events. A null item makes both steps do
        /// nothing.
        /// </summary>
        public class SuspendModifedEvent : System.IDisposable
        {
            protected PrmSelectListBoxItem item;

            public SuspendModifedEvent(PrmSelectListBoxItem item)
            {

                if (item != null)
                {
                    this.item = item;
                    item.SuspendModifiedEvent = true;
                }
            }

            public void Dispose()
            {
                if (item != null)
                    item.SuspendModifiedEvent = false;
            }
        }


    }




    /// <summary>
    /// Base arguments for events about a single list-box item.
    /// </summary>
    public class PrmSelectListBoxItemEventArgs : EventArgs
    {

        protected PrmSelectListBoxItem item;

        public PrmSelectListBoxItemEventArgs(PrmSelectListBoxItem item)
        {
            this.item = item;
        }

        public PrmSelectListBoxItem Item { get { return item; } }

    }


}
