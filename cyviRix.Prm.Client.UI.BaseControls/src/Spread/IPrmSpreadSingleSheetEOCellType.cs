using System.Xml.Linq;

using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    /// <summary>
    /// A spread cell type that is configured from xml and reads and loads its cell values.
    /// </summary>
    public interface IPrmSpreadSingleSheetEOCellType
    {
        /// <summary>
        /// Column-level setup comes from an XElement; the other three members each work on one
        /// Cell.
        /// </summary>
        void InitializeColumn(XElement config);
        void InitializeCell(Cell cell);
        object GetValue(Cell cell);
        object LoadData(Cell cell);
    }
}
