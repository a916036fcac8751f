// Stands in for the Excel interop interfaces Worksheet and Range. They are COM interfaces that only a running Excel
// hands out; nothing here creates one.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlReferenceStyle { xlR1C1 = -4150, xlA1 = 1 }

    public interface Worksheet
    {
        Range Columns { get; }
        Range Cells { get; }
    }

    public interface Range
    {
        int Count { get; }

        object this[object rowIndex, object columnIndex = null] { get; }

        /// <summary>The cell's value (Excel's Value2: no Currency or Date conversion), null for an empty cell.</summary>
        object Value2 { get; }

        /// <summary>Excel's parameterized Address property, read as Address[rowAbsolute, columnAbsolute, style, external, relativeTo].</summary>
        RangeAddress Address { get; }
    }

    public interface RangeAddress
    {
        string this[object rowAbsolute, object columnAbsolute, XlReferenceStyle referenceStyle, object external, object relativeTo] { get; }
    }
}
