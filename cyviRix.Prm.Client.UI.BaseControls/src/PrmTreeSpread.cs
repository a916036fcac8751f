/*
 * Shows entity data as a collapsible tree inside a Spread grid. Each tree is defined by a TreeView
 * element in the embedded TreeView.xml resource, which gives a business object, fetch options and
 * a list of TreeColumn definitions. LoadFromXml clears the sheet, reads the attributes and
 * columns, then fetches and sorts objects and writes them as parent rows (expandable columns) and
 * child rows. Every tree cell holds a PrmCellTreeValue whose Path is the text of its row's columns
 * up to and including its own. Expanding and collapsing scan downward for rows whose column 0 Path
 * starts with a node's Path, change their visibility and then restripe the visible rows. Clicks,
 * the space key and the plus and minus keys drive the toggling, and ActiveRowChanged is raised on
 * cell entry unless SetActiveRow suspends it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Neo.Core;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// This class is a tree view that is loaded with data from an xml file.  It
    /// inherits from the Spread control, which allows it search and cut/copy/past
    /// functionality.
    /// </summary>

    public class PrmTreeSpread : PrmSpread, ISupportInitialize
    {
        /// <summary>
        /// Name of the placeholder sheet that BeginInit adds when the control has no sheets yet;
        /// EndInit looks for this name to remove it again.
        /// </summary>
        const string BeginInitSheetName = "SheetAddedByBeginInit";

        /// <summary>
        /// Name of the TreeView node most recently requested by one of the three load methods.
        /// </summary>
        string treeViewName = "";
        string businessObjectName = "";
        /// <summary>
        /// Fetch limit read from the maxrows attribute and passed unchanged to
        /// FetchSpecification.FetchLimit; every load method and ReadAttributes reset it to -1
        /// before reading the attributes.
        /// </summary>
        int maxRows = -1;
        /// <summary>
        /// TreeView element selected by the last load call; ReadAttributes and ReadXmlColumns read
        /// from it, so it must be assigned before either runs.
        /// </summary>
        XmlNode node;
        /// <summary>
        /// Back color that SetAlternatingColorRows gives to some of the visible rows; the other
        /// visible rows get white.
        /// </summary>
        Color alternatingRowColor = UIStandard.SpreadAlternatingColor;
        /// <summary>
        /// When false, LoadData collapses the whole tree once the rows are filled.
        /// </summary>
        bool createExpanded = false;
        /// <summary>
        /// Sort direction handed to PrmTreeSortCompare when LoadData orders the fetched objects.
        /// </summary>
        bool descending = false;
        /// <summary>
        /// Number of TreeColumn elements counted by the last ReadXmlColumns; LoadData fills only
        /// this many leading columns, and the sort comparer also receives it.
        /// </summary>
        int xmlColumnCount = 0;
        /// <summary>
        /// Qualifier format text for the fetch; when null or empty, objects are fetched without a
        /// qualifier.
        /// </summary>
        string fetchClause = "";
        /// <summary>
        /// While true, OnEnterCell and OnCellClick do not raise ActiveRowChanged; SetActiveRow sets
        /// it and clears it again in a finally block.
        /// </summary>
        protected bool suspendActiveRowChanged = false;
        /// <summary>
        /// Row most recently reported through OnActiveRowChanged; OnCellClick compares against it
        /// so that a click on the row already reported does not raise the event again.
        /// </summary>
        protected int activeRowIndex = 0;
        /// <summary>
        /// Format arguments for fetchClause; when null, the clause is formatted with no arguments.
        /// </summary>
        ArrayList fetchObjects = null;

        public PrmTreeSpread()
        {

        }

        /// <summary>
        /// When disposing, drops the fetch argument list and clears the active sheet's rows and
        /// columns through the base class helpers before base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (fetchObjects != null)
                {
                    //clear the array;
                    fetchObjects.Clear();
                    fetchObjects = null;
                }
                ClearSheetRows(this.ActiveSheet, true);
                ClearSheetColumns(this.ActiveSheet, true);
            }
            base.Dispose(disposing);
        }

        #region ISupportInitialize Members

        /// <summary>
        /// Outside the designer, and only when more than one sheet exists, removes the placeholder
        /// sheet added by BeginInit so that only the designer-defined sheets remain. The loop exits
        /// right after Remove, so enumeration does not continue over the modified collection.
        /// Runtime defaults are then applied.
        /// </summary>
        public void EndInit()
        {
            if (!Utility.IsDesignMode && this.Sheets.Count > 1)
            {
                foreach (SheetView sheet in this.Sheets)
                {
                    if (sheet.SheetName == BeginInitSheetName)
                    {
                        this.Sheets.Remove(sheet);
                        break;
                    }
                }
            }
            SetDefaults();
        }

        /// <summary>
        /// At runtime, when the control has no sheets, adds one named placeholder sheet so that an
        /// ActiveSheet exists while the initialization code runs. EndInit later removes it once
        /// other sheets have been added.
        /// </summary>
        public void BeginInit()
        {
            if (!Utility.IsDesignMode && this.Sheets.Count == 0)
            {
                SheetView sheet = new SheetView();
                sheet.BeginInit();
                sheet.Reset();
                sheet.SheetName = BeginInitSheetName;
                sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
                sheet.AutoUpdateNotes = true;
                sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
                this.Sheets.AddRange(new SheetView[] { sheet });
                sheet.EndInit();
            }
        }

        #endregion

        /// <summary>
        /// Applies the runtime look and behavior: scroll and split box policies, single-row
        /// selection, a hidden row header and Enter mapped to no action. When an application
        /// context exists, it also applies the user's selection colors and font size. It finally
        /// clones the current skin with a default scrollbar renderer and applies it to the control.
        /// </summary>
        void SetDefaults()
        {
            //if this is being viewed from the designer, don't setup the settings
            if (Utility.IsDesignMode)
            {
                return;
            }
            //settings
            ScrollTipPolicy = ScrollTipPolicy.Off;
            ScrollBarTrackPolicy = ScrollBarTrackPolicy.Off;
            ColumnSplitBoxPolicy = SplitBoxPolicy.Never;
            HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            RowSplitBoxPolicy = SplitBoxPolicy.Never;
            ActiveSheet.AutoGenerateColumns = true;
            ActiveSheet.OperationMode = OperationMode.ExtendedSelect;
            ActiveSheet.RowHeader.AutoText = HeaderAutoText.Blank;
            ActiveSheet.SelectionPolicy = SelectionPolicy.Single;
            ActiveSheet.SelectionUnit = SelectionUnit.Row;
            ActiveSheet.RowHeader.Visible = false;

            //Overwrite enter key to do nothing because the
            //activerowchanged is being thrown too many times when
            //the user is using the tab key
            InputMap im = GetInputMap(InputMapMode.WhenFocused);
            // Binding Enter to SpreadActions.None in the focused input map removes its default
            // move-to-next-cell action, which would otherwise fire EnterCell, and so
            // ActiveRowChanged, on every press.
            im.Put(new Keystroke(Keys.Enter, Keys.None), SpreadActions.None);

            if (PrmApplication.ApplicationContext != null)
            {
                ActiveSheet.SelectionForeColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionForeColor;
                ActiveSheet.SelectionBackColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor;
                // When the user's selection colors equal the system highlight pair, the default
                // renderer style is kept; any other pair needs the SelectionColors style for the
                // custom colors to be drawn.
                if (PrmApplication.ApplicationContext.CurrentUser.ListSelectionForeColor == SystemColors.HighlightText &&
                    PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor == SystemColors.Highlight)
                {
                    //set the selection style to the default
                    ActiveSheet.SelectionStyle = SelectionStyles.SelectionRenderer;
                }
                else
                {
                    ActiveSheet.SelectionStyle = SelectionStyles.SelectionColors;
                }

                // Font name precedence: the row default font's name wins, then the control Font,
                // then this literal; only the size comes from the user setting. Example: a control
                // Font of Tahoma and no row default font gives Tahoma at FNCFontSize.
                string fontName = "Microsoft Sans Serif";
                if (Font != null)
                {
                    fontName = Font.Name;
                }
                if (ActiveSheet.Rows.Default.Font != null)
                {
                    fontName = ActiveSheet.Rows.Default.Font.Name;
                }
                ActiveSheet.Rows.Default.Font = new Font(fontName, PrmApplication.ApplicationContext.CurrentUser.FNCFontSize);
                // Row height is derived from the new font's height, so a larger user font size
                // also gives taller rows. OnCellClick uses this height as the width of the
                // expander hot spot.
                ActiveSheet.Rows.Default.Height = Uty.CalulateSpreadRowHeight(ActiveSheet.Rows.Default.Font.Height);
            }
            // The current skin is cloned rather than changed in place, so the scrollbar renderer
            // change reaches this control through Apply alone.
            SpreadSkin mySkin = Skin.Clone() as SpreadSkin;
            mySkin.Name = "myskin";
            mySkin.ScrollBarRenderer = new DefaultScrollBarRenderer();
            mySkin.Apply(this);
        }

        /// <summary>
        /// Each get loads a new XmlDocument from the embedded TreeView.xml resource and disposes
        /// the stream afterward; the load methods call it once each for a single node lookup.
        /// </summary>
        XmlDocument treeViewXml
        {
            get
            {
                XmlDocument xDoc = new XmlDocument();

                using (System.IO.Stream strm = PrmApplication.getEmbeddedResource("Xml_Files.TreeView.xml"))
                {
                    xDoc.Load(strm);
                }

                return xDoc;
            }
        }

        /// <summary>
        /// Starting at firstRow, walks down the sheet while column 0 holds a PrmCellTreeValue whose
        /// Path starts with path, ignoring case, and sets each such row's visibility except the
        /// first one, which is the node itself. The scan ends at the first tree row with another
        /// prefix, so descendants must lie directly below their node, as LoadData's sorted fill
        /// places them. Example: path "East" with rows "East", "EastBoston", "EastDover", "West"
        /// hides the second and third rows and stops at "West".
        /// </summary>
        void SetRowVisibility(int firstRow, string path, bool visible)
        {
            bool firstTime = true;

            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                for (int row = firstRow; row < this.ActiveSheet.RowCount; row++)
                {
                    Cell cell = this.ActiveSheet.Cells[row, 0];
                    // Rows whose column 0 is not a tree value are skipped without ending the scan.
                    if (cell.Value is PrmCellTreeValue)
                    {
                        PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
                        // The length test comes first, so Substring is never called with a prefix
                        // longer than the row's path.
                        if (cellValue.Path.Length < path.Length ||
                            cellValue.Path.Substring(0, path.Length).ToLower() !=
                            path.ToLower())
                        {
                            break;
                        }

                        // The first matching row is the node's own row; it is left unchanged so
                        // that collapsing a node never hides the node.
                        if (firstTime)
                        {
                            firstTime = false;
                            continue;
                        }
                        this.ActiveSheet.Rows[row].Visible = visible;
                    }
                }
            }
            // The set of visible rows has changed, so the stripes are recomputed to keep them
            // alternating over what is shown.
            SetAlternatingColorRows();
        }

        /// <summary>
        /// First shows every row under the node at (row, col). Then, for each column to the right
        /// of col, from the rightmost inward, every parent cell below row whose path starts with
        /// path reapplies its own stored Visible flag to the rows beneath it. The inner scan runs
        /// to the end of the sheet and filters by prefix instead of stopping at the first mismatch.
        /// </summary>
        public void ExpandNode(string path, int row, int col)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                SetRowVisibility(row, path, true);
                for (int i = this.ActiveSheet.ColumnCount - 1; i > col; i--)
                {
                    for (int i2 = row + 1; i2 < this.ActiveSheet.RowCount; i2++)
                    {
                        Cell cell = this.ActiveSheet.Cells[i2, i];
                        // Only parent cells that hold a value carry a stored expanded flag to
                        // reapply.
                        if (cell != null && cell.CellType is PrmCellTreeParent && cell.Value != null)
                        {
                            PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
                            if (cellValue.Path.Length >= path.Length &&
                                cellValue.Path.Substring(0, path.Length).ToLower() ==
                                path.ToLower())
                            {
                                SetRowVisibility(i2, cellValue.Path, cellValue.Visible);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides every row below row that shares the path prefix, including rows under nested
        /// nodes. The nested nodes' stored Visible flags are left untouched. The caller updates the
        /// node's own flag, as ToggleNodeVisibility and OnKeyPress do.
        /// </summary>
        public void CollapseNode(int row, string path)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                SetRowVisibility(row, path, false);
            }
        }

        /// <summary>
        /// Finds the first parent cell with a value in the row, scanning columns from the left up
        /// to but not including the last column. It flips that cell's Visible flag and expands or
        /// collapses to match. Only one node per row is toggled because the method returns after
        /// the first match. An empty sheet, or a row with no parent cell, leaves everything
        /// unchanged.
        /// </summary>
        void ToggleNodeVisibility(int row)
        {
            if (this.ActiveSheet.RowCount > 0 && this.ActiveSheet.ColumnCount > 0)
            {
                using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
                {
                    for (int i = 0; i < this.ActiveSheet.ColumnCount - 1; i++)
                    {
                        Cell cell = this.ActiveSheet.Cells[row, i];
                        //at the cell in the row that has value and is a tree cell type so the row can be expanded
                        //toggled
                        if (cell != null && cell.CellType is PrmCellTreeParent && cell.Value != null)
                        {
                            PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
                            // The flag is flipped before branching, so the branch acts on the new
                            // state: a node that was collapsed becomes visible and is expanded.
                            cellValue.Visible = cellValue.Visible == true ? false : true;
                            if (cellValue.Visible)
                            {
                                ExpandNode(cellValue.Path, row, i);
                            }
                            else
                            {
                                CollapseNode(row, cellValue.Path);
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the expanded state of the whole tree. For each row, the cell in the first visible
        /// column decides what happens. If it is a parent cell, only its flag changes and the row
        /// itself stays as it is, so top-level nodes remain shown. Otherwise, the row's own
        /// visibility is set directly. Every parent cell from column 1 through the second-to-last
        /// column then gets the same flag, so later single-node expands reapply a consistent state.
        /// </summary>
        void SetAllVisibility(bool visible)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                int firstColIndex = 0;
                // Counts hidden leading columns to find the first visible column, since the tree's
                // top level is read from the first column the user can see.
                foreach (Column col in this.ActiveSheet.Columns)
                {
                    if (col.Visible)
                    {
                        break;
                    }
                    firstColIndex++;
                }
                for (int row = 0; row < this.ActiveSheet.RowCount; row++)
                {
                    //first the expanders
                    Cell cell = this.ActiveSheet.Cells[row, firstColIndex];
                    //at the cell in the row that has value and is a tree cell type so the row can be expanded
                    //toggled
                    if (cell != null && cell.CellType is PrmCellTreeParent)
                    {
                        if (cell.Value != null)
                        {
                            PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
                            cellValue.Visible = visible;
                        }
                    }
                    else
                    {
                        this.ActiveSheet.Rows[row].Visible = visible;
                    }

                    //now the expandable cells
                    for (int col = 1; col < this.ActiveSheet.ColumnCount - 1; col++)
                    {
                        // Nested parent cells only get their flag here; their rows were already
                        // shown or hidden by the top-level check above.
                        cell = this.ActiveSheet.Cells[row, col];
                        if (cell != null && cell.CellType is PrmCellTreeParent && cell.Value != null)
                        {
                            PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
                            cellValue.Visible = visible;
                        }
                    }
                }
            }
            SetAlternatingColorRows();
        }

        /// <summary>
        /// Restripes the visible rows. A row counts as visible when its cell in the first visible
        /// column is a parent cell with a value, or, for other cell types, when the row's Visible
        /// property is true. The counter advances only on visible rows, so hidden rows do not break
        /// the alternation.
        /// </summary>
        public void SetAlternatingColorRows()
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                int firstColIndex = 0;

                foreach (Column col in this.ActiveSheet.Columns)
                {
                    if (col.Visible)
                    {
                        break;
                    }
                    firstColIndex++;
                }

                bool visible = false;
                int visibleRowCount = 0;
                for (int row = 0; row < this.ActiveSheet.RowCount; row++)
                {
                    Cell cell = this.ActiveSheet.Cells[row, firstColIndex];
                    //at the cell in the row that has value and is a tree cell type so the row can be expanded
                    //toggled
                    if (cell != null && cell.CellType is PrmCellTreeParent)
                    {
                        if (cell.Value != null)
                        {
                            visible = true;
                        }
                    }
                    else
                    {
                        // Non-parent rows take their visibility from the row itself, as set by
                        // SetRowVisibility or SetAllVisibility.
                        visible = this.ActiveSheet.Rows[row].Visible;
                    }
                    if (visible)
                    {
                        // Only rows whose fore and back colors still equal the sheet defaults are
                        // recolored, so a row given another color elsewhere keeps it.
                        if (this.ActiveSheet.Rows[row].ForeColor == this.ActiveSheet.Rows.Default.ForeColor &&
                            this.ActiveSheet.Rows[row].BackColor == this.ActiveSheet.Rows.Default.BackColor)
                        {
                            // The decision uses the count of visible rows seen so far, not the row
                            // index, so the stripes follow what is shown.
                            if (Uty.IsEven(visibleRowCount))
                            {
                                this.ActiveSheet.Rows[row].BackColor = alternatingRowColor;
                            }
                            else
                            {
                                this.ActiveSheet.Rows[row].BackColor = Color.White;
                            }
                        }
                        // Rows that kept their custom color still advance the counter, so the
                        // stripe pattern continues across them.
                        visibleRowCount++;
                    }
                }
            }
        }

        /// <summary>
        /// Scans a single column for a tree value whose Path matches exactly and case-sensitively;
        /// returns false on an empty sheet or when no row matches. This differs from the
        /// case-insensitive prefix checks used for visibility.
        /// </summary>
        bool PathExist(string path, int columnIndex)
        {
            for (int i = 0; i < this.ActiveSheet.RowCount; i++)
            {
                if (this.ActiveSheet.Cells[i, columnIndex].Value is PrmCellTreeValue)
                {
                    PrmCellTreeValue cell = (PrmCellTreeValue)this.ActiveSheet.Cells[i, columnIndex].Value;
                    if (cell.Path == path)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing in the designer; otherwise fetches through a new default object context
        /// from the application context.
        /// </summary>
        void LoadData()
        {
            if (Utility.IsDesignMode)
            {
                return;
            }
            ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            LoadData(objectContext);
        }

        /// <summary>
        /// Fetches the configured business objects, sorts them, and writes each object across the
        /// first xmlColumnCount columns. Within one object, cellValueStr grows column by column, so
        /// each cell's Path is the text of every earlier column plus its own. Example: Region, City
        /// and Name columns with values "East", "Boston" and "Ann" give paths "East", "EastBoston"
        /// and "EastBostonAnn". Grouping compares each object only with the objects written before
        /// it, so equal parent values must arrive next to each other.
        /// </summary>
        void LoadData(ObjectContext objectContext)
        {
            //first get all the columns and there order
            IList objects;
            // headers holds, per column, the lowercase text of the parent row last started in that
            // column. It begins as "" for every existing column, so the first object's non-empty
            // expandable values always start new rows.
            ArrayList headers = new ArrayList();

            for (int i = 0; i < this.ActiveSheet.ColumnCount; i++)
            {
                headers.Add("");
            }
            FetchSpecification f = new FetchSpecification(
                ObjectContext.EntityMapFactory.GetMap(businessObjectName));
            f.FetchLimit = maxRows;

            // Both branches fetch the same way; only the qualifier differs, and with no clause the
            // fetch is unqualified.
            if (fetchClause != null && fetchClause.Length > 0)
            {
                if (fetchObjects != null)
                {
                    f.Qualifier = Qualifier.Format(fetchClause, fetchObjects.ToArray());
                }
                else
                {
                    f.Qualifier = Qualifier.Format(fetchClause);
                }
                objects = objectContext.GetObjects(f,
                    false, GetObjectsRules.LoadedOnly, -1);
            }
            else
            {
                objects = objectContext.GetObjects(f,
                    false, GetObjectsRules.LoadedOnly, -1);
            }
            PrmTreeSortCompare sortObj = new PrmTreeSortCompare(this.ActiveSheet.Columns, descending, xmlColumnCount);

            // Sorting runs only when the context returns an ArrayList; any other list type is used
            // in the order it was returned.
            if (objects is ArrayList)
            {
                ((ArrayList)objects).Sort(sortObj);
            }

            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                foreach (IEntityObject o in objects)
                {
                    PrmDataObject dataObj = new PrmDataObject(o);
                    int columnIndex = 0;
                    string cellValueStr = "";
                    bool isNewParent = false;

                    for (int i = 0; i < xmlColumnCount; i++)
                    {
                        Column col = this.ActiveSheet.Columns[i];
                        if (col.Tag != null && col.Tag is PrmAdditionalColumnData)
                        {
                            string cellText;
                            PrmAdditionalColumnData columnData = (PrmAdditionalColumnData)col.Tag;
                            if (columnData.FieldName != null && columnData.FieldName.Length > 0)
                            {
                                // Date columns are written as month-day-year text; a null date
                                // gives empty text, which adds no child row for a non-expandable
                                // column.
                                if (columnData.DataType.ToLower() == "date")
                                {
                                    if (dataObj.GetDateTime(columnData.FieldName) != null)
                                    {
                                        cellText = ((DateTime)dataObj.GetDateTime(columnData.FieldName)).ToString("MM-dd-yyyy");
                                    }
                                    else
                                    {
                                        cellText = "";
                                    }
                                }
                                else
                                {
                                    cellText = dataObj.GetString(columnData.FieldName);
                                }
                                // The column's text is appended before the value is built, so the
                                // Path includes this column's own text.
                                cellValueStr += cellText;
                                PrmCellTreeValue cellValue = new PrmCellTreeValue(columnIndex,
                                    cellValueStr, cellText, true, columnData.HyperLink, false, o, null);
                                //expanalbe?  parent cell
                                if (columnData.Expandable)
                                {
                                    isNewParent = true;
                                    //is it a parent value?
                                    bool newRow = false;
                                    // A new parent row is needed when this column has no recorded
                                    // header or the lowercase text differs from it; equal text
                                    // means the object belongs under the existing parent.
                                    if (headers[columnIndex] == null)
                                    {
                                        newRow = true;
                                    }
                                    else if ((string)headers[columnIndex] != cellText.ToLower())
                                    {
                                        newRow = true;
                                    }
                                    // The cell one column to the left in the current last row, if
                                    // it holds a tree value, is marked HasChildren because the new
                                    // row nests under it. Then a row is appended and AddParentRow
                                    // fills it.
                                    if (newRow)
                                    {
                                        //before adding a new parent row check to make sure the old one didn't have children
                                        if (columnIndex > 0 && this.ActiveSheet.Cells[this.ActiveSheet.RowCount - 1, columnIndex - 1].Value is PrmCellTreeValue)
                                        {
                                            ((PrmCellTreeValue)this.ActiveSheet.Cells[this.ActiveSheet.RowCount - 1, columnIndex - 1].Value).HasChildren = true;
                                        }
                                        this.ActiveSheet.RowCount++;
                                        AddParentRow(cellValue);
                                        // Deeper columns' headers are reset, so the next object's
                                        // deeper values always start new rows under this new
                                        // parent. Example: after a new "West" region, a "Boston"
                                        // city starts a new row even if the previous city was also
                                        // "Boston".
                                        headers[columnIndex] = cellText.ToLower();
                                        //clear all the header values that come after this will be printed on each row 
                                        //because the union are different
                                        for (int i2 = columnIndex + 1; i2 < headers.Count; i2++)
                                        {
                                            headers[i2] = "";
                                        }
                                        //span the columns if this is needed
                                        if (columnData.SpanColumns)
                                        {
                                            // Spanning runs from this column to the last column of
                                            // the sheet, whatever xmlColumnCount is.
                                            this.ActiveSheet.Cells[this.ActiveSheet.RowCount - 1, columnIndex].ColumnSpan =
                                                this.ActiveSheet.ColumnCount - columnIndex;
                                        }
                                    }
                                }
                                else if (cellText != null && cellText.Length > 0)
                                {
                                    //if this is first child add a new row
                                    if (isNewParent)
                                    {
                                        //before adding a new child row check to make sure the old one didn't have children
                                        if (columnIndex > 0 && this.ActiveSheet.Cells[this.ActiveSheet.RowCount - 1, columnIndex - 1].Value is PrmCellTreeValue)
                                        {
                                            ((PrmCellTreeValue)this.ActiveSheet.Cells[this.ActiveSheet.RowCount - 1, columnIndex - 1].Value).HasChildren = true;
                                        }
                                        this.ActiveSheet.RowCount++;
                                    }
                                    // AddChildRow writes into the current last row. isNewParent is
                                    // set by any expandable column of this object, even one that
                                    // matched its header, and it makes the first non-empty later
                                    // column append a new row. Further columns of the same object
                                    // then fill that same row.
                                    AddChildRow(cellValue);
                                    //span the columns if this is needed
                                    if (columnData.SpanColumns)
                                    {
                                        this.ActiveSheet.Cells[this.ActiveSheet.RowCount - 1, columnIndex].ColumnSpan =
                                            this.ActiveSheet.ColumnCount - columnIndex;
                                    }
                                    isNewParent = false;
                                }
                            }
                        }
                        // columnIndex is incremented for every column, including those without
                        // column data, so it always equals i.
                        columnIndex++;
                    }
                }
            }
            // Collapsing runs after all rows exist, so SetAllVisibility sees every node.
            if (!createExpanded)
            {
                CollapseTree();
            }
        }

        /// <summary>
        /// For each TreeColumn element, a column that already exists at that position keeps its
        /// caption and width and has its column data overwritten in place; otherwise a new column
        /// is appended. A missing width defaults to 50, and a non-numeric width makes
        /// Convert.ToInt32 throw. Boolean attributes are true only for the text "true" in any case;
        /// a missing attribute reads as "" and so as false. Application.DoEvents then lets pending
        /// window messages run before loading continues.
        /// </summary>
        protected void ReadXmlColumns()
        {
            xmlColumnCount = 0;
            XmlNodeList columns = node.SelectNodes("TreeColumn");
            foreach (XmlNode column in columns)
            {
                int width;
                XmlElement col = (XmlElement)column;
                string widthStr = col.GetAttribute("width");
                if (widthStr != null && widthStr.Length > 0)
                {
                    width = Convert.ToInt32(widthStr);
                }
                else
                {
                    width = 50;
                }
                xmlColumnCount++;
                // Existing columns are matched by position, so LoadAdditionalFromXml reuses the
                // columns of an earlier load in order.
                if (xmlColumnCount <= this.ActiveSheet.ColumnCount)
                {
                    if (this.ActiveSheet.Columns[xmlColumnCount - 1].Tag is PrmAdditionalColumnData)
                    {
                        PrmAdditionalColumnData columnData = (PrmAdditionalColumnData)this.ActiveSheet.Columns[xmlColumnCount - 1].Tag;
                        columnData.DataType = col.GetAttribute("datatype");
                        columnData.Expandable = col.GetAttribute("expandable").ToLower() == "true";
                        columnData.FieldName = col.GetAttribute("name");
                        columnData.HyperLink = col.GetAttribute("hyperlink").ToLower() == "true";
                        columnData.SpanColumns = col.GetAttribute("spancolumns").ToLower() == "true";
                    }
                    continue;
                }
                AddColumn(new PrmAdditionalColumnData(col.GetAttribute("caption"),
                    col.GetAttribute("name"), col.GetAttribute("datatype"), width,
                    col.GetAttribute("expandable").ToLower() == "true",
                    col.GetAttribute("hyperlink").ToLower() == "true",
                    col.GetAttribute("spancolumns").ToLower() == "true"));
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Resets the tree options, then reads the node's attributes by case-insensitive name,
        /// ignoring unknown ones. A non-numeric maxrows makes Convert.ToInt32 throw.
        /// </summary>
        void ReadAttributes()
        {
            businessObjectName = "";
            maxRows = -1;
            descending = false;
            createExpanded = false;
            bool headersVisible = false;
            bool gridlineVertical = false;

            foreach (XmlAttribute attribute in node.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "businessobject":
                        businessObjectName = attribute.Value;
                        break;
                    case "maxrows":
                        maxRows = Convert.ToInt32(attribute.Value);
                        break;
                    case "descending":
                        descending = attribute.Value.ToLower() == "true";
                        break;
                    case "createexpanded":
                        createExpanded = attribute.Value.ToLower() == "true";
                        break;
                    case "columnheadervisible":
                        headersVisible = attribute.Value.ToLower() == "true";
                        break;
                    case "verticalgridline":
                        gridlineVertical = attribute.Value.ToLower() == "true";
                        break;
                }
            }
            // Header visibility and vertical grid lines are applied only to an empty sheet, which
            // is the case right after ClearTree; a load that keeps existing rows leaves these
            // settings unchanged.
            if (this.ActiveSheet.RowCount == 0 && this.ActiveSheet.ColumnCount == 0)
            {
                this.ActiveSheet.ColumnHeaderVisible = headersVisible;
                if (gridlineVertical)
                {
                    this.ActiveSheet.VerticalGridLine = new GridLine(GridLineType.Flat);
                }
                else
                {
                    this.ActiveSheet.VerticalGridLine = new GridLine(GridLineType.None);
                }
            }
        }

        #region Overridden
        /// <summary>
        /// Space toggles the first parent cell in the active row. Plus and equals expand, and minus
        /// collapses, but these act only when the active cell itself is a parent cell. The node's
        /// flag is set after ExpandNode, which only reads flags of cells to the right of the node's
        /// column.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == (char)' ')
            {
                ToggleNodeVisibility(this.ActiveSheet.ActiveRowIndex);
            }
            if (e.KeyChar == (char)'+' ||
                e.KeyChar == (char)'=')
            {
                Cell cell = this.ActiveSheet.ActiveCell;
                if (cell != null && cell.CellType is PrmCellTreeParent && cell.Value != null)
                {
                    PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
                    ExpandNode(cellValue.Path, cell.Row.Index, cell.Column.Index);
                    cellValue.Visible = true;
                }
            }
            if (e.KeyChar == (char)'-')
            {
                Cell cell = this.ActiveSheet.ActiveCell;
                if (cell != null && cell.CellType is PrmCellTreeParent && cell.Value != null)
                {
                    PrmCellTreeValue cellValue = (PrmCellTreeValue)cell.Value;
                    CollapseNode(cell.Row.Index, cellValue.Path);
                    cellValue.Visible = false;
                }
            }
        }

        /// <summary>
        /// A click on a column header labeled "+" expands the whole tree and relabels the header
        /// "-", and the reverse for "-". For cell clicks, any editor on the old active cell is
        /// stopped first. When the clicked cell is locked and differs from the old one, LeaveCell
        /// and EnterCell are raised here around moving the active row index, and OnEnterCell then
        /// raises ActiveRowChanged.
        /// </summary>
        protected override void OnCellClick(CellClickEventArgs e)
        {
            SheetView sheet = ActiveSheet;
            bool newCategory = false;

            if (e.ColumnHeader)
            {
                Column col = sheet.Columns[e.Column];
                if (col.Label == "+")
                {
                    ExpandTree();
                    col.Label = "-";
                }
                else if (col.Label == "-")
                {
                    CollapseTree();
                    col.Label = "+";
                }
            }
            else if (!e.RowHeader && this.ActiveSheet.RowCount > 0 && this.ActiveSheet.ColumnCount > 0)
            {
                //on a cell click the selected row (active cell) must be locked
                Cell oldCell = sheet.ActiveCell;
                Cell newCell = sheet.Cells[e.Row, e.Column];
                IEditor e2 = this.ActiveSheet.GetEditor(oldCell.Row.Index, oldCell.Column.Index);
                if (e2 != null)
                {
                    e2.StopEditing();
                }
                if (oldCell != newCell && newCell.Locked)
                {
                    using (SpreadView view = new SpreadView(this))
                    {
                        this.OnLeaveCell(new LeaveCellEventArgs(view, oldCell.Row.Index, oldCell.Column.Index, e.Row, e.Column));
                        sheet.ActiveRowIndex = e.Row;
                        this.OnEnterCell(new EnterCellEventArgs(view, e.Row, e.Column));
                    }
                }
                if (this.ActiveSheet.Cells[e.Row, e.Column].CellType is PrmCellTreeParent)
                {
                    // x ends as the left edge of the clicked column, the sum of the widths before
                    // it. A click within one row height of that edge counts as a hit on the
                    // expander. Example: widths 20 and 30 and a row height of 16 make a click on
                    // column 2 toggle when e.X is from 50 up to, but not including, 66.
                    float x = 0;
                    for (int i = 0; i < e.Column; i++)
                    {
                        x += this.ActiveSheet.Columns[i].Width;
                    }
                    if (e.X >= x && e.X < x + this.ActiveSheet.Rows.Default.Height)
                    {
                        ToggleNodeVisibility(e.Row);
                        return;
                    }
                }
                else if (e.Column > 0)
                {
                    //could be a parent cell
                    newCell = this.ActiveSheet.Cells[e.Row, e.Column - 1];
                    if (newCell.CellType is PrmCellTreeParent)
                    {
                        PrmCellTreeValue value = (PrmCellTreeValue)newCell.Value;
                        if (!value.Visible)
                        {
                            ToggleNodeVisibility(e.Row);
                            base.OnCellClick(new CellClickEventArgs(e.View, e.Row, e.Column - 1, e.X, e.Y, e.Button, e.ColumnHeader, e.RowHeader));
                            if (newCategory || activeRowIndex != e.Row)
                            {
                                if (!suspendActiveRowChanged)
                                {
                                    OnActiveRowChanged(e.Row, e.Column);
                                }
                            }
                            return;
                        }
                    }
                }
            }
            base.OnCellClick(e);
        }

        /// <summary>
        /// Raises ActiveRowChanged on every cell entry, including moves between columns of the same
        /// row, unless suspended.
        /// </summary>
        protected override void OnEnterCell(EnterCellEventArgs e)
        {
            base.OnEnterCell(e);
            if (!suspendActiveRowChanged)
            {
                OnActiveRowChanged(e.Row, e.Column);
            }
        }
        #endregion

        /// <summary>
        /// Grows ColumnCount by one and sets up the new last column: left alignment, no auto-sort,
        /// caption and width from columnData. The data object is kept in Tag, where LoadData,
        /// ReadXmlColumns and GetColumnIndex read it. Returns the new column's index, which equals
        /// the previous ColumnCount.
        /// </summary>
        public int AddColumn(PrmAdditionalColumnData columnData)
        {
            int index;
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                SheetView sheet = ActiveSheet;
                index = sheet.ColumnCount;
                sheet.ColumnCount = index + 1;
                Column col = ActiveSheet.Columns[ActiveSheet.ColumnCount - 1];
                col.HorizontalAlignment = CellHorizontalAlignment.Left;
                //Disables AutoSort feature of the column
                col.AllowAutoSort = false;
                col.Label = columnData.Text;
                col.Width = columnData.Width;
                col.Tag = columnData;
                index = col.Index;
            }
            return index;
        }

        /// <summary>
        /// Writes into the current last row, so the caller must grow RowCount first, as LoadData
        /// does.
        /// </summary>
        public void AddParentRow(PrmCellTreeValue cellValue)
        {
            AddParentRow(this.ActiveSheet.RowCount - 1, cellValue);
        }

        /// <summary>
        /// For a node not in column 0, column 0 gets a child-type cell holding a new value with the
        /// same Path; SetRowVisibility reads that cell, so every tree row exposes its path in
        /// column 0. The parent cell type and value go in the node's own column. If the row above
        /// has a parent cell one column to the left whose path is a prefix of this one, it is
        /// marked HasChildren. Example: "East" in column 0 above a new "EastBoston" in column 1
        /// gets HasChildren.
        /// </summary>
        public void AddParentRow(int rowIndex, PrmCellTreeValue cellValue)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                //create the spacer cells in all the columns until the tree cell is reached
                if (cellValue.ColumnIndex > 0)
                {
                    //first column is always a child
                    this.ActiveSheet.Cells[rowIndex, 0].CellType = new PrmCellTreeChild();
                    this.ActiveSheet.Cells[rowIndex, 0].Value = new PrmCellTreeValue(cellValue.Path, cellValue.EntityObject, cellValue.Tag);
                }
                this.ActiveSheet.Cells[rowIndex, cellValue.ColumnIndex].CellType = new PrmCellTreeParent();
                this.ActiveSheet.Cells[rowIndex, cellValue.ColumnIndex].Value = cellValue;
                if (rowIndex > 0 && cellValue.ColumnIndex > 0)
                {
                    PrmCellTreeValue cell = this.ActiveSheet.Cells[rowIndex - 1, cellValue.ColumnIndex - 1].Value as PrmCellTreeValue;
                    if (cell != null && this.ActiveSheet.Cells[rowIndex - 1, cellValue.ColumnIndex - 1].CellType is PrmCellTreeParent)
                    {
                        //check the path
                        if (cellValue.Path.Length >= cell.Path.Length &&
                            cell.Path == cellValue.Path.Substring(0, cell.Path.Length))
                        {
                            cell.HasChildren = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes into the current last row; the caller must grow RowCount first.
        /// </summary>
        public void AddChildRow(PrmCellTreeValue cellValue)
        {
            AddChildRow(this.ActiveSheet.RowCount - 1, cellValue);
        }

        /// <summary>
        /// Places a leaf cell at the value's column, with a hyperlink cell type whose link covers
        /// the whole text when HyperLink is set, and a child cell type otherwise. Like
        /// AddParentRow, it mirrors the path into column 0 for nodes past column 0, and it also
        /// sets the value's Visible flag to false there. The row Tag takes the value's Tag. The row
        /// above is marked HasChildren only when its parent cell, one column to the left or column
        /// 0 for column 0, has exactly the same Path, which is a stricter test than AddParentRow's
        /// prefix match.
        /// </summary>
        public void AddChildRow(int rowIndex, PrmCellTreeValue cellValue)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                SheetView sheet = this.ActiveSheet;
                //create the spacer cells in all the columns until the tree cell is reached
                if (cellValue.ColumnIndex > 0)
                {
                    //first column is always a child
                    sheet.Cells[rowIndex, 0].CellType = new PrmCellTreeChild();
                    cellValue.Visible = false;
                    sheet.Cells[rowIndex, 0].Value = new PrmCellTreeValue(cellValue.Path, cellValue.EntityObject, cellValue.Tag);
                }
                if (cellValue.HyperLink)
                {
                    PrmHyperLinkCellType cellChildLink = new PrmHyperLinkCellType();
                    cellChildLink.Text = cellValue.Text;
                    cellChildLink.LinkArea = new System.Windows.Forms.LinkArea(0, cellChildLink.Text.Length);
                    sheet.Cells[rowIndex, cellValue.ColumnIndex].CellType = cellChildLink;
                }
                else
                {
                    sheet.Cells[rowIndex, cellValue.ColumnIndex].CellType = new PrmCellTreeChild();
                }
                sheet.Cells[rowIndex, cellValue.ColumnIndex].Value = cellValue;
                if (cellValue.Italic)
                {
                    setCellItalic(sheet.Cells[rowIndex, cellValue.ColumnIndex]);
                }
                sheet.Rows[rowIndex].Tag = cellValue.Tag;
                if (rowIndex > 0 && cellValue.ColumnIndex >= 0)
                {
                    PrmCellTreeValue cell = sheet.Cells[rowIndex - 1, cellValue.ColumnIndex == 0 ?
                        0 : cellValue.ColumnIndex - 1].Value as PrmCellTreeValue;
                    if (cell != null)
                    {
                        if (sheet.Cells[rowIndex - 1, cellValue.ColumnIndex == 0 ?
                            0 : cellValue.ColumnIndex - 1].CellType is PrmCellTreeParent &&
                            cell.Path == cellValue.Path)
                        {
                            cell.HasChildren = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Falls back to the control Font when the cell has none, then adds Italic only if it is
        /// missing. A new Font is built because an existing Font's style cannot be changed.
        /// </summary>
        void setCellItalic(Cell cell)
        {
            if (cell.Font == null)
            {
                cell.Font = this.Font;
            }
            FontStyle style = cell.Font.Style;
            if ((style & FontStyle.Italic) == 0)
            {
                style |= FontStyle.Italic;
                cell.Font = new Font(cell.Font, style);
            }
        }

        /// <summary>
        /// The postfix increment returns the old count, which is the index of the newly added row.
        /// Example: RowCount 5 returns 5 and leaves RowCount at 6.
        /// </summary>
        public int NewRowIndex()
        {
            return this.ActiveSheet.RowCount++;
        }

        public void ExpandTree()
        {
            SetAllVisibility(true);
        }

        /// <summary>
        /// Also used by LoadData when createExpanded is false and by the "-" column header click.
        /// </summary>
        public void CollapseTree()
        {
            SetAllVisibility(false);
        }

        /// <summary>
        /// Walks upward from childRow inclusive and returns the first row whose column 0 has a
        /// parent cell type, or -1 when none is found. Only top-level nodes in column 0 count, and
        /// a parent row passed in returns itself.
        /// </summary>
        public int GetParentRow(int childRow)
        {

            SheetView sheet = this.ActiveSheet;
            PrmCellTreeValue cellValue = (PrmCellTreeValue)sheet.Cells[childRow, 0].Value;
            for (int i = childRow; i >= 0; i--)
            {
                if (sheet.Cells[i, 0].CellType is PrmCellTreeParent)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Empties the sheet: row data and rows go first, then the cell range is cleared, then the
        /// columns are removed. Afterwards both counts are zero, which ReadAttributes treats as a
        /// fresh sheet.
        /// </summary>
        public void ClearTree()
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                SheetView sheet = ActiveSheet;
                ClearSheetRows(ActiveSheet, true);
                sheet.ClearRange(0, 0, sheet.RowCount, sheet.ColumnCount, false);
                sheet.RowCount = 0;
                ClearSheetColumns(ActiveSheet, true);
                sheet.ColumnCount = 0;
            }
        }

        /// <summary>
        /// Same steps as LoadFromXml without fetching data, leaving a cleared sheet with only the
        /// configured columns. An unknown tree name throws ApplicationException.
        /// </summary>
        public void LoadColumnsOnly(string treeViewName)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                this.treeViewName = treeViewName;
                this.maxRows = -1;
                ClearTree();
                node = treeViewXml.SelectSingleNode("/Tree/TreeView[@name='" + treeViewName + "']");
                if (node == null)
                {
                    throw new ApplicationException("Developer: The TreeView.xml is missing a TreeView node '" + treeViewName +
                        "'.  This node is required for the spread tree view to function properly.");
                }
                ReadAttributes();
                ReadXmlColumns();
            }
        }
        /// <summary>
        /// Full reload: clears the sheet, finds the named TreeView node, applies its attributes,
        /// builds its columns and fills the rows. An unknown tree name throws ApplicationException
        /// before anything is read.
        /// </summary>
        public void LoadFromXml(string treeViewName)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                this.treeViewName = treeViewName;
                this.maxRows = -1;
                ClearTree();
                node = treeViewXml.SelectSingleNode("/Tree/TreeView[@name='" + treeViewName + "']");
                if (node == null)
                {
                    throw new ApplicationException("Developer: The TreeView.xml is missing a TreeView node '" + treeViewName +
                        "'.  This node is required for the spread tree view to function properly.");
                }
                ReadAttributes();
                ReadXmlColumns();
                LoadData();
            }
        }

        /// <summary>
        /// Unlike LoadFromXml it does not clear the sheet, so new objects are appended below the
        /// existing rows and the columns are reused by position. Because the sheet is not empty,
        /// header and gridline attributes are not reapplied. With createExpanded false, the final
        /// collapse covers the earlier rows too.
        /// </summary>
        public void LoadAdditionalFromXml(string treeViewName)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                this.treeViewName = treeViewName;
                this.maxRows = -1;
                node = treeViewXml.SelectSingleNode("/Tree/TreeView[@name='" + treeViewName + "']");
                if (node == null)
                {
                    throw new ApplicationException("Developer: The TreeView.xml is missing a TreeView node '" + treeViewName +
                        "'.  This node is required for the spread tree view to function properly.");
                }
                ReadAttributes();
                ReadXmlColumns();
                LoadData();
            }
        }

        /// <summary>
        /// Passing true paints the cell with the user's selection colors, or with its row's colors
        /// when there is no application context; passing false resets the cell to its row's colors.
        /// A row index outside the sheet throws ApplicationException.
        /// </summary>
        public void SetBackColor(int row, int column, bool value)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(this))
            {
                if (row < 0 || row >= this.ActiveSheet.RowCount)
                {
                    throw new ApplicationException("The index must be between 0 and " +
                        this.ActiveSheet.RowCount.ToString(), null);
                }
                Cell cell = this.ActiveSheet.Cells[row, column];
                Color backColor = cell.Row.BackColor;
                Color foreColor = cell.Row.ForeColor;
                if (PrmApplication.ApplicationContext != null)
                {
                    backColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor;
                    foreColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionForeColor;
                }
                cell.BackColor = value ? backColor : cell.Row.BackColor;
                cell.ForeColor = value ? foreColor : cell.Row.ForeColor;
            }
        }

        /// <summary>
        /// Compares the cell's back color with the color SetBackColor(true) would apply, using the
        /// same range check on the row.
        /// </summary>
        public bool IsBackColorSet(int row, int column)
        {
            if (row < 0 || row >= this.ActiveSheet.RowCount)
            {
                throw new ApplicationException("The index must be between 0 and " +
                    this.ActiveSheet.RowCount.ToString(), null);
            }
            Cell cell = this.ActiveSheet.Cells[row, column];
            Color backColor = cell.Row.BackColor;
            if (PrmApplication.ApplicationContext != null)
            {
                backColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor;
            }
            return cell.BackColor == backColor;
        }

        /// <summary>
        /// Returns the first column whose Tag data has an exactly matching, case-sensitive
        /// FieldName, or -1 when none matches.
        /// </summary>
        public int GetColumnIndex(string fieldName)
        {
            SheetView sheet = this.ActiveSheet;

            for (int h = 0; h < sheet.ColumnCount; h++)
            {
                PrmAdditionalColumnData data = sheet.Columns[h].Tag as PrmAdditionalColumnData;

                if (data != null && data.FieldName == fieldName)
                {
                    return h;
                }
            }
            return -1;
        }

        /// <summary>
        /// With suspendEvent, moving the active row does not raise ActiveRowChanged from
        /// OnEnterCell. The finally block clears the flag on every path, even when it was already
        /// set before the call. Rows at or beyond RowCount are ignored.
        /// </summary>
        public void SetActiveRow(int row, bool suspendEvent)
        {
            if (suspendEvent)
            {
                suspendActiveRowChanged = true;
            }
            try
            {
                if (row < this.ActiveSheet.RowCount)
                {
                    this.ActiveSheet.ActiveRowIndex = row;
                }
            }
            finally
            {
                suspendActiveRowChanged = false;
            }
        }

        #region Properties
        /// <summary>
        /// Read by LoadData on the next load; changing it does not refetch.
        /// </summary>
        [DefaultValue("")]
        public virtual string FetchClause
        {
            get { return fetchClause; }
            set { fetchClause = value; }
        }

        /// <summary>
        /// Hidden from the property grid; its items become the format arguments for FetchClause on
        /// the next load.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public virtual System.Collections.ArrayList FetchObjects
        {
            get { return fetchObjects; }
            set { fetchObjects = value; }
        }

        /// <summary>
        /// A new color takes effect the next time SetAlternatingColorRows runs.
        /// </summary>
        public Color AlternatingRowColor
        {
            get { return alternatingRowColor; }
            set { alternatingRowColor = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Reuses EnterCellEventArgs to carry the row and column; the view argument is always null.
        /// </summary>
        public event EnterCellEventHandler ActiveRowChanged;

        /// <summary>
        /// activeRowIndex is updated before the subscriber check, so it tracks the row even with no
        /// handlers. The event is raised only for rows inside the sheet.
        /// </summary>
        protected void OnActiveRowChanged(int row, int column)
        {
            activeRowIndex = row;
            if (ActiveRowChanged != null && row < this.ActiveSheet.RowCount)
            {
                ActiveRowChanged(this, new EnterCellEventArgs(null, row, column));

            }
        }
        #endregion

        /// <summary>
        /// Sets the span on the start cell and returns the combined width of the spanned columns.
        /// Example: start column 1 and count 3 with widths 40, 60 and 80 return 180.
        /// </summary>
        public float SetColumnSpan(int rowIndex, int startColumnIndex, int count)
        {
            SheetView sheet = ActiveSheet;
            sheet.Cells[rowIndex, startColumnIndex].ColumnSpan = count;
            float width = 0;
            for (int i = 0; i < count; i++)
            {
                width += sheet.Columns[startColumnIndex + i].Width;
            }
            return width;
        }

        /// <summary>
        /// Spans from startColumnIndex to the last column of the sheet.
        /// </summary>
        public float SetColumnSpan(int rowIndex, int startColumnIndex)
        {
            int columnSpan = this.ActiveSheet.ColumnCount - startColumnIndex;
            return SetColumnSpan(rowIndex, startColumnIndex, columnSpan);
        }

        /// <summary>
        /// Construction runs inside a lock on lockObject, so concurrent calls through this factory
        /// are serialized.
        /// </summary>
        public static PrmTreeSpread CreateSpread()
        {
            lock (lockObject)
            {
                return new PrmTreeSpread();
            }
        }
    }
}
