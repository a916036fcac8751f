// Stands in for FarPoint Spread for Windows Forms: the events the client handles and their argument types.
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void ClipboardPastingEventHandler(object sender, ClipboardPastingEventArgs e);
    public delegate void TextTipFetchEventHandler(object sender, TextTipFetchEventArgs e);
    public delegate void AutoSortedColumnEventHandler(object sender, AutoSortedColumnEventArgs e);
    public delegate void AutoSortingColumnEventHandler(object sender, AutoSortingColumnEventArgs e);
    public delegate void ColumnWidthChangedEventHandler(object sender, ColumnWidthChangedEventArgs e);
    public delegate void PrintPreviewShowingEventHandler(object sender, PrintPreviewShowingEventArgs e);
    public delegate void TopChangeEventHandler(object sender, TopChangeEventArgs e);
    public delegate void DragDropBlockEventHandler(object sender, DragDropBlockEventArgs e);
    public delegate void HyperLinkClickedEventHandler(object sender, HyperLinkClickedEventArgs e);
    public delegate void SheetViewEventHandler(object sender, SheetViewEventArgs e);

    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(SpreadView view, int row, int column, int x, int y, MouseButtons button, bool rowHeader, bool columnHeader)
        {
            View = view; Row = row; Column = column; X = x; Y = y; Button = button; RowHeader = rowHeader; ColumnHeader = columnHeader;
        }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
        public int X { get; }
        public int Y { get; }
        public MouseButtons Button { get; }
        public bool RowHeader { get; }
        public bool ColumnHeader { get; }
        public bool Cancel { get; set; }
    }

    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(SpreadView view, Control editingControl, int row, int column)
        {
            View = view; EditingControl = editingControl; Row = row; Column = column;
        }
        public SpreadView View { get; }
        public Control EditingControl { get; }
        public int Row { get; }
        public int Column { get; }
    }

    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(SpreadView view, int row, int column) { View = view; Row = row; Column = column; }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
    }

    public class EnterCellEventArgs : EventArgs
    {
        public EnterCellEventArgs(SpreadView view, int row, int column) { View = view; Row = row; Column = column; }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
    }

    public class LeaveCellEventArgs : EventArgs
    {
        /// <summary>
        /// newColumn is dropped and there is no NewColumn property, unlike the library's
        /// LeaveCellEventArgs, which reports the column being entered as well as the row.
        /// </summary>
        public LeaveCellEventArgs(SpreadView view, int row, int column, int newRow, int newColumn)
        {
            View = view; Row = row; Column = column; NewRow = newRow;
        }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
        public int NewRow { get; }
        public bool Cancel { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(SpreadView view, SheetView sheet, CellRange range) { View = view; Sheet = sheet; Range = range; }
        public SpreadView View { get; }
        public SheetView Sheet { get; }
        public CellRange Range { get; }
    }

    public class ClipboardPastingEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class TextTipFetchEventArgs : EventArgs
    {
        public TextTipFetchEventArgs(SpreadView view, int row, int column, bool rowHeader, bool columnHeader)
        {
            View = view; Row = row; Column = column; RowHeader = rowHeader; ColumnHeader = columnHeader;
        }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
        public bool RowHeader { get; }
        public bool ColumnHeader { get; }
        public string TipText { get; set; }
        public bool ShowTip { get; set; }
        public bool WrapText { get; set; }
        public int TipWidth { get; set; }
    }

    public class AutoSortedColumnEventArgs : EventArgs
    {
        public AutoSortedColumnEventArgs(int column, bool ascending) { Column = column; Ascending = ascending; }
        public int Column { get; }
        public bool Ascending { get; }
    }

    public class AutoSortingColumnEventArgs : EventArgs
    {
        public AutoSortingColumnEventArgs(SheetView sheet, int column, bool ascending, bool showSortIndicator)
        {
            Sheet = sheet; Column = column; Ascending = ascending; ShowSortIndicator = showSortIndicator;
        }
        public SheetView Sheet { get; }
        public int Column { get; }
        public bool Ascending { get; set; }
        public bool ShowSortIndicator { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>A run of columns whose width changed.</summary>
    public class ColumnWidthChangeExtents
    {
        /// <summary>
        /// firstColumn is dropped and there is no FirstColumn property, unlike the library's
        /// ColumnWidthChangeExtents, which gives both ends of the run.
        /// </summary>
        public ColumnWidthChangeExtents(int firstColumn, int lastColumn) { LastColumn = lastColumn; }
        public int LastColumn { get; }
    }

    public class ColumnWidthChangedEventArgs : EventArgs
    {
        public ColumnWidthChangedEventArgs(ColumnWidthChangeExtents[] columnList) { ColumnList = columnList; }
        public ColumnWidthChangeExtents[] ColumnList { get; }
    }

    public class PrintPreviewShowingEventArgs : EventArgs
    {
        public PrintPreviewShowingEventArgs(PrintPreviewDialog dialog, PrintPreviewControl control) { PreviewDialog = dialog; PreviewControl = control; }
        public PrintPreviewDialog PreviewDialog { get; }
        public PrintPreviewControl PreviewControl { get; }
        public bool Cancel { get; set; }
    }

    public class TopChangeEventArgs : EventArgs
    {
        public TopChangeEventArgs(int newTop) { NewTop = newTop; }
        public int NewTop { get; }
    }

    public class DragDropBlockEventArgs : EventArgs
    {
        public DragDropBlockEventArgs(int rowBegin, int columnBegin, int destinationRowBegin, int destinationColumnBegin)
        {
            RowBegin = rowBegin; ColumnBegin = columnBegin; DestinationRowBegin = destinationRowBegin; DestinationColumnBegin = destinationColumnBegin;
        }
        public int RowBegin { get; }
        public int ColumnBegin { get; }
        public int DestinationRowBegin { get; }
        public int DestinationColumnBegin { get; }
        public bool Cancel { get; set; }
    }

    public class HyperLinkClickedEventArgs : EventArgs
    {
        public HyperLinkClickedEventArgs(string text) { Text = text; }
        public string Text { get; }
    }

    public class SheetViewEventArgs : EventArgs
    {
        public SheetViewEventArgs(SheetView sheet, int row, int column) { Sheet = sheet; Row = row; Column = column; }
        public SheetView Sheet { get; }
        public int Row { get; }
        public int Column { get; }
    }

    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(EditError editError, int row, int column) { EditError = editError; Row = row; Column = column; }
        public EditError EditError { get; }
        public int Row { get; }
        public int Column { get; }
        public bool Cancel { get; set; }
    }
}
