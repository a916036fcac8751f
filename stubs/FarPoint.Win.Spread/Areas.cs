// Stands in for FarPoint Spread for Windows Forms: the storage behind a sheet, its column header and its row header.
using System;
using System.Collections.Generic;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>Settings of one row or column.</summary>
    internal sealed class Axis
    {
        public float Size = -1;
        public bool Visible = true;
        public bool Resizable = true;
        public object Tag;
        public string Label;
        public SortIndicator SortIndicator;
        public bool AllowAutoSort;
        public bool ShowSortIndicator = true;
        public bool? CanFocus;
        public StyleInfo Style = new StyleInfo();
    }

    /// <summary>Settings of one cell that are not its value.</summary>
    internal sealed class CellInfo
    {
        public readonly StyleInfo Style = new StyleInfo();
        public object Value;            // header cells keep their value here
        public object Tag;               // header cells keep their tag here
        public string Note;
        public bool? CanFocus;
    }

    /// <summary>
    /// A block of cells: the sheet's data area, its column header or its row header. The data area
    /// and the column header share the column settings; the data area and the row header share the
    /// row settings.
    /// </summary>
    internal class Area
    {
        public readonly SheetView Sheet;
        public readonly List<Axis> Rows;
        public readonly List<Axis> Columns;
        public readonly List<Dictionary<int, CellInfo>> Infos = new List<Dictionary<int, CellInfo>>();
        public readonly StyleInfo DefaultStyle = new StyleInfo();
        public readonly DefaultSheetSpanModel SpanModel = new DefaultSheetSpanModel();
        public float DefaultRowHeight = 20;
        public float DefaultColumnWidth = 60;

        public readonly Axis DefaultRow, DefaultColumn;

        public Area(SheetView sheet, List<Axis> rows, List<Axis> columns)
        {
            Sheet = sheet; Rows = rows; Columns = columns;
            DefaultRow = new Axis { Style = DefaultStyle };
            DefaultColumn = new Axis { Style = DefaultStyle };
        }

        public Axis RowAxis(int row) { return row < 0 ? DefaultRow : Rows[row]; }
        public Axis ColumnAxis(int column) { return column < 0 ? DefaultColumn : Columns[column]; }

        /// <summary>The styles that apply to a cell, the nearest first.</summary>
        public IEnumerable<StyleInfo> Styles(int row, int column)
        {
            CellInfo info = row >= 0 && column >= 0 ? Info(row, column, false) : null;
            if (info != null) { yield return info.Style; }
            if (row >= 0 && row < Rows.Count && (IsData || this != Sheet.RowHeaderArea)) { yield return Rows[row].Style; }
            if (column >= 0 && column < Columns.Count && (IsData || this != Sheet.ColumnHeaderArea)) { yield return Columns[column].Style; }
            yield return DefaultStyle;
        }

        public int RowCount { get { return Rows.Count; } }
        public int ColumnCount { get { return Columns.Count; } }

        public virtual bool IsData { get { return false; } }

        public CellInfo Info(int row, int column, bool create)
        {
            SyncInfos();
            if (row < 0 || row >= Infos.Count) { return create ? new CellInfo() : null; }
            CellInfo info;
            if (!Infos[row].TryGetValue(column, out info) && create)
            {
                info = new CellInfo();
                Infos[row][column] = info;
            }
            return info;
        }

        public void SyncInfos()
        {
            while (Infos.Count < Rows.Count) { Infos.Add(new Dictionary<int, CellInfo>()); }
            while (Infos.Count > Rows.Count) { Infos.RemoveAt(Infos.Count - 1); }
        }

        public virtual object GetValue(int row, int column) { return Info(row, column, false)?.Value; }
        public virtual void SetValue(int row, int column, object value) { Info(row, column, true).Value = value; }
        public virtual object GetTag(int row, int column) { return Info(row, column, false)?.Tag; }
        public virtual void SetTag(int row, int column, object value) { Info(row, column, true).Tag = value; }

        public void InsertRowInfos(int row, int count)
        {
            SyncInfos();
            for (int i = 0; i < count; i++) { Infos.Insert(Math.Min(row, Infos.Count), new Dictionary<int, CellInfo>()); }
        }

        public void RemoveRowInfos(int row, int count)
        {
            SyncInfos();
            count = Math.Min(count, Infos.Count - row);
            if (count > 0) { Infos.RemoveRange(row, count); }
        }

        public void ShiftColumnInfos(int column, int delta)
        {
            for (int r = 0; r < Infos.Count; r++)
            {
                var moved = new Dictionary<int, CellInfo>();
                foreach (var pair in Infos[r])
                {
                    if (pair.Key < column) { moved[pair.Key] = pair.Value; }
                    else if (delta > 0) { moved[pair.Key + delta] = pair.Value; }
                    else if (pair.Key >= column - delta) { moved[pair.Key + delta] = pair.Value; }
                }
                Infos[r] = moved;
            }
        }

        public float RowHeight(int row)
        {
            float h = Rows[row].Size;
            return h < 0 ? DefaultRowHeight : h;
        }

        public float ColumnWidth(int column)
        {
            float w = Columns[column].Size;
            return w < 0 ? DefaultColumnWidth : w;
        }
    }

    /// <summary>The data area: values and tags come from the sheet's data model.</summary>
    internal sealed class DataArea : Area
    {
        public DataArea(SheetView sheet, List<Axis> rows, List<Axis> columns) : base(sheet, rows, columns) { }

        public override bool IsData { get { return true; } }
        public override object GetValue(int row, int column) { return Sheet.DataModel.GetValue(row, column); }

        public override void SetValue(int row, int column, object value)
        {
            object old = Sheet.DataModel.GetValue(row, column);
            Sheet.DataModel.SetValue(row, column, value);
            if (!Equals(old, value)) { Sheet.RaiseCellChanged(row, column); }
        }

        public override object GetTag(int row, int column) { return Sheet.DataModel.GetTag(row, column); }
        public override void SetTag(int row, int column, object value) { Sheet.DataModel.SetTag(row, column, value); }
    }
}
