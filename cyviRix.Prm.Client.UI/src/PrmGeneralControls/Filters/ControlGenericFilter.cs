/*
 * Keeps a grid of filter criteria in step with an XML document, where each element child of the
 * root of xmlData is one sheet row and the row's Tag holds that element. The constructor loads a
 * criteria definition from an embedded resource into xmlCriteria, starts xmlData as an empty root
 * and lays out the columns. EditCriteria opens a modal editor, then adds or replaces the element
 * and redraws its row through RefreshRow, while DeleteRow removes both the element and the row.
 * Setting Data swaps the whole document, and LoadData rebuilds the rows from it through
 * RefreshSpread. The COLUMN_ fields are column positions shared by every method, and
 * AddRemoveGroupColumns shifts them when AddGrouping inserts a leading column.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Xml;

    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;

    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Spread;
    using cyviRix.Framework.Util;

    public partial class ControlGenericFilter : PrmDOUserControl
    {
        #region Declarations

        /// <summary>
        /// Criteria definition read once from the embedded resource and handed to every editor
        /// dialog.
        /// </summary>
        protected XmlDocument xmlCriteria = null;
        /// <summary>
        /// The filter being built; its root's element children map one to one onto tagged sheet
        /// rows.
        /// </summary>
        protected XmlDocument xmlData = null;

        /// <summary>
        /// One cell type shared by the whole delete column; RefreshRow also uses it to set up each
        /// delete cell.
        /// </summary>
        protected PrmNeoCellImageButton cellTypeButtonDelete = null;

        /// <summary>
        /// Mutable column positions; they start at 0 to 5 and all move together when a grouping
        /// column is added at index 0.
        /// </summary>
        protected int COLUMN_CATEGORY = 0;
        protected int COLUMN_ITEM = 1;
        protected int COLUMN_OPERATOR = 2;
        protected int COLUMN_DATA = 3;
        protected int COLUMN_CONJUNCTOR = 4;
        protected int COLUMN_DELETE = 5;

        #endregion
        #region Constructor
        public ControlGenericFilter()
        {
            InitializeComponent();

            SheetView sheet = treeSpread.ActiveSheet;

            // Replaces the designer's Cells setting, so selecting picks whole columns.
            this.treeSpread.SelectionBlockOptions = SelectionBlockOptions.Columns;
            sheet.OperationMode = OperationMode.Normal;

            this.cellTypeButtonDelete = new PrmNeoCellImageButton();
            this.cellTypeButtonDelete.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.DeleteX.ico", "cyviRix.Prm.Client.UI.BaseControls");

            this.xmlData = new XmlDocument();
            this.xmlData.LoadXml("<criteria />");

            this.xmlCriteria = new XmlDocument();
            // The stream is disposed as soon as Load has read it.
            using (System.IO.Stream criteria = ResourceLoader.GetEmbeddedResource(this.GetType(),
                                "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ClinicalFilters.Criteria.xml"))
            {
                this.xmlCriteria.Load(criteria);
            }

            // Called last because the delete column needs cellTypeButtonDelete, which is created
            // above.
            this.InitializeSpreadColumns();
        }

        #endregion

        #region Members

        /// <summary>
        /// Returns false on Cancel with xmlData and the sheet unchanged; a row of -1 means add a
        /// new criterion, any other row means edit the element tagged on that row.
        /// </summary>
        protected bool EditCriteria(string criteria, int row)
        {
            SheetView sheet = treeSpread.ActiveSheet;
            XmlElement xmlRoot = null;

            if (row != -1)
            {
                xmlRoot = sheet.Rows[row].Tag as XmlElement;
            }

            using (FormEdit fe = new FormEdit("Criteria", typeof(ControlFilterCriteria), new object[] { this.xmlCriteria, criteria }))
            {
                ControlFilterCriteria control = fe.PrmDOUserControl as ControlFilterCriteria;

                // The edited XML is read back from control.Data below instead of being saved by
                // the form.
                fe.AutoSaveToDatabase = false;

                if (xmlRoot != null)
                {
                    // Loads the existing element into the editor so an edit starts from its
                    // current values.
                    control.Data = xmlRoot.OuterXml;
                }

                // Only Cancel stops here; any other dialog result goes on to apply the editor's
                // XML.
                if (fe.ShowDialog(this) == DialogResult.Cancel) { return false; }

                XmlDocumentFragment df = this.xmlData.CreateDocumentFragment();
                // Parsing here throws if the editor returns malformed XML, before anything is
                // changed.
                df.InnerXml = control.Data;

                if (xmlRoot == null)
                {
                    // Post-increment hands back the old count as the new row's index: with 3 rows,
                    // row becomes 3 and RowCount becomes 4.
                    row = sheet.RowCount++;
                    XmlNode node = this.xmlData.DocumentElement.AppendChild(df);
                    xmlRoot = node as XmlElement;
                    sheet.Rows[row].Tag = node;
                }
                else
                {
                    // Taken before ReplaceChild, because inserting a fragment moves its children
                    // out and leaves it empty.
                    XmlNode newNode = df.FirstChild;
                    this.xmlData.DocumentElement.ReplaceChild(df, xmlRoot);
                    // The node taken from the fragment is bound directly, so grid row order does
                    // not have to match the child position.
                    sheet.Rows[row].Tag = newNode;
                }

                this.RefreshRow(row);
                return true;
            }
        }

        /// <summary>
        /// Each call inserts one more column at index 0, shifts every COLUMN_ index by one, and
        /// inserts an untagged row labelled Group at the given row, or at row 0 when no row is
        /// active.
        /// </summary>
        protected void AddGrouping(int row)
        {
            SheetView sheet = treeSpread.ActiveSheet;
            XmlElement xmlRoot = null;

            if (row != -1)
            {
                xmlRoot = sheet.Rows[row].Tag as XmlElement;
            }

            sheet.Columns.Add(0 , 1);
            sheet.Columns[0].Label = "-";
            // Width equals the row height, making the column square-celled.
            sheet.Columns[0].Width = sheet.Rows.Default.Height;
            this.AddRemoveGroupColumns(true);

            row = row == -1 ? 0 : row;
            
            sheet.Rows.Add(row , 1);
            // Uses the already shifted index, so with one group column the label lands in column
            // 1, not in the new column 0.
            sheet.Cells[row, this.COLUMN_CATEGORY].Text = "Group";

        }

        /// <summary>
        /// Does nothing for -1; otherwise removes the row and, when its Tag holds an element, that
        /// element from xmlData.
        /// </summary>
        protected void DeleteRow(int row)
        {
            SheetView sheet = treeSpread.ActiveSheet;
            XmlElement xmlRoot = null;

            if (row == -1) { return; }

            xmlRoot = sheet.Rows[row].Tag as XmlElement;

            // Rows without an element, such as Group rows, only lose the sheet row.
            if (xmlRoot != null)
            {
                this.xmlData.DocumentElement.RemoveChild(xmlRoot);
            }

            sheet.Rows.Remove(row, 1);
        }

        protected void InitializeSpreadColumns()
        {
            SheetView sheet = treeSpread.ActiveSheet;
            // Clears the designer's single row; the six columns give indices 0 to 5, matching the
            // starting COLUMN_ values.
            sheet.RowCount = 0;
            sheet.ColumnCount = 6;

            int width = this.treeSpread.Width;

            sheet.Columns[this.COLUMN_CATEGORY].Label = "Category";
            // Each width is the larger of a floor and a share of the grid width: at 441 pixels
            // Category gets max(75, 88.2) = 88.2 and Item max(100, 132.3) = 132.3.
            sheet.Columns[this.COLUMN_CATEGORY].Width = Math.Max(75f, width * 0.2f);

            sheet.Columns[this.COLUMN_ITEM].Label = "Item";
            sheet.Columns[this.COLUMN_ITEM].Width = Math.Max(100f, width * 0.3f);
            sheet.Columns[this.COLUMN_ITEM].CellType = new PrmHyperLinkCellType();

            sheet.Columns[this.COLUMN_OPERATOR].Label = "Operator";
            sheet.Columns[this.COLUMN_OPERATOR].Width = Math.Max(75f, width * 0.2f);

            TextCellType textCell = new TextCellType();
            textCell.WordWrap = true;
            sheet.Columns[this.COLUMN_DATA].Label = "Data";
            sheet.Columns[this.COLUMN_DATA].Width = Math.Max(100f, width * 0.3f);
            sheet.Columns[this.COLUMN_DATA].CellType = textCell;

            MultiOptionCellType comboAndOr = new MultiOptionCellType();
            comboAndOr.Orientation = FarPoint.Win.RadioOrientation.Horizontal;
            comboAndOr.Items = new string[] { "AND", "OR" };
            comboAndOr.ItemData = new string[] { "AND", "OR" };

            sheet.Columns[this.COLUMN_CONJUNCTOR].Label = "Conjunctor";
            sheet.Columns[this.COLUMN_CONJUNCTOR].Width = Math.Max(75f, width * 0.2f);
            // RefreshRow never writes this column, so the chosen AND or OR is kept only in the
            // cell, not in xmlData.
            sheet.Columns[this.COLUMN_CONJUNCTOR].CellType = comboAndOr;

            sheet.Columns[this.COLUMN_DELETE].Width = sheet.Rows.Default.Height;
            sheet.Columns[this.COLUMN_DELETE].CellType = this.cellTypeButtonDelete;
            sheet.Columns[this.COLUMN_DELETE].Label = " ";
        }

        /// <summary>
        /// Non-element children are skipped, so the row index counts elements only. Rows are added
        /// when the sheet holds fewer rows than there are elements.
        /// </summary>
        protected void RefreshSpread()
        {
            SheetView sheet = treeSpread.ActiveSheet;
            XmlNodeList xmlNodeList = null;
            XmlElement xmlRoot = null;
            int index = 0;

            // ChildNodes also holds text and comment nodes, which the element check below passes
            // over.
            xmlNodeList = this.xmlData.DocumentElement.ChildNodes;

            for (int i = 0; i < xmlNodeList.Count; i++)
            {
                xmlRoot = xmlNodeList[i] as XmlElement;

                if (xmlRoot != null)
                {
                    // Grows the sheet one row at a time: two elements on an empty sheet set
                    // RowCount to 1 and then 2. Rows beyond the element count are left as they
                    // are.
                    if (index >= sheet.RowCount)
                    {
                        sheet.RowCount = index + 1;
                    }
                    sheet.Rows[index].Tag = xmlRoot;
                    this.RefreshRow(index);
                    index++;
                }
            }
        }

        /// <summary>
        /// Requires the row's Tag to hold an XmlElement; the cast throws on another type, and a
        /// null Tag fails at the first use.
        /// </summary>
        protected void RefreshRow(int row)
        {
            SheetView sheet = treeSpread.ActiveSheet;
            XmlElement xmlRoot = (XmlElement)sheet.Rows[row].Tag;


            for (int i = 0; i < sheet.ColumnCount; i++)
            {
                if (i == this.COLUMN_CATEGORY)
                {
                    // The category shown is the element's own name, which the hyperlink handler
                    // later passes back to the editor.
                    sheet.Cells[row, i].Text = xmlRoot.Name;
                }
                else if (i == this.COLUMN_ITEM)
                {
                    // GetAttribute returns an empty string when the attribute is missing, so the
                    // length below is then 0.
                    string xmlValue = xmlRoot.GetAttribute("name");

                    PrmHyperLinkCellType hyperCell = new PrmHyperLinkCellType();
                    hyperCell.Text = xmlValue;
                    // The link spans the whole text, so any part of the name opens the editor.
                    hyperCell.LinkArea = new LinkArea(0, xmlValue.Length);
                    sheet.Cells[row, i].CellType = hyperCell;
                }
                else if (i == this.COLUMN_OPERATOR)
                {
                    sheet.Cells[row, i].Text = xmlRoot.GetAttribute("relationalOperatorName");
                }
                else if (i == this.COLUMN_DATA)
                {
                    sheet.Cells[row, i].Text = xmlRoot.GetAttribute("value");
                }
                else if (i == this.COLUMN_DELETE)
                {
                    this.cellTypeButtonDelete.InitializeCell(sheet.Cells[row, i]);
                }
            }
        }

        protected void AddRemoveGroupColumns(bool add)
        {
            // A delta of +1 or -1 applied to every index, so the positions stay together as a
            // column is added or removed at index 0.
            int addRemoveCount = add ? 1 : -1;

            this.COLUMN_CATEGORY += (short) addRemoveCount;
            this.COLUMN_ITEM += (short) addRemoveCount;
            this.COLUMN_OPERATOR += (short) addRemoveCount;
            this.COLUMN_DATA += (short) addRemoveCount;
            this.COLUMN_CONJUNCTOR += (short) addRemoveCount;
            this.COLUMN_DELETE += (short) addRemoveCount;
        }

        #endregion
        #region Overrides
        public override void LoadData()
        {
            base.LoadData();

            // Rebuilds the rows from xmlData after the base load, which may have set Data.
            this.RefreshSpread();
        }

        #endregion
        #region Events

        private void treeSpread_HyperLinkClicked(Object sender, HyperLinkClickedEventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
                SheetView sheet = treeSpread.ActiveSheet;
                // Uses the sheet's active row rather than the event arguments, and the category
                // text as the criteria name for the editor.
                string name = sheet.Cells[sheet.ActiveRowIndex, COLUMN_CATEGORY].Text;

                EditCriteria(name, sheet.ActiveRowIndex);
            }
        }

        private void treeSpread_CellClick(object sender, CellClickEventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
                // Compared with the current COLUMN_DELETE, so it still matches after grouping
                // columns shift the layout.
                if (e.Column == this.COLUMN_DELETE)
                {
                    this.DeleteRow(e.Row);
                }
            }
        }

        private void buttonDemographics_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
                // A row of -1 makes EditCriteria append a new Demographics criterion.
                this.EditCriteria("Demographics", -1);
            }
        }

        private void buttonProblem_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonProcedure_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonResult_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonHistory_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonMedication_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonImmunization_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonCC_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonROS_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonPhysicalExam_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
            }
        }

        private void buttonGroup_Click(object sender, EventArgs e)
        {
            using (PrmCursor myCursor = new PrmCursor(this))
            {
                // ActiveRowIndex is passed as is; AddGrouping maps -1 to row 0.
                this.AddGrouping(this.treeSpread.ActiveSheet.ActiveRowIndex);
            }
        }

        #endregion

        #region Properties
        public string Data
        {
            get
            {
                // Serialises the whole document, root included.
                return this.xmlData.OuterXml;
            }

            set
            {
                // Null or empty resets to an empty root; malformed XML makes LoadXml throw. The
                // sheet is not redrawn here, only on LoadData.
                if (!string.IsNullOrEmpty(value))
                {
                    this.xmlData.LoadXml(value);
                }
                else
                {
                    this.xmlData.LoadXml("<criteria />");
                }
            }
        }

        /// <summary>
        /// Returns the live document, so changes made through it show in the grid only after
        /// RefreshSpread runs.
        /// </summary>
        public XmlDocument XmlData
        {
            get { return this.xmlData; }
        }



        #endregion







    }
}
