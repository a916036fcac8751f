/*
 * Shows the list with a checkbox column at 0 and the items at column 1, plus Select All and Clear
 * All buttons in the label panel. A checkbox click copies the cell value into the row item's
 * IsChecked. Item changes come back through OnItemModified, which raises ItemCheckChanged for
 * changes that include the Checked flag. SetChecked can silence that event for a single call by
 * setting suspendItemModifiedEvent. The Select All and Clear All buttons first offer the click to
 * subscribers and check or uncheck every row themselves only when nobody is subscribed. Only
 * single-column mode is supported.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class PrmCheckSelectListBox : PrmSelectListBox
	{
		private IContainer components;
		protected PrmPanel panelSelectClearAll;
		private PrmButton buttonSelectAll;
		private PrmButton buttonClearAll;

		public PrmCheckSelectListBox()
		{
			InitializeComponent();
			//initially use itemColumn as the checkbox column
			this.itemColumn = 1;
			// Two columns: checkboxes at 0, item text at 1.
			sheet.ColumnCount = 2;
			sheet.Columns[0].CellType = new PrmCellCheckBox();
			spread.SizeChanged += new EventHandler(spread_SizeChanged);
			spread.ButtonClicked += new EditorNotifyEventHandler(spread_ButtonClicked);
		}
		
		#region public members
				
		[Category(" Dralano")]
		public event EventHandler<SelectListBoxItemEventArgs> ItemCheckChanged;
		/// <summary>
		/// While suspendItemModifiedEvent is set, both the base handling and ItemCheckChanged are
		/// skipped. ItemCheckChanged fires only when the Checked bit is set in modifiedProperties.
		/// </summary>
		protected override void OnItemModified(int row, int column, PrmSelectListBoxItem item,
			PrmSelectListBoxItem.ModifiedProperties modifiedProperties)
		{
			if (this.suspendItemModifiedEvent)
			{
				return;
			}
			base.OnItemModified(row, column, item, modifiedProperties);
			if ((ItemCheckChanged != null) && ((modifiedProperties &
				PrmSelectListBoxItem.ModifiedProperties.Checked) ==
				PrmSelectListBoxItem.ModifiedProperties.Checked))
			{
				ItemCheckChanged(this, new SelectListBoxItemEventArgs(row, column, item));
			}			
		}
		
		[Category(" Dralano")]
		public event EventHandler SelectAllClicked;
		/// <summary>
		/// Returns true when a subscriber took the click; the button handler runs its own select
		/// logic only on false.
		/// </summary>
		protected virtual bool OnSelectAllClicked()
		{
			if (SelectAllClicked != null)
			{
				SelectAllClicked(this, EventArgs.Empty);
				return true;
			}

			return false;
		}
		
		[Category(" Dralano")]
		public event EventHandler ClearAllClicked;
		protected virtual bool OnClearAllClicked()
		{
			if (ClearAllClicked != null)
			{
				ClearAllClicked(this, EventArgs.Empty);
				return true;
			}

			return false;
		}

		#endregion

		#region protected members
	
		private void spread_SizeChanged(object sender, EventArgs e)
		{
			// The total row height is compared with the spread height to decide whether a vertical
			// scrollbar needs room.
			int iRowHeight = (int)(sheet.RowCount * sheet.Rows.Default.Height);
			if (sheet.ColumnCount == 0)
			    return;

			//Hide spread checkbox
			sheet.Columns[0].Width = sheet.Columns[0].Visible ? 20 : 0;

			// Resizing is skipped when the spread is no wider than the checkbox column.
			if (spread.Width > sheet.Columns[0].Width)
			{
				if (iRowHeight < spread.Height)
				{
					sheet.Columns[itemColumn].Width = spread.Width - sheet.Columns[0].Width - 8;					
				}
				else
				{
					//show scrollbar - change Column width to make room - (seems to fix the bug)
					sheet.Columns[itemColumn].Width = spread.Width - sheet.Columns[0].Width - 8 - SystemInformation.VerticalScrollBarWidth;
				}
			}
		}

		private void spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
		{
			// Clicks outside the sheet's rows or columns are ignored.
			if ((e.Row >= sheet.RowCount) || (e.Column >= sheet.ColumnCount))
			{
				return;
			}

			using (new PrmCursor(this))
			{
				Cell cell = sheet.Cells[e.Row, itemColumn];
				PrmSelectListBoxItem item = cell.Tag as PrmSelectListBoxItem;
				// The clicked cell's bool value is copied to the item found in the same row's item
				// column.
				item.IsChecked = (bool)sheet.Cells[e.Row, e.Column].Value;
			}
		}
		
		private void buttonClearAll_Click(object sender, EventArgs e)
		{
			if (!this.OnClearAllClicked())
			{
				SelectClearAll(false);
			}
		}
	
		private void buttonSelectAll_Click(object sender, EventArgs e)
		{
			if (!this.OnSelectAllClicked())
			{
				SelectClearAll(true);
			}
		}

		/// <summary>
		/// Looks up the item by uid; both overloads share SetCheckedHelper.
		/// </summary>
		public bool SetChecked(Guid uid, bool value, bool suspendEvent)
		{
			PrmSelectListBoxItem item = this.items.GetItem(uid);
			return this.SetCheckedHelper(item, value, suspendEvent);
		}

		public bool SetChecked(int index, bool value, bool suspendEvent)
		{
			PrmSelectListBoxItem item = this.items[index];
			return this.SetCheckedHelper(item, value, suspendEvent);
		}

		/// <summary>
		/// Returns false, and changes nothing, when item is null. The finally block resets the
		/// suspend flag to false even if setting IsChecked throws, so a suppression never outlasts
		/// the call.
		/// </summary>
		private bool SetCheckedHelper(PrmSelectListBoxItem item, bool value, bool suspendEvent)
		{
			if (item != null)
			{
				if (suspendEvent)
				{
					this.suspendItemModifiedEvent = true;
				}
				try
				{
					item.IsChecked = value;
				}
				finally
				{
					this.suspendItemModifiedEvent = false;
				}
				return true;
			}

			return false;
		}

		#endregion
#region protected members

		[Category(" Dralano"), DefaultValue(true)]
		public bool HasSelectClearAll
		{
			get{ return this.hasSelectClearAll;}
			set
			{
				this.hasSelectClearAll = value;
				this.panelSelectClearAll.Visible = value;
				// panelSelectClearAll.Visible already equals value here, so the label panel stays
				// visible while value is true or labelLink is visible.
				this.panelLabel.Visible = value || labelLink.Visible || panelSelectClearAll.Visible;
			}
		}

		[Category(" Dralano"), DefaultValue(true)]
		public bool ShowCheckColumn
		{
			get { return sheet.Columns[0].Visible; }
			set 
			{ 
				//only need to resize when visibility is changed
				if (sheet.Columns[0].Visible != value)
				{
					sheet.Columns[0].Visible = value;
					this.spread_SizeChanged(this, EventArgs.Empty);
					panelSelectClearAll.Visible = value;
				}
			}
		}

		public override bool SingleColumn
		{
			get
			{
				return base.SingleColumn;
			}
			set
			{
				// Multi-column mode is refused with an exception. Setting true leaves the base
				// setter alone and pins the item column at 1.
				if (!value)
				{
					//For now - this class does not support multi-column
					throw new System.ApplicationException("This class does not support non Single Column mode");
				}
				itemColumn = 1;
			}
		}
		
		[Browsable(false)]
		public List<PrmSelectListBoxItem> CheckedItems
		{
			get
			{
				// Builds a new list on each read, in collection order.
				List<PrmSelectListBoxItem> list = new List<PrmSelectListBoxItem>();
				foreach (PrmSelectListBoxItem item in this.items)
				{
					if (item.IsChecked)
					{
						list.Add(item);
					}
				}
				return list;
			}
		}

		[Browsable(false)]
		public bool HasCheckedItems
		{
			get
			{
				return this.items.HasCheckedItems;
			}
		}

		protected override void SetCell(PrmSelectListBoxItem item, Cell cell)
		{
			base.SetCell(item, cell);
			// check box
			Cell cellCheck = sheet.Cells[cell.Row.Index, itemColumn == 0 ? itemColumn : itemColumn - 1];
			cellCheck.Value = item.IsChecked;
			cellCheck.Locked = item.IsCheckLocked;
		}

		protected void SelectClearAll(bool select)
		{
			using (new PrmCursor(this))
			{
				// Column 0 is written directly. Rows whose item-column Tag holds no item get only
				// the cell value, with no item update.
				for (int i = 0; i < sheet.RowCount; i++)
				{
					sheet.Cells[i, 0].Value = select;
					PrmSelectListBoxItem item = sheet.Cells[i, itemColumn].Tag as PrmSelectListBoxItem;
					if (item != null)
					{
						item.IsChecked = select;
					}
				}
			}
		}

		/// <summary>
		/// Returns the spread width minus the checkbox column minus 8, less the scrollbar width
		/// when there are more items than RowsPerColumn, and never below minColumnWidth. For
		/// example, a 200 px spread with a 20 px checkbox column gives 172.
		/// </summary>
		protected override int SingleColumnWidth
		{
			get
			{
				int w;
				if (items.Count > this.RowsPerColumn)
				{
					w = spread.Width - (int)sheet.Columns[0].Width - 8 - SystemInformation.VerticalScrollBarWidth;
				}
				else
				{
					w = spread.Width - (int)sheet.Columns[0].Width - 8;
				}

				//fix boundary bug
				if (w < minColumnWidth)
				{
					w = minColumnWidth;
				}

				return w;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docks the Select/Clear panel on the right inside panelLabel and places two 22 px buttons
		/// in it, with Clear All left of Select All; the click handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrmCheckSelectListBox));
			this.panelSelectClearAll = new PrmPanel(this.components);
			this.buttonSelectAll = new PrmButton(this.components);
			this.buttonClearAll = new PrmButton(this.components);
			this.panelSortButtons.SuspendLayout();
			this.panelSort.SuspendLayout();
			this.panelLabel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sheet)).BeginInit();
			this.panelSelectClearAll.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelLabel
			// 
			this.panelLabel.Controls.Add(this.panelSelectClearAll);
			this.panelLabel.Controls.SetChildIndex(this.panelSelectClearAll, 0);
			this.panelLabel.Controls.SetChildIndex(this.labelLink, 0);
			this.panelLabel.Controls.SetChildIndex(this.textSelect, 0);
			// 
			// textSelect
			// 
			this.textSelect.Size = new System.Drawing.Size(274, 22);
			// 
			// labelLink
			// 
			this.labelLink.Location = new System.Drawing.Point(16, 0);
			// 
			// sheet
			// 
			this.sheet.Reset();
			this.sheet.SheetName = "Sheet1";
			this.sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.sheet.ColumnCount = 1;
			this.sheet.RowCount = 0;
			this.sheet.ColumnHeader.Visible = false;
			this.sheet.RowHeader.Columns.Default.Resizable = false;
			this.sheet.RowHeader.Visible = false;
			this.sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Range;
			this.sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			this.spread.SetActiveViewport(0, 1, 0);
			// 
			// panelSelectClearAll
			// 
			this.panelSelectClearAll.Controls.Add(this.buttonSelectAll);
			this.panelSelectClearAll.Controls.Add(this.buttonClearAll);
			this.panelSelectClearAll.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSelectClearAll.Location = new System.Drawing.Point(420, 0);
			this.panelSelectClearAll.Name = "panelSelectClearAll";
			this.panelSelectClearAll.Size = new System.Drawing.Size(50, 22);
			this.panelSelectClearAll.TabIndex = 7;
			// 
			// buttonSelectAll
			// 
			this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonSelectAll.Font = new System.Drawing.Font("Wingdings 2", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.buttonSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectAll.Image")));
			this.buttonSelectAll.Location = new System.Drawing.Point(26, 0);
			this.buttonSelectAll.Name = "buttonSelectAll";
			this.buttonSelectAll.Size = new System.Drawing.Size(22, 22);
			this.buttonSelectAll.TabIndex = 6;
			this.buttonSelectAll.ToolTipText = "Select All";
			this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
			// 
			// buttonClearAll
			// 
			this.buttonClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonClearAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonClearAll.Image")));
			this.buttonClearAll.Location = new System.Drawing.Point(2, 0);
			this.buttonClearAll.Name = "buttonClearAll";
			this.buttonClearAll.Size = new System.Drawing.Size(22, 22);
			this.buttonClearAll.TabIndex = 5;
			this.buttonClearAll.ToolTipText = "Clear All";
			this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
			// 
			// PrmCheckSelectListBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PrmCheckSelectListBox";
			this.UseExpandButton = true;
			this.panelSortButtons.ResumeLayout(false);
			this.panelSort.ResumeLayout(false);
			this.panelLabel.ResumeLayout(false);
			this.panelLabel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sheet)).EndInit();
			this.panelSelectClearAll.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
