/*
 * Restricts superbill status lookups using the superbill carried in the control context; without
 * one no conditions are added.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
	using System.Collections;
	using System.Windows.Forms;
	using Neo.Core;
	using Neo.Core.Qualifiers;
	using cyviRix.Prm.Client.UtilityLibrary;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.Interfaces;
	using cyviRix.Prm.Client.UI.BaseControls;
	using cyviRix.Prm.BusinessObject;

	public partial class ControlFindSuperbillStatus: ControlFindGeneric {
		public ControlFindSuperbillStatus() {
			this.InitializeComponent();
		}

		public ControlFindSuperbillStatus(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess) : base(findDBAccess) {
			this.InitializeComponent();
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters) {
			// Matches only the exact Superbill type, so a subclass instance adds no conditions.
			if (controlContext["Superbill"] != null && controlContext["Superbill"].GetType() == typeof(Superbill)) {
				Superbill superbill = (Superbill)controlContext["Superbill"];
				// Superbills that are not batch-updateable limit statuses to those allowing
				// posted, others to those allowing unposted.
				if (!superbill.IsBatchUpdateable()) {
					qualifier.AppendCondition("AllowPosted", true);
				}
				else {
					qualifier.AppendCondition("AllowUnposted", true);
				}
                if (superbill.CurrentAccountPeriod != null)
                {
                    // The status InsuranceOrder must exceed the lowest insurance DisplayOrder:
                    // orders 3, 1, 2 sort to 1, 2, 3, giving InsuranceOrder > 1. With no
                    // insurances the bound is 0.
                    IEntityObjectList<AccountInsurance> accountInsurances = superbill.
                        CurrentAccountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending);
                    qualifier.AppendCondition("InsuranceOrder", DynamicQualifier.ComparisonType.GreaterThan, accountInsurances.Count >0 ? accountInsurances[0].DisplayOrder:0);
                }
			}
		}
	}
}
