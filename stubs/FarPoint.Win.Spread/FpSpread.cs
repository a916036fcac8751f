// Stands in for FarPoint Spread for Windows Forms: FpSpread, the grid control. It draws its active sheet
// (headers, cells, selection), scrolls, edits cells through their cell types and raises the grid events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public class FpSpread : Control, ISupportInitialize
    {
        private int activeSheetIndex = -1;
        private int topRow, leftColumn;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly Dictionary<InputMapMode, InputMap> inputMaps = new Dictionary<InputMapMode, InputMap>();
        private readonly ToolTip toolTip = new ToolTip();
        private string shownTip;
        private BorderStyle borderStyle = BorderStyle.Fixed3D;
        private IEditor editor;
        private Control editorControl;
        private int editRow = -1, editColumn = -1;
        private int anchorRow = -1, anchorColumn = -1;
        private int resizeColumn = -1, resizeStartX;
        private float resizeStartWidth;

        public FpSpread()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Sheets = new SheetViewCollection(this);
            vScroll.Visible = hScroll.Visible = false;
            vScroll.Scroll += (s, e) => { int old = topRow; topRow = e.NewValue; Invalidate(); if (old != topRow) { OnTopChange(new TopChangeEventArgs(topRow)); } };
            hScroll.Scroll += (s, e) => { leftColumn = e.NewValue; Invalidate(); };
            Controls.Add(vScroll); Controls.Add(hScroll);
            HorizontalScrollBar = new SpreadScrollBar();
            VerticalScrollBar = new SpreadScrollBar();
            BackColor = SystemColors.Control;
        }

        public FpSpread(params SheetView[] sheets) : this() { Sheets.AddRange(sheets); }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        #region properties
        public SheetViewCollection Sheets { get; private set; }

        public SheetView ActiveSheet
        {
            get { return activeSheetIndex >= 0 && activeSheetIndex < Sheets.Count ? Sheets[activeSheetIndex] : null; }
            set { int i = Sheets.IndexOf(value); if (i >= 0) { ActiveSheetIndex = i; } }
        }

        public int ActiveSheetIndex
        {
            get { return activeSheetIndex; }
            set
            {
                if (value == activeSheetIndex) { return; }
                StopCellEditing();
                // An index past the sheets (a designer's -1) leaves the first sheet active while there is one.
                activeSheetIndex = value >= 0 && value < Sheets.Count ? value : (Sheets.Count > 0 ? 0 : -1); topRow = leftColumn = 0;
                Invalidate();
            }
        }

        internal void SheetsChanged()
        {
            if (activeSheetIndex >= Sheets.Count || activeSheetIndex < 0) { activeSheetIndex = Sheets.Count > 0 ? 0 : -1; }
            Invalidate();
        }

        public SpreadSkin Skin { get; set; } = new SpreadSkin();
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        /// <summary>
        /// FpSpread itself never reads ScrollBarTrackPolicy, ScrollTipPolicy, the split box
        /// policies, TextTipAppearance, EditModePermanent, VisualStyles, FocusRenderer,
        /// AllowDragDrop or About, so setting them changes nothing here. The library's control
        /// scrolls, shows tips, splits, edits or draws by them.
        /// </summary>
        public ScrollBarTrackPolicy ScrollBarTrackPolicy { get; set; }
        public ScrollTipPolicy ScrollTipPolicy { get; set; }
        public SplitBoxPolicy RowSplitBoxPolicy { get; set; }
        public SplitBoxPolicy ColumnSplitBoxPolicy { get; set; }
        public TextTipPolicy TextTipPolicy { get; set; }
        public int TextTipDelay { get; set; } = 500;
        public TipAppearance TextTipAppearance { get; set; } = new TipAppearance();
        public SelectionBlockOptions SelectionBlockOptions { get; set; } = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows | SelectionBlockOptions.Columns;
        public bool EditModePermanent { get; set; }
        public bool EditModeReplace { get; set; }
        public FarPoint.Win.VisualStyles VisualStyles { get; set; }
        public DefaultFocusIndicatorRenderer FocusRenderer { get; set; }
        public SpreadScrollBar HorizontalScrollBar { get; private set; }
        public SpreadScrollBar VerticalScrollBar { get; private set; }
        public bool AllowDragDrop { get; set; }
        public string About { get; set; }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        /// <summary>Whether a cell editor is open; setting it opens or closes the editor of the active cell.</summary>
        public bool EditMode
        {
            get { return editor != null; }
            set { if (value) { StartCellEditing(null, false); } else { StopCellEditing(); } }
        }

        public Control EditingControl { get { return editorControl; } }
        #endregion

        #region events
        public event CellClickEventHandler CellClick;
        public event CellClickEventHandler CellDoubleClick;
        public event EditorNotifyEventHandler ButtonClicked;
        public event EditorNotifyEventHandler EditChange;
        public event EventHandler EditModeOn;
        public event EventHandler EditModeOff;
        public event HyperLinkClickedEventHandler HyperLinkClicked;
        public event ChangeEventHandler Change;
        public event EnterCellEventHandler EnterCell;
        public event LeaveCellEventHandler LeaveCell;
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// FpSpread never raises ClipboardPasting or DragDropBlock, and it handles no clipboard
        /// keys and no block dragging. The library copies, cuts and pastes with the usual keys,
        /// raises ClipboardPasting before a paste, and raises DragDropBlock when a block is
        /// dragged.
        /// </summary>
        public event ClipboardPastingEventHandler ClipboardPasting;
        public event TextTipFetchEventHandler TextTipFetch;
        public event AutoSortingColumnEventHandler AutoSortingColumn;
        public event AutoSortedColumnEventHandler AutoSortedColumn;
        public event ColumnWidthChangedEventHandler ColumnWidthChanged;
        public event PrintPreviewShowingEventHandler PrintPreviewShowing;
        public event TopChangeEventHandler TopChange;
        public event DragDropBlockEventHandler DragDropBlock;
        public event ErrorEventHandler Error;

        protected virtual void OnCellClick(CellClickEventArgs e)
        {
            CellClick?.Invoke(this, e);
            if (!e.Cancel && e.ColumnHeader && e.Button == MouseButtons.Left && ActiveSheet != null && e.Column >= 0 && e.Column < ActiveSheet.ColumnCount
                && ActiveSheet.Columns[e.Column].AllowAutoSort)
            {
                bool ascending = ActiveSheet.Columns[e.Column].SortIndicator != SortIndicator.Ascending;
                var sorting = new AutoSortingColumnEventArgs(ActiveSheet, e.Column, ascending, true);
                AutoSortingColumn?.Invoke(this, sorting);
                if (!sorting.Cancel)
                {
                    ActiveSheet.SortRows(e.Column, sorting.Ascending, sorting.ShowSortIndicator);
                    AutoSortedColumn?.Invoke(this, new AutoSortedColumnEventArgs(e.Column, sorting.Ascending));
                }
            }
        }

        protected virtual void OnCellDoubleClick(CellClickEventArgs e) { CellDoubleClick?.Invoke(this, e); }
        protected virtual void OnButtonClicked(EditorNotifyEventArgs e) { ButtonClicked?.Invoke(this, e); }
        protected virtual void OnEditChange(EditorNotifyEventArgs e) { EditChange?.Invoke(this, e); }
        protected virtual void OnEditModeOn(EventArgs e) { EditModeOn?.Invoke(this, e); }
        protected virtual void OnEditModeOff(EventArgs e) { EditModeOff?.Invoke(this, e); }
        protected virtual void OnChange(ChangeEventArgs e) { Change?.Invoke(this, e); }
        protected virtual void OnEnterCell(EnterCellEventArgs e) { EnterCell?.Invoke(this, e); }
        protected virtual void OnLeaveCell(LeaveCellEventArgs e) { LeaveCell?.Invoke(this, e); }
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e) { SelectionChanged?.Invoke(this, e); }
        protected virtual void OnTextTipFetch(TextTipFetchEventArgs e) { TextTipFetch?.Invoke(this, e); }
        protected virtual void OnColumnWidthChanged(ColumnWidthChangedEventArgs e) { ColumnWidthChanged?.Invoke(this, e); }
        protected virtual void OnTopChange(TopChangeEventArgs e) { TopChange?.Invoke(this, e); }
        protected virtual void OnError(ErrorEventArgs e) { Error?.Invoke(this, e); }
        #endregion

        #region views, input maps, printing
        public SpreadView GetRootWorkbook() { return new SpreadView(this); }

        public InputMap GetInputMap(InputMapMode mode)
        {
            InputMap map;
            if (!inputMaps.TryGetValue(mode, out map)) { inputMaps[mode] = map = new InputMap(); }
            return map;
        }

        private bool ActionRemoved(Keys keyData)
        {
            InputMap map;
            return inputMaps.TryGetValue(InputMapMode.WhenFocused, out map) && map.IsNone(keyData);
        }

        /// <summary>Only one viewport is kept: the call is accepted and changes nothing.</summary>
        public void SetActiveViewport(int sheetIndex, int rowViewportIndex, int columnViewportIndex) { }

        /// <summary>
        /// Ignored, like the overload above. The library makes the given row and column viewport
        /// active.
        /// </summary>
        public void SetActiveViewport(int rowViewportIndex, int columnViewportIndex) { }

        public int GetPrintPageCount(int sheet)
        {
            if (sheet < 0 || sheet >= Sheets.Count) { return 0; }
            using (var doc = new System.Drawing.Printing.PrintDocument())
            {
                // The count is an estimate from the default printer page and the default font, not
                // from the sheet's PrintInfo or column widths, while the library counts the pages
                // it would print. For example, a page 1100 high with margins of 100 and a 13-pixel
                // font gives 900 / 17 = 52, less 1 = 51 rows a page, so 120 rows count as (120 +
                // 50) / 51 = 3 pages.
                int rowsPerPage = Math.Max(1, (int)((doc.DefaultPageSettings.Bounds.Height - doc.DefaultPageSettings.Margins.Top - doc.DefaultPageSettings.Margins.Bottom) / (Control.DefaultFont.Height + 4.0)) - 1);
                return Math.Max(1, (Sheets[sheet].RowCount + rowsPerPage - 1) / rowsPerPage);
            }
        }

        public void PrintSheet(int sheet) { if (sheet >= 0 && sheet < Sheets.Count) { PrintSheet(Sheets[sheet]); } }

        /// <summary>Prints the sheet's cell texts as a table, through a print preview when the sheet's PrintInfo asks for one.</summary>
        public void PrintSheet(SheetView sheet)
        {
            // Only cell texts are printed, through SheetPrinter, with PrintInfo's orientation and
            // margins. The library prints cells with their styles, borders and cell types as the
            // sheet shows them.
            if (sheet == null) { return; }
            using (var doc = new System.Drawing.Printing.PrintDocument())
            {
                doc.DocumentName = sheet.PrintInfo?.JobName ?? sheet.SheetName;
                PrintInfo info = sheet.PrintInfo;
                if (info != null)
                {
                    doc.DefaultPageSettings.Landscape = info.Orientation == PrintOrientation.Landscape;
                    doc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(info.Margin.Left, info.Margin.Right, info.Margin.Top, info.Margin.Bottom);
                }
                int next = 0;
                doc.BeginPrint += (s, e) => next = 0;
                doc.PrintPage += (s, e) => next = SheetPrinter.PrintPage(sheet, e, next);
                if (sheet.PrintInfo != null && sheet.PrintInfo.Preview)
                {
                    using (var dialog = new PrintPreviewDialog { Document = doc })
                    {
                        // PreviewControl is always null in these arguments. The library's event
                        // passes the preview control as well as the dialog.
                        var args = new PrintPreviewShowingEventArgs(dialog, null);
                        PrintPreviewShowing?.Invoke(this, args);
                        if (!args.Cancel) { dialog.ShowDialog(FindForm()); }
                    }
                }
                else if (sheet.PrintInfo != null && sheet.PrintInfo.ShowPrintDialog)
                {
                    using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog(FindForm()) == DialogResult.OK) { doc.Print(); }
                    }
                }
                else { doc.Print(); }
            }
        }

        /// <summary>Saves the sheet as a tab-separated text file (the columns as shown, with their labels).</summary>
        public bool SaveExcel(string fileName) => SaveExcel(fileName, default(FarPoint.Excel.ExcelSaveFlags));

        /// <summary>
        /// The library's SaveExcel writes an Excel workbook; this stub writes plain text instead.
        /// It writes one line per row, joins cells with tabs, and turns tabs and line breaks inside
        /// a text into spaces. SaveAsViewed drops hidden rows and columns, and
        /// SaveCustomColumnHeaders adds a line of column labels first.
        /// </summary>
        public bool SaveExcel(string fileName, FarPoint.Excel.ExcelSaveFlags flags)
        {
            SheetView sheet = ActiveSheet;
            if (sheet == null) { return false; }
            bool asViewed = (flags & FarPoint.Excel.ExcelSaveFlags.SaveAsViewed) != 0;
            var sb = new System.Text.StringBuilder();
            var cols = new List<int>();
            for (int c = 0; c < sheet.ColumnCount; c++) { if (!asViewed || sheet.Columns[c].Visible) { cols.Add(c); } }
            if ((flags & FarPoint.Excel.ExcelSaveFlags.SaveCustomColumnHeaders) != 0)
            {
                sb.AppendLine(string.Join("\t", cols.ConvertAll(c => sheet.ColumnHeader.LabelOf(c))));
            }
            for (int r = 0; r < sheet.RowCount; r++)
            {
                if (asViewed && !sheet.Rows[r].Visible) { continue; }
                sb.AppendLine(string.Join("\t", cols.ConvertAll(c => sheet.GetText(r, c).Replace('\t', ' ').Replace("\r", " ").Replace("\n", " "))));
            }
            System.IO.File.WriteAllText(fileName, sb.ToString());
            return true;
        }

        /// <summary>
        /// Loads a spreadsheet saved as text (tab-separated as SaveExcel writes it, or comma-separated) into
        /// the active sheet, one row a line (a spread without sheets gets the file's sheet); binary workbooks
        /// can't be read by this stand-in.
        /// </summary>
        public bool OpenExcel(string fileName)
        {
            // The separator comes from the first line alone: a comma when that line has a comma
            // and no tab, otherwise a tab. Each field is stripped of surrounding double quotes and
            // set as text, and the sheet is sized to the longest line. For example, lines a,b and
            // c,d,e give 2 rows and 3 columns.
            if (ActiveSheet == null) { Sheets.Add(new SheetView("Sheet1")); }
            SheetView sheet = ActiveSheet;
            string[] lines = System.IO.File.ReadAllLines(fileName);
            char separator = lines.Length > 0 && lines[0].IndexOf('\t') < 0 && lines[0].IndexOf(',') >= 0 ? ',' : '\t';
            var rows = new List<string[]>();
            foreach (string line in lines) { rows.Add(line.Split(separator)); }
            int columns = 0;
            foreach (string[] row in rows) { columns = Math.Max(columns, row.Length); }
            sheet.RowCount = rows.Count;
            sheet.ColumnCount = columns;
            for (int r = 0; r < rows.Count; r++)
            {
                for (int c = 0; c < rows[r].Length; c++) { sheet.SetText(r, c, rows[r][c].Trim('"')); }
            }
            return true;
        }
        #endregion

        #region scrolling
        public void ShowActiveCell(VerticalPosition vertical, HorizontalPosition horizontal)
        {
            SheetView s = ActiveSheet;
            if (s != null) { ShowCell(0, 0, s.ActiveRowIndex, s.ActiveColumnIndex, vertical, horizontal); }
        }

        public void ShowRow(int rowViewportIndex, int row, VerticalPosition vertical)
        {
            SheetView s = ActiveSheet;
            if (s == null || row < 0 || row >= s.RowCount) { return; }
            Layout l = GetLayout();
            if (vertical == VerticalPosition.Nearest && row >= topRow && row <= LastVisibleRow(l)) { return; }
            if (vertical == VerticalPosition.Top || (vertical == VerticalPosition.Nearest && row < topRow)) { SetTop(row); return; }
            // Bottom (or Nearest below the view): the first top row that still shows the row
            int top = row; float h = 0;
            while (top >= 0)
            {
                if (s.Rows[top].Visible) { h += s.DataArea.RowHeight(top); }
                if (h > l.DataHeight) { top++; break; }
                top--;
            }
            SetTop(Math.Max(top, 0));
        }

        private void ShowColumn(int columnViewportIndex, int column, HorizontalPosition horizontal)
        {
            SheetView s = ActiveSheet;
            if (s == null || column < 0 || column >= s.ColumnCount) { return; }
            Layout l = GetLayout();
            if (horizontal == HorizontalPosition.Nearest && column >= leftColumn && column <= LastVisibleColumn(l)) { return; }
            if (horizontal == HorizontalPosition.Left || column < leftColumn) { SetLeft(column); return; }
            int left = column; float w = 0;
            while (left >= s.FrozenColumnCount)
            {
                if (s.Columns[left].Visible) { w += s.DataArea.ColumnWidth(left); }
                if (w > l.DataWidth) { left++; break; }
                left--;
            }
            SetLeft(Math.Max(left, 0));
        }

        public void ShowCell(int rowViewportIndex, int columnViewportIndex, int row, int column, VerticalPosition vertical, HorizontalPosition horizontal)
        {
            ShowRow(rowViewportIndex, row, vertical);
            ShowColumn(columnViewportIndex, column, horizontal);
        }

        /// <summary>
        /// The viewport index is ignored because one scroll position is kept. The library keeps a
        /// top row for each row viewport.
        /// </summary>
        public int GetViewportTopRow(int rowViewportIndex) { return topRow; }
        public int GetViewportBottomRow(int rowViewportIndex) { return LastVisibleRow(GetLayout()); }
        public void SetViewportTopRow(int rowViewportIndex, int row) { SetTop(row); }
        public void SetViewportLeftColumn(int columnViewportIndex, int column) { SetLeft(column); }
        /// <summary>The stand-in keeps one scroll position, the active sheet's: another sheet's is not kept.</summary>
        public void SetViewportLeftColumn(int sheetIndex, int columnViewportIndex, int column) { if (sheetIndex == ActiveSheetIndex) SetLeft(column); }

        private void SetTop(int row)
        {
            SheetView s = ActiveSheet;
            if (s == null) { return; }
            int old = topRow;
            topRow = Math.Max(0, Math.Min(row, s.RowCount - 1));
            Invalidate();
            if (old != topRow) { OnTopChange(new TopChangeEventArgs(topRow)); }
        }

        private void SetLeft(int column)
        {
            SheetView s = ActiveSheet;
            if (s == null) { return; }
            leftColumn = Math.Max(0, Math.Min(column, s.ColumnCount - 1));
            Invalidate();
        }
        #endregion

        #region layout
        /// <summary>Where the headers and the cells of the active sheet lie.</summary>
        private sealed class Layout
        {
            public Rectangle Client;
            public int HeaderWidth, HeaderHeight;
            public int DataWidth, DataHeight;
            public readonly List<KeyValuePair<int, Rectangle>> Columns = new List<KeyValuePair<int, Rectangle>>();
            public readonly List<KeyValuePair<int, Rectangle>> Rows = new List<KeyValuePair<int, Rectangle>>();
        }

        private Layout GetLayout()
        {
            var l = new Layout();
            SheetView s = ActiveSheet;
            Rectangle client = ClientRectangle;
            if (borderStyle != BorderStyle.None) { client.Inflate(-1, -1); }
            if (vScroll.Visible) { client.Width -= vScroll.Width; }
            if (hScroll.Visible) { client.Height -= hScroll.Height; }
            l.Client = client;
            if (s == null) { return l; }
            if (s.RowHeader.Visible) { for (int c = 0; c < s.RowHeader.ColumnCount; c++) { if (s.RowHeaderArea.Columns[c].Visible) { l.HeaderWidth += (int)s.RowHeaderArea.ColumnWidth(c); } } }
            if (s.ColumnHeader.Visible) { for (int r = 0; r < s.ColumnHeader.RowCount; r++) { if (s.ColumnHeaderArea.Rows[r].Visible) { l.HeaderHeight += (int)s.ColumnHeaderArea.RowHeight(r); } } }
            l.DataWidth = Math.Max(0, client.Width - l.HeaderWidth);
            l.DataHeight = Math.Max(0, client.Height - l.HeaderHeight);
            int x = client.X + l.HeaderWidth;
            foreach (int c in Sequence(s.FrozenColumnCount, leftColumn, s.ColumnCount))
            {
                if (x >= client.Right) { break; }
                if (!s.Columns[c].Visible) { continue; }
                int w = (int)s.DataArea.ColumnWidth(c);
                if (w <= 0) { continue; }
                l.Columns.Add(new KeyValuePair<int, Rectangle>(c, new Rectangle(x, 0, w, 0)));
                x += w;
            }
            int y = client.Y + l.HeaderHeight;
            // Rows get no frozen count: Sequence is given 0, so every row scrolls. The library
            // keeps the sheet's frozen rows at the top while the rest scroll.
            foreach (int r in Sequence(0, topRow, s.RowCount))
            {
                if (y >= client.Bottom) { break; }
                if (!s.Rows[r].Visible) { continue; }
                int h = (int)s.DataArea.RowHeight(r);
                if (h <= 0) { continue; }
                l.Rows.Add(new KeyValuePair<int, Rectangle>(r, new Rectangle(0, y, 0, h)));
                y += h;
            }
            return l;
        }

        private static IEnumerable<int> Sequence(int frozen, int first, int count)
        {
            for (int i = 0; i < Math.Min(frozen, count); i++) { yield return i; }
            for (int i = Math.Max(frozen, first); i < count; i++) { yield return i; }
        }

        private int LastVisibleRow(Layout l)
        {
            int last = topRow;
            foreach (var r in l.Rows) { if (r.Value.Bottom <= l.Client.Bottom) { last = r.Key; } }
            return last;
        }

        private int LastVisibleColumn(Layout l)
        {
            int last = leftColumn;
            foreach (var c in l.Columns) { if (c.Value.Right <= l.Client.Right) { last = c.Key; } }
            return last;
        }

        private Rectangle CellRect(Layout l, int row, int column)
        {
            Rectangle rr = Rectangle.Empty, cr = Rectangle.Empty;
            foreach (var r in l.Rows) { if (r.Key == row) { rr = r.Value; } }
            foreach (var c in l.Columns) { if (c.Key == column) { cr = c.Value; } }
            if (rr.IsEmpty && rr.Height == 0 || cr.Width == 0) { return Rectangle.Empty; }
            return new Rectangle(cr.X, rr.Y, cr.Width, rr.Height);
        }

        private void UpdateScrollBars()
        {
            SheetView s = ActiveSheet;
            int rows = s?.RowCount ?? 0, cols = s?.ColumnCount ?? 0;
            Layout l = GetLayout();
            bool vNeeded = s != null && (topRow > 0 || (l.Rows.Count > 0 && LastVisibleRow(l) < rows - 1));
            bool hNeeded = s != null && (leftColumn > 0 || (l.Columns.Count > 0 && LastVisibleColumn(l) < cols - 1));
            bool v = VerticalScrollBarPolicy == ScrollBarPolicy.Always || (VerticalScrollBarPolicy == ScrollBarPolicy.AsNeeded && vNeeded);
            bool h = HorizontalScrollBarPolicy == ScrollBarPolicy.Always || (HorizontalScrollBarPolicy == ScrollBarPolicy.AsNeeded && hNeeded);
            int inset = borderStyle != BorderStyle.None ? 1 : 0;
            vScroll.SetBounds(ClientSize.Width - inset - vScroll.Width, inset, vScroll.Width, Math.Max(0, ClientSize.Height - 2 * inset - (h ? hScroll.Height : 0)));
            hScroll.SetBounds(inset, ClientSize.Height - inset - hScroll.Height, Math.Max(0, ClientSize.Width - 2 * inset - (v ? vScroll.Width : 0)), hScroll.Height);
            if (vScroll.Visible != v) { vScroll.Visible = v; }
            if (hScroll.Visible != h) { hScroll.Visible = h; }
            vScroll.Maximum = Math.Max(0, rows - 1); vScroll.LargeChange = Math.Max(1, l.Rows.Count - 1); vScroll.Value = Math.Max(0, Math.Min(topRow, vScroll.Maximum));
            hScroll.Maximum = Math.Max(0, cols - 1); hScroll.LargeChange = Math.Max(1, l.Columns.Count - 1); hScroll.Value = Math.Max(0, Math.Min(leftColumn, hScroll.Maximum));
        }

        private enum HitArea { None, Corner, ColumnHeader, RowHeader, Cells }

        private HitArea HitTest(Layout l, Point p, out int row, out int column)
        {
            row = column = -1;
            SheetView s = ActiveSheet;
            if (s == null || !l.Client.Contains(p)) { return HitArea.None; }
            int hx = p.X - l.Client.X, hy = p.Y - l.Client.Y;
            bool inHeaderCol = hx < l.HeaderWidth, inHeaderRow = hy < l.HeaderHeight;
            if (inHeaderCol) { column = HeaderIndex(s.RowHeaderArea.Columns, s.RowHeaderArea.ColumnWidth, hx); }
            else { foreach (var c in l.Columns) { if (p.X >= c.Value.X && p.X < c.Value.Right) { column = c.Key; } } }
            if (inHeaderRow) { row = HeaderIndex(s.ColumnHeaderArea.Rows, s.ColumnHeaderArea.RowHeight, hy); }
            else { foreach (var r in l.Rows) { if (p.Y >= r.Value.Y && p.Y < r.Value.Bottom) { row = r.Key; } } }
            if (inHeaderCol && inHeaderRow) { return HitArea.Corner; }
            if (inHeaderRow) { return column >= 0 ? HitArea.ColumnHeader : HitArea.None; }
            if (inHeaderCol) { return row >= 0 ? HitArea.RowHeader : HitArea.None; }
            return row >= 0 && column >= 0 ? HitArea.Cells : HitArea.None;
        }

        private static int HeaderIndex(List<Axis> axes, Func<int, float> size, int offset)
        {
            int pos = 0;
            for (int i = 0; i < axes.Count; i++)
            {
                if (!axes[i].Visible) { continue; }
                pos += (int)size(i);
                if (offset < pos) { return i; }
            }
            return -1;
        }
        #endregion

        #region painting
        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateScrollBars();
            Graphics g = e.Graphics;
            SheetView s = ActiveSheet;
            Layout l = GetLayout();
            using (var gray = new SolidBrush(s != null ? s.GrayAreaBackColor : BackColor)) { g.FillRectangle(gray, ClientRectangle); }
            if (s != null)
            {
                Region clip = g.Clip;
                g.SetClip(l.Client);
                PaintCells(g, s, l);
                PaintColumnHeader(g, s, l);
                PaintRowHeader(g, s, l);
                if (l.HeaderWidth > 0 && l.HeaderHeight > 0)
                {
                    var corner = new Rectangle(l.Client.X, l.Client.Y, l.HeaderWidth, l.HeaderHeight);
                    using (var b = new SolidBrush(HeaderBack(s.ColumnHeaderArea))) { g.FillRectangle(b, corner); }
                    ControlPaint.DrawBorder(g, corner, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                }
                g.Clip = clip;
            }
            if (borderStyle == BorderStyle.FixedSingle) { ControlPaint.DrawBorder(g, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid); }
            else if (borderStyle == BorderStyle.Fixed3D) { ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken); }
            base.OnPaint(e);
        }

        private Color HeaderBack(Area area)
        {
            if (!area.DefaultStyle.BackColor.IsEmpty && area.DefaultStyle.BackColor != SystemColors.Control) { return area.DefaultStyle.BackColor; }
            StyleInfo skin = Skin?.ColumnHeaderDefaultStyle;
            return skin != null && !skin.BackColor.IsEmpty ? skin.BackColor : SystemColors.Control;
        }

        private Appearance AppearanceOf(SheetView s, Area area, int row, int column)
        {
            var cell = new Cell(area, row, column, row, column);
            var a = new Appearance
            {
                BackColor = cell.BackColor, ForeColor = cell.ForeColor, Font = cell.Font ?? Font,
                HorizontalAlignment = cell.HorizontalAlignment, VerticalAlignment = cell.VerticalAlignment,
                SelectionBackColor = s.SelectionBackColor.IsEmpty ? Color.FromArgb(0xC5, 0xD9, 0xF1) : s.SelectionBackColor,
                SelectionForeColor = s.SelectionForeColor, LockBackColor = s.LockBackColor, LockForeColor = s.LockForeColor
            };
            a.ContainsSelection = area.IsData && IsShownSelected(s, row, column);
            if (area.IsData)
            {
                CellInfo info = area.Info(row, column, false);
                bool own = (info != null && info.Style.backColor.HasValue) || area.Rows[row].Style.backColor.HasValue || area.Columns[column].Style.backColor.HasValue;
                Color alt = s.AlternatingRows.ForRow(row).BackColor;
                if (!own && !alt.IsEmpty) { a.BackColor = alt; }
                if (cell.Locked && s.Protect)
                {
                    if (!s.LockBackColor.IsEmpty) { a.BackColor = s.LockBackColor; }
                    if (!s.LockForeColor.IsEmpty) { a.ForeColor = s.LockForeColor; }
                }
            }
            return a;
        }

        private readonly GeneralCellType generalType = new GeneralCellType();

        private void PaintCells(Graphics g, SheetView s, Layout l)
        {
            Rectangle dataClip = new Rectangle(l.Client.X + l.HeaderWidth, l.Client.Y + l.HeaderHeight, l.DataWidth, l.DataHeight);
            // Both the horizontal and vertical grid lines use the horizontal grid line's color, or
            // light gray when none is set. The library draws vertical lines in VerticalGridLine's
            // own color.
            using (var gridPen = new Pen(s.HorizontalGridLine?.Color ?? Color.LightGray))
            {
                foreach (var r in l.Rows)
                {
                    foreach (var c in l.Columns)
                    {
                        int row = r.Key, column = c.Key;
                        Rectangle rect = new Rectangle(c.Value.X, r.Value.Y, c.Value.Width, r.Value.Height);
                        CellRange span = s.SpanModel.Find(row, column);
                        if (span != null)
                        {
                            if (span.Row != row && row != l.Rows[0].Key || span.Column != column && column != l.Columns[0].Key) { continue; }
                            rect = SpanRect(s, l, span, rect, row, column);
                            row = span.Row; column = span.Column;
                        }
                        Region old = g.Clip;
                        g.SetClip(Rectangle.Intersect(rect, dataClip));
                        Appearance a = AppearanceOf(s, s.DataArea, row, column);
                        bool selected = IsShownSelected(s, row, column);
                        bool locked = s.Protect && new Cell(s.DataArea, row, column, row, column).Locked;
                        using (var back = new SolidBrush(a.BackColor.IsEmpty ? SystemColors.Window : a.BackColor)) { g.FillRectangle(back, rect); }
                        if (!(editor != null && row == editRow && column == editColumn))
                        {
                            IRenderer renderer = s.EffectiveCellType(s.DataArea, row, column) as IRenderer ?? generalType;
                            try { renderer.PaintCell(g, rect, a, s.GetValue(row, column), selected, locked, 1f); }
                            catch (Exception) { BaseCellType.PaintText(g, rect, a, s.GetText(row, column), selected, false); }
                        }
                        new Cell(s.DataArea, row, column, row, column).Border?.Paint(g, rect);
                        if (!string.IsNullOrEmpty(s.DataArea.Info(row, column, false)?.Note))
                        {
                            g.FillPolygon(Brushes.Red, new[] { new Point(rect.Right - 5, rect.Top), new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Top + 5) });
                        }
                        if (s.HorizontalGridLine == null || s.HorizontalGridLine.Type != GridLineType.None) { g.DrawLine(gridPen, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1); }
                        if (s.VerticalGridLine == null || s.VerticalGridLine.Type != GridLineType.None) { g.DrawLine(gridPen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1); }
                        if (Focused && row == s.ActiveRowIndex && column == s.ActiveColumnIndex && s.SelectionUnit == SelectionUnit.Cell && s.OperationMode == OperationMode.Normal)
                        {
                            Rectangle f = rect; f.Width -= 1; f.Height -= 1;
                            using (var pen = new Pen(Color.Black, 2)) { g.DrawRectangle(pen, f); }
                        }
                        g.Clip = old;
                    }
                }
            }
        }

        private Rectangle SpanRect(SheetView s, Layout l, CellRange span, Rectangle first, int row, int column)
        {
            int x = first.X, y = first.Y, right = first.Right, bottom = first.Bottom;
            foreach (var c in l.Columns)
            {
                if (c.Key >= span.Column && c.Key < span.Column + span.ColumnCount) { x = Math.Min(x, c.Value.X); right = Math.Max(right, c.Value.Right); }
            }
            foreach (var r in l.Rows)
            {
                if (r.Key >= span.Row && r.Key < span.Row + span.RowCount) { y = Math.Min(y, r.Value.Y); bottom = Math.Max(bottom, r.Value.Bottom); }
            }
            return Rectangle.FromLTRB(x, y, right, bottom);
        }

        private bool IsShownSelected(SheetView s, int row, int column)
        {
            if (s.OperationMode == OperationMode.RowMode || s.OperationMode == OperationMode.SingleSelect)
            {
                return row == s.ActiveRowIndex || s.SelectionModel.IsAnyCellInRowSelected(row);
            }
            return s.SelectionModel.IsSelected(row, column);
        }

        private void PaintColumnHeader(Graphics g, SheetView s, Layout l)
        {
            if (l.HeaderHeight <= 0) { return; }
            Area area = s.ColumnHeaderArea;
            int y = l.Client.Y;
            for (int hr = 0; hr < area.RowCount; hr++)
            {
                if (!area.Rows[hr].Visible) { continue; }
                int h = (int)area.RowHeight(hr);
                foreach (var c in l.Columns)
                {
                    var rect = new Rectangle(c.Value.X, y, c.Value.Width, h);
                    CellRange span = area.SpanModel.Find(hr, c.Key);
                    if (span != null)
                    {
                        if (span.Column != c.Key && c.Key != l.Columns[0].Key || span.Row != hr) { continue; }
                        int right = rect.Right, bottom = rect.Bottom;
                        foreach (var cc in l.Columns) { if (cc.Key >= span.Column && cc.Key < span.Column + span.ColumnCount) { right = Math.Max(right, cc.Value.Right); } }
                        for (int k = hr + 1; k < span.Row + span.RowCount && k < area.RowCount; k++) { bottom += (int)area.RowHeight(k); }
                        rect = Rectangle.FromLTRB(rect.X, rect.Y, right, bottom);
                    }
                    PaintHeaderCell(g, s, area, rect, hr, c.Key, s.ColumnHeader.TextAt(hr, c.Key));
                    if (hr == area.RowCount - 1 && s.Columns[c.Key].SortIndicator != SortIndicator.None && s.Columns[c.Key].ShowSortIndicator) { PaintSortArrow(g, rect, s.Columns[c.Key].SortIndicator); }
                }
                y += h;
            }
        }

        private void PaintRowHeader(Graphics g, SheetView s, Layout l)
        {
            if (l.HeaderWidth <= 0) { return; }
            Area area = s.RowHeaderArea;
            foreach (var r in l.Rows)
            {
                int x = l.Client.X;
                for (int hc = 0; hc < area.ColumnCount; hc++)
                {
                    if (!area.Columns[hc].Visible) { continue; }
                    int w = (int)area.ColumnWidth(hc);
                    // Row header cells are drawn one by one with no span merging, unlike column
                    // header spans here and row header spans in the library.
                    PaintHeaderCell(g, s, area, new Rectangle(x, r.Value.Y, w, r.Value.Height), r.Key, hc, s.RowHeader.TextAt(r.Key, hc));
                    x += w;
                }
            }
        }

        private void PaintHeaderCell(Graphics g, SheetView s, Area area, Rectangle rect, int row, int column, string text)
        {
            CellInfo info = area.Info(row, column, false);
            Color back = info != null && info.Style.backColor.HasValue ? info.Style.BackColor : HeaderBack(area);
            using (var b = new SolidBrush(back)) { g.FillRectangle(b, rect); }
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
            }
            var cell = new Cell(area, row, column, row, column);
            var a = new Appearance
            {
                ForeColor = cell.ForeColor.IsEmpty ? SystemColors.ControlText : cell.ForeColor, Font = cell.Font ?? Font,
                HorizontalAlignment = cell.HorizontalAlignment == CellHorizontalAlignment.General ? CellHorizontalAlignment.Center : cell.HorizontalAlignment,
                VerticalAlignment = cell.VerticalAlignment
            };
            BaseCellType.PaintText(g, rect, a, text, false, true);
        }

        private static void PaintSortArrow(Graphics g, Rectangle rect, SortIndicator indicator)
        {
            int cx = rect.Right - 10, cy = rect.Y + rect.Height / 2;
            Point[] pts = indicator == SortIndicator.Ascending
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
            g.FillPolygon(Brushes.DimGray, pts);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
            Invalidate();
        }
        #endregion

        #region mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Focused && editor == null) { Focus(); }
            SheetView s = ActiveSheet;
            Layout l = GetLayout();
            int row, column;
            HitArea hit = HitTest(l, e.Location, out row, out column);
            if (hit == HitArea.None || s == null) { StopCellEditing(); return; }
            // Only column edges in the column header start a drag resize. The library also resizes
            // rows by dragging their edges in the row header.
            if (hit == HitArea.ColumnHeader && e.Button == MouseButtons.Left)
            {
                int edge = ResizeEdge(l, e.X);
                if (edge >= 0 && s.Columns[edge].Resizable) { resizeColumn = edge; resizeStartX = e.X; resizeStartWidth = s.Columns[edge].Width; Capture = true; return; }
            }
            StopCellEditing();
            var click = new CellClickEventArgs(GetRootWorkbook(), row, column, e.X, e.Y, e.Button, hit == HitArea.RowHeader, hit == HitArea.ColumnHeader);
            OnCellClick(click);
            if (click.Cancel || IsDisposed || ActiveSheet != s) { return; }
            // Only clicks in the cells or the row header change the selection here; a column
            // header or corner click selects nothing. The library selects a whole column or the
            // whole sheet when SelectionBlockOptions allows it.
            if (hit == HitArea.Cells)
            {
                if (!MoveActiveCell(row, column, (ModifierKeys & Keys.Shift) != 0, (ModifierKeys & Keys.Control) != 0)) { return; }
                if (e.Button == MouseButtons.Left) { ClickCellType(l, e.Location, row, column); }
            }
            else if (hit == HitArea.RowHeader && e.Button == MouseButtons.Left && (SelectionBlockOptions & SelectionBlockOptions.Rows) != 0)
            {
                if (MoveActiveCell(row, s.ActiveColumnIndex < 0 ? 0 : s.ActiveColumnIndex, false, false) && s.OperationMode != OperationMode.RowMode && s.OperationMode != OperationMode.SingleSelect)
                {
                    s.SelectionModel.SetSelection(row, -1, 1, -1);
                    OnSelectionChanged(new SelectionChangedEventArgs(GetRootWorkbook(), s, new CellRange(row, -1, 1, -1)));
                }
            }
        }

        private int ResizeEdge(Layout l, int x)
        {
            foreach (var c in l.Columns) { if (Math.Abs(c.Value.Right - x) <= 3) { return c.Key; } }
            return -1;
        }

        /// <summary>A click on a check box, button or link cell: toggles the box or reports the click.</summary>
        private void ClickCellType(Layout l, Point p, int row, int column)
        {
            SheetView s = ActiveSheet;
            ICellType type = s.EffectiveCellType(s.DataArea, row, column);
            Rectangle rect = CellRect(l, row, column);
            bool locked = s.Protect && s.Cells[row, column].Locked;
            if (type is CheckBoxCellType)
            {
                if (locked || s.OperationMode == OperationMode.ReadOnly) { return; }
                var ct = (CheckBoxCellType)type;
                var box = (FpCheckBox)ct.GetEditorControl(null, 1f);
                box.Checked = !CheckBoxCellType.IsChecked(s.GetValue(row, column));
                s.SetValue(row, column, box.Checked);
                OnButtonClicked(new EditorNotifyEventArgs(GetRootWorkbook(), box, row, column));
                OnChange(new ChangeEventArgs(GetRootWorkbook(), row, column));
                return;
            }
            IEditor ed = type;
            object reserved = null;
            using (Graphics g = CreateGraphics())
            {
                try { reserved = ed?.IsReservedLocation(g, p.X, p.Y, rect, AppearanceOf(s, s.DataArea, row, column), s.GetValue(row, column), 1f); }
                catch (Exception) { reserved = null; }
            }
            if ((type is ButtonCellType || type is HyperLinkCellType) && reserved != null)
            {
                Control c = ((BaseCellType)type).GetEditorControl(this, AppearanceOf(s, s.DataArea, row, column), 1f);
                ed.SetEditorValue(s.GetValue(row, column));
                OnButtonClicked(new EditorNotifyEventArgs(GetRootWorkbook(), c, row, column));
                if (type is HyperLinkCellType) { HyperLinkClicked?.Invoke(this, new HyperLinkClickedEventArgs(((HyperLinkCellType)type).Link)); }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SheetView s = ActiveSheet;
            if (s == null) { return; }
            if (resizeColumn >= 0)
            {
                s.Columns[resizeColumn].Width = Math.Max(0, resizeStartWidth + e.X - resizeStartX);
                Update();
                return;
            }
            // Dragging over cells does not extend the selection here; only a column resize follows
            // the mouse while a button is held. The library extends the selection as the mouse is
            // dragged.
            Layout l = GetLayout();
            int row, column;
            HitArea hit = HitTest(l, e.Location, out row, out column);
            Cursor cursor = Cursors.Default;
            if (hit == HitArea.ColumnHeader && ResizeEdge(l, e.X) >= 0) { cursor = Cursors.VSplit; }
            else if (hit == HitArea.Cells)
            {
                IEditor ed = s.EffectiveCellType(s.DataArea, row, column);
                if (ed is HyperLinkCellType) { cursor = Cursors.Hand; }
            }
            if (Cursor != cursor) { Cursor = cursor; }
            ShowTextTip(s, l, hit, row, column);
        }

        private void ShowTextTip(SheetView s, Layout l, HitArea hit, int row, int column)
        {
            string tip = null;
            // Every TextTipPolicy except Off shows the tip the same way, through one ToolTip on
            // the control. The library places Floating and Fixed tips differently.
            if (TextTipPolicy != TextTipPolicy.Off && (hit == HitArea.Cells || hit == HitArea.ColumnHeader || hit == HitArea.RowHeader))
            {
                var args = new TextTipFetchEventArgs(GetRootWorkbook(), row, column, hit == HitArea.RowHeader, hit == HitArea.ColumnHeader);
                if (hit == HitArea.Cells)
                {
                    string text = s.GetText(row, column);
                    args.TipText = text;
                    string note = s.DataArea.Info(row, column, false)?.Note;
                    if (!string.IsNullOrEmpty(note)) { args.TipText = note; args.ShowTip = true; }
                    else
                    {
                        Rectangle rect = CellRect(l, row, column);
                        args.ShowTip = text.Length > 0 && TextRenderer.MeasureText(text, s.Cells[row, column].Font ?? Font).Width > rect.Width - 4;
                    }
                }
                OnTextTipFetch(args);
                if (args.ShowTip && !string.IsNullOrEmpty(args.TipText)) { tip = args.TipText; }
            }
            if (tip == shownTip) { return; }
            shownTip = tip;
            toolTip.InitialDelay = TextTipDelay;
            toolTip.SetToolTip(this, tip);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (resizeColumn >= 0)
            {
                int column = resizeColumn;
                Capture = false;
                resizeColumn = -1;
                OnColumnWidthChanged(new ColumnWidthChangedEventArgs(new[] { new ColumnWidthChangeExtents(column, column) }));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            SheetView s = ActiveSheet;
            int row, column;
            HitArea hit = HitTest(GetLayout(), e.Location, out row, out column);
            if (s == null || hit == HitArea.None || hit == HitArea.Corner) { return; }
            var args = new CellClickEventArgs(GetRootWorkbook(), row, column, e.X, e.Y, e.Button, hit == HitArea.RowHeader, hit == HitArea.ColumnHeader);
            OnCellDoubleClick(args);
            if (!args.Cancel && hit == HitArea.Cells && e.Button == MouseButtons.Left && !IsDisposed) { StartCellEditing(null, false); }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ActiveSheet != null && vScroll.Visible) { SetTop(topRow - Math.Sign(e.Delta) * 3); }
        }
        #endregion

        #region active cell, selection, keyboard
        /// <summary>Makes a cell active (LeaveCell, EnterCell) and selects it as the sheet's operation mode says.</summary>
        private bool MoveActiveCell(int row, int column, bool extend, bool add)
        {
            SheetView s = ActiveSheet;
            if (s == null || row < 0 || column < 0 || row >= s.RowCount || column >= s.ColumnCount) { return false; }
            if (row != s.ActiveRowIndex || column != s.ActiveColumnIndex)
            {
                var leave = new LeaveCellEventArgs(GetRootWorkbook(), s.ActiveRowIndex, s.ActiveColumnIndex, row, column);
                OnLeaveCell(leave);
                if (leave.Cancel) { return false; }
                s.SetActiveCell(row, column, false);
                OnEnterCell(new EnterCellEventArgs(GetRootWorkbook(), row, column));
            }
            Select(s, row, column, extend, add);
            ShowCell(0, 0, row, column, VerticalPosition.Nearest, HorizontalPosition.Nearest);
            return true;
        }

        private void Select(SheetView s, int row, int column, bool extend, bool add)
        {
            bool rows = s.SelectionUnit == SelectionUnit.Row || s.OperationMode == OperationMode.RowMode || s.OperationMode == OperationMode.SingleSelect
                || s.OperationMode == OperationMode.ExtendedSelect;
            bool multi = s.SelectionPolicy == SelectionPolicy.MultiRange && (s.OperationMode == OperationMode.ExtendedSelect || s.OperationMode == OperationMode.Normal);
            if (s.SelectionPolicy == SelectionPolicy.Single || s.OperationMode == OperationMode.SingleSelect || s.OperationMode == OperationMode.RowMode) { extend = add = false; }
            if (!extend || anchorRow < 0) { anchorRow = row; anchorColumn = column; }
            CellRange range = rows
                ? new CellRange(Math.Min(anchorRow, row), -1, Math.Abs(anchorRow - row) + 1, -1)
                : new CellRange(Math.Min(anchorRow, row), Math.Min(anchorColumn, column), Math.Abs(anchorRow - row) + 1, Math.Abs(anchorColumn - column) + 1);
            BaseSheetSelectionModel model = s.SelectionModel;
            if (add && multi && model.IsSelected(row, rows ? 0 : column) && !extend)
            {
                model.RemoveSelection(row, rows ? -1 : column, 1, rows ? -1 : 1);
            }
            else
            {
                if (!(add && multi)) { model.Ranges.Clear(); }
                model.Ranges.Add(range);
            }
            Invalidate();
            OnSelectionChanged(new SelectionChangedEventArgs(GetRootWorkbook(), s, range));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    return editor == null;
            }
            return base.IsInputKey(keyData);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            SheetView s = ActiveSheet;
            if (s == null || ActionRemoved(keyData)) { return base.ProcessDialogKey(keyData); }
            Keys key = keyData & Keys.KeyCode;
            bool shift = (keyData & Keys.Shift) != 0;
            if (editor != null)
            {
                if (key == Keys.Escape) { CancelCellEditing(); return true; }
                if (key == Keys.Return && !(editorControl is TextBox && ((TextBox)editorControl).Multiline && shift)) { StopCellEditing(); Focus(); return MoveBy(1, 0, false); }
                if (key == Keys.Tab) { StopCellEditing(); Focus(); return MoveBy(0, shift ? -1 : 1, false); }
                return base.ProcessDialogKey(keyData);
            }
            switch (key)
            {
                case Keys.Tab: return MoveBy(0, shift ? -1 : 1, false) || base.ProcessDialogKey(keyData);
                case Keys.Return: return MoveBy(1, 0, false) || base.ProcessDialogKey(keyData);
                case Keys.F2: StartCellEditing(null, false); return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            SheetView s = ActiveSheet;
            if (e.Handled || s == null || editor != null || ActionRemoved(e.KeyData)) { return; }
            int page = Math.Max(1, GetLayout().Rows.Count - 1);
            switch (e.KeyCode)
            {
                case Keys.Up: e.Handled = MoveBy(-1, 0, e.Shift); break;
                case Keys.Down: e.Handled = MoveBy(1, 0, e.Shift); break;
                case Keys.Left: e.Handled = MoveBy(0, -1, e.Shift); break;
                case Keys.Right: e.Handled = MoveBy(0, 1, e.Shift); break;
                case Keys.PageUp: e.Handled = MoveBy(-page, 0, e.Shift); break;
                case Keys.PageDown: e.Handled = MoveBy(page, 0, e.Shift); break;
                case Keys.Home: e.Handled = MoveActiveCell(s.ActiveRowIndex, 0, e.Shift, false); break;
                case Keys.End: e.Handled = MoveActiveCell(s.ActiveRowIndex, Math.Max(0, s.ColumnCount - 1), e.Shift, false); break;
                case Keys.Delete:
                    if (CanEdit(s, s.ActiveRowIndex, s.ActiveColumnIndex))
                    {
                        s.SetValue(s.ActiveRowIndex, s.ActiveColumnIndex, null);
                        OnChange(new ChangeEventArgs(GetRootWorkbook(), s.ActiveRowIndex, s.ActiveColumnIndex));
                        e.Handled = true;
                    }
                    break;
                case Keys.Space:
                    if (s.EffectiveCellType(s.DataArea, s.ActiveRowIndex, s.ActiveColumnIndex) is CheckBoxCellType)
                    {
                        Layout l = GetLayout();
                        Rectangle r = CellRect(l, s.ActiveRowIndex, s.ActiveColumnIndex);
                        ClickCellType(l, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), s.ActiveRowIndex, s.ActiveColumnIndex);
                        e.Handled = true;
                    }
                    break;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            SheetView s = ActiveSheet;
            if (e.Handled || s == null || editor != null || char.IsControl(e.KeyChar) || e.KeyChar == ' ' && s.EffectiveCellType(s.DataArea, s.ActiveRowIndex, s.ActiveColumnIndex) is CheckBoxCellType) { return; }
            if (StartCellEditing(null, true) && editorControl is TextBoxBase)
            {
                var box = (TextBoxBase)editorControl;
                box.Text = e.KeyChar.ToString();
                box.SelectionStart = box.Text.Length;
                e.Handled = true;
            }
        }

        private bool MoveBy(int rows, int columns, bool extend)
        {
            SheetView s = ActiveSheet;
            if (s == null || s.RowCount == 0 || s.ColumnCount == 0) { return false; }
            int row = s.ActiveRowIndex, column = s.ActiveColumnIndex;
            int step = Math.Sign(rows), count = Math.Abs(rows);
            for (int i = 0; i < count; i++)
            {
                int next = row + step;
                while (next >= 0 && next < s.RowCount && !s.Rows[next].Visible) { next += step; }
                if (next < 0 || next >= s.RowCount) { break; }
                row = next;
            }
            if (columns != 0)
            {
                int next = column + columns;
                while (next >= 0 && next < s.ColumnCount && !s.Columns[next].Visible) { next += columns; }
                if (next < 0 || next >= s.ColumnCount) { return false; }
                column = next;
            }
            if (row == s.ActiveRowIndex && column == s.ActiveColumnIndex) { return false; }
            return MoveActiveCell(row, column, extend, false);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        #endregion

        #region editing
        private bool CanEdit(SheetView s, int row, int column)
        {
            if (row < 0 || column < 0 || row >= s.RowCount || column >= s.ColumnCount) { return false; }
            if (s.OperationMode != OperationMode.Normal && s.OperationMode != OperationMode.RowMode) { return false; }
            return !(s.Protect && s.Cells[row, column].Locked);
        }

        /// <summary>Opens the editor of the active cell's type over the cell.</summary>
        private bool StartCellEditing(EventArgs e, bool selectAll)
        {
            SheetView s = ActiveSheet;
            if (editor != null || s == null) { return editor != null; }
            int row = s.ActiveRowIndex, column = s.ActiveColumnIndex;
            if (!CanEdit(s, row, column)) { return false; }
            ICellType type = s.EffectiveCellType(s.DataArea, row, column) ?? generalType;
            IEditor ed = type;
            if (ed == null || type is CheckBoxCellType || type is ButtonCellType || type is HyperLinkCellType) { return false; }
            ShowCell(0, 0, row, column, VerticalPosition.Nearest, HorizontalPosition.Nearest);
            Layout l = GetLayout();
            Rectangle rect = CellRect(l, row, column);
            if (rect.IsEmpty) { return false; }
            Appearance a = AppearanceOf(s, s.DataArea, row, column);
            Control c = type is BaseCellType ? ((BaseCellType)type).GetEditorControl(this, a, 1f) : ed.GetEditorControl(a, 1f);
            if (c == null) { return false; }
            editor = ed; editorControl = c; editRow = row; editColumn = column;
            ed.SetEditorValue(s.GetValue(row, column));
            c.Bounds = new Rectangle(rect.X + 1, rect.Y + 1, Math.Max(1, rect.Width - 2), Math.Max(1, rect.Height - 2));
            if (c.Parent != this) { Controls.Add(c); }
            c.Visible = true;
            c.BringToFront();
            c.TextChanged += EditorTextChanged;
            ed.EditingStopped += EditorStopped;
            ed.EditingCanceled += EditorCanceled;
            ed.StartEditing(e ?? EventArgs.Empty, selectAll || !EditModeReplace, false);
            c.Focus();
            OnEditModeOn(EventArgs.Empty);
            Invalidate();
            return true;
        }

        private void EditorTextChanged(object sender, EventArgs e)
        {
            (editor as BaseCellType)?.FireEditorValueChanged();
            OnEditChange(new EditorNotifyEventArgs(GetRootWorkbook(), editorControl, editRow, editColumn));
        }

        private void EditorStopped(object sender, EventArgs e) { BeginInvoke(new MethodInvoker(() => StopCellEditing())); }
        private void EditorCanceled(object sender, EventArgs e) { BeginInvoke(new MethodInvoker(CancelCellEditing)); }

        /// <summary>Closes the cell editor, keeping its value (Change is raised when the value differs).</summary>
        public bool StopCellEditing()
        {
            if (editor == null) { return false; }
            SheetView s = ActiveSheet;
            IEditor ed = editor;
            if (!ed.StopEditing()) { return false; }
            object value;
            try { value = ed.GetEditorValue(); }
            catch (FormatException)
            {
                var err = new ErrorEventArgs(EditError.ParseError, editRow, editColumn);
                OnError(err);
                if (!err.Cancel) { return false; }
                CloseEditor();
                return true;
            }
            int row = editRow, column = editColumn;
            CloseEditor();
            if (s != null && row < s.RowCount && column < s.ColumnCount)
            {
                object old = s.GetValue(row, column);
                if (!ed.IsValid(value))
                {
                    var err = new ErrorEventArgs(EditError.ParseError, row, column);
                    OnError(err);
                    return true;
                }
                if (!Equals(old, value) && !(old == null && "".Equals(value)))
                {
                    s.SetValue(row, column, value);
                    OnChange(new ChangeEventArgs(GetRootWorkbook(), row, column));
                }
            }
            return true;
        }

        private void CancelCellEditing()
        {
            if (editor == null) { return; }
            CloseEditor();
        }

        private void CloseEditor()
        {
            IEditor ed = editor;
            Control c = editorControl;
            OnEditModeOff(EventArgs.Empty);
            ed.EditingStopped -= EditorStopped;
            ed.EditingCanceled -= EditorCanceled;
            c.TextChanged -= EditorTextChanged;
            bool hadFocus = c.ContainsFocus;
            c.Visible = false;
            Controls.Remove(c);
            editor = null; editorControl = null; editRow = editColumn = -1;
            if (hadFocus) { Focus(); }
            Invalidate();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) { toolTip.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>The scroll bar settings the designer writes.</summary>
    public class SpreadScrollBar
    {
        /// <summary>
        /// The control's scroll bars are plain Windows Forms bars that read none of these settings.
        /// The library's scroll bars take their buttons and renderer from them.
        /// </summary>
        public FpScrollBarButtonCollection Buttons { get; set; }
        public string Name { get; set; }
        public DefaultScrollBarRenderer Renderer { get; set; }
        public int TabIndex { get; set; }
    }

    public class FpScrollBarButtonCollection
    {
        public FpScrollBarButtonCollection(string buttons) { Buttons = buttons; }
        internal string Buttons { get; }
    }

    /// <summary>The workbook view a spread hands to its event arguments.</summary>
    public class SpreadView : IDisposable
    {
        public SpreadView(FpSpread spread) { Owner = spread; }
        public FpSpread Owner { get; }
        public SpreadView GetActiveWorkbook() { return this; }
        public SheetView GetSheetView() { return Owner?.ActiveSheet; }
        public void Dispose() { }
    }

    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

    public class Keystroke
    {
        public Keystroke(Keys keyCode, Keys modifiers) { KeyData = keyCode | modifiers; }
        internal Keys KeyData { get; }
    }

    public enum SpreadActions { None }

    /// <summary>Key bindings of a spread; a key bound to SpreadActions.None loses its grid action.</summary>
    public class InputMap
    {
        /// <summary>
        /// Only a binding to SpreadActions.None has an effect: it takes away the key's built-in
        /// move, edit or commit in ProcessDialogKey and OnKeyDown. Any other action is stored and
        /// never run, whereas the library performs the bound action. SpreadActions here declares
        /// only None.
        /// </summary>
        private readonly Dictionary<Keys, object> map = new Dictionary<Keys, object>();
        public void Put(Keystroke keystroke, object action) { map[keystroke.KeyData] = action; }
        public void Remove(Keystroke keystroke) { map.Remove(keystroke.KeyData); }
        internal bool IsNone(Keys keyData) { object a; return map.TryGetValue(keyData, out a) && SpreadActions.None.Equals(a); }
    }

    /// <summary>Prints a sheet's texts page by page.</summary>
    internal static class SheetPrinter
    {
        public static int PrintPage(SheetView sheet, System.Drawing.Printing.PrintPageEventArgs e, int firstRow)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            Font font = Control.DefaultFont;
            float y = area.Top;
            var cols = new List<int>();
            float total = 0;
            for (int c = 0; c < sheet.ColumnCount; c++) { if (sheet.Columns[c].Visible && sheet.Columns[c].Width > 0) { cols.Add(c); total += sheet.Columns[c].Width; } }
            // When the visible columns are wider than the margins, all of them are shrunk by one
            // factor to fit a single page. For example, 1200 of width into 800 gives 0.667, so a
            // 150-wide column prints 100 wide. The library spreads such columns over further pages
            // instead.
            float scale = total > area.Width ? area.Width / total : 1f;
            float lineHeight = font.GetHeight(g) + 4;
            // The header is drawn as it stands on every page, and no footer is printed. The
            // library reads control codes in PrintInfo's header for alignment and page numbers,
            // and prints a footer too.
            if (!string.IsNullOrEmpty(sheet.PrintInfo?.Header)) { g.DrawString(sheet.PrintInfo.Header, font, Brushes.Black, area.Left, y); y += lineHeight; }
            if (sheet.PrintInfo == null || sheet.PrintInfo.ShowColumnHeaders)
            {
                float x = area.Left;
                foreach (int c in cols)
                {
                    float w = sheet.Columns[c].Width * scale;
                    g.DrawString(sheet.ColumnHeader.LabelOf(c), font, Brushes.Black, new RectangleF(x, y, w, lineHeight));
                    x += w;
                }
                y += lineHeight;
            }
            int row = firstRow;
            for (; row < sheet.RowCount && y + lineHeight <= area.Bottom; row++)
            {
                if (!sheet.Rows[row].Visible) { continue; }
                float x = area.Left;
                foreach (int c in cols)
                {
                    float w = sheet.Columns[c].Width * scale;
                    g.DrawString(sheet.GetText(row, c), font, Brushes.Black, new RectangleF(x, y, w, lineHeight));
                    if (sheet.PrintInfo == null || sheet.PrintInfo.ShowGrid) { g.DrawRectangle(Pens.LightGray, x, y, w, lineHeight); }
                    x += w;
                }
                y += lineHeight;
            }
            e.HasMorePages = row < sheet.RowCount;
            return row;
        }
    }
}
