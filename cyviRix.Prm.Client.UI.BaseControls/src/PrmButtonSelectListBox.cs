/*
 * Adds clickable button columns to the left and right of the list's item column in the spread
 * sheet. AddButton records each button and widens the sheet, and OnRelayout turns the recorded
 * buttons into column cell types. Rows added later get their image-button cells set up through
 * items_ItemAdded. A click on a button column is reported through ItemButtonClicked, with the item
 * read from the Tag of the item-column cell in the same row. ResetButton removes every column that
 * AddButton added.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class PrmButtonSelectListBox : PrmSelectListBox
	{
		#region protected classes
		
		/// <summary>
		/// Pairs a button kind with its data: the caption for Text and DuplicateQuestion, two
		/// comma-separated parts for Image, and nothing used for Delete.
		/// </summary>
		public class ButtonColumnData
		{
			protected ButtonType buttonType;
			protected string data;

			public ButtonColumnData(ButtonType buttonType, string data)
			{
				this.buttonType = buttonType;
				this.data = data;
			}

			public ButtonType ButtonType
			{
				get { return buttonType; }
			}

			public string Data
			{
				get { return data; }
			}
		}

		#endregion
	
		public enum ButtonType { Delete, Text, Image, DuplicateQuestion }
		
		/// <summary>
		/// Both lists are kept in column order: left buttons fill columns 0 to leftButtons.Count -
		/// 1, and right buttons start at itemColumn + 1.
		/// </summary>
		protected List<ButtonColumnData> leftButtons;
		protected List<ButtonColumnData> rightButtons;
		private IContainer components;

		public PrmButtonSelectListBox()
		{
			this.InitializeComponent();
			this.leftButtons = new List<ButtonColumnData>();
			this.rightButtons = new List<ButtonColumnData>();

			// The sheet starts with the item column alone; AddButton adds one column per button.
			base.sheet.ColumnCount = 1;
			spread.SizeChanged +=new EventHandler(spread_SizeChanged);
			spread.ButtonClicked += new EditorNotifyEventHandler(spread_ButtonClicked);
		}

		/// <summary>
		/// A left button pushes the item column one place right, so itemColumn always sits just
		/// after the left buttons. For example, two left buttons put them in columns 0 and 1 and
		/// the item in column 2.
		/// </summary>
		public void AddButton(bool onLeft, ButtonType buttonType, string data)
		{
			sheet.ColumnCount++;
			if (onLeft)
			{
				leftButtons.Add(new ButtonColumnData(buttonType, data));
				itemColumn++; //main col is one column to right
			}
			else
			{
				rightButtons.Add(new ButtonColumnData(buttonType, data));
			}
			OnRelayout();								
		}
		
		public void ResetButton()
		{
			// Both counts are read before the lists are cleared. For example, with 2 left and 1
			// right button, itemColumn moves back by 2 and the sheet loses 3 columns.
			itemColumn = itemColumn - leftButtons.Count;
			sheet.ColumnCount -= leftButtons.Count + rightButtons.Count;
			leftButtons.Clear();
			rightButtons.Clear();			
			OnRelayout();
		}

		public void SetLabelFocus()
		{
			textSelect.Focus();
			textSelect.SelectionStart = textSelect.Text.Length;
		}

		[Category(" Dralano")]
		public event EventHandler<SelectListBoxItemEventArgs> ItemButtonClicked;
		protected virtual void OnItemButtonClicked(int row, int column, PrmSelectListBoxItem item)
		{
			if (ItemButtonClicked != null)
			{
				ItemButtonClicked(this, new SelectListBoxItemEventArgs(row, column, item));
			}
		}

		private void spread_SizeChanged(object sender, EventArgs e)
		{
			// The item column takes whatever width is left after the button columns, as computed
			// by SingleColumnWidth.
			sheet.Columns[itemColumn].Width = SingleColumnWidth;
		}

		/// <summary>
		/// Clicks on button-typed columns skip the base handling and go to ItemButtonClicked; the
		/// item can be null when the row's item cell has no item Tag.
		/// </summary>
		protected override void  spread_CellClick(object sender, CellClickEventArgs e)
		{
			if (sheet.Columns[e.Column].CellType is PrmButtonCellType ||
				sheet.Columns[e.Column].CellType is PrmNeoCellImageButton)
			{
				Cell cell = sheet.Cells[e.Row, itemColumn];
				PrmSelectListBoxItem item = cell.Tag as PrmSelectListBoxItem;
				this.OnItemButtonClicked(e.Row, e.Column, item);
			}
			else
			{
				base.spread_CellClick(sender, e);
			}
		}

		private void spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
		{
			Cell cell = sheet.Cells[e.Row, itemColumn];
			PrmSelectListBoxItem item = cell.Tag as PrmSelectListBoxItem;
			this.OnItemButtonClicked(e.Row, e.Column, item);
		}

		protected override void items_ItemAdded(object sender, PrmSelectListBoxItemCollection.ItemEventArgs e)
		{
			base.items_ItemAdded(sender, e);
			// The new item is taken to be in the last row. Its image-button cells need
			// InitializeCell, because AddColumns only set up the rows that existed at relayout.
			int row = sheet.Rows.Count;
			if (row > 0)
			{
				this.InitializeButton(row - 1);
			}
		}
		
		/// <summary>
		/// As a side effect, this getter sets every visible non-item column to 20 px. It then
		/// returns the spread width minus their sum minus 8, minus the scrollbar width when there
		/// are more items than RowsPerColumn, and never less than minColumnWidth. For example, a
		/// 300 px spread with two buttons gives 300 - 40 - 8 = 252.
		/// </summary>
		protected override int SingleColumnWidth
		{
			get
			{
				int width = 0;
				for (int i = 0; i < sheet.ColumnCount; i++)
				{
					if (i != itemColumn)
					{
						if (sheet.Columns[i].Visible)
						{
							sheet.Columns[i].Width = 20;
							width = width + (int)sheet.Columns[i].Width;
						}
					}
				}
				int w;
				if (items != null && items.Count > RowsPerColumn)
				{
					w = spread.Width - width - 8 - SystemInformation.VerticalScrollBarWidth;
				}
				else
				{
					w = spread.Width - width - 8;
				}

				//fix boundary bug
				if (w < minColumnWidth)
				{
					w = minColumnWidth;
				}

				return w;
			}
		}

		protected override void SetCell(PrmSelectListBoxItem item, Cell cell)
		{
			base.SetCell(item, cell);
		}

		protected override void OnRelayout()
		{
			base.OnRelayout();

			// The header row is shown only when Text has content, and it labels only the item
			// column.
			if (string.IsNullOrEmpty(this.Text))
			{
				sheet.ColumnHeaderVisible = false;
			}
			else
			{
				sheet.ColumnHeaderVisible = true;
				sheet.Columns[itemColumn].Label = this.Text;
			}
			// Button cell types are rebuilt on every relayout, left side first, because the base
			// relayout runs before them.
			this.AddColumns(true, leftButtons);
			this.AddColumns(false, rightButtons);
		}

		protected void AddColumns(bool left, List<ButtonColumnData> buttons)
		{
			// Left buttons start at column 0 and right buttons just after the item column, in the
			// same order as in the list.
			int col = (left ? 0 : itemColumn + 1);
			foreach (ButtonColumnData data in buttons)
			{
				// A blank label keeps the header cell of a button column empty.
				sheet.Columns[col].Label = " ";				
				if (data.ButtonType == ButtonType.Image)
				{
					PrmNeoCellImageButton imageButton = new PrmNeoCellImageButton();

					//split data
					int sep = data.Data.IndexOf(',');
					imageButton.InitializeColumn(data.Data.Substring(0, sep), data.Data.Substring(sep + 1));					

					sheet.Columns[col].CellType = imageButton;
					// Image buttons also need per-cell setup for each row already in the sheet.
					for (int row = 0; row < sheet.RowCount; row++)
					{
						imageButton.InitializeCell(sheet.Cells[row, col]);
					}
				}
				else
				{
					PrmButtonCellType buttonCell = new PrmButtonCellType();
					// Delete buttons show "X"; the other non-image kinds show their Data as
					// caption.
					buttonCell.Text = (data.ButtonType == ButtonType.Delete ? "X" : data.Data);
					sheet.Columns[col].CellType = buttonCell;
				}
				col++;
			}
		}

		protected void InitializeButton(int row)
		{
			// Every column is scanned, and only columns whose cell type is an image button are
			// touched.
			for (int col = 0; col < sheet.ColumnCount; col++)
			{
				PrmNeoCellImageButton imageButton = sheet.Columns[col].CellType as PrmNeoCellImageButton;
				if (imageButton != null)
				{
					imageButton.InitializeCell(sheet.Cells[row, col]);
				}				
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
