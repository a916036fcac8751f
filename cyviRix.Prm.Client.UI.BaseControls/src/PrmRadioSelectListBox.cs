/*
 * Shows a list where each row can carry a row of radio options, one per char in RadioLabels, drawn
 * by a single MultiOptionCellType cell that spans those columns. SetColumns decides the column
 * count and whether the radio columns sit left or right of the item column. OnRelayout applies the
 * headers and cell types, and SetCell writes each item's chosen option index. A click in the radio
 * span works out the option from the X position, stores it in the cell, and copies it into the
 * item's RadioLabelSelected; item changes then raise ItemRadioChanged. Clicking a column header
 * raises ColumnSelectAll. Changing RadioLabels or RadioOnLeft reruns SetColumns, OnRelayout and
 * the resize, in that order, because each step reads the indexes the previous one set.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using System.ComponentModel;
using cyviRix.Framework.Events;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class PrmRadioSelectListBox : PrmSelectListBox
	{
		/// <summary>
		/// Index of the first radio column, or -1 when there are no labels.
		/// </summary>
		protected int radioColumn;
		protected char[] radioLabels;
		protected bool radiosOnLeft;
		protected int defaultRadioValue;
		private IContainer components;
		protected bool _showColumnHeaders = true;

		public PrmRadioSelectListBox()
		{
			InitializeComponent();
			//only one column at start
			sheet.ColumnCount = 1;
			spread.SizeChanged += new EventHandler(spread_SizeChanged);
			spread.ButtonClicked += new EditorNotifyEventHandler(spread_ButtonClicked);
			this.spread.EditMode = true;
			this.spread.EditModePermanent = true;
			this.SelectionStyle = SelectionStyles.MultipleSelectOnClick;
			SetColumns();
		}

		/// <summary>	Gets the spread. </summary>
		///
		/// <value>	The spread. </value>
		[Browsable(false), DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PrmSpread Spread
		{
			get { return spread; }
		}

		[Category(" Dralano"), DefaultValue(false)]
		public bool RadioOnLeft
		{
			get{ return radiosOnLeft; }
			set
			{
				// Rebuilds only on a real change, and not in design mode.
				if (radiosOnLeft != value)
				{
					radiosOnLeft = value;
					//do not execute in design mode
					if (!DesignMode)
					{
						SetColumns();
						this.OnRelayout();
						spread_SizeChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		[Category(" Dralano"), DefaultValue(true), Description("Gets or Sets to show spread column headers.")]
		public bool ShowColumnHeaders
		{
			get { return _showColumnHeaders; }
			set
			{
				_showColumnHeaders = value;
				if (!DesignMode && null != sheet) { sheet.ColumnHeaderVisible = _showColumnHeaders; }
			}
		}
		
        /// <summary>
        /// Get/Sets character that serve as labels for radio buttons
        /// </summary>
        [Category(" Dralano"), DefaultValue(null)]
        public char[] RadioLabels {
            // labels that serve as column labels as well.
            get { return radioLabels; }
            // Rebuilds even when the same array is assigned again; a null or empty array leaves
            // only the item column.
            set {
                radioLabels = value;
                if (!DesignMode) {
                    SetColumns();
                    OnRelayout();
                    spread_SizeChanged(this, EventArgs.Empty);
                }
            }
        }

		/// <summary>
		/// The option index given to an unselected item by InvertSelection.
		/// </summary>
		[Category(" Dralano"), DefaultValue(0)]
		public int DefaultRadioValue
		{
			get{ return defaultRadioValue;}
			set{defaultRadioValue = value;}
		}

        [Category(" Dralano")]
        public event EventHandler<SelectListBoxItemEventArgs> ItemRadioChanged;
        protected override void OnItemModified(int row, int column, PrmSelectListBoxItem item, PrmSelectListBoxItem.ModifiedProperties modifiedProperties)
        {

			base.OnItemModified(row, column, item, modifiedProperties);
			// When an item's selection changes while labels exist, deselection clears its radio
			// cell. Selection sets the radio cell to option 0 only if the cell holds no choice
			// yet.
			if (((modifiedProperties & PrmSelectListBoxItem.ModifiedProperties.Selected) == PrmSelectListBoxItem.ModifiedProperties.Selected) && (this.radioLabels != null))
			{
				if (!item.IsSelected)
				{
					//When selectr is deselected, want to remove the selectByRadio marker - it will be replaced if the item
					//is later selected again.
					sheet.Cells[row, radioColumn].Value = null;
				}
				else if (this.radioLabels.Length > 0)
				{
					// A null value, the text "\0", or the text of the first label all count as "no
					// choice" here.
					if ((sheet.Cells[row, radioColumn].Value == null) || (sheet.Cells[row, radioColumn].Value.ToString() == "\0") || (sheet.Cells[row, radioColumn].Value.ToString() == this.radioLabels[0].ToString()))
					{
						sheet.Cells[row, radioColumn].Value = 0;
					}
				}
			}
			// Without labels, ItemRadioChanged is never raised; with labels it fires only when the
			// Radio bit is set in modifiedProperties.
			if (this.radioLabels == null)
			{
				return;
			}
			if ((ItemRadioChanged != null) && ((modifiedProperties & PrmSelectListBoxItem.ModifiedProperties.Radio) == PrmSelectListBoxItem.ModifiedProperties.Radio))
			{
				ItemRadioChanged(this, new SelectListBoxItemEventArgs(row, column, item));
			}			
		}

        /// <summary>
        /// Raised with the clicked column's index when a column header is clicked.
        /// </summary>
        public event EventHandler<GenericEventArgs<int>> ColumnSelectAll;
        protected virtual void OnColumnSelectAll(int column) {
            if (ColumnSelectAll != null) {
                ColumnSelectAll(this, new GenericEventArgs<int>(column));
            }
        }


		#region private methods

		private void spread_SizeChanged(object sender, EventArgs e)
		{
			if (sheet.Columns.Count >= itemColumn)
			{
				sheet.Columns[itemColumn].Width = SingleColumnWidth;
			}
		}

		private void spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
		{
			// An int in the radio cell becomes the item's RadioLabelSelected. Any other value,
			// including the null left by clearing, becomes -1, as does every click when there are
			// no labels.
			Cell cell = sheet.Cells[e.Row, itemColumn];
			PrmSelectListBoxItem item = cell.Tag as PrmSelectListBoxItem;
			// radio
			if ((radioLabels != null) && (radioLabels.Length != 0))
			{
				cell = sheet.Cells[e.Row, radioColumn];
				if ((cell.Value != null) && (cell.Value is int))
				{
					item.RadioLabelSelected = (int)cell.Value;
				}
				else
				{
					//ClearAll will set cell values to null.  We don't want an error to occur if
					//the user then selectes one again, so we handle ny defaulting the cell value
					//to -1
					item.RadioLabelSelected = -1;
				}
			}
			else
			{
				item.RadioLabelSelected = -1;
			}			
		}
		

        protected override void spread_CellClick(object sender, CellClickEventArgs e)
        {
			// Clicks outside the sheet's rows or columns are ignored.
			if ((e.Row >= sheet.RowCount) || (e.Column >= sheet.ColumnCount))
			{
				return;
			}

			if (e.ColumnHeader)
			{
				this.OnColumnSelectAll(e.Column);
			}
			else
			{
                // The radio span covers columns radioColumn to radioColumn + radioLabels.Length -
                // 1.
                if ((null != radioLabels) && (radioLabels.Length > 0) && ((e.Column >= radioColumn) && (e.Column < radioColumn + radioLabels.Length)))
                {
                    Cell cell = sheet.Cells[e.Row, itemColumn];
                    PrmSelectListBoxItem item = cell.Tag as PrmSelectListBoxItem;
                    //calculate which column was clicked
                    Cell cell2 = sheet.Cells[cell.Row.Index, radioColumn];
                    // Column widths are summed from column 0, and the radio column whose span (w,
                    // w + width] contains e.X gives option i - radioColumn. For example, with the
                    // item column at 0 being 160 px wide and two 20 px radio columns, X = 170
                    // falls in column 1 (option 0) and X = 190 in column 2 (option 1).
                    float w = 0;
                    for (int i = 0; i < sheet.Columns.Count; i++)
                    {
                        if (i >= radioColumn && i <= radioLabels.Length + radioColumn
                            && e.X > w && e.X <= w + sheet.Columns[i].Width)
                        {
                            cell2.Value = i - radioColumn;
                            break;
                        }
                        w += sheet.Columns[i].Width;
                    }
                    // The chosen value is then copied into the item through the same path as an
                    // editor button click, before OnItemClicked runs.
                    spread_ButtonClicked(sender, new EditorNotifyEventArgs(e.View, null, e.Row, e.Column));
                    OnItemClicked(e.Row, e.Column, item);
                }
                else
                {
                    base.spread_CellClick(sender, e);
                }
			}

			// After any click, the active cell moves to the item column of the clicked row.
			// FireActiveItemChanged runs only if the active cell actually moved.
			if (itemColumn != -1)
			{
				if ((sheet.ActiveRowIndex != e.Row) || (sheet.ActiveColumnIndex != itemColumn))
				{
					sheet.SetActiveCell(e.Row, itemColumn);
					FireActiveItemChanged();
				}
			}
        }
		#endregion

		protected override int SingleColumnWidth
		{
			get
			{
				// In design mode the width is fixed at 20 px.
				if (DesignMode)
				{
					return 20;
				}
				// Resets every visible non-item column to 20 px, then subtracts their sum, 8 px,
				// and the scrollbar width when there are more items than RowsPerColumn. The result
				// is floored at minColumnWidth.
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
				if (items.Count > this.RowsPerColumn)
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
			if (radioLabels == null)
			{
				return;
			}
			// radio button -- MultiOptionCellType
			Cell cell2 = sheet.Cells[cell.Row.Index, radioColumn];
			cell2.ColumnSpan = radioLabels.Length;
			cell2.Value = item.RadioLabelSelected;
			cell2.Locked = item.IsCheckLocked;
        }

		protected override void OnRelayout()
		{
			base.OnRelayout();
			sheet.ColumnHeaderVisible = _showColumnHeaders;
			sheet.Columns[itemColumn].Label = Text;
            // The item column's cell type is reset on each relayout. The radio cell type goes only
            // on the first radio column, because SetCell makes that cell span the others.
            sheet.Columns[itemColumn].CellType = null;
			if (radioColumn != -1)
			{
				MultiOptionCellType cellType = new MultiOptionCellType();
                cellType.Orientation = RadioOrientation.Horizontal;
                cellType.Items = new string[radioLabels.Length];
                cellType.ItemData = new string[radioLabels.Length];
                for (int i = 0; i < radioLabels.Length; i++)
                {
                    // Each radio column's header shows its label char. The option items have empty
                    // text and carry the label chars as ItemData.
                    sheet.Columns[i + radioColumn].Label = radioLabels[i].ToString();
                    cellType.Items[i] = "";
                    cellType.ItemData[i] = radioLabels[i].ToString();
                }
				sheet.Columns[radioColumn].CellType = cellType;
			}
		}

		protected void SetColumns()
		{
			// With no labels there is one column, the item column is 0, and radioColumn is -1.
			if ((radioLabels == null) || (radioLabels.Length == 0))
			{
				sheet.ColumnCount = 1;
				radioColumn = -1;
				itemColumn = 0;
				return;
			}
			// Otherwise there are Length + 1 columns. For example, labels {'A','B','C'} on the
			// left give radios at 0 to 2 and the item at 3; on the right the item is at 0 and the
			// radios at 1 to 3.
			sheet.ColumnCount = radioLabels.Length + 1;
			if (radiosOnLeft)
			{
				radioColumn = 0;
				itemColumn = radioLabels.Length;				
			}
			else
			{
				itemColumn = 0;
				radioColumn = 1;							
			}
		}

		//this should be overridden to handle defaults.
		protected override void InvertSelection(PrmSelectListBoxItem item)
		{
			// An unselected item is not passed to the base inversion; only its RadioLabelSelected
			// is set to DefaultRadioValue.
			if (item.IsSelected == false)
			{
				item.RadioLabelSelected = this.defaultRadioValue;
                return;
			}
			base.InvertSelection(item);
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
