/*
 * A spreadsheet cell type for rows tagged with an entity object. Loading throws when a row's tag
 * is not an IEntityObject. Only GarvivexRelApprovalSetting rows flagged as category headers
 * produce a value: the cell is turned into a hyperlink cell spanning the row, showing the row's
 * value for the cell's property name. Every other row yields null and keeps its cell type.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
	#region class PrmGarvivexRelApprovalSettingCellType

	internal class PrmGarvivexRelApprovalSettingCellType : PrmSpreadSingleSheetEOCellTypeBase, IPrmHyperLinkableCellType
	{
		#region Fields (1) 

		private bool _isHyperLink = false;

		#endregion Fields 

		#region Constructors (1) 

		public PrmGarvivexRelApprovalSettingCellType()
		{
		}

		#endregion Constructors 

		#region Methods (2) 

		// Public Methods (2) 

		public override void InitializeCell(Cell cell)
		{
			// Only sets the hyperlink flag; the base initialisation is not run.
			IsHyperLink = true;
		}

		public override object LoadData(Cell cell)
		{
			object data = null;
			string property = PrmSpreadSingleSheet.GetCellPropertyName(cell);

			IEntityObject eo = cell.Row.Tag as IEntityObject;
			if (eo == null)
				throw new ApplicationException("The tag property of the row is not of type PrmDataObject for row " + cell.Row.Index.ToString());

			// Only GarvivexRelApprovalSetting rows flagged as category headers are rendered.
			if (!(eo is GarvivexRelApprovalSetting) || (eo as GarvivexRelApprovalSetting).IsCategoryHeader == false)
				return null;


			// The span equals the count of the column's parent collection, so the header cell
			// stretches across the row.
			cell.ColumnSpan = cell.Column.Parent.Count;
			data = eo.GetPropertyPath(property, false);
			// The cell type is swapped for a hyperlink cell whose link area covers the whole text;
			// for example, a value "Finance" gives LinkArea(0,7). Value, Text and the cell type's
			// own Text are all set to the same string.
			cell.CellType = new PrmHyperLinkCellType();
			((PrmHyperLinkCellType)cell.CellType).LinkArea = new LinkArea(0, data.ToString().Length);
			cell.Value = data.ToString();
			cell.Text = data.ToString();
			((PrmHyperLinkCellType)cell.CellType).Text = data.ToString();



			return data;
		}

		#endregion Methods 

		#region Properties (1) 

        public bool IsHyperLink
        {
            get { return _isHyperLink; }
            set { _isHyperLink = value; }
        } 

		#endregion Properties 
	}
	#endregion class PrmGarvivexRelApprovalSettingCellType
}
