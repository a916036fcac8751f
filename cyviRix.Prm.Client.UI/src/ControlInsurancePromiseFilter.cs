/*
 * Turns the choices in a search form's filter panel into query conditions on the
 * ViewInsurancePromiseSearch view, and opens edit dialogs from the result grid and toolbar.
 * ShowInsurancePromiseFilter checks access and then starts a threaded FormSearch by type name,
 * which creates this control. GenerateQualifier adds one condition per filled filter control. The
 * hyperlink and button handlers open FormEdit dialogs inside a short-lived object context and
 * rerun the search after OK. Two selection handlers keep the carrier and plan pickers consistent
 * with each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.Collections;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI {
    public partial class ControlInsurancePromiseFilter : ControlFilterBase {

        private DateTime _datetimeEndOfToday = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 11, 59, 59);

        /// <summary>
        /// Both the business object and the column definitions use the same view name, and the
        /// single "New" label creates the toolbar button that HandleButtonClick_Begin handles.
        /// </summary>
        public ControlInsurancePromiseFilter() {
            this.InitializeComponent();
            BusinessObject = "ViewInsurancePromiseSearch";
            ColumnDefinitionName = "ViewInsurancePromiseSearch";
            buttonLabels = new string[] { "New"};
        }

        /// <summary>
        /// Nothing opens unless both the security check and the financial-data check pass. The form
        /// and this control are passed as type-name strings, so renaming this class breaks the
        /// launch without a compile error.
        /// </summary>
        public static void ShowInsurancePromiseFilter(PrmForm owner) {

            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "insurancepromises") || 
                !ControlFindFinancialCenterFindDBAccess.CanViewFinancialData()) {
                return;
            }
            BaseControls.PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.ControlInsurancePromiseFilter", "Insurance Promise Filter" });
        }

        /// <summary>
        /// Runs after FormSearch has built its tool strips and shows the billing toolbar on the
        /// parent form if it is enabled, passing Guid.Empty for both Guid arguments.
        /// </summary>
        public override void FormSearchAfterCreateToolStrips() {
            cyviRix.Prm.Client.UI.PrmGeneralControls.BillingToolStrip.ShowBillingToolbarIfEnabled(ParentForm, Guid.Empty, Guid.Empty);
        }

        /// <summary>
        /// A control that is left blank adds nothing. Conditions from different controls are
        /// appended one after another, while several selected carriers or contacts become OR'd
        /// equality tests on a single column.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier) {
            // InsuranceCarrier
            if (findtextInsuranceCarrier.SelectedItems.Count > 0) {
                qualifier.AppendMultipleOrCondition("CorporationUid", DynamicQualifier.ComparisonType.Equal, Uty.ConvertToObjectArray(findtextInsuranceCarrier.SelectedGuids));
            }

            // InsuranceContact
            if (findtextInsuranceContact.SelectedItems.Count > 0) {
                qualifier.AppendMultipleOrCondition("InsurancePayerContactUid", DynamicQualifier.ComparisonType.Equal, Uty.ConvertToObjectArray(findtextInsuranceContact.SelectedGuids));
            }

            // Between Dates
            if (!Uty.IsStringEmpty(findtextPromisedByStart.Text) && Uty.IsValidDate(findtextPromisedByStart.Text)) {
                qualifier.AppendCondition("PromisedBy", DynamicQualifier.ComparisonType.GreaterThanOrEqual, Convert.ToDateTime(findtextPromisedByStart.Text));
            }
            if (!Uty.IsStringEmpty(findtextPromisedByEnd.Text) && Uty.IsValidDate(findtextPromisedByEnd.Text)) {
                qualifier.AppendCondition("PromisedBy", DynamicQualifier.ComparisonType.LessThanOrEqual, Convert.ToDateTime(findtextPromisedByEnd.Text));
            }

            // Amount is greater than
            if (!Uty.IsStringEmpty(textboxAmount.Text) && Uty.IsDecimal(textboxAmount.Text)) {
                qualifier.AppendCondition("Amount", DynamicQualifier.ComparisonType.GreaterThanOrEqual, textboxAmount.Text);
            }

            // Expired Promises
            if (checkboxBrokenPromises.Checked) {
                qualifier.AppendCondition("IsBroken", DynamicQualifier.ComparisonType.Equal, checkboxBrokenPromises.Checked);
            }

            // Include Completed
            if (!checkboxIncludeCompleted.Checked) {
                qualifier.AppendCondition("IsCompleted", DynamicQualifier.ComparisonType.Equal, 0);
            }
        }

        /// <summary>
        /// The row's Tag holds the ViewInsurancePromiseSearch entry, and the column header's label
        /// text decides which editor opens. Renaming the "ID", "Promise Made" or "Contact Name"
        /// labels turns off these links, and other columns do nothing. Each click uses its own
        /// object context, which is disposed after the dialog closes.
        /// </summary>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column) {
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                ViewInsurancePromiseSearch insurancePromise = (ViewInsurancePromiseSearch)spread.Sheet.Rows[row].Tag;
                if (spread.Sheet.ColumnHeader.Columns[column].Label == "ID" ||
                    spread.Sheet.ColumnHeader.Columns[column].Label == "Promise Made") {

                    InsurancePayerPromiseFactory factoryInsurancePayerPromise = new InsurancePayerPromiseFactory(context);
                    InsurancePayerPromise eoInsurancePayerPromise = factoryInsurancePayerPromise.FindObject(insurancePromise.InsurancePromiseUid);

                    using (FormEdit form = new FormEdit("Insurance Promise", new PrmDataObject(eoInsurancePayerPromise), new ControlEditInsurancePromise())) {
                        form.IsNew = true;

                        // The grid is searched again only after OK, so cancelling leaves the
                        // current results unchanged.
                        if (form.ShowDialog() == DialogResult.OK) {
                            MyControlFilter.PerformSearch();
                        }
                    }
                }

                if (spread.Sheet.ColumnHeader.Columns[column].Label == "Contact Name") {
                    InsurancePayerContactFactory factoryInsurancePayerContact = new InsurancePayerContactFactory(context);
                    InsurancePayerContact eoInsurancePayerContact = factoryInsurancePayerContact.FindObject(insurancePromise.InsurancePayerContactUid);

                    using (FormEdit form = new FormEdit("Insurance Payer Contact", new PrmDataObject(eoInsurancePayerContact), new ControlEditInsurancePayerContact())) {
                        if (form.ShowDialog() == DialogResult.OK) {
                            MyControlFilter.PerformSearch();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For "New", an editor opens on a freshly created promise, and the method returns null
        /// after the dialog closes. Any other label is passed on to the base class.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems) {
            string label = button.Text;

            switch (label) {
                case "New":
                    using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                        var table = new InsurancePayerPromiseFactory(context);
                        InsurancePayerPromise eoPromise = table.CreateObject();

                        using (FormEdit form = new FormEdit("Insurance Payer Promise", new PrmDataObject(eoPromise), new ControlEditInsurancePromise())) {
                            if (form.ShowDialog() == DialogResult.OK) {
                                MyControlFilter.PerformSearch();
                            }
                        }
                    }
                    break;
                default:
                    return base.HandleButtonClick_Begin(button, selectedItems);
            }

            return null;
        }

        /// <summary>
        /// The plan picker is cleared when the carrier is cleared or when the selected plan belongs
        /// to another carrier. For example, a plan under carrier A stays selected if A is chosen,
        /// but is cleared if carrier B is chosen.
        /// </summary>
        private void findtextInsuranceCarrier_SelectionChanged(object sender, EventArgs e) {
            var insuranceCarrier = (ViewInsuranceCarrier)findtextInsuranceCarrier.SelectedEntityObject;
            var insurancePlan = (ViewPayerPlan)findtextInsurancePlan.SelectedEntityObject;

            if (insuranceCarrier == null || (insurancePlan != null && insurancePlan.InsuranceCarrierUid != insuranceCarrier.CorporationUid)) {
                findtextInsurancePlan.Clear(true);
            }
        }

        /// <summary>
        /// This works the other way round: picking a plan whose carrier differs from the selected
        /// one, or picking a plan when no carrier is selected, loads that plan's carrier into the
        /// carrier picker and marks it modified.
        /// </summary>
        private void findtextInsurancePlan_SelectionChanged(object sender, EventArgs e) {
            var insurancePlan = (ViewPayerPlan)findtextInsurancePlan.SelectedEntityObject;
            var insuranceCarrier = (ViewInsuranceCarrier)findtextInsuranceCarrier.SelectedEntityObject;

            if (insurancePlan != null && (insuranceCarrier == null || insurancePlan.InsuranceCarrierUid != insuranceCarrier.CorporationUid)) {
                findtextInsuranceCarrier.LoadData(insurancePlan.InsuranceCarrierUid);
                findtextInsuranceCarrier.Modified = true;
            }
        }

        private void prmLabel5_Click(object sender, EventArgs e) {

        }
    }
}
