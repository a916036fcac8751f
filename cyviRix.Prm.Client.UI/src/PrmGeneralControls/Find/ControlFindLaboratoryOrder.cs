/*
 * Sets up the generic select panel to look up a laboratory from the ListLaboratory table and adds
 * an order code text box. A static helper narrows a find qualifier to the laboratory held in the
 * control context.
 */
using System.Windows.Forms;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using System.Collections;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public partial class ControlFindLaboratoryOrder : ControlFindGenericSelect
	{
		#region Constructors

		public ControlFindLaboratoryOrder()
		{
			InitializeComponent();

			// Setting the label text runs the base TextChanged handler, so find may shift right to
			// fit. Both constructors repeat this setup and must be kept the same.
			this.labelFind.Text = "Laboratory";
			this.find.FindTableName = "ListLaboratory";
			this.find.Label = this.labelFind;
			this.find.ColumnName = "LaboratoryUid";
			this.find.ControlContextKey = "LaboratoryUid";
		}

		public ControlFindLaboratoryOrder(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();

			this.labelFind.Text = "Laboratory";
			this.find.FindTableName = "ListLaboratory";
			this.find.Label = this.labelFind;
			this.find.ColumnName = "LaboratoryUid";
			this.find.ControlContextKey = "LaboratoryUid";
		}

		#endregion Constructors

		#region Methods

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // LaboratoryUid is added, equal to the context value, only when the call does not come
            // from ControlFindBase and the entry is a ControlContextValue. Otherwise the qualifier
            // is left unchanged.
            if (!fromControlFindBase)
            {
                ControlContextValue ccVisitUid = controlContext["LaboratoryUid"] as ControlContextValue;

                if (ccVisitUid != null)
                {
                    qualifier.AppendCondition("LaboratoryUid", ccVisitUid.Value);
                }
            }
        }
		#endregion Methods
	}
}
