/*
 * Single-sheet cell type that sets its own hyperlink flag when a cell is initialized.
 */
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
	/// <summary>
	/// Summary description for __Prm_Code.
	/// </summary>
	public class PrmCodePanelCellType : PrmSpreadSingleSheetEOCellTypeBase, IPrmHyperLinkableCellType
	{
        private bool _isHyperLink = false;

		public PrmCodePanelCellType()
		{

		}

        /// <summary>
        /// The flag belongs to this cell type instance, so initializing any one cell turns it on
        /// for all cells sharing it.
        /// </summary>
        public override void InitializeCell(Cell cell)
        {
            this.IsHyperLink = true;
        }

        public bool IsHyperLink
        {
            get { return _isHyperLink; }
            set { _isHyperLink = value; }
        }

    }
}
