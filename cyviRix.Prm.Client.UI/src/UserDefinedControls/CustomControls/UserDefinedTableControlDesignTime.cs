/*
 * Edits the definition of a user defined table: one spreadsheet lists row names and another lists
 * column names, each with an "X" delete button in its second column. Each numeric up/down sets how
 * many rows its list has, and the arrow buttons swap a name with its neighbour.
 * LoadUserDefinedData rebuilds both sheets, hands the string to the base class, then fills the
 * lists from its comma-separated ColNames and RowNames elements. SaveUserDefinedData joins the
 * lists back into those elements, adds NumRows, and lets the base class build the string. Edits,
 * moves, deletions and count changes set Modified, and a TABLE load clears it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// Design-time control for defining the rows and columns of a user defined table.
	/// </summary>
	public class UserDefinedTableControlDesignTime : UserDefinedCustomControl
	{
        private PrmLabel labelRows;
        private PrmNumericUpDown numericRows;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Column indexes shared by both sheets: names are in column 0 and the delete button is in
		/// column 1.
		/// </summary>
		private enum COLS{NAME_COL=0,DELETE_COL};
        private PrmNumericUpDown numericCols;
        private PrmLabel labelCols;
        private Process process1;
        private PrmSpread prmSpreadRow;
		/// <summary>
		/// The new modifier hides an inherited member of the same name, so code in this class
		/// reaches this sheet.
		/// </summary>
		new private SheetView prmSpreadRow_Sheet1;
        private PrmSpread prmSpreadCol;
		new private SheetView prmSpreadCol_Sheet1;
        private PrmButton spreadColButtonUp;
        private PrmButton spreadColButtonDn;
        private PrmButton spreadRowButtonUP;
        private PrmButton spreadRowButtonDN;

		//Variables used in saving
		int numCols = 0;
		
		public UserDefinedTableControlDesignTime()
		{


			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Starts the control unmodified; the up/down handlers are attached after their initial
			// values are set, so nothing has dirtied it yet.
			this.Modified = false;
			// Sizes both sheets to the up/down values, which are 1 at construction.
			InitSpreads();

		}

		/// <summary>
		/// Special initialization for the spread cells
		/// </summary>
		private void InitSpreads()
		{
			this.prmSpreadCol_Sheet1.RowCount = Decimal.ToInt32(this.numericCols.Value);
			this.prmSpreadRow_Sheet1.RowCount = Decimal.ToInt32(this.numericRows.Value);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.ButtonCellType buttonCellType1 = new FarPoint.Win.Spread.CellType.ButtonCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.ButtonCellType buttonCellType2 = new FarPoint.Win.Spread.CellType.ButtonCellType();
            this.labelRows = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericRows = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.numericCols = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelCols = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.process1 = new System.Diagnostics.Process();
            this.prmSpreadRow = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.prmSpreadRow_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmSpreadCol = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.prmSpreadCol_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.spreadRowButtonUP = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spreadColButtonUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spreadRowButtonDN = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spreadColButtonDn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadRow_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadCol_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRows
            // 
            this.labelRows.Location = new System.Drawing.Point(0, 0);
            this.labelRows.Name = "labelRows";
            this.labelRows.Size = new System.Drawing.Size(128, 23);
            this.labelRows.TabIndex = 1;
            this.labelRows.Text = "Number of Rows";
            this.labelRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericRows
            // 
            this.numericRows.ColumnName = null;
            this.numericRows.ControlContextKey = null;
            this.numericRows.Label = this.labelRows;
            this.numericRows.Location = new System.Drawing.Point(0, 24);
            this.numericRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRows.Name = "numericRows";
            this.numericRows.Size = new System.Drawing.Size(96, 20);
            this.numericRows.TabIndex = 7;
            this.numericRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRows.ValueChanged += new System.EventHandler(this.numericRows_ValueChanged);
            // 
            // numericCols
            // 
            this.numericCols.ColumnName = null;
            this.numericCols.ControlContextKey = null;
            this.numericCols.Label = this.labelRows;
            this.numericCols.Location = new System.Drawing.Point(256, 24);
            this.numericCols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCols.Name = "numericCols";
            this.numericCols.Size = new System.Drawing.Size(96, 20);
            this.numericCols.TabIndex = 8;
            this.numericCols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCols.ValueChanged += new System.EventHandler(this.numericCols_ValueChanged);
            // 
            // labelCols
            // 
            this.labelCols.Location = new System.Drawing.Point(256, 0);
            this.labelCols.Name = "labelCols";
            this.labelCols.Size = new System.Drawing.Size(160, 23);
            this.labelCols.TabIndex = 9;
            this.labelCols.Text = "Number of Columns";
            this.labelCols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // prmSpreadRow
            // 
            this.prmSpreadRow.AccessibleDescription = "";
            this.prmSpreadRow.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmSpreadRow.Location = new System.Drawing.Point(0, 64);
            this.prmSpreadRow.Name = "prmSpreadRow";
            this.prmSpreadRow.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmSpreadRow.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpreadRow_Sheet1});
            this.prmSpreadRow.Size = new System.Drawing.Size(200, 80);
            this.prmSpreadRow.SortList = true;
            this.prmSpreadRow.TabIndex = 14;
            this.prmSpreadRow.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpreadRow.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmSpreadRow.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpreadRow_CellClick);
            this.prmSpreadRow.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.prmSpreadRow_EditChange);
            this.prmSpreadRow.SetViewportLeftColumn(0, 0, 2);
            this.prmSpreadRow.SetActiveViewport(0, 0, -1);
            // 
            // prmSpreadRow_Sheet1
            // 
            this.prmSpreadRow_Sheet1.Reset();
            this.prmSpreadRow_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.prmSpreadRow_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.prmSpreadRow_Sheet1.ColumnCount = 2;
            this.prmSpreadRow_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Row Names";
            this.prmSpreadRow_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Delete";
            this.prmSpreadRow_Sheet1.ColumnHeader.Rows.Get(0).Height = 17F;
            this.prmSpreadRow_Sheet1.Columns.Get(0).CellType = textCellType9;
            this.prmSpreadRow_Sheet1.Columns.Get(0).Label = "Row Names";
            this.prmSpreadRow_Sheet1.Columns.Get(0).Width = 114F;
            buttonCellType1.ButtonColor2 = System.Drawing.SystemColors.ButtonFace;
            buttonCellType1.Text = "X";
            this.prmSpreadRow_Sheet1.Columns.Get(1).CellType = buttonCellType1;
            this.prmSpreadRow_Sheet1.Columns.Get(1).Label = "Delete";
            this.prmSpreadRow_Sheet1.Columns.Get(1).Locked = true;
            this.prmSpreadRow_Sheet1.Columns.Get(1).Resizable = false;
            this.prmSpreadRow_Sheet1.FrozenColumnCount = 3;
            this.prmSpreadRow_Sheet1.Protect = false;
            this.prmSpreadRow_Sheet1.RowHeader.Columns.Default.Resizable = false;
            textCellType10.Multiline = true;
            textCellType10.WordWrap = true;
            this.prmSpreadRow_Sheet1.RowHeader.DefaultStyle.CellType = textCellType10;
            this.prmSpreadRow_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.prmSpreadRow_Sheet1.RowHeader.DefaultStyle.Parent = "HeaderDefault";
            this.prmSpreadRow_Sheet1.RowHeader.DefaultStyle.Renderer = textCellType10;
            this.prmSpreadRow_Sheet1.RowHeader.Visible = false;
            this.prmSpreadRow_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.prmSpreadRow_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // prmSpreadCol
            // 
            this.prmSpreadCol.AccessibleDescription = "";
            this.prmSpreadCol.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmSpreadCol.Location = new System.Drawing.Point(256, 64);
            this.prmSpreadCol.Name = "prmSpreadCol";
            this.prmSpreadCol.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmSpreadCol.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpreadCol_Sheet1});
            this.prmSpreadCol.Size = new System.Drawing.Size(200, 80);
            this.prmSpreadCol.SortList = true;
            this.prmSpreadCol.TabIndex = 15;
            this.prmSpreadCol.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpreadCol.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmSpreadCol.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpreadCol_CellClick);
            this.prmSpreadCol.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.prmSpreadRow_EditChange);
            this.prmSpreadCol.SetViewportLeftColumn(0, 0, 2);
            this.prmSpreadCol.SetActiveViewport(0, 0, -1);
            // 
            // prmSpreadCol_Sheet1
            // 
            this.prmSpreadCol_Sheet1.Reset();
            this.prmSpreadCol_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.prmSpreadCol_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.prmSpreadCol_Sheet1.ColumnCount = 2;
            this.prmSpreadCol_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Column Names";
            this.prmSpreadCol_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Delete";
            this.prmSpreadCol_Sheet1.Columns.Get(0).Label = "Column Names";
            this.prmSpreadCol_Sheet1.Columns.Get(0).Width = 116F;
            buttonCellType2.ButtonColor2 = System.Drawing.SystemColors.ButtonFace;
            buttonCellType2.Text = "X";
            this.prmSpreadCol_Sheet1.Columns.Get(1).CellType = buttonCellType2;
            this.prmSpreadCol_Sheet1.Columns.Get(1).Label = "Delete";
            this.prmSpreadCol_Sheet1.Columns.Get(1).Locked = true;
            this.prmSpreadCol_Sheet1.FrozenColumnCount = 3;
            this.prmSpreadCol_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.prmSpreadCol_Sheet1.RowHeader.Visible = false;
            this.prmSpreadCol_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.prmSpreadCol_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // spreadRowButtonUP
            // 
            this.spreadRowButtonUP.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.spreadRowButtonUP.Location = new System.Drawing.Point(200, 72);
            this.spreadRowButtonUP.Name = "spreadRowButtonUP";
            this.spreadRowButtonUP.Size = new System.Drawing.Size(32, 24);
            this.spreadRowButtonUP.TabIndex = 20;
            this.spreadRowButtonUP.Text = "5";
            this.spreadRowButtonUP.ToolTipText = "Shift current highlighted row to the previous row";
            this.spreadRowButtonUP.Click += new System.EventHandler(this.spreadRowbuttonUP_Click);
            // 
            // spreadColButtonUp
            // 
            this.spreadColButtonUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.spreadColButtonUp.Location = new System.Drawing.Point(456, 72);
            this.spreadColButtonUp.Name = "spreadColButtonUp";
            this.spreadColButtonUp.Size = new System.Drawing.Size(32, 24);
            this.spreadColButtonUp.TabIndex = 21;
            this.spreadColButtonUp.Text = "5";
            this.spreadColButtonUp.ToolTipText = "Shift current highlighted row to the previous row";
            this.spreadColButtonUp.Click += new System.EventHandler(this.spreadColButtonUp_Click);
            // 
            // spreadRowButtonDN
            // 
            this.spreadRowButtonDN.Cursor = System.Windows.Forms.Cursors.Default;
            this.spreadRowButtonDN.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.spreadRowButtonDN.Location = new System.Drawing.Point(200, 104);
            this.spreadRowButtonDN.Name = "spreadRowButtonDN";
            this.spreadRowButtonDN.Size = new System.Drawing.Size(32, 24);
            this.spreadRowButtonDN.TabIndex = 22;
            this.spreadRowButtonDN.Text = "6";
            this.spreadRowButtonDN.ToolTipText = "Shift current highlighted row to the next row";
            this.spreadRowButtonDN.Click += new System.EventHandler(this.rowSpreadbuttonDN_Click);
            // 
            // spreadColButtonDn
            // 
            this.spreadColButtonDn.Cursor = System.Windows.Forms.Cursors.Default;
            this.spreadColButtonDn.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this.spreadColButtonDn.Location = new System.Drawing.Point(456, 104);
            this.spreadColButtonDn.Name = "spreadColButtonDn";
            this.spreadColButtonDn.Size = new System.Drawing.Size(32, 24);
            this.spreadColButtonDn.TabIndex = 23;
            this.spreadColButtonDn.Text = "6";
            this.spreadColButtonDn.ToolTipText = "Shift current highlighted row to the next row";
            this.spreadColButtonDn.Click += new System.EventHandler(this.spreadColButtonDn_Click);
            // 
            // UserDefinedTableControlDesignTime
            // 
            this.Controls.Add(this.spreadColButtonDn);
            this.Controls.Add(this.spreadRowButtonDN);
            this.Controls.Add(this.spreadColButtonUp);
            this.Controls.Add(this.spreadRowButtonUP);
            this.Controls.Add(this.prmSpreadCol);
            this.Controls.Add(this.prmSpreadRow);
            this.Controls.Add(this.labelCols);
            this.Controls.Add(this.numericCols);
            this.Controls.Add(this.numericRows);
            this.Controls.Add(this.labelRows);
            this.Name = "UserDefinedTableControlDesignTime";
            this.Size = new System.Drawing.Size(496, 152);
            ((System.ComponentModel.ISupportInitialize)(this.numericRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadRow_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadCol_Sheet1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Function to implement highlighting of a row in a spread
		/// </summary>
		/// <param name="spread"></param>
		/// <param name="row"></param>
		private void HighLightRow(FpSpread spread, int row)
		{ 
			// Scrolls so the active cell is at the top left, then selects the single cell in
			// column 0 of the given row.
			spread.ShowActiveCell(VerticalPosition.Top,HorizontalPosition.Left);
			spread.ActiveSheet.AddSelection(row,0,1,1);
		}

		/// <summary>
		/// Expands out the data string to fill in our columns
		/// </summary>
		private void PopulateSpread(FpSpread spread, string data)
		{
			//Split out the row values
			int MAX_ROWS = 100;
			int rowCount = 0;
			string [] rows = null;


			string inString = data;
			string delimStr = ",";
			char [] delimiter = delimStr.ToCharArray();
			// Split with a count of 100 yields at most 100 pieces, and any further commas stay
			// inside the last piece.
			rows = inString.Split(delimiter,MAX_ROWS);
			
			//Popualate the data here.
			spread.ActiveSheet.RowCount = rows.Length;
			foreach (string row in rows)
			{
				// Empty pieces are skipped without advancing rowCount, so "a,,b" puts "a" in row 0
				// and "b" in row 1 and leaves row 2 blank.
				if(row != "")
				{
					spread.ActiveSheet.Cells[rowCount, 0].Text = row;
					rowCount++;
				}
			}
		}

		/// <summary>
		/// Create the string of data from the data stored in the spread control
		/// </summary>
		/// <returns></returns>
		private string ExtractData(FpSpread spread)
		{
			System.Text.StringBuilder ret = new StringBuilder();
            foreach (Row currentRow in spread.ActiveSheet.Rows)
			{
                // Only non-empty name cells are kept, so blank rows vanish from the saved string;
                // the column check avoids indexing a sheet that has no columns.
                if ((spread.ActiveSheet.Columns.Count > 0) &&
                    (spread.ActiveSheet.Cells[currentRow.Index, 0].Text != ""))
                {
                    //Add it to our return
                    ret.Append(spread.ActiveSheet.Cells[currentRow.Index, 0].Text);
                    // Each name is followed by a comma, so "A", blank, "B" builds "A,B," before
                    // the trailing comma is removed below.
                    ret.Append(",");
                }
				
			}

            if (ret.Length > 0)
            {
                // Every append ends with a comma, so when anything was appended the last character
                // is a comma and this removes it, giving "A,B".
                int lastIndex = ret.ToString().LastIndexOf(",");
                if (lastIndex >= 0)
                {
                    ret.Remove(lastIndex, 1);
                }
            }
            return ret.ToString();
		}

		private string ExtractColNames()
		{
			System.Text.StringBuilder ret = new StringBuilder();
			// numCols is reset and recounted on each call, so it holds the count of non-empty
			// names from the latest call only.
			numCols = 0;
			for(int i = 0 ;i <this.prmSpreadCol_Sheet1.RowCount; i++)
			{
				if(this.prmSpreadCol_Sheet1.Cells[i,0].Text != "")
				{
					numCols ++;
					ret.Append(this.prmSpreadCol_Sheet1.Cells[i,0].Text);

					if(i+1 < this.prmSpreadCol_Sheet1.RowCount )
					{
						if(this.prmSpreadCol_Sheet1.Cells[i+1,0].Text != "")
						{
							ret.Append(",");
						}
					}
				}
			}
			return ret.ToString();
		}

		/// <summary>
		/// Function to delete an item from the list
		/// </summary>
		/// <param name="spread"></param>
		private bool DeleteRow(FpSpread spread)
		{
			bool ret = false;
			// A list is never shrunk below one row, matching the up/downs' minimum of 1.
			if(spread.ActiveSheet.RowCount > 1)
			{
				if(MessageBox.Show("Do you wish to delete this item?","Delete Item",MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// The active row is removed; callers make the clicked row active first.
					spread.ActiveSheet.ActiveRow.Remove();
					// True only when a row was actually removed, so callers resync the up/down
					// only then.
					ret = true;
				}
			}
			return ret;
		}
		/// <summary>
		/// Load the data in from their string based format
		/// </summary>
		/// <param name="inString"></param>
		public override void LoadUserDefinedData(string inString)
		{
			// Initialize the list spreads
			FarPoint.Win.Spread.CellType.TextCellType ct1 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.ButtonCellType bt1 = new FarPoint.Win.Spread.CellType.ButtonCellType();
			// Reset discards the designer settings, so headers, cell types, widths and locking are
			// rebuilt below before any data is loaded.
			prmSpreadRow_Sheet1.Reset();
			prmSpreadRow_Sheet1.ColumnCount = 2;
			prmSpreadRow_Sheet1.ColumnHeader.Cells.Get(0, (int)COLS.NAME_COL).Text = "Row Names";
			prmSpreadRow_Sheet1.ColumnHeader.Cells.Get(0, (int)COLS.DELETE_COL).Text = "Delete";
			prmSpreadRow_Sheet1.ColumnHeader.Rows.Get(0).Height = 17;
			prmSpreadRow_Sheet1.Columns.Get((int)COLS.NAME_COL).CellType = ct1;
			prmSpreadRow_Sheet1.Columns.Get((int)COLS.NAME_COL).Label = "Row Names";
			prmSpreadRow_Sheet1.Columns.Get((int)COLS.NAME_COL).Width = 82f;
			bt1.Text = "X";
			prmSpreadRow_Sheet1.Columns.Get((int)COLS.DELETE_COL).CellType = bt1;
			prmSpreadRow_Sheet1.Columns.Get((int)COLS.DELETE_COL).Label = "Delete";
			prmSpreadRow_Sheet1.Columns.Get((int)COLS.DELETE_COL).Locked = true;
			prmSpreadRow_Sheet1.Columns.Get((int)COLS.DELETE_COL).Resizable = false;
			// Set the row count according to the control
			prmSpreadRow_Sheet1.RowCount = Decimal.ToInt32(numericRows.Value);
			
			// Do the same for the column spread
			FarPoint.Win.Spread.CellType.TextCellType ct2= new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.ButtonCellType bt2 = new FarPoint.Win.Spread.CellType.ButtonCellType();
			prmSpreadCol_Sheet1.Reset();
			prmSpreadCol_Sheet1.ColumnCount = 2;
			prmSpreadCol_Sheet1.ColumnHeader.Cells.Get(0, (int)COLS.NAME_COL).Text = "Column Names";
			prmSpreadCol_Sheet1.ColumnHeader.Cells.Get(0, (int)COLS.DELETE_COL).Text = "Delete";
			prmSpreadCol_Sheet1.ColumnHeader.Rows.Get(0).Height = 17;
			prmSpreadCol_Sheet1.Columns.Get((int)COLS.NAME_COL).CellType = ct1;
			prmSpreadCol_Sheet1.Columns.Get((int)COLS.NAME_COL).Label = "Column Names";
			prmSpreadCol_Sheet1.Columns.Get((int)COLS.NAME_COL).Width = 85f;
			bt2.Text = "X";
			prmSpreadCol_Sheet1.Columns.Get((int)COLS.DELETE_COL).CellType = bt2;
			prmSpreadCol_Sheet1.Columns.Get((int)COLS.DELETE_COL).Label = "Delete";
			prmSpreadCol_Sheet1.Columns.Get((int)COLS.DELETE_COL).Locked = true;
			prmSpreadCol_Sheet1.FrozenColumnCount = 3 ;
			prmSpreadCol_Sheet1.RowHeader.Columns.Default.Resizable = false ;
			// Set the row count according to the control
			prmSpreadCol_Sheet1.RowCount = Decimal.ToInt32(numericCols.Value);

			// The base load comes first, so the GetElementValue calls below read from the string
			// just loaded.
			base.LoadUserDefinedData(inString);

			// An empty or null string gives a new table definition with its default elements.
			if(inString == "" || inString == null)
			{
				//Create the default control definition for a table
				this.CreateControlDefSkeleton(false);
			}
			else
			{
				// Only a TABLE definition fills the lists; any other type is discarded by
				// reloading the base with an empty string and building a fresh skeleton.
				if(GetElementValue("ControlType").Equals("TABLE"))
				{
					string colData = GetElementValue("ColNames");
					string rowData = GetElementValue("RowNames");

					if(colData != "")
						this.PopulateSpread(this.prmSpreadCol,colData);
					// Stored row names set the row count themselves; without them the row sheet is
					// sized from NumRows, so "3" gives three blank rows and a missing value gives
					// one.
					if(rowData!= "")
						this.PopulateSpread(this.prmSpreadRow,rowData);
					else
					{
                        string numRows = GetElementValue("NumRows");
                        if (numRows == "")
                            prmSpreadRow.ActiveSheet.RowCount = 1;
                        else
                            prmSpreadRow.ActiveSheet.RowCount = Int32.Parse(GetElementValue("NumRows"));
					}

					// Copies the sheet sizes back into the up/downs; their ValueChanged handlers
					// may run and set Modified, which is why it is cleared afterwards.
					this.numericRows.Value = (decimal)this.prmSpreadRow.ActiveSheet.RowCount;
					this.numericCols.Value = (decimal)this.prmSpreadCol.ActiveSheet.RowCount;

					// A freshly loaded table starts unmodified.
					this.Modified = false;
				}
				else
				{
					//Error loading soemthing else into the table, just build the skeleton for the table
					base.LoadUserDefinedData("");
					this.CreateControlDefSkeleton(false);
				}
			}

		}

		/// <summary>
		/// Save the user defined data back into its string based format.
		/// </summary>
		/// <returns></returns>
		public override string  SaveUserDefinedData()
		{
			//To be a good citizen, we make sure the data is here before saving.
			this.SetElementValueForSingleControl("ControlType","TABLE");
			// All five elements are written before the base save, so a control that never loaded
			// TABLE data still saves a complete definition.
			this.SetElementValueForSingleControl("Name",this.Name);
			this.SetElementValueForSingleControl("ColNames",this.ExtractData(this.prmSpreadCol));
            this.SetElementValueForSingleControl("RowNames", this.ExtractData(this.prmSpreadRow));
            // NumRows is kept even when row names exist, and a load uses it only when RowNames is
            // empty.
            this.SetElementValueForSingleControl("NumRows", this.numericRows.Value.ToString());
			return base.SaveUserDefinedData();
		}

		/// <summary>
		/// Move the select row in the spread sheet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void spreadRowbuttonUP_Click(object sender, EventArgs e)
		{
			// Modified is set only when a swap happened, so a click at the top edge or below a
			// blank name leaves the control clean.
			if(MoveRowUp(this.prmSpreadRow))
			{
				this.Modified = true;
			}
		}


		private void rowSpreadbuttonDN_Click(object sender, EventArgs e)
		{
			if(MoveRowDn(this.prmSpreadRow))
			{
				this.Modified = true;
			}
		}

		/// <summary>
		/// Dirties the control when the editing changes in the row spread
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void prmSpreadRow_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			// Both sheets raise EditChange into this handler, so typing in either list dirties the
			// control.
			this.Modified = true;
		}

		private void spreadColButtonUp_Click(object sender, EventArgs e)
		{
			if(this.MoveRowUp(this.prmSpreadCol))
			{
				this.Modified = true;
			}
		}

		private void spreadColButtonDn_Click(object sender, EventArgs e)
		{
			if(this.MoveRowDn(this.prmSpreadCol))
			{
				this.Modified = true;
			}
		}

        /// <summary>
        /// Function to allow the number of rows to be set.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericRows_ValueChanged(object sender, EventArgs e)
        {
            this.Modified = true;
            // Raising the count adds blank rows at the end; lowering it drops rows from the end
            // along with any names in them.
            this.prmSpreadRow_Sheet1.RowCount = Decimal.ToInt32(this.numericRows.Value);
        }

		/// <summary>
		/// Function to allow the number of columns to be set.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericCols_ValueChanged(object sender, EventArgs e)
		{
			this.Modified = true;
			this.prmSpreadCol_Sheet1.RowCount = Decimal.ToInt32(this.numericCols.Value);
		}

		/// <summary>
		/// Handler for when the row edit cell gets clicked, we check it and see if they delete the row?
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void prmSpreadRow_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			if(e.Column == (int)COLS.DELETE_COL)
			{
				// DeleteRow removes the active row, so the clicked row must become active first.
				this.prmSpreadRow_Sheet1.ActiveRowIndex = e.Row;
				if(DeleteRow(this.prmSpreadRow))
				{
					// Syncing the up/down fires its ValueChanged handler, which sets Modified and
					// reapplies the same row count.
					this.numericRows.Value  = Decimal.ToInt32(this.prmSpreadRow_Sheet1.RowCount);
				}
			}
		}

		private void prmSpreadCol_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			if(e.Column == (int)COLS.DELETE_COL)
			{
				// Same order as the row list: the clicked row is made active before DeleteRow
				// removes the active row.
				this.prmSpreadCol_Sheet1.ActiveRowIndex = e.Row;
				if(DeleteRow(this.prmSpreadCol))
				{
					this.numericCols.Value = Decimal.ToInt32(this.prmSpreadCol_Sheet1.RowCount);
				}
			}
		}

		private bool MoveRowUp(FpSpread spread)
		{
			bool ret = false;
			string temp;
			// Moving up needs an active row below the first and a non-empty name above it, so
			// names never move into a blank row.
			if (spread.ActiveSheet.ActiveRowIndex > 0)
			{
				if (spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex-1, 0].Text != "")
				{
					// Only the name text in column 0 is swapped; for example, active row 2 holding
					// "C" under "B" becomes row 1 "C" and row 2 "B".
					temp = spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex, 0].Text;
					spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex, 0].Text =
						spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex-1, 0].Text;
					spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex-1, 0].Text = temp;
					// The active row follows the moved name, so repeated clicks keep moving the
					// same entry.
					spread.ActiveSheet.ActiveRowIndex = spread.ActiveSheet.ActiveRowIndex-1;
					ret = true;
				}
			}
			return ret;
		}

		private bool MoveRowDn(FpSpread spread)
		{
			bool ret = false;
			string temp;
			// Moving down needs a row below that holds a name, so an entry cannot be pushed into
			// the blank rows at the end.
			if (spread.ActiveSheet.ActiveRowIndex < spread.ActiveSheet.RowCount - 1)
			{
				if (spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex + 1, 0].Text != "")
				{
					temp = spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex, 0].Text;
					spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex, 0].Text =
						spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex +1, 0].Text;
					spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveRowIndex+1, 0].Text = temp;
					// The active row follows the moved name down, as in MoveRowUp.
					spread.ActiveSheet.ActiveRowIndex = spread.ActiveSheet.ActiveRowIndex + 1;
					ret = true;
				}
			}	
			return ret;
		}
	}
}
