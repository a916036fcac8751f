using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using System.Text;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    /// <summary>
    /// Run Time TABLE Control that allows user to edit the
    /// contents of a Table.
    /// </summary>
    public class UserDefinedTableControlRunTime : cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread spread;
        private FarPoint.Win.Spread.SheetView spread_Sheet1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelTable;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Split takes this as a count limit, so at most 100 names or values come out. With 101
        /// names, the 100th element holds "name100,name101", comma included.
        /// </summary>
        private const int MAXCOLS = 100;		// Maximum number of columns in table control.

        /// <summary>
        /// Constructor for run time TABLE control
        /// </summary>
        public UserDefinedTableControlRunTime()
        {
            // 
            // Required for Windows Form Designer support
            // 
            InitializeComponent();			// make sure no changes to this line are made.
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.labelTable = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // spread
            // 
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(160, 8);
            this.spread.Name = "spread";
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpread.SelectionStyleType.None;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spread_Sheet1});
            this.spread.Size = new System.Drawing.Size(496, 128);
            this.spread.TabIndex = 0;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spread_EditChange);
            // 
            // spread_Sheet1
            // 
            this.spread_Sheet1.Reset();
            this.spread_Sheet1.ColumnCount = 0;
            this.spread_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spread_Sheet1.RowHeader.Visible = false;
            this.spread_Sheet1.SheetName = "Sheet1";
            // 
            // labelTable
            // 
            this.labelTable.Location = new System.Drawing.Point(0, 8);
            this.labelTable.Name = "labelTable";
            this.labelTable.Size = new System.Drawing.Size(160, 23);
            this.labelTable.TabIndex = 1;
            this.labelTable.Text = "label1";
            this.labelTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserDefinedTableControlRunTime
            // 
            this.Controls.Add(this.labelTable);
            this.Controls.Add(this.spread);
            this.Name = "UserDefinedTableControlRunTime";
            this.Size = new System.Drawing.Size(664, 144);
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Private methods

        /// <summary>
        /// Sets the column headers, based on list delimited by ",".
        /// </summary>
        /// <param name="colNames"> String of column names, to be delimited by ",".</param>
        /// <remarks> <u>What's going on here?</u>  The spread control column names are set from
        ///	imput file.The input file of text strings delimited by ",". Therefore, Controlling the number 
        ///	of columns for the spread control depends on the number of ",". </remarks>
        private void SetColumnNames(string colNames)
        {
            // Splits on commas and sizes the sheet to match: "Dose,Freq" gives two columns. An
            // empty string still gives one column with an empty header.
            int i = 0;
            string[] strColText = null;
            string strDelim = ",";
            char[] cDelim = strDelim.ToCharArray();

            // parse the string of colNames to get
            // number of columns
            strColText = colNames.Split(cDelim, MAXCOLS);

            // count number of columns to set "Columns.Count" to
            // determine the size of the table.
            spread.ActiveSheet.Columns.Count = strColText.Length;

            // put the column names in the column headings
            i = 0;
            foreach (string s in strColText)
            {
                spread.ActiveSheet.ColumnHeader.Columns[i].Label = s;
                i++;
            }
        }
        /// <summary>
        /// Loads the spread control with specified data from an input file of text strings delimited by ",".
        /// </summary>
        /// <param name="strData">String passed in from file that has been read in.</param>
        private void LoadSpread(string strData)
        {
            // convert inString into stream
            Stream s = new MemoryStream(System.Text.Encoding.Default.GetBytes(strData));

            // Load the data into spreadsheet
            spread.ActiveSheet.LoadTextFile(s, FarPoint.Win.Spread.TextFileFlags.None,
                   IncludeHeaders.BothCustomOnly, "\n", ",", "");

        }
        /// <summary>
        /// Save the current spread data to a text file.
        /// </summary>
        private string SaveSpread()
        {
            string s = "";

            MemoryStream saveStream = new MemoryStream();
            // Disposing the writer also closes saveStream, so the text must be read back and
            // returned inside this block.
            using (StreamWriter sw = new StreamWriter(saveStream))
            {
                spread.ActiveSheet.SaveTextFile(sw.BaseStream, FarPoint.Win.Spread.TextFileFlags.None,
                    IncludeHeaders.BothCustomOnly, "\n", ",", "");
                sw.Flush();
                // Rewind after writing, or the read starts at the end of the stream and returns
                // nothing.
                sw.BaseStream.Seek(0, SeekOrigin.Begin);
                // The whole written stream is read back and decoded.
                byte[] aBytes = new byte[sw.BaseStream.Length];

                sw.BaseStream.Read(aBytes, 0, aBytes.Length);
                s = System.Text.Encoding.Default.GetString(aBytes);
                return s;
            }
        }
        // Create text table from spread
        private string CreateTextTable()
        {
            // Every column gets the same width. wid is the longest header label or cell text in
            // the whole sheet, and each entry is padded to wid + 3. With headers "Dose" and "Freq"
            // and a longest cell "Twice daily" (11), every column is 14 characters wide.
            StringBuilder sb = new StringBuilder();
            int wid = 0, rowLabelMaxLength = 0;

            String padding = " ";

            // Get the longest string that is in the column headers
            foreach (Column cl in spread.ActiveSheet.Columns)
            {
                if (wid < cl.Label.Length)
                    wid = cl.Label.Length;
            }
            // Get the longest row label
            foreach (Row row in spread.ActiveSheet.Rows)
            {
                // Row labels form a leading column. When any exist, its width is the longest label
                // plus 3, so "Morning" gives 10.
                if (rowLabelMaxLength < row.Label.Length)
                    rowLabelMaxLength = row.Label.Length;
            }

            // Add some padding
            if (rowLabelMaxLength > 0)
                rowLabelMaxLength += 3;

            // Get the longest cell entry in the column
            foreach (Row row in spread.ActiveSheet.Rows)
            {
                foreach (Column cl in spread.ActiveSheet.Columns)
                {
                    if (wid < spread.ActiveSheet.Cells[row.Index, cl.Index].Text.Length)
                        wid = spread.ActiveSheet.Cells[row.Index, cl.Index].Text.Length;
                }

            }

            foreach (Column cl2 in spread.ActiveSheet.Columns)
            {
                // Add padding at the beggining of Column Header if compensating for 1st column being row label
                // and not the Table Titles

                if (cl2.Index == 0)
                {
                    // The header line starts with 1 + rowLabelMaxLength spaces, matching the row
                    // label column padded to rowLabelMaxLength + 1 below, so headers sit above
                    // their cells. With no row labels, both are a single space.
                    sb.Append(padding.PadRight(padding.Length + rowLabelMaxLength));
                    sb.Append(cl2.Label.Replace("\0", "").PadRight(cl2.Label.Length + (wid - cl2.Label.Length) + 3));
                }
                else
                {
                    // len + (wid - len) + 3 is simply wid + 3.
                    sb.Append(cl2.Label.PadRight(cl2.Label.Length + (wid - cl2.Label.Length) + 3)); // Add 3 for padding
                }
                // New line for Row Start
                if (cl2.Index == spread.ActiveSheet.Columns.Count - 1)
                {
                    // A line break follows only the last column, so a sheet with no columns
                    // produces no lines.
                    sb.Append("\r\n");
                }
            }


            foreach (Row row in spread.ActiveSheet.Rows) // Scroll through rows
            {
                foreach (Column cl2 in spread.ActiveSheet.Columns) // Scroll through columns for current row
                {
                    if (cl2.Index == 0)
                    {
                        sb.Append(row.Label.PadRight(rowLabelMaxLength + 1));
                        sb.Append(spread.ActiveSheet.Cells[row.Index, cl2.Index].Text.PadRight(spread.ActiveSheet.Cells[row.Index, cl2.Index].Text.Length + (wid - spread.ActiveSheet.Cells[row.Index, cl2.Index].Text.Length) + 3));
                    }
                    else
                    {
                        sb.Append(spread.ActiveSheet.Cells[row.Index, cl2.Index].Text.PadRight(spread.ActiveSheet.Cells[row.Index, cl2.Index].Text.Length + (wid - spread.ActiveSheet.Cells[row.Index, cl2.Index].Text.Length) + 3));
                    }
                    // New line for Row Start
                    if (cl2.Index == spread.ActiveSheet.Columns.Count - 1)
                    {
                        sb.Append("\r\n");
                    }

                }

            }
            // Removes NUL characters that labels or cells may carry in from loaded text.
            return sb.Replace("\0", "").ToString();
        }

        /// <summary>
        /// Get an export string of current spread values
        /// in a nice printable format using tabs and spaces
        /// to make mono display look nice.
        /// </summary>
        private string PrettyPrint()
        {
            return CreateTextTable();
        }
        /// <summary>
        /// Extract the column labels and all rows of data from the table spread
        /// as tab separated text.
        /// </summary>
        /// <returns>String of the table's header and row text</returns>
        private string ExtractRowData()
        {
            // Output starts with two blank lines. Each label and cell is followed by two tabs, and
            // each row ends with "\n".
            StringBuilder sb = new StringBuilder();
            sb.Append("\n\n");
            // This mixes spread_Sheet1 and ActiveSheet. They are the same sheet, since
            // InitializeComponent adds spread_Sheet1 as the only sheet.
            for (int i = 0; i < spread_Sheet1.ColumnCount; i++)
            {
                sb.Append(spread.ActiveSheet.Columns[i].Label);
                sb.Append("\t\t");
            }
            sb.Append("\n");
            for (int i = 0; i < spread.ActiveSheet.RowCount; i++)
            {
                for (int j = 0; j < spread_Sheet1.ColumnCount; j++)
                {
                    sb.Append(spread.ActiveSheet.Cells[i, j].Text);
                    sb.Append("\t\t");
                }
                sb.Append("\n");
            }

            if (sb.Length > 0)
            {
                int lastCommaPos = sb.ToString().LastIndexOf(",");

                if (lastCommaPos >= 0)
                {
                    sb.Remove(lastCommaPos, 1);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Initializes the spread control with specified presentation.
        /// </summary>
        /// <param name="rowNames">A String of commas separating row names.</param>
        /// <param name="colNames">A String of commas separating column names.</param>
        /// <param name="numRows">If row names are not specified, this parameter determines the number of rows in the TABLE control.</param>
        private void InitSpread(string rowNames, string colNames, int numRows)
        {
            int i = 0;
            string[] strColText = null;
            string strDelim = ",";
            char[] cDelim = strDelim.ToCharArray();

            // The default row header style wraps text. Column 0 of the row header is set to
            // no-wrap below, which overrides this for the labels.
            TextCellType cellType1 = new TextCellType();
            cellType1.Multiline = true;
            cellType1.WordWrap = true;
            spread.ActiveSheet.RowHeader.DefaultStyle.CellType = cellType1;
            spread.ActiveSheet.RowHeader.Columns.Default.Resizable = true;

            // Set column names
            strColText = colNames.Split(cDelim, MAXCOLS);
            // Split always yields at least one element, so an empty colNames still gives one
            // column with an empty header.
            if (strColText.Length > 0)
            {
                // turn on column headers
                spread.ActiveSheet.ColumnHeaderVisible = true;
                // count number of columns to set "Columns.Count" to
                // determine the size of the table.
                spread.ActiveSheet.ColumnCount = strColText.Length;
                // put the column names in the column headings
                foreach (string s in strColText)
                {
                    // i starts at 0 from its declaration and is reset before the row labels.
                    spread.ActiveSheet.Columns[i].Label = s;
                    i++;
                }
            }


            // Populate row labels, if specified.
            i = 0;
            strColText = rowNames.Split(cDelim, MAXCOLS);
            if (rowNames != "" && strColText.Length >= 1)
            {
                // turn on row headers
                spread.ActiveSheet.RowHeaderVisible = true;
                // count number of rows to set "Rows.Count" to
                // determine the size of the table, based on number
                // of rows defined.
                spread.ActiveSheet.RowCount = strColText.Length;
                // keep the row header text on a single line
                TextCellType cellType2 = new TextCellType();
                cellType2.WordWrap = false;
                spread.ActiveSheet.RowHeader.Columns[0].CellType = cellType2;
                foreach (string s in strColText)
                {
                    spread.ActiveSheet.Rows[i].Label = s;
                    i++;
                }
            }
            else	// else just make the table and ignore row labels...
            {
                spread.ActiveSheet.RowHeaderVisible = false;
                spread.ActiveSheet.RowCount = numRows;
            }


            // Make every column a text column
            foreach (Row row in spread.ActiveSheet.Rows)
            {
                // The column type is set inside the row loop, so columns are retyped only when the
                // sheet has at least one row. Each pass replaces the previous TextCellType.
                foreach (Column cl in spread.ActiveSheet.Columns)
                {
                    cl.CellType = new TextCellType();
                }
            }
        }
        /// <summary>
        /// Populates the spread control widh preset values.
        /// </summary>
        /// <param name="strRowData">String of comma delimited values.</param>
        private void PopulateSpread(string strRowData)
        {
            // Values fill the grid row by row, wrapping at the column count. With two columns,
            // "a,b,c" puts a and b in row 0 and c in row 1. With no columns, nothing is written.
            int iCol = 0, iRow = 0, i = 0;
            string[] strColText = null;
            String comma = ",";
            char[] cDelim = comma.ToCharArray();

            // parse the string of colNames to get
            // number of columns
            strColText = strRowData.Split(cDelim);
            foreach (string s in strColText)
            {
                if (spread.ActiveSheet.Columns.Count > 0)
                {
                    spread.ActiveSheet.Cells[iRow, iCol].Text = s;
                    // incrmenet column number
                    // but, if at the end of a row,
                    // increment the row and reset
                    // column count
                    if (iCol == spread.ActiveSheet.Columns.Count - 1)
                    {
                        iCol = 0;
                        iRow++;
                    }
                    else
                    {
                        iCol++;
                    }
                }
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Get the answer string from the Control.
        /// </summary>
        public override string Answer
        {
            get
            {
                // Rebuilt from the grid on every read, so Answer returns the padded display text
                // of the current cells, not the comma form that SaveSpread stores.
                _strAnswer = this.PrettyPrint();
                return base.Answer;
            }
            set
            {
                // NUL characters are stripped before storing and loading. Modified is cleared
                // because loading a saved answer is not a user edit.
                _strAnswer = value.Replace("\0", "");
                this.LoadSpread(value.Replace("\0", ""));
                Modified = false;
            }
        }
        /// <summary>
        /// Loads the spread control with specified user defined data.
        /// </summary>
        /// <param name="inString">A string to be parsed into an XmlDocument.</param>
        /// <remarks>Calls InitSpread(), PopulateSpread()</remarks>
        public override void LoadUserDefinedData(string inString)
        {
            string rowNames, colNames, rowData;
            int numRows = 0;

            // Null or empty input returns before the base class is called, leaving the grid
            // unconfigured.
            if (inString == null || inString == "")
                return;

            // Call Base Class
            base.LoadUserDefinedData(inString);
            // Populate controls
            if (GetElementValue("ControlType") != "TABLE")
            {
                // A definition of another type is reported, and the grid is left unbuilt.
                string n = GetElementValue("Name");
                MessageBox.Show(string.Format("An attempt was made to configure {0} as a TABLE control! Check the control's configuration.", n), "Invalid Control Configuration");
                return;
            }
            rowNames = GetElementValue("RowNames");
            colNames = GetElementValue("ColNames");
            // NumRows must hold an integer. int.Parse throws FormatException or OverflowException
            // otherwise.
            numRows = int.Parse(GetElementValue("NumRows"));
            rowData = GetElementValue("RowData");
            labelTable.Text = this.Label;
            // The columns must exist before PopulateSpread runs, since it wraps values by the
            // column count.
            InitSpread(rowNames, colNames, numRows);
            PopulateSpread(rowData);
        }
        /// <summary>
        /// Creates a string that defines the spread control with user defined data.
        /// </summary>
        /// <returns>A string of comma delimited values of user defined data.</returns>
        public override string SaveUserDefinedData()
        {
            // Reset XML Doc
            ResetXmlDoc();

            // Create Control Definition
            CreateControlDefSkeleton(false);

            // Save title
            SetElementValueForSingleControl("ControlType", "TABLE");
            SetElementValueForSingleControl("Name", this.Name);
            // Stored as comma-separated lines with custom headers, the same layout LoadSpread
            // reads back when Answer is set.
            SetElementValueForSingleControl("Answer", this.SaveSpread().Replace("\0", ""));

            string strXML = GetInnerXml();
            return strXML;
        }
        #endregion

        #region handling spread changes
        public event System.EventHandler EditChanged;
        protected virtual void OnChanged(System.EventArgs e)
        {
            // With no subscribers there is nothing to raise.
            if (EditChanged != null)
                EditChanged(this, e);
        }
        private void spread_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Raised for every editor change in a cell. FarPoint's EditorNotifyEventArgs is passed
            // on as plain EventArgs.
            OnChanged(e);
        }
        #endregion
    }
}
