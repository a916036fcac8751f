/*
 * A Spread check-box cell type that adds nothing to the library's CheckBoxCellType.
 */
using FarPoint.Win.Spread.CellType;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmCellCheckBox : CheckBoxCellType
    {
        public PrmCellCheckBox()
        {
        }
    }
}
