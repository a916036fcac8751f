/*
 * Shows a collection of PrmSelectListBoxItem objects in a spread grid, one item per cell, either
 * in a single item column or flowed down and across several columns sized to the visible height.
 * The item collection's events (added, removed, modified, swapped, sorted, cleared, refreshed)
 * drive every sheet change, and each cell's Tag holds its item, which is how cells and items are
 * matched. Clicks and F3 toggle selection, and type-ahead in the search box moves the active item.
 * Selection changes repaint the cell and surface as ItemModified, ItemSelectChanged and
 * ItemClicked, while cursor moves surface as ActiveItemChanging and ActiveItemChanged, with an
 * outline drawn on the active cell. Bulk updates run between SuspendActiveItemEvent and a
 * ResumeActiveItemEvent overload, or inside the nested SuspendActiveItem and SuspendItemModified
 * scopes, which hold back events and layout until they are disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    [DesignTimeVisible(true)]
    public class PrmSelectListBox : PrmDOUserControl
    {
        #region Control Designer

        /// <summary>
        /// Outline drawn around the cell holding the active item. SetBorderStyle builds it; until
        /// then it is null and the active cell gets no visible outline.
        /// </summary>
        protected FarPoint.Win.ComplexBorder activeCellBorder;
        /// <summary>
        /// Cell that currently carries activeCellBorder. OnActiveItemChanged and
        /// SetCurrentActiveCell clear its border before moving it, and items_ItemAdded clears it
        /// before cells are rewritten.
        /// </summary>
        protected Cell currentActiveCell;

        private System.ComponentModel.IContainer components;
        protected PrmPanel panelSortButtons;
        protected Button buttonDescending;
        protected Button buttonAscending;
        protected PrmButton buttonDown;
        protected PrmButton buttonUp;
        protected PrmPanel panelSort;
        protected PrmPanel panelLabel;
        protected PrmTextBox textSelect;
        protected PrmLinkLabel labelLink;
        protected PrmSpread spread;
        protected SheetView sheet;
        private PrmExpandContractButton buttonExpandContract;

        /// <summary>
        /// Builds three child areas: a right-docked sort panel and a top-docked label panel with
        /// the search box, both hidden until AllowOrdering or HasLabelSearchBox turns them on, and
        /// a fill-docked grid. The constructor replaces the sheet's row and column counts set here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(PrmSelectListBox));
            panelSortButtons = new PrmPanel(components);
            buttonDescending = new Button();
            buttonAscending = new Button();
            buttonDown = new PrmButton(components);
            buttonUp = new PrmButton(components);
            panelSort = new PrmPanel(components);
            panelLabel = new PrmPanel(components);
            textSelect = new PrmTextBox();
            labelLink = new PrmLinkLabel(components);
            buttonExpandContract = new PrmExpandContractButton();
            spread = PrmSpread.CreateSpread();
            sheet = new SheetView();
            panelSortButtons.SuspendLayout();
            panelSort.SuspendLayout();
            panelLabel.SuspendLayout();
            ((ISupportInitialize)textSelect).BeginInit();
            ((ISupportInitialize)spread).BeginInit();
            ((ISupportInitialize)sheet).BeginInit();
            SuspendLayout();

            panelSortButtons.Anchor = AnchorStyles.Left;
            panelSortButtons.Controls.Add(buttonDescending);
            panelSortButtons.Controls.Add(buttonAscending);
            panelSortButtons.Controls.Add(buttonDown);
            panelSortButtons.Controls.Add(buttonUp);
            panelSortButtons.Location = new Point(0, 90);
            panelSortButtons.Name = "panelSortButtons";
            panelSortButtons.Size = new Size(30, 120);
            panelSortButtons.TabIndex = 0;

            buttonDescending.Font = new Font("Webdings", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            buttonDescending.Image = ((Image)(resources.GetObject("buttonDescending.Image")));
            buttonDescending.Location = new Point(0, 93);
            buttonDescending.Name = "buttonDescending";
            buttonDescending.Size = new Size(28, 28);
            buttonDescending.TabIndex = 12;
            buttonDescending.Click += buttonDescending_Click;

            buttonAscending.Font = new Font("Webdings", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            buttonAscending.Image = ((Image)(resources.GetObject("buttonAscending.Image")));
            buttonAscending.Location = new Point(0, 3);
            buttonAscending.Name = "buttonAscending";
            buttonAscending.Size = new Size(28, 28);
            buttonAscending.TabIndex = 11;
            buttonAscending.Click += buttonAscending_Click;

            buttonDown.Font = new Font("Webdings", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            buttonDown.Location = new Point(0, 63);
            buttonDown.Name = "buttonDown";
            buttonDown.Size = new Size(28, 28);
            buttonDown.TabIndex = 10;
            buttonDown.Text = "6";
            buttonDown.Click += buttonDown_Click;

            buttonUp.Font = new Font("Webdings", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            buttonUp.Location = new Point(0, 33);
            buttonUp.Name = "buttonUp";
            buttonUp.Size = new Size(28, 28);
            buttonUp.TabIndex = 9;
            buttonUp.Text = "5";
            buttonUp.Click += buttonUp_Click;

            panelSort.Controls.Add(panelSortButtons);
            panelSort.Dock = DockStyle.Right;
            panelSort.Location = new Point(470, 0);
            panelSort.Name = "panelSort";
            panelSort.Size = new Size(30, 300);
            panelSort.TabIndex = 1;
            panelSort.Visible = false;

            panelLabel.Controls.Add(textSelect);
            panelLabel.Controls.Add(labelLink);
            panelLabel.Controls.Add(buttonExpandContract);
            panelLabel.Dock = DockStyle.Top;
            panelLabel.Location = new Point(0, 0);
            panelLabel.Name = "panelLabel";
            panelLabel.Size = new Size(470, 24);
            panelLabel.TabIndex = 2;
            panelLabel.Visible = false;

            textSelect.AutoTrimText = false;
            textSelect.Dock = DockStyle.Fill;
            textSelect.Location = new Point(146, 0);
            textSelect.Name = "textSelect";
            textSelect.Size = new Size(324, 24);
            textSelect.TabIndex = 6;
            textSelect.Visible = false;

            labelLink.Cursor = Cursors.Hand;
            labelLink.Dock = DockStyle.Left;
            labelLink.Location = new Point(16, 0);
            labelLink.Name = "labelLink";
            labelLink.Size = new Size(130, 22);
            labelLink.TabIndex = 5;
            labelLink.TabStop = true;
            labelLink.Text = "Label";
            labelLink.TextAlign = ContentAlignment.MiddleLeft;

            buttonExpandContract.Dock = DockStyle.Left;
            buttonExpandContract.Location = new Point(0, 0);
            buttonExpandContract.Name = "buttonExpandContract";
            buttonExpandContract.Size = new Size(16, 22);
            buttonExpandContract.TabIndex = 7;
            buttonExpandContract.Visible = false;
            buttonExpandContract.Click += buttonExpandContract_Click;

            spread.AccessibleDescription = "spread, Sheet1, Row 0, Column 0, ";
            spread.BackColor = SystemColors.Control;
            spread.ColumnSplitBoxPolicy = SplitBoxPolicy.Always;
            spread.Dock = DockStyle.Fill;
            spread.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spread.Location = new Point(0, 22);
            spread.Name = "spread";
            spread.RightToLeft = RightToLeft.No;
            spread.RowSplitBoxPolicy = SplitBoxPolicy.Always;
            spread.SelectionBlockOptions = SelectionBlockOptions.Cells;
            spread.Sheets.AddRange(new SheetView[] { sheet });
            spread.Size = new Size(470, 278);
            spread.SortList = true;
            spread.TabIndex = 3;
            spread.TextTipPolicy = TextTipPolicy.Fixed;
            spread.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;

            sheet.Reset();
            sheet.SheetName = "Sheet1";
            sheet.ReferenceStyle = ReferenceStyle.R1C1;
            sheet.ColumnCount = 2;
            sheet.RowCount = 10;
            sheet.ColumnHeader.Visible = false;
            sheet.RowHeader.Columns.Default.Resizable = false;
            sheet.RowHeader.Visible = false;
            sheet.ReferenceStyle = ReferenceStyle.A1;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(spread);
            Controls.Add(panelLabel);
            Controls.Add(panelSort);
            Name = "PrmSelectListBox";
            Size = new Size(500, 300);
            panelSortButtons.ResumeLayout(false);
            panelSort.ResumeLayout(false);
            panelLabel.ResumeLayout(false);
            panelLabel.PerformLayout();
            ((ISupportInitialize)textSelect).EndInit();
            ((ISupportInitialize)spread).EndInit();
            ((ISupportInitialize)sheet).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Constants

        /// <summary>
        /// Predicate for GetItem&lt;T&gt;: returns true when the item matches the given source
        /// value, and the first item for which it returns true is the one returned.
        /// </summary>
        public delegate bool CompareSelected<T>(PrmSelectListBoxItem item, T source);

        #endregion

        #region Enumerations

        /// <summary>
        /// Decides how a click on an item cell changes IsSelected in spread_CellClick.
        /// </summary>
        public enum SelectionStyles
        {
            /// <summary>
            /// Clicks change no selection and only clear the search text.
            /// </summary>
            None,
            /// <summary>
            /// Clicking an unselected item deselects the first selected item found and then selects
            /// the clicked one; clicking a selected item deselects it.
            /// </summary>
            SingleSelectOnClick,
            /// <summary>
            /// Each click toggles the clicked item and leaves the others as they are.
            /// </summary>
            MultipleSelectOnClick,
            /// <summary>
            /// A click on an unselected item selects it; a click on a selected item toggles it only
            /// when the click is on the sheet's active row.
            /// </summary>
            MultipleSelectNoDeSelectOnClick,
        }

        #endregion

        #region Private/protected fields

        /// <summary>
        /// Backs HasLabelSearchBox; ResizeCaption does nothing while it is false.
        /// </summary>
        protected bool hasLabelSearchBox;
        protected bool allowOrdering;
        /// <summary>
        /// Sheet column that holds the items in single-column mode, or -1 for multi-column mode,
        /// where items flow down each column and then across. It starts at 0, so a new control is
        /// single-column. Most layout and lookup methods branch on -1.
        /// </summary>
        protected int itemColumn;
        protected SelectionStyles selectionStyle;
        /// <summary>
        /// While true, OnActiveItemChanging allows every move, OnActiveItemChanged raises nothing
        /// and moves no outline, and items_ItemAdded does not activate new cells.
        /// SuspendActiveItemEvent sets it and the ResumeActiveItemEvent overloads clear it.
        /// </summary>
        protected bool suspendActiveItemEvent;
        /// <summary>
        /// While true, item changes still repaint their cells, but ItemModified and
        /// ItemSelectChanged are not raised. SuspendItemModified owns this flag.
        /// </summary>
        protected bool suspendItemModifiedEvent;
        /// <summary>
        /// Control that the expand button is initialised against in OnLoad. When it is null the
        /// parent is used, so it must be set before the control loads.
        /// </summary>
        protected Control expandButtonControlToFill;
        /// <summary>
        /// False until the first single-column add sizes the item column; items_ItemAdded checks it
        /// so the column gets sized at least once.
        /// </summary>
        private bool initialSize;
        protected PrmSelectListBoxItemCollection items;
        protected bool hasSelectClearAll = true;
        protected bool labelIsHyperlink = true;

        [Category(" Dralano"), DefaultValue(false)]
        protected bool useExpandButton;

        /// <summary>
        /// When true and an application context exists, OnRelayout resets the default row font size
        /// and row height from the current user's setting.
        /// </summary>
        protected bool useFNCFontSize = true;
        /// <summary>
        /// Lower bound in pixels for any item column width. When the computed width falls below it,
        /// OnRelayout takes one row from each column.
        /// </summary>
        protected int minColumnWidth = 80;

        #endregion

        #region Constructor / Dispose

        /// <summary>
        /// Wires the grid, collection and search-box events. The collection is created only outside
        /// design mode, which is why OnRelayout and AllowOrdering check items for null; most other
        /// members assume it exists.
        /// </summary>
        public PrmSelectListBox()
        {
            InitializeComponent();

            // Replaces the designer's 10-by-2 sheet with an empty single column; rows are created
            // only as items are added or laid out.
            sheet.RowCount = 0;
            sheet.ColumnCount = 1;
            sheet.Columns[itemColumn].Locked = true;

            spread.EnterCell += spread_EnterCell;
            spread.LeaveCell += spread_LeaveCell;
            spread.SizeChanged += spread_SizeChanged;
            spread.CellClick += spread_CellClick;
            spread.TopChange += spread_TopChange;
            spread.DragDropBlock += spread_DragDropBlock;

            if (!DesignMode)
            {
                items = new PrmSelectListBoxItemCollection();
                items.ItemAdded += items_ItemAdded;
                items.ItemModified += items_ItemModified;
                items.ItemRemoved += items_ItemRemoved;
                items.ItemsSwapped += items_ItemsSwapped;
                items.Cleared += items_Cleared;
                items.Refreshed += items_Refreshed;
                items.ItemsSorted += items_ItemsSorted;
            }

            textSelect.TextBoxChanged += textSelect_TextBoxChanged;
            labelLink.LinkClicked += labelLink_LinkClicked;
            // Only one cell can be active and block selection is off, so the active item is
            // tracked through the active cell alone.
            spread.SelectionBlockOptions = SelectionBlockOptions.None;
            sheet.SelectionPolicy = SelectionPolicy.Single;
            sheet.OperationMode = OperationMode.Normal;
            sheet.SelectionUnit = SelectionUnit.Cell;

            // The active-cell outline takes the current user's colour and width. Without an
            // application context no outline is built here, and SetBorderStyle has to supply one
            // later.
            if (PrmApplication.ApplicationContext != null)
            {
                SetBorderStyle(PrmApplication.ApplicationContext.CurrentUser.BorderColor,
                    PrmApplication.ApplicationContext.CurrentUser.BorderWith);
            }
        }

        /// <summary>
        /// Unhooks the Cleared handler and disposes the item collection, then disposes the designer
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (items != null)
                {
                    items.Cleared -= items_Cleared;
                    items.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void Test()
        {
            sheet.SelectionBackColor = Color.AliceBlue;
            sheet.SelectionForeColor = Color.Red;
        }

        public void EnsureActiveCellVisible()
        {
            spread.EnsureActiveCellVisible();
        }

        public virtual SheetView QAActiveSheet()
        {
            return spread.ActiveSheet;
        }

        /// <param name="row">one based row number</param>
        /// <param name="col">one based column number</param>
        public virtual void QAClickTest(int row, int col)
        {
            // Negative input is rejected before the shift to zero-based indexes.
            if (row < 0 || col < 0)
                return;

            row--;
            col--;

            // An empty sheet has no cell to click.
            if (sheet.RowCount == 0 || sheet.ColumnCount == 0)
                return;

            // The target cell is made active first, so in MultipleSelectNoDeSelectOnClick mode the
            // row comparison in spread_CellClick matches and an already selected item is
            // deselected.
            sheet.ActiveRowIndex = row;
            sheet.ActiveColumnIndex = col;

            // Builds a left-button click with no header flags and runs the real click handler, so
            // selection changes and ItemClicked follow just as they do for a mouse click.
            var ev = new CellClickEventArgs(spread.GetRootWorkbook().GetActiveWorkbook(), row, col, 0, 0,
                MouseButtons.Left, false, false);

            spread_CellClick(this, ev);
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Exposes the top panel that holds the expand button, the label and the search box.
        /// </summary>
        public virtual PrmPanel SearchPanel
        {
            get { return panelLabel; }
        }

        /// <summary>
        /// Determines whether the control contains one column.
        /// </summary>
        [Category(" Dralano"), DefaultValue(true)]
        public virtual bool SingleColumn
        {
            // True whenever itemColumn is anything other than -1.
            get { return itemColumn != -1; }
            // Switching modes rebuilds the sheet through OnRelayout; switching to single column
            // also trims the sheet to one column before the relayout fills it.
            set
            {
                itemColumn = value ? 0 : -1;
                if (value)
                    sheet.ColumnCount = 1;
                OnRelayout();
            }
        }

        /// <summary>
        /// Determines whether the items can be ordered by the user.
        /// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool AllowOrdering
        {
            get { return allowOrdering; }
            // Shows the sort panel and enables grid drag-drop when ordering is on or a
            // DragDropBlock handler is already attached. It also sets the move buttons from the
            // active index: up needs an item above and down needs an item below. Turning ordering
            // off hides the panel but leaves the buttons' state unchanged.
            set
            {
                allowOrdering = value;
                panelSort.Visible = value;
                spread.AllowDragDrop = value || DragDropBlock != null;
                if (allowOrdering)
                {
                    if (items == null)
                    {
                        buttonUp.Enabled = false;
                        buttonDown.Enabled = false;
                    }
                    else
                    {
                        int item = ActiveItemIndex;
                        buttonUp.Enabled = item > 0;
                        buttonDown.Enabled = item < items.Count - 1;
                    }
                }
            }
        }


        [Category(" Dralano"), DefaultValue(true)]
        public bool LabelIsHyperlink
        {
            get { return labelIsHyperlink; }
            // Clearing the links shows the label as plain text; otherwise the link spans the whole
            // current text. ResizeCaption repeats this after each text change.
            set
            {
                labelIsHyperlink = value;
                if (!labelIsHyperlink)
                {
                    labelLink.Links.Clear();
                }
                else
                {
                    labelLink.LinkArea = new LinkArea(0, labelLink.Text.Length);
                }
            }
        }


        [Category(" Dralano"), DefaultValue(false)]
        public bool HasLabelSearchBox
        {
            get { return hasLabelSearchBox; }
            // The label, the search box and their panel are shown or hidden together.
            set
            {
                hasLabelSearchBox = value;
                textSelect.Visible = value;
                labelLink.Visible = value;
                panelLabel.Visible = value | labelLink.Visible;
            }
        }

        [Category(" Dralano"), DefaultValue(SelectionStyles.None)]
        public SelectionStyles SelectionStyle
        {
            get { return selectionStyle; }
            set { selectionStyle = value; }
        }

        [Category("Appearance")]
        [DefaultValue("")]
        [Description("Gets or sets the text value. This text value will be assigned to the link label text value.")]
        [EditorBrowsable(EditorBrowsableState.Always),
         Browsable(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Bindable(true)]
        public new string Text
        {
            get { return base.Text; }
            // Keeps the link label's text in step with Text, then refits the label width and link
            // area.
            set
            {
                base.Text = value;
                labelLink.Text = base.Text;
                ResizeCaption();
            }
        }

        [Category(" Dralano"), DefaultValue(80)]
        public int MinColumnWidth
        {
            get { return minColumnWidth; }
            // Routes through OnSizeChanged, so the new minimum goes through the control's
            // size-change handling.
            set
            {
                minColumnWidth = value;
                OnSizeChanged(EventArgs.Empty);
            }
        }

        public bool UseExpandButton
        {
            get { return useExpandButton; }
            set
            {
                useExpandButton = value;
                buttonExpandContract.Visible = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control ExpandButtonControlToFill
        {
            get { return expandButtonControlToFill; }
            set { expandButtonControlToFill = value; }
        }


        [Category(" Dralano"), DefaultValue(true)]
        public bool UseFNCFontSize
        {
            get { return useFNCFontSize; }
            set { useFNCFontSize = value; }
        }

        [DefaultValue(false)]
        public new bool AllowDragDrop
        {
            // Hides the inherited property and maps it straight onto the grid; the AllowOrdering
            // setter also writes this flag.
            get { return spread.AllowDragDrop; }
            set { spread.AllowDragDrop = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmSelectListBoxItemCollection Items
        {
            // Null in design mode, because the constructor creates the collection only at run
            // time.
            get { return items; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmSelectListBoxItem ActiveItem
        {
            // Reads the item from the active cell's Tag. Single-column mode reads the item column
            // and multi-column mode reads the active column. Returns null when no row is active,
            // when the row is past the sheet, or when the cell holds no item, such as a trailing
            // blank cell.
            get
            {
                Cell cell = null;
                if (sheet.ActiveRowIndex != -1 && sheet.ActiveRowIndex < sheet.RowCount)
                {
                    cell = sheet.Cells[sheet.ActiveRowIndex, itemColumn == -1 ? sheet.ActiveColumnIndex : itemColumn];
                }

                if (cell == null)
                {
                    return null;
                }

                return cell.Tag as PrmSelectListBoxItem;
            }
            // Removes the outline from the old active cell, then activates the item's cell through
            // SetActiveCell, which raises ActiveItemChanged unless events are suspended. A null
            // item, or an item that is not in the sheet, clears the active row without raising any
            // event.
            set
            {
                if (sheet.ActiveCell != null)
                    sheet.ActiveCell.Border = null;
                var cell = GetCellForItem(value);
                if (cell != null)
                {
                    SetActiveCell(cell.Row.Index, cell.Column.Index);
                }
                else
                {
                    sheet.ActiveRowIndex = -1;
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ActiveItemUid
        {
            // Guid.Empty stands for no active item: an empty sheet, an active row past the end, or
            // a cell with no item.
            get
            {
                if (sheet.RowCount == 0)
                    return Guid.Empty;

                if (sheet.ActiveRowIndex >= sheet.RowCount)
                    return Guid.Empty;

                var cell = sheet.Cells[sheet.ActiveRowIndex, SingleColumn ? itemColumn : sheet.ActiveColumnIndex];
                if (cell == null)
                    return Guid.Empty;

                var item = cell.Tag as PrmSelectListBoxItem;
                if (item == null)
                    return Guid.Empty;

                return item.Uid;
            }
            // Falls back to the first item when the Guid matches nothing, so Guid.Empty on a
            // non-empty list activates item 0.
            set
            {
                if (SetActiveItem(value) == null && items.Count > 0)
                    ActiveItemIndex = 0;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ActiveRowIndex
        {
            get { return sheet.ActiveRowIndex; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ActiveItemIndex
        {
            // Position in the collection rather than in the sheet, found by IndexOf on the active
            // cell's item. Returns -1 when no row is active, the row is past the sheet, or the
            // collection is missing.
            get
            {
                if (sheet.ActiveRowIndex == -1 || sheet.ActiveRowIndex >= sheet.RowCount)
                    return -1;
                var cell = sheet.Cells[sheet.ActiveRowIndex, itemColumn == -1 ? sheet.ActiveColumnIndex : itemColumn];
                if (cell == null)
                    return -1;
                if (items == null)
                    return -1;
                return items.IndexOf(cell.Tag as PrmSelectListBoxItem);
            }
            // Looks the item up by its collection position and activates it through ActiveItem.
            set
            {
                PrmSelectListBoxItem item = items[value];
                ActiveItem = item;
            }
        }

        /// <summary>
        /// return the selected items in the order they were added to the collection.
        /// </summary>
        [Browsable(false)]
        public List<PrmSelectListBoxItem> SelectedItems
        {
            // Builds a new list on each call by scanning the whole collection, so the order is
            // collection order, not the order of selection.
            get
            {
                var list = new List<PrmSelectListBoxItem>();

                foreach (PrmSelectListBoxItem item in items)
                {
                    if (item.IsSelected)
                        list.Add(item);
                }

                return list;
            }
        }

        [Browsable(false)]
        public bool HasSelectedItems
        {
            get { return items.HasSelectedItems; }
        }

        /// <summary>
        /// Width of one item column: the grid width less 8 pixels, less a vertical scrollbar's
        /// width when there are more items than RowsPerColumn can show, and never below
        /// minColumnWidth. Example: a width of 470 with 20 items, 13 visible rows and a 17-pixel
        /// scrollbar gives 445.
        /// </summary>
        protected virtual int SingleColumnWidth
        {
            get
            {
                int width;
                if (items.Count > RowsPerColumn)
                {
                    width = spread.Width - 8 - SystemInformation.VerticalScrollBarWidth;
                }
                else
                {
                    width = spread.Width - 8;
                }
                if (width < minColumnWidth)
                    width = minColumnWidth;
                return width;
            }
        }

        #endregion

        #region Private/protected methods

        /// <summary>
        /// Drops all rows; columns and widths stay until the next relayout.
        /// </summary>
        private void items_Cleared(object sender, EventArgs e)
        {
            sheet.RowCount = 0;
        }

        /// <summary>
        /// The removed items are still tagged in the sheet when this runs, so their cells can be
        /// found. A multi-column sheet with more than one column is rebuilt and the cursor is kept
        /// near the removed item's place. Otherwise each removed item's row is deleted and
        /// ActiveItemChanged is raised for whichever cell is now active, or with -1 positions when
        /// none is.
        /// </summary>
        protected virtual void items_ItemRemoved(object sender, PrmSelectListBoxItemCollection.ItemEventArgs e)
        {
            Cell cell = GetCellForItem(e.Items[0]);
            if (itemColumn == -1 && sheet.ColumnCount > 1)
            {
                // X holds the row and Y the column, the same layout GetRowColumn returns.
                Point position = new Point(cell.Row.Index, cell.Column.Index);
                OnRelayout();
                // If the relayout dropped the removed item's column, move to the last row of the
                // column before it. Example: a removal in column 2 that leaves two columns lands
                // on column 1, bottom row.
                if (position.Y >= sheet.ColumnCount)
                {
                    position.Y--;
                    position.X = sheet.RowCount - 1;
                }
                // Clamp the row for a sheet that lost rows.
                if (position.X > sheet.RowCount - 1)
                    position.X = sheet.RowCount - 1;
                SetActiveCell(position.X, position.Y);
            }
            else
            {
                foreach (PrmSelectListBoxItem item in e.Items)
                {
                    Cell itemCell = GetCellForItem(item);
                    sheet.Rows.Remove(itemCell.Row.Index, 1);
                }
                Cell activeCell = sheet.ActiveCell;
                if (activeCell == null)
                {
                    OnActiveItemChanged(-1, -1, null);
                }
                else
                {
                    OnActiveItemChanged(activeCell.Row.Index, activeCell.Column.Index, activeCell.Tag as PrmSelectListBoxItem);
                }
            }
        }

        /// <summary>
        /// The cell is repainted on every change, even while ItemModified is suspended, so bulk
        /// updates made inside SuspendItemModified still show; only the events are skipped.
        /// </summary>
        protected virtual void items_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            Cell cell = GetCellForItem(sender);
            SetCell(sender, cell);
            if (!suspendItemModifiedEvent)
            {
                OnItemModified(cell.Row.Index, cell.Column.Index, sender, e.ModifiedProperties);
            }
        }

        /// <summary>
        /// Mirrors an addition into the sheet. An e.Index of -1 means the items were appended at
        /// the end; any other value is the collection index they were inserted at.
        /// </summary>
        protected virtual void items_ItemAdded(object sender, PrmSelectListBoxItemCollection.ItemEventArgs e)
        {
            // Cells are about to be rewritten, so the outline is removed; it returns when the new
            // cell is activated.
            if (currentActiveCell != null)
                currentActiveCell.Border = null;
            if (itemColumn == -1)
            {
                // A multi-column sheet grows only when the items no longer fit in the existing
                // cells; spare blank cells at the end take new items without adding rows.
                int cellCount = sheet.RowCount * sheet.ColumnCount;
                if (items.Count > cellCount)
                {
                    // While the sheet is still one column and every item fits in the visible
                    // height, inserting rows is enough. Beyond that the whole grid is reflowed,
                    // the last added item becomes active, and the per-cell fill below is skipped.
                    if (sheet.ColumnCount == 1 && items.Count <= RowsPerColumn)
                    {
                        sheet.Rows.Add(e.Index == -1 ? sheet.RowCount : e.Index, e.Items.Count);
                    }
                    else
                    {
                        OnRelayout();
                        ActiveItem = e.Items[e.Items.Count - 1];
                        return;
                    }
                }
            }
            else
            {
                // The item column is resized on the first add, when the first item arrives, and
                // when the count reaches RowsPerColumn + 1, the point at which SingleColumnWidth
                // starts subtracting a scrollbar.
                sheet.Rows.Add(e.Index == -1 ? sheet.RowCount : e.Index, e.Items.Count);
                if (!initialSize || items.Count == 1 || items.Count == RowsPerColumn + 1)
                {
                    sheet.Columns[itemColumn].Width = SingleColumnWidth;
                    initialSize = true;
                }
            }
            // Index of the first new item. For appends it is the old count: adding 3 items to 7
            // gives index 7. The new items then go into consecutive rows of that column.
            Point point = GetRowColumn(e.Index == -1 ? items.Count - e.Items.Count : e.Index);
            int n = 0;
            for (; n < e.Items.Count; n++)
            {
                SetCell(e.Items[n], sheet.Cells[point.X + n, point.Y]);
            }
            // The last added cell becomes active unless active-item events are suspended, as they
            // are during LoadData.
            if (!suspendActiveItemEvent)
            {
                SetActiveCell(point.X + n - 1, point.Y);
            }
        }

        /// <summary>
        /// A refresh rebuilds the whole grid from the collection.
        /// </summary>
        private void items_Refreshed(object sender, EventArgs e)
        {
            OnRelayout();
        }

        /// <summary>
        /// Single-column mode moves the whole row from the first position to the second;
        /// multi-column mode swaps just the two cells. The cell at the second index then becomes
        /// active, and ItemsSwapped is forwarded.
        /// </summary>
        private void items_ItemsSwapped(object sender, PrmSelectListBoxItemCollection.ItemSwapEventArgs e)
        {
            var point1 = GetRowColumn(e.Index1);
            var point2 = GetRowColumn(e.Index2);
            if (SingleColumn)
            {
                sheet.MoveRow(point1.X, point2.X, true);
                SetActiveCell(point2.X, itemColumn);
            }
            else
            {
                sheet.SwapRange(point1.X, point1.Y, point2.X, point2.Y, 1, 1, false);
                SetActiveCell(point2.X, point2.Y);
            }
            OnItemsSwapped(e);
        }
        private void items_ItemsSorted(object sender, EventArgs e)
        {
            OnItemsSorted();
        }

        /// <summary>
        /// Any grid resize recomputes rows, columns and widths.
        /// </summary>
        private void spread_SizeChanged(object sender, EventArgs e)
        {
            OnRelayout();
        }

        /// <summary>
        /// Asks ActiveItemChanging subscribers whether the cursor may move. Cancelling sets
        /// e.Cancel so the grid keeps its current cell. A blank cell past the last item is treated
        /// as the last item's cell.
        /// </summary>
        private void spread_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            if (items.Count == 0)
            {
                return;
            }
            if (e.Row >= sheet.RowCount)
            {
                return;
            }
            Cell cell = sheet.Cells[e.Row, itemColumn == -1 ? e.Column : itemColumn];
            if (!(cell.Tag is PrmSelectListBoxItem))
            {
                cell = GetCellForItem(items[items.Count - 1]);
            }
            if (!OnActiveItemChanging(cell.Row.Index, cell.Column.Index, cell.Tag as PrmSelectListBoxItem))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Entering a blank trailing cell snaps the cursor to the last item's cell, so the active
        /// cell holds an item whenever the list is not empty. SetActiveCell also calls this handler
        /// directly after programmatic moves.
        /// </summary>
        private void spread_EnterCell(object sender, EnterCellEventArgs e)
        {
            if (items.Count == 0)
            {
                return;
            }
            if (e.Row >= sheet.RowCount)
            {
                return;
            }
            Cell cell = sheet.Cells[e.Row, itemColumn == -1 ? e.Column : itemColumn];
            if (!(cell.Tag is PrmSelectListBoxItem))
            {
                cell = GetCellForItem(items[items.Count - 1]);
                sheet.SetActiveCell(cell.Row.Index, cell.Column.Index);
            }
            OnActiveItemChanged(cell.Row.Index, cell.Column.Index, cell.Tag as PrmSelectListBoxItem);
        }

        /// <summary>
        /// Type-ahead search: finds the first caption that starts with the typed text, ignoring
        /// case, starting at the active item and wrapping round to the top. Text that does not
        /// start with "(" is matched against captions with their leading code removed by
        /// RemoveCode, so typing "oa" finds "(12) Oak". When nothing matches, the active item stays
        /// as it is.
        /// </summary>
        private void textSelect_TextBoxChanged(object sender, EventArgs e)
        {
            Debug.WriteLine($"******** {GetType().Name}.textSelect_TextBoxChanged()");

            using (new PrmCursor(this))
            {
                string val = textSelect.Text.Trim();
                if (val.Length == 0)
                {
                    return;
                }
                bool removeCode = val.Substring(0, 1) != "(";

                PrmSelectListBoxItem active = ActiveItem;
                // The search starts at the active item itself, so that item stays active while it
                // still matches.
                int activeIndex = active == null ? 0 : items.IndexOf(active);

                for (int n = activeIndex; n < items.Count; n++)
                {
                    if (string.Compare(val, 0, RemoveCode(items[n].Caption, removeCode), 0, val.Length, true) == 0)
                    {
                        ActiveItemIndex = n;
                        return;
                    }
                }
                // The second pass covers the items above the starting point.
                for (int n = 0; n < activeIndex; n++)
                {
                    if (string.Compare(val, 0, RemoveCode(items[n].Caption, removeCode), 0, val.Length, true) == 0)
                    {
                        ActiveItemIndex = n;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Applies SelectionStyle to the clicked item. Header clicks, clicks outside the sheet and
        /// clicks on blank cells are ignored. In single-column mode the item column is read,
        /// whichever column was clicked.
        /// </summary>
        protected virtual void spread_CellClick(object sender, CellClickEventArgs e)
        {
            Debug.WriteLine($"******** {GetType().Name}.spread_CellClick()");

            if (e.Row >= sheet.RowCount || e.Column >= sheet.ColumnCount) return;
            if (e.RowHeader || e.ColumnHeader) return;

            var cell = sheet.Cells[e.Row, itemColumn == -1 ? e.Column : itemColumn];
            var item = cell.Tag as PrmSelectListBoxItem;

            if (item == null) return;

            if (selectionStyle == SelectionStyles.None)
            {
                textSelect.Clear();
                return;
            }
            else if (!item.IsSelected && selectionStyle == SelectionStyles.SingleSelectOnClick)
            {
                // Only the first selected item is cleared, which is enough while single-select
                // mode keeps at most one item selected. The deselect runs with ItemModified
                // suspended, so only the clicked item's change reaches subscribers.
                using (new SuspendItemModified(this))
                {
                    foreach (PrmSelectListBoxItem i in items)
                    {
                        if (i.IsSelected)
                        {
                            i.IsSelected = false;
                            break;
                        }
                    }
                }
            }

            // In MultipleSelectNoDeSelectOnClick mode a selected item is inverted only when the
            // clicked row is the sheet's active row; every other style always inverts. ItemClicked
            // and clearing the search text happen only when the item is inverted.
            bool invert = true;
            if (selectionStyle == SelectionStyles.MultipleSelectNoDeSelectOnClick && item.IsSelected)
            {
                invert = e.Row == sheet.ActiveRowIndex;
            }

            if (invert)
            {
                InvertSelection(item);
                OnItemClicked(e.Row, e.Column, item);
                textSelect.Clear();
            }
        }

        /// <summary>
        /// When a handler is attached, it replaces the built-in sort entirely.
        /// </summary>
        public event EventHandler SortAscending;

        /// <summary>
        /// Without a SortAscending handler the collection sorts itself with the comparer, built
        /// with true for this button and false for the descending one.
        /// </summary>
        private void buttonAscending_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (SortAscending == null)
                {
                    items.Sort(new PrmCheckedListBoxItemComparer(true), false);
                }
                else
                {
                    SortAscending(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler SortDescending;

        private void buttonDescending_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (SortDescending == null)
                {
                    items.Sort(new PrmCheckedListBoxItemComparer(false), false);
                }
                else
                {
                    SortDescending(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Swaps the active item with its neighbour in the collection. The sheet is updated from
        /// the collection's ItemsSwapped event through items_ItemsSwapped, not here.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                items.Swap(ActiveItemIndex, false);
            }
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                items.Swap(ActiveItemIndex, true);
            }
        }

        private void labelLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnLinkClicked(e);
        }

        private void spread_TopChange(object sender, TopChangeEventArgs e)
        {
            OnTopChanged(e);
        }

        /// <summary>
        /// Attaching a handler after AllowOrdering was set does not by itself turn on grid
        /// drag-drop.
        /// </summary>
        public event DragDropBlockEventHandler DragDropBlock;
        
        /// <summary>
        /// With ordering on, GetIndex turns the dragged and target cells into collection indexes
        /// and the item is moved in the collection; a -1 on either side skips the move. Subscribers
        /// are notified afterwards whether or not ordering is on.
        /// </summary>
        private void spread_DragDropBlock(object sender, DragDropBlockEventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (allowOrdering)
                {
                    int start = GetIndex(e.RowBegin, e.ColumnBegin);
                    int target = GetIndex(e.DestinationRowBegin, e.DestinationColumnBegin);
                    if (start != -1 && target != -1)
                    {
                        items.Move(start, target);
                    }
                }

                if (DragDropBlock != null)
                {
                    DragDropBlock(this, e);
                }
            }
        }

        /// <summary>
        /// The expand button is tied to ExpandButtonControlToFill, or to the parent when that is
        /// unset, before the base load runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            buttonExpandContract.Init(this, expandButtonControlToFill == null ? Parent : expandButtonControlToFill, false, null);
            base.OnLoad(e);
        }

        private void buttonExpandContract_Click(object sender, EventArgs e)
        {
            buttonExpandContract.SendToBack();
        }

        /// <summary>
        /// F3 toggles the active item's selection whatever SelectionStyle is set, and the Clear key
        /// empties the search box; both report the key as handled. F3 with no active item falls
        /// through to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                PrmSelectListBoxItem item = ActiveItem;
                if (item != null)
                {
                    InvertSelection(item);
                    return true;
                }
            }
            else if (keyData == Keys.Clear)
            {
                textSelect.Text = string.Empty;
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Fits the label to its text plus 8 pixels and reapplies the hyperlink setting, because
        /// the link area depends on the text length.
        /// </summary>
        protected void ResizeCaption()
        {
            if (!hasLabelSearchBox)
            {
                return;
            }

            labelLink.Width = labelLink.TextWidth + 8;
            if (labelIsHyperlink)
            {
                labelLink.LinkArea = new LinkArea(0, labelLink.Text.Length);
            }
            else
            {
                labelLink.Links.Clear();
            }
        }

        /// <summary>
        /// Finds an item's cell by comparing cell tags by reference: only the item column in
        /// single-column mode, otherwise each column in turn. The cost grows with the cell count,
        /// and null means the item is not shown.
        /// </summary>
        protected Cell GetCellForItem(PrmSelectListBoxItem item)
        {
            if (itemColumn != -1)
            {
                return GetCellForItem(itemColumn, item);
            }

            for (int n = 0; n < sheet.ColumnCount; n++)
            {
                Cell cell = GetCellForItem(n, item);
                if (cell != null)
                {
                    return cell;
                }
            }

            return null;
        }

        protected Cell GetCellForItem(int column, PrmSelectListBoxItem item)
        {
            for (int n = 0; n < sheet.RowCount; n++)
            {
                Cell cell = sheet.Cells[n, column];
                if (cell.Tag == item)
                {
                    return cell;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first item with the Guid, so later duplicates are never returned; null means
        /// none matched.
        /// </summary>
        protected PrmSelectListBoxItem GetItem(Guid uid)
        {
            foreach (PrmSelectListBoxItem item in items)
            {
                if (item.Uid == uid)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first item the predicate accepts, or null.
        /// </summary>
        public PrmSelectListBoxItem GetItem<T>(CompareSelected<T> compare, T source)
        {
            foreach (PrmSelectListBoxItem item in items)
            {
                if (compare(item, source))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// An unknown Guid reads as unchecked.
        /// </summary>
        public bool IsChecked(Guid uid)
        {
            PrmSelectListBoxItem item = GetItem(uid);
            return item == null ? false : item.IsChecked;
        }


        /// <summary>
        /// Writes one collection item into its computed cell, or reflows the whole grid when that
        /// position lies past the sheet.
        /// </summary>
        protected void SetItem(int index)
        {
            var point = GetRowColumn(index);
            PrmSelectListBoxItem item = items[index];

            if (point.X > sheet.RowCount || point.Y > sheet.ColumnCount)
            {
                OnRelayout();
            }
            else
            {
                Cell cell = sheet.Cells[point.X, point.Y];
                SetCell(item, cell);
            }
        }

        /// <summary>
        /// Renders an item into a cell and tags the cell with it; a null item blanks the cell and
        /// restores the row colours. Background precedence is the required-field colour, then the
        /// user's selection colour when the item is selected, then the row colour. User colours
        /// apply only when an application context exists.
        /// </summary>
        protected virtual void SetCell(PrmSelectListBoxItem item, Cell cell)
        {
            Color requiredFieldColor = CurrentUser.RequiredFieldBackColorStatic;
            if (cell == null)
            {
                return;
            }
            if (item == null)
            {
                cell.Value = null;
                cell.ForeColor = cell.Row.ForeColor;
                cell.BackColor = cell.Row.BackColor;
                if (cell.Font != null)
                {
                    cell.Font.Dispose();
                    cell.Font = null;
                }
            }
            else
            {
                cell.Value = item.Caption;
                if (PrmApplication.ApplicationContext != null)
                {
                    cell.ForeColor = item.IsSelected ? ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).ListSelectionForeColor : cell.Row.ForeColor;
                    if (item.IsRequired)
                    {
                        cell.BackColor = requiredFieldColor;
                    }
                    else
                    {
                        cell.BackColor = item.IsSelected ? ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).ListSelectionBackColor : cell.Row.BackColor;
                    }
                }
                // The previous per-cell font is disposed, because each call allocates a fresh Font
                // further down.
                if (cell.Font != null)
                {
                    cell.Font.Dispose();
                    cell.Font = null;
                }
                // A black item colour leaves the colour chosen above in place; any other colour
                // replaces it.
                if (item.ForeColor != Color.Black)
                {
                    cell.ForeColor = item.ForeColor;
                }

                // The style combines the bold and italic flags; with neither set it stays Regular.
                FontStyle fontStyle = FontStyle.Regular;
                if (item.IsBold || item.IsItalic)
                {
                    if (item.IsItalic)
                    {
                        fontStyle |= FontStyle.Italic;
                    }
                    if (item.IsBold)
                    {
                        fontStyle |= FontStyle.Bold;
                    }
                }

                // Size and face come from the item when it sets them, otherwise from the grid
                // font.
                float size = spread.Font.Size;
                if (item.FontSize.HasValue)
                    size = item.FontSize.Value;

                if (!string.IsNullOrEmpty(item.FontName))
                {
                    cell.Font = new Font(item.FontName, size, fontStyle);
                }
                else
                {
                    cell.Font = new Font(spread.Font.Name, size, fontStyle);
                }
            }
            // The Tag is what GetCellForItem and every cell-to-item lookup rely on; Locked keeps
            // the cell from being edited.
            cell.Tag = item;
            cell.Locked = true;
        }

        /// <summary>
        /// Moves the active cell, scrolls it into view and runs the enter-cell handler directly, so
        /// the outline and ActiveItemChanged follow. Positions past the sheet are ignored.
        /// </summary>
        protected void SetActiveCell(int row, int column)
        {
            if (row >= sheet.RowCount || column >= sheet.ColumnCount)
            {
                return;
            }

            sheet.SetActiveCell(row, column);
            spread.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
            spread_EnterCell(this, new EnterCellEventArgs(null, row, column));
        }

        /// <summary>
        /// Ends suspension and activates the given cell, or the first cell when the cell is null
        /// and rows exist. ActiveItemChanged is raised only when that cell is not the one already
        /// outlined. Both layouts taken by SuspendActiveItemEvent are always resumed, so each
        /// suspend needs exactly one resume.
        /// </summary>
        protected void ResumeActiveItemEvent(Cell cell)
        {
            Debug.WriteLine($"******** {GetType().Name}.ResumeActiveItemEvent()");

            suspendActiveItemEvent = false;
            if ((cell == null) && (sheet.RowCount > 0))
            {
                cell = sheet.Cells[0, (itemColumn == -1) ? 0 : itemColumn];
            }
            if ((cell != null) && (cell != currentActiveCell))
            {
                sheet.SetActiveCell(cell.Row.Index, cell.Column.Index);
                spread.ShowCell(0, 0, cell.Row.Index, cell.Column.Index, VerticalPosition.Nearest, HorizontalPosition.Left);
                OnActiveItemChanged(cell.Row.Index, cell.Column.Index, cell.Tag as PrmSelectListBoxItem);
            }
            spread.ResumeLayout();
            ResumeLayout(true);
        }

        /// <summary>
        /// Maps a collection index to a sheet position, with X as the row and Y as the column; here
        /// the local named row holds the column. Multi-column mode fills down each column: with 10
        /// rows, index 23 gives column 2, row 3. Single-column mode gives row = index and column =
        /// itemColumn. GetIndex reverses this mapping.
        /// </summary>
        protected Point GetRowColumn(int index)
        {
            // Calculate rows/columns
            int row;
            if (itemColumn == -1)
            {
                row = index / sheet.RowCount;
            }
            else
            {
                row = itemColumn;
            }

            int column;
            if (itemColumn == -1)
            {
                column = index - (sheet.RowCount * row);
            }
            else
            {
                column = index;
            }

            return new Point(column, row);
        }

        /// <summary>
        /// Reverses GetRowColumn: row 3, column 2 on a 10-row sheet gives 23. In single-column mode
        /// the row is the index.
        /// </summary>
        protected int GetIndex(int row, int column)
        {
            if (itemColumn != -1)
            {
                return row;
            }

            return sheet.RowCount * column + row;
        }

        /// <summary>
        /// Number of default-height rows that fit in the grid after 8 pixels of margin, and after a
        /// header row when the column header is visible; at least 1. Example: a height of 278 with
        /// 20-pixel rows gives 13.
        /// </summary>
        [Browsable(false)]
        protected int RowsPerColumn
        {
            get
            {
                float height = spread.Height - 8;
                if (sheet.ColumnHeaderVisible)
                {
                    height -= sheet.Rows.Default.Height;
                }
                return Math.Max(1, (int)(height / sheet.Rows.Default.Height));
            }
        }

        /// <summary>
        /// Swaps the item in the active cell with its neighbour, passing the item itself; does
        /// nothing when there is no active item.
        /// </summary>
        protected void SwapItems(bool forward)
        {
            Cell cell = sheet.ActiveCell;
            if (cell == null)
            {
                return;
            }
            PrmSelectListBoxItem item = cell.Tag as PrmSelectListBoxItem;
            if (item == null)
            {
                return;
            }
            items.Swap(item, forward);
        }

        /// <summary>
        /// Toggling IsSelected drives the repaint and the events through items_ItemModified;
        /// overrides can change what a click or F3 does.
        /// </summary>
        protected virtual void InvertSelection(PrmSelectListBoxItem item)
        {
            item.IsSelected = !item.IsSelected;
        }

        /// <summary>
        /// Strips a leading code that ends at the first ")", so "(12) Oak" becomes "Oak". The text
        /// is left unchanged when removeCode is false, when there is no ")", or when it is the
        /// first or last character.
        /// </summary>
        protected string RemoveCode(string val, bool removeCode)
        {
            if (removeCode)
            {
                int index = val.IndexOf(")");
                if (index > 0 && (index + 1) < val.Length)
                {
                    val = val.Substring(index + 1).Trim();
                }
            }
            return val;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised at the end of each OnRelayout pass that gets past the null-collection check,
        /// including the empty-list case.
        /// </summary>
        [Category(" Dralano")]
        public event EventHandler Relayout;

        /// <summary>
        /// Rebuilds the whole grid from the collection: row font, sheet dimensions, column widths
        /// and every cell, then restores the active item. Does nothing until the collection exists.
        /// </summary>
        protected virtual void OnRelayout()
        {
            if (items == null)
            {
                return;
            }

            PrmSelectListBoxItem activeItem = null;

            // Keeps the current face, preferring the sheet's default row font over the control
            // font, takes the size from the user setting and derives the row height from it.
            if (useFNCFontSize && PrmApplication.ApplicationContext != null)
            {
                string fontName = "Microsoft Sans Serif";
                if (Font != null)
                {
                    fontName = Font.Name;
                }
                if (sheet.Rows.Default.Font != null)
                {
                    fontName = sheet.Rows.Default.Font.Name;
                }
                sheet.Rows.Default.Font = new Font(fontName, PrmApplication.ApplicationContext.CurrentUser.FNCFontSize);
                sheet.Rows.Default.Height = Uty.CalulateSpreadRowHeight(sheet.Rows.Default.Font.Height);
            }

            try
            {
                int itemsCount = items.Count;

                // An empty list empties the sheet and returns. The finally block still raises
                // Relayout, but no active cell is restored.
                if (itemsCount == 0)
                {
                    sheet.RowCount = 0;
                    if (itemColumn == -1)
                    {
                        sheet.ColumnCount = 0;
                    }
                    return;
                }

                // Captured before the cells are rewritten, so the same item can be found again
                // afterwards.
                activeItem = ActiveItem;

                int rows, columns;
                int maxRows = RowsPerColumn;
                // Multi-column mode fills each column to the visible height and adds columns for
                // the rest: 25 items at 10 rows gives 3 columns. Single-column mode uses one row
                // per item.
                if (itemColumn == -1)
                {
                    rows = maxRows;
                    columns = itemsCount / rows;
                    if ((itemsCount % rows) != 0)
                    {
                        columns++;
                    }
                }
                else
                {
                    rows = itemsCount;
                    columns = 1;
                }

                int columnWidth;
                // In multi-column mode rows always equals maxRows here, so the width is split
                // across the columns; single-column mode uses SingleColumnWidth.
                if (itemColumn == -1 && rows >= maxRows)
                {
                    columnWidth = (spread.Width - 8) / columns;
                }
                else
                {
                    columnWidth = SingleColumnWidth;
                }
                // SingleColumnWidth is already clamped, so only multi-column layouts reach this.
                // The width is raised to the minimum and each column loses a row, which can add
                // columns. Example: 25 items with a width of 208 and 3 columns gives 66, so the
                // result is width 80, 9 rows and 3 columns.
                if (columnWidth < minColumnWidth)
                {
                    columnWidth = minColumnWidth;
                    rows --;
                    columns = rows > 0 ? itemsCount / rows : 0;
                    if (rows > 0  && itemsCount % rows != 0)
                    {
                        columns++;
                    }

                }
                // A single column is trimmed to the item count: 4 items with 13 visible rows gives
                // 4 rows.
                if (columns == 1 && rows > itemsCount)
                {
                    rows = itemsCount;
                }

                sheet.RowCount = rows;

                if (itemColumn == -1)
                {
                    sheet.ColumnCount = columns;
                    for (int n = 0; n < sheet.ColumnCount; n++)
                    {
                        sheet.Columns[n].Width = columnWidth;
                    }
                }
                else if (SingleColumn)
                {
                    sheet.Columns[itemColumn].Width = columnWidth;
                }


                // Cells past the last item in the final column are blanked and untagged, so no
                // stale item stays reachable through a Tag.
                int count = rows * columns;

                for (int n = 0; n < count; n++)
                {
                    if (n < items.Count)
                    {
                        SetItem(n);
                    }
                    else
                    {
                        Point position = GetRowColumn(n);
                        Cell cell = sheet.Cells[position.X, position.Y];
                        cell.Value = null;
                        cell.Tag = null;
                    }
                }
            }
            finally
            {
                // Runs even when the list is empty or an exception leaves the layout code.
                Relayout?.Invoke(this, EventArgs.Empty);
            }

            // Reactivates the saved item's cell, falling back to the first cell. This happens only
            // in multi-column mode, where the reflow can move items to other cells.
            Cell activeCell = null;
            if (activeItem != null)
            {
                activeCell = GetCellForItem(activeItem);
            }
            if ((activeCell == null) && (sheet.RowCount > 0))
            {
                activeCell = sheet.Cells[0, (itemColumn == -1) ? 0 : itemColumn];
            }
            if ((activeCell != null) && !SingleColumn)
            {
                SetActiveCell(activeCell.Row.Index, activeCell.Column.Index);
            }
        }

        [Category(" Dralano")]
        public event EventHandler<SelectListBoxItemCancelEventArgs> ActiveItemChanging;

        /// <summary>
        /// Returns whether the move may go ahead: true while suspended or for positions outside the
        /// sheet, otherwise the opposite of the subscribers' Cancel.
        /// </summary>
        protected virtual bool OnActiveItemChanging(int row, int column, PrmSelectListBoxItem item)
        {
            if (suspendActiveItemEvent)
                return true;
            if (row >= sheet.RowCount || column >= sheet.ColumnCount)
                return true;
            var e = new SelectListBoxItemCancelEventArgs(row, column, item);
            ActiveItemChanging?.Invoke(this, e);

            return !e.Cancel;
        }

        [Category(" Dralano")]
        public event EventHandler<SelectListBoxItemEventArgs> ActiveItemChanged;

        /// <summary>
        /// Moves the outline to the new cell, updates the move buttons and raises
        /// ActiveItemChanged. Positions of -1, sent after a removal that leaves no active cell,
        /// only clear the outline. Example for the buttons: index 4 of 5 items enables up and
        /// disables down.
        /// </summary>
        protected virtual void OnActiveItemChanged(int row, int column, PrmSelectListBoxItem item)
        {
            if (suspendActiveItemEvent) return;

            Debug.WriteLine($"******** {GetType().Name}.OnActiveItemChanged()");

            if (row >= sheet.RowCount || column >= sheet.ColumnCount)
            {
                return;
            }
            if (currentActiveCell != null)
            {
                currentActiveCell.Border = null;
            }
            if ((row > -1) && (column > -1))
            {
                currentActiveCell = sheet.Cells[row, column];
                currentActiveCell.Border = activeCellBorder;
            }
            if (allowOrdering)
            {
                int index = GetIndex(row, column);
                buttonUp.Enabled = index > 0;
                buttonDown.Enabled = index < items.Count - 1;
            }
            ActiveItemChanged?.Invoke(this, new SelectListBoxItemEventArgs(row, column, item));
        }

        [Category(" Dralano")]
        public event EventHandler<SelectListBoxItemModifiedEventArgs> ItemModified;

        [Category(" Dralano")]
        public event EventHandler<SelectListBoxItemEventArgs> ItemSelectChanged;

        /// <summary>
        /// ItemModified is always raised, and ItemSelectChanged only when the flags include
        /// Selected, so one change can raise both.
        /// </summary>
        protected virtual void OnItemModified(int row, int column, PrmSelectListBoxItem item, PrmSelectListBoxItem.ModifiedProperties modifiedProperties)
        {
            ItemModified?.Invoke(this, new SelectListBoxItemModifiedEventArgs(row, column, item, modifiedProperties));
            if (ItemSelectChanged != null)
            {
                if ((modifiedProperties & PrmSelectListBoxItem.ModifiedProperties.Selected) == PrmSelectListBoxItem.ModifiedProperties.Selected)
                {
                    ItemSelectChanged(this, new SelectListBoxItemEventArgs(row, column, item));
                }
            }
        }

        [Category(" Dralano")]
        public event EventHandler<PrmSelectListBoxItemCollection.ItemSwapEventArgs> ItemsSwapped;

        protected virtual void OnItemsSwapped(PrmSelectListBoxItemCollection.ItemSwapEventArgs e)
        {
            ItemsSwapped?.Invoke(this, e);
        }

        [Category(" Dralano")]
        public event EventHandler ItemsSorted;

        protected virtual void OnItemsSorted()
        {
            ItemsSorted?.Invoke(this, EventArgs.Empty);
        }

        [Category(" Dralano")]
        public event LinkLabelLinkClickedEventHandler LinkClicked;

        protected virtual void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            LinkClicked?.Invoke(this, e);
        }

        [Category(" Dralano")]
        public event TopChangeEventHandler TopChanged;

        protected virtual void OnTopChanged(TopChangeEventArgs e)
        {
            TopChanged?.Invoke(this, e);
        }

        [Category(" Dralano")]
        public event EventHandler<SelectListBoxItemEventArgs> ItemClicked;

        protected virtual void OnItemClicked(int row, int column, PrmSelectListBoxItem item)
        {
            ItemClicked?.Invoke(this, new SelectListBoxItemEventArgs(row, column, item));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stops active-item events and suspends the layout of both the grid and the control. Pair
        /// it with one ResumeActiveItemEvent overload, which resumes both layouts. The flag is a
        /// plain bool, so nesting goes through SuspendActiveItem.
        /// </summary>
        public void SuspendActiveItemEvent()
        {
            suspendActiveItemEvent = true;
            spread.SuspendLayout();
            SuspendLayout();
        }

        public void ResumeActiveItemEvent()
        {
            ResumeActiveItemEvent(true);
        }

        /// <summary>
        /// With fireEvent set and a non-empty sheet, the first cell becomes active and
        /// ActiveItemChanged is raised for it, whatever was active before; otherwise events resume
        /// silently. Either way the active row is then scrolled into view.
        /// </summary>
        public void ResumeActiveItemEvent(bool fireEvent)
        {
            if (fireEvent && items.Count > 0 && sheet.RowCount > 0)
            {
                var cell = sheet.Cells[0, itemColumn == -1 ? 0 : itemColumn];
                ResumeActiveItemEvent(cell);
            }
            else
            {
                suspendActiveItemEvent = false;
                spread.ResumeLayout();
                ResumeLayout(true);
            }
            if (sheet.ActiveRowIndex >= 0)
                ShowRow(sheet.ActiveRowIndex);
        }

        public void ResumeActiveItemEvent(PrmSelectListBoxItem activeItem)
        {
            Cell cell = GetCellForItem(activeItem);
            ResumeActiveItemEvent(cell);
        }
        /// <summary>
        /// An index at or past the count resolves to the first cell.
        /// </summary>
        public void ResumeActiveItemEvent(int index)
        {
            Cell cell = null;
            if (index < items.Count)
            {
                cell = GetCellForItem(items[index]);
            }
            ResumeActiveItemEvent(cell);
        }

        /// <summary>
        /// A Guid that no item carries falls back to the first item.
        /// </summary>
        public void ResumeActiveItemEvent(Guid uid)
        {
            PrmSelectListBoxItem item = GetItem(uid);
            if (item == null)
            {
                ResumeActiveItemEvent();
            }
            else
            {
                ResumeActiveItemEvent(item);
            }
        }

        /// <summary>
        /// Raises ActiveItemChanged again for the current active cell and moves the outline there.
        /// </summary>
        public void FireActiveItemChanged()
        {
            PrmSelectListBoxItem item = ActiveItem;
            OnActiveItemChanged(sheet.ActiveRowIndex, sheet.ActiveColumnIndex, item);
        }

        public PrmSelectListBoxItem SetActiveItem(Guid uid)
        {
            return SetActiveItem(uid, false);
        }

        /// <summary>
        /// Returns the matching item, or null when none matches; an item that is already active
        /// raises nothing. With suspendEvent the change runs inside a suspend and resume pair, so
        /// ActiveItemChanged is not raised and the first item is not forced active.
        /// </summary>
        public PrmSelectListBoxItem SetActiveItem(Guid uid, bool suspendEvent)
        {
            foreach (PrmSelectListBoxItem item in items)
            {
                if (item.Uid == uid)
                {
                    if (ActiveItem != item)
                    {
                        if (suspendEvent)
                        {
                            SuspendActiveItemEvent();
                        }
                        ActiveItem = item;
                        if (suspendEvent)
                        {
                            ResumeActiveItemEvent(false);
                        }
                    }
                    return item;
                }
            }
            return null;
        }

        public PrmSelectListBoxItem SetSelected(Guid uid, bool value)
        {
            return SetSelected(uid, value, false);
        }

        /// <summary>
        /// The try/finally ends the suspension even if the item's setter throws.
        /// </summary>
        public PrmSelectListBoxItem SetSelected(Guid uid, bool value, bool suspendEvent)
        {
            PrmSelectListBoxItem item = items.GetItem(uid);
            if (item == null)
            {
                return null;
            }
            SuspendItemModified sim = null;
            if (suspendEvent)
            {
                sim = new SuspendItemModified(this);
            }
            try
            {
                item.IsSelected = value;
            }
            finally
            {
                sim?.Dispose();
            }
            return item;
        }

        /// <summary>
        /// Clears every selection while ItemModified and ItemSelectChanged are held back; the cells
        /// are still repainted.
        /// </summary>
        public void ClearSelected()
        {
            using (new SuspendItemModified(this))
            {
                foreach (PrmSelectListBoxItem item in Items)
                {
                    if (item.IsSelected)
                    {
                        item.IsSelected = false;
                    }
                }
            }
        }

        public void ClearTextSelected()
        {
            textSelect.Clear();
        }

        /// <summary>
        /// Clears every check mark while the modification events are held back.
        /// </summary>
        public void ClearChecked()
        {
            using (new SuspendItemModified(this))
            {
                foreach (PrmSelectListBoxItem item in Items)
                {
                    if (item.IsChecked)
                    {
                        item.IsChecked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Goes through the normal modification events.
        /// </summary>
        public void SetSelected(int index, bool value)
        {
            items[index].IsSelected = value;
        }

        public void Maximize()
        {
            buttonExpandContract.Maximize();
        }

        public void Minimize()
        {
            buttonExpandContract.Minimize();
        }

        /// <summary>
        /// Replaces the list with items read from entity objects by property path. Each element
        /// must be a Neo.Core.IEntityObject, because the foreach casts it. Events stay suspended
        /// during the fill, so no add activates its cell; the closing resume makes the first item
        /// active and raises ActiveItemChanged once.
        /// </summary>
        public virtual void LoadData(System.Collections.IList entityObjects, string uidColumn, string captionColumn, string checkColumn, string boldColumn, string italicColumns)
        {
            SuspendActiveItemEvent();
            items.Clear();

            foreach (Neo.Core.IEntityObject entity in entityObjects)
            {
                var uid = Guid.Empty;
                bool check = false;
                bool bold = false;
                bool italic = false;
                string caption = entity.GetPropertyPath<string>(captionColumn);
                if (!string.IsNullOrEmpty(checkColumn))
                {
                    check = entity.GetPropertyPath<bool>(checkColumn);
                }
                if (!string.IsNullOrEmpty(boldColumn))
                {
                    bold = entity.GetPropertyPath<bool>(boldColumn);
                }
                // italicColumns can name several paths separated by ';', and the item is italic
                // when any of them is true.
                if (!string.IsNullOrEmpty(italicColumns))
                {
                    string[] columns = italicColumns.Split(';');
                    foreach (string column in columns)
                    {
                        italic |= entity.GetPropertyPath<bool>(column);
                    }
                }
                // Without a uid path every item gets Guid.Empty, so Guid lookups cannot tell the
                // items apart.
                if (!string.IsNullOrEmpty(uidColumn))
                {
                    uid = entity.GetPropertyPath<Guid>(uidColumn);
                }

                var item = new PrmSelectListBoxItem(uid, caption, check, false, entity, bold, italic);
                items.Add(item);
            }

            ResumeActiveItemEvent();
        }

        public void ShowRow(int row)
        {
            spread.ShowRow(0, row, VerticalPosition.Nearest);
        }

        /// <summary>
        /// Replaces the grid's focus renderer and builds the active-cell outline from one colour
        /// and width on all sides. The outline is applied to the current active cell now and to
        /// later ones by OnActiveItemChanged.
        /// </summary>
        public void SetBorderStyle(Color borderColor, int borderWidth)
        {
            spread.FocusRenderer = new DefaultFocusIndicatorRenderer(0);

            var sides = new FarPoint.Win.ComplexBorderSide(borderColor, borderWidth);
            activeCellBorder = new FarPoint.Win.ComplexBorder(sides);

            var cell = sheet.ActiveCell;
            if (cell != null)
            {
                cell.Border = activeCellBorder;
            }
        }

        /// <summary>
        /// Expects an active cell, because the item is read from its Tag.
        /// </summary>
        public void PerformActiveItemChanged()
        {
            OnActiveItemChanged(sheet.ActiveRowIndex, sheet.ActiveColumnIndex, sheet.ActiveCell.Tag as PrmSelectListBoxItem);
        }

        public FarPoint.Win.ComplexBorder ActiveCellBorder
        {
            get { return activeCellBorder; }
        }

        /// <summary>
        /// Moves the outline and the active cell without calling OnActiveItemChanged, so nothing
        /// here raises ActiveItemChanged. Out-of-range positions are ignored.
        /// </summary>
        public void SetCurrentActiveCell(int row, int column)
        {
            if (row < 0 || row >= sheet.RowCount || column < 0 || column >= sheet.ColumnCount)
                return;

            if (currentActiveCell != null)
                currentActiveCell.Border = null;
            currentActiveCell = sheet.Cells[row, column];
            currentActiveCell.Border = activeCellBorder;
            spread.ActiveSheet.SetActiveCell(row, column);
        }

        #endregion

        #region Nested type: SelectListBoxItemModifiedEventArgs

        /// <summary>
        /// Adds the flags for what changed on the item to the position and item the base arguments
        /// carry.
        /// </summary>
        public class SelectListBoxItemModifiedEventArgs : SelectListBoxItemEventArgs
        {
            protected PrmSelectListBoxItem.ModifiedProperties modifiedProperties;

            public SelectListBoxItemModifiedEventArgs(int row, int column, PrmSelectListBoxItem item, PrmSelectListBoxItem.ModifiedProperties modifiedProperties)
                : base(row, column, item)
            {
                this.modifiedProperties = modifiedProperties;
            }

            public PrmSelectListBoxItem.ModifiedProperties ModifiedProperties
            {
                get { return modifiedProperties; }
            }
        }

        #endregion

        #region Nested Type : SuspendActiveItem

        /// <summary>
        /// Scope helper for SuspendActiveItemEvent. Only the outermost instance suspends and
        /// records the active item's Guid; an inner instance only suspends layout. Disposing the
        /// outer instance resumes on the saved index or Guid, so the former item becomes active
        /// again if it still exists, and the first item otherwise.
        /// </summary>
        public class SuspendActiveItem : IDisposable
        {
            protected Guid activeItemUid;
            protected int index = -1;
            protected PrmSelectListBox listBox;
            protected bool suspended;

            public SuspendActiveItem(PrmSelectListBox listBox)
            {
                this.listBox = listBox;
                if (!listBox.suspendActiveItemEvent)
                {
                    suspended = true;
                    activeItemUid = listBox.ActiveItemUid;
                    listBox.SuspendActiveItemEvent();
                }
                else
                {
                    listBox.SuspendLayout();
                }
            }

            /// <summary>
            /// Clearing happens after events are suspended, so emptying the list raises no
            /// active-item events.
            /// </summary>
            public SuspendActiveItem(PrmSelectListBox list, bool clear)
                : this(list)
            {
                if (clear)
                {
                    list.Items.Clear();
                }
            }

            /// <summary>
            /// This overload always clears; the index is applied on dispose, after the caller has
            /// refilled the list.
            /// </summary>
            public SuspendActiveItem(PrmSelectListBox list, int index)
                : this(list, true)
            {
                this.index = index;
            }

            /// <summary>
            /// Guid.Empty keeps the Guid captured from the current active item.
            /// </summary>
            public SuspendActiveItem(PrmSelectListBox listBox, Guid activeItemUid)
                : this(listBox)
            {
                if (activeItemUid != Guid.Empty)
                {
                    this.activeItemUid = activeItemUid;
                }
            }

            public SuspendActiveItem(PrmSelectListBox list, bool clear, Guid activeItemUid)
                : this(list, activeItemUid)
            {
                if (clear)
                {
                    list.Items.Clear();
                }
            }

            /// <summary>
            /// An inner scope only applies its index and resumes the layout it took; its Guid is
            /// ignored.
            /// </summary>
            public virtual void Dispose()
            {
                if (suspended)
                {
                    if (index != -1)
                    {
                        listBox.ResumeActiveItemEvent(index);
                    }
                    else
                    {
                        listBox.ResumeActiveItemEvent(activeItemUid);
                    }
                }
                else
                {
                    if (index != -1)
                    {
                        listBox.ActiveItemIndex = index;
                    }
                    listBox.ResumeLayout();
                }
            }
        }

        #endregion

        #region Nested type: SuspendItemModified

        /// <summary>
        /// Scope helper for suspendItemModifiedEvent. Every instance suspends and resumes layout,
        /// but only the one that found the flag clear resets it, so nested scopes keep the events
        /// held back until the outermost one is disposed.
        /// </summary>
        public class SuspendItemModified : IDisposable
        {
            protected PrmSelectListBox listBox;
            protected bool suspended;

            public SuspendItemModified(PrmSelectListBox listBox)
            {
                this.listBox = listBox;
                listBox.SuspendLayout();
                if (!listBox.suspendItemModifiedEvent)
                {
                    suspended = true;
                    listBox.suspendItemModifiedEvent = true;
                }
            }

            public void Dispose()
            {
                if (suspended)
                {
                    listBox.suspendItemModifiedEvent = false;
                }
                listBox.ResumeLayout();
            }
        }

        #endregion
    }
}
