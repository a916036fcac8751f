// Stands in for FarPoint Spread for Windows Forms: Cell, Row, Column and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>A cell (or a block of cells) of a sheet or header; setting a property sets it on every cell of the block.</summary>
    public class Cell
    {
        internal readonly Area area;
        private readonly int row, column, row2, column2;

        internal Cell(Area area, int row, int column, int row2, int column2)
        {
            this.area = area; this.row = row; this.column = column; this.row2 = row2; this.column2 = column2;
        }

        private T Get<T>(Func<StyleInfo, T?> pick, T empty) where T : struct
        {
            foreach (StyleInfo s in area.Styles(row, column)) { T? v = pick(s); if (v.HasValue) { return v.Value; } }
            return empty;
        }

        private void Each(Action<CellInfo> set)
        {
            for (int r = row; r <= row2; r++) { for (int c = column; c <= column2; c++) { set(area.Info(r, c, true)); } }
            area.Sheet.Invalidate();
        }

        public Row Row { get { return new Row(area, row); } }
        public Column Column { get { return new Column(area, column); } }
        public Cells Parent { get { return new Cells(area); } }

        public void ResetValue() { Value = null; }
        public void ResetBackColor() { Each(i => i.Style.backColor = null); }
        public void ResetBorder() { Each(i => i.Style.border = null); }

        public object Value
        {
            get { return area.GetValue(row, column); }
            set
            {
                for (int r = row; r <= row2; r++) { for (int c = column; c <= column2; c++) { area.SetValue(r, c, value); } }
                area.Sheet.Invalidate();
            }
        }

        public string Text
        {
            get { return area.Sheet.FormatCell(area, row, column); }
            set
            {
                for (int r = row; r <= row2; r++) { for (int c = column; c <= column2; c++) { area.SetValue(r, c, area.Sheet.ParseCell(area, r, c, value)); } }
                area.Sheet.Invalidate();
            }
        }

        public object Tag
        {
            get { return area.GetTag(row, column); }
            set { for (int r = row; r <= row2; r++) { for (int c = column; c <= column2; c++) { area.SetTag(r, c, value); } } }
        }

        public string Note
        {
            get { return area.Info(row, column, false)?.Note; }
            set { Each(i => i.Note = value); }
        }

        /// <summary>The cell type set on this cell itself (null when it takes the row's or column's).</summary>
        public ICellType CellType
        {
            get { return area.Info(row, column, false)?.Style.cellType; }
            set { Each(i => i.Style.cellType = value); }
        }

        public Color BackColor { get { return Get(s => s.backColor, Color.Empty); } set { Each(i => i.Style.backColor = value); } }
        public Color ForeColor { get { return Get(s => s.foreColor, Color.Empty); } set { Each(i => i.Style.foreColor = value); } }

        public Font Font
        {
            get { foreach (StyleInfo s in area.Styles(row, column)) { if (s.font != null) { return s.font; } } return null; }
            set { Each(i => i.Style.font = value); }
        }

        public bool Locked { get { return Get(s => s.locked, false); } set { Each(i => i.Style.locked = value); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return Get(s => s.hAlign, CellHorizontalAlignment.General); } set { Each(i => i.Style.hAlign = value); } }
        public CellVerticalAlignment VerticalAlignment { get { return Get(s => s.vAlign, CellVerticalAlignment.General); } set { Each(i => i.Style.vAlign = value); } }

        public FarPoint.Win.Border Border
        {
            get { foreach (StyleInfo s in area.Styles(row, column)) { if (s.border != null) { return s.border; } } return null; }
            set { Each(i => i.Style.border = value); }
        }

        public bool CanFocus
        {
            get { return area.Info(row, column, false)?.CanFocus ?? true; }
            set { Each(i => i.CanFocus = value); }
        }

        public int RowSpan
        {
            get { return area.SpanModel.Find(row, column)?.RowCount ?? 1; }
            set { area.SpanModel.Add(row, column, value, ColumnSpan); area.Sheet.Invalidate(); }
        }

        public int ColumnSpan
        {
            get { return area.SpanModel.Find(row, column)?.ColumnCount ?? 1; }
            set { area.SpanModel.Add(row, column, RowSpan, value); area.Sheet.Invalidate(); }
        }
    }

    /// <summary>A row of a sheet or header (index -1: the defaults of its area).</summary>
    public class Row
    {
        internal readonly Area area;
        private readonly int index;
        private readonly int last;

        internal Row(Area area, int index) : this(area, index, index) { }

        /// <summary>The rows index..last: setting a value sets it on each.</summary>
        internal Row(Area area, int index, int last) { this.area = area; this.index = index; this.last = Math.Max(index, last); }

        private Axis Axis { get { return area.RowAxis(index); } }

        public int Index { get { return index; } }
        public Rows Parent { get { return new Rows(area); } }

        /// <summary>Inserts a row before this one.</summary>
        public void Add() { area.Sheet.AddRows(area, index, 1); }
        public void Remove() { area.Sheet.RemoveRows(area, index, 1); }
        public void ResetBackColor() { Axis.Style.backColor = null; area.Sheet.Invalidate(); }

        public float Height
        {
            get { return index < 0 ? area.DefaultRowHeight : area.RowHeight(index); }
            set { if (index < 0) { area.DefaultRowHeight = value; } else { Axis.Size = value; } area.Sheet.Invalidate(); }
        }

        public bool Visible { get { return Axis.Visible; } set { Axis.Visible = value; area.Sheet.Invalidate(); } }
        public bool Resizable { get { return Axis.Resizable; } set { Axis.Resizable = value; } }
        public object Tag { get { return Axis.Tag; } set { Axis.Tag = value; } }
        public bool CanFocus { get { return Axis.CanFocus ?? true; } set { Axis.CanFocus = value; } }

        public string Label
        {
            get { return area.Sheet.RowHeader.LabelOf(index); }
            set { area.Sheet.RowHeader.SetLabel(index, value); }
        }

        public Color BackColor { get { return Axis.Style.BackColor; } set { for (int i = index; i <= last; i++) { area.RowAxis(i).Style.BackColor = value; } area.Sheet.Invalidate(); } }
        /// <summary>
        /// Only the first row of a range made by Rows[row, row2] takes this setting in this stub,
        /// as with every setter of this class except BackColor (Height, Visible, Locked, CellType
        /// and the rest included); in Spread a range Row applies its settings to each row in the
        /// range.
        /// </summary>
        public Color ForeColor { get { return Axis.Style.ForeColor; } set { Axis.Style.ForeColor = value; area.Sheet.Invalidate(); } }
        public Font Font { get { return Axis.Style.Font; } set { Axis.Style.Font = value; area.Sheet.Invalidate(); } }
        public bool Locked { get { return Axis.Style.locked ?? area.DefaultStyle.Locked; } set { Axis.Style.Locked = value; } }
        public ICellType CellType { get { return Axis.Style.CellType; } set { Axis.Style.CellType = value; area.Sheet.Invalidate(); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return Axis.Style.HorizontalAlignment; } set { Axis.Style.HorizontalAlignment = value; area.Sheet.Invalidate(); } }
        public CellVerticalAlignment VerticalAlignment { get { return Axis.Style.VerticalAlignment; } set { Axis.Style.VerticalAlignment = value; area.Sheet.Invalidate(); } }
        public FarPoint.Win.Border Border { get { return Axis.Style.Border; } set { Axis.Style.Border = value; area.Sheet.Invalidate(); } }

        public float GetPreferredHeight() { return area.Sheet.GetPreferredRowHeight(index); }
    }

    /// <summary>A column of a sheet or header (index -1: the defaults of its area).</summary>
    public class Column
    {
        internal readonly Area area;
        private readonly int index;
        private readonly int last;

        internal Column(Area area, int index) : this(area, index, index) { }

        /// <summary>The columns index..last: setting Width, Visible, Resizable or Locked sets it on each.</summary>
        internal Column(Area area, int index, int last) { this.area = area; this.index = index; this.last = Math.Max(index, last); }

        private Axis Axis { get { return area.ColumnAxis(index); } }

        public int Index { get { return index; } }
        public Columns Parent { get { return new Columns(area); } }

        public void Remove() { area.Sheet.RemoveColumns(area, index, 1); }

        public float Width
        {
            get { return index < 0 ? area.DefaultColumnWidth : area.ColumnWidth(index); }
            set
            {
                if (index < 0) { area.Sheet.SetDefaultColumnWidth(area, value); } else { for (int i = index; i <= last; i++) { area.ColumnAxis(i).Size = value; } }
                area.Sheet.Invalidate();
            }
        }

        public bool Visible { get { return Axis.Visible; } set { for (int i = index; i <= last; i++) { area.ColumnAxis(i).Visible = value; } area.Sheet.Invalidate(); } }
        public bool Resizable { get { return Axis.Resizable; } set { for (int i = index; i <= last; i++) { area.ColumnAxis(i).Resizable = value; } } }
        public object Tag { get { return Axis.Tag; } set { Axis.Tag = value; } }
        public bool CanFocus { get { return Axis.CanFocus ?? true; } set { Axis.CanFocus = value; } }

        public string Label
        {
            get { return area.Sheet.ColumnHeader.LabelOf(index); }
            set { area.Sheet.ColumnHeader.SetLabel(index, value); }
        }

        public SortIndicator SortIndicator { get { return Axis.SortIndicator; } set { Axis.SortIndicator = value; area.Sheet.Invalidate(); } }
        public bool AllowAutoSort { get { return Axis.AllowAutoSort; } set { Axis.AllowAutoSort = value; } }
        public bool ShowSortIndicator { get { return Axis.ShowSortIndicator; } set { Axis.ShowSortIndicator = value; area.Sheet.Invalidate(); } }

        /// <summary>
        /// Only the first column of a range made by Columns[column, column2] takes this setting in
        /// this stub, as do Tag, CanFocus, Label, the sort settings and the settings below; in
        /// Spread a range Column applies its settings to each column in the range.
        /// </summary>
        public Color BackColor { get { return Axis.Style.BackColor; } set { Axis.Style.BackColor = value; area.Sheet.Invalidate(); } }
        public Color ForeColor { get { return Axis.Style.ForeColor; } set { Axis.Style.ForeColor = value; area.Sheet.Invalidate(); } }
        public Font Font { get { return Axis.Style.Font; } set { Axis.Style.Font = value; area.Sheet.Invalidate(); } }
        public bool Locked { get { return Axis.Style.locked ?? area.DefaultStyle.Locked; } set { for (int i = index; i <= last; i++) { area.ColumnAxis(i).Style.Locked = value; } } }
        public ICellType CellType { get { return Axis.Style.CellType; } set { Axis.Style.CellType = value; area.Sheet.Invalidate(); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return Axis.Style.HorizontalAlignment; } set { Axis.Style.HorizontalAlignment = value; area.Sheet.Invalidate(); } }
        public CellVerticalAlignment VerticalAlignment { get { return Axis.Style.VerticalAlignment; } set { Axis.Style.VerticalAlignment = value; area.Sheet.Invalidate(); } }
        public FarPoint.Win.Border Border { get { return Axis.Style.Border; } set { Axis.Style.Border = value; area.Sheet.Invalidate(); } }

        public float GetPreferredWidth() { return area.Sheet.GetPreferredColumnWidth(area, index); }
    }

    public class Cells
    {
        private readonly Area area;
        internal Cells(Area area) { this.area = area; }

        public SheetView Parent { get { return area.Sheet; } }

        public Cell this[int row, int column] { get { return Get(row, column); } }
        public Cell this[int row, int column, int row2, int column2] { get { return Get(row, column, row2, column2); } }

        public Cell Get(int row, int column) { return new Cell(area, row, column, row, column); }
        public Cell Get(int row, int column, int row2, int column2) { return new Cell(area, row, column, row2, column2); }
    }

    public class Rows : IEnumerable
    {
        private readonly Area area;
        internal Rows(Area area) { this.area = area; }

        public int Count
        {
            get { return area.RowCount; }
            set { area.Sheet.SetRowCount(area, value); }
        }

        public Row this[int index] { get { return Get(index); } }
        public Row Get(int index) { return new Row(area, index); }
        public Row this[int row, int row2] { get { return Get(row, row2); } }
        public Row Get(int row, int row2) { return new Row(area, row, row2); }
        public Row Default { get { return new Row(area, -1); } }

        public void Add(int row, int count) { area.Sheet.AddRows(area, row, count); }
        public void Remove(int row, int count) { area.Sheet.RemoveRows(area, row, count); }

        public IEnumerator GetEnumerator() { for (int i = 0; i < area.RowCount; i++) { yield return Get(i); } }
    }

    public class Columns : IEnumerable
    {
        private readonly Area area;
        internal Columns(Area area) { this.area = area; }

        public int Count
        {
            get { return area.ColumnCount; }
            set { area.Sheet.SetColumnCount(area, value); }
        }

        public Column this[int index] { get { return Get(index); } }
        public Column Get(int index) { return new Column(area, index); }
        public Column this[int column, int column2] { get { return Get(column, column2); } }
        public Column Get(int column, int column2) { return new Column(area, column, column2); }
        public Column Default { get { return new Column(area, -1); } }

        public void Add(int column, int count) { area.Sheet.AddColumns(area, column, count); }
        public void Remove(int column, int count) { area.Sheet.RemoveColumns(area, column, count); }

        public IEnumerator GetEnumerator() { for (int i = 0; i < area.ColumnCount; i++) { yield return Get(i); } }
    }
}
