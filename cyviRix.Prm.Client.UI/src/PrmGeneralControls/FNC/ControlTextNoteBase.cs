/*
 * Shows a visit's items as rows of a tree spread grid, with each row's Tag holding its entity
 * object, and lets the user edit text cells, open a note editor, delete rows, move rows up or down
 * and check or clear a checkbox column. Subclasses build columns in InitializeColumns and rows in
 * LoadSpread. Init must run after construction: it stores the visit note and tab, lays out the
 * header controls and only then calls InitializeColumns. An edit is written back when its cell
 * leaves edit mode, using the property named by the column's PrmAdditionalColumnData. Deletions,
 * reorders, selections and link clicks are raised as events for the host to act on.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.ComponentModel;

using Leadtools;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Security;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// Each row's Tag is cast by GetEntityObjectForRow, so a row with no Tag yields null, while a
	/// Tag of a type that does not match makes the cast throw.
	/// </summary>
	public class ControlTextNoteBase : PrmDOUserControl
	{
		// MaxLength specifies the maximum number of characters the user can enter in the control.
		// Prior to the .NET Framework version 1.1, the limit for a given control appeared to vary.
		// For the .NET framework version 1.1, the maximum length a user can enter was increased to 32,767 characters.
		// The maximum size for the textbox is also limited by available memory, which can vary by system.
		public const int NOTES_MAXLEN = 32000;
		/// <summary>
		/// Cap for the name and description text cell type built in the constructor.
		/// </summary>
		public const int NAMEDESC_MAXLEN = 255;
        /// <summary>
        /// Minimum width that OnSizeChanged passes when it stretches the expandable column.
        /// </summary>
        public const int MINNOTECOLUMNWIDTH = 75;
        protected Visit visit;
        protected IVisitNote visitNote;
        protected PrmTreeSpread SpreadTextNote;
        /// <summary>
        /// Set by Init and returned by FNCTab.
        /// </summary>
        protected VisitNote.FNCTabs iType;
		private PrmButton buttonUp;
		private PrmButton buttonDown;
		private bool _showDisplayOrder = false;
		/// <summary>
		/// True only while UpdateCompleted runs from SpreadTextNote_EditModeOff, and exposed
		/// through SuspendSelfUpdate.
		/// </summary>
		protected bool _suspendSelfUpdate = false;
		private PrmButton buttonSelectAll;
		private PrmButton buttonClearAll;
		private TextBox textSelect;
        private PrmLinkLabel label;
        /// <summary>
        /// Backs ShowSelectClearAllButton and decides which of the two layouts ResizeCaption uses.
        /// </summary>
        private bool selectclearAll = false;
        private bool showLabelSearchBox = false;
		/// <summary>
		/// A value of -1 means there is no checkbox column, and CheckSelectAll then does nothing.
		/// </summary>
		private int _checkBoxColumn = -1;
		
		// Required designer variable
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Cell types are created only at run time, so in the designer these fields stay null.
		/// </summary>
		public ControlTextNoteBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Text's setter keeps the label in step after this, so the label only needs seeding
			// once here.
			label.Text = this.Text;

            if (!Utility.IsDesignMode)
			{
				cellTypeButtonNotes = new PrmNeoCellImageButton();
				// SpreadTextNote_CellClick compares a cell's image resource name with this same
				// string to tell note buttons from other image buttons, so the two must match.
				cellTypeButtonNotes.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png", "cyviRix.Prm.Client.UI.BaseControls");
				cellTypeButtonDelete = new ButtonCellType();
				cellTypeButtonDelete.Text = "X";

				cellTypeTextNotes = new TextCellType();
				cellTypeTextNotes.Multiline = true;
				cellTypeTextNotes.WordWrap = true;
				// The same limit is given to the note editor in HandleNoteButton.
				cellTypeTextNotes.MaxLength = NOTES_MAXLEN;

				cellTypeTextNameDesc = new TextCellType();
				cellTypeTextNameDesc.Multiline = true;
				cellTypeTextNameDesc.WordWrap = true;
				cellTypeTextNameDesc.MaxLength = NAMEDESC_MAXLEN;

				// Built once from the sheet's default row font, or from the spread font if there
				// is none, so later font changes do not reach it.
				fontStrike = SpreadStrikeFont();
			}
		}

		/// <summary>
		/// Besides releasing designer components, drops the visit note and visit references.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
				visitNote = null;
                visit = null;
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// The grid sits at y=28 below a header row. The select-all and clear-all buttons, the
		/// search box and the label start hidden until the properties or Init show them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlTextNoteBase));
			this.SpreadTextNote = new PrmTreeSpread();
			this.buttonUp = new PrmButton(this.components);
			this.buttonDown = new PrmButton(this.components);
			this.buttonSelectAll = new PrmButton(this.components);
			this.buttonClearAll = new PrmButton(this.components);
			this.textSelect = new System.Windows.Forms.TextBox();
			this.label = new PrmLinkLabel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.SpreadTextNote)).BeginInit();
			this.SuspendLayout();
			// 
			// SpreadTextNote
			// 
			this.SpreadTextNote.About = "3.0.2005.2005";
			this.SpreadTextNote.AccessibleDescription = "";
			this.SpreadTextNote.AlternatingRowColor = System.Drawing.Color.White;
			this.SpreadTextNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SpreadTextNote.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
			this.SpreadTextNote.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.SpreadTextNote.Location = new System.Drawing.Point(0, 28);
			this.SpreadTextNote.Name = "SpreadTextNote";
			this.SpreadTextNote.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
			this.SpreadTextNote.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
			this.SpreadTextNote.Size = new System.Drawing.Size(408, 356);
			this.SpreadTextNote.TabIndex = 0;
			tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
			tipAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.SpreadTextNote.TextTipAppearance = tipAppearance1;
			this.SpreadTextNote.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			this.SpreadTextNote.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.SpreadTextNote.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.SpreadTextNote_ButtonClicked);
			this.SpreadTextNote.EditModeOn += new System.EventHandler(this.SpreadTextNote_EditModeOn);
			this.SpreadTextNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SpreadTextNote_KeyPress);
			this.SpreadTextNote.TextTipFetch += new FarPoint.Win.Spread.TextTipFetchEventHandler(this.SpreadTextNote_TextTipFetch);
			this.SpreadTextNote.EditModeOff += new System.EventHandler(this.SpreadTextNote_EditModeOff);
			this.SpreadTextNote.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpreadTextNote_CellClick);
			this.SpreadTextNote.ActiveRowChanged += new FarPoint.Win.Spread.EnterCellEventHandler(this.SpreadTextNote_ActiveRowChanged);
			this.SpreadTextNote.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.SpreadTextNote_ColumnWidthChanged);
			this.SpreadTextNote.ActiveSheetIndex = -1;
			// 
			// buttonUp
			// 
			this.buttonUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
			this.buttonUp.Location = new System.Drawing.Point(416, 164);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(24, 24);
			this.buttonUp.TabIndex = 1;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
			this.buttonDown.Location = new System.Drawing.Point(416, 196);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(24, 24);
			this.buttonDown.TabIndex = 2;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonSelectAll
			// 
			this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectAll.Image")));
			this.buttonSelectAll.Location = new System.Drawing.Point(426, 0);
			this.buttonSelectAll.Name = "buttonSelectAll";
			this.buttonSelectAll.Size = new System.Drawing.Size(22, 22);
			this.buttonSelectAll.TabIndex = 8;
			this.buttonSelectAll.ToolTipText = "Select All";
			this.buttonSelectAll.Visible = false;
			this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
			// 
			// buttonClearAll
			// 
			this.buttonClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonClearAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonClearAll.Image")));
			this.buttonClearAll.Location = new System.Drawing.Point(404, 0);
			this.buttonClearAll.Name = "buttonClearAll";
			this.buttonClearAll.Size = new System.Drawing.Size(22, 22);
			this.buttonClearAll.TabIndex = 7;
			this.buttonClearAll.ToolTipText = "Clear All";
			this.buttonClearAll.Visible = false;
			this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
			// 
			// textSelect
			// 
			this.textSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textSelect.Location = new System.Drawing.Point(128, 0);
			this.textSelect.Name = "textSelect";
			this.textSelect.Size = new System.Drawing.Size(224, 20);
			this.textSelect.TabIndex = 6;
			this.textSelect.Visible = false;
			// 
			// label
			// 
			this.label.Location = new System.Drawing.Point(0, 0);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(120, 20);
			this.label.TabIndex = 5;
			this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label.Visible = false;
			this.label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label_LinkClicked);
			// 
			// ControlTextNoteBase
			// 
			this.Controls.Add(this.buttonSelectAll);
			this.Controls.Add(this.buttonClearAll);
			this.Controls.Add(this.textSelect);
			this.Controls.Add(this.label);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.SpreadTextNote);
			this.Name = "ControlTextNoteBase";
			this.Size = new System.Drawing.Size(448, 392);
			((System.ComponentModel.ISupportInitialize)(this.SpreadTextNote)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

        #region Delegate

        public delegate void ItemSelectedChangedEventHandler(object sender, ItemChangedEventArgs e);
        public event ItemSelectedChangedEventHandler ItemSelectedChanged;
        /// <summary>
        /// Cell clicks raise this with newValue false and an empty isChecked.
        /// </summary>
        protected virtual void OnItemSelectedChangedEventHandler(Cell item, bool newValue, string isChecked)
        {
            if (this.ItemSelectedChanged != null)
                ItemSelectedChanged(this, new ItemChangedEventArgs(item, newValue, isChecked));
        }

        /// <summary>
        /// The control does not remove the row itself; a handler can do so, for example with
        /// DeleteRow.
        /// </summary>
        public event EntityObjectEventHandler ItemDeleted;
        protected virtual void OnItemDeleted(IEntityObject eo)
        {
            if (this.ItemDeleted != null) 
                this.ItemDeleted(this, new EntityObjectEventArgs(eo));
        }

        public event LinkLabelLinkClickedEventHandler LinkClicked;
        protected virtual void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            if (this.LinkClicked != null)
                this.LinkClicked(this, e);
        }

        public event EventHandler ButtonSelectClicked;
        protected virtual void OnButtonSelectClicked()
        {
            if (this.ButtonSelectClicked != null)
                this.ButtonSelectClicked(this, EventArgs.Empty);
        }
        public event EventHandler ButtonClearClicked;
        protected virtual void OnButtonClearClicked()
        {
            if (this.ButtonClearClicked != null)
                this.ButtonClearClicked(this, EventArgs.Empty);
        }

        public event EnterCellEventHandler ActiveRowChanged;
        protected virtual void OnActiveRowChanged(EnterCellEventArgs e)
		{
            if (this.ActiveRowChanged != null)
                ActiveRowChanged(this, e);
		}

        #endregion

        #region Control Events

        /// <summary>
        /// Empty hook that subclasses override to supply tooltip text.
        /// </summary>
        protected virtual void SpreadTextNote_TextTipFetch(object sender, TextTipFetchEventArgs e)
        {
        }

        /// <summary>
        /// Sends each click by cell type: the note image button opens the editor, other image
        /// buttons and plain cells count as a selection, and editing cell types are left to their
        /// editors.
        /// </summary>
        protected virtual void SpreadTextNote_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // An empty sheet or a header click has no data cell to look up.
            if (SpreadTextNote.ActiveSheet.RowCount == 0 || e.ColumnHeader) return;
            Cell cell = SpreadTextNote.ActiveSheet.Cells[e.Row, e.Column];
            if (cell.CellType is PrmNeoCellImageButton)
            {
                // Check to see if this cell type is a note
                PrmNeoCellImageButton ict = (PrmNeoCellImageButton)cell.CellType;
                if (ict.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png")
                {
                    HandleNoteButton(cell);
                }
                else
                {
                    OnItemSelectedChangedEventHandler(cell, false, "");
                }
            }
            else if (cell.CellType is ButtonCellType ||
                     cell.CellType is MultiOptionCellType ||
                     cell.CellType is CheckBoxCellType ||
                     cell.CellType is PrmNumberCellType)
            {
                // do nothing
            }
            else
            {
                // Covers any cell type not handled above, such as plain text cells.
                OnItemSelectedChangedEventHandler(cell, false, "");
            }
        }
        /// <summary>
        /// Reuses the size logic so the expandable column and the row heights are recomputed after
        /// a manual width change.
        /// </summary>
        private void SpreadTextNote_ColumnWidthChanged(object sender, FarPoint.Win.Spread.ColumnWidthChangedEventArgs e)
        {
            OnSizeChanged(EventArgs.Empty);
        }
        /// <summary>
        /// Only the first column whose Tag is an expandable PrmAdditionalColumnData is stretched.
        /// Preferred row heights are then recomputed, since wrapped text changes height when its
        /// width changes.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // In the designer the sheet is not set up, so layout is skipped.
            if (DesignMode) return;
            SheetView sheet = SpreadTextNote.ActiveSheet;
            for (int i = 0; i < sheet.ColumnCount; i++)
            {
                PrmAdditionalColumnData acd = sheet.Columns[i].Tag as PrmAdditionalColumnData;
                if (acd != null && acd.Expandable)
                {
                    SpreadTextNote.SetSizableColumnWidth(i, MINNOTECOLUMNWIDTH);
                    break;
                }
            }
            SpreadTextNote.SetPreferredRowHeight(false);
        }

        /// <summary>
        /// Only raises ItemDeleted for the row's entity; a row with no Tag raises nothing.
        /// </summary>
        protected virtual void RemoveTextNoteItem(int row)
        {
            IEntityObject eo = GetEntityObjectForRow<IEntityObject>(row);
            if (eo != null) OnItemDeleted(eo);
        }

        /// <summary>
        /// Re-targets the active cell after rows change. With 5 rows, row 2 stays at 2, row 5 falls
        /// back to 4 (row - 1), and an empty sheet leaves everything as it is and does not scroll.
        /// </summary>
        protected void CheckActiveCell(int row)
        {
            if (SpreadTextNote.ActiveSheet.RowCount > row)
            {
                SpreadTextNote.ActiveSheet.SetActiveCell(row, 0);
            }
            else
            {
                if (SpreadTextNote.ActiveSheet.RowCount > 0)
                {
                    SpreadTextNote.ActiveSheet.SetActiveCell((row > 0 ? row - 1 : 0), 0);
                }
            }
            if (SpreadTextNote.ActiveSheet.RowCount > 0)
            {
				// Scrolls so the active row becomes the top row of the first viewport.
				SpreadTextNote.SetViewportTopRow(0, SpreadTextNote.ActiveSheet.ActiveRowIndex);
			}
		}

		protected virtual void SpreadTextNote_ActiveRowChanged(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
		{
			OnActiveRowChanged(e);
		}

		/// <summary>
		/// Only button cells whose text is "X" (the delete cell type built in the constructor)
		/// remove an item; the control is then marked modified.
		/// </summary>
		protected virtual void SpreadTextNote_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			using (new PrmCursor(this))
			{
				Cell cell = SpreadTextNote.ActiveSheet.Cells[e.Row, e.Column];
				if (cell.CellType is ButtonCellType)
				{
					ButtonCellType ct = (ButtonCellType)cell.CellType;
					// Remove Item
					if (ct.Text.Equals("X"))
					{
						RemoveTextNoteItem(e.Row);
						OnModifiedChanged(null);
					}
				}
			}
		}

		/// <summary>
		/// Selects the first underscore in the active cell so the next keystroke replaces it. For
		/// "pain _ days" the selection starts at 5 with length 1. The index comes from the cell's
		/// stored text, not from the editor's current contents.
		/// </summary>
		protected virtual void SpreadTextNote_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (SpreadTextNote.ActiveSheet.ActiveCell == null) return;
			string text = SpreadTextNote.ActiveSheet.ActiveCell.Text;
			int ibegin = text.IndexOf("_");
			if (ibegin >= 0)
			{
				GeneralEditor editor = (GeneralEditor)SpreadTextNote.EditingControl;
				if (editor != null)
				{
					editor.SelectionStart = ibegin;
					editor.SelectionLength = 1;
				}
			}
		}

		/// <summary>
		/// Hooks the key handler onto each new editing control, and SpreadTextNote_EditModeOff
		/// unhooks it, so each edit session has one subscription.
		/// </summary>
		protected virtual void SpreadTextNote_EditModeOn(object sender, EventArgs e)
		{
			SpreadTextNote.EditingControl.KeyPress += new KeyPressEventHandler(SpreadTextNote_KeyPress);
		}

		/// <summary>
		/// Writes the edited cell back to its entity when the text really changed, then notifies
		/// the entity with the self-update flag raised.
		/// </summary>
		protected virtual void SpreadTextNote_EditModeOff(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (SpreadTextNote == null) return;
				if (SpreadTextNote.EditingControl != null)
					SpreadTextNote.EditingControl.KeyPress -= new KeyPressEventHandler(SpreadTextNote_KeyPress);
				SheetView sheet = SpreadTextNote.ActiveSheet;
				// Guards against an active row index that is past the last row.
				if (sheet == null || sheet.RowCount <= sheet.ActiveRowIndex) return;
				IEntityObject eo = GetEntityObjectForRow<IEntityObject>(sheet.ActiveRowIndex);
				// Detached or deleted entities are not written to.
				if (eo != null && !eo.IsDetached && !eo.IsDeleted)
				{
					Cell cell = sheet.ActiveCell;
					PrmAdditionalColumnData acd = cell.Column.Tag as PrmAdditionalColumnData;
                    // Every editable column must carry PrmAdditionalColumnData; a column with a
                    // null or empty FieldName is display-only and ends here.
                    if (acd == null)
                        throw new DeveloperException("The Column.Tag must contain PrmAdditionalColumnData");
                    if (acd.FieldName == null)
                        return;
                    if (string.IsNullOrEmpty(acd.FieldName))
                        return;
					string strold = eo.GetProperty<string>(acd.FieldName);
					// Null and empty count as equal, and the comparison is case-sensitive. Old
					// null with new "" stores nothing; old "a" with new "" stores; old "a" with
					// new "A" stores.
					if ((string.IsNullOrEmpty(strold) && !string.IsNullOrEmpty(cell.Text))
						|| (!string.IsNullOrEmpty(strold) && string.Compare(strold, cell.Text) != 0))
					{
						// Virtual, so subclasses can convert text before it reaches the entity.
						StoreCell(eo, acd, cell);
						// for Diagnosis take a note and create/sync the notes for problem
						VisitDiagnosis dx = eo as VisitDiagnosis;
						if (dx != null)
						{
							// A diagnosis also pushes its note text to the linked problem.
							cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.ProblemDiagnosisUtility.SyncSaveDxNote(dx, cell.Text);
						}						
						// While UpdateCompleted runs, SuspendSelfUpdate reads true, so listeners
						// can tell the change came from this grid.
						_suspendSelfUpdate = true;
						eo.UpdateCompleted(null);
						_suspendSelfUpdate = false;
						Modified = true;
					}
				}
			}
		}
		#endregion

		#region order button

		/// <summary>
		/// The event argument carries only x, the neighbour that was moved.
		/// </summary>
		public event EntityObjectEventHandler ReorderCompleted;
		protected virtual void OnReorderCompleted(IVisitItemDisplayOrder x, IVisitItemDisplayOrder y)
		{
			if (ReorderCompleted != null)
				ReorderCompleted(this, new EntityObjectEventArgs((IEntityObject)x));             
		}
		/// <summary>
		/// Swaps the active row with the one above it. For active row 3, row 2's item gains 1 in
		/// DisplayOrder, row 3's item loses 1, the rows swap and row 2 becomes active. Orders 4 and
		/// 5 become 5 and 4, but 4 and 7 become 5 and 6. A row index below 1 does nothing.
		/// </summary>
		protected virtual void buttonUp_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				SheetView sheet = SpreadTextNote.ActiveSheet;				
				int row = sheet.ActiveRowIndex;
				if (row < 1) return;
				IVisitItemDisplayOrder x = GetEntityObjectForRow<IVisitItemDisplayOrder>(row - 1);
				if (x == null)
					throw new DeveloperException("The object must implement IVisitItemDisplayOrder");
				x.DisplayOrder++;
				IVisitItemDisplayOrder y = GetEntityObjectForRow<IVisitItemDisplayOrder>(row);
				if (y == null)
					throw new DeveloperException("The object must implement IVisitItemDisplayOrder");
				y.DisplayOrder--;
				// Moves the upper row, with its data, down into the active row's place.
				sheet.MoveRow(row - 1, row, true); 
				sheet.ActiveRowIndex = row - 1;
				OnReorderCompleted(x, y);
			}
		}
		/// <summary>
		/// Mirror of buttonUp_Click. With 5 rows, active row 4 (the last) or no active row (-1)
		/// does nothing.
		/// </summary>
		protected virtual void buttonDown_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				SheetView sheet = SpreadTextNote.ActiveSheet;				
				int row = sheet.ActiveRowIndex;
				if (row < 0 || row >= sheet.RowCount - 1) return;
				IVisitItemDisplayOrder x = GetEntityObjectForRow<IVisitItemDisplayOrder>(row + 1);				
				if (x == null)
					throw new DeveloperException("The object must implement IVisitItemDisplayOrder");
				x.DisplayOrder--;
				IVisitItemDisplayOrder y = GetEntityObjectForRow<IVisitItemDisplayOrder>(row);
				if (y == null)
					throw new DeveloperException("The object must implement IVisitItemDisplayOrder");
				y.DisplayOrder++;
				// Moves the active row, with its data, down one place.
				sheet.MoveRow(row , row + 1, true); 
				sheet.ActiveRowIndex = row + 1;
				OnReorderCompleted(x, y);
			}
		}
		protected virtual void buttonClearAll_Click(object sender, EventArgs e)
		{
			CheckSelectAll(false);
			OnButtonClearClicked();
		}
		/// <summary>
		/// Only cells of CheckBoxCellType in the configured column change. Values are set directly,
		/// so this method raises no ItemSelectedChanged.
		/// </summary>
		private void CheckSelectAll(bool bCheck)
		{
			if (_checkBoxColumn < 0) return;
			for (int row = 0; row < SpreadTextNote.ActiveSheet.RowCount; row++)
			{
				Cell cell = SpreadTextNote.ActiveSheet.Cells[row, _checkBoxColumn];
				if (cell.CellType is CheckBoxCellType)
					cell.Value = bCheck;
			}
		}
		protected virtual void buttonSelectAll_Click(object sender, EventArgs e)
		{
			CheckSelectAll(true);
			OnButtonSelectClicked();
		}
		#endregion

		#region Control Event Methods

        protected virtual void label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnLinkClicked(e);
        }

        /// <summary>
        /// The search box layout depends on the control width, so it is redone on every resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeCaption();
        }

        #endregion

        #region Public Properties

        public PrmTreeSpread Spread
        {
            get { return SpreadTextNote; }
        }

        [Category(" Dralano")]
        public bool ShowDisplayOrder
        {
            get { return _showDisplayOrder; }
            set { _showDisplayOrder = value; }
        }
		/// <summary>
		/// Read-only; set only around UpdateCompleted in SpreadTextNote_EditModeOff.
		/// </summary>
		public bool SuspendSelfUpdate
		{
			get { return _suspendSelfUpdate; }
		}
        /// <summary>
        /// Shows or hides both buttons at once; the search box width is recalculated on the next
        /// ResizeCaption.
        /// </summary>
        [Category(" Dralano")]
        public bool ShowSelectClearAllButton
        {
            get { return selectclearAll; }
            set
            {
                selectclearAll = value;
                buttonSelectAll.Visible = value;
                buttonClearAll.Visible = value;
            }
        }

        /// <summary>
        /// Mirrors the caption into the label and relays out the search box, since the label's
        /// width follows its text.
        /// </summary>
        [Category("Appearance")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                label.Text = base.Text;
                ResizeCaption();
            }
        }

        /// <summary>
        /// Setting false does not hide the label here; ResizeCaption hides only the search box, on
        /// its next run.
        /// </summary>
        [Category(" Dralano")]
        public bool ShowLabelSearchBox
        {
            get { return showLabelSearchBox; }
            set
            {
                showLabelSearchBox = value;
                if (value)
                {
                    label.Visible = true;
                    textSelect.Visible = true;
                }
            }
        }

        /// <summary>
        /// Reads as true while the label has any link. Setting true links the whole caption as long
        /// as it is at that moment.
        /// </summary>
        [Category(" Dralano")]
        public bool LabelAsHyperlink
        {
            get { return label.Links.Count > 0; }
            set
            {
                if (value == false)
                {
                    label.Links.Clear();
                }
                else
                {
                    label.LinkArea = new LinkArea(0, label.Text.Length);
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ActiveRow
        {
            // Returns -1 when no row is active.
            get { return Spread.ActiveSheet.ActiveRowIndex; }
        }

        [Category(" Dralano")]
        public int CheckBoxColumn
        {
            get { return _checkBoxColumn; }
            set
            {
                _checkBoxColumn = value;                
            }
        }

		/// <summary>
		/// Returns Guid.Empty when no row is active; otherwise it returns the first primary key
		/// value of the entity in the column-0 cell's Tag.
		/// </summary>
		[Browsable(false)]
		public Guid ActiveGuid
		{
			get
			{
				PrmCellTreeValue cellValue = ActiveValue;
				if (cellValue == null) return Guid.Empty;
                IEntityObject eo = (IEntityObject)cellValue.Tag;
				return (Guid)eo.PrimaryKeyValues[0];
			}
		}

        /// <summary>
        /// The column-0 cell of each row is expected to hold a PrmCellTreeValue; null is returned
        /// when no row is active or the sheet is empty.
        /// </summary>
        [Browsable(false)]
		public virtual PrmCellTreeValue ActiveValue
		{
			get
			{
				SheetView sheet = SpreadTextNote.ActiveSheet;
				if (sheet.ActiveRowIndex == -1 || sheet.RowCount == 0) return null;
                PrmCellTreeValue value = (PrmCellTreeValue)sheet.Cells[sheet.ActiveRowIndex, 0].Value;
				return value;
			}
		}

        /// <summary>
        /// Set only through Init.
        /// </summary>
        [Category(" Dralano")]
        public VisitNote.FNCTabs FNCTab
        {
            get { return iType; }
        }

        #endregion

        /// <summary>
        /// Specified ROS, PE, CC items initializied in derived class eg ControlROS.
        /// </summary>
        public virtual void InitializeColumns()
        { 
        }

		/// <summary>
		/// Removes only the first row whose entity's key values match and returns true; it returns
		/// false if none match. No ItemDeleted event is raised.
		/// </summary>
		public bool DeleteRow(object[] primaryKey)
		{
			SheetView sheet = SpreadTextNote.ActiveSheet; 
			for (int i = 0; i < sheet.RowCount; i++)
			{
				IEntityObject eo = GetEntityObjectForRow<IEntityObject>(i);
                if (eo != null && ObjectHelper.CompareObjects(eo.PrimaryKeyValues, primaryKey))
                {
                    sheet.Rows.Remove(i, 1);
                    return true;
                }
			}
			return false;
		}

		/// <summary>
		/// Reads the row's Tag from the active sheet; an index outside the row range fails in the
		/// spread's row collection.
		/// </summary>
		public T GetEntityObjectForRow<T>(int row)
		{
			SheetView sheet = SpreadTextNote.ActiveSheet;
			object val = sheet.Rows[row].Tag;
			return (T)val;
		}

		/// <summary>
		/// Activates the noteColumn cell of the first matching row and scrolls it into view; a null
		/// key returns false at once.
		/// </summary>
		public bool SetActiveRow(object[] primaryKey)
		{
			if (primaryKey == null) return false;
			SheetView sheet = SpreadTextNote.ActiveSheet; 
			for (int i = 0; i < sheet.RowCount; i++)
			{
				IEntityObject eo = GetEntityObjectForRow<IEntityObject>(i);
                if (eo != null && ObjectHelper.CompareObjects(primaryKey, eo.PrimaryKeyValues))
				{
					sheet.SetActiveCell(i, noteColumn);
					SpreadTextNote.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Left);
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// Same as the key overload, but matches on the value of the named property.
        /// </summary>
        public bool SetActiveRow(string propName, object propValue)
        {
            SheetView sheet = SpreadTextNote.ActiveSheet;
            for (int i = 0; i < sheet.RowCount; i++)
            {
                IEntityObject eo = GetEntityObjectForRow<IEntityObject>(i);
                if (eo != null && ObjectHelper.CompareObjects(propValue, eo.GetProperty(propName)))
                {
                    sheet.SetActiveCell(i, noteColumn);
                    SpreadTextNote.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Left);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns 14 when there is no active sheet or no default row font.
        /// </summary>
        public int SpreadFontHeight()
        {
            int fontheight = 14;
            if (Spread.ActiveSheet != null && Spread.ActiveSheet.Rows.Default.Font != null)
            {
                fontheight = Uty.CalulateSpreadRowHeight(Spread.ActiveSheet.Rows.Default.Font.Height);
            }
            return fontheight;
        }

        /// <summary>
        /// Returns a new Font on each call, built on the sheet's default row font when there is
        /// one.
        /// </summary>
        public System.Drawing.Font SpreadBoldFont()
        {
            System.Drawing.Font basefont = Spread.Font;
            if (Spread.ActiveSheet != null && Spread.ActiveSheet.Rows.Default.Font != null)
            {
                basefont = Spread.ActiveSheet.Rows.Default.Font;
            }
            return new System.Drawing.Font(basefont.FontFamily, basefont.Size, System.Drawing.FontStyle.Bold);
        }

        public System.Drawing.Font SpreadStrikeFont()
        {
            System.Drawing.Font basefont = Spread.Font;
            if (Spread.ActiveSheet != null && Spread.ActiveSheet.Rows.Default.Font != null)
            {
                basefont = Spread.ActiveSheet.Rows.Default.Font;
            }
            return new System.Drawing.Font(basefont.FontFamily, basefont.Size, System.Drawing.FontStyle.Strikeout);
        }

        public virtual void LoadSpread()
        {
        }

        /// <summary>
        /// For a completed visit, unsaved (Added) items are removed and deleted, while saved items
        /// not yet flagged are soft-deleted: through VisitItemDelete for visit items, otherwise by
        /// setting IsDelete. For an open visit the whole relation is cleared. A null or empty
        /// relation does nothing.
        /// </summary>
        private void ClearAllVisitItem(IEntityObjectRelation orb, bool isCompleted)
		{
			if (orb == null || orb.Count == 0)
			{
				return;
			}
			if (isCompleted)
			{
				for (int i = 0; i < orb.RelatedEntityObjects.Count; i++)
				{
					IEntityObject eo = orb.RelatedEntityObjects[i];
					if (eo.Row.RowState == System.Data.DataRowState.Added)
					{
						orb.RelatedEntityObjects.Remove(eo);
						eo.Delete();
						// Removing an item shifts the rest down one index, so the loop steps back
						// to avoid skipping one.
						i--;
					}
					else if (!Convert.ToBoolean(eo.GetProperty("IsDelete")))
					{
						if (eo is IVisitItem)
						{
							// Relies on visitNote set by Init.
							visitNote.Visit.VisitItemDelete((IVisitItem)eo, visitNote.LoginName, PrmApplication.RuntimeContext.CurrentUserGuid);
						}
						else
						{
							eo.SetProperty("IsDelete", true);
						}
					}
				}
				return;
			}
			orb.Clear(true);
		}

		/// <summary>
		/// Passes true for bPopupMessage.
		/// </summary>
		public void ClearAll(VisitNote.FNCTabs myType)
		{
			ClearAll(myType, true);
		}

		/// <summary>
		/// Needs visit set through Init. Both sp and so clear VisitProcedureVisit. rx and any other
		/// tab change nothing and do not reload.
		/// </summary>
		public void ClearAll(VisitNote.FNCTabs myType, bool bPopupMessage)
		{
			switch (myType)
			{
				case VisitNote.FNCTabs.ros:
					ClearAllVisitItem(visit.VisitRosVisit, visit.IsCompleted);
					LoadSpread();
					break;
				case VisitNote.FNCTabs.pe:
					ClearAllVisitItem(visit.VisitPEVisit, visit.IsCompleted);
					LoadSpread();
					break;
				case VisitNote.FNCTabs.dx:
					ClearAllVisitItem(visit.VisitDiagnosisVisit, visit.IsCompleted);
					LoadSpread();
					break;
				case VisitNote.FNCTabs.sp:
					ClearAllVisitItem(visit.VisitProcedureVisit, visit.IsCompleted);
					LoadSpread();
					break;
				case VisitNote.FNCTabs.so:
					ClearAllVisitItem(visit.VisitProcedureVisit, visit.IsCompleted);
					LoadSpread();
					break;
				case VisitNote.FNCTabs.rx:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Focuses the control and then puts the grid's active cell into edit mode.
		/// </summary>
		public void SetFocus()
		{
			this.Focus();
			Spread.EditMode = true;
		}

		/// <summary>
		/// Without select buttons, for width 448 and a 120-wide label at 0, the box gets left 128
		/// and width 320. With select buttons and clear-all at left 404, it gets left 124 and width
		/// 276 (404 - 124 - 4). If the label reaches past the limit, the box is hidden.
		/// </summary>
		private void ResizeCaption()
		{
			label.Width = label.TextWidth;
			if (!showLabelSearchBox)
			{
				textSelect.Visible = false;
				return;
			}
			if (!selectclearAll)
			{
				textSelect.Width = this.Width - (label.Left + label.Width);
				if (label.Left + label.Width < this.Width - 8)
				{
					textSelect.Left = label.Left + label.Width + 8;
					textSelect.Width = this.Width - textSelect.Left;
					textSelect.Visible = true;
				}
				else
				{
					textSelect.Visible = false;
				}
				return;
			}
			textSelect.Width = this.Width - (label.Left + label.Width) - buttonClearAll.Left - 8;
			if (label.Left + label.Width < buttonClearAll.Left - 4)
			{
				textSelect.Left = label.Left + label.Width + 4;
				textSelect.Width = buttonClearAll.Left - textSelect.Left - 4;
				textSelect.Visible = true;
			}
			else
			{
				textSelect.Visible = false;
			}
		}


        /// <summary>
        /// Chooses one of three grid layouts: header controls shown (grid not docked),
        /// display-order buttons only (grid at the top, full height), or the grid filling the
        /// control.
        /// </summary>
        public void Init(IVisitNote visitNote, VisitNote.FNCTabs iType)
        {
            this.visitNote = visitNote;
            this.iType = iType;
            if (showLabelSearchBox || selectclearAll)
            {
                SpreadTextNote.Dock = DockStyle.None;
                if (showLabelSearchBox)
                {
                    label.Visible = true;
                    textSelect.Visible = true;
                }
                buttonClearAll.Visible = selectclearAll;
                buttonSelectAll.Visible = selectclearAll;
                // With no order buttons, the grid takes the full width and the buttons go behind
                // it.
                if (!_showDisplayOrder)
                {
                    SpreadTextNote.Width = this.Width;
                    buttonDown.SendToBack();
                    buttonUp.SendToBack();
                }
            }
            else if (_showDisplayOrder)
            {
                SpreadTextNote.Dock = DockStyle.None;
                SpreadTextNote.Location = new System.Drawing.Point(0, 0);
                SpreadTextNote.Height = this.Height;
                buttonDown.BringToFront();
                buttonUp.BringToFront();
            }
            else
            {
                SpreadTextNote.Dock = DockStyle.Fill;
                SpreadTextNote.BringToFront();
            }

            // A null visitNote leaves visit unchanged, and ClearAll needs visit.
            if (visitNote != null)
            {
                visit = visitNote.Visit;
            }

            SpreadTextNote.ActiveSheet.RowHeader.Visible = false;
            SpreadTextNote.ActiveSheet.OperationMode = OperationMode.Normal;

            // Runs last, so subclasses see visitNote, visit and the final layout.
            InitializeColumns();
        }

        /// <summary>
        /// The default writes the cell text unchanged to the column's field.
        /// </summary>
        protected virtual void StoreCell(IEntityObject eo, PrmAdditionalColumnData acd, Cell cell)
	    {
		    eo.SetProperty(acd.FieldName, cell.Text);
	    }

	    /// <summary>
	    /// F4 is always consumed, except when the search box has focus and there is no active cell.
	    /// With the search box focused, it selects the active cell, replays a left click on it
	    /// through SpreadTextNote_CellClick and clears the box.
	    /// </summary>
	    protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.F4)
			{
				if (textSelect.Focused)
				{
					Cell cell = SpreadTextNote.ActiveSheet.ActiveCell;
					if (cell == null)
					{
						return base.ProcessDialogKey(keyData);
					}
					SpreadTextNote.ActiveSheet.ClearSelection();
					SpreadTextNote.ActiveSheet.AddSelection(cell.Row.Index, cell.Column.Index, 1, 1);
					SpreadTextNote_CellClick(this, new CellClickEventArgs(null, cell.Row.Index, cell.Column.Index, 0, 0, System.Windows.Forms.MouseButtons.Left, false, false));
					textSelect.Clear();
				}
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// The note text is in the column just left of the button. The entity's type picks the
		/// template tag, and a procedure splits on IsPerformed. A locked cell opens read-only. Only
		/// OK writes the text to the cell and to the entity's Notes property, syncs a diagnosis
		/// note and calls UpdateCompleted; cancel leaves everything as it was.
		/// </summary>
		protected void HandleNoteButton(Cell noteButtonCell)
		{
			SheetView sheet = SpreadTextNote.ActiveSheet;
			Cell cell = sheet.Cells[noteButtonCell.Row.Index, noteButtonCell.Column.Index - 1];
			string htmlTag;
            IEntityObject eo = GetEntityObjectForRow<IEntityObject>(noteButtonCell.Row.Index);
			if (eo is VisitDiagnosis)
			{
				htmlTag = "DX_Item";
			}
			else if (eo is VisitProcedure)
			{
				if (((VisitProcedure)eo).IsPerformed)
				{
					htmlTag = "SP_Item";
				}
				else
				{
					htmlTag = "SO_Item";
				}
			}
			else if (eo is VisitCC)
			{
				htmlTag = "CC_Item";
			}
			else if (eo is VisitHpi)
			{
				htmlTag = "HPI_Item";
			}
			else if (eo is VisitRos)
			{
				htmlTag = "ROS_Item";
			}
			else if (eo is VisitPE)
			{
				htmlTag = "PE_Item";
			}
			else
			{
				throw new ApplicationException("Unknown column type of " + cell.Tag.ToString());
			}

            // The dialog title is the note column's header label.
            string title = sheet.Columns[cell.Column.Index].Label;
			using (FormEdit frmEdit = PrmRtfNote.GetFormEdit(title, visitNote.ObjectContext, "ListGeneralNote", htmlTag))
			{
				PrmRtfNote rtf = (PrmRtfNote)frmEdit.PrmDOUserControl;
				rtf.ReadOnly = cell.Locked;
				rtf.UseRichTextBox = false;
				rtf.NoteMaxLength = NOTES_MAXLEN;
				rtf.SetText(cell.Text, visitNote.ObjectContext);
				if (frmEdit.ShowDialog(this) == DialogResult.OK)
				{
                    cell.Text = rtf.GetText(true);
                    eo.SetProperty("Notes", cell.Text);
					sheet.SetActiveCell(cell.Row.Index, cell.Column.Index);
					// for Diagnosis take a note and create/sync the notes for problem
					VisitDiagnosis dx = eo as VisitDiagnosis;
					if (dx != null)
					{
						cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.ProblemDiagnosisUtility.SyncSaveDxNote(dx, cell.Text);
					}
					eo.UpdateCompleted(null);
				}
			}
		}

        /// <summary>
        /// The constructor gives it the text "X", which SpreadTextNote_ButtonClicked checks for.
        /// </summary>
        protected FarPoint.Win.Spread.CellType.ButtonCellType cellTypeButtonDelete;

        protected FarPoint.Win.Spread.CellType.TextCellType cellTypeTextNotes;

        protected FarPoint.Win.Spread.CellType.TextCellType cellTypeTextNameDesc;

        protected PrmNeoCellImageButton cellTypeButtonNotes;

		/// <summary>
		/// The column that both SetActiveRow overloads make active.
		/// </summary>
		protected int noteColumn;

		/// <summary>
		/// Built once in the constructor from SpreadStrikeFont.
		/// </summary>
		protected System.Drawing.Font fontStrike;
    }
}
