using System.Xml.Linq;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Xml;


namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    /// <summary>
    /// Base class for cell types that work with PrmSpreadSingleSheetEO.  Cell types inherit this class to do 
    /// initialization and save/load data on the spread.  Actual formatting/display of a cell should be defined in a 
    /// different base class, and then the class that is to be used by an inherited application for a concrete cell 
    /// type should inherit from both this class and the formatting base class.
    /// </summary>
    public class PrmSpreadSingleSheetEOCellTypeBase : GeneralCellType, IPrmSpreadSingleSheetEOCellType
    {
        public virtual void InitializeColumn(XElement config)
        {
        }

        public virtual void InitializeCell(Cell cell)
        {
        }

        /// <summary>
        /// The value from the data template is both stored in the cell and returned to the caller.
        /// </summary>
        public virtual object LoadData(Cell cell)
        {
            object val = PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.GetCellData(cell);
            cell.Value = val;
            return val;
        }

        public virtual object GetValue(Cell cell)
        {
            return cell.Value;
        }
    }
}
