/*
 * Shows a list of selected items in a grid and lets the user reorder it, by sorting on name or
 * moving one row up or down, and delete rows or ask for an item to be edited. The caller sets
 * Items, ReadOnly and AllowOrdering and subscribes to ItemEdited before the form loads. OnLoad
 * reads these to choose the visible columns and fill one row per item, storing each item in its
 * row's Tag. Reading Items afterwards rebuilds the collection from those Tags in current row
 * order, so moves, sorts and deletions show up there. EnterCell keeps Up and Down enabled only
 * where a move stays inside the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Framework.Events;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public partial class FormMultiSelectListWithSort : PrmForm
	{
		const int COLUMN_UID = 1;
		const int COLUMN_NAME = 1;
		const int COLUMN_EDIT = 2;
		const int COLUMN_DELETE = 3;

		/// <summary>
		/// Holds the caller's items until OnLoad fills the grid; the Items getter replaces it with
		/// a collection rebuilt from the grid rows.
		/// </summary>
		private SelectedItemsCollection items;
		protected bool readOnly;
		protected bool allowOrdering;
		protected Bitmap bmEdit;
		protected Bitmap bmDelete;

		/// <summary>
		/// Limits the column-width merge in OnLoad to the first load, so loading again does not
		/// keep widening the name column.
		/// </summary>
		private bool _initialOnLoadPass = true;

		public FormMultiSelectListWithSort()
		{
			InitializeComponent();
			// No status bar on these dialogs
			this.ShowStatusBar = false;
			bmEdit = cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.Edit.ico", "cyviRix.Prm.Client.UI.BaseControls", true);
			bmDelete = cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.UI.BaseControls.Icons.DeleteX.ico", "cyviRix.Prm.Client.UI.BaseControls", true);
		}

		override protected void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.panelRight.Visible = allowOrdering;

			PrmNeoCellImageButton imageEditCell = new PrmNeoCellImageButton();

			using (new PrmSuspendLayout(this.spreadList))
			{
				// Hidden columns give their width to the name column so the grid stays filled,
				// e.g. Name 100, Edit 20, Delete 20 becomes Name 140 when read-only.
				if (this.readOnly)
				{
					this.spreadList.Columns[(int)COLUMN_EDIT].Visible = false;
					this.spreadList.Columns[(int)COLUMN_DELETE].Visible = false;
					if (this._initialOnLoadPass) this.spreadList.Columns[(int)COLUMN_NAME].Width = this.spreadList.Columns[COLUMN_DELETE].Width + this.spreadList.Columns[COLUMN_EDIT].Width + spreadList.Columns[COLUMN_NAME].Width;
				}
				else if (this.ItemEdited == null)
				{
					// With no ItemEdited subscriber at load time the edit column is hidden, so
					// handlers must be attached before the form loads.
					this.spreadList.Columns[(int)COLUMN_EDIT].Visible = false;
					if (this._initialOnLoadPass) this.spreadList.Columns[(int)COLUMN_NAME].Width = this.spreadList.Columns[COLUMN_EDIT].Width + spreadList.Columns[COLUMN_NAME].Width;
				}
				this._initialOnLoadPass = false;

				this.spreadList.Columns[(int)COLUMN_EDIT].CellType = imageEditCell;
				this.spreadList.Columns[(int)COLUMN_DELETE].CellType = imageEditCell;
				// The grid is cleared and refilled from items on every load.
				this.spreadList.Rows.Count = 0;

				foreach (SelectedItem selectedItem in this.items)
				{
					// The post-increment adds one row and returns the old count, which is the new
					// row's index.
					int rowIndex = this.spreadList.Rows.Count++;
					spreadList.Cells[rowIndex, (int)COLUMN_UID].Value = selectedItem.GuidKey;
					spreadList.Cells[rowIndex, (int)COLUMN_NAME].Text = selectedItem.Name;
					spreadList.Cells[rowIndex, (int)COLUMN_EDIT].Value = this.bmEdit;
					spreadList.Cells[rowIndex, (int)COLUMN_DELETE].Value = this.bmDelete;
					// Items reads these Tags back, so the row order here becomes the returned
					// order.
					spreadList.Rows[rowIndex].Tag = selectedItem;
				}
			}

			// Initial Update of move buttons
			spreadList_EnterCell(this.spreadList, new EnterCellEventArgs(null, spreadList.ActiveRowIndex, spreadList.ActiveColumnIndex));
			// Centers the sort buttons vertically, e.g. 369 / 2 - 122 / 2 = 184 - 61 = 123.
			panelSortButtons.Top = panelRight.Height / 2 - panelSortButtons.Height / 2;
		}

		private void _buttonOK_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void _buttonCancel_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

		private void buttonAscending_Click(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				//Name
				spreadList.Sort(COLUMN_NAME, true, true);
			}
		}

		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{

				// Up is enabled only when the active row is above 0, so the target index is valid;
				// the active row follows the moved item so repeated clicks keep moving it.
				spreadList.Sheet.MoveRow(spreadList.ActiveRowIndex, spreadList.ActiveRowIndex - 1, true);
				spreadList.ActiveRowIndex = spreadList.ActiveRowIndex - 1;
				// Force an update to check whether the we reach the boundaries (first or last)
				spreadList_EnterCell(this.spreadList, new EnterCellEventArgs(null, spreadList.ActiveRowIndex, spreadList.ActiveColumnIndex));
			}
		}

		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				// Down is enabled only below the last row, so the target index stays inside the
				// sheet.
				spreadList.Sheet.MoveRow(spreadList.ActiveRowIndex, spreadList.ActiveRowIndex + 1, true);
				spreadList.ActiveRowIndex = spreadList.ActiveRowIndex + 1;
				// Force an update to check whether the we reach the boundaries (first or last)
				spreadList_EnterCell(this.spreadList, new EnterCellEventArgs(null, spreadList.ActiveRowIndex, spreadList.ActiveColumnIndex));
			}
		}

		private void buttonDescending_Click(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				//Name
				spreadList.Sort(COLUMN_NAME, false, true);
			}
		}

		private void spreadList_EnterCell(object sender, EnterCellEventArgs e)
		{
			using (new PrmCursor(this))
			{
				// With 5 rows, row 0 enables only Down, row 4 enables only Up, and a single row
				// disables both.
				this.buttonUp.Enabled = e.Row > 0;
				this.buttonDown.Enabled = e.Row < spreadList.Rows.Count - 1;
			}
		}

		private void spreadList_CellClick(object sender, CellClickEventArgs e)
		{
			using (new PrmCursor(this))
			{
				// Only the grid row is removed; the item drops out of the result because Items is
				// rebuilt from the remaining rows.
				if (e.Column == COLUMN_DELETE)
				{
					SelectedItem item = spreadList.Rows[e.Row].Tag as SelectedItem;
					spreadList.Rows.Remove(e.Row, 1);
				}
				else if (e.Column == COLUMN_EDIT)
				{
					SelectedItem item = spreadList.Rows[e.Row].Tag as SelectedItem;
					this.OnItemEdited(item);
				}
			}
		}

		/// <summary>
		/// Each read builds a new collection from the current row Tags and also overwrites the
		/// items field with it.
		/// </summary>
		public SelectedItemsCollection Items
		{
			get
			{
				items = new SelectedItemsCollection();
				for (int i = 0; i < spreadList.Rows.Count; i++)
				{
					items.Add(spreadList.Rows[i].Tag as SelectedItem);
				}
				return items;
			}
			set { items = value; }
		}
		[Category(" Dralano")]
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}
		[Category(" Dralano")]
		[DefaultValue(false)]
		public bool AllowOrdering
		{
			get { return allowOrdering; }
			set { allowOrdering = value; }
		}
		public event EventHandler<GenericEventArgs<SelectedItem>> ItemEdited;
		protected void OnItemEdited(SelectedItem item)
		{
			if (ItemEdited != null)
				ItemEdited(this, new GenericEventArgs<SelectedItem>(item));
		}
	}
}
