// Stands in for FarPoint Spread for Windows Forms: the sheet models (data, selection, spans) and CellRange.
using System;
using System.Collections.Generic;

namespace FarPoint.Win.Spread.Model
{
    /// <summary>
    /// Keeps a sheet's cell values and tags as two lists of row arrays, which row and column
    /// changes resize together so that one index reaches both; reads outside the grid give null and
    /// writes there are dropped. CellRange marks a block of cells, where a Row or Column of -1
    /// covers every row or column, and the selection and span models test cells against their lists
    /// of such ranges. Except for Clip, selection calls that change the range list raise Changed,
    /// and any policy other than MultiRange keeps only the newest range. Adding a span replaces the
    /// one at the same anchor and keeps it only if it is larger than one cell. SheetViewModels
    /// holds no models of its own: it reads and writes those of its SheetView.
    /// </summary>
    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount)
        {
            Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount;
        }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }

        internal bool Contains(int row, int column)
        {
            return (Row == -1 || (row >= Row && row < Row + RowCount)) && (Column == -1 || (column >= Column && column < Column + ColumnCount));
        }

        public override string ToString() { return Row + "," + Column + " " + RowCount + "x" + ColumnCount; }
    }

    public interface ISheetDataModel
    {
        int RowCount { get; set; }
        int ColumnCount { get; set; }
        object GetValue(int row, int column);
        void SetValue(int row, int column, object value);
        object GetTag(int row, int column);
        void SetTag(int row, int column, object value);
    }

    /// <summary>Values (and cell tags) of a sheet, row by row.</summary>
    public class DefaultSheetDataModel : ISheetDataModel
    {
        private readonly List<object[]> values = new List<object[]>();
        private readonly List<object[]> tags = new List<object[]>();
        private int columnCount;

        public DefaultSheetDataModel() { }

        public DefaultSheetDataModel(int rowCount, int columnCount)
        {
            ColumnCount = columnCount;
            RowCount = rowCount;
        }

        public int RowCount
        {
            get { return values.Count; }
            set
            {
                if (value < values.Count) { RemoveRows(value, values.Count - value); }
                else if (value > values.Count) { AddRows(values.Count, value - values.Count); }
            }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set
            {
                if (value < columnCount) { RemoveColumns(value, columnCount - value); }
                else if (value > columnCount) { AddColumns(columnCount, value - columnCount); }
            }
        }

        public object GetValue(int row, int column)
        {
            return InRange(row, column) ? values[row][column] : null;
        }

        public void SetValue(int row, int column, object value)
        {
            if (InRange(row, column)) { values[row][column] = value; }
        }

        public object GetTag(int row, int column)
        {
            return InRange(row, column) ? tags[row][column] : null;
        }

        public void SetTag(int row, int column, object value)
        {
            if (InRange(row, column)) { tags[row][column] = value; }
        }

        private bool InRange(int row, int column)
        {
            return row >= 0 && row < values.Count && column >= 0 && column < columnCount;
        }

        public void AddRows(int row, int count)
        {
            row = Math.Max(0, Math.Min(row, values.Count));
            for (int i = 0; i < count; i++)
            {
                values.Insert(row, new object[columnCount]);
                tags.Insert(row, new object[columnCount]);
            }
        }

        public void RemoveRows(int row, int count)
        {
            count = Math.Min(count, values.Count - row);
            if (row < 0 || count <= 0) { return; }
            values.RemoveRange(row, count);
            tags.RemoveRange(row, count);
        }

        public void AddColumns(int column, int count)
        {
            column = Math.Max(0, Math.Min(column, columnCount));
            columnCount += count;
            Resize(values, column, count); Resize(tags, column, count);
        }

        public void RemoveColumns(int column, int count)
        {
            count = Math.Min(count, columnCount - column);
            if (column < 0 || count <= 0) { return; }
            columnCount -= count;
            Resize(values, column, -count); Resize(tags, column, -count);
        }

        private static void Resize(List<object[]> rows, int at, int delta)
        {
            for (int r = 0; r < rows.Count; r++)
            {
                var list = new List<object>(rows[r]);
                if (delta > 0) { list.InsertRange(at, new object[delta]); } else { list.RemoveRange(at, -delta); }
                rows[r] = list.ToArray();
            }
        }

        /// <summary>Puts the rows in the given order (order[i] is the old index of the new row i).</summary>
        internal void Reorder(int[] order)
        {
            var v = new List<object[]>(values); var t = new List<object[]>(tags);
            for (int i = 0; i < order.Length; i++) { values[i] = v[order[i]]; tags[i] = t[order[i]]; }
        }
    }

    /// <summary>The selected ranges of a sheet.</summary>
    public class BaseSheetSelectionModel
    {
        internal readonly List<CellRange> Ranges = new List<CellRange>();
        internal event EventHandler Changed;

        public SelectionPolicy SelectionPolicy { get; set; } = SelectionPolicy.MultiRange;
        public SelectionUnit SelectionUnit { get; set; } = SelectionUnit.Cell;

        public bool IsSelected(int row, int column)
        {
            foreach (CellRange r in Ranges) { if (r.Contains(row, column)) { return true; } }
            return false;
        }

        internal bool IsAnyCellInRowSelected(int row)
        {
            foreach (CellRange r in Ranges) { if (r.Row == -1 || (row >= r.Row && row < r.Row + r.RowCount)) { return true; } }
            return false;
        }

        public void ClearSelection()
        {
            if (Ranges.Count == 0) { return; }
            Ranges.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            if (SelectionPolicy != SelectionPolicy.MultiRange) { Ranges.Clear(); }
            Ranges.Add(new CellRange(row, column, rowCount, columnCount));
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void SetSelection(int row, int column, int rowCount, int columnCount)
        {
            Ranges.Clear();
            AddSelection(row, column, rowCount, columnCount);
        }

        public void RemoveSelection(int row, int column, int rowCount, int columnCount)
        {
            int removed = Ranges.RemoveAll(r => (row == -1 || r.Row == -1 || (r.Row >= row && r.Row < row + rowCount))
                && (column == -1 || r.Column == -1 || (r.Column >= column && r.Column < column + columnCount)));
            if (removed > 0) { Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal void Clip(int rowCount)
        {
            Ranges.RemoveAll(r => r.Row >= rowCount);
        }
    }

    /// <summary>Cell spans of a sheet or a header.</summary>
    public class DefaultSheetSpanModel
    {
        internal readonly List<CellRange> Spans = new List<CellRange>();

        public void Add(int row, int column, int rowCount, int columnCount)
        {
            Remove(row, column);
            if (rowCount > 1 || columnCount > 1) { Spans.Add(new CellRange(row, column, rowCount, columnCount)); }
        }

        public void Remove(int row, int column) { Spans.RemoveAll(s => s.Row == row && s.Column == column); }

        public void Clear() { Spans.Clear(); }

        public CellRange Find(int row, int column)
        {
            foreach (CellRange s in Spans) { if (s.Contains(row, column)) { return s; } }
            return null;
        }
    }

    /// <summary>The models behind a sheet.</summary>
    public class SheetViewModels
    {
        private readonly SheetView sheet;
        internal SheetViewModels(SheetView sheet) { this.sheet = sheet; }

        public ISheetDataModel Data
        {
            get { return sheet.DataModel; }
            set { sheet.DataModel = value; }
        }

        public BaseSheetSelectionModel Selection { get { return sheet.SelectionModel; } }
        public DefaultSheetSpanModel Span { get { return sheet.SpanModel; } }
        public DefaultSheetSpanModel ColumnHeaderSpan { get { return sheet.ColumnHeader.SpanModel; } }
    }
}
