// Stands in for FarPoint Spread for Windows Forms: SheetView, a sheet of cells with headers, selection and sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public class SheetView : ISupportInitialize
    {
        private readonly List<Axis> rowAxes = new List<Axis>();
        private readonly List<Axis> columnAxes = new List<Axis>();
        internal DataArea DataArea;
        internal Area ColumnHeaderArea, RowHeaderArea;
        private ISheetDataModel dataModel;
        private int activeRow, activeColumn;

        public SheetView() { Reset(); }
        public SheetView(string sheetName) : this() { SheetName = sheetName; }

        internal FpSpread Owner { get; set; }

        /// <summary>Puts the sheet back to an empty sheet with default settings.</summary>
        public void Reset()
        {
            rowAxes.Clear(); columnAxes.Clear();
            DataArea = new DataArea(this, rowAxes, columnAxes);
            ColumnHeaderArea = new Area(this, new List<Axis> { new Axis() }, columnAxes);
            RowHeaderArea = new Area(this, rowAxes, new List<Axis> { new Axis() });
            RowHeaderArea.DefaultColumnWidth = 35;
            ColumnHeaderArea.DefaultStyle.BackColor = RowHeaderArea.DefaultStyle.BackColor = SystemColors.Control;
            DataArea.DefaultStyle.BackColor = SystemColors.Window;
            DataArea.DefaultStyle.ForeColor = ColumnHeaderArea.DefaultStyle.ForeColor = RowHeaderArea.DefaultStyle.ForeColor = SystemColors.WindowText;
            dataModel = new DefaultSheetDataModel(0, 0);
            SelectionModel = new BaseSheetSelectionModel();
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
            Models = new SheetViewModels(this);
            AlternatingRows = new AlternatingRows();
            RowCount = 500; ColumnCount = 26;
            activeRow = activeColumn = 0;
            OperationMode = OperationMode.Normal;
            SelectionBackColor = Color.Empty; SelectionForeColor = Color.Empty;
            GrayAreaBackColor = SystemColors.ControlDark;
            HorizontalGridLine = VerticalGridLine = new GridLine(GridLineType.Flat);
            PrintInfo = new PrintInfo();
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void Invalidate() { Owner?.Invalidate(); }

        public string SheetName { get; set; } = "Sheet1";
        public ReferenceStyle ReferenceStyle { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Protect { get; set; } = true;
        public int FrozenColumnCount { get; set; }
        public Color GrayAreaBackColor { get; set; }
        public Color LockBackColor { get; set; }
        public Color LockForeColor { get; set; }
        public GridLine HorizontalGridLine { get; set; }
        public GridLine VerticalGridLine { get; set; }
        public AlternatingRows AlternatingRows { get; private set; }
        public PrintInfo PrintInfo { get; set; }
        public SheetViewModels Models { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public StyleInfo DefaultStyle { get { return DataArea.DefaultStyle; } set { CopyStyle(value, DataArea.DefaultStyle); } }
        /// <summary>
        /// This stub builds a new ColumnFooter on each read, so a Visible or DefaultStyle set
        /// through one instance is lost on the next read. Spread's sheet keeps a single footer
        /// object whose settings persist.
        /// </summary>
        public ColumnFooter ColumnFooter { get { return new ColumnFooter(this); } }
        public StyleInfo SheetCornerStyle { get; set; } = new StyleInfo();
        public StyleInfo ColumnFooterSheetCornerStyle { get; set; } = new StyleInfo();
        public SelectionStyles SelectionStyle { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public bool AutoUpdateNotes { get; set; }
        public int ColumnHeaderRowCount { get { return ColumnHeader.RowCount; } set { ColumnHeader.RowCount = value; Invalidate(); } }
        public bool ColumnHeaderVisible { get { return ColumnHeader.Visible; } set { ColumnHeader.Visible = value; Invalidate(); } }
        public bool RowHeaderVisible { get { return RowHeader.Visible; } set { RowHeader.Visible = value; Invalidate(); } }
        public HeaderAutoText ColumnHeaderAutoText { get { return ColumnHeader.AutoText; } set { ColumnHeader.AutoText = value; Invalidate(); } }

        /// <summary>Raised when a cell's value is set (by code or by the user).</summary>
        public event SheetViewEventHandler CellChanged;

        public void RaiseCellChanged(int row, int column) { CellChanged?.Invoke(this, new SheetViewEventArgs(this, row, column)); }

        internal BaseSheetSelectionModel SelectionModel { get; private set; }
        internal DefaultSheetSpanModel SpanModel { get { return DataArea.SpanModel; } }

        internal static void CopyStyle(StyleInfo from, StyleInfo to)
        {
            if (from == null) { return; }
            to.backColor = from.backColor; to.foreColor = from.foreColor; to.font = from.font; to.hAlign = from.hAlign; to.vAlign = from.vAlign;
            to.locked = from.locked; to.cellType = from.cellType; to.border = from.border; to.Parent = from.Parent; to.NoteIndicatorColor = from.NoteIndicatorColor;
        }

        #region size
        internal ISheetDataModel DataModel
        {
            get { return dataModel; }
            set
            {
                dataModel = value ?? new DefaultSheetDataModel(0, 0);
                SyncAxes(rowAxes, dataModel.RowCount);
                SyncAxes(columnAxes, dataModel.ColumnCount);
                DataArea.SyncInfos(); RowHeaderArea.SyncInfos();
                SelectionModel.Clip(dataModel.RowCount);
                Invalidate();
            }
        }

        private static void SyncAxes(List<Axis> axes, int count)
        {
            while (axes.Count < count) { axes.Add(new Axis()); }
            if (axes.Count > count) { axes.RemoveRange(count, axes.Count - count); }
        }

        public int RowCount
        {
            get { return rowAxes.Count; }
            set
            {
                value = Math.Max(0, value);
                if (value > rowAxes.Count) { AddRows(rowAxes.Count, value - rowAxes.Count); }
                else if (value < rowAxes.Count) { RemoveRows(value, rowAxes.Count - value); }
            }
        }

        public int ColumnCount
        {
            get { return columnAxes.Count; }
            set
            {
                value = Math.Max(0, value);
                if (value > columnAxes.Count) { AddColumns(columnAxes.Count, value - columnAxes.Count); }
                else if (value < columnAxes.Count) { RemoveColumns(value, columnAxes.Count - value); }
            }
        }

        public void AddRows(int row, int count)
        {
            if (count <= 0) { return; }
            row = Math.Max(0, Math.Min(row, rowAxes.Count));
            var model = dataModel as DefaultSheetDataModel;
            if (model != null) { model.AddRows(row, count); } else { dataModel.RowCount += count; }
            for (int i = 0; i < count; i++) { rowAxes.Insert(row, new Axis()); }
            DataArea.InsertRowInfos(row, count); RowHeaderArea.InsertRowInfos(row, count);
            if (activeRow >= row && activeRow < rowAxes.Count - count) { activeRow += count; }
            Invalidate();
        }

        public void RemoveRows(int row, int count)
        {
            count = Math.Min(count, rowAxes.Count - row);
            if (row < 0 || count <= 0) { return; }
            var model = dataModel as DefaultSheetDataModel;
            if (model != null) { model.RemoveRows(row, count); } else { dataModel.RowCount -= count; }
            rowAxes.RemoveRange(row, count);
            DataArea.RemoveRowInfos(row, count); RowHeaderArea.RemoveRowInfos(row, count);
            SelectionModel.Clip(rowAxes.Count);
            if (activeRow >= rowAxes.Count) { activeRow = Math.Max(0, rowAxes.Count - 1); }
            Invalidate();
        }

        public void AddColumns(int column, int count)
        {
            if (count <= 0) { return; }
            column = Math.Max(0, Math.Min(column, columnAxes.Count));
            var model = dataModel as DefaultSheetDataModel;
            if (model != null) { model.AddColumns(column, count); } else { dataModel.ColumnCount += count; }
            for (int i = 0; i < count; i++) { columnAxes.Insert(column, new Axis()); }
            DataArea.ShiftColumnInfos(column, count); ColumnHeaderArea.ShiftColumnInfos(column, count);
            Invalidate();
        }

        public void RemoveColumns(int column, int count)
        {
            count = Math.Min(count, columnAxes.Count - column);
            if (column < 0 || count <= 0) { return; }
            var model = dataModel as DefaultSheetDataModel;
            if (model != null) { model.RemoveColumns(column, count); } else { dataModel.ColumnCount -= count; }
            columnAxes.RemoveRange(column, count);
            DataArea.ShiftColumnInfos(column, -count); ColumnHeaderArea.ShiftColumnInfos(column, -count);
            if (activeColumn >= columnAxes.Count) { activeColumn = Math.Max(0, columnAxes.Count - 1); }
            Invalidate();
        }

        internal void SetRowCount(Area area, int count)
        {
            if (area == ColumnHeaderArea) { ColumnHeader.RowCount = count; } else { RowCount = count; }
        }

        internal void SetColumnCount(Area area, int count)
        {
            if (area == RowHeaderArea) { RowHeader.ColumnCount = count; } else { ColumnCount = count; }
        }

        internal void AddRows(Area area, int row, int count)
        {
            if (area == ColumnHeaderArea) { InsertHeaderAxes(area, area.Rows, row, count, true); } else { AddRows(row, count); }
        }

        internal void RemoveRows(Area area, int row, int count)
        {
            if (area == ColumnHeaderArea) { RemoveHeaderAxes(area, area.Rows, row, count, true); } else { RemoveRows(row, count); }
        }

        internal void AddColumns(Area area, int column, int count)
        {
            if (area == RowHeaderArea) { InsertHeaderAxes(area, area.Columns, column, count, false); } else { AddColumns(column, count); }
        }

        internal void RemoveColumns(Area area, int column, int count)
        {
            if (area == RowHeaderArea) { RemoveHeaderAxes(area, area.Columns, column, count, false); } else { RemoveColumns(column, count); }
        }

        internal void InsertHeaderAxes(Area area, List<Axis> axes, int at, int count, bool rows)
        {
            at = Math.Max(0, Math.Min(at, axes.Count));
            for (int i = 0; i < count; i++) { axes.Insert(at, new Axis()); }
            if (rows) { area.InsertRowInfos(at, count); } else { area.ShiftColumnInfos(at, count); }
            Invalidate();
        }

        internal void RemoveHeaderAxes(Area area, List<Axis> axes, int at, int count, bool rows)
        {
            count = Math.Min(count, axes.Count - at);
            if (at < 0 || count <= 0) { return; }
            axes.RemoveRange(at, count);
            if (rows) { area.RemoveRowInfos(at, count); } else { area.ShiftColumnInfos(at, -count); }
            Invalidate();
        }

        internal void SetDefaultColumnWidth(Area area, float width)
        {
            if (area == RowHeaderArea) { area.DefaultColumnWidth = width; }
            else { DataArea.DefaultColumnWidth = ColumnHeaderArea.DefaultColumnWidth = width; }
        }
        #endregion

        #region cells
        public Cells Cells { get { return new Cells(DataArea); } }
        public Rows Rows { get { return new Rows(DataArea); } }
        public Columns Columns { get { return new Columns(DataArea); } }

        public object GetValue(int row, int column) { return DataArea.GetValue(row, column); }

        public void SetValue(int row, int column, object value)
        {
            DataArea.SetValue(row, column, value);
            Invalidate();
        }

        public string GetText(int row, int column) { return FormatCell(DataArea, row, column); }

        public void SetText(int row, int column, string value)
        {
            DataArea.SetValue(row, column, ParseCell(DataArea, row, column, value));
            Invalidate();
        }

        public object GetTag(int row, int column) { return DataArea.GetTag(row, column); }
        public void SetTag(int row, int column, object value) { DataArea.SetTag(row, column, value); }

        /// <summary>The cell type that applies to a cell: its own, else its row's, else its column's, else the sheet's.</summary>
        public ICellType GetCellType(int row, int column) { return EffectiveCellType(DataArea, row, column); }

        internal ICellType EffectiveCellType(Area area, int row, int column)
        {
            foreach (StyleInfo s in area.Styles(row, column)) { if (s.cellType != null) { return s.cellType; } }
            return null;
        }

        internal string FormatCell(Area area, int row, int column)
        {
            object value = area.GetValue(row, column);
            if (value == null) { return string.Empty; }
            IFormatter formatter = EffectiveCellType(area, row, column);
            if (formatter == null) { return Convert.ToString(value); }
            try { return formatter.Format(value) ?? string.Empty; }
            catch (Exception) { return Convert.ToString(value); }
        }

        internal object ParseCell(Area area, int row, int column, string text)
        {
            IFormatter formatter = EffectiveCellType(area, row, column);
            if (formatter == null || text == null) { return text; }
            try { return formatter.Parse(text); }
            catch (Exception) { return text; }
        }

        /// <summary>Clears values (and, unless dataOnly, the cell settings) of a block of cells.</summary>
        public void ClearRange(int row, int column, int rowCount, int columnCount, bool dataOnly)
        {
            if (row == -1) { row = 0; rowCount = RowCount; }
            if (column == -1) { column = 0; columnCount = ColumnCount; }
            for (int r = row; r < Math.Min(RowCount, row + rowCount); r++)
            {
                for (int c = column; c < Math.Min(ColumnCount, column + columnCount); c++)
                {
                    if (DataArea.GetValue(r, c) != null) { DataArea.SetValue(r, c, null); }
                    if (!dataOnly)
                    {
                        DataArea.SetTag(r, c, null);
                        DataArea.Infos[r].Remove(c);
                    }
                }
            }
            Invalidate();
        }

        public void SetRowHeight(int row, int height) { Rows[row].Height = height; }

        public IEditor GetEditor(int row, int column) { return GetCellType(row, column); }

        /// <summary>Rows up to the last one holding a value.</summary>
        public int NonEmptyRowCount { get { return GetLastNonEmptyRow(NonEmptyItemFlag.Data) + 1; } }

        public int NonEmptyColumnCount
        {
            get
            {
                for (int c = ColumnCount - 1; c >= 0; c--) { for (int r = 0; r < RowCount; r++) { if (!IsEmpty(GetValue(r, c))) { return c + 1; } } }
                return 0;
            }
        }

        /// <summary>
        /// The flags argument is ignored in this stub: only cell values count, so a row that holds
        /// just a style or a tag is treated as empty. Spread instead counts data, formatting or
        /// both, as the flags ask.
        /// </summary>
        public int GetLastNonEmptyRow(NonEmptyItemFlag flags)
        {
            for (int r = RowCount - 1; r >= 0; r--)
            {
                for (int c = 0; c < ColumnCount; c++)
                {
                    if (!IsEmpty(GetValue(r, c))) { return r; }
                }
            }
            return -1;
        }

        private static bool IsEmpty(object value) { return value == null || value is DBNull || (value is string && ((string)value).Length == 0); }

        /// <summary>Swaps the values and settings of two blocks of cells.</summary>
        public void SwapRange(int fromRow, int fromColumn, int toRow, int toColumn, int rowCount, int columnCount, bool dataOnly)
        {
            for (int r = 0; r < rowCount; r++)
            {
                for (int c = 0; c < columnCount; c++)
                {
                    int r1 = fromRow + r, c1 = fromColumn + c, r2 = toRow + r, c2 = toColumn + c;
                    object v = GetValue(r1, c1); SetValue(r1, c1, GetValue(r2, c2)); SetValue(r2, c2, v);
                    object t = GetTag(r1, c1); SetTag(r1, c1, GetTag(r2, c2)); SetTag(r2, c2, t);
                    if (!dataOnly)
                    {
                        CellInfo i1 = DataArea.Info(r1, c1, false), i2 = DataArea.Info(r2, c2, false);
                        DataArea.Infos[r1].Remove(c1); DataArea.Infos[r2].Remove(c2);
                        if (i2 != null) { DataArea.Infos[r1][c1] = i2; }
                        if (i1 != null) { DataArea.Infos[r2][c2] = i1; }
                    }
                }
            }
            Invalidate();
        }

        /// <summary>Writes the cells as delimited text (texts as shown with AsDisplayed, else values).</summary>
        public bool SaveTextFile(string fileName, TextFileFlags flags, IncludeHeaders headers, string rowDelimiter, string columnDelimiter, string cellDelimiter)
        {
            using (var stream = System.IO.File.Create(fileName)) { return SaveTextFile(stream, flags, headers, rowDelimiter, columnDelimiter, cellDelimiter); }
        }

        public bool SaveTextFile(System.IO.Stream stream, TextFileFlags flags, IncludeHeaders headers, string rowDelimiter, string columnDelimiter, string cellDelimiter)
        {
            var writer = new System.IO.StreamWriter(stream);
            Func<string, string> quote = s => cellDelimiter + (s ?? string.Empty) + cellDelimiter;
            bool rowHeaders = headers == IncludeHeaders.BothCustomOnly;
            if ((headers & IncludeHeaders.ColumnHeadersCustomOnly) != 0)
            {
                var labels = Enumerable.Range(0, ColumnCount).Select(c => quote(ColumnHeader.LabelOf(c)));
                writer.Write((rowHeaders ? quote(string.Empty) + columnDelimiter : string.Empty) + string.Join(columnDelimiter, labels) + rowDelimiter);
            }
            for (int r = 0; r < RowCount; r++)
            {
                var cells = Enumerable.Range(0, ColumnCount).Select(c => quote((flags & TextFileFlags.AsDisplayed) != 0 ? GetText(r, c) : Convert.ToString(GetValue(r, c))));
                writer.Write((rowHeaders ? quote(RowHeader.LabelOf(r)) + columnDelimiter : string.Empty) + string.Join(columnDelimiter, cells) + rowDelimiter);
            }
            writer.Flush();
            return true;
        }

        /// <summary>Reads delimited text written by SaveTextFile into the sheet (sizing it to the text).</summary>
        public bool LoadTextFile(System.IO.Stream stream, TextFileFlags flags, IncludeHeaders headers, string rowDelimiter, string columnDelimiter, string cellDelimiter)
        {
            string text = new System.IO.StreamReader(stream).ReadToEnd();
            var lines = text.Split(new[] { rowDelimiter }, StringSplitOptions.None).ToList();
            if (lines.Count > 0 && lines[lines.Count - 1].Length == 0) { lines.RemoveAt(lines.Count - 1); }
            Func<string, string> unquote = s => !string.IsNullOrEmpty(cellDelimiter) && s.Length >= 2 * cellDelimiter.Length && s.StartsWith(cellDelimiter) && s.EndsWith(cellDelimiter)
                ? s.Substring(cellDelimiter.Length, s.Length - 2 * cellDelimiter.Length) : s;
            bool rowHeaders = headers == IncludeHeaders.BothCustomOnly;
            bool columnHeaders = (headers & IncludeHeaders.ColumnHeadersCustomOnly) != 0;
            var rows = lines.Select(l => l.Split(new[] { columnDelimiter }, StringSplitOptions.None).Select(unquote).ToArray()).ToList();
            int skip = rowHeaders ? 1 : 0;
            int columns = rows.Count == 0 ? 0 : rows.Max(r => r.Length) - skip;
            ColumnCount = Math.Max(0, columns);
            RowCount = Math.Max(0, rows.Count - (columnHeaders ? 1 : 0));
            int first = 0;
            if (columnHeaders && rows.Count > 0)
            {
                for (int c = 0; c < columns && c + skip < rows[0].Length; c++) { ColumnHeader.SetLabel(c, rows[0][c + skip]); }
                first = 1;
            }
            for (int r = first; r < rows.Count; r++)
            {
                if (rowHeaders && rows[r].Length > 0) { RowHeader.SetLabel(r - first, rows[r][0]); }
                for (int c = 0; c + skip < rows[r].Length; c++) { SetText(r - first, c, rows[r][c + skip]); }
            }
            return true;
        }

        public float GetPreferredRowHeight(int row) { return GetPreferredRowHeight(row, false); }

        /// <summary>The height the row's cells ask for (their cell types' preferred sizes) in their column widths.</summary>
        public float GetPreferredRowHeight(int row, bool ignoreMergedCells)
        {
            float height = 0;
            if (row < 0 || row >= RowCount) { return DataArea.DefaultRowHeight; }
            for (int c = 0; c < ColumnCount; c++)
            {
                if (columnAxes[c].Visible && DataArea.GetValue(row, c) != null) { height = Math.Max(height, PreferredSize(row, c, (int)DataArea.ColumnWidth(c)).Height); }
            }
            return height > 0 ? height : DataArea.DefaultRowHeight;
        }

        internal float GetPreferredColumnWidth(Area area, int column)
        {
            float width = 0;
            if (area == RowHeaderArea)
            {
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    for (int r = 0; r < RowCount; r++) { width = Math.Max(width, g.MeasureString(RowHeader.TextAt(r, column), Control.DefaultFont).Width + 4); }
                }
                return width;
            }
            for (int r = 0; r < RowCount; r++) { width = Math.Max(width, PreferredSize(r, column, int.MaxValue / 2).Width); }
            return width;
        }

        private Size PreferredSize(int row, int column, int width)
        {
            IRenderer renderer = EffectiveCellType(DataArea, row, column) as IRenderer ?? new GeneralCellType();
            var cell = new Cell(DataArea, row, column, row, column);
            var appearance = new Appearance { Font = cell.Font ?? Control.DefaultFont, HorizontalAlignment = cell.HorizontalAlignment, VerticalAlignment = cell.VerticalAlignment };
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                try { return renderer.GetPreferredSize(g, new Size(width, (int)DataArea.RowHeight(row)), appearance, DataArea.GetValue(row, column), 1f); }
                catch (Exception) { return Size.Empty; }
            }
        }
        #endregion

        #region active cell and selection
        public int ActiveRowIndex
        {
            get { return activeRow; }
            set { activeRow = value; Invalidate(); }
        }

        public int ActiveColumnIndex
        {
            get { return activeColumn; }
            set { activeColumn = value; Invalidate(); }
        }

        public Cell ActiveCell
        {
            get { return activeRow >= 0 && activeRow < RowCount && activeColumn >= 0 && activeColumn < ColumnCount ? Cells[activeRow, activeColumn] : null; }
        }

        public Row ActiveRow { get { return activeRow >= 0 && activeRow < RowCount ? Rows[activeRow] : null; } }
        public Column ActiveColumn { get { return activeColumn >= 0 && activeColumn < ColumnCount ? Columns[activeColumn] : null; } }

        public void SetActiveCell(int row, int column) { SetActiveCell(row, column, true); }

        public void SetActiveCell(int row, int column, bool clearSelection)
        {
            activeRow = row; activeColumn = column;
            if (clearSelection) { SelectionModel.ClearSelection(); }
            Invalidate();
        }

        public OperationMode OperationMode { get; set; }
        public SelectionPolicy SelectionPolicy { get { return SelectionModel.SelectionPolicy; } set { SelectionModel.SelectionPolicy = value; } }
        public SelectionUnit SelectionUnit { get { return SelectionModel.SelectionUnit; } set { SelectionModel.SelectionUnit = value; } }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }

        public int SelectionCount { get { return SelectionModel.Ranges.Count; } }


        public void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            SelectionModel.AddSelection(row, column, rowCount, columnCount);
            Invalidate();
        }

        public void RemoveSelection(int row, int column, int rowCount, int columnCount)
        {
            SelectionModel.RemoveSelection(row, column, rowCount, columnCount);
            Invalidate();
        }

        public void ClearSelection()
        {
            SelectionModel.ClearSelection();
            Invalidate();
        }

        public bool IsSelected(int row, int column) { return SelectionModel.IsSelected(row, column); }
        #endregion

        #region sorting
        /// <summary>Sorts the rows by the values of a column; with showIndicator the column shows the sort arrow.</summary>
        public void SortRows(int column, bool ascending, bool showIndicator)
        {
            if (column < 0 || column >= ColumnCount) { return; }
            SortRows(0, RowCount, new[] { new SortInfo(column, ascending) });
            if (showIndicator)
            {
                foreach (Axis a in columnAxes) { a.SortIndicator = SortIndicator.None; }
                columnAxes[column].SortIndicator = ascending ? SortIndicator.Ascending : SortIndicator.Descending;
            }
        }

        /// <summary>Sorts a block of rows by several columns; rows keep their settings, tags and headers.</summary>
        public void SortRows(int row, int count, SortInfo[] sortInfo)
        {
            count = Math.Min(count, RowCount - row);
            if (row < 0 || count <= 1 || sortInfo == null || sortInfo.Length == 0) { return; }
            int[] keys = Enumerable.Range(row, count).ToArray();
            Comparison<int> compare = (a, b) =>
            {
                foreach (SortInfo info in sortInfo)
                {
                    object va = GetValue(a, info.Index), vb = GetValue(b, info.Index);
                    int r = info.Comparer != null ? info.Comparer.Compare(va, vb) : CompareValues(va, vb);
                    if (r != 0) { return info.Ascending ? r : -r; }
                }
                return a.CompareTo(b);
            };
            Array.Sort(keys, compare);
            int[] order = Enumerable.Range(0, RowCount).ToArray();
            for (int i = 0; i < count; i++) { order[row + i] = keys[i]; }
            Reorder(order);
        }

        public void AutoSortColumn(int column) { AutoSortColumn(column, columnAxes[column].SortIndicator != SortIndicator.Ascending); }

        public void AutoSortColumn(int column, bool ascending)
        {
            SortRows(column, ascending, true);
        }

        public void SetColumnSortIndicator(int column, SortIndicator indicator) { Columns[column].SortIndicator = indicator; }

        public void SetColumnShowSortIndicator(int column, int count, bool value)
        {
            for (int c = column; c < column + count && c < ColumnCount; c++) { columnAxes[c].ShowSortIndicator = value; }
        }

        public void SetColumnAllowAutoSort(int column, int count, bool value)
        {
            for (int c = column; c < column + count && c < ColumnCount; c++) { columnAxes[c].AllowAutoSort = value; }
        }

        /// <summary>Moves a column to another place, with its values and settings.</summary>
        public void MoveColumn(int fromColumn, int toColumn, bool moveSpans)
        {
            // moveSpans is ignored in this stub, so cell spans stay where they were. Spread moves
            // the spans with the column when moveSpans is true.
            if (fromColumn < 0 || fromColumn >= ColumnCount || toColumn < 0 || toColumn >= ColumnCount || fromColumn == toColumn) { return; }
            List<int> order = Enumerable.Range(0, ColumnCount).ToList();
            order.RemoveAt(fromColumn);
            order.Insert(toColumn, fromColumn);
            object[,] values = new object[RowCount, ColumnCount], tags = new object[RowCount, ColumnCount];
            for (int r = 0; r < RowCount; r++) { for (int c = 0; c < ColumnCount; c++) { values[r, c] = dataModel.GetValue(r, order[c]); tags[r, c] = dataModel.GetTag(r, order[c]); } }
            for (int r = 0; r < RowCount; r++) { for (int c = 0; c < ColumnCount; c++) { dataModel.SetValue(r, c, values[r, c]); dataModel.SetTag(r, c, tags[r, c]); } }
            Permute(columnAxes, order.ToArray());
            foreach (Area area in new[] { DataArea, ColumnHeaderArea })
            {
                area.SyncInfos();
                for (int r = 0; r < area.Infos.Count; r++)
                {
                    var moved = new Dictionary<int, CellInfo>();
                    for (int c = 0; c < order.Count; c++) { CellInfo info; if (area.Infos[r].TryGetValue(order[c], out info)) { moved[c] = info; } }
                    area.Infos[r] = moved;
                }
            }
            Invalidate();
        }

        /// <summary>Moves a row to another place, with its values and settings.</summary>
        public void MoveRow(int fromRow, int toRow, bool moveSpans)
        {
            // moveSpans is ignored in this stub, so cell spans stay where they were. Spread moves
            // the spans with the row when moveSpans is true.
            if (fromRow < 0 || fromRow >= RowCount || toRow < 0 || toRow >= RowCount || fromRow == toRow) { return; }
            List<int> order = Enumerable.Range(0, RowCount).ToList();
            order.RemoveAt(fromRow);
            order.Insert(toRow, fromRow);
            Reorder(order.ToArray());
        }

        private void Reorder(int[] order)
        {
            var model = dataModel as DefaultSheetDataModel;
            if (model != null) { model.Reorder(order); }
            else
            {
                object[][] values = order.Select(o => Enumerable.Range(0, ColumnCount).Select(c => dataModel.GetValue(o, c)).ToArray()).ToArray();
                for (int r = 0; r < order.Length; r++) { for (int c = 0; c < ColumnCount; c++) { dataModel.SetValue(r, c, values[r][c]); } }
            }
            DataArea.SyncInfos(); RowHeaderArea.SyncInfos();
            Permute(rowAxes, order); Permute(DataArea.Infos, order); Permute(RowHeaderArea.Infos, order);
            Invalidate();
        }

        private static void Permute<T>(List<T> list, int[] order)
        {
            var copy = new List<T>(list);
            for (int i = 0; i < order.Length && i < list.Count; i++) { list[i] = copy[order[i]]; }
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) { return b == null || b is DBNull ? 0 : -1; }
            if (b == null || b is DBNull) { return 1; }
            if (IsNumber(a) && IsNumber(b)) { return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b)); }
            if (a.GetType() == b.GetType() && a is IComparable) { return ((IComparable)a).CompareTo(b); }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal || o is uint || o is ulong;
        }
        #endregion
    }

    /// <summary>A sort key: a column, its direction and an optional comparer.</summary>
    public class SortInfo
    {
        public SortInfo(int index, bool ascending) { Index = index; Ascending = ascending; }
        public SortInfo(int index, bool ascending, IComparer comparer) : this(index, ascending) { Comparer = comparer; }
        public int Index { get; }
        public bool Ascending { get; }
        public IComparer Comparer { get; }
    }

    /// <summary>The column header of a sheet: its own rows over the sheet's columns.</summary>
    public class ColumnHeader
    {
        private readonly SheetView sheet;
        internal ColumnHeader(SheetView sheet) { this.sheet = sheet; }

        private Area Area { get { return sheet.ColumnHeaderArea; } }
        internal DefaultSheetSpanModel SpanModel { get { return Area.SpanModel; } }

        public bool Visible { get; set; } = true;
        public HeaderAutoText AutoText { get; set; } = HeaderAutoText.Letters;
        public Cells Cells { get { return new Cells(Area); } }
        public Rows Rows { get { return new Rows(Area); } }
        public Columns Columns { get { return new Columns(Area); } }
        public StyleInfo DefaultStyle { get { return Area.DefaultStyle; } set { SheetView.CopyStyle(value, Area.DefaultStyle); } }
        public int RowCount
        {
            get { return Area.RowCount; }
            set
            {
                if (value > Area.RowCount) { sheet.InsertHeaderAxes(Area, Area.Rows, Area.RowCount, value - Area.RowCount, true); }
                else if (value < Area.RowCount) { sheet.RemoveHeaderAxes(Area, Area.Rows, value, Area.RowCount - value, true); }
            }
        }

        public int ColumnCount { get { return sheet.ColumnCount; } }

        private int LabelRow { get { return RowCount - 1; } }

        internal string LabelOf(int column)
        {
            if (column < 0 || RowCount == 0) { return string.Empty; }
            object v = Area.GetValue(LabelRow, column);
            if (v != null) { return Convert.ToString(v); }
            return AutoText == HeaderAutoText.Blank ? string.Empty : AutoText == HeaderAutoText.Numbers ? (column + 1).ToString() : Letters(column);
        }

        internal void SetLabel(int column, string label)
        {
            if (column >= 0 && RowCount > 0) { Area.SetValue(LabelRow, column, label); sheet.Invalidate(); }
        }

        internal string TextAt(int row, int column)
        {
            return row == LabelRow ? LabelOf(column) : Convert.ToString(Area.GetValue(row, column));
        }

        private static string Letters(int column)
        {
            string s = string.Empty;
            for (column++; column > 0; column = (column - 1) / 26) { s = (char)('A' + (column - 1) % 26) + s; }
            return s;
        }
    }

    /// <summary>The row header of a sheet: its own columns over the sheet's rows.</summary>
    public class RowHeader
    {
        private readonly SheetView sheet;
        internal RowHeader(SheetView sheet) { this.sheet = sheet; }

        private Area Area { get { return sheet.RowHeaderArea; } }
        internal DefaultSheetSpanModel SpanModel { get { return Area.SpanModel; } }

        public bool Visible { get; set; } = true;
        public GridLine VerticalGridLine { get; set; }
        public HeaderAutoText AutoText { get; set; } = HeaderAutoText.Numbers;
        public Cells Cells { get { return new Cells(Area); } }
        public Rows Rows { get { return new Rows(Area); } }
        public Columns Columns { get { return new Columns(Area); } }
        public StyleInfo DefaultStyle { get { return Area.DefaultStyle; } set { SheetView.CopyStyle(value, Area.DefaultStyle); } }
        public int RowCount { get { return sheet.RowCount; } }
        public int ColumnCount
        {
            get { return Area.ColumnCount; }
            set
            {
                if (value > Area.ColumnCount) { sheet.InsertHeaderAxes(Area, Area.Columns, Area.ColumnCount, value - Area.ColumnCount, false); }
                else if (value < Area.ColumnCount) { sheet.RemoveHeaderAxes(Area, Area.Columns, value, Area.ColumnCount - value, false); }
            }
        }

        private int LabelColumn { get { return ColumnCount - 1; } }

        internal string LabelOf(int row)
        {
            if (row < 0 || ColumnCount == 0) { return string.Empty; }
            object v = Area.GetValue(row, LabelColumn);
            if (v != null) { return Convert.ToString(v); }
            return AutoText == HeaderAutoText.Blank ? string.Empty : (row + 1).ToString();
        }

        internal void SetLabel(int row, string label)
        {
            if (row >= 0 && ColumnCount > 0) { Area.SetValue(row, LabelColumn, label); sheet.Invalidate(); }
        }

        internal string TextAt(int row, int column)
        {
            return column == LabelColumn ? LabelOf(row) : Convert.ToString(Area.GetValue(row, column));
        }
    }

    /// <summary>The column footer settings the designer writes (the footer is not shown).</summary>
    public class ColumnFooter
    {
        private readonly SheetView sheet;
        internal ColumnFooter(SheetView sheet) { this.sheet = sheet; }
        public Columns Columns { get { return sheet.Columns; } }
        public bool Visible { get; set; }
        public StyleInfo DefaultStyle { get; set; } = new StyleInfo();
    }

    public class SheetViewCollection : IEnumerable
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> sheets = new List<SheetView>();
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public int Count { get { return sheets.Count; } }
        public SheetView this[int index] { get { return sheets[index]; } }

        public int Add(SheetView sheet)
        {
            sheet.Owner = owner;
            sheets.Add(sheet);
            owner.SheetsChanged();
            return sheets.Count - 1;
        }

        public void AddRange(SheetView[] range) { foreach (SheetView s in range) { Add(s); } }

        public void Insert(int index, SheetView sheet)
        {
            sheet.Owner = owner;
            sheets.Insert(index, sheet);
            owner.SheetsChanged();
        }

        public void Remove(SheetView sheet)
        {
            if (sheets.Remove(sheet)) { sheet.Owner = null; owner.SheetsChanged(); }
        }

        public void RemoveAt(int index) { Remove(sheets[index]); }

        public void Clear()
        {
            foreach (SheetView s in sheets) { s.Owner = null; }
            sheets.Clear();
            owner.SheetsChanged();
        }

        public int IndexOf(SheetView sheet) { return sheets.IndexOf(sheet); }

        public IEnumerator GetEnumerator() { return sheets.GetEnumerator(); }
    }
}
