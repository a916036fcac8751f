/*
 * Hosts a single-sheet FarPoint Spread grid in a user control and builds its columns from an XML
 * column definition. A definition is looked up by name, merged with the current user's saved
 * column settings where there are any, and assigned through ColumnDefinition. SetupSpread then
 * creates header cells, spans, widths and cell types, and ResizeActiveSheet spreads relative
 * widths across the space left over. Each column keeps its defining XElement in Column.Tag, which
 * the name, property and resize lookups read back. The inner spread's events are re-raised as this
 * control's own events, so consumers subscribe here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using System.Drawing;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using System.Xml;
using System.ComponentModel;

using log4net;
using T = cyviRix.Framework.Util.Logging;

using cyviRix.Prm.Client.UtilityLibrary;
using Framework.Activation;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Events;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Implements ISupportInitialize so designer code can bracket setup of the inner spread and its
    /// sheet together. The loaded flag stays false until SetupSpread finishes, which keeps resize
    /// handling idle until columns exist.
    /// </summary>
    public class PrmSpreadSingleSheet : PrmDOUserControl, ISupportInitialize
    {
        /// <summary>
        /// Shared by all instances; the F12 column dump writes through it at warning level.
        /// </summary>
        protected static ILog logger = T.MyLogger;
        /// <summary>
        /// Serves two purposes: it is the name looked up in the application's definitions, and in
        /// XML-encoded form it is the element name under the user's saved column settings.
        /// </summary>
        protected string columnDefinitionName;
        /// <summary>
        /// The definition currently applied to the grid. It is null until ColumnDefinition is
        /// assigned, and SetupSpread does nothing while it is null.
        /// </summary>
        protected XElement xmlColumnDefinition;
        /// <summary>
        /// Set to true whenever setup unlocks a column: the IsEditable attribute, a deletebutton
        /// column or a checkbox bool column. Nothing shown sets it back to false.
        /// </summary>
        protected bool isEditable = false;
        /// <summary>
        /// Needed only for columns whose datatype is "delegatecelltype". It must be set through
        /// SetDelegateCellType before the definition is applied; otherwise SetColumnType throws.
        /// </summary>
        protected InitializeColumnDelegate initializeColumnDelegate;
        /// <summary>
        /// When true, SetupSpread turns the extra trailing column into a narrow "X" column. When
        /// false, that column is dropped.
        /// </summary>
        protected bool enableDeleteItem = false;
        /// <summary>
        /// Set to true when a clipboard paste starts in the grid; nothing in this class sets it
        /// back to false.
        /// </summary>
        protected bool clipboardPaste;
        /// <summary>
        /// Pixels added to a sortable column's measured caption width so that the sort arrow fits
        /// beside the text.
        /// </summary>
        private const int borderWidthForSortArrow = 40;

        /// <summary>
        /// Becomes true at the end of SetupSpread; spread_Resize ignores resize events until then.
        /// </summary>
        protected bool loaded = false;
        protected bool columnHeaderVisible = true;
        /// <summary>
        /// SetupSpread forces this to None when the header has more than one row.
        /// </summary>
        protected SelectionStyleType selectionStyle = SelectionStyleType.None;

        /// <summary>
        /// Disposed in Dispose when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created by PrmSpread.CreateSpread in InitializeComponent; every grid event handler in
        /// this class hangs off this instance.
        /// </summary>
        private PrmSpread spread;
        private FarPoint.Win.Spread.SheetView sheet;

        /// <summary>
        /// Receives a column's XML element and the matching sheet column so that caller code can
        /// set the cell type and any other settings for "delegatecelltype" columns.
        /// </summary>
        public delegate void InitializeColumnDelegate(XElement elementColumn, Column column);

        /// <summary>
        /// InitializeComponent must run before the subscriptions below, because it creates the
        /// spread they attach to. Dispose detaches each of these handlers again.
        /// </summary>
        public PrmSpreadSingleSheet()
        {
            InitializeComponent();

            this.spread.Resize += new System.EventHandler(this.spread_Resize);
            this.spread.CellClick += new CellClickEventHandler(this.spread_CellClick);
            this.spread.ClipboardPasting += new ClipboardPastingEventHandler(this.spread_ClipboardPasting);
            this.spread.TextTipFetch += new FarPoint.Win.Spread.TextTipFetchEventHandler(this.spread_TextTipFetch);
            this.spread.SelectionChanged += new SelectionChangedEventHandler(this.Spread_SelectionChanged);
            this.spread.ButtonClicked += new EditorNotifyEventHandler(this.Spread_ButtonClicked);
            this.spread.Change += new ChangeEventHandler(this.Spread_Change);
            this.spread.EnterCell += new EnterCellEventHandler(this.Spread_EnterCell);
            this.spread.LeaveCell += new LeaveCellEventHandler(this.Spread_LeaveCell);
            this.spread.CellDoubleClick += new CellClickEventHandler(this.Spread_CellDoubleClick);
            this.spread.AutoSortedColumn += new FarPoint.Win.Spread.AutoSortedColumnEventHandler(this.Spread_AutoSortedColumn);
            this.spread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);

            // This key map applies while the grid has focus; changing it affects only this
            // control's spread.
            InputMap imap = spread.GetInputMap(InputMapMode.WhenFocused);
            // Remove the 'Enter' action to always insert a new row below
            imap.Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.None);
        }

        /// <summary>
        /// Selection colours come from the logged-in user's list preferences. They are skipped in
        /// the designer, or when there is no application context or user, and the designer defaults
        /// are kept.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!DesignMode && PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null)
            {
                this.sheet.SelectionBackColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor;
                this.sheet.SelectionForeColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionForeColor;
            }
        }

        /// <summary>
        /// F12 dumps each column's index, label, width and visibility to the log. F10 re-applies
        /// the named definition. Numpad * or Shift+8 raises AsterickKeyPressed, and the key is
        /// consumed only when a handler sets Cancel.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.F12)
            {
                foreach (Column column in this.sheet.Columns)
                {
                    logger.Warn("Column " + column.Index + ": " + column.Label + " width=" + column.Width + " visible=" + column.Visible);
                }
            }

            if (keyData == Keys.F10 && !string.IsNullOrEmpty(this.ColumnDefinitionName))
            {
                // The name is cleared and then restored because the setter only reloads on a
                // non-empty value. Setting null stores null without loading, and setting the saved
                // name then calls SetColumnDefinitionFromName again, rebuilding the columns from
                // the definition and the saved settings.
                string tname = this.ColumnDefinitionName;
                this.ColumnDefinitionName = null;
                this.ColumnDefinitionName = tname;
            }

            // The Multiply test drops every modifier. The second test keeps only the key code and
            // the Shift bit, so Shift+8 matches even when Ctrl or Alt is also held.
            if ((keyData & Keys.KeyCode) == Keys.Multiply || (keyData & (Keys.KeyCode | Keys.Shift)) == (Keys.Shift | Keys.D8))
            {
                if (OnAsterickKeyPressed(keyData))
                {
                    return true;
                }
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Recomputes relative column widths from column zero on every resize. It does nothing in
        /// the designer or before SetupSpread has completed once.
        /// </summary>
        private void spread_Resize(object sender, System.EventArgs e)
        {
            if (this.DesignMode || !this.loaded)
            {
                return;
            }
            else
            {
                ResizeActiveSheet(true);
            }
        }

        /// <summary>
        /// Raises this control's CellClick both for real clicks and for the synthetic clicks built
        /// by QAClickCell and ClickActiveCell.
        /// </summary>
        private void spread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            Column column = this.sheet.Columns[e.Column];
            FarPoint.Win.Spread.Model.SortIndicator indicator = column.SortIndicator;
            this.sheet.Columns[e.Column].SortIndicator = indicator;

            this.OnCellClick(e);
        }

        private void Spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            // The PrmCursor is held only while the forwarded handlers run and is disposed when the
            // using block ends.
            using (new PrmCursor(this))
            {
                // Hyperlink editors raise HyperlinkClicked and every other button editor raises
                // ButtonClicked, so a single click never raises both.
                if (e.EditingControl is FpHyperlink)
                {
                    OnHyperlinkClicked(e);
                }
                else
                {
                    OnButtonClicked(e);
                }
            }
        }

        private void spread_ClipboardPasting(object sender, FarPoint.Win.Spread.ClipboardPastingEventArgs e)
        {
            this.clipboardPaste = true;
        }

        private void spread_TextTipFetch(object sender, TextTipFetchEventArgs e)
        {
            // Makes long cell text tips wrap onto several lines instead of running on as one line.
            e.WrapText = true;
        }

        private void Spread_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            OnSelectionChangedHandler(e);
        }

        private void Spread_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            OnChange(e);
        }

        private void Spread_EnterCell(object sender, EnterCellEventArgs e)
        {
            OnEnterCell(e);
        }

        private void Spread_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            OnLeaveCell(e);
        }

        /// <summary>
        /// Subscribers to AutoSortedColumn run first. AutoSortSelected is posted with BeginInvoke,
        /// so it runs only after the current message, including the spread's own sort processing,
        /// has finished.
        /// </summary>
        protected virtual void Spread_AutoSortedColumn(object sender, AutoSortedColumnEventArgs e)
        {
            this.OnAutoSortedColumn(e);

            this.BeginInvoke(new MethodInvoker(AutoSortSelected));
        }

        /// <summary>
        /// called after auto sorting from spread_autosortcolumn
        /// </summary>
        protected virtual void AutoSortSelected()
        {
            // Clears the selection after a header sort. Subclasses can override this to keep or
            // restore a selection instead.
            this.sheet.ClearSelection();
        }

        private void Spread_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            OnCellDoubleClick(e);
        }

        /// <summary>
        /// Writes the current widths into the user's settings element for this definition, keyed by
        /// the column's "name" attribute. Nothing is recorded when no definition name is set or
        /// when there is no logged-in user.
        /// </summary>
        private void spread_ColumnWidthChanged(object sender, FarPoint.Win.Spread.ColumnWidthChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.columnDefinitionName))
            {
                return;
            }

            XElement eColumnSettings = GetColumnSettings(true);
            if (eColumnSettings == null) return;

            // For each changed extent, the inner loop runs from column 0 through LastColumn. For
            // example, dragging column 2 rewrites the stored widths of columns 0, 1 and 2. Columns
            // without a tagged element or a name are skipped.
            foreach (FarPoint.Win.Spread.ColumnWidthChangeExtents extent in e.ColumnList)
            {
                for (int i = 0; i <= extent.LastColumn; i++)
                {
                    XElement eProperties = this.GetColumnProperties(i);
                    if (eProperties != null && XUtil.GetAttributeValue(eProperties, "name") != null)
                    {
                        string columnName = XUtil.GetAttributeValue(eProperties, "name");

                        // Only the first saved entry with a matching name is updated. If there is
                        // none, an entry is created so the width has somewhere to go.
                        XElement eColumn = eColumnSettings.Elements("column").Where(
                            e1 => (string)e1.Attribute("name") == columnName).FirstOrDefault();
                        if (eColumn == null)
                        {
                            eColumn = new XElement("column");
                            eColumn.SetAttributeValue("name", columnName);
                            eColumnSettings.Add(eColumn);
                        }
                        eColumn.SetAttributeValue("width", this.sheet.Columns[i].Width.ToString());
                    }
                }
            }
        }

        #region " Custom Events "

        [Category(" Dralano")]
        public event EventHandler<ColumnSetupChangedEventArgs> ColumnSetupChanged;

        /// <summary>
        /// Runs from the ColumnDefinition setter before SetupSpread, so handlers see the new
        /// definition while the grid still shows the old columns.
        /// </summary>
        protected virtual void OnColumnSetupChanged()
        {
            if (ColumnSetupChanged != null)
            {
                ColumnSetupChanged(this, new ColumnSetupChangedEventArgs(this.xmlColumnDefinition));
            }
        }

        [Category(" Dralano")]
        public event EventHandler ColumnSetupCompleted;

        /// <summary>
        /// Runs at the very end of SetupSpread, after widths have been distributed and loaded has
        /// been set, so handlers can rely on the final column layout.
        /// </summary>
        protected virtual void OnColumnSetupCompleted()
        {
            if (ColumnSetupCompleted != null)
            {
                ColumnSetupCompleted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Declared with new, which hides the inherited event of the same name. Code that
        /// subscribes through a base-class reference gets the base event, not this re-raised grid
        /// event; the same applies to the other new events below.
        /// </summary>
        public new event SelectionChangedEventHandler SelectionChanged;

        protected virtual void OnSelectionChangedHandler(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        public new event EditorNotifyEventHandler ButtonClicked;

        protected virtual void OnButtonClicked(EditorNotifyEventArgs e)
        {
            if (ButtonClicked != null)
            {
                ButtonClicked(this, e);
            }
        }

        public event EditorNotifyEventHandler HyperlinkClicked;

        protected virtual void OnHyperlinkClicked(EditorNotifyEventArgs e)
        {
            if (HyperlinkClicked != null)
            {
                HyperlinkClicked(this, e);
            }
        }

        public new event CellClickEventHandler CellClick;

        protected virtual void OnCellClick(CellClickEventArgs e)
        {
            if (CellClick != null)
            {
                CellClick(this, e);
            }
        }

        public new event ChangeEventHandler Change;

        protected virtual void OnChange(FarPoint.Win.Spread.ChangeEventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }

        public new event EnterCellEventHandler EnterCell;

        protected virtual void OnEnterCell(EnterCellEventArgs e)
        {
            if (EnterCell != null)
            {
                EnterCell(this, e);
            }
        }

        public new event LeaveCellEventHandler LeaveCell;

        protected virtual void OnLeaveCell(LeaveCellEventArgs e)
        {
            if (LeaveCell != null)
            {
                LeaveCell(this, e);
            }
        }

        public event FarPoint.Win.Spread.AutoSortedColumnEventHandler AutoSortedColumn;

        protected virtual void OnAutoSortedColumn(AutoSortedColumnEventArgs e)
        {
            if (AutoSortedColumn != null)
            {
                AutoSortedColumn(this, e);
            }
        }

        public new event CellClickEventHandler CellDoubleClick;

        protected virtual void OnCellDoubleClick(CellClickEventArgs e)
        {
            if (CellDoubleClick != null)
            {
                CellDoubleClick(this, e);
            }
        }

        public event EventHandler<GenericCancelEventArgs<Keys>> AsterickKeyPressed;

        /// <summary>
        /// Returns false when there are no subscribers, so the key falls through to
        /// base.ProcessDialogKey. Otherwise it returns whatever Cancel the handlers left.
        /// </summary>
        protected virtual bool OnAsterickKeyPressed(Keys keyData)
        {
            if (AsterickKeyPressed != null)
            {
                GenericCancelEventArgs<Keys> e = new GenericCancelEventArgs<Keys>(keyData);
                AsterickKeyPressed(this, e);
                return e.Cancel;
            }

            return false;
        }

        /// <summary>
        /// Takes 1-based coordinates and converts them to 0-based before using them. For example,
        /// (1, 1) activates and clicks cell (0, 0). The click is raised through spread_CellClick
        /// directly, with no mouse input.
        /// </summary>
        public void QAClickCell(int row, int column)
        {
            if (row < 0 || column < 0)
            {
                return;
            }

            row--;
            column--;

            sheet.ActiveRowIndex = row;
            sheet.ActiveColumnIndex = column;

            CellClickEventArgs e = new CellClickEventArgs(spread.GetRootWorkbook().GetActiveWorkbook(), row, column, 0, 0, MouseButtons.Left, false, false);
            this.spread_CellClick(spread, e);
        }

        /// <summary>
        /// Clicks the active cell only when its indices are inside the current row and column
        /// counts, for example when the sheet has no rows.
        /// </summary>
        public void ClickActiveCell()
        {
            if (sheet.ActiveRowIndex < sheet.RowCount && sheet.ActiveColumnIndex < sheet.ColumnCount)
            {
                CellClickEventArgs e = new CellClickEventArgs(spread.GetRootWorkbook().GetActiveWorkbook(), sheet.ActiveRowIndex, sheet.ActiveColumnIndex, 0, 0, MouseButtons.Left, false, false);
                this.spread_CellClick(spread, e);
            }
        }

        /// <summary>
        /// Must be called before a definition containing "delegatecelltype" columns is applied; the
        /// delegate is invoked during SetupSpread.
        /// </summary>
        public void SetDelegateCellType(InitializeColumnDelegate initialize)
        {
            this.initializeColumnDelegate = initialize;
        }

        #endregion

        #region " Spread Inherited "

        public ICellType GetColumnCellType(int column)
        {
            return this.sheet.Columns[column].CellType;
        }

        /// <summary>
        /// Reads the property name from the column's tagged definition element; see the static
        /// overload for the fallback rules.
        /// </summary>
        public string GetColumnPropertyName(int column)
        {
            Column c = this.sheet.Columns[column];
            return GetColumnPropertyName(c);
        }

        public string GetColumnName(int column)
        {
            Column c = this.sheet.Columns[column];
            return GetColumnName(c);
        }

        /// <summary>
        /// Matches on the header label text and returns the first match, or -1 when no column has
        /// that label.
        /// </summary>
        public int GetColumnIndex(string label)
        {
            for (int i = 0; i < this.sheet.ColumnCount; i++)
            {
                if (this.sheet.Columns[i].Label == label)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Matches on the "name" attribute of each column's tagged element, not on the visible
        /// caption. Untagged columns are skipped, and -1 means no match.
        /// </summary>
        public int GetColumnIndexByName(string name)
        {
            for (int i = 0; i < this.sheet.ColumnCount; i++)
            {
                XElement eproperties = this.GetColumnProperties(i);
                if (eproperties != null)
                {
                    string columnName = XUtil.GetAttributeValue(eproperties, "name");
                    if (columnName == name)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        public void SetCellValue(int row, int column, object value)
        {
            this.sheet.Cells[row, column].Value = value;
        }

        /// <summary>
        /// Unlike GetCell, this throws an ApplicationException when the label is not found instead
        /// of returning quietly.
        /// </summary>
        public void SetCellValue(int row, string label, object value)
        {
            int column = GetColumnIndex(label);
            if (column == -1)
            {
                throw new ApplicationException("The column labeled " + label + " was not found");
            }
            this.sheet.Cells[row, column].Value = value;
        }

        public void SetCellValueByName(int row, string name, object value)
        {
            int column = GetColumnIndexByName(name);
            if (column == -1)
            {
                throw new ApplicationException("The column named " + name + " was not found");
            }
            this.sheet.Cells[row, column].Value = value;
        }

        /// <summary>
        /// For hyperlink columns, returns the Text held by the cell type instead of the cell's
        /// Value. All other cell types return Value unchanged.
        /// </summary>
        public object GetCellValueByName(int row, string name)
        {
            int column = GetColumnIndexByName(name);
            if (column == -1)
            {
                throw new ApplicationException("The column named " + name + " was not found");
            }
            if (this.sheet.Cells[row, column].CellType is PrmHyperLinkCellType)
            {
                return ((PrmHyperLinkCellType)this.sheet.Cells[row, column].CellType).Text;
            }
            return this.sheet.Cells[row, column].Value;
        }

        /// <summary>
        /// Inside this method, T is the generic type parameter, which hides the file's T logging
        /// alias. The raw value is converted with ObjectHelper.ConvertType.
        /// </summary>
        public T GetCellValueByName<T>(int row, string name)
        {
            object oValue = GetCellValueByName(row, name);
            return Neo.Core.Util.ObjectHelper.ConvertType<T>(oValue);
        }

        /// <summary>
        /// Returns null instead of throwing when no column has the label.
        /// </summary>
        public Cell GetCell(int row, string label)
        {
            int column = GetColumnIndex(label);
            if (column == -1)
            {
                return null;
            }
            return this.sheet.Cells[row, column];
        }

        /// <summary>
        /// Looks first in the application's SpreadColumnDefinitions document, using the XPath "//"
        /// + name, which takes the first element with that name at any depth, and parses it into a
        /// separate XElement. If that finds nothing, it asks the find-table service. If neither
        /// source gives a definition, it throws an ApplicationException.
        /// </summary>
        public static XElement GetColumnDefintion(IReadXmlFindAttributesService readXmlFindAttributesService, string columnDefinitionName)
        {
            XElement eColumnDefinition = null;
            if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.SpreadColumnDefinitions != null)
            {
                XmlElement columnDefinition = (XmlElement)PrmApplication.ApplicationContext.SpreadColumnDefinitions.SelectSingleNode(@"//" + columnDefinitionName);
                if (columnDefinition != null)
                {
                    eColumnDefinition = XElement.Parse(columnDefinition.OuterXml);
                }
            }

            if (eColumnDefinition == null)
            {
                IReadXmlFindAttributes findTable = readXmlFindAttributesService.GetFindTable(columnDefinitionName);
                eColumnDefinition = findTable.Node;
            }

            if (eColumnDefinition == null)
            {
                throw new ApplicationException("The Column Definition " + columnDefinitionName + " could not be found");
            }

            return eColumnDefinition;
        }

        /// <summary>
        /// After the reorder dialog returns OK, the definition is reloaded by name, so the grid is
        /// rebuilt from the default definition merged with the saved settings.
        /// </summary>
        public virtual bool ReorderColumns(string caption)
        {
            using (FormReorderSortColumns f = new FormReorderSortColumns(caption, this))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    SetColumnDefinitionFromName();
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region " Properties "

        /// <summary>
        /// sets xmlcolumndefinition into the spread
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XElement ColumnDefinition
        {
            // Returns the stored copy itself, so edits made through it change the definition held
            // here but do not rebuild the grid.
            get { return this.xmlColumnDefinition; }
            // Stores a deep copy, so later edits to the caller's element do not affect the grid.
            // Then it raises ColumnSetupChanged and rebuilds all columns.
            set
            {
                this.xmlColumnDefinition = new XElement(value);
                OnColumnSetupChanged();
                SetupSpread();
            }
        }

        /// <summary>
        /// Returns if any of the columns are editable
        /// </summary>
        [Browsable(false)]
        public bool IsEditable
        {
            // True once any column has been unlocked by setup.
            get { return this.isEditable; }
        }
        #endregion

        #region " Spread Exposed Properties "

        [Browsable(false)]
        public PrmSpread Spread
        {
            get { return this.spread; }
        }

        [Browsable(false)]
        public SheetView Sheet
        {
            get { return this.sheet; }
        }

        [Browsable(false)]
        public int ColumnCount
        {
            get { return this.sheet.ColumnCount; }
        }

        [Browsable(false)]
        public Columns Columns
        {
            get { return this.sheet.Columns; }
        }

        [Browsable(false)]
        public Rows Rows
        {
            get { return this.sheet.Rows; }
        }

        [Browsable(false)]
        public Cells Cells
        {
            get { return this.sheet.Cells; }
        }

        [Browsable(false)]
        public Row ActiveRow
        {
            get { return this.sheet.ActiveRow; }
        }

        [Browsable(false)]
        public Column ActiveColumn
        {
            get { return this.sheet.ActiveColumn; }
        }

        [Browsable(false)]
        public Cell ActiveCell
        {
            get { return this.sheet.ActiveCell; }
        }

        /// <summary>
        /// Only stores the value; SetupSpread overrides it to None for multi-row headers.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue(SelectionStyleType.None)]
        public SelectionStyleType SelectionStyle
        {
            get { return this.selectionStyle; }
            set { this.selectionStyle = value; }
        }

        [Category(" Dralano")]
        [DefaultValue("")]
        public string ColumnDefinitionName
        {
            // Returns the stored name whether or not a definition has been loaded for it.
            get { return this.columnDefinitionName; }
            set
            {
                this.columnDefinitionName = value;

                // Can't call from designer
                if (!Utility.IsDesignMode && !string.IsNullOrEmpty(this.columnDefinitionName))
                {
                    // A non-empty name assigned at runtime immediately loads, merges and applies
                    // the definition. Empty or null names, and any name set in the designer, are
                    // only stored.
                    SetColumnDefinitionFromName();
                }
            }
        }

        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool EnableDeleteItem
        {
            get { return enableDeleteItem; }
            set { enableDeleteItem = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool ColumnHeaderVisible
        {
            get { return this.columnHeaderVisible; }
            set { this.columnHeaderVisible = value; }
        }

        [Browsable(false)]
        public FarPoint.Win.Spread.ColumnHeader ColumnHeader
        {
            get { return this.sheet.ColumnHeader; }
        }

        [Browsable(false)]
        public RowHeader RowHeader
        {
            get { return this.sheet.RowHeader; }
        }

        [Browsable(false)]
        public SelectionBlockOptions SelectionBlockOptions
        {
            get { return this.spread.SelectionBlockOptions; }
        }

        [Category(" Dralano")]
        [DefaultValue(0)]
        public int RowCount
        {
            get { return this.sheet.RowCount; }
            set { this.sheet.RowCount = value; }
        }

        [Browsable(false)]
        public int SelectionCount
        {
            get { return this.sheet.SelectionCount; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TopRow
        {
            // Uses viewport 0, the only viewport, because InitializeComponent disables row and
            // column split boxes.
            get { return this.spread.GetViewportTopRow(0); }
            set { this.spread.SetViewportTopRow(0, value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BottomRow
        {
            get { return this.spread.GetViewportBottomRow(0); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FrozenColumnCount
        {
            get { return this.sheet.FrozenColumnCount; }
            set { this.sheet.FrozenColumnCount = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ActiveRowIndex
        {
            get { return this.sheet.ActiveRowIndex; }
            set { this.sheet.ActiveRowIndex = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ActiveColumnIndex
        {
            get { return this.sheet.ActiveColumnIndex; }
            set { this.sheet.ActiveColumnIndex = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EditMode
        {
            get { return this.spread.EditMode; }
            set { this.spread.EditMode = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrintInfo PrintInfo
        {
            get { return this.sheet.PrintInfo; }
            set { this.sheet.PrintInfo = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OperationMode OperationMode
        {
            get { return this.sheet.OperationMode; }
            set { this.sheet.OperationMode = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool EditModePermanent
        {
            get { return this.spread.EditModePermanent; }
            set { this.spread.EditModePermanent = value; }
        }

        [Category("Behavior")]
        [DefaultValue(500)]
        public int TextTipDelay
        {
            get { return this.spread.TextTipDelay; }
            set { this.spread.TextTipDelay = value; }
        }

        [Category("Behavior")]
        public TextTipPolicy TextTipPolicy
        {
            get { return this.spread.TextTipPolicy; }
            set { this.spread.TextTipPolicy = value; }
        }

        #endregion

        /// <summary>
        /// Selection modes for the SelectionStyle property; SetupSpread sets None when the header
        /// has more than one row.
        /// </summary>
        public enum SelectionStyleType
        {
            None,
            ListBox_SingleSelection,
            ListBox_MultipleSelection
        }

        #region " Spread Setup "

        /// <summary>
        /// Rebuilds every column from xmlColumnDefinition. Header row count comes from the
        /// "rowcount" attribute, defaulting to 1. Each non-"sort" child element is placed at a
        /// header row and column using per-row counters, and span, caption, visibility, sorting,
        /// width, lock state and cell type are applied to it. The trailing spare column then
        /// becomes the delete column or is removed, widths are redistributed, loaded is set and
        /// ColumnSetupCompleted is raised.
        /// </summary>
        protected virtual void SetupSpread()
        {
            if (this.xmlColumnDefinition == null)
            {
                return;
            }

            this.sheet.RowHeader.Visible = false;
            // All existing columns are removed first, so columns never survive from the previous
            // definition.
            this.sheet.ColumnCount = 0;
            this.sheet.ColumnHeader.RowCount = XUtil.GetAttributeValue<int>(this.xmlColumnDefinition, "rowcount", 1);

            bool isDoubleHeader = this.sheet.ColumnHeader.RowCount > 1;
            if (isDoubleHeader)
            {
                //must enable block selection
                this.spread.SelectionBlockOptions = SelectionBlockOptions.Cells;
                // Multi-row headers need cell-block selection, so the list-style selection setting
                // is turned off here.
                this.SelectionStyle = SelectionStyleType.None;
            }

            // The Graphics object is used only to measure captions against this control's font for
            // AutoWidth sizing.
            using (Graphics g = CreateGraphics())
            {
                int ucolumn = 0;
                int previousColspan = 0;
                // Holds, for each header row, the next free column index on that row; every row
                // starts at column 0.
                int[] headerRowforcolumn = new int[this.sheet.ColumnHeader.RowCount];
                for (int i = 0; i < headerRowforcolumn.Length; i++)
                {
                    //0 index is first column
                    headerRowforcolumn[i] = 0;
                }

                foreach (XElement elementColumn in this.xmlColumnDefinition.Elements())
                {
                    // Elements named "sort" carry sort settings rather than columns, so they are
                    // not laid out.
                    if ((XName)elementColumn.Name == "sort") continue;

                    string caption = XUtil.GetAttributeValue(elementColumn, "caption");
                    // The "row" attribute must be below the header row count; otherwise the
                    // counter lookup below throws.
                    int iRow = XUtil.GetAttributeValue<int>(elementColumn, "row", 0);
                    if (string.IsNullOrEmpty(caption))
                    {
                        //if you have a name, try that
                        caption = XUtil.GetAttributeValue(elementColumn, "name");
                    }

                    int rowspan = XUtil.GetAttributeValue<int>(elementColumn, "rowspan", 1);
                    int colspan = XUtil.GetAttributeValue<int>(elementColumn, "colspan", 1);
                    if (rowspan > this.sheet.ColumnHeader.RowCount)
                    {
                        // The row span cannot be more than the number of header rows.
                        throw new ApplicationException("The row span cannot be greater than the row count.");
                    }

                    // Worked example with rowcount 2: "Group" (row 0, colspan 2) lands at column 0
                    // and moves the row-0 counter to 2. "A" and "B" (row 1) land at columns 0 and
                    // 1. "C" (row 0, rowspan 2) lands at column 2 and moves both counters to 3.
                    int ucurrentColumn = headerRowforcolumn[iRow]; //add previous column span to find the current column that we are on.

                    // Only row-0 elements grow the sheet. The ColumnCount assigned here is always
                    // one more than the columns placed so far; that spare column is dealt with
                    // after the loop.
                    if (iRow == 0) //top row
                    {
                        for (int i = 0; i < rowspan && i < headerRowforcolumn.Length; i++)
                        {
                            headerRowforcolumn[i] = (ucurrentColumn + colspan);
                        }

                        //start at previousColspan + ucolumn(previous spot)
                        this.sheet.ColumnCount = (ucolumn + previousColspan) + colspan + 1;
                        // In the example, "Group" sets ColumnCount to 0+0+2+1 = 3 and
                        // previousColspan to 2. "C" then sets ColumnCount to (0+2)+1+1 = 4, and
                        // ucolumn becomes 2.
                        ucolumn = (ucolumn + previousColspan); //keep track of column spot 

                        previousColspan = colspan;
                    }
                    else if (rowspan > 0)
                    {//multi
                        // Lower-row elements that span rows move the counter of every row they
                        // cover, clamped to the header row count, without growing the sheet.
                        for (int i = iRow; i < (iRow + rowspan) && i < headerRowforcolumn.Length; i++)
                        {
                            headerRowforcolumn[i] = (ucurrentColumn + colspan);
                        }
                        //do not increase current column index
                    }
                    else
                    {
                        // Reached only for lower rows whose rowspan is 0 or less; only that row's
                        // counter moves, by colspan.
                        headerRowforcolumn[iRow] = headerRowforcolumn[iRow] + colspan;
                        //do not increase current column index
                    }

                    if (rowspan > 1 || colspan > 1)
                    {
                        // Spans are registered only when they exceed one cell; single cells need
                        // no span entry.
                        this.sheet.Models.ColumnHeaderSpan.Add(iRow, ucurrentColumn, rowspan, colspan);
                    }

                    // A spanning header element also tags its first column. A later lower-row
                    // element at that column replaces the Tag and cell type, so in the example
                    // column 0 ends up tagged with "A", not "Group".
                    Column column = this.sheet.Columns.Get(ucurrentColumn);    //adding columns
                    column.Tag = elementColumn;
                    if (XUtil.GetAttributeValue<bool>(elementColumn, "visible", true))
                    {
                        column.Visible = true;
                    }
                    else
                    {
                        //To hide a column
                        column.Visible = false;
                    }

                    // The caption goes into the header cell at this element's own row. When
                    // "caption" is missing, the "name" value is used instead.
                    this.sheet.ColumnHeader.Cells.Get(iRow, ucurrentColumn).Text = caption;
                    // The "sort" attribute, defaulting to true, controls both auto-sort and the
                    // indicator. AutoWidth below reads this value, so the arrow allowance is added
                    // before "allowsort" can turn sorting off.
                    column.AllowAutoSort = XUtil.GetAttributeValue<bool>(elementColumn, "sort", true);
                    column.ShowSortIndicator = column.AllowAutoSort;

                    // An explicit "width" sets the starting width; AutoWidth may still widen it
                    // below.
                    string width = XUtil.GetAttributeValue(elementColumn, "width");
                    if (!string.IsNullOrEmpty(width))
                    {
                        column.Width = Convert.ToInt32(width);
                    }

                    // AutoWidth, which defaults to true, only ever widens a column. For example, a
                    // 60-pixel caption on a sortable column with width 80 becomes 100 (60 + 40),
                    // while with width 120 it stays at 120.
                    if (XUtil.GetAttributeValue<bool>(elementColumn, "AutoWidth", true))
                    {
                        // The measurement uses this control's Font, not the sheet header's font.
                        SizeF size = g.MeasureString(caption, this.Font);     //for widths
                        if (column.AllowAutoSort)
                        {
                            if (size.ToSize().Width + borderWidthForSortArrow > column.Width)
                            {
                                column.Width = size.ToSize().Width + borderWidthForSortArrow;
                            }
                        }
                        else if (!column.AllowAutoSort)
                        {
                            // Non-sortable columns only need room for the caption text itself,
                            // with no arrow allowance.
                            if (size.ToSize().Width > column.Width)
                            {
                                column.Width = (int)size.ToSize().Width;
                            }
                        }
                    }

                    // Besides the explicit "hyperlink" attribute, a column whose "index" attribute
                    // equals "name" is also shown as a hyperlink.
                    bool hyperlink = XUtil.GetAttributeValue<bool>(elementColumn, "hyperlink", false);
                    if (hyperlink == false && XUtil.GetAttributeValue(elementColumn, "index") == "name")
                    {
                        hyperlink = true;
                    }
                    // Columns are locked unless "IsEditable" is true. Unlocking any single column
                    // marks the whole control as editable.
                    if (XUtil.GetAttributeValue<bool>(elementColumn, "IsEditable", false))
                    {
                        column.Locked = false;
                        this.isEditable = true;
                    }
                    else
                    {
                        column.Locked = true;
                    }
                    // Unlike the "sort" attribute, "allowsort" turns off auto-sort only;
                    // ShowSortIndicator keeps the value set above.
                    if (XUtil.GetAttributeValue<bool>(elementColumn, "allowsort", true) == false)
                    {
                        column.AllowAutoSort = false;
                    }

                    //stop sizing if needed
                    if (XUtil.GetAttributeValue<bool>(elementColumn, "resizeable", true) == false)
                    {
                        column.Resizable = false;
                    }

                    // The cell type is chosen last, so the type-specific settings in SetColumnType
                    // (alignment, lock state, visibility) override those made above.
                    SetColumnType(elementColumn, column, hyperlink);
                }
            }
            // Need to add the column for the delete button
            if (this.enableDeleteItem)
            {
                // Reuses the spare trailing column created by the row-0 sizing as a narrow "X"
                // column that cannot be sorted or resized.
                Column column = this.sheet.ColumnHeader.Columns.Get(this.sheet.ColumnCount - 1);
                column.Width = 15;
                column.AllowAutoSort = false;
                column.Label = "X";
                column.Resizable = false;
            }
            else
            {
                // There is always a column at the end. 
                this.sheet.ColumnCount -= 1;
            }

            // Widths are distributed before loaded is set, so the resize event handler cannot run
            // a second distribution in the middle of setup.
            ResizeActiveSheet(true);
            loaded = true;
            this.OnColumnSetupCompleted();
        }

        protected void SetColumnType(XElement elementColumn, Column column, bool hyperlink)
        {
            // Based on type, sets up col
            string datatype = (XUtil.GetAttributeValue(elementColumn, "datatype") ?? "").ToLower();

            // Hyperlink columns always get a PrmHyperLinkCellType. Only the date, datetime and
            // general datatypes configure it further. Bool needs a "truevalue" or "falsevalue"
            // attribute, and any datatype not listed throws.
            if (hyperlink)
            {
                PrmHyperLinkCellType hyperlinkCellType = new PrmHyperLinkCellType();
                column.CellType = hyperlinkCellType;

                switch (datatype)
                {
                    case "":
                    case "number":
                    case "currency":
                    case "tinyint":
                        break;
                    case "date":
                        // The standard .NET format "d" gives a short date; "g" below gives a short
                        // date with a short time.
                        hyperlinkCellType.DateFormat = "d";
                        return;
                    case "datetime":
                        hyperlinkCellType.DateFormat = "g";
                        return;
                    case "general":
                        hyperlinkCellType.KeepNativeValue = true;
                        return;
                    case "bool":
                        string trueValue = XUtil.GetAttributeValue(elementColumn, "truevalue");
                        string falseValue = XUtil.GetAttributeValue(elementColumn, "falsevalue");
                        if (string.IsNullOrEmpty(trueValue) && string.IsNullOrEmpty(falseValue))
                        {
                            throw new ApplicationException("The datatype " + datatype + " does not support the hyperlink attribute");
                        }
                        else
                        {
                            return;
                        }
                    default:
                        throw new ApplicationException("The datatype " + datatype + " does not support the hyperlink attribute");
                }
                return;
            }

            // The datatype is lower-cased before matching, and a missing datatype becomes "",
            // which falls to the text-cell default.
            switch (datatype)
            {
                // No cell type is assigned here; the column is unlocked and centred, and its label
                // becomes "X".
                case "deletebutton":
                    column.Label = "X";
                    column.HorizontalAlignment = CellHorizontalAlignment.Center;
                    column.AllowAutoSort = false;
                    column.Locked = false;
                    this.isEditable = true;
                    return;
                case "defaultvalue":
                    // The cell type is built with the "defaultValueColumnName" attribute of the
                    // element.
                    column.CellType = new PrmDefaultValueCellType(XUtil.GetAttributeValue(elementColumn, "defaultValueColumnName"));
                    return;
                case "bool":
                    string sTrueValue = XUtil.GetAttributeValue(elementColumn, "truevalue");
                    string sFalseValue = XUtil.GetAttributeValue(elementColumn, "falsevalue");
                    // Without "truevalue" or "falsevalue", the column becomes an editable, centred
                    // checkbox that cannot be sorted. With either attribute, the column shows the
                    // stored value as plain text.
                    if (string.IsNullOrEmpty(sTrueValue) && string.IsNullOrEmpty(sFalseValue))
                    {
                        column.CellType = new CheckBoxCellType();
                        column.HorizontalAlignment = CellHorizontalAlignment.Center;
                        column.AllowAutoSort = false;
                        column.Locked = false;
                        this.isEditable = true;
                    }
                    else
                    {
                        column.CellType = new GeneralCellType();
                    }
                    return;
                case "date":
                    PrmDateTimeCellType dateCellType = new PrmDateTimeCellType();
                    // Date and datetime columns both pass the raw "defaultValue" attribute string
                    // to the cell type; they differ only in the display format.
                    dateCellType.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortDate;
                    dateCellType.DefaultValue = XUtil.GetAttributeValue(elementColumn, "defaultValue");
                    column.CellType = dateCellType;
                    return;

                case "datetime":
                    PrmDateTimeCellType dateTimeCellType = new PrmDateTimeCellType();
                    dateTimeCellType.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortDateWithTime;
                    dateTimeCellType.DefaultValue = XUtil.GetAttributeValue(elementColumn, "defaultValue");
                    column.CellType = dateTimeCellType;
                    return;

                case "currency":
                    // Always uses "$", two fixed decimals and "." as the separator, whatever the
                    // culture; only the negative-number format follows regional settings.
                    CurrencyCellType currencyCellType = new CurrencyCellType();
                    currencyCellType.CurrencySymbol = "$";
                    currencyCellType.FixedPoint = true;
                    currencyCellType.DecimalPlaces = 2;
                    currencyCellType.DecimalSeparator = ".";
                    currencyCellType.NegativeFormat = CurrencyNegativeFormat.UseRegional;
                    currencyCellType.NegativeRed = true;
                    currencyCellType.PositiveFormat = CurrencyPositiveFormat.CurrencySymbolBefore;
                    currencyCellType.ShowCurrencySymbol = true;
                    column.CellType = currencyCellType;
                    column.HorizontalAlignment = CellHorizontalAlignment.Right;
                    return;

                case "list":
                    // The list's table name comes from the "list" attribute.
                    NeoListCellType listCellType = new NeoListCellType();
                    listCellType.NeoTableName = XUtil.GetAttributeValue(elementColumn, "list");
                    column.CellType = listCellType;
                    return;

                case "radio":
                    MultiOptionCellType radioCellType = new MultiOptionCellType();
                    string items = XUtil.GetAttributeValue(elementColumn, "radioItems");
                    // Items are split on commas without trimming, so "A, B" yields "A" and " B".
                    // With no "radioItems" attribute, the items are a single space and an empty
                    // string.
                    if (string.IsNullOrEmpty(items))
                    {
                        radioCellType.Items = new string[] { " ", "" };
                    }
                    else
                    {
                        radioCellType.Items = items.Split(new char[] { ',' });
                    }

                    // "radioItemData" is split the same way and pairs with the items by position.
                    string itemData = XUtil.GetAttributeValue(elementColumn, "radioItemData");
                    if (!string.IsNullOrEmpty(itemData))
                    {
                        radioCellType.ItemData = itemData.Split(new char[] { ',' });
                    }
                    // Only the exact value "vertical" gives a vertical layout; anything else,
                    // including a missing attribute, gives a horizontal one.
                    bool isvertical = (XUtil.GetAttributeValue(elementColumn, "radioOrientation") == "vertical");
                    radioCellType.Orientation = isvertical ? RadioOrientation.Vertical : RadioOrientation.Horizontal;
                    column.CellType = radioCellType;
                    column.HorizontalAlignment = CellHorizontalAlignment.Center;
                    column.Locked = false;
                    return;

                case "number":
                    // Defaults when attributes are missing: 0 decimal places, range 0 to 10000000,
                    // spin button and wrap off, integer increment 1.
                    PrmNumberCellType numberCellType = new PrmNumberCellType();
                    numberCellType.DecimalPlaces = XUtil.GetAttributeValue<int>(elementColumn, "decimalPlaces", 0);
                    numberCellType.MaximumValue = XUtil.GetAttributeValue<double>(elementColumn, "maxValue", 10000000);
                    numberCellType.MinimumValue = XUtil.GetAttributeValue<double>(elementColumn, "minValue", 0);
                    numberCellType.SpinWrap = XUtil.GetAttributeValue<bool>(elementColumn, "spinWrap", false);
                    numberCellType.SpinButton = XUtil.GetAttributeValue<bool>(elementColumn, "spinButton", false);
                    numberCellType.SpinIntegerIncrement = XUtil.GetAttributeValue<float>(elementColumn, "spinIntegerIncrement", 1);
                    column.CellType = numberCellType;
                    column.HorizontalAlignment = CellHorizontalAlignment.Right;
                    return;
                case "customcelltype":
                    // The "celltype" attribute names a type that TypeResolver creates. The result
                    // is then set up further if it implements IPrmSpreadSingleSheetEOCellType or
                    // is a PrmColumnFindControl.
                    string celltype = XUtil.GetAttributeValue(elementColumn, "celltype");
                    column.CellType = (ICellType)TypeResolver.CreateInstance(celltype);
                    if (column.CellType is IPrmSpreadSingleSheetEOCellType)
                    {
                        // Set up the column, eo based
                        ((IPrmSpreadSingleSheetEOCellType)column.CellType).InitializeColumn(elementColumn);
                    }
                    else if (column.CellType is PrmColumnFindControl)
                    {
                        // A find-control column takes its find table name from the "FindTableName"
                        // attribute.
                        PrmColumnFindControl pcfc = (column.CellType as PrmColumnFindControl);
                        pcfc.FindControl.FindTableName = XUtil.GetAttributeValue(elementColumn, "FindTableName");
                    }
                    return;

                case "delegatecelltype":
                    // The delegate has to be registered before setup; otherwise this throws, with
                    // the offending element included in the message.
                    if (this.initializeColumnDelegate == null)
                    {
                        throw new ApplicationException("The datatype of delegatecelltype was specified, but no delegate was set: " + elementColumn.ToString());
                    }
                    initializeColumnDelegate(elementColumn, column);
                    return;

                case "hidden":
                    // Hidden columns keep their tagged element, so name lookups still find them
                    // while they stay invisible.
                    column.CellType = new HiddenCellType();
                    column.Visible = false;
                    return;

                case "general":
                    column.CellType = new GeneralCellType();
                    column.HorizontalAlignment = CellHorizontalAlignment.Left;
                    return;
                case "imagecelltype":
                    column.CellType = new ImageCellType();
                    return;
                default:
                    // Word wrap and multiline are always set together from the "wordwrap"
                    // attribute, which defaults to false.
                    PrmTextCellType textCellType = new PrmTextCellType();
                    textCellType.WordWrap = XUtil.GetAttributeValue<bool>(elementColumn, "wordwrap", false);
                    textCellType.Multiline = textCellType.WordWrap;
                    textCellType.DefaultValue = XUtil.GetAttributeValue(elementColumn, "defaultValue");

                    column.CellType = textCellType;
                    return;
            }
        }

        #endregion

        /// <summary>
        /// Picks among three outcomes. With no saved settings, a copy of the default definition is
        /// applied. If the saved header row count differs from the default, only saved widths are
        /// carried over. Otherwise the saved column layout is merged with the default through
        /// CopyColumns; if that merge throws, the error is shown and the default definition is
        /// applied unchanged.
        /// </summary>
        protected void SetColumnDefinitionFromName()
        {
            if (string.IsNullOrEmpty(this.columnDefinitionName))
            {
                return;
            }

            XElement columnDefinition = GetColumnDefintion(this._readXmlFindAttributesService, this.columnDefinitionName);

            // Passing false means no empty settings entry is created just by reading.
            XElement eColumnSettings = GetColumnSettings(false);
            if (eColumnSettings == null || eColumnSettings.Elements().Count() == 0)
            {
                this.ColumnDefinition = new XElement(columnDefinition);
            }
            else
            {
                if (XUtil.GetAttributeValue<int>(columnDefinition, "rowcount", 1) != XUtil.GetAttributeValue<int>(eColumnSettings, "rowcount", 1))
                {
                    // Saved layouts with a different header row count cannot be merged column by
                    // column, so only widths are taken from them.
                    this.ColumnDefinition = CopyColumnPropertiesOnly(columnDefinition, eColumnSettings);    //size adjustments
                }
                else
                {
                    try
                    {
                        this.ColumnDefinition = CopyColumns(columnDefinition, eColumnSettings);
                    }
                    catch (Exception ex)
                    {
                        ExceptionUI.DisplayException(ex);
                        this.ColumnDefinition = columnDefinition;
                    }
                }
            }
        }

        /// <summary>
        /// Merges consecutive row-0 column elements that have the same caption into the first one,
        /// raising its colspan by one for each merged element. Merging stops when an element with
        /// rowspan above 1 sits between the two. For example, captions "Cost", "Cost", "Date" give
        /// "Cost" with colspan 2 followed by "Date".
        /// </summary>
        private void SetFirstRowColumnsColspan(XmlElement xmlElement)
        {
            // The XPath starts with "//", so it searches the whole owning document, not only the
            // children of xmlElement.
            XmlNodeList firstRowColumns = xmlElement.SelectNodes("//column[@row='0']");
            XmlElement previousColumnWithSameName = null;
            foreach (XmlElement columnElement in firstRowColumns)
            {
                if (previousColumnWithSameName == null)
                {
                    previousColumnWithSameName = columnElement;
                    continue;
                }

                if ((previousColumnWithSameName.GetAttribute("caption") == columnElement.GetAttribute("caption")) &&
                    !existsIntermediateRowspan(previousColumnWithSameName, columnElement))
                {
                    int curColspan = 1;
                    string colspan = previousColumnWithSameName.GetAttribute("colspan");
                    if (!string.IsNullOrEmpty(colspan)) curColspan = Convert.ToInt32(colspan);
                    curColspan++;
                    previousColumnWithSameName.SetAttribute("colspan", curColspan.ToString());
                    // Duplicates are only marked during the loop and removed afterwards, so the
                    // node list being iterated is not changed underneath it.
                    columnElement.SetAttribute("MARK_FOR_DELETION", "true");
                }
                else
                {
                    previousColumnWithSameName = columnElement;
                }
            }

            //delete obselete columns
            XmlNode dirtyNode = xmlElement.SelectSingleNode("//column[@row='0' and @MARK_FOR_DELETION='true']");
            // Each pass looks up the next marked node again and removes it, until none are left.
            while (dirtyNode != null)
            {
                xmlElement.RemoveChild(dirtyNode);
                dirtyNode = xmlElement.SelectSingleNode("//column[@row='0' and @MARK_FOR_DELETION='true']");
            }
        }

        /// <summary>
        /// Returns true when a sibling after fromElement has a rowspan above 1 before the walk
        /// reaches toElement. Returns false when the walk stops at toElement, when either element
        /// is null, or when the two have different parents.
        /// </summary>
        private bool existsIntermediateRowspan(XmlElement fromElement, XmlElement toElement)
        {
            bool found = false;
            if ((fromElement != null) && (toElement != null) && (fromElement.ParentNode == toElement.ParentNode))
            {
                // The walk moves forward through NextSibling, starting at the node right after
                // fromElement.
                XmlElement ie = (XmlElement)fromElement.NextSibling;
                while (ie != null)
                {
                    int ispan = 0;
                    if (int.TryParse(ie.GetAttribute("rowspan"), out ispan) && (ispan > 1))
                        return true;

                    if (ie.NextSibling != toElement)
                        ie = (XmlElement)ie.NextSibling;
                    else
                        return false;
                }
            }

            return found;
        }

        /// <summary>
        /// Returns null for columns without a tagged element, such as the trailing delete column.
        /// </summary>
        public XElement GetColumnProperties(int index)
        {
            return GetColumnProperties(this.Sheet.Columns[index]);
        }

        protected static XElement GetColumnProperties(Cell cell)
        {
            return GetColumnProperties(cell.Column);
        }

        protected static XElement GetColumnProperties(Column column)
        {
            // The as-cast gives null, rather than an exception, when the Tag is not an XElement.
            XElement eProperties = column.Tag as XElement;
            return eProperties;
        }

        /// <summary>
        /// Returns "propertyname" when it is set. An explicitly empty "propertyname" returns
        /// string.Empty, which marks a column with no property. Otherwise it returns "name" trimmed
        /// of whitespace, or null when that is empty. Untagged columns return string.Empty.
        /// </summary>
        public static string GetColumnPropertyName(Column column)
        {
            XElement properties = GetColumnProperties(column);
            if (properties == null)
            {
                return string.Empty;
            }
            string name = XUtil.GetAttributeValue(properties, "propertyname");
            if (string.IsNullOrEmpty(name))
            {
                if (XUtil.HasAttribute(properties, "propertyname"))
                {
                    return string.Empty;
                }
                name = XUtil.GetAttributeValue(properties, "name").Trim();
            }
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return name;
        }

        /// <summary>
        /// Untagged columns return string.Empty, while tagged columns without a "name" attribute
        /// return null.
        /// </summary>
        public static string GetColumnName(Column column)
        {
            XElement properties = GetColumnProperties(column);
            if (properties == null)
            {
                return string.Empty;
            }
            return XUtil.GetAttributeValue<string>(properties, "name", null);
        }

        public static string GetCellPropertyName(Cell cell)
        {
            return GetColumnPropertyName(cell.Column);
        }

        /// <summary>
        /// Uses the width information in the column definition to determine width of spread
        /// </summary>
        /// <param name="StartWithColumnZero"></param>
        public virtual void ResizeActiveSheet(bool StartWithColumnZero)
        {
            // Worked example: a 600-pixel spread with a 17-pixel scroll bar leaves 575. A fixed
            // 100-pixel column leaves 475. Columns with relwidth 30 and 70 then get floor(142.5) =
            // 142 and floor(332.5) = 332, each raised to its own "width" attribute, or 80 when
            // that is missing.
            int columnStart = StartWithColumnZero ? 0 : 1;
            int totalwidth = this.spread.Size.Width - SystemInformation.VerticalScrollBarWidth - 8;
            //Adjusted this width to account for vertical and the edges of sheet

            decimal iw;
            iw = 0;
            // The first pass looks only at visible, tagged columns. Relwidth values are summed,
            // and every other column's current width is taken off the available space.
            for (int i = columnStart; i < Sheet.ColumnHeader.Columns.Count; i++)       //resizing
            {
                Column column = Sheet.ColumnHeader.Columns[i];
                if (column.Visible)
                {
                    XElement eProperties = this.GetColumnProperties(i);
                    if (eProperties != null)
                    {
                        int relWidth = 0;
                        string width = XUtil.GetAttributeValue(eProperties, "relwidth");             //if there is a relwidth 
                        if (!string.IsNullOrEmpty(width))
                        {
                            // A trailing "%" is stripped, so "30%" and "30" mean the same; the
                            // value must otherwise be an integer or Convert throws.
                            width = width.Replace("%", "");
                            relWidth = Convert.ToInt32(width);
                        }

                        if (relWidth > 0)
                        {
                            iw += relWidth;                         //get division for percentages by columns with relwidth
                        }
                        else
                        {
                            totalwidth -= (int)column.Width;
                            //subtract columns that do not take part in relwidth space leaving percentage values
                        }
                    }
                }
            }

            // Make sure we don't divide by zero
            if (iw == 0)
            {
                // With no relative columns the sum becomes 1, and the second pass then changes
                // nothing.
                iw = 1;
            }

            // Only columns with a positive relwidth are resized; fixed columns keep their current
            // width.
            for (int i = columnStart; i < this.sheet.ColumnCount; i++)
            {
                Column col = this.sheet.ColumnHeader.Columns[i];   //adjusting the relative width
                XElement eProperties = GetColumnProperties(col);
                if (eProperties != null)
                {
                    int relWidth = 0;
                    string width = XUtil.GetAttributeValue(eProperties, "relwidth");             //if there is a relwidth 
                    if (!string.IsNullOrEmpty(width))
                    {
                        width = width.Replace("%", "");
                        relWidth = Convert.ToInt32(width);
                    }

                    if (relWidth > 0)
                    {
                        double percent = relWidth / (double)iw;       //division by all total

                        int actualwidth = (int)Math.Floor(totalwidth * percent);  //actual width for pixels
                        int defaultWidth = XUtil.GetAttributeValue<int>(eProperties, "width", 80);
                        // The "width" attribute acts as a minimum here, so narrow spreads scroll
                        // rather than shrink columns below it.
                        col.Width = Math.Max(actualwidth, defaultWidth);
                    }
                }
            }
        }

        #region " Spread Functions "
        public void Clear()
        {
            // Clears cell data across every current row and column; RowCount and ColumnCount are
            // not changed.
            this.sheet.ClearRange(0, 0, this.sheet.RowCount, this.sheet.ColumnCount, true);
        }

        public void Print()
        {
            this.spread.PrintSheet(this.sheet);
        }

        public void ExcelExport(string fileName)
        {
            // Exports the sheet's custom column headers and saves the data as it is displayed.
            this.spread.SaveExcel(fileName, FarPoint.Excel.ExcelSaveFlags.SaveCustomColumnHeaders | FarPoint.Excel.ExcelSaveFlags.SaveAsViewed);
        }

        public void Sort(int keyColumn, bool ascending, bool showIndicator)
        {
            this.sheet.SortRows(keyColumn, ascending, showIndicator);
        }

        public void Sort(SortInfo[] info)
        {
            // Sorts every row by the given SortInfo keys.
            this.sheet.SortRows(0, this.sheet.RowCount, info);
        }

        public void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            this.sheet.AddSelection(row, column, rowCount, columnCount);
        }

        public void ClearSelection()
        {
            this.sheet.ClearSelection();
        }

        public void RemoveSelection(int row, int column, int rowCount, int columnCount)
        {
            this.sheet.RemoveSelection(row, column, rowCount, columnCount);
        }

        public void ShowRow(int row, VerticalPosition veritcalPosition)
        {
            // Uses viewport 0, the only viewport, because split boxes are disabled.
            this.spread.ShowRow(0, row, veritcalPosition);
        }

        public void SetActiveCell(int row, int column)
        {
            SetActiveCell(row, column, false);
        }

        public void SetActiveCell(int row, int column, bool clearSelection)
        {
            this.sheet.SetActiveCell(row, column, clearSelection);
        }

        public void SuspendLayout()
        {
            // This method hides Control.SuspendLayout rather than overriding it, because that
            // method is not virtual. Only calls made through this type also suspend the inner
            // spread; the same applies to the ResumeLayout methods below.
            this.spread.SuspendLayout();
            base.SuspendLayout();
        }

        public void ResumeLayout()
        {
            this.spread.ResumeLayout();
            base.ResumeLayout();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="performLayout"></param>
        public void ResumeLayout(bool performLayout)
        {
            // The flag is passed to both the spread and this control.
            this.spread.ResumeLayout(performLayout);
            base.ResumeLayout(performLayout);
        }

        #endregion

        #region " PrmSpreadEO functions "
        protected XElement CopyColumnPropertiesOnly(XElement defaultColumnDefinition, XElement columnSettings)
        {
            // Works on a deep copy, so the default definition passed in is left unchanged.
            XElement eColumnDefinition = new XElement(defaultColumnDefinition);

            //1. set column properties
            foreach (XElement eColumn in columnSettings.Elements())
            {
                // Saved "sort" entries are ignored here; only column widths are carried over.
                if ((XName)eColumn.Name == "sort")
                {
                    continue;
                }

                string name = XUtil.GetAttributeValue(eColumn, "name");
                if (!string.IsNullOrEmpty(name))
                {
                    // Found column
                    XElement eDefColumn = eColumnDefinition.Elements().Where(
                    e1 => (string)e1.Attribute("name") == name).FirstOrDefault();
                    if (eDefColumn != null)
                    {
                        string width = XUtil.GetAttributeValue(eColumn, "width");
                        // A saved width that differs from the default is copied over. AutoWidth is
                        // turned off at the same time, so SetupSpread cannot widen the column past
                        // the width the user chose.
                        if (!string.IsNullOrEmpty(width) && XUtil.GetAttributeValue(eDefColumn, "width") != width)
                        {
                            eDefColumn.SetAttributeValue("width", width);
                            eDefColumn.SetAttributeValue("AutoWidth", "false");
                        }
                    }
                }
            }
            return eColumnDefinition;
        }



        protected XElement AppendNewColumns(XElement defaultColumnDefinition, XElement columnSettings)
        {
            // Works on a copy of the saved settings, so the caller's element is left unchanged.
            XElement eSettings = new XElement(columnSettings);
            //1. find new columns not in prefs
            foreach (XElement eSourceColumn in defaultColumnDefinition.Elements())
            {
                if ((XName)eSourceColumn.Name == "sort")
                {
                    continue;
                }

                string name = XUtil.GetAttributeValue(eSourceColumn, "name");
                if (!string.IsNullOrEmpty(name))
                {
                    XElement nameEntry = eSettings.Elements().Where(
                    e1 => (string)e1.Attribute("name") == name).FirstOrDefault();
                    if (nameEntry == null)
                    {
                        // Add it to user's prefs, grabbing args from default config.
                        XElement eColumn = new XElement(eSourceColumn);
                        // The marker value is the string "True". CopyColumns strips this attribute
                        // before returning.
                        eColumn.SetAttributeValue("new", true.ToString());
                        eSettings.Add(eColumn);
                    }
                }
            }

            return eSettings;
        }

        /// <summary>
        /// Merges saved settings with the default definition, keeping the saved column order.
        /// Default columns missing from the settings are appended first. Each leaf column then
        /// takes its attributes from the default, or is dropped if the default no longer has it.
        /// Header elements are rebuilt so that their colspans match the leaf columns that now
        /// follow them. Temporary "_colspan" and "new" attributes are turned into final attributes
        /// or removed at the end.
        /// </summary>
        public XElement CopyColumns(XElement defaultColumnDefinition, XElement columnSettings)
        {
            // Keeps only the root's attributes and no child elements.
            XElement eSettings = new XElement(defaultColumnDefinition.Name, defaultColumnDefinition.Attributes()); //copy again, but no child nodes
            XElement eColumns = AppendNewColumns(defaultColumnDefinition, columnSettings);
            // Holds, for each header row, the header element that currently covers the column
            // being processed; null means no open header on that row.
            XElement[] cScratch = new XElement[XUtil.GetAttributeValue<int>(defaultColumnDefinition, "rowcount", 1)]; //start out with # of nulls.



            // The snapshot taken with ToList keeps removals and header inserts made during the
            // loop from being visited or skipped.
            foreach (XElement eColumn in eColumns.Elements().ToList())
            {
                //2. set column properties
                if ((XName)eColumn.Name == "sort")
                {
                    continue;
                }

                string name = XUtil.GetAttributeValue(eColumn, "name");
                // Named columns with a "colspan" attribute are headers, so only leaf columns get
                // their attributes copied from the default.
                if (!string.IsNullOrEmpty(name) && !XUtil.HasAttribute(eColumn, "colspan"))
                {
                    XElement eDefColumn = null;
                    var columnList = defaultColumnDefinition.Elements().Where(
                    e1 => (string)e1.Attribute("name") == name);
                    // Prefers the first default entry with this name that has no "colspan". If
                    // every match has one, the last match is used.
                    foreach (XElement czElement in columnList)
                    {
                        eDefColumn = czElement;
                        if (!XUtil.HasAttribute(eDefColumn, "colspan"))
                        {
                            break;
                        }
                    }

                    //you don't need the column any longer due to header keyword or column will not be visible
                    if (eDefColumn == null)
                    {
                        eColumn.Remove();
                        continue;
                    }
                    // Copies the default entry's attributes onto the saved column, so a column's
                    // type and captions follow the current default definition.
                    XUtil.CopyAttributesTo(eDefColumn, eColumn, false);
                }


                if (XUtil.HasAttribute(eColumn, "colspan") || XUtil.HasAttribute(eColumn, "_colspan"))
                {
                    //deal with the header column here
                    var caption = XUtil.GetAttributeValue(eColumn, "caption");
                    // A saved header, with a caption or a name, opens every row it covers. Its
                    // rows must fit inside the header row count, or the scratch array throws.
                    if (!string.IsNullOrEmpty(caption) || !string.IsNullOrEmpty(name))
                    {
                        int iRow = XUtil.GetAttributeValue<int>(eColumn, "row", 0);
                        int iRowspan = XUtil.GetAttributeValue<int>(eColumn, "rowspan", 1);
                        for (int irowset = 0; irowset < iRowspan; irowset++)
                        {
                            cScratch[iRow + irowset] = eColumn;
                        }
                    }
                }
                else
                {
                    XElement eOriginalColumn;
                    // columnheaders holds, for each header row, the caption that sits above this
                    // leaf in the default definition.
                    var columnheaders = GetColumnHeaders(eColumn, defaultColumnDefinition, out eOriginalColumn);
                    int i = 0;
                    while (i < columnheaders.Length)
                    {
                        if (cScratch[i] != null)
                        {
                            // If the header open on this row has the same caption or name, the
                            // leaf joins it: that header's _colspan grows by one.
                            if (XUtil.GetAttributeValue(cScratch[i], "caption") == columnheaders[i] ||
                                XUtil.GetAttributeValue(cScratch[i], "name") == columnheaders[i])
                            {
                                int colspan = XUtil.GetAttributeValue<int>(cScratch[i], "_colspan", 0);
                                cScratch[i].SetAttributeValue("_colspan", (colspan + 1).ToString());
                                // The header caption is the same, so we just bump the colspan
                                i++;
                                // Trace with rowcount 2 and default Group(row 0, colspan 2), A(row
                                // 1), B(row 1), where the settings list only A and B. A inserts a
                                // "Group" header with _colspan 1. B finds "Group" open on row 0
                                // and raises it to 2, which later becomes colspan 2.
                                continue;
                            }
                        }
                        // For this current location, search farther right until the header is different
                        // then set colwidth on the caption.
                        int count = 0;
                        // count is the number of consecutive rows, starting at i, that share the
                        // caption at row i.
                        int j;
                        for (j = i; j < columnheaders.Length; j++)
                        {
                            if (columnheaders[i] != columnheaders[j])
                            {
                                break;
                            }
                            count++;
                        }
                        if (j < columnheaders.Length)
                        {
                            // Found another caption
                            XElement eNewCaption = new XElement(eOriginalColumn.Name);
                            // A new header element is inserted only when the caption run ends
                            // before the last header row. It covers the rows of that run, using
                            // rowspan when there is more than one.
                            eNewCaption.SetAttributeValue("caption", columnheaders[i]);
                            eNewCaption.SetAttributeValue("row", i.ToString());
                            eNewCaption.SetAttributeValue("_colspan", "1"); //start again
                            if (count > 1)
                            {
                                eNewCaption.SetAttributeValue("rowspan", count.ToString());
                            }

                            eColumn.AddBeforeSelf(eNewCaption);
                            for (int k = i; k < j; k++)
                            {
                                cScratch[k] = eNewCaption;
                            }
                        }
                        else
                        {
                            // No more columns.  Clear out the array
                            for (int k = i; k < cScratch.Length; k++)
                            {
                                cScratch[k] = null;
                            }
                        }
                        // Continues at the first row whose caption differs from the run just
                        // handled.
                        i = j;
                    }
                }
            }
            // A saved header's colspan is recomputed from the leaves that joined it. For example,
            // a saved colspan 3 followed by only two matching leaves becomes 2.
            foreach (XElement eColumn in eColumns.Elements())
            {
                if (XUtil.HasAttribute(eColumn, "_colspan"))
                {
                    eColumn.SetAttributeValue("colspan", XUtil.GetAttributeValue(eColumn, "_colspan"));
                    eColumn.Attribute("_colspan").Remove();
                }
                if (XUtil.HasAttribute(eColumn, "new"))
                {
                    eColumn.Attribute("new").Remove();
                }
            }

            return eColumns;
        }

        /// <summary>
        /// Walks the default definition in order and writes each element's caption into every
        /// header row it covers, so each row holds the caption last seen above the target. It stops
        /// at the first element that matches by name, or, when both are unnamed, by caption or
        /// datatype. With no match, eOriginalColumn stays null.
        /// </summary>
        public string[] GetColumnHeaders(XElement eSourceColumn, XElement xColumns, out XElement eOriginalColumn)
        {
            string name = XUtil.GetAttributeValue(eSourceColumn, "name");
            string caption = XUtil.GetAttributeValue(eSourceColumn, "caption");
            string datatype = XUtil.GetAttributeValue(eSourceColumn, "datatype");

            // Create a placeholder of all the column names.
            string[] aHeader = new string[XUtil.GetAttributeValue<int>(xColumns, "rowcount", 1)];

            eOriginalColumn = null;

            foreach (XElement eColumn in xColumns.Elements())
            {
                if ((XName)eColumn.Name == "sort")
                {
                    continue;
                }
                string headerCaption = XUtil.GetAttributeValue(eColumn, "caption");
                string headerName = XUtil.GetAttributeValue(eColumn, "name");
                if (string.IsNullOrWhiteSpace(headerCaption) && string.IsNullOrWhiteSpace(headerName) && XUtil.GetAttributeValue(eColumn, "datatype").ToLower() == "deletebutton")
                {
                    // A deletebutton column with no caption and no name is given the caption
                    // "(X)".
                    headerCaption = "(X)";
                }

                // Get the caption for the column(s)
                if (XUtil.GetAttributeValue<int>(eColumn, "colspan", 0) > 0 && string.IsNullOrEmpty(headerCaption))
                {
                    // Header elements with a colspan above 0 and no caption fall back to their
                    // name.
                    headerCaption = headerName;
                }

                int iRow = XUtil.GetAttributeValue<int>(eColumn, "row", 0);
                int iRowSpan = XUtil.GetAttributeValue<int>(eColumn, "rowspan", 1);
                for (int irowset = 0; irowset < iRowSpan; irowset++)
                {
                    if (iRow + irowset < aHeader.Length)
                    {
                        // Rows past the header row count are ignored. An empty caption becomes the
                        // name in parentheses, for example "(Total)".
                        aHeader[iRow + irowset] = (string.IsNullOrEmpty(headerCaption) ? string.Format("({0})", headerName) : headerCaption);
                    }
                }
                if ((!string.IsNullOrEmpty(name) && name == headerName) ||
                    (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(headerName) && !string.IsNullOrEmpty(caption) && caption == headerCaption) ||
                    (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(headerName) && !string.IsNullOrEmpty(datatype) && datatype == XUtil.GetAttributeValue(eColumn, "datatype")))
                {
                    //find all header values by column width that was equal to any of the three cases which include name, heading, or datatype
                    eOriginalColumn = eColumn;
                    return aHeader;
                }
            }
            return aHeader;
        }

        /// <summary>
        /// Returns null when there is no application context or no logged-in user. Otherwise the
        /// user's column-definition setting is parsed into a new XElement tree, and the child named
        /// after this definition is returned.
        /// </summary>
        public XElement GetColumnSettings(bool create)
        {
            // Unlink logon required to save spreadprefs
            if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null)
            {
                // Without a user there are no saved settings, so widths are not recorded and the
                // plain default definition is used.
                return null;
            }

            //get the column definitions from the current user
            XElement eSpreadPrefs = XElement.Parse(PrmApplication.ApplicationContext.CurrentUser.GetSettingElement(SettingType.ColumnDefinition).OuterXml);

            //to read a specific column definition.....
            XElement eColumn = eSpreadPrefs.Element(System.Xml.XmlConvert.EncodeName(this.columnDefinitionName));
            // The lookup uses XmlConvert.EncodeName, so a name such as "My Grid" is looked up as
            // "My_x0020_Grid". When create is true and no child exists, an empty child is added to
            // the parsed tree and returned.
            if (eColumn == null && create)
            {
                eColumn = new XElement(System.Xml.XmlConvert.EncodeName(this.columnDefinitionName));
                eSpreadPrefs.Add(eColumn);
            }
            return eColumn;
        }

        #endregion

        #region " ISupportInitialize Members "

        /// <summary>
        /// Forwards to the spread first and then the sheet; EndInit completes them in the same
        /// order.
        /// </summary>
        public void BeginInit()
        {
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheet)).BeginInit();
        }

        public void EndInit()
        {
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheet)).EndInit();
        }

        #endregion

        #region "ColumnSetupChangedEventArgs"

        /// <summary>
        /// Carries the definition that is about to be applied when ColumnSetupChanged is raised;
        /// XmlColumnDefinition returns the wrapped Value.
        /// </summary>
        public class ColumnSetupChangedEventArgs : GenericEventArgs<XElement>
        {
            public ColumnSetupChangedEventArgs(XElement value)
                : base(value)
            {
            }

            public XElement XmlColumnDefinition
            {
                get { return this.Value; }
            }
        }
        #endregion

        #region " Dispose "
        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Each -= builds a new delegate with the same target and method. Delegates with equal
            // target and method compare equal, so each call removes the matching subscription made
            // in the constructor.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                this.spread.Resize -= new System.EventHandler(this.spread_Resize);
                this.spread.CellClick -= new CellClickEventHandler(this.spread_CellClick);
                this.spread.ClipboardPasting -= new ClipboardPastingEventHandler(this.spread_ClipboardPasting);
                this.spread.TextTipFetch -= new FarPoint.Win.Spread.TextTipFetchEventHandler(this.spread_TextTipFetch);
                this.spread.SelectionChanged -= new SelectionChangedEventHandler(this.Spread_SelectionChanged);
                this.spread.ButtonClicked -= new EditorNotifyEventHandler(this.Spread_ButtonClicked);
                this.spread.Change -= new ChangeEventHandler(this.Spread_Change);
                this.spread.EnterCell -= new EnterCellEventHandler(this.Spread_EnterCell);
                this.spread.LeaveCell -= new LeaveCellEventHandler(this.Spread_LeaveCell);
                this.spread.CellDoubleClick -= new CellClickEventHandler(this.Spread_CellDoubleClick);
                this.spread.AutoSortedColumn -= new AutoSortedColumnEventHandler(this.Spread_AutoSortedColumn);
                this.spread.ColumnWidthChanged -= new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region " Component Designer generated code "
        /// <summary>
        /// The sheet starts with no rows or columns, in row mode with single-row selection and no
        /// row header. ReferenceStyle is set twice; the later value, A1, is the one that stays.
        /// Split boxes are turned off, which keeps viewport 0 the only viewport.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();

            this.spread = cyviRix.Prm.Client.UI.BaseControls.PrmSpread.CreateSpread();
            this.sheet = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheet)).BeginInit();
            this.SuspendLayout();
            // 
            // spread
            // 
            this.spread.About = "3.0.2003.2005";
            this.spread.AccessibleDescription = "";
            this.spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(0, 0);
            this.spread.Name = "spread";
            this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
			this.sheet});
            this.spread.Size = new System.Drawing.Size(588, 346);
            this.spread.TabIndex = 0;
            tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
            tipAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.spread.TextTipAppearance = tipAppearance1;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;

            // 
            // Sheet1
            // 
            this.sheet.Reset();
            this.sheet.SheetName = "Sheet1";
            this.sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;

            this.sheet.ColumnCount = 0;
            this.sheet.RowCount = 0;
            this.sheet.OperationMode = OperationMode.RowMode;
            this.sheet.RowHeader.Visible = false;
            this.sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.sheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // PrmSpreadSingleSheet
            // 
            this.Controls.Add(this.spread);
            this.Name = "PrmSpreadSingleSheet";
            this.Size = new System.Drawing.Size(588, 346);
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheet)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
