/*
 * Edits a ListObservation's related RelObservationObservationItem records in a spread grid bound
 * in DisplayOrder order, where each row's Tag holds its item. InitDOControl must run before
 * LoadData, because it stores the observation that the loader and every handler read. New and
 * Modify open find and edit dialogs and work in the observation's own Context, while Delete
 * removes the active item; each then rebinds the grid or refreshes a row and sets Modified. Up and
 * Down swap two DisplayOrder values and move the grid row in place, while Ascending and Descending
 * renumber every item by name and rebind. spreadItems_ActiveItemChanged sets which buttons are
 * enabled, both after each selection change and at the end of loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits one observation template and its list of items. It keeps each item's DisplayOrder in
    /// step with its row in the grid.
    /// </summary>
    public class ControlObservationTemplate : ControlGenericList
    {
        #region Declarations

        #region Classes Instances
        /// <summary>
        /// Set by InitDOControl and read by the loader and every handler. It supplies the item
        /// relation that feeds the grid and the Context in which new items are created.
        /// </summary>
        protected ListObservation observation;
        #endregion Classes Instances

        #region VisualUserInterface

        /// <summary>
        /// Container passed to the Prm panels and buttons built in InitializeComponent; Dispose
        /// releases it together with them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PrmPanel panelItems;
        /// <summary>
        /// Grid whose rows hold their RelObservationObservationItem in Tag; the handlers read
        /// ActiveRow.Tag or Rows[index].Tag rather than a separate list, so row index and item must
        /// stay aligned.
        /// </summary>
        private PrmSpreadSingleSheetNeo spreadItems;
        private PrmPanel panelButtons;
        private PrmButton buttonDelete;
        private PrmButton buttonModify;
        private PrmButton buttonNew;
        protected PrmPanel panelSort;
        protected PrmPanel panelSortButtons;
        protected System.Windows.Forms.Button buttonDescending;
        protected System.Windows.Forms.Button buttonAscending;
        protected PrmButton buttonDown;
        protected PrmButton buttonUp;
        #endregion VisualUserInterface

        #endregion Declarations

        #region Constructors & Destructor

        /// <summary>
        /// Builds the controls and also adjusts the inherited name, notes and flag controls.
        /// </summary>
        public ControlObservationTemplate()
        {
            this.InitializeComponent();
        }
        #endregion Constructors & Destructor

        #region Methods

        #region From PrmUserControlBase

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Every handler dereferences this field, so EO must be a ListObservation; the as-cast
            // leaves it null otherwise.
            this.observation = dataObjectParm.EO as ListObservation;
            base.InitDOControl(dataObjectParm);
        }

        /// <summary>
        /// Rebinds the rows, brings the buttons into line with them, and only then runs the base
        /// loading.
        /// </summary>
        public override void LoadData()
        {
            this.LoadObservationItems();
            // Called by hand with a null sender so the buttons match the freshly loaded rows
            // before any selection event fires.
            this.spreadItems_ActiveItemChanged(null, new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs());
            base.LoadData();
        }

        #endregion From PrmUserControlBase

        #region From ControlGenericList

        /// <summary>
        /// Sizable lets the grid grow with the window, as panelItems is anchored on all sides.
        /// </summary>
        public override FormBorderStyle FormBorderStyle
        {
            get { return FormBorderStyle.Sizable; }
        }
        #endregion From ControlGenericList

        /// <summary>
        /// Callers pass the row they want selected after rebinding, or nothing to leave the
        /// selection to the spread.
        /// </summary>
        protected void LoadObservationItems(int row = -1)
        {
            // Rows follow DisplayOrder, so a row index is the item's place in that order.
            this.spreadItems.EntityList = 
                this.observation.RelObservationObservationItemObservation.GetSortedList("DisplayOrder", SortDirection.Ascending);
            // With -1 the active row stays wherever the spread puts it after rebinding.
            if(row != -1)
            {
                this.spreadItems.ActiveRowIndex = row;
            }
        }

        /// <summary>
        /// Lets the user pick an item in a find dialog and inserts it after the active row. The
        /// dialog's own ObjectContext is used only for the lookup; the new relation is created in
        /// the observation's Context, so it is saved or discarded with the template.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            using(new PrmCursor(this))
            {
                using(ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    using(FormFind formFind = new FormFind(oc, "FindVitalsObservation", true))
                    {
                        // only allow show vitals lookup when select TempChart or NurseTriage
                        if(this.observation.ObservationTypeIDNull != null && 
                             (this.observation.ObservationTypeID == cyviRix.Prm.BusinessObject.ListObservationBase.ObservationTypeIDs.TempChart ||
                              this.observation.ObservationTypeID == cyviRix.Prm.BusinessObject.ListObservationBase.ObservationTypeIDs.NurseTriage) )
                        {
                            formFind.ControlContext.Add("OnlyVitals", true ,true,false);
                        }

                        // Cancelling the dialog leaves the template untouched.
                        if (formFind.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }

                        // Rejects an item already in this template, matched by ObservationItemUid,
                        // before anything is created.
                        if (this.observation.RelObservationObservationItemObservation.FindFirst("ObservationItemUid={0}", new object[] { formFind.ControlFind.SelectedGuid }) != null)
                        {
                            MessageBox.Show(this,
                                "Cannot add the same item " + formFind.ControlFind.SelectedName +
                                " more than one time", "Add Error", MessageBoxButtons.OK);
                            return;
                        }

                        //creat observationItem
                        RelObservationObservationItem observationItem =
                            this.observation.Context.CreateObject<RelObservationObservationItem>();
                        observationItem.ObservationUid = this.observation.ObservationUid; // should set parent id first
                        // SelectedGuid is the item picked in the find dialog, which the duplicate
                        // check above has already cleared.
                        observationItem.ObservationItemUid = formFind.ControlFind.SelectedGuid;
                    	// The new item goes right after the active row, e.g. active row 2 gives
                    	// DisplayOrder 3; with no active row (-1) it gets 0. Other items are
                    	// renumbered around it.
                    	observationItem.DisplayOrder =
                    		this.spreadItems.ActiveRowIndex == -1 ? 0 : this.spreadItems.ActiveRowIndex + 1;
                        // The list is re-sorted so the loop can renumber in the current order; the
                        // new item is skipped wherever it sorts, since its slot is already fixed.
                        IEntityObjectList<RelObservationObservationItem> items = this.observation.RelObservationObservationItemObservation.GetSortedList("DisplayOrder", SortDirection.Ascending);
                        // i walks the sorted list and order is the next number to hand out,
                        // skipping the new item's slot. Example: A=0, B=1, C=2 with the new item
                        // at 2 gives A=0, B=1, C=3, and any earlier gaps close up.
                        for(int i = 0, order = 0; i < items.Count; i++)
                        {
                            if(items[i] == observationItem)
                            {
                                continue;
                            }
                            if(order == observationItem.DisplayOrder)
                            {
                                order++;
                            }
                            items[i].DisplayOrder = order++;
                        }
                        // Marks the template dirty so the new relation and the renumbering are
                        // kept on save.
                        this.Modified = true;
                        // Selects the new item's position; with no active row, -1 + 1 selects row
                        // 0.
                        this.LoadObservationItems(this.spreadItems.ActiveRowIndex + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Edits one item, reached from the Modify button with plain EventArgs or from a grid
        /// hyperlink with EditorNotifyEventArgs.
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            using(new PrmCursor(this))
            {
                int row = -1;
                // A hyperlink click passes its own row, so the clicked item is edited even if it
                // is not the active row.
                EditorNotifyEventArgs eventArgs = e as EditorNotifyEventArgs;
                if(eventArgs != null)
                {
                    row = eventArgs.Row;
                }
                else
                {
                    row = this.spreadItems.ActiveRowIndex;
                }
                // With no active row and no clicked row there is nothing to edit.
                if(row == -1)
                {
                    return;
                }

                // A row whose Tag is not an item is ignored.
                RelObservationObservationItem observationItem = this.spreadItems.Rows[row].Tag as RelObservationObservationItem;
                if(observationItem == null)
                {
                    return;
                }

                // Edits the underlying observation item in the template's context, so the edit is
                // saved or discarded together with the template.
                if(FormEdit.ShowModal(this._readXmlFindAttributesService, this, "FindVitalsObservation", observationItem.ObservationItemUid, observation.Context) == DialogResult.OK)
                {
                    this.Modified = true;
                    // Refreshes just the edited row; the list order does not change.
                    this.spreadItems.RefreshData(this.spreadItems.Rows[row]);
                }
            }
        }

        /// <summary>
        /// Removes the active row's item if it is user-defined, then rebinds and tries to keep a
        /// nearby row selected.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            using(new PrmCursor(this))
            {
                if(this.spreadItems.ActiveRow == null)
                {
                    return;
                }

                RelObservationObservationItem observationItem = this.spreadItems.ActiveRow.Tag as RelObservationObservationItem;
                if(observationItem == null)
                {
                    return;
                }

                // Only user-defined items may be removed; system items stay in the template.
                if(!observationItem.IsUserDefined)
                {
                    MessageBox.Show(this, "You cannot delete a system item");
                    return;
                }

                // The entity is deleted and its grid row removed before the list is rebound from
                // the relation.
                observationItem.Delete();
                this.spreadItems.ActiveRow.Remove();

                this.Modified = true;

                // When ActiveRowIndex is 0 here, -1 is passed and LoadObservationItems leaves the
                // selection to the spread.
                this.LoadObservationItems(this.spreadItems.ActiveRowIndex - 1);
            }
        }

        /// <summary>
        /// The grid button always deletes the active row; e.Row is not used.
        /// </summary>
        private void spreadItems_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            this.buttonDelete_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Forwards the hyperlink's own args, so buttonModify_Click edits the clicked row and not
        /// the active one.
        /// </summary>
        private void spreadItems_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            this.buttonModify_Click(null, e);
        }

        /// <summary>
        /// Sender and e are not read, which lets LoadData call this directly with a null sender.
        /// </summary>
        private void spreadItems_ActiveItemChanged(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
        {
            using(new PrmCursor(this))
            {
                RelObservationObservationItem observationItem = null;

                if(this.spreadItems.ActiveRow != null)
                {
                    observationItem = this.spreadItems.ActiveRow.Tag as RelObservationObservationItem;
                }

                // With no item selected, only New stays usable.
                if(observationItem == null)
                {
                    this.buttonModify.Enabled = false;
                    this.buttonDelete.Enabled = false;
                    this.buttonUp.Enabled = this.buttonDown.Enabled = this.buttonAscending.Enabled = this.buttonDescending.Enabled = false;
                    return;
                }

                this.buttonModify.Enabled = true;
                this.buttonDelete.Enabled = true;
                // Ascending and Descending act on the whole list, yet they are enabled only while
                // an item is selected.
                this.buttonAscending.Enabled = this.buttonDescending.Enabled = true;
                // Up is enabled only off the first row and Down only off the last. buttonUp_Click
                // and buttonDown_Click rely on this, because they read the neighbouring row
                // without checking bounds.
                this.buttonUp.Enabled = this.spreadItems.ActiveRowIndex > 0;
                this.buttonDown.Enabled = this.spreadItems.ActiveRowIndex < this.spreadItems.RowCount - 1; 
            }
        
        }

        /// <summary>
        /// Sorts every item by name, A to Z, renumbers them, and rebinds without picking a row.
        /// </summary>
        private void buttonAscending_Click(object sender, EventArgs e)
        {
            using(new PrmCursor(this))
            {
                IEntityObjectList<RelObservationObservationItem> items = this.observation.RelObservationObservationItemObservation.GetSortedList("ObservationItem.Name", SortDirection.Ascending);

                for(int i = 0; i < items.Count; i++)
                {
                    RelObservationObservationItem item = items[i];
                    // Renumbers every item 0..n-1 by name, e.g. "C","A","B" becomes A=0, B=1, C=2.
                    // This replaces any gaps or repeats left by adding items.
                    item.DisplayOrder = i;
                }

                this.LoadObservationItems();
            }
        }

        /// <summary>
        /// Moves the active item one place up. Example: active row 2 (order 2) and row 1 (order 1)
        /// become 1 and 2, and the selection follows the item to row 1.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            using(new PrmCursor(this))
            {
                RelObservationObservationItem one = this.spreadItems.ActiveRow.Tag as RelObservationObservationItem;
                RelObservationObservationItem other = this.spreadItems.Rows[this.spreadItems.ActiveRowIndex - 1].Tag as RelObservationObservationItem;
                // Only the two DisplayOrder values are swapped, so the other items keep their
                // numbers.
                int holder = one.DisplayOrder;
                one.DisplayOrder = other.DisplayOrder;
                other.DisplayOrder = holder;

                // The grid row is moved in place rather than reloaded, so it keeps matching
                // DisplayOrder. MoveRow runs before ActiveRowIndex changes because both calls take
                // the old index.
                this.spreadItems.Sheet.MoveRow(this.spreadItems.ActiveRowIndex, this.spreadItems.ActiveRowIndex - 1, true);
                this.spreadItems.ActiveRowIndex = this.spreadItems.ActiveRowIndex - 1;
            }
        }

        /// <summary>
        /// Mirror of buttonUp_Click. It relies on buttonDown being enabled only when a row below
        /// exists.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            using(new PrmCursor(this))
            {
                RelObservationObservationItem one = this.spreadItems.ActiveRow.Tag as RelObservationObservationItem;
                RelObservationObservationItem other = this.spreadItems.Rows[this.spreadItems.ActiveRowIndex + 1].Tag as RelObservationObservationItem;
                int holder = one.DisplayOrder;
                one.DisplayOrder = other.DisplayOrder;
                other.DisplayOrder = holder;

                // The row moves before the index changes, because both calls use the old
                // ActiveRowIndex.
                this.spreadItems.Sheet.MoveRow(this.spreadItems.ActiveRowIndex, this.spreadItems.ActiveRowIndex + 1, true);
                this.spreadItems.ActiveRowIndex = this.spreadItems.ActiveRowIndex + 1;
            }
        }

        /// <summary>
        /// Same as buttonAscending_Click with the order reversed, e.g. "A","B","C" becomes C=0,
        /// B=1, A=2.
        /// </summary>
        private void buttonDescending_Click(object sender, EventArgs e)
        {
            using(new PrmCursor(this))
            {
                IEntityObjectList<RelObservationObservationItem> items = this.observation.RelObservationObservationItemObservation.GetSortedList("ObservationItem.Name", SortDirection.Descending);

                for(int i = 0; i < items.Count; i++)
                {
                    RelObservationObservationItem item = items[i];
                    item.DisplayOrder = i;
                }

                this.LoadObservationItems();
            }
        }
        #endregion Methods

        #region VisualUserInterface Methods
        /// <summary>
        /// Disposes the components container, which owns the Prm panels and buttons, before the
        /// base control's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the items panel, anchored on all sides with the grid filling it, the sort
        /// column to its right and the New/Modify/Delete bar below. It wires the grid's
        /// ActiveItemChanged, ButtonClicked and HyperlinkClicked events and each button's Click,
        /// and resizes and restacks the inherited controls through SetChildIndex.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlObservationTemplate));
            this.panelItems = new PrmPanel(this.components);
            this.spreadItems = new PrmSpreadSingleSheetNeo();
            this.panelSort = new PrmPanel(this.components);
            this.panelSortButtons = new PrmPanel(this.components);
            this.buttonDescending = new System.Windows.Forms.Button();
            this.buttonAscending = new System.Windows.Forms.Button();
            this.buttonDown = new PrmButton(this.components);
            this.buttonUp = new PrmButton(this.components);
            this.panelButtons = new PrmPanel(this.components);
            this.buttonDelete = new PrmButton(this.components);
            this.buttonModify = new PrmButton(this.components);
            this.buttonNew = new PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this.panelItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadItems)).BeginInit();
            this.panelSort.SuspendLayout();
            this.panelSortButtons.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.MaximumSize = new System.Drawing.Size(40000, 28);
            this._textBoxName.Padding = new System.Windows.Forms.Padding(5);
            this._textBoxName.Size = new System.Drawing.Size(679, 28);
            // 
            // _textExternalID
            // 
            this._textExternalID.Size = new System.Drawing.Size(94, 22);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 536);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(54, 66);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(40000, 40000);
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(5);
            this._textBoxNotes.Size = new System.Drawing.Size(679, 44);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 66);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(86, 536);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // panelItems
            // 
            this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItems.Controls.Add(this.spreadItems);
            this.panelItems.Controls.Add(this.panelSort);
            this.panelItems.Controls.Add(this.panelButtons);
            this.panelItems.Location = new System.Drawing.Point(4, 126);
            this.panelItems.Margin = new System.Windows.Forms.Padding(4);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(742, 402);
            this.panelItems.TabIndex = 14;
            // 
            // spreadItems
            // 
            this.spreadItems.BackColor = System.Drawing.Color.White;
            this.spreadItems.ColumnDefinitionName = "RelObservationTemplateItem";
            this.spreadItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadItems.EditModePermanent = false;
            this.spreadItems.Location = new System.Drawing.Point(0, 0);
            this.spreadItems.Margin = new System.Windows.Forms.Padding(4);
            this.spreadItems.Name = "spreadItems";
            this.spreadItems.RowCount = 10;
            this.spreadItems.Size = new System.Drawing.Size(704, 372);
            this.spreadItems.TabIndex = 1;
            this.spreadItems.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadItems.ActiveItemChanged += this.spreadItems_ActiveItemChanged;
            this.spreadItems.ButtonClicked += this.spreadItems_ButtonClicked;
            this.spreadItems.HyperlinkClicked += this.spreadItems_HyperlinkClicked;
            // 
            // panelSort
            // 
            this.panelSort.Controls.Add(this.panelSortButtons);
            this.panelSort.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSort.Location = new System.Drawing.Point(704, 0);
            this.panelSort.Margin = new System.Windows.Forms.Padding(4);
            this.panelSort.Name = "panelSort";
            this.panelSort.Size = new System.Drawing.Size(38, 372);
            this.panelSort.TabIndex = 2;
            // 
            // panelSortButtons
            // 
            this.panelSortButtons.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelSortButtons.Controls.Add(this.buttonDescending);
            this.panelSortButtons.Controls.Add(this.buttonAscending);
            this.panelSortButtons.Controls.Add(this.buttonDown);
            this.panelSortButtons.Controls.Add(this.buttonUp);
            this.panelSortButtons.Location = new System.Drawing.Point(0, 111);
            this.panelSortButtons.Margin = new System.Windows.Forms.Padding(4);
            this.panelSortButtons.Name = "panelSortButtons";
            this.panelSortButtons.Size = new System.Drawing.Size(38, 150);
            this.panelSortButtons.TabIndex = 0;
            // 
            // buttonDescending
            // 
            this.buttonDescending.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonDescending.Image = ((System.Drawing.Image)(resources.GetObject("buttonDescending.Image")));
            this.buttonDescending.Location = new System.Drawing.Point(4, 116);
            this.buttonDescending.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDescending.Name = "buttonDescending";
            this.buttonDescending.Size = new System.Drawing.Size(30, 30);
            this.buttonDescending.TabIndex = 12;
            this.buttonDescending.Click += new System.EventHandler(this.buttonDescending_Click);
            // 
            // buttonAscending
            // 
            this.buttonAscending.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonAscending.Image = ((System.Drawing.Image)(resources.GetObject("buttonAscending.Image")));
            this.buttonAscending.Location = new System.Drawing.Point(5, 4);
            this.buttonAscending.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAscending.Name = "buttonAscending";
            this.buttonAscending.Size = new System.Drawing.Size(30, 30);
            this.buttonAscending.TabIndex = 11;
            this.buttonAscending.Click += new System.EventHandler(this.buttonAscending_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDown.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDown.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonDown.Image = null;
            this.buttonDown.Location = new System.Drawing.Point(4, 79);
            this.buttonDown.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(30, 30);
            this.buttonDown.TabIndex = 10;
            this.buttonDown.Text = "6";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUp.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonUp.Image = null;
            this.buttonUp.Location = new System.Drawing.Point(4, 41);
            this.buttonUp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(30, 30);
            this.buttonUp.TabIndex = 9;
            this.buttonUp.Text = "5";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.buttonModify);
            this.panelButtons.Controls.Add(this.buttonNew);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 372);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(742, 30);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Image = null;
            this.buttonDelete.Location = new System.Drawing.Point(184, 1);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(82, 27);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonModify.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonModify.Image = null;
            this.buttonModify.Location = new System.Drawing.Point(94, 1);
            this.buttonModify.Margin = new System.Windows.Forms.Padding(4);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(82, 27);
            this.buttonModify.TabIndex = 1;
            this.buttonModify.Text = "&Modify";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNew.Image = null;
            this.buttonNew.Location = new System.Drawing.Point(5, 1);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(82, 27);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "&New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // ControlObservationTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelItems);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlObservationTemplate";
            this.Size = new System.Drawing.Size(750, 562);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this.panelItems, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this.panelItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spreadItems)).EndInit();
            this.panelSort.ResumeLayout(false);
            this.panelSortButtons.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion VisualUserInterface Methods
    }
}
