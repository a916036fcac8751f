/*
 * Shows the named rows fetched from the control's data object as a one-column, read-only list
 * ordered by DisplayOrder, and lets the user move the selected item up or down. LoadData rebuilds
 * the sheet, and each row's cell tag keeps its entity. The up and down handlers pass the active
 * row and its neighbour to ExchangeOrder, which swaps the two entities' DisplayOrder values and
 * their cells. SendKey then moves the active row along with the item, and Modified is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
	public class ControlEditMedicationListOrder : PrmDOUserControl
	{
		private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonOrderUp;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonOrderDown;
        private PrmSpread spread;
        private FarPoint.Win.Spread.SheetView spdSig_Sheet1;

		public ControlEditMedicationListOrder()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Rebuilds the sheet after the base load, so each call shows the rows fetched at that
		/// moment in DisplayOrder.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
            this.LoadSpread();
		}

        private void LoadSpread()
        {
            // Paired with ResumeLayout at the end, so the row adds and height changes below are
            // laid out once rather than row by row.
            this.spread.SuspendLayout();
			this.spread.ActiveSheet.ColumnHeader.Visible =false;
            if (this.spread.ActiveSheet.RowCount > 0)
            {
                // Clearing first stops a reload from appending duplicate rows.
                this.spread.ActiveSheet.ClearRange(0,0,this.spread.ActiveSheet.RowCount,this.spread.ActiveSheet.ColumnCount,false);
                this.spread.ActiveSheet.RowCount = 0;
            }
            // The cast throws InvalidCastException if FetchAllRows returns anything other than an
            // IEntityObjectList.
            IEntityObjectList list = (IEntityObjectList)this.DataObject.FetchAllRows(-1);
            // Rows are added in DisplayOrder, so row order matches stored order.
            list.Sort("DisplayOrder",SortDirection.Ascending);
            foreach (IEntityObject entity in list)
            {
                // Entities without a Name get no row and never take part in a swap.
                if (!entity.IsDBNullValue("Name"))
                {
                    // A new cell type is made for each row. Wrapped multiline text, together with
                    // GetPreferredRowHeight below, lets long names grow taller rows, and read-only
                    // keeps names from being edited in the sheet.
                    FarPoint.Win.Spread.CellType.TextCellType celltype = new FarPoint.Win.Spread.CellType.TextCellType();
                    celltype.Multiline = true;
                    celltype.ReadOnly = true;
                    celltype.WordWrap = true;
                    string name = (string)entity.GetProperty("Name");
                    // Appends one row, so RowCount - 1 is its index; after three rows, the new row
                    // is index 3.
                    this.spread.ActiveSheet.RowCount++;
                    this.spread.ActiveSheet.Cells[this.spread.ActiveSheet.RowCount - 1, 0].CellType = celltype;
                    this.spread.ActiveSheet.SetValue(this.spread.ActiveSheet.RowCount - 1, 0, name);
                    // The tag holds the entity so a move writes DisplayOrder back to it.
                    this.spread.ActiveSheet.SetTag(this.spread.ActiveSheet.RowCount - 1, 0, entity);
                    this.spread.ActiveSheet.Rows[this.spread.ActiveSheet.RowCount - 1].Height = this.spread.ActiveSheet.GetPreferredRowHeight(this.spread.ActiveSheet.RowCount - 1);
                }
            }
			// With no named entities the sheet stays empty and nothing is selected.
			if(this.spread.ActiveSheet.RowCount > 0)
			{
                this.spread.ActiveSheet.AddSelection(0, 0, 1, 1);
			}
            this.spread.ResumeLayout();
        }
        /// <summary>
        /// Swaps the two entities' DisplayOrder values and trades their rows, so the sheet stays
        /// sorted. Example: rows 2 and 3 with orders 5 and 8 keep 5 and 8, while the entities
        /// change places.
        /// </summary>
        private void ExchangeOrder(int row1, int row2)
        {
            // Both orders are read before either is written, and each entity must hold an int
            // DisplayOrder for these casts.
            string name1 = (string)this.spread.ActiveSheet.GetValue(row1, 0);
            IEntityObject entity1 = (IEntityObject)this.spread.ActiveSheet.GetTag(row1, 0);
            int displayorder1 = (int)entity1.GetProperty("DisplayOrder");
            string name2 = (string)this.spread.ActiveSheet.GetValue(row2, 0);
            IEntityObject entity2 = (IEntityObject)this.spread.ActiveSheet.GetTag(row2, 0);
            int displayorder2 = (int)entity2.GetProperty("DisplayOrder");

            entity2.SetProperty("DisplayOrder", displayorder1);
            entity1.SetProperty("DisplayOrder", displayorder2);
            // Only tag and value trade places, because every row got a cell type with the same
            // settings.
            this.spread.ActiveSheet.SetTag(row2, 0, entity1);
            this.spread.ActiveSheet.SetValue(row2, 0, name1);
            this.spread.ActiveSheet.SetTag(row1, 0, entity2);
            this.spread.ActiveSheet.SetValue(row1, 0, name2);
        }

        /// <summary>
        /// SendKeys goes to the focused control, so the sheet takes focus first and the arrow key
        /// moves the active row along with the moved item.
        /// </summary>
        private void SendKey(string keys)
        {
            this.spread.Select();
            this.spread.Focus();
            System.Windows.Forms.SendKeys.Send(keys);
        }

        private void buttonOrderUp_Click(object sender, System.EventArgs e)
        {
            // With one row, i is 0, so up returns at once and down returns because 0 >= 0.
            int i = this.spread.ActiveSheet.ActiveRowIndex;
            // Row 0 cannot move up.
            if (i - 1 < 0) return;
            this.ExchangeOrder(i, i - 1);
            this.SendKey("{UP}");
            // Set only after a swap, so the panel is flagged for saving.
            this.Modified = true;
        }

        private void buttonOrderDown_Click(object sender, System.EventArgs e)
        {
            int i = this.spread.ActiveSheet.ActiveRowIndex;
            // The last row cannot move down.
            if (i >= this.spread.ActiveSheet.RowCount - 1) return;
            this.ExchangeOrder(i, i + 1);
            this.SendKey("{DOWN}");
            this.Modified = true;
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container owns both buttons, which were built with it, so disposing
			// it releases them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		/// <summary>
		/// Lays out the sheet on the left, with one 280-wide column, a hidden row header and
		/// whole-row selection, and the two buttons anchored top-right. It also wires their Click
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            this.buttonOrderUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonOrderDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spdSig_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdSig_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOrderUp
            // 
            this.buttonOrderUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOrderUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOrderUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOrderUp.Location = new System.Drawing.Point(312, 24);
            this.buttonOrderUp.Name = "buttonOrderUp";
            this.buttonOrderUp.Size = new System.Drawing.Size(25, 24);
            this.buttonOrderUp.TabIndex = 10;
            this.buttonOrderUp.Text = "5";
            this.buttonOrderUp.ToolTipText = "move selected item up in list";
            this.buttonOrderUp.Click += new System.EventHandler(this.buttonOrderUp_Click);
            // 
            // buttonOrderDown
            // 
            this.buttonOrderDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOrderDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOrderDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOrderDown.Location = new System.Drawing.Point(312, 64);
            this.buttonOrderDown.Name = "buttonOrderDown";
            this.buttonOrderDown.Size = new System.Drawing.Size(25, 24);
            this.buttonOrderDown.TabIndex = 11;
            this.buttonOrderDown.Text = "6";
            this.buttonOrderDown.ToolTipText = "move selected item down in list";
            this.buttonOrderDown.Click += new System.EventHandler(this.buttonOrderDown_Click);
            // 
            // spread
            // 
            this.spread.About = "2.5.2005.2005";
            this.spread.AccessibleDescription = "";
            this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(1, 1);
            this.spread.Name = "spread";
            this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpread.SelectionStyleType.ListBox_SingleSelection;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdSig_Sheet1});
            this.spread.Size = new System.Drawing.Size(304, 355);
            this.spread.TabIndex = 9;
            tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
            tipAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.spread.TextTipAppearance = tipAppearance1;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // spdSig_Sheet1
            // 
            this.spdSig_Sheet1.Reset();
            this.spdSig_Sheet1.SheetName = "Sheet1";
            this.spdSig_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdSig_Sheet1.ColumnCount = 1;
            this.spdSig_Sheet1.RowCount = 0;
            this.spdSig_Sheet1.AutoUpdateNotes = true;
            this.spdSig_Sheet1.Columns.Get(0).ShowSortIndicator = false;
            this.spdSig_Sheet1.Columns.Get(0).Width = 280F;
            this.spdSig_Sheet1.FrozenColumnCount = 2;
            this.spdSig_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
            this.spdSig_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdSig_Sheet1.RowHeader.Visible = false;
            this.spdSig_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.spdSig_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.spdSig_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spread.SetViewportLeftColumn(0, 2);
            this.spread.SetActiveViewport(1, -1);
            // 
            // ControlEditMedicationListOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonOrderUp);
            this.Controls.Add(this.buttonOrderDown);
            this.Controls.Add(this.spread);
            this.Name = "ControlEditMedicationListOrder";
            this.Size = new System.Drawing.Size(343, 359);
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdSig_Sheet1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
