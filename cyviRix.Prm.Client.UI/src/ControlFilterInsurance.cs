/*
 * Lists insurance payer plans in the search form and, on a hyperlink click, opens the row's plan
 * in a modal edit dialog. The plan is loaded in a new object context that stays open until the
 * dialog closes. The search reruns only when the dialog returns OK.
 */
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmControl;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The insurance payers' plans (ViewPayerPlan), shown in FormSearch by the side navigation's insurance payer/plan; a
    /// plan's link opens the plan in its editor.
    /// </summary>
    public class ControlFilterInsurance : ControlFilterBase
    {
        public ControlFilterInsurance()
        {
            BusinessObject = typeof(ViewPayerPlan).Name;
            ColumnDefinitionName = "ViewPayerPlanFilter";
            Name = "ControlFilterInsurance";
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            ViewPayerPlan payerPlan = spread.GetDataObjectForRow<ViewPayerPlan>(row);
            // A row with no bound plan opens nothing.
            if (payerPlan == null)
                return;
            // The form's using block is nested inside the context's, so the plan keeps its context
            // for as long as it is being edited.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                InsurancePlan plan = new InsurancePlanFactory(context).FindObject(payerPlan.InsurancePlanUid);
                using (FormEdit form = new FormEdit("Insurance Plan", new PrmDataObject(plan), new ControlInsurancePlan()))
                {
                    // Only an OK result reruns the search, so the list shows the saved plan; a
                    // cancel leaves the list as it was.
                    if (form.ShowDialog(ParentForm) == DialogResult.OK)
                        MyControlFilter.PerformSearch();
                }
            }
        }
    }
}
