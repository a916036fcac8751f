/*
 * A two-list picker: items are moved from the left (available) list to the right (selected) list
 * and back with buttons or double clicks, and right rows can be reordered with the up and down
 * buttons. A hidden parallel list, listboxRightDup, keeps each right row's text as added, so
 * UpdateRightItemValue can rename displayed rows and the original text still returns to the left.
 * Every change ends in SetControls to refresh which buttons are enabled, and raises public events.
 * Call SetLeftList before SetRightList, because SetRightList pulls the chosen items out of the
 * left list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ControlPickList : PrmDOUserControl
    {
        /// <summary>
        /// Copy of the right list's items, rebuilt at the end of each SetRightList call; null until
        /// the first call.
        /// </summary>
        private PrmListBox origRight = null;
        /// <summary>
        /// Never shown; row i holds the text that row i of listboxRight had when it was added.
        /// Every add, remove and swap on the right list is repeated here so the indexes stay
        /// aligned, which MoveLeft and the double-click restore depend on.
        /// </summary>
        private PrmListBox listboxRightDup = new PrmListBox();

        /// <summary>
        /// While true, OnRightSelectedIndexChanged and OnLeftSelectedIndexChanged raise nothing; it
        /// is set only around code that rewrites or swaps rows.
        /// </summary>
        private bool skipOnValueChanged;

        private enum Direction
        {
            UP,
            DOWN
        }

        #region constructor
        public ControlPickList()
        {
            InitializeComponent();
            Init();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Each item goes through AddToLeft, so LeftItemAdded fires once per item. A null list
        /// leaves the left list empty, and sorting is switched on only when a list was given.
        /// </summary>
        public void SetLeftList(List<string> list)
        {
            listboxLeft.Items.Clear();
            if (list != null)
            {
                foreach (string element in list)
                {
                    AddToLeft(element);
                }
                listboxLeft.Sorted = true;
            }
        }

        /// <summary>
        /// Each chosen string is removed from the left list by value, so left entries added after
        /// this call are not removed. A string that is not on the left is still added to the right.
        /// </summary>
        public void SetRightList(List<string> list)
        {
            listboxRight.Items.Clear();
            listboxRightDup.Items.Clear();

            if (list != null)
            {
                foreach (string element in list)
                {
                    AddToRight(element);
                    listboxLeft.Items.Remove(element);
                }
            }

            //backup right listbox in case user does not want to change layout
            origRight = new PrmListBox();
            foreach (string item in listboxRight.Items)
            {
                origRight.Items.Add(item);
            }
        }

        /// <summary>
        /// Returns the displayed right rows in their current order, so renames made through
        /// UpdateRightItemValue appear here instead of the original text.
        /// </summary>
        public List<string> SelectionList()
        {
            List<string> list = new List<string>();
            foreach (string element in listboxRight.Items)
            {
                list.Add(element);
            }
            return list;
        }

        public string LeftItemValue(int index)
        {
            string strValue = "";
            // Only the upper bound is checked: with 3 items, index 3 gives 3 <= 2, which is false,
            // so the method returns an empty string.
            if (index <= listboxLeft.Items.Count - 1)
            {
                strValue = listboxLeft.Items[index].ToString();
            }
            return strValue;
        }

        /// <summary>
        /// Uses the same bounds rule as LeftItemValue, applied to the right list.
        /// </summary>
        public string RightItemValue(int index)
        {
            string strValue = "";
            if (index <= listboxRight.Items.Count - 1)
            {
                strValue = listboxRight.Items[index].ToString();
            }
            return strValue;
        }

        /// <summary>
        /// Changes only the displayed text; listboxRightDup keeps the original, and that original
        /// is what moves back to the left list. A negative row or an empty or null value changes
        /// nothing.
        /// </summary>
        public void UpdateRightItemValue(int row, string name, string value)
        {
            if (row >= 0 && !string.IsNullOrEmpty(value))
            {
                // Keeps any selection-change event raised by the rewrite from reaching
                // subscribers.
                skipOnValueChanged = true;
                listboxRight.Items[row] = value;
                skipOnValueChanged = false;
            }
        }
        #endregion

        #region initializing methods
        /// <summary>
        /// Wires every button and list event to the protected virtual handlers below, so a subclass
        /// changes behaviour by overriding a handler.
        /// </summary>
        private void Init()
        {
            buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            buttonDeselect.Click += new System.EventHandler(this.buttonDeselect_Click);
            buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            buttonDeselectAll.Click += new System.EventHandler(this.buttonDeselectAll_Click);

            buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            buttonDown.Click += new System.EventHandler(this.buttonDown_Click);

            listboxLeft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listboxLeft_MouseDoubleClick);
            listboxLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listboxLeft_MouseClick);
            listboxLeft.SelectedIndexChanged += new System.EventHandler(this.listboxLeft_SelectedIndexChanged);

            listboxRight.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listboxRight_MouseDoubleClick);
            listboxRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listboxRight_MouseClick);
            listboxRight.SelectedIndexChanged += new System.EventHandler(this.listboxRight_SelectedIndexChanged);

            this.Load += new EventHandler(ControlPickList_Load);
        }

        private void SetControls()
        {
            int leftCount = listboxLeft.Items.Count;
            int rightCount = listboxRight.Items.Count;
            int rightIndex = listboxRight.SelectedIndex;

            // Select and Deselect depend on a selection in their own list; the "all" buttons
            // depend only on counts.
            buttonSelectAll.Enabled = leftCount > 0;
            buttonSelect.Enabled = listboxLeft.SelectedIndex >= 0;
            buttonDeselect.Enabled = listboxRight.SelectedIndex >= 0;
            buttonDeselectAll.Enabled = rightCount > 0;
            // Down needs a selected row that is not the last one. With 3 rows and row 2 selected,
            // 2 < 2 fails and Down is disabled, while Up (2 >= 1) stays enabled.
            buttonDown.Enabled = rightCount > 1 && rightIndex >= 0 && rightIndex < rightCount - 1;
            buttonUp.Enabled = rightCount > 1 && rightIndex >= 1;
        }

        /// <summary>
        /// Swaps the single selected row of lb with the neighbour above or below it, and the
        /// selection follows the moved item.
        /// </summary>
        private void MoveUpDown(PrmListBox lb, Direction dir)
        {
            int index = lb.SelectedIndex;
            int changeIndex;
            if (dir == Direction.UP)
            {
                changeIndex = index - 1;
            }
            else
            {
                changeIndex = index + 1;
            }

            // Nothing is swapped with zero or several selected rows, or when the neighbour is out
            // of range (UP on row 0 gives changeIndex -1). SetControls still runs.
            if (lb.SelectedIndices.Count == 1 && changeIndex >= 0 && changeIndex < lb.Items.Count)
            {
                //change object display name swap position in duplicate listbox
                if (lb == listboxRight)
                {
                    //swap duplicate
                    object tempDuplicate = listboxRightDup.Items[index];
                    listboxRightDup.Items[index] = listboxRightDup.Items[changeIndex];
                    listboxRightDup.Items[changeIndex] = tempDuplicate;
                }

                // Silences the selection events while the rows are swapped and the selection is
                // moved.
                skipOnValueChanged = true;

                //swap listbox values
                object temp = lb.Items[index];
                lb.Items[index] = lb.Items[changeIndex];
                lb.Items[changeIndex] = temp;
                // Clearing first leaves only the moved row selected at its new index.
                lb.SelectedItems.Clear();
                lb.SelectedIndex = changeIndex;

                skipOnValueChanged = false;
            }

            SetControls();
        }

        /// <summary>
        /// Appends to both the right list and its mirror so their indexes stay aligned, then raises
        /// RightItemAdded.
        /// </summary>
        private void AddToRight(string item)
        {
            listboxRight.Items.Add(item);
            listboxRightDup.Items.Add(item);
            SetControls();
            OnRightItemAdded(this, item);
        }

        private void AddToLeft(string item)
        {
            listboxLeft.Items.Add(item);

            SetControls();
            OnLeftItemAdded(this, item);
        }

        /// <summary>
        /// Removes the same index from both lists to keep them aligned.
        /// </summary>
        private void RemoveFromRight(int index)
        {
            listboxRight.Items.RemoveAt(index);
            //remove from duplicate
            listboxRightDup.Items.RemoveAt(index);
        }

        private void RemoveFromLeft(int index)
        {
            listboxLeft.Items.RemoveAt(index);
        }

        /// <summary>
        /// Index -1 (no selection) does nothing. The item is added to the right before it leaves
        /// the left list, so the events fire in this order: RightItemAdded, MoveItemRight,
        /// SelectionListChanged.
        /// </summary>
        private void MoveRight(int index)
        {
            if (index >= 0)
            {
                string item = listboxLeft.Items[index].ToString();

                AddToRight(item);
                RemoveFromLeft(index);
                OnMoveItemsRight();
                OnSelectionListChanged();
                RefreshControls();
            }
        }

        private void MoveLeft(int index)
        {
            if (index >= 0)
            {
                // Reads the mirror, not the displayed row, so a renamed entry returns to the left
                // list under its original text.
                string item = listboxRightDup.Items[index].ToString();

                AddToLeft(item);
                RemoveFromRight(index);
                // Re-sorts the left list so that the returned item takes its sorted place.
                listboxLeft.Sorted = true;
                OnMoveItemsLeft();
                OnSelectionListChanged();
                RefreshControls();
            }
        }
        #endregion

        #region control events
        /// <summary>
        /// The button is enabled only while a right row is selected. After the swap, the row at the
        /// new selected index is reported through RightSelectedIndexChanged.
        /// </summary>
        protected virtual void buttonUp_Click(object sender, EventArgs e)
        {
            MoveUpDown(listboxRight, Direction.UP);
            OnMoveItemUp();

            int selectedIndex = listboxRight.SelectedIndex;
            OnRightSelectedIndexChanged(this, listboxRight.Items[selectedIndex].ToString());
        }

        protected virtual void buttonDown_Click(object sender, EventArgs e)
        {
            MoveUpDown(listboxRight, Direction.DOWN);
            OnMoveItemDown();

            int selectedIndex = listboxRight.SelectedIndex;
            OnRightSelectedIndexChanged(this, listboxRight.Items[selectedIndex].ToString());
        }

        protected virtual void ControlPickList_Load(object sender, EventArgs e)
        {
        }

        protected virtual void buttonSelect_Click(object sender, EventArgs e)
        {
            MoveRight(listboxLeft.SelectedIndex);
        }

        /// <summary>
        /// Uses the double-click path, so the displayed text is restored before the row moves.
        /// </summary>
        protected virtual void buttonDeselect_Click(object sender, EventArgs e)
        {
            listboxRight_MouseDoubleClick(sender, e);
        }

        protected virtual void listboxLeft_MouseDoubleClick(object sender, EventArgs e)
        {
            MoveRight(listboxLeft.SelectedIndex);
        }

        protected virtual void listboxRight_MouseDoubleClick(object sender, EventArgs e)
        {
            int index = listboxRight.SelectedIndex;
            if (index >= 0)
            {
                // Compares object references, so a row rewritten by UpdateRightItemValue differs
                // from its mirror. The original text is put back under the flag before MoveLeft
                // removes the row.
                if (listboxRight.Items[index] != listboxRightDup.Items[index])
                {
                    skipOnValueChanged = true;
                    listboxRight.Items[index] = listboxRightDup.Items[index];
                    skipOnValueChanged = false;
                }

                MoveLeft(listboxRight.SelectedIndex);
            }
        }

        protected virtual void listboxLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subscribed only to the right list. When the right list has no non-empty selected string,
        /// the left selection is reported instead, so both events can come from this handler.
        /// </summary>
        protected virtual void listboxRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty((string)listboxRight.SelectedItem))
                OnRightSelectedIndexChanged(this, listboxRight.SelectedItem.ToString());
            else if (!string.IsNullOrEmpty((string)listboxLeft.SelectedItem))
                OnLeftSelectedIndexChanged(this, listboxLeft.SelectedItem.ToString());
        }

        /// <summary>
        /// Clicking one list clears the other list's selection, so after the click at most one of
        /// Select and Deselect is enabled.
        /// </summary>
        protected virtual void listboxRight_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            listboxLeft.ClearSelected();
            SetControls();
        }

        protected virtual void listboxLeft_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            listboxRight.ClearSelected();
            SetControls();
        }

        protected virtual void buttonSelectAll_Click(object sender, EventArgs e)
        {
            // Always moves row 0 until the left list is empty; every item goes through the full
            // MoveRight event sequence.
            while (listboxLeft.Items.Count > 0)
            {
                this.MoveRight(0);
            }
        }

        protected virtual void buttonDeselectAll_Click(object sender, EventArgs e)
        {
            // Skips the restore step of the double-click handler, but MoveLeft still takes each
            // item's original text from the mirror.
            while (listboxRight.Items.Count > 0)
            {
                this.MoveLeft(0);
            }
        }
        #endregion

        #region public properties
        public string CaptionLeft
        {
            get { return labelLeft.Text; }
            set { labelLeft.Text = value; }
        }

        public string CaptionRight
        {
            get { return labelRight.Text; }
            set { labelRight.Text = value; }
        }

        public int LeftSelectedIndex
        {
            get { return listboxLeft.SelectedIndex; }
        }

        public int RightSelectedIndex
        {
            get { return listboxRight.SelectedIndex; }
        }

        /// <summary>
        /// Needs a left selection; without one SelectedItem is null and the ToString call throws.
        /// </summary>
        public string LeftSelectedValue
        {
            get { return listboxLeft.SelectedItem.ToString(); }
        }

        /// <summary>
        /// Needs a right selection, for the same reason as LeftSelectedValue.
        /// </summary>
        public string RightSelectedValue
        {
            get { return listboxRight.SelectedItem.ToString(); }
        }

        public int RightItemsCount
        {
            get { return listboxRight.Items.Count; }
        }

        public int LeftItemsCount
        {
            get { return listboxLeft.Items.Count; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Public entry that lets other code refresh which buttons are enabled after it changes the
        /// lists.
        /// </summary>
        public void RefreshControls()
        {
            SetControls();
        }
        #endregion

        #region custom event handlers
        public event EventHandler MoveItemLeft;

        protected virtual void OnMoveItemsLeft()
        {
            if (MoveItemLeft != null)
                MoveItemLeft(this, EventArgs.Empty);
        }

        public event EventHandler MoveItemRight;

        protected virtual void OnMoveItemsRight()
        {
            if (MoveItemRight != null)
                MoveItemRight(this, EventArgs.Empty);
        }

        public event EventHandler MoveItemUp;

        protected virtual void OnMoveItemUp()
        {
            if (MoveItemUp != null)
                MoveItemUp(this, EventArgs.Empty);
        }

        public event EventHandler MoveItemDown;

        protected virtual void OnMoveItemDown()
        {
            if (MoveItemDown != null)
                MoveItemDown(this, EventArgs.Empty);
        }

        public event EventHandler SelectionListChanged;

        protected virtual void OnSelectionListChanged()
        {
            if (SelectionListChanged != null)
                SelectionListChanged(this, EventArgs.Empty);
        }

        public event EventHandler<FormTitleListBoxEventArgs> RightSelectedIndexChanged;

        /// <summary>
        /// Raises nothing while skipOnValueChanged is set. The args carry the current right
        /// SelectedIndex, read at the moment the event is raised.
        /// </summary>
        protected virtual void OnRightSelectedIndexChanged(object sender, string name)
        {
            if (RightSelectedIndexChanged != null && !skipOnValueChanged)
                RightSelectedIndexChanged(this, new FormTitleListBoxEventArgs(true, listboxRight.SelectedIndex, name));
        }

        public event EventHandler<FormTitleListBoxEventArgs> LeftSelectedIndexChanged;

        protected virtual void OnLeftSelectedIndexChanged(object sender, string name)
        {
            if (LeftSelectedIndexChanged != null && !skipOnValueChanged)
                LeftSelectedIndexChanged(this, new FormTitleListBoxEventArgs(true, listboxLeft.SelectedIndex, name));
        }

        public event EventHandler<FormTitleListBoxEventArgs> RightItemAdded;

        protected virtual void OnRightItemAdded(object sender, string name)
        {
            // Passes the count after the add; the item was appended, so its index is this count
            // minus one.
            if (RightItemAdded != null)
                RightItemAdded(this, new FormTitleListBoxEventArgs(true, RightItemsCount, name));
        }

        public event EventHandler<FormTitleListBoxEventArgs> LeftItemAdded;

        protected virtual void OnLeftItemAdded(object sender, string name)
        {
            // Passes the left count after the add; once the left list is sorted, the new item need
            // not be the last row.
            if (LeftItemAdded != null)
                LeftItemAdded(this, new FormTitleListBoxEventArgs(true, LeftItemsCount, name));
        }
        #endregion
    }
}
