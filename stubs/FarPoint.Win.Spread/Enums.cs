// Stands in for FarPoint Spread for Windows Forms: the enumerations the client uses.
using System;

namespace FarPoint.Win
{
    public enum HorizontalAlignment { Left, Center, Right }
    public enum VerticalAlignment { Top, Center, Bottom }
    public enum RenderStyle { Normal }
    /// <summary>
    /// The library's VisualStyles also has Auto and On; this stub declares only Off.
    /// </summary>
    public enum VisualStyles { Off }
    public enum RadioOrientation { Horizontal, Vertical }
    public enum ButtonTextAlign { TextBottomPictureTop }
    public enum TextOrientation { Horizontal, Vertical, UpwardRotated, DownwardRotated, DownwardFlow }
}

namespace FarPoint.Win.Spread
{
    public enum ScrollBarPolicy { AsNeeded, Always, Never }
    public enum ScrollBarTrackPolicy { Off, Vertical }
    public enum ScrollTipPolicy { Off }
    public enum SplitBoxPolicy { Always, Never }
    public enum TextTipPolicy { Off, Floating, Fixed, FixedFocusIgnore, Always }
    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum CellVerticalAlignment { General, Top, Center, Bottom }
    [Flags]
    public enum SelectionBlockOptions { None = 0, Cells = 1, Rows = 2, Columns = 4, CellRange = 16 }
    /// <summary>
    /// The library's OperationMode also has MultiSelect, which this stub lacks.
    /// </summary>
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect, ExtendedSelect }
    public enum HeaderAutoText { Blank, Numbers, Letters }
    public enum GridLineType { None, Flat }
    public enum EditError { ParseError }
    public enum VerticalPosition { Nearest, Top, Center, Bottom }
    public enum HorizontalPosition { Nearest, Left }
    public enum Centering { None, Horizontal }
    [Flags]
    public enum TextFileFlags { None = 0, AsDisplayed = 1 }
    public enum PrintOrientation { Portrait, Landscape }
    public enum InputMapMode { WhenFocused }
    public enum SelectionStyles { SelectionColors, SelectionRenderer }
    public enum NonEmptyItemFlag { Data }
}

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
    public enum SelectionPolicy { Single, Range, MultiRange }
    public enum SelectionUnit { Cell, Row }
    public enum SortIndicator { None, Ascending, Descending }
    [Flags]
    public enum IncludeHeaders { ColumnHeadersCustomOnly = 1, BothCustomOnly = 3 }
}

namespace FarPoint.Win.Spread.CellType
{
    public enum CurrencyNegativeFormat { UseRegional }
    public enum CurrencyPositiveFormat { CurrencySymbolBefore }
    public enum DateTimeFormat { ShortDate, LongDate, ShortDateWithTime, LongDateWithTime, TimeOnly, ShortTimePattern, SortableDateTimePattern, UserDefined }
}

namespace FarPoint.Excel
{
    [Flags]
    public enum ExcelSaveFlags { SaveCustomColumnHeaders = 1, SaveAsViewed = 4 }
}
