namespace cyviRix.Prm.Client.UI.BaseControls
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Xml;
    using System.Xml.Linq;

    using cyviRix.Framework.Exceptions;
    using cyviRix.Framework.Types;
    using cyviRix.Framework.Xml;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls.Spread;

    using Neo.Core;
    using Neo.Core.Util;

    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;

    using cyviRix.Prm.Client.UtilityLibrary;
    using System.Windows.Forms;
    using System.Globalization;

    public class PrmSpreadSingleSheetDataTemplate<TDataObject> : PrmSpreadSingleSheetData
    {
        #region constants and fields
        private const string newItemTag = "CreateNewItem";

        protected LoadDataDelegate loadDataDelegate;

        protected RefreshCellDataDelegate refreshCellDataDelegate;

        protected GetRowByUidDelegate getRowByUid;

        protected bool enableCreateNewItem;

        protected XmlDocument xmlSortColumns;

        protected TDataObject removedDataObject;

        private IContainer components;

        private Color inactiveColor = Color.FromArgb(0, 51, 102);

        #endregion

        public PrmSpreadSingleSheetDataTemplate()
        {
            this.InitializeComponent();

            this.Spread.CellDoubleClick +=
                this.spread_CellDoubleClick;

            this.Spread.CellClick +=
                this.spread_CellClick;

            this.Spread.EnterCell +=
                this.Spread_EnterCell;
        }
        
        #region Public Properties

        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool EnableCreateNewItem
        {
            get
            {
                return this.enableCreateNewItem;
            }

            set
            {
                this.enableCreateNewItem = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DefaultSort
        {
            get
            {
                if (this.xmlSortColumns != null)
                {
                    return this.xmlSortColumns.OuterXml;
                }

                return null;
            }

            set
            {
                if (this.xmlSortColumns != null && value == this.xmlSortColumns.OuterXml)
                {
                    return;
                }

                this.xmlSortColumns = new XmlDocument();
                if (!string.IsNullOrEmpty(value))
                {
                    this.xmlSortColumns.LoadXml(value);
                }
            }
        }
        #endregion
        #region events
        [Category(" Dralano")]
        public event DataObjectClickEventHandler DataObjectClick;
        protected virtual void OnDataObjectClick(TDataObject dataObject, int row, bool isHyperLinkCell, int column)
        {
            if (this.DataObjectClick != null)
            {
                this.DataObjectClick(this, new DataObjectClickEventArgs(row, column, dataObject, isHyperLinkCell));
            }
        }

        public event EventHandler<CreateNewItemEventArgs> CreateNewItem;
        protected virtual void OnCreateNewItem(EditorNotifyEventArgs e)
        {
            if (this.CreateNewItem != null)
            {
                CreateNewItemEventArgs args = new CreateNewItemEventArgs(e.Row, e.Column);
                this.CreateNewItem(this, args);
                if (args.DataObject != null)
                {
                    this.entityList.Add(args.DataObject);
                }
            }
        }

        [Category(" Dralano")]
        public event DataObjectClickEventHandler DataObjectDoubleClick;
        protected void OnDataObjectDoubleClick(int row, int column, TDataObject dataObject)
        {
            if (this.DataObjectDoubleClick != null)
            {
                this.DataObjectDoubleClick(this, new DataObjectClickEventArgs(row, column, dataObject, false));
            }
        }

        [Category(" Dralano")]
        public event DataObjectEventHandler ActiveItemChanged;
        protected void OnActiveItemChanged(int row, int column)
        {
            if (this.ActiveItemChanged != null)
            {
                TDataObject dataObject = default(TDataObject);
                if (row != -1)
                {
                    dataObject = this.GetDataObjectForRow(row);
                }

                this.ActiveItemChanged(this, new DataObjectEventArgs(row, column, dataObject));
            }
        }

        [Category(" Dralano")]
        public event DataObjectEventHandler DataObjectUpdated;
        protected virtual void OnDataObjectUpdated(int row, int column, TDataObject dataObject)
        {
            if (this.DataObjectUpdated != null)
            {
                this.DataObjectUpdated(this, new DataObjectEventArgs(row, column, dataObject));
            }
        }

        [Category(" Dralano")]
        public event DataObjectEventHandler DataObjectDeleted;
        protected virtual void OnDataObjectDeleted(int row, int column, TDataObject dataObject)
        {
            if (this.DataObjectDeleted != null)
            {
                this.DataObjectDeleted(this, new DataObjectEventArgs(row, column, dataObject));
            }
        }
        
        [Category(" Dralano")]
        public event DataObjectEventHandler BeforeDataObjectRefresh;
        protected virtual void OnBeforeDataObjectRefresh(int row, int col, TDataObject dataObject)
        {
            if (this.BeforeDataObjectRefresh != null)
            {
                this.BeforeDataObjectRefresh(this, new DataObjectEventArgs(row, col, dataObject));
            }
        }

        [Category(" Dralano")]
        public event DataObjectEventHandler AfterDataObjectRefresh;
        protected virtual void OnAfterDataObjectRefresh(int row, int col, TDataObject dataObject)
        {
            if (this.AfterDataObjectRefresh != null)
            {
                this.AfterDataObjectRefresh(this, new DataObjectEventArgs(row, col, dataObject));
            }
        }
        #endregion

        public override void LoadData()
        {
            if (this.IsDisposed || this.clearing)
            {
                return;
            }

            base.LoadData();
            if (this.entityList == null && !string.IsNullOrEmpty(ColumnName))
            {
                this.entityList = (IEntityObjectList)this.DataObject.GetProperty(this.ColumnName);
            }

            this.Spread.SuspendLayout();
            try
            {
                if (this.entityList == null)
                {
                    this.ClearAllRows();
                }
                else
                {
                    this.ClearAllRows();
                    this.Sheet.RowCount = this.entityList.Count;
                    for (var index = 0; index < this.entityList.Count; index++)
                    {
                        this.SetEntityObjectForRow(index, (TDataObject)this.entityList[index]);
                        this.RefreshData(this.Sheet.Rows[index]);
                    }
                }

                this.SavedSort();

                if (this.enableCreateNewItem)
                {
                    try
                    {
                        this.Sheet.CellChanged -= this.Sheet_CellChanged;
                        int row = this.Sheet.RowCount;
                        this.Sheet.RowCount += 1;
                        string text = "<New>";
                        PrmHyperLinkCellType cellType = new PrmHyperLinkCellType();

                        this.Sheet.Cells[row, 0].Locked = false;
                        this.Sheet.Cells[row, 0].CellType = cellType;
                        cellType.LinkArea = new LinkArea(0, text.Length);
                        this.Sheet.Cells[row, 0].Tag = newItemTag;
                        this.Sheet.Rows[row].Tag = null;
                        this.Sheet.Cells[row, 0].Value = text;
                        this.Sheet.Cells[row, 0].Text = text;
                        cellType.Text = text;
                    }
                    finally
                    {
                        this.Sheet.CellChanged += this.Sheet_CellChanged;
                    }
                }
            }
            finally
            {
                this.Spread.ResumeLayout();
            }

            this.OnLoadedData();
            if (this.Sheet.RowCount > 0)
            {
                this.Sheet.ActiveRowIndex = 0;
                using (FarPoint.Win.Spread.SpreadView view = new SpreadView(this.Spread))
                {
                    this.OnCellClick(new CellClickEventArgs(view, 0, -1, 0, 0, MouseButtons.Left, false, false));
                    this.OnEnterCell(new EnterCellEventArgs(view, 0, 0));
                }
            }

            this.Spread.SetPreferredRowHeight(false);
        }

        public override void SetDefaultSort()
        {
            if (this.columnDefinitionName != null)
            {
                XElement element = this.GetColumnSettings(true);
                if (element != null)
                {
                    XElement xElement = element.Element("sort");
                    if (xElement != null)
                    {
                        this.DefaultSort = xElement.ToString();
                    }
                }
            }
        }

        #region private methods
        private void spread_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Column < 0 || e.Column >= this.Sheet.Columns.Count
                    || e.Row < 0 || e.Row >= this.Sheet.Rows.Count)
                {
                    return;
                }

                if (e.RowHeader == false && e.ColumnHeader == false)
                {
                    if (this.enableDeleteItem
                        && ((PrmSpread)sender).ActiveSheet.Cells[e.Row, e.Column].CellType != null
                        && e.Column == this.Sheet.Columns.Count - 1)
                    {
                        TDataObject dataObject = this.GetDataObjectForRow(e.Row);
                        this.removedDataObject = dataObject;
                        this.OnDataObjectDeleted(e.Row, e.Column, dataObject);
                        if (this.EntityList != null)
                        {
                            this.EntityList.Remove(dataObject);
                        }

                        this.OnModifiedChanged(new DataObjectEventArgs(e.Row, e.Column, dataObject));
                    }
                    else
                    {
                        this.OnDataObjectClick(
                            this.GetDataObjectForRow(e.Row),
                            e.Row,
                            this.Sheet.Cells[e.Row, e.Column].Column.CellType is IPrmHyperLinkableCellType &&
                            ((IPrmHyperLinkableCellType)this.Sheet.Cells[e.Row, e.Column].Column.CellType).IsHyperLink,
                            e.Column);
                    }
                }
                else if (e.ColumnHeader)
                {
                    if (this.Sheet.ColumnHeader.Cells[0, e.Column].CellType is CheckBoxCellType)
                    {
                        var value = this.Sheet.ColumnHeader.Cells[0, e.Column].Value is bool &&
                                    (bool)this.Sheet.ColumnHeader.Cells[0, e.Column].Value;
                        var newValue = !value;
                        this.Sheet.ColumnHeader.Cells[0, e.Column].Value = newValue;
                        for (var i = 0; i < this.Sheet.RowCount; ++i)
                        {
                            if (!this.Sheet.Cells[i, e.Column].Locked)
                            {
                                this.Sheet.SetValue(i, e.Column, newValue);
                            }
                        }
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex) 
            {
                #if DEBUG
                Debug.WriteLine(ex.ToString());
                #endif
                PrmApplication.ApplicationContext.RaiseUnhandledException(this, ex, false);
            }
        }

        private void spread_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.RowHeader == false && e.ColumnHeader == false)
                {
                    this.OnDataObjectDoubleClick(e.Row, e.Column, this.GetDataObjectForRow(e.Row));
                }
            }
            catch (Exception ex)
            {
                #if DEBUG
                Debug.WriteLine(ex.ToString());
                #endif
                PrmApplication.ApplicationContext.RaiseUnhandledException(this, ex, false);
            }
        }

        private void Sheet_CellChanged(object sender, SheetViewEventArgs e)
        {
            if (this.SaveWhenModified && !this.clearing && !this.Disposing)
            {
                TDataObject dataObject = this.GetDataObjectForRow(e.Row);
                if (dataObject == null)
                {
                    return;
                }

                Cell cell = this.Sheet.Cells[e.Row, e.Column];

                string path = GetCellPropertyName(cell);
                if (!string.IsNullOrEmpty(path) && !cell.Locked)
                {
                    this.SetDataObjectValue(dataObject, path, cell.Value);
                    this.OnDataObjectUpdated(cell.Row.Index, cell.Column.Index, dataObject);
                }
            }

            if (!this.clearing && !this.Disposing)
            {
                this.OnModifiedChanged(e);
            }
        }

        private void Spread_EnterCell(object sender, EnterCellEventArgs e)
        {
            this.OnActiveItemChanged(e.Row, e.Column);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.F10) 
            {
                this.SetupSpread();
                this.RefreshData();
            }

            return base.ProcessDialogKey(keyData);
        }

        protected void PrmSpreadSingleSheetEO_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ListChangedEventHandler(this.PrmSpreadSingleSheetEO_ListChanged), sender, e);
                return;
            }

            IEntityObject dataObject = null;
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                Row newRow;
                if (this.enableCreateNewItem)
                {
                    this.Sheet.Rows.Add(this.Sheet.RowCount - 1, 1);
                    newRow = this.Sheet.Rows[this.Sheet.RowCount - 2];
                }
                else
                {
                    this.Sheet.RowCount += 1;
                    newRow = this.Sheet.Rows[this.Sheet.RowCount - 1];
                }

                this.SetEntityObjectForRow(newRow.Index, (TDataObject)this.entityList[e.NewIndex]);

                this.RefreshData(newRow);
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (e.NewIndex == -1)
                {
                    return;
                }

                dataObject = (IEntityObject)this.entityList[e.NewIndex];
                Row row = this.Sheet.Rows[this.GetRowByPrimaryKey(dataObject.PrimaryKeyValues)];
                row.Tag = dataObject;

                this.RefreshData(row);
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted && e.NewIndex >= 0)
            {
                int rowToRemove = -1;
                int i = 0;
                if (this.removedDataObject != null)
                {
                    foreach (Row row in this.Sheet.Rows)
                    {
                        TDataObject rowDataObject = this.GetDataObjectForRow(row.Index);

                        if (this.removedDataObject is IEntityObject &&
                            ((IEntityObject)this.removedDataObject).IsDetached &&
                            rowDataObject == null ||
                            rowDataObject != null &&
                            rowDataObject.Equals(this.removedDataObject))
                        {
                            rowToRemove = i;
                            break;
                        }

                        i++;
                    }

                    if (rowToRemove != -1)
                    {
                        this.Sheet.Rows.Remove(rowToRemove, 1);
                    }

                    this.removedDataObject = default(TDataObject);
                }
                else
                {
                    for (int index = this.Sheet.Rows.Count - 1; index >= 0; index--)
                    {
                        TDataObject dataobject = this.GetDataObjectForRow(index);
                        if (!this.entityList.Contains(dataobject))
                        {
                            this.Sheet.Rows.Remove(index, 1);
                            continue;
                        }

                        IEntityObject em = dataobject as IEntityObject;
                        if (em != null)
                        {
                            if (em.Row.RowState == DataRowState.Detached ||
                                em.Row.RowState == DataRowState.Deleted)
                            {
                                this.Sheet.Rows.Remove(index, 1);
                            }
                        }
                    }
                }
            }
        }

        protected override void OnColumnSetupCompleted()
        {
            base.OnColumnSetupCompleted();
            this.RefreshData();
        }

        protected override void OnHyperlinkClicked(EditorNotifyEventArgs e)
        {
            // this handles the case of the 'unknown' hyperlink cell type - see HyperLinkColumnTemplate
            if (this.enableCreateNewItem && this.Sheet.Cells[e.Row, e.Column].Tag != null &&
                this.Sheet.Cells[e.Row, e.Column].Tag is string && (string)this.Sheet.Cells[e.Row, e.Column].Tag == newItemTag)
            {
                this.OnCreateNewItem(e);
            }
            else
            {
                base.OnHyperlinkClicked(e);
            }
        }
        #endregion
        public void SetDelegateCellType(InitializeColumnDelegate initialize, LoadDataDelegate load)
        {
            this.SetDelegateCellType(initialize);
            this.loadDataDelegate = load;
        }

        public void SetRefreshCellDataDelegate(RefreshCellDataDelegate refreshCellDataDelegate)
        {
            // this delegate is called after a cell has been populated or refreshed 
            this.refreshCellDataDelegate = refreshCellDataDelegate;
        }

        public void SetDelegateGetRowByUid(GetRowByUidDelegate getRowByUid)
        {
            // this delegate allows the caller to override the GetRowByUid method
            this.getRowByUid = getRowByUid;
        }

        public void RefreshData()
        {
            if (!this.loaded)
            {
                return;
            }

            foreach (Row row in this.Sheet.Rows)
            {
                this.RefreshData(row);
            }
        }

        public void RefreshData(Row row)
        {
            bool inactive = false;
            try
            {
                this.Sheet.CellChanged -= this.Sheet_CellChanged;
                TDataObject dataObject = this.GetDataObjectForRow(row.Index);
                if (dataObject == null)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(this.InactiveColumnName))
                {
                    inactive = this.IsDataObjectInactive(dataObject);
                    if (inactive)
                    {
                        if (this.italicFont == null)
                        {
                            this.italicFont = new Font(this.Font, FontStyle.Italic);
                        }

                        row.Font = this.italicFont;

                        row.ForeColor = this.inactiveColor;
                    }
                    else
                    {
                        row.Font = this.Font;
                    }
                }

                if (row.Index == -1)
                {
                    return;
                }

                this.OnBeforeDataObjectRefresh(row.Index, 0, dataObject);
                foreach (Column col in this.Sheet.Columns)
                {
                    this.RefreshData(this.Sheet.Cells[row.Index, col.Index], dataObject, inactive);
                }

                if (this.Sheet.RowCount > row.Index)
                {
                    this.Spread.SetPreferredRowHeight(row.Index);
                }

                if (this.enableDeleteItem)
                {
                    Cell lastCell = this.Sheet.Cells[row.Index, this.Sheet.ColumnCount - 1];
                    ButtonCellType button = new ButtonCellType();
                    lastCell.CellType = button;
                    button.Text = "X";
                }

                this.OnAfterDataObjectRefresh(row.Index, 0, dataObject);
            }
            catch (InvalidColumnDefinitionException e)
            {
                #if DEBUG
                Debug.WriteLine(e.ToString());
                #endif
                throw new InvalidColumnDefinitionException("Failed to load " + this.columnDefinitionName, e);
            }

            catch (Exception e)
            {
                #if DEBUG
                Debug.WriteLine(e.ToString());
                #endif
                throw new ApplicationException("Failed to RefreshData for row in Spread with column definition name of " +
                                               this.columnDefinitionName, e);
            }

            finally
            {
                this.Sheet.CellChanged += this.Sheet_CellChanged;
            }
        }

        public virtual TDataObject GetDataObjectForRow(int row)
        {
            if (row < this.Sheet.Rows.Count && this.Sheet.Rows[row].Tag is TDataObject)
            {
                return (TDataObject)this.Sheet.Rows[row].Tag;
            }

            return default(TDataObject);
        }

        public void SetEntityObjectForRow(int row, TDataObject dataObject)
        {
            this.Sheet.Rows[row].Tag = dataObject;
        }

        public Row GetRowForDataObject(TDataObject entity)
        {
            if (this.Sheet == null)
            {
                return null;
            }

            foreach (Row row in this.Sheet.Rows)
            {
                if (row.Tag != null && row.Tag.Equals(entity))
                {
                    return row;
                }
            }

            return null;
        }

        public Column GetColumn(string dataElement)
        {
            foreach (Column column in this.Sheet.Columns)
            {
                string attribute = GetColumnPropertyName(column);
                if (attribute == dataElement)
                {
                    return column;
                }
            }

            return null;
        }

        public override int GetRowByPrimaryKey(object[] keyValues)
        {
            return base.GetRowByPrimaryKey(keyValues);
        }

        public override int GetRowByUid(Guid uid)
        {
            if (this.getRowByUid != null)
            {
                return this.getRowByUid(uid);
            }

            return base.GetRowByUid(uid);
        }

        public override bool ReorderColumns(string caption)
        {
            using (FormReorderSortColumns frm = new FormReorderSortColumns(caption, this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.SetColumnDefinitionFromName();
                    this.SetDefaultSort();
                    this.SavedSort();
                    return true;
                }
            }

            return false;
        }

        protected virtual void RefreshData(Cell cell, TDataObject dataObject, bool inactive)
        {
            XElement column = GetColumnProperties(cell);
            if (column == null)
            {
                return;
            }

            string propertyName = PrmSpreadSingleSheet.GetCellPropertyName(cell);
            string datatype = XUtil.GetAttributeValue(column, "datatype").ToLower();
            object cellData = null;
            try
            {
                if (!string.IsNullOrEmpty(propertyName))
                {
                    cellData = this.GetDataObjectValue(dataObject, propertyName, datatype);
                }

                if (cellData == null)
                {
                    cellData = XUtil.GetAttributeValue(column, "defaultValue");
                }

                if (cellData is DateTime && (DateTime)cellData == DateTime.MinValue)
                {
                    cellData = XUtil.GetAttributeValue(column, "defaultValue");
                }

                if (cellData is string && string.IsNullOrEmpty((string)cellData))
                {
                    cellData = XUtil.GetAttributeValue(column, "defaultValue");
                }
            }
            catch (InvalidPropertyException e)
            {
                #if DEBUG
                Debug.WriteLine(e.ToString());
                #endif
                throw new InvalidColumnDefinitionException("Failed to load data into cell " + propertyName, e);
            }
            catch (Exception e)
            {
                #if DEBUG
                Debug.WriteLine(e.ToString());
                #endif
                throw new ApplicationException("Failed to load data into cell " + propertyName, e);
            }
            
            if (datatype == "guid" && cellData is string)
            {
                cellData = new Guid((string)cellData);
            }

            if (datatype == "date" && cellData is string)
            {
                DateTime tmpDateTime;

                if (DateTime.TryParse((string)cellData, out tmpDateTime))
                {
                    cellData = tmpDateTime;
                }
            }

            ICellType cellType = cell.CellType;
            if (cellType == null)
            {
                cellType = cell.Column.CellType;
            }

            if (cellType is PrmHyperLinkCellType)
            {
                cell.Locked = false;
                cell.CellType = new PrmHyperLinkCellType();

                if (inactive)
                {
                    if (this.italicFont == null)
                    {
                        this.italicFont = new Font(this.Font, FontStyle.Italic);
                    }

                    cell.Font = this.italicFont;

                    cell.ForeColor = this.inactiveColor;
                }
                else
                {
                    cell.Font = this.Font;
                }

                if ((datatype == "date" || datatype == "datetime") &&
                    (cellData is DateTime || cellData is PrmDateTime || cellData is NeoDate))
                {
                    DateTime dt;
                    string dateFormat = XUtil.GetAttributeValue(column, "format");
                    if (string.IsNullOrEmpty(dateFormat))
                    {
                        dateFormat = DateTimeHelper.SortableShortDatePattern;
                    }

                    if (datatype == "datetime" && !(cellData is NeoDate))
                    {
                        dateFormat = dateFormat + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    }

                    if (cellData is DateTime)
                    {
                        dt = (DateTime)cellData;
                    }
                    else if (cellData is PrmDateTime)
                    {
                        dt = ((PrmDateTime)cellData).DateTime;
                    }
                    else
                    {
                        // if cellData is NeoDate, set the label to the
                        // SortableShortDatePattern.
                        dt = ((NeoDate)cellData).DateTime;
                    }

                    cell.Text = dt.ToString(CultureInfo.CurrentCulture.DateTimeFormat.SortableDateTimePattern);

                    var date = dt.ToString(dateFormat);
                    ((PrmHyperLinkCellType)cell.CellType).Text = date;
                    ((PrmHyperLinkCellType)cell.CellType).LinkArea = new LinkArea(0, date.Length);
                }
                else if (datatype == "bool")
                {
                    string dataString = "";
                    if (!string.IsNullOrEmpty(propertyName))
                    {
                        bool dataValue = Convert.ToBoolean(cellData);
                        string trueString = XUtil.GetAttributeValue(column, "truevalue");
                        string falseString = XUtil.GetAttributeValue(column, "falsevalue");
                        dataString = dataValue ? trueString : falseString;
                    }

                    ((PrmHyperLinkCellType)cell.CellType).Text = dataString;
                    ((PrmHyperLinkCellType)cell.CellType).LinkArea = new LinkArea(0, dataString.Length);
                }
                else if (datatype == "currency")
                {
                    decimal d;
                    string formattedString = "";
                    if (cellData != null && Decimal.TryParse(cellData.ToString(), out d))
                    {
                        formattedString = d.ToString("C");
                    }

                    ((PrmHyperLinkCellType)cell.CellType).Text = formattedString;
                    ((PrmHyperLinkCellType)cell.CellType).LinkArea = new LinkArea(0, formattedString.Length);
                }
                else
                {
                    cell.Text = Convert.ToString(cellData);
                    ((PrmHyperLinkCellType)cell.CellType).Text = Convert.ToString(cellData);
                    ((PrmHyperLinkCellType)cell.CellType).LinkArea = new LinkArea(0, Convert.ToString(cellData).Length);
                }

                cell.Value = cellData;
            }
            else if (cellType is ButtonCellType)
            {
                // leave this alone.  it's a button and we see 'x'
                cell.Text = "X";
            }
            else if (cellType is IPrmSpreadSingleSheetEOCellType)
            {
                // Work around for why combo box cell type is not displaying the data;
                // now data is correct when onscroll is used;
                ((IPrmSpreadSingleSheetEOCellType)cellType).InitializeCell(cell);
                ((IPrmSpreadSingleSheetEOCellType)cellType).LoadData(cell);
            }
            else if (datatype == "deletebutton")
            {
                ButtonCellType bt = new ButtonCellType();
                cell.CellType = bt;
                bt.Text = "X";
            }
            else if (datatype == "delegatecelltype")
            {
                if (this.loadDataDelegate == null)
                {
                    throw new ApplicationException("The LoadDataDelegate was not specified for this spreadsheet" );
                }

                this.loadDataDelegate(column, cell, dataObject);
            }
            else if (datatype == "date" && cellData is DateTime)
            {
                cell.Value = cellData;
                cell.Text = ((DateTime)cellData).ToString("d");
            }
            else if (datatype == "date" && cellData is NeoDate)
            {
                cell.Value = cellData;
                cell.Text = ((NeoDate)cellData).DateTime.ToString("d");
            }
            else if (datatype == "date" && cellData is PrmDateTime)
            {
                DateTime dt = ((PrmDateTime)cellData).DateTime;
                cell.Value = dt;
                cell.Text = dt.ToString("d");
            }
            else if (datatype == "timespan")
            {
                TimeSpan? span;
                string format = XUtil.GetAttributeValue(column, "format");
                string units = XUtil.GetAttributeValue(column, "unit");
                if (cellData is int)
                {
                    switch ((units == null ? string.Empty : units.ToLower()))
                    {
                        case "hours":
                            span = new TimeSpan((int)cellData, 0, 0);
                            break;
                        case "minutes":
                            span = new TimeSpan(0, (int)cellData, 0);
                            break;
                        case "seconds":
                            span = new TimeSpan(0, 0, (int)cellData);
                            break;
                        default:
                            span = new TimeSpan((int)cellData);
                            break;
                    }
                }
                else if (cellData is string)
                {
                    if (string.IsNullOrEmpty((string)cellData))
                    {
                        span = null;
                    }
                    else
                    {
                        span = ((string)cellData).ConvertType<TimeSpan>();
                    }
                }
                else
                {
                    span = ObjectHelper.ConvertType<TimeSpan>(cellData);
                }

                if (span == null || !span.HasValue)
                {
                    cell.Value = null;
                    cell.Text = string.Empty;

                }
                else
                {
                    cell.Value = span;
                    cell.Text = string.IsNullOrEmpty(format) ? span.Value.ToString() : span.Value.ToString(format);
                }
            }
            else if (datatype == "bool")
            {
                if (!string.IsNullOrEmpty(propertyName))
                {
                    bool cellDataBoolean;
                    if (cellData is Guid)
                    {
                        cellDataBoolean = (Guid)cellData != Guid.Empty;
                    }
                    else
                    {
                        cellDataBoolean = Convert.ToBoolean(cellData);
                    }

                    string trueString = XUtil.GetAttributeValue(column, "truevalue");
                    string falseString = XUtil.GetAttributeValue(column, "falsevalue");
                    if (!(string.IsNullOrEmpty(trueString) && string.IsNullOrEmpty(falseString)))
                    {
                        // convert to the true and false string values
                        cell.Value = cellDataBoolean ? trueString : falseString;
                        cell.Text = cellDataBoolean ? trueString : falseString;
                    }
                    else
                    {
                        // keep the cell data as a boolean
                        cell.Value = cellDataBoolean;
                    }
                }
            }
            else if (datatype == "defaultvalue")
            {
                var cellDataString = (cellData == null) ? null : cellData.ToString();
                if (cellDataString == null)
                {
                    string defaultStringColumnName = XUtil.GetAttributeValue(column, "defaultValueColumnName");
                    var entity = cell.Row.Tag as IEntityObject;
                    if (entity != null)
                    {
                        object defaultValue = entity.GetProperty(defaultStringColumnName);
                        if (defaultValue == null)
                        {
                            cellDataString = string.Empty;
                        }
                        else
                        {
                            cellDataString = defaultValue.ToString();
                            cell.ForeColor = Color.Gray;
                        }

                    }
                    else
                    {
                        cellDataString = string.Empty;
                    }
                }
                else
                {
                    cell.ForeColor = Color.Black;
                }

                cell.Value = cellDataString;
            }
            else if (datatype == "general")
            {
                int intValue;
                DateTime dt;

                if (cellData is string && Int32.TryParse((string)cellData, out intValue))
                {
                    cell.Value = intValue;
                }
                else if (cellData is string && DateTime.TryParse((string)cellData, out dt))
                {
                    cell.Value = dt;
                }
                else
                {
                    cell.Value = cellData;
                }
            }
            else
            {
                cell.Value = cellData;

                // if the text is empty, put something in there so we can filter and sort.  
                // but don't do this if the cellData is a Guid, because if a cell is hidden, and the Text is empty,
                // then we won't be able to update the entity above when the cell changes because it couldn't see
                // that the uid had changed if we set the text.
                if (string.IsNullOrEmpty(cell.Text) && cellData != null && !(cellData is Guid))
                {
                    cell.Text = cellData.ToString();
                }
            }

            // set the color of the text. should be overwritten by new cell types?
            // not sure if we should use "color" as the default attribute name.
            string color = XUtil.GetAttributeValue(column, "color");
            if (!string.IsNullOrEmpty(color))
            {
                if (Uty.IsNumber(color))
                {
                    cell.ForeColor = Color.FromArgb(Convert.ToInt32(color));
                }
                else
                {
                    object colorData = this.GetDataObjectValue(dataObject, color, "color");
                    if (colorData is int)
                    {
                        if ((int)colorData != 0)
                        {
                            cell.ForeColor = Color.FromArgb((int)colorData);
                        }
                    }
                    else if (colorData != null && !string.IsNullOrEmpty((string)colorData))
                    {
                        cell.ForeColor = Color.FromArgb(Convert.ToInt32((string)colorData, 16));
                    }
                }
            }

            // we have access to the whole dataobject.  why not just have the value below plus the other values like backcolor, etc in one method
            string note = XUtil.GetAttributeValue(column, "note");
            if (!string.IsNullOrEmpty(note))
            {
                note = (string)this.GetDataObjectValue(dataObject, note, "string");
                if (!string.IsNullOrEmpty(note))
                {
                    cell.Note = note.Replace(";", "\r\n");
                }
            }

            // we have to figure out a better way to handle this tag.  maybe another column called "cellinfo" with multiple attributes
            // by which we will look up 
            if (this.refreshCellDataDelegate != null)
            {
                this.refreshCellDataDelegate(cell, dataObject);
            }
        }

        protected virtual void ClearAllRows()
        {
            try
            {
                this.clearing = true;
                this.Spread.ClearSheetRows(this.Sheet, true);
                this.Sheet.RowCount = 0;
            }
            finally
            {
                this.clearing = false;
            }
        }

        protected virtual void SavedSort()
        {
            if (this.xmlSortColumns != null && this.xmlSortColumns.FirstChild != null &&
                this.xmlSortColumns.FirstChild.ChildNodes != null && this.xmlSortColumns.FirstChild.ChildNodes.Count > 0)
            {
                var sortInfo = new SortInfo[this.xmlSortColumns.FirstChild.ChildNodes.Count];
                for (var i = this.xmlSortColumns.FirstChild.ChildNodes.Count - 1; i >= 0; --i)
                {
                    var node = (XmlElement)this.xmlSortColumns.FirstChild.ChildNodes[i];
                    if (node != null)
                    {
                        var attribute = node.GetAttribute("name");
                        var columnIndex = this.GetColumnIndexByName(attribute);
                        var info = new SortInfo(columnIndex, XmlUtil.GetAttributeValue(node, "ascending", true));
                        sortInfo[i] = info;
                        if (columnIndex != -1)
                        {
                            this.Sheet.SetColumnSortIndicator(
                                columnIndex,
                                info.Ascending ? SortIndicator.Ascending : SortIndicator.Descending);
                        }
                    }
                }

                this.Sort(sortInfo);
            }
        }

        #region delegate methods
        public static object GetCellData(Cell cell)
        {
            // convert path and get the data
            string propertyName = GetCellPropertyName(cell);
            var entity = cell.Row.Tag as IEntityObject;
            if (entity == null)
            {
                throw new ApplicationException(
                    "The tag property of the row is not of type PrmDataObject for row " +
                    cell.Row.Index);
            }

            // handle semicolon's in the propertyName because some columns can have multiple paths
            string[] paths = propertyName.Split(new[] { ';' });
            foreach (string path in paths)
            {
                object value = entity.GetPropertyPath(path, false);
                if (value != null)
                {
                    return value;
                }
            }

            return null;
        }

        public static void SetCellData(Cell cell, object value)
        {
            var columnElement = cell.Column.Tag as XmlElement;
            if (columnElement == null)
            {
                throw new ApplicationException(
                    "The column tag is not an XML element describing the column " + cell.Column.Index);
            }

            var propertyName = columnElement.GetAttribute("propertyname");
            if (string.IsNullOrEmpty(propertyName))
            {
                propertyName = columnElement.GetAttribute("name").Trim();
            }

            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ApplicationException(
                    "The property name is missing from the column " + columnElement.OuterXml);
            }

            var entity = cell.Row.Tag as IEntityObject;
            if (entity == null)
            {
                throw new ApplicationException(
                    "The tag property of the row is not of type PrmDataObject for row " +
                    cell.Row.Index);
            }

            entity.SetPropertyPath(propertyName, value);
        }
        #endregion

        #region virtual methods
        protected virtual bool IsDataObjectInactive(TDataObject dataObject)
        {
            var xml = XElementObjectSerializer.ToXElement(dataObject);
            if (xml != null)
            {
                var wxgdefine = xml.Element("Inactive");
                if (wxgdefine == null)
                {
                    wxgdefine = xml.Element("inactive");
                }

                if (wxgdefine == null)
                {
                    return false;
                }

                return wxgdefine.Value.Equals("1") || wxgdefine.Value.ToLower().Equals("true");
            }

            return false;
        }

        protected object GetDataObjectValue(TDataObject dataObject, string path, string datatype)
        {
            bool useded = false;
            object retVal = null;
            if (this.getDataObjectValueMethod != null)
            {
                retVal = this.getDataObjectValueMethod(dataObject, path, datatype, ref useded);
            }

            if (!useded)
            {
                retVal = this.GetDataObjectValue(dataObject, path);
            }

            return retVal;
        }

        protected virtual object GetDataObjectValue(TDataObject dataObject, string path)
        {
            throw new DeveloperException();
        }

        protected virtual void SetDataObjectValue(TDataObject dataObject, string path, object value)
        {
            throw new DeveloperException();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                this.Spread.CellDoubleClick -= this.spread_CellDoubleClick;
                this.Spread.CellClick -= this.spread_CellClick;
                this.Spread.EnterCell -= this.Spread_EnterCell;
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        #region helper classes
        public class DataObjectEventArgs : EventArgs
        {
            protected int row;
            protected int column;
            protected TDataObject dataObject;

            public DataObjectEventArgs()
            {
            }

            public DataObjectEventArgs(int row, int column, TDataObject dataObject)
            {
                this.row = row;
                this.column = column;
                this.dataObject = dataObject;
            }

            public int Row
            {
                get
                {
                    return this.row;
                }
            }

            public int Column
            {
                get
                {
                    return this.column;
                }
            }

            public TDataObject DataObject
            {
                get
                {
                    return this.dataObject;
                }
            }
        }

        public class DataObjectClickEventArgs : DataObjectEventArgs
        {
            protected bool isHyperlink;

            public DataObjectClickEventArgs(int row, int column, TDataObject dataObject, bool isHyperlink)
                : base(row, column, dataObject)
            {
                this.isHyperlink = isHyperlink;
            }

            public bool IsHyperlink
            {
                get
                {
                    return this.isHyperlink;
                }
            }
        }

        public class CreateNewItemEventArgs : EventArgs
        {
            protected int row;
            protected int column;
            private TDataObject dataObject;

            public CreateNewItemEventArgs(int row, int column)
            {
                this.row = row;
                this.column = column;
            }

            public int Row
            {
                get
                {
                    return this.row;
                }
            }

            public int Column
            {
                get
                {
                    return this.column;
                }
            }

            public TDataObject DataObject
            {
                get
                {
                    return this.dataObject;
                }

                set
                {
                    this.dataObject = value;
                }
            }
        }
        #endregion

        #region delegates and event handlers
        public delegate void DataObjectClickEventHandler(object sender, DataObjectClickEventArgs e);
        public delegate void DataObjectEventHandler(object sender, DataObjectEventArgs e);

        public delegate void RefreshCellDataDelegate(Cell cell, TDataObject dataObject);

        public delegate void LoadDataDelegate(XElement elementColumn, Cell cell, TDataObject dataObject);
        public delegate int GetRowByUidDelegate(Guid uid);
        #endregion
    }
}
