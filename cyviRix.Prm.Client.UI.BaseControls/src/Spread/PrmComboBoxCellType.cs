/*
 * Combo box cell type that differs from its base only by installing a fresh visual style theme in
 * its constructor.
 */
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    public class PrmComboBoxCellType : ComboBoxCellType
    {
        public PrmComboBoxCellType()
        {
            this.theme = new FarPoint.Win.VisualStyleTheme("");
        }
    }
}
