/*
 * Edits one superbill procedure line in a WinForms user control. InitDOControl binds the control
 * to the SuperbillProcedure held by the data object and subscribes to its column changes. It also
 * hides the tax or custom-field areas when settings or layout call for it, and builds the
 * custom-field tabs. LoadData then fills the medication name, applies the fee-override permission
 * and the financial lock, builds the tax tooltip, and sets the fund labels and link visibility.
 * SaveData removes blank added lines from the parent superbill, validates the entered values,
 * writes the medication ID and custom-field XML, and calls the base save; it may then store a
 * typed allowed amount with a second SaveChanges. InitDOControl must run before LoadData and
 * SaveData, because both dereference the procedure it sets.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Detail editor for a single superbill procedure line. It is bound through the data object set
    /// in InitDOControl, and validates dates, NDC quantity and measurement value before the base
    /// save.
    /// </summary>
    public class ControlSuperbillProcedureDetail : PrmDOUserControl
    {
        /// <summary>
        /// Set in InitDOControl from the data object. It is null before that call.
        /// </summary>
        protected SuperbillProcedure superbillProcedure;
        /// <summary>
        /// Set by ShowFinancialsLocked and read during LoadData.
        /// </summary>
        protected bool _showFinancialsLocked = false;

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds the designer components. Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected PrmSpellCheckNote prmSuperbillProcedureNote;
        protected FindTextControl findNDCUnitMeasure;
        protected PrmTextBox textBoxNCDCode;
        protected PrmGroupBox prmgroupBoxNDC;
        protected PrmLabel labelNDCCode;
        protected PrmLabel labelNDCUnitMeasure;
        protected FindTextControl findMedication;
        protected PrmLabel labelMedication;
        protected PrmGroupBox prmgroupBoxProcDtl;
        protected PrmCheckBox checkBoxMultiplyUnits;
        protected PrmLabel labelUnits;
        /// <summary>
        /// Public, unlike most fields here. It is bound to Units with Decimal formatting and
        /// MaxLength 8, and the financial lock disables it.
        /// </summary>
        public PrmTextBox textBoxUnits;
        protected PrmLabel lblProcedureAllowed;
        protected PrmTextBox textBoxProcedureAllowed;
        protected PrmLabel lblFixedCopayAmount;
        protected PrmTextBox textBoxFixedCopayAmount;
        protected PrmLabel lblProcedureCharge;
        protected PrmTextBox textBoxProcedureCharge;
        protected PrmTextBox textBoxTotalAllowed;
        protected PrmLabel lblSumTotalAllowed;
        protected PrmTextBox textBoxTotalCharge;
        protected PrmLabel lblTotalCharge;
        protected FindDateBox findProcEndDate;
        protected PrmLabel labelProcServiceDates;
        protected FindDateBox findProcStartDate;
        /// <summary>
        /// Bound to ProcedureUid and set read-only by the designer. InitDOControl gives it the
        /// initial focus.
        /// </summary>
        protected FindTextControl findTextProcedure;
        protected PrmLabel _labelProcedure;
        protected FindTextControl findContractTypeCode;
        protected PrmLabel lblContractTypeCode;
        protected PrmGroupBox groupMedicationMeasurement;
        protected PrmRadioButton radioMeasurementOriginalStartingDosage;
        protected PrmLabel labelMeasurementReference;
        protected FindTextControl findMeasurementQualifier;
        protected PrmLabel labelMeasurementQualifier;
        protected PrmLabel labelMeasurementValue;
        protected PrmRadioButton radioMeasurementTestResults;
        /// <summary>
        /// Bound to MedicationMeasurementValue with MaxLength 8. SaveData rejects text that does
        /// not parse as a double or that exceeds 999.99.
        /// </summary>
        public PrmTextBox textMeasurementValue;
        protected PrmRadioButton radioMeasurementNA;
        /// <summary>
        /// Bound to ManuallySetFeeAllowed. Its checked state decides whether the fee, allowed and
        /// copay boxes are read-only, and it gates the allowed-amount save that follows the base
        /// save.
        /// </summary>
        protected PrmCheckBox checkManuallySetFeeAllowed;
        protected PrmTextBox textBoxInsurancePercent;
        protected PrmLabel lblInsurancePercent;
        protected PrmTextBox textBoxTotalCoinsurance;
        protected PrmLabel lblSumTotalCoinsurance;
        protected PrmLabel lblCoinsuranceAmount;
        protected PrmTextBox textBoxCoinsuranceAmount;
        #endregion
        private PrmTextBox textBoxCost;
        private PrmLabel labelCost;
        /// <summary>
        /// Bound to NDCQuantity. SaveData only checks that non-empty text parses as a double.
        /// </summary>
        private PrmTextBox prmTextBoxNDCQuantity;
        private PrmLabel prmLabelNDCQuantity;
        private PrmLabel prmLabelHeaderSubtotal;
        private PrmLabel prmLabelHeaderTotal;
        /// <summary>
        /// Bound to the TotalAllowed column, like textBoxTotalAllowed, so a TotalAllowed change
        /// reloads both boxes.
        /// </summary>
        private PrmTextBox textBoxSubtotalAllowed;
        private PrmTextBox textBoxTax;
        private PrmLabel prmLabelTax;
        private PrmTextBox textBoxChargeTax;
        private PrmTextBox textBoxSubtotalCharge;
        private PrmGroupBox prmGroupBoxUDD;
        protected PrmGroupBox prmGroupBoxChargeDetail;
        private ControlSuperbillProcedureLiability _sbpLiabilitySpread;
        protected PrmLabel lblChargeBatch;
        protected FindTextControl findBatch;
        private PrmTabControl tabControl;
        protected PrmGroupBox prmGroupBoxFundEligibilityType;
        protected PrmLabel labelFundType;
        protected FindTextControl _findFundType;
        protected PrmLabel labelEligibilityFund;
        protected FindTextControl _findEligibilityFund;
        /// <summary>
        /// Both link labels start hidden in the designer. setupBillableTimeAndOdometer sets their
        /// visibility on each LoadData.
        /// </summary>
        private PrmLinkLabel prmLinkLabelBillTime;
        private PrmLinkLabel prmLinkLabelOdometer;
        /// <summary>
        /// Hidden by the designer. InitDOControl makes it visible and enables it from the rule
        /// feedback text.
        /// </summary>
        private PrmButton _btnShowFeeAllowedWorkflow;
        private PrmGroupBox groupPaperworkType;
        private PrmLabel lblPaperworkCode;
        private FindTextControl findPaperworkTransmissionCode;
        private PrmLabel lblPaperworkType;
        private FindTextControl findPaperworkType;
        private PrmLabel lblPaperworkControlNo;
        private PrmTextBox textBoxPaperworkControlNo;
        private PrmGroupBox prmPurchsedService;
        private FindTextControl findMedicalServicesProvider;
        protected PrmLabel lblServiceProvider;
        protected PrmLabel lblPurchasedServiceCharge;
        protected PrmTextBox textBoxPurchasedServiceCharge;
        /// <summary>
        /// Holds the note control, which docks to fill it. InitDOControl also sets it as the area
        /// the note's expand button fills.
        /// </summary>
        private PrmPanel panelNote;

        /// <summary>
        /// Only builds the controls. Nothing is bound until InitDOControl is called with a data
        /// object.
        /// </summary>
        public ControlSuperbillProcedureDetail()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The base call runs before DataObject is read below.
            base.InitDOControl(dataObject);

            this.prmSuperbillProcedureNote.ExpandButtonControlToFill = this.panelNote;

            // The cast throws InvalidCastException when the data object's GO is not a
            // SuperbillProcedure.
            this.superbillProcedure = (SuperbillProcedure)DataObject.GO;
            // Keeps the read-only total boxes in step when the business object recalculates a
            // column. See superbillProcedureDetail_Updated.
            this.AttachEntityObjectUpdateEventHandler(this.superbillProcedure, new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(superbillProcedureDetail_Updated));

            // Settings are read through the context of the data object passed in.
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(dataObject.Context, true);
            // Tax stays visible when no settings are found. It is hidden only when settings exist
            // and tax calculation is off.
            if (practiceSettings != null && !practiceSettings.CalculateTax)
            {
                this.prmLabelTax.Visible = false;
                this.textBoxTax.Visible = false;
            }

            ControlContext context = new ControlContext();
            // These lines require the procedure to have a Superbill, since a null Superbill throws
            // NullReferenceException here. The context passes the patient, account and superbill
            // keys to the custom-field tabs built below.
            context.Add("PatientUid", this.superbillProcedure.Superbill.PatientUid, true, false);
            context.Add("AccountUid", this.superbillProcedure.Superbill.AccountUid, true, false);
            context.Add("SuperbillUid", this.superbillProcedure.SuperbillUid, true, false);

            // The layout name "Procedure Detail" is also used by SaveData, so the tabs loaded here
            // and the tabs saved there come from the same layout definition.
            var tabControlDisplay = new FormLayoutDisplay(this.superbillProcedure.Context, tabControl, "Procedure Detail");
            // When there are no custom-field tab pages, the whole user-defined group is hidden.
            if (!tabControlDisplay.AddTabPages(superbillProcedure.UserDefinedXml, this.ChildControlModifiedChanged, context))
            {
                this.prmGroupBoxUDD.Visible = false;
            }

            //Show the button to display the rule feedback
            _btnShowFeeAllowedWorkflow.Visible = true;
            // The button shows for every procedure but is enabled only when rule feedback is
            // non-blank.
            _btnShowFeeAllowedWorkflow.Enabled = (this.superbillProcedure.ProcedureAllowedFeeRuleFeedback != null && this.superbillProcedure.ProcedureAllowedFeeRuleFeedback.Trim() != String.Empty);

            // Focus starts on the procedure field, and the control scrolls so that field is
            // visible.
            this.ActiveControl = this.findTextProcedure;
            this.ScrollControlIntoView(this.findTextProcedure);
        }

        /// <summary>
        /// Called from LoadData after base.LoadData, and it sets display text only. SaveData writes
        /// FDB_MEDID only when a drug is selected or the text is empty, so loaded text with no new
        /// pick leaves the ID unchanged.
        /// </summary>
        private void SetupFindMedication()
        {
            // A drug lookup that returns null leaves the medication box empty.
            if (this.superbillProcedure.FDB_MEDIDNull != null)
            {
                // The lookup runs in the procedure's own context and is passed this control.
                DrugItem fdb = new DrugCommon().LoadDispensableDrug(this, this.superbillProcedure.FDB_MEDID, 0, string.Empty, this.superbillProcedure.Context);
                if (fdb != null)
                    this.findMedication.SetText(fdb.Description);
            }
        }

        /// <summary>
        /// Stores the manually entered allowed amount on the procedure and saves it
        /// when it differs from the current value.
        /// </summary>
        private bool CheckUserResetSuperbillProcedureAllowedSaveData(bool bProcedureAllowedModified, string ProcedureAllowedText)
        {
            // The single & evaluates both flags, which have no side effects, so it behaves like
            // &&. For example, checked but not modified returns false with no write. SaveData
            // calls this only after a successful base save, passing the modified flag and text it
            // captured before that save.
            if (this.checkManuallySetFeeAllowed.Checked & bProcedureAllowedModified)
            {
                decimal sbpAllowed;
                // Text that does not parse as a decimal leaves the stored value as it is and
                // reports no change.
                if (!decimal.TryParse(ProcedureAllowedText, out sbpAllowed))
                    return false;

                // Saves only when the value differs, so an unchanged amount causes no second
                // SaveChanges.
                if (superbillProcedure.ProcedureAllowed != sbpAllowed)
                {
                    // The value is written straight to the business object, not through the bound
                    // box, and committed by a second Context.SaveChanges after the base save.
                    // SaveData ignores the returned flag.
                    superbillProcedure.ProcedureAllowed = sbpAllowed;
                    Context.SaveChanges();
                    return true;
                }
            }

            // Reached when the override is unchecked, when the box was not modified, or when the
            // value equals the stored one. For example, 125.00 typed over a stored 125 compares
            // equal as decimals and returns false.
            return false;
        }

        /// <summary>
        /// Takes effect only through LoadData, so it must be called before the data is loaded. A
        /// later call changes nothing until the next load.
        /// </summary>
        internal void ShowFinancialsLocked()
        {
            _showFinancialsLocked = true;
        }

        /// <summary>
        /// This only ever disables fields. Clearing the flag does not re-enable anything.
        /// </summary>
        private void setEnabledOnFinancialFields()
        {
            // The coinsurance and insurance-percent boxes are not listed here because the designer
            // already creates them disabled.
            if (_showFinancialsLocked)
            {
                this.labelProcServiceDates.Enabled = false;
                this.findProcStartDate.Enabled = false;
                this.findProcEndDate.Enabled = false;
                this.labelUnits.Enabled = false;
                this.textBoxUnits.Enabled = false;
                this.checkManuallySetFeeAllowed.Enabled = false;
                this.checkBoxMultiplyUnits.Enabled = false;
                this.lblProcedureCharge.Enabled = false;
                this.textBoxProcedureCharge.Enabled = false;
                this.lblProcedureAllowed.Enabled = false;
                this.textBoxProcedureAllowed.Enabled = false;
                this.lblFixedCopayAmount.Enabled = false;
                this.textBoxFixedCopayAmount.Enabled = false;
                this.lblSumTotalAllowed.Enabled = false;
                this.textBoxTotalAllowed.Enabled = false;
                this.lblTotalCharge.Enabled = false;
                this.textBoxTotalCharge.Enabled = false;
                this.textBoxSubtotalAllowed.Enabled = false;
                this.textBoxTax.Enabled = false;
                this.textBoxSubtotalCharge.Enabled = false;
                this.textBoxChargeTax.Enabled = false;
                // The batch lookup is locked together with the money fields.
                this.findBatch.Enabled = false;
            }
        }

        public override void LoadData()
        {
            // Runs first, because SetupFindMedication and the override sync below read the values
            // it loads.
            base.LoadData();
            SetupFindMedication();

            // Order matters here. The permission sets Enabled, then the handler syncs ReadOnly to
            // the loaded check state, then the financial lock disables fields. The lock runs last
            // so that it wins over the permission.
            this.checkManuallySetFeeAllowed.Enabled = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission("superbilloverrideprocedurefeeallowed").Allow;
            // Called directly so that ReadOnly matches the value loaded by base.LoadData even when
            // no CheckedChanged event fired.
            this.checkManuallySetFeeAllowed_CheckedChanged(null, EventArgs.Empty);

            this.setEnabledOnFinancialFields();

            // Both rates start at zero. GetTaxRates overwrites them only on the path that also
            // appends a rate, so a zero here never reaches the tooltip.
            string tooltipText = "";
            Decimal industryRate = 0.0M;
            Decimal placeOfServiceRate = 0.0M;
            if (superbillProcedure != null)
            {
                // Any other Taxability value adds no taxability line and no rate line, leaving at
                // most the service site line.
                if (superbillProcedure.Taxability == Taxability.HealthcareTaxable)
                    tooltipText += "Healthcare taxable\n";
                else if (superbillProcedure.Taxability == Taxability.SalesTaxable)
                    tooltipText += "Sales taxable\n";
                else if (superbillProcedure.Taxability == Taxability.NotTaxable)
                    tooltipText += "Not taxable\n";

                if (superbillProcedure.Superbill != null && superbillProcedure.Superbill.ServiceSite != null)
                {
                    tooltipText += "Service Site: " + superbillProcedure.Superbill.ServiceSite.Name + "\n";
                    // Rates are looked up only when a service start date exists.
                    // Healthcare-taxable uses the place-of-service rate and sales-taxable uses the
                    // industry rate. For example: "Healthcare taxable\nService Site: Main\nTax
                    // Rate: 0.05".
                    if (superbillProcedure.ProcedureServiceDateStart != null)
                    {
                        // GetTaxRates returns both rates for the start date, and only the one
                        // matching the taxability is shown.
                        superbillProcedure.Superbill.ServiceSite.GetTaxRates(superbillProcedure.ProcedureServiceDateStart, out industryRate, out placeOfServiceRate);
                        if (superbillProcedure.Taxability == Taxability.HealthcareTaxable)
                            tooltipText += "Tax Rate: " + placeOfServiceRate;
                        else if (superbillProcedure.Taxability == Taxability.SalesTaxable)
                            tooltipText += "Tax Rate: " + industryRate;
                    }
                }
            }
            // Empty when there is no procedure, so the tooltip is cleared rather than left over
            // from an earlier load.
            this.textBoxTax.ToolTipText = tooltipText;

            // Refreshes the fund labels for the loaded values. The same method runs on each fund
            // lookup selection change.
            updateFundEligibilityTypeUI();
            setupBillableTimeAndOdometer(superbillProcedure);
        }

        /// <summary>
        /// The parameter shadows the field of the same name. LoadData passes the field, so both
        /// refer to the same object.
        /// </summary>
        private void setupBillableTimeAndOdometer(SuperbillProcedure superbillProcedure)
        {
            // Both links share one flag, so they always show or hide together.
            bool isBillTimeRuleApplicable = superbillProcedure.IsBillTimeRuleApplicable();
            prmLinkLabelBillTime.Visible = isBillTimeRuleApplicable;
            prmLinkLabelOdometer.Visible = isBillTimeRuleApplicable;
        }

        /// <summary>
        /// The steps run in a fixed order: remove blank lines on the parent superbill, validate
        /// dates, NDC quantity and measurement value, write the medication ID and custom-field XML,
        /// call the base save, then possibly save a manual allowed amount. Each validation failure
        /// shows a message, focuses the field and returns false. The removal runs before
        /// validation, so its deletions are made even when validation then rejects the save.
        /// bBypassRequiredCheck is only passed on to base.SaveData.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            SuperbillProcedure sbProcedure = null;
            // Walks the procedure list from the end so that a deletion that drops an item from the
            // collection does not shift the items still to be visited.
            for (int i = this.superbillProcedure.Superbill.SuperbillProcedureSuperbill.Count - 1; i >= 0; --i)
            {
                // The collection includes the procedure being edited, which is tested like every
                // other line.
                sbProcedure = this.superbillProcedure.Superbill.SuperbillProcedureSuperbill[i];
                // Only blank lines qualify: not complete, no procedure chosen, and added in this
                // session rather than loaded.
                if (!sbProcedure.IsComplete && sbProcedure.ProcedureUid == Guid.Empty && sbProcedure.Row.RowState == DataRowState.Added)
                {
                    ObjectContext parentContext = sbProcedure.Context.ParentContext;
                    if (parentContext != null)
                    {
                        // A row is deleted only when the parent context holds no copy of it. With
                        // no parent context, nothing is deleted.
                        var databaseCopy = parentContext.GetLocalObject<SuperbillProcedure>(sbProcedure.SuperbillProcedureUid);
                        // For example, a blank line added in this session whose Uid the parent
                        // context does not know returns null and is deleted. A blank line the
                        // parent context already holds is kept.
                        if (databaseCopy == null)
                            sbProcedure.Delete();
                    }
                }
            }

            // Start after end is rejected, while equal dates pass. The check runs before any
            // property is written, so a rejected save leaves the object untouched.
            if (DateTime.Compare(this.findProcStartDate.DateTimeValue, this.findProcEndDate.DateTimeValue) > 0)
            {
                MessageBox.Show("The service end date cannot be before the initial service date.", "Service Dates Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.findProcEndDate.Focus();
                return false;
            }

            // A picked drug wins. Empty text clears the ID. Typed text with no selection keeps the
            // stored ID as it was.
            if (this.findMedication.SelectedItems.Count > 0)
            {
                // Only the first selected item is used. Its OtherObject must be a DrugItem, or the
                // cast throws InvalidCastException.
                DrugItem drugItem = (DrugItem)this.findMedication.SelectedItems.Item(0).OtherObject;
                // Set through DataObject.SetProperty by column name rather than directly on
                // superbillProcedure.
                DataObject.SetProperty("FDB_MEDID", drugItem.MEDID);
            }
            else if (string.IsNullOrEmpty(this.findMedication.Text))
            {
                DataObject.SetProperty("FDB_MEDID", null);
            }

            // Validate the NDC - Quantity
            string ndcQty = this.prmTextBoxNDCQuantity.Text;
            // An empty quantity is skipped. Parsing uses the current culture's number format.
            if (!string.IsNullOrEmpty(ndcQty))
            {
                double dQty;
                // The parsed number is discarded after the check.
                if (!double.TryParse(ndcQty, out dQty))
                {
                    MessageBox.Show("Please enter a valid number in the NDC Quantity field.", "NDC Quantity Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.prmTextBoxNDCQuantity.Focus();
                    return false;
                }
            }

            // Validate the Medication Measurement Value
            string measurementValue = this.textMeasurementValue.Text;
            if (!string.IsNullOrEmpty(measurementValue))
            {
                double dMeas;
                // For example, "12.5" parses and passes, and "-40" also passes because only an
                // upper bound is checked, while "abc" fails here.
                if (!double.TryParse(measurementValue, out dMeas))
                {
                    MessageBox.Show("Please enter a valid number in the Medication Measurement Value field.", "Medication Measurement Value Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textMeasurementValue.Focus();
                    return false;
                }

                // The bound is inclusive: 999.99 is accepted and 1000 is rejected.
                if (dMeas > 999.99)
                {
                    MessageBox.Show("Please enter a valid number in the Medication Measurement Value field. Maximum value allowed is 999.99.", "Medication Measurement Value Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textMeasurementValue.Focus();
                    return false;
                }
            }

            // The layout is rebuilt here because InitDOControl keeps no reference to it. If
            // SaveTabPages fails, the save stops before anything reaches the base save.
            var tabControlDisplay = new FormLayoutDisplay(this.superbillProcedure.Context, tabControl, "Procedure Detail");
            XmlDocument savedXml;
            // A false result ends the save with no message from this method. savedXml is read only
            // after a true result.
            if (!tabControlDisplay.SaveTabPages(superbillProcedure.UserDefinedXml, out savedXml))
                return false;

            // The custom-field XML is set before base.SaveData so it is stored in the same save.
            superbillProcedure.UserDefinedXml = savedXml.OuterXml;

            // Both values are read before the base save, which may change the box's text or its
            // modified flag. The later check then sees what the user typed.
            bool isTextBoxProcedureAllowedModified = this.textBoxProcedureAllowed.Modified;
            string currentProcedureAllowedText = this.textBoxProcedureAllowed.Text;
            bool bSaveChangesSuccess = base.SaveData(bBypassRequiredCheck);
            // A failed base save returns false without touching the allowed amount.
            if (bSaveChangesSuccess)
                CheckUserResetSuperbillProcedureAllowedSaveData(isTextBoxProcedureAllowedModified, currentProcedureAllowedText);

            return bSaveChangesSuccess;
        }

        /// <summary>
        /// Registered on the procedure in InitDOControl. The switch matches column names
        /// case-sensitively, so a column reported under different casing refreshes nothing.
        /// </summary>
        private void superbillProcedureDetail_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // Only the columns listed here refresh a box. ProcedureAllowed also refreshes both
            // coinsurance boxes. TotalAllowed refreshes two boxes because both are bound to that
            // column.
            switch (e.Column.ColumnName)
            {
                case "TotalCharge":
                    textBoxTotalCharge.LoadData();
                    break;
                case "TotalAllowed":
                    textBoxTotalAllowed.LoadData();
                    textBoxSubtotalAllowed.LoadData();
                    break;
                case "SubtotalCharge":
                    textBoxSubtotalCharge.LoadData();
                    break;
                case "TotalTax":
                    textBoxTax.LoadData();
                    break;
                case "ProcedureCharge":
                    textBoxProcedureCharge.LoadData();
                    break;
                case "ProcedureAllowed":
                    textBoxProcedureAllowed.LoadData();
                    textBoxCoinsuranceAmount.LoadData();
                    textBoxTotalCoinsurance.LoadData();
                    break;
                case "CoinsuranceAmount":
                    textBoxCoinsuranceAmount.LoadData();
                    break;
                case "TotalCoinsurance":
                    textBoxTotalCoinsurance.LoadData();
                    break;
                case "MultiplyUnits":
                    checkBoxMultiplyUnits.LoadData();
                    break;
                case "ContractTypeCodeUid":
                    this.findContractTypeCode.LoadData();
                    break;
                case "FixedCopayAmount":
                    textBoxFixedCopayAmount.LoadData();
                    break;
            }
        }

        /// <summary>
        /// Runs from the check box's CheckedChanged event and directly from LoadData with a null
        /// sender, so it must not use sender or e. For example, unchecking makes all three boxes
        /// read-only.
        /// </summary>
        private void checkManuallySetFeeAllowed_CheckedChanged(object sender, EventArgs e)
        {
            // The fee, allowed and copay boxes are editable only while the manual override is
            // checked.
            this.textBoxProcedureCharge.ReadOnly = !this.checkManuallySetFeeAllowed.Checked;
            this.textBoxProcedureAllowed.ReadOnly = !this.checkManuallySetFeeAllowed.Checked;
            this.textBoxFixedCopayAmount.ReadOnly = !this.checkManuallySetFeeAllowed.Checked;
        }

        /// <summary>
        /// Wired to SelectionChanged on both the fund type and the eligibility fund lookups.
        /// </summary>
        private void _findFundOrEligibilityFund_SelectionChanged(object sender, EventArgs e)
        {
            updateFundEligibilityTypeUI();
        }

        /// <summary>
        /// Also called at the end of LoadData. When it returns early, the labels keep the designer
        /// text, which already ends in " (Overridden)".
        /// </summary>
        private void updateFundEligibilityTypeUI()
        {
            // Without a current account period there is nothing to compare against, so the labels
            // are left untouched.
            if (superbillProcedure == null || superbillProcedure.Superbill.CurrentAccountPeriod == null)
                return;

            // The labels are reset first so that repeated calls never append "(Overridden)" twice.
            this.labelFundType.Text = "Fund Type";
            this.labelEligibilityFund.Text = "Eligibility Fund";

            // Guid.Empty means no override. An override equal to the current account period's
            // value is not marked as overridden.
            if (superbillProcedure.OverrideFundTypeUid != Guid.Empty && superbillProcedure.OverrideFundTypeUid != superbillProcedure.Superbill.CurrentAccountPeriod.FundTypeUid)
            {
                // For example, an override equal to the period's fund type gives "Fund Type", and
                // an override that differs gives "Fund Type (Overridden)".
                this.labelFundType.Text += " (Overridden)";
            }

            if (superbillProcedure.OverrideEligibilityFundUid != Guid.Empty && superbillProcedure.OverrideEligibilityFundUid != superbillProcedure.Superbill.CurrentAccountPeriod.EligibilityFundUid)
            {
                this.labelEligibilityFund.Text += " (Overridden)";
            }
        }

        /// <summary>
        /// Does nothing before InitDOControl has set the procedure. The dialog gets the procedure
        /// object itself, and nothing here reads a result after it closes.
        /// </summary>
        private void prmLinkLabelBillTime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.superbillProcedure == null)
                return;

            // The editor opens as a modal dialog and is disposed when it closes.
            using (FormEdit form = new FormEdit("Billable Time Tracker", null, new ControlBillTimeTracking(this.superbillProcedure, false)))
            {
                form.IsResizable = true;
                form.ShowDialog();
            }
        }

        private void prmLinkLabelOdometer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.superbillProcedure == null)
                return;

            // Unlike the billable time dialog, this one receives only the procedure's
            // BillOdometerXml value, not the procedure.
            using (FormEdit form = new FormEdit("Odometer Record", null, new ControlMileageTracking((this.superbillProcedure.BillOdometerXml), false)))
            {
                form.IsResizable = true;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// This check works on its own terms: whitespace-only feedback passes Length &gt; 0 here,
        /// while InitDOControl trims the text and disables the button for it.
        /// </summary>
        private void _btnShowFeeAllowedWorkflow_Click(object sender, EventArgs e)
        {
            // A null feedback string is treated as empty, so nothing opens.
            string feedbackForm = this.superbillProcedure.ProcedureAllowedFeeRuleFeedback != null ?
                this.superbillProcedure.ProcedureAllowedFeeRuleFeedback : string.Empty;

            if (feedbackForm.Length > 0)
            {
                // Any error loading or showing the log is swallowed, so the click simply does
                // nothing.
                try
                {
                    // WorkflowLog.Load builds the log from the feedback string, which is then
                    // shown under the title "Fee Allowed Detail" with this control passed in.
                    WorkflowLog wfl = WorkflowLog.Load(feedbackForm);
                    PrmFormXmlTreeClose.ShowWorkflowLog(this, "Fee Allowed Detail", wfl);
                }
                catch
                {
                    // ignore if there are errors reading xml
                }
            }
        }

        /// <summary>
        /// Releases the designer container only when disposing is true, then always calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every child control, and each bound control names its column in
        /// ColumnName. The three measurement radio buttons share MedicationMeasurementReference
        /// with the values "null", "False" and "True", and NA starts checked. The procedure lookup
        /// is read-only, the total and coinsurance boxes start read-only, and the fund labels start
        /// with " (Overridden)". Each BeginInit and SuspendLayout near the top pairs with an
        /// EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmSuperbillProcedureNote = new PrmSpellCheckNote();
            this.findNDCUnitMeasure = new FindTextControl();
            this.textBoxNCDCode = new PrmTextBox();
            this.prmgroupBoxNDC = new PrmGroupBox(this.components);
            this.prmTextBoxNDCQuantity = new PrmTextBox();
            this.prmLabelNDCQuantity = new PrmLabel();
            this.textBoxCost = new PrmTextBox();
            this.labelCost = new PrmLabel();
            this.findMedication = new FindTextControl();
            this.labelMedication = new PrmLabel();
            this.labelNDCUnitMeasure = new PrmLabel();
            this.labelNDCCode = new PrmLabel();
            this.prmgroupBoxProcDtl = new PrmGroupBox(this.components);
            this._btnShowFeeAllowedWorkflow = new PrmButton(this.components);
            this.prmLinkLabelBillTime = new PrmLinkLabel(this.components);
            this.prmLinkLabelOdometer = new PrmLinkLabel(this.components);
            this.textBoxChargeTax = new PrmTextBox();
            this.textBoxSubtotalCharge = new PrmTextBox();
            this.textBoxSubtotalAllowed = new PrmTextBox();
            this.textBoxTax = new PrmTextBox();
            this.prmLabelTax = new PrmLabel();
            this.prmLabelHeaderSubtotal = new PrmLabel();
            this.prmLabelHeaderTotal = new PrmLabel();
            this.textBoxInsurancePercent = new PrmTextBox();
            this.lblInsurancePercent = new PrmLabel();
            this.textBoxTotalCoinsurance = new PrmTextBox();
            this.lblSumTotalCoinsurance = new PrmLabel();
            this.lblCoinsuranceAmount = new PrmLabel();
            this.textBoxCoinsuranceAmount = new PrmTextBox();
            this.checkManuallySetFeeAllowed = new PrmCheckBox();
            this.findContractTypeCode = new FindTextControl();
            this.lblContractTypeCode = new PrmLabel();
            this.findTextProcedure = new FindTextControl();
            this._labelProcedure = new PrmLabel();
            this.findProcStartDate = new FindDateBox();
            this.labelProcServiceDates = new PrmLabel();
            this.findProcEndDate = new FindDateBox();
            this.textBoxTotalAllowed = new PrmTextBox();
            this.lblSumTotalAllowed = new PrmLabel();
            this.textBoxTotalCharge = new PrmTextBox();
            this.lblTotalCharge = new PrmLabel();
            this.lblProcedureCharge = new PrmLabel();
            this.textBoxProcedureCharge = new PrmTextBox();
            this.lblProcedureAllowed = new PrmLabel();
            this.textBoxProcedureAllowed = new PrmTextBox();
            this.lblFixedCopayAmount = new PrmLabel();
            this.textBoxFixedCopayAmount = new PrmTextBox();
            this.labelUnits = new PrmLabel();
            this.textBoxUnits = new PrmTextBox();
            this.checkBoxMultiplyUnits = new PrmCheckBox();
            this.groupMedicationMeasurement = new PrmGroupBox(this.components);
            this.radioMeasurementNA = new PrmRadioButton();
            this.findMeasurementQualifier = new FindTextControl();
            this.labelMeasurementQualifier = new PrmLabel();
            this.labelMeasurementValue = new PrmLabel();
            this.radioMeasurementTestResults = new PrmRadioButton();
            this.textMeasurementValue = new PrmTextBox();
            this.radioMeasurementOriginalStartingDosage = new PrmRadioButton();
            this.labelMeasurementReference = new PrmLabel();
            this.prmGroupBoxUDD = new PrmGroupBox(this.components);
            this.tabControl = new PrmTabControl();
            this.prmGroupBoxChargeDetail = new PrmGroupBox(this.components);
            this.lblChargeBatch = new PrmLabel();
            this.findBatch = new FindTextControl();
            this._sbpLiabilitySpread = new ControlSuperbillProcedureLiability();
            this.prmGroupBoxFundEligibilityType = new PrmGroupBox(this.components);
            this.labelEligibilityFund = new PrmLabel();
            this._findEligibilityFund = new FindTextControl();
            this.labelFundType = new PrmLabel();
            this._findFundType = new FindTextControl();
            this.groupPaperworkType = new PrmGroupBox(this.components);
            this.lblPaperworkCode = new PrmLabel();
            this.findPaperworkTransmissionCode = new FindTextControl();
            this.lblPaperworkType = new PrmLabel();
            this.findPaperworkType = new FindTextControl();
            this.lblPaperworkControlNo = new PrmLabel();
            this.textBoxPaperworkControlNo = new PrmTextBox();
            this.prmPurchsedService = new PrmGroupBox(this.components);
            this.findMedicalServicesProvider = new FindTextControl();
            this.lblServiceProvider = new PrmLabel();
            this.lblPurchasedServiceCharge = new PrmLabel();
            this.textBoxPurchasedServiceCharge = new PrmTextBox();
            this.panelNote = new PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.prmSuperbillProcedureNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).BeginInit();
            this.prmgroupBoxNDC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNDCQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedication)).BeginInit();
            this.prmgroupBoxProcDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChargeTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubtotalCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubtotalAllowed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInsurancePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalCoinsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCoinsuranceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findContractTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalAllowed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProcedureCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProcedureAllowed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFixedCopayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUnits)).BeginInit();
            this.groupMedicationMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMeasurementQualifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMeasurementValue)).BeginInit();
            this.prmGroupBoxUDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.prmGroupBoxChargeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findBatch)).BeginInit();
            this.prmGroupBoxFundEligibilityType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findEligibilityFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFundType)).BeginInit();
            this.groupPaperworkType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPaperworkTransmissionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPaperworkType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPaperworkControlNo)).BeginInit();
            this.prmPurchsedService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPurchasedServiceCharge)).BeginInit();
            this.panelNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmSuperbillProcedureNote
            // 
            this.prmSuperbillProcedureNote.AcceptsReturn = true;
            this.prmSuperbillProcedureNote.AllowHorizontalScroll = false;
            this.prmSuperbillProcedureNote.AllowModifiedEvent = true;
            this.prmSuperbillProcedureNote.BackColor = System.Drawing.Color.White;
            this.prmSuperbillProcedureNote.ColumnName = "Notes";
            this.prmSuperbillProcedureNote.ControlContextKey = null;
            this.prmSuperbillProcedureNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSuperbillProcedureNote.FindTableName = "ListGeneralNote";
            this.prmSuperbillProcedureNote.Label = "Notes";
            this.prmSuperbillProcedureNote.Location = new System.Drawing.Point(0, 0);
            this.prmSuperbillProcedureNote.LoginName = null;
            this.prmSuperbillProcedureNote.Modified = false;
            this.prmSuperbillProcedureNote.Name = "prmSuperbillProcedureNote";
            this.prmSuperbillProcedureNote.NoteMaxLength = 32767;
            this.prmSuperbillProcedureNote.NoteType = "SuperbillProcedureNote";
            this.prmSuperbillProcedureNote.Rtf = "";
            this.prmSuperbillProcedureNote.Size = new System.Drawing.Size(350, 61);
            this.prmSuperbillProcedureNote.TabIndex = 11;
            this.prmSuperbillProcedureNote.UseExpandButton = false;
            // 
            // findNDCUnitMeasure
            // 
            this.findNDCUnitMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findNDCUnitMeasure.BackColor = System.Drawing.Color.White;
            this.findNDCUnitMeasure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findNDCUnitMeasure.ColumnName = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.ControlContextKey = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.DisplayOrderColumn = null;
            this.findNDCUnitMeasure.FindTableName = "NDCUnitMeasure";
            this.findNDCUnitMeasure.Location = new System.Drawing.Point(102, 72);
            this.findNDCUnitMeasure.Name = "findNDCUnitMeasure";
            this.findNDCUnitMeasure.NameColumnName = "NDCUnitMeasure.Name";
            this.findNDCUnitMeasure.Size = new System.Drawing.Size(223, 23);
            this.findNDCUnitMeasure.TabIndex = 10;
            this.findNDCUnitMeasure.ToolTipText = "";
            // 
            // textBoxNCDCode
            // 
            this.textBoxNCDCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNCDCode.ColumnName = "NDC";
            this.textBoxNCDCode.ControlContextKey = "NDC";
            this.textBoxNCDCode.Location = new System.Drawing.Point(102, 44);
            this.textBoxNCDCode.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxNCDCode.Name = "textBoxNCDCode";
            this.textBoxNCDCode.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxNCDCode.Size = new System.Drawing.Size(220, 22);
            this.textBoxNCDCode.TabIndex = 9;
            // 
            // prmgroupBoxNDC
            // 
            this.prmgroupBoxNDC.Controls.Add(this.prmTextBoxNDCQuantity);
            this.prmgroupBoxNDC.Controls.Add(this.prmLabelNDCQuantity);
            this.prmgroupBoxNDC.Controls.Add(this.textBoxCost);
            this.prmgroupBoxNDC.Controls.Add(this.labelCost);
            this.prmgroupBoxNDC.Controls.Add(this.findMedication);
            this.prmgroupBoxNDC.Controls.Add(this.labelNDCUnitMeasure);
            this.prmgroupBoxNDC.Controls.Add(this.labelMedication);
            this.prmgroupBoxNDC.Controls.Add(this.textBoxNCDCode);
            this.prmgroupBoxNDC.Controls.Add(this.labelNDCCode);
            this.prmgroupBoxNDC.Controls.Add(this.findNDCUnitMeasure);
            this.prmgroupBoxNDC.Location = new System.Drawing.Point(11, 416);
            this.prmgroupBoxNDC.Name = "prmgroupBoxNDC";
            this.prmgroupBoxNDC.Size = new System.Drawing.Size(331, 162);
            this.prmgroupBoxNDC.TabIndex = 16;
            this.prmgroupBoxNDC.TabStop = false;
            this.prmgroupBoxNDC.Text = "NDC Information";
            // 
            // prmTextBoxNDCQuantity
            // 
            this.prmTextBoxNDCQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxNDCQuantity.ColumnName = "NDCQuantity";
            this.prmTextBoxNDCQuantity.ControlContextKey = "NDCQuantity";
            this.prmTextBoxNDCQuantity.Location = new System.Drawing.Point(102, 130);
            this.prmTextBoxNDCQuantity.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxNDCQuantity.Name = "prmTextBoxNDCQuantity";
            this.prmTextBoxNDCQuantity.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxNDCQuantity.Size = new System.Drawing.Size(220, 22);
            this.prmTextBoxNDCQuantity.TabIndex = 23;
            // 
            // prmLabelNDCQuantity
            // 
            this.prmLabelNDCQuantity.AutoSize = true;
            this.prmLabelNDCQuantity.Location = new System.Drawing.Point(11, 130);
            this.prmLabelNDCQuantity.Name = "prmLabelNDCQuantity";
            this.prmLabelNDCQuantity.Size = new System.Drawing.Size(46, 13);
            this.prmLabelNDCQuantity.TabIndex = 22;
            this.prmLabelNDCQuantity.Text = "Quantity";
            this.prmLabelNDCQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCost
            // 
            this.textBoxCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCost.ColumnName = "Cost";
            this.textBoxCost.ControlContextKey = "Cost";
            this.textBoxCost.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxCost.Label = this.labelCost;
            this.textBoxCost.Location = new System.Drawing.Point(102, 101);
            this.textBoxCost.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxCost.Name = "textBoxCost";
            this.textBoxCost.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxCost.Size = new System.Drawing.Size(220, 22);
            this.textBoxCost.TabIndex = 21;
            // 
            // labelCost
            // 
            this.labelCost.AutoSize = true;
            this.labelCost.Location = new System.Drawing.Point(11, 102);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(28, 13);
            this.labelCost.TabIndex = 20;
            this.labelCost.Text = "Cost";
            this.labelCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findMedication
            // 
            this.findMedication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findMedication.BackColor = System.Drawing.Color.White;
            this.findMedication.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMedication.DisplayOrderColumn = null;
            this.findMedication.FindTableName = "FindDispensableDrug";
            this.findMedication.Label = this.labelMedication;
            this.findMedication.Location = new System.Drawing.Point(102, 17);
            this.findMedication.Name = "findMedication";
            this.findMedication.Size = new System.Drawing.Size(223, 23);
            this.findMedication.TabIndex = 8;
            this.findMedication.ToolTipText = "";
            // 
            // labelMedication
            // 
            this.labelMedication.Location = new System.Drawing.Point(11, 18);
            this.labelMedication.Name = "labelMedication";
            this.labelMedication.Size = new System.Drawing.Size(92, 17);
            this.labelMedication.TabIndex = 19;
            this.labelMedication.Text = "Medication";
            this.labelMedication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNDCUnitMeasure
            // 
            this.labelNDCUnitMeasure.Location = new System.Drawing.Point(11, 74);
            this.labelNDCUnitMeasure.Name = "labelNDCUnitMeasure";
            this.labelNDCUnitMeasure.Size = new System.Drawing.Size(90, 17);
            this.labelNDCUnitMeasure.TabIndex = 3;
            this.labelNDCUnitMeasure.Text = "Unit of Measure";
            this.labelNDCUnitMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNDCCode
            // 
            this.labelNDCCode.Location = new System.Drawing.Point(11, 45);
            this.labelNDCCode.Name = "labelNDCCode";
            this.labelNDCCode.Size = new System.Drawing.Size(90, 17);
            this.labelNDCCode.TabIndex = 1;
            this.labelNDCCode.Text = "Code";
            this.labelNDCCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmgroupBoxProcDtl
            // 
            this.prmgroupBoxProcDtl.Controls.Add(this._btnShowFeeAllowedWorkflow);
            this.prmgroupBoxProcDtl.Controls.Add(this.prmLinkLabelBillTime);
            this.prmgroupBoxProcDtl.Controls.Add(this.prmLinkLabelOdometer);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxChargeTax);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxSubtotalCharge);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxSubtotalAllowed);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxTax);
            this.prmgroupBoxProcDtl.Controls.Add(this.prmLabelTax);
            this.prmgroupBoxProcDtl.Controls.Add(this.prmLabelHeaderSubtotal);
            this.prmgroupBoxProcDtl.Controls.Add(this.prmLabelHeaderTotal);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxInsurancePercent);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblInsurancePercent);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxTotalCoinsurance);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblSumTotalCoinsurance);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblCoinsuranceAmount);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxCoinsuranceAmount);
            this.prmgroupBoxProcDtl.Controls.Add(this.checkManuallySetFeeAllowed);
            this.prmgroupBoxProcDtl.Controls.Add(this.findContractTypeCode);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblContractTypeCode);
            this.prmgroupBoxProcDtl.Controls.Add(this.findTextProcedure);
            this.prmgroupBoxProcDtl.Controls.Add(this._labelProcedure);
            this.prmgroupBoxProcDtl.Controls.Add(this.findProcStartDate);
            this.prmgroupBoxProcDtl.Controls.Add(this.labelProcServiceDates);
            this.prmgroupBoxProcDtl.Controls.Add(this.findProcEndDate);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxTotalAllowed);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblSumTotalAllowed);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxTotalCharge);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblTotalCharge);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblProcedureCharge);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxProcedureCharge);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblProcedureAllowed);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxProcedureAllowed);
            this.prmgroupBoxProcDtl.Controls.Add(this.lblFixedCopayAmount);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxFixedCopayAmount);
            this.prmgroupBoxProcDtl.Controls.Add(this.labelUnits);
            this.prmgroupBoxProcDtl.Controls.Add(this.textBoxUnits);
            this.prmgroupBoxProcDtl.Controls.Add(this.checkBoxMultiplyUnits);
            this.prmgroupBoxProcDtl.Location = new System.Drawing.Point(11, 5);
            this.prmgroupBoxProcDtl.Name = "prmgroupBoxProcDtl";
            this.prmgroupBoxProcDtl.Size = new System.Drawing.Size(687, 233);
            this.prmgroupBoxProcDtl.TabIndex = 17;
            this.prmgroupBoxProcDtl.TabStop = false;
            this.prmgroupBoxProcDtl.Text = "Procedure Detail";
            // 
            // _btnShowFeeAllowedWorkflow
            // 
            this._btnShowFeeAllowedWorkflow.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnShowFeeAllowedWorkflow.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._btnShowFeeAllowedWorkflow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnShowFeeAllowedWorkflow.Image = null;
            this._btnShowFeeAllowedWorkflow.Location = new System.Drawing.Point(164, 151);
            this._btnShowFeeAllowedWorkflow.Name = "_btnShowFeeAllowedWorkflow";
            this._btnShowFeeAllowedWorkflow.Size = new System.Drawing.Size(100, 27);
            this._btnShowFeeAllowedWorkflow.TabIndex = 78;
            this._btnShowFeeAllowedWorkflow.Text = "Show Detail";
            this._btnShowFeeAllowedWorkflow.UseVisualStyleBackColor = true;
            this._btnShowFeeAllowedWorkflow.Visible = false;
            this._btnShowFeeAllowedWorkflow.Click += new System.EventHandler(this._btnShowFeeAllowedWorkflow_Click);
            // 
            // prmLinkLabelBillTime
            // 
            this.prmLinkLabelBillTime.AutoSize = true;
            this.prmLinkLabelBillTime.Location = new System.Drawing.Point(486, 77);
            this.prmLinkLabelBillTime.Name = "prmLinkLabelBillTime";
            this.prmLinkLabelBillTime.Size = new System.Drawing.Size(66, 13);
            this.prmLinkLabelBillTime.TabIndex = 77;
            this.prmLinkLabelBillTime.TabStop = true;
            this.prmLinkLabelBillTime.Text = "Billable Time";
            this.prmLinkLabelBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelBillTime.Visible = false;
            this.prmLinkLabelBillTime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelBillTime_LinkClicked);
            // 
            // prmLinkLabelOdometer
            // 
            this.prmLinkLabelOdometer.AutoSize = true;
            this.prmLinkLabelOdometer.Location = new System.Drawing.Point(572, 77);
            this.prmLinkLabelOdometer.Name = "prmLinkLabelOdometer";
            this.prmLinkLabelOdometer.Size = new System.Drawing.Size(96, 13);
            this.prmLinkLabelOdometer.TabIndex = 76;
            this.prmLinkLabelOdometer.TabStop = true;
            this.prmLinkLabelOdometer.Text = "Odometer Reading";
            this.prmLinkLabelOdometer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelOdometer.Visible = false;
            this.prmLinkLabelOdometer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelOdometer_LinkClicked);
            // 
            // textBoxChargeTax
            // 
            this.textBoxChargeTax.Location = new System.Drawing.Point(406, 153);
            this.textBoxChargeTax.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxChargeTax.Name = "textBoxChargeTax";
            this.textBoxChargeTax.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxChargeTax.ReadOnly = true;
            this.textBoxChargeTax.Size = new System.Drawing.Size(69, 22);
            this.textBoxChargeTax.TabIndex = 75;
            this.textBoxChargeTax.Visible = false;
            // 
            // textBoxSubtotalCharge
            // 
            this.textBoxSubtotalCharge.ColumnName = "SubtotalCharge";
            this.textBoxSubtotalCharge.ControlContextKey = "SubtotalCharge";
            this.textBoxSubtotalCharge.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxSubtotalCharge.Location = new System.Drawing.Point(296, 127);
            this.textBoxSubtotalCharge.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxSubtotalCharge.Name = "textBoxSubtotalCharge";
            this.textBoxSubtotalCharge.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxSubtotalCharge.ReadOnly = true;
            this.textBoxSubtotalCharge.Size = new System.Drawing.Size(69, 22);
            this.textBoxSubtotalCharge.TabIndex = 74;
            // 
            // textBoxSubtotalAllowed
            // 
            this.textBoxSubtotalAllowed.ColumnName = "TotalAllowed";
            this.textBoxSubtotalAllowed.ControlContextKey = "TotalAllowed";
            this.textBoxSubtotalAllowed.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxSubtotalAllowed.Location = new System.Drawing.Point(296, 153);
            this.textBoxSubtotalAllowed.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxSubtotalAllowed.Name = "textBoxSubtotalAllowed";
            this.textBoxSubtotalAllowed.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxSubtotalAllowed.ReadOnly = true;
            this.textBoxSubtotalAllowed.Size = new System.Drawing.Size(69, 22);
            this.textBoxSubtotalAllowed.TabIndex = 73;
            // 
            // textBoxTax
            // 
            this.textBoxTax.ColumnName = "TotalTax";
            this.textBoxTax.ControlContextKey = "TotalTax";
            this.textBoxTax.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxTax.Location = new System.Drawing.Point(406, 127);
            this.textBoxTax.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTax.Name = "textBoxTax";
            this.textBoxTax.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTax.ReadOnly = true;
            this.textBoxTax.Size = new System.Drawing.Size(69, 22);
            this.textBoxTax.TabIndex = 72;
            // 
            // prmLabelTax
            // 
            this.prmLabelTax.AutoSize = true;
            this.prmLabelTax.Location = new System.Drawing.Point(418, 104);
            this.prmLabelTax.Name = "prmLabelTax";
            this.prmLabelTax.Size = new System.Drawing.Size(25, 13);
            this.prmLabelTax.TabIndex = 71;
            this.prmLabelTax.Text = "Tax";
            this.prmLabelTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelHeaderSubtotal
            // 
            this.prmLabelHeaderSubtotal.AutoSize = true;
            this.prmLabelHeaderSubtotal.Location = new System.Drawing.Point(307, 104);
            this.prmLabelHeaderSubtotal.Name = "prmLabelHeaderSubtotal";
            this.prmLabelHeaderSubtotal.Size = new System.Drawing.Size(46, 13);
            this.prmLabelHeaderSubtotal.TabIndex = 70;
            this.prmLabelHeaderSubtotal.Text = "Subtotal";
            this.prmLabelHeaderSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelHeaderTotal
            // 
            this.prmLabelHeaderTotal.AutoSize = true;
            this.prmLabelHeaderTotal.Location = new System.Drawing.Point(579, 104);
            this.prmLabelHeaderTotal.Name = "prmLabelHeaderTotal";
            this.prmLabelHeaderTotal.Size = new System.Drawing.Size(31, 13);
            this.prmLabelHeaderTotal.TabIndex = 69;
            this.prmLabelHeaderTotal.Text = "Total";
            this.prmLabelHeaderTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxInsurancePercent
            // 
            this.textBoxInsurancePercent.ColumnName = "InsurancePercent";
            this.textBoxInsurancePercent.ControlContextKey = "InsurancePercent";
            this.textBoxInsurancePercent.Enabled = false;
            this.textBoxInsurancePercent.InputDataFormatting = InputDataFormattingType.Short;
            this.textBoxInsurancePercent.Label = this.lblInsurancePercent;
            this.textBoxInsurancePercent.Location = new System.Drawing.Point(628, 179);
            this.textBoxInsurancePercent.Mask = null;
            this.textBoxInsurancePercent.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxInsurancePercent.MaxLength = 10;
            this.textBoxInsurancePercent.Name = "textBoxInsurancePercent";
            this.textBoxInsurancePercent.OnEnterValue = null;
            this.textBoxInsurancePercent.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxInsurancePercent.ReadOnly = true;
            this.textBoxInsurancePercent.Size = new System.Drawing.Size(44, 22);
            this.textBoxInsurancePercent.TabIndex = 67;
            this.textBoxInsurancePercent.TabStop = false;
            // 
            // lblInsurancePercent
            // 
            this.lblInsurancePercent.Location = new System.Drawing.Point(459, 179);
            this.lblInsurancePercent.Name = "lblInsurancePercent";
            this.lblInsurancePercent.Size = new System.Drawing.Size(118, 20);
            this.lblInsurancePercent.TabIndex = 66;
            this.lblInsurancePercent.Text = "Insurance Percent:";
            this.lblInsurancePercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTotalCoinsurance
            // 
            this.textBoxTotalCoinsurance.ColumnName = "TotalCoinsurance";
            this.textBoxTotalCoinsurance.ControlContextKey = "TotalCoinsurance";
            this.textBoxTotalCoinsurance.Enabled = false;
            this.textBoxTotalCoinsurance.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxTotalCoinsurance.Label = this.lblSumTotalCoinsurance;
            this.textBoxTotalCoinsurance.Location = new System.Drawing.Point(296, 179);
            this.textBoxTotalCoinsurance.Mask = null;
            this.textBoxTotalCoinsurance.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTotalCoinsurance.MaxLength = 10;
            this.textBoxTotalCoinsurance.Name = "textBoxTotalCoinsurance";
            this.textBoxTotalCoinsurance.OnEnterValue = null;
            this.textBoxTotalCoinsurance.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTotalCoinsurance.ReadOnly = true;
            this.textBoxTotalCoinsurance.Size = new System.Drawing.Size(69, 22);
            this.textBoxTotalCoinsurance.TabIndex = 65;
            this.textBoxTotalCoinsurance.TabStop = false;
            // 
            // lblSumTotalCoinsurance
            // 
            this.lblSumTotalCoinsurance.Location = new System.Drawing.Point(177, 179);
            this.lblSumTotalCoinsurance.Name = "lblSumTotalCoinsurance";
            this.lblSumTotalCoinsurance.Size = new System.Drawing.Size(105, 20);
            this.lblSumTotalCoinsurance.TabIndex = 64;
            this.lblSumTotalCoinsurance.Text = "Total Coinsurance:";
            this.lblSumTotalCoinsurance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCoinsuranceAmount
            // 
            this.lblCoinsuranceAmount.AutoSize = true;
            this.lblCoinsuranceAmount.Location = new System.Drawing.Point(11, 179);
            this.lblCoinsuranceAmount.Name = "lblCoinsuranceAmount";
            this.lblCoinsuranceAmount.Size = new System.Drawing.Size(66, 13);
            this.lblCoinsuranceAmount.TabIndex = 63;
            this.lblCoinsuranceAmount.Text = "Coinsurance";
            this.lblCoinsuranceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCoinsuranceAmount
            // 
            this.textBoxCoinsuranceAmount.ColumnName = "CoinsuranceAmount";
            this.textBoxCoinsuranceAmount.ControlContextKey = "CoinsuranceAmount";
            this.textBoxCoinsuranceAmount.Enabled = false;
            this.textBoxCoinsuranceAmount.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxCoinsuranceAmount.Label = this.lblCoinsuranceAmount;
            this.textBoxCoinsuranceAmount.Location = new System.Drawing.Point(91, 179);
            this.textBoxCoinsuranceAmount.Mask = null;
            this.textBoxCoinsuranceAmount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxCoinsuranceAmount.Name = "textBoxCoinsuranceAmount";
            this.textBoxCoinsuranceAmount.OnEnterValue = null;
            this.textBoxCoinsuranceAmount.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxCoinsuranceAmount.ReadOnly = true;
            this.textBoxCoinsuranceAmount.Size = new System.Drawing.Size(66, 22);
            this.textBoxCoinsuranceAmount.TabIndex = 62;
            // 
            // checkManuallySetFeeAllowed
            // 
            this.checkManuallySetFeeAllowed.Actions = null;
            this.checkManuallySetFeeAllowed.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkManuallySetFeeAllowed.ColumnName = "ManuallySetFeeAllowed";
            this.checkManuallySetFeeAllowed.ControlContextKey = "ManuallySetFeeAllowed";
            this.checkManuallySetFeeAllowed.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkManuallySetFeeAllowed.Location = new System.Drawing.Point(11, 101);
            this.checkManuallySetFeeAllowed.Name = "checkManuallySetFeeAllowed";
            this.checkManuallySetFeeAllowed.Size = new System.Drawing.Size(190, 20);
            this.checkManuallySetFeeAllowed.TabIndex = 61;
            this.checkManuallySetFeeAllowed.Text = "Manually set the Fee/Allowed";
            this.checkManuallySetFeeAllowed.CheckedChanged += new System.EventHandler(this.checkManuallySetFeeAllowed_CheckedChanged);
            // 
            // findContractTypeCode
            // 
            this.findContractTypeCode.BackColor = System.Drawing.Color.White;
            this.findContractTypeCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findContractTypeCode.ColumnName = "ContractTypeCodeUid";
            this.findContractTypeCode.ControlContextKey = "ContractTypeCodeUid";
            this.findContractTypeCode.DisplayOrderColumn = null;
            this.findContractTypeCode.FindTableName = "ListContractTypeCode";
            this.findContractTypeCode.Location = new System.Drawing.Point(91, 74);
            this.findContractTypeCode.Name = "findContractTypeCode";
            this.findContractTypeCode.NameColumnName = "ContractTypeCode.Name";
            this.findContractTypeCode.Size = new System.Drawing.Size(87, 23);
            this.findContractTypeCode.TabIndex = 4;
            this.findContractTypeCode.ToolTipText = "";
            // 
            // lblContractTypeCode
            // 
            this.lblContractTypeCode.AutoSize = true;
            this.lblContractTypeCode.Location = new System.Drawing.Point(11, 79);
            this.lblContractTypeCode.Name = "lblContractTypeCode";
            this.lblContractTypeCode.Size = new System.Drawing.Size(77, 13);
            this.lblContractTypeCode.TabIndex = 60;
            this.lblContractTypeCode.Text = "Contract Type ";
            this.lblContractTypeCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextProcedure
            // 
            this.findTextProcedure.BackColor = System.Drawing.Color.White;
            this.findTextProcedure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextProcedure.ColumnName = "ProcedureUid";
            this.findTextProcedure.ControlContextKey = "ProcedureUid";
            this.findTextProcedure.DisplayOrderColumn = null;
            this.findTextProcedure.FindTableName = "ListProcedure";
            this.findTextProcedure.Label = this._labelProcedure;
            this.findTextProcedure.Location = new System.Drawing.Point(91, 19);
            this.findTextProcedure.Name = "findTextProcedure";
            this.findTextProcedure.NameColumnName = "Procedure.IDDescription";
            this.findTextProcedure.ReadOnly = true;
            this.findTextProcedure.Size = new System.Drawing.Size(581, 22);
            this.findTextProcedure.TabIndex = 58;
            this.findTextProcedure.ToolTipText = "";
            // 
            // _labelProcedure
            // 
            this._labelProcedure.AutoSize = true;
            this._labelProcedure.Location = new System.Drawing.Point(11, 19);
            this._labelProcedure.Name = "_labelProcedure";
            this._labelProcedure.Size = new System.Drawing.Size(56, 13);
            this._labelProcedure.TabIndex = 57;
            this._labelProcedure.Text = "Procedure";
            this._labelProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProcStartDate
            // 
            this.findProcStartDate.BackColor = System.Drawing.Color.White;
            this.findProcStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProcStartDate.ColumnName = "ProcedureServiceDateStart";
            this.findProcStartDate.ControlContextKey = "ProcedureServiceDateStart";
            this.findProcStartDate.Location = new System.Drawing.Point(450, 47);
            this.findProcStartDate.Name = "findProcStartDate";
            this.findProcStartDate.Size = new System.Drawing.Size(108, 22);
            this.findProcStartDate.TabIndex = 1;
            // 
            // labelProcServiceDates
            // 
            this.labelProcServiceDates.AutoSize = true;
            this.labelProcServiceDates.Location = new System.Drawing.Point(370, 50);
            this.labelProcServiceDates.Name = "labelProcServiceDates";
            this.labelProcServiceDates.Size = new System.Drawing.Size(74, 13);
            this.labelProcServiceDates.TabIndex = 55;
            this.labelProcServiceDates.Text = "Service Dates";
            this.labelProcServiceDates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProcEndDate
            // 
            this.findProcEndDate.BackColor = System.Drawing.Color.White;
            this.findProcEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProcEndDate.ColumnName = "ProcedureServiceDateEnd";
            this.findProcEndDate.ControlContextKey = "ProcedureServiceDateEnd";
            this.findProcEndDate.Location = new System.Drawing.Point(564, 47);
            this.findProcEndDate.Name = "findProcEndDate";
            this.findProcEndDate.Size = new System.Drawing.Size(108, 22);
            this.findProcEndDate.TabIndex = 2;
            // 
            // textBoxTotalAllowed
            // 
            this.textBoxTotalAllowed.ColumnName = "TotalAllowed";
            this.textBoxTotalAllowed.ControlContextKey = "TotalAllowed";
            this.textBoxTotalAllowed.Enabled = false;
            this.textBoxTotalAllowed.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxTotalAllowed.Label = this.lblSumTotalAllowed;
            this.textBoxTotalAllowed.Location = new System.Drawing.Point(583, 153);
            this.textBoxTotalAllowed.Mask = null;
            this.textBoxTotalAllowed.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTotalAllowed.MaxLength = 10;
            this.textBoxTotalAllowed.Name = "textBoxTotalAllowed";
            this.textBoxTotalAllowed.OnEnterValue = null;
            this.textBoxTotalAllowed.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTotalAllowed.ReadOnly = true;
            this.textBoxTotalAllowed.Size = new System.Drawing.Size(89, 22);
            this.textBoxTotalAllowed.TabIndex = 53;
            this.textBoxTotalAllowed.TabStop = false;
            // 
            // lblSumTotalAllowed
            // 
            this.lblSumTotalAllowed.Location = new System.Drawing.Point(500, 149);
            this.lblSumTotalAllowed.Name = "lblSumTotalAllowed";
            this.lblSumTotalAllowed.Size = new System.Drawing.Size(77, 20);
            this.lblSumTotalAllowed.TabIndex = 52;
            this.lblSumTotalAllowed.Text = "Allowed:";
            this.lblSumTotalAllowed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTotalCharge
            // 
            this.textBoxTotalCharge.ColumnName = "TotalCharge";
            this.textBoxTotalCharge.ControlContextKey = "TotalCharge";
            this.textBoxTotalCharge.Enabled = false;
            this.textBoxTotalCharge.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxTotalCharge.Label = this.lblTotalCharge;
            this.textBoxTotalCharge.Location = new System.Drawing.Point(582, 127);
            this.textBoxTotalCharge.Mask = null;
            this.textBoxTotalCharge.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxTotalCharge.MaxLength = 10;
            this.textBoxTotalCharge.Name = "textBoxTotalCharge";
            this.textBoxTotalCharge.OnEnterValue = null;
            this.textBoxTotalCharge.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxTotalCharge.ReadOnly = true;
            this.textBoxTotalCharge.Size = new System.Drawing.Size(90, 22);
            this.textBoxTotalCharge.TabIndex = 51;
            this.textBoxTotalCharge.TabStop = false;
            // 
            // lblTotalCharge
            // 
            this.lblTotalCharge.Location = new System.Drawing.Point(500, 127);
            this.lblTotalCharge.Name = "lblTotalCharge";
            this.lblTotalCharge.Size = new System.Drawing.Size(74, 20);
            this.lblTotalCharge.TabIndex = 50;
            this.lblTotalCharge.Text = "Charge:";
            this.lblTotalCharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProcedureCharge
            // 
            this.lblProcedureCharge.AutoSize = true;
            this.lblProcedureCharge.Location = new System.Drawing.Point(11, 127);
            this.lblProcedureCharge.Name = "lblProcedureCharge";
            this.lblProcedureCharge.Size = new System.Drawing.Size(25, 13);
            this.lblProcedureCharge.TabIndex = 49;
            this.lblProcedureCharge.Text = "Fee";
            this.lblProcedureCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProcedureCharge
            // 
            this.textBoxProcedureCharge.ColumnName = "ProcedureCharge";
            this.textBoxProcedureCharge.ControlContextKey = "ProcedureCharge";
            this.textBoxProcedureCharge.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxProcedureCharge.Label = this.lblProcedureCharge;
            this.textBoxProcedureCharge.Location = new System.Drawing.Point(91, 127);
            this.textBoxProcedureCharge.Mask = null;
            this.textBoxProcedureCharge.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxProcedureCharge.Name = "textBoxProcedureCharge";
            this.textBoxProcedureCharge.OnEnterValue = null;
            this.textBoxProcedureCharge.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxProcedureCharge.Size = new System.Drawing.Size(66, 22);
            this.textBoxProcedureCharge.TabIndex = 5;
            // 
            // lblProcedureAllowed
            // 
            this.lblProcedureAllowed.AutoSize = true;
            this.lblProcedureAllowed.Location = new System.Drawing.Point(11, 153);
            this.lblProcedureAllowed.Name = "lblProcedureAllowed";
            this.lblProcedureAllowed.Size = new System.Drawing.Size(44, 13);
            this.lblProcedureAllowed.TabIndex = 47;
            this.lblProcedureAllowed.Text = "Allowed";
            this.lblProcedureAllowed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProcedureAllowed
            // 
            this.textBoxProcedureAllowed.ColumnName = "ProcedureAllowed";
            this.textBoxProcedureAllowed.ControlContextKey = "ProcedureAllowed";
            this.textBoxProcedureAllowed.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxProcedureAllowed.Label = this.lblProcedureAllowed;
            this.textBoxProcedureAllowed.Location = new System.Drawing.Point(91, 153);
            this.textBoxProcedureAllowed.Mask = null;
            this.textBoxProcedureAllowed.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxProcedureAllowed.Name = "textBoxProcedureAllowed";
            this.textBoxProcedureAllowed.OnEnterValue = null;
            this.textBoxProcedureAllowed.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxProcedureAllowed.Size = new System.Drawing.Size(66, 22);
            this.textBoxProcedureAllowed.TabIndex = 6;
            // 
            // lblFixedCopayAmount
            // 
            this.lblFixedCopayAmount.AutoSize = true;
            this.lblFixedCopayAmount.Location = new System.Drawing.Point(11, 205);
            this.lblFixedCopayAmount.Name = "lblFixedCopayAmount";
            this.lblFixedCopayAmount.Size = new System.Drawing.Size(37, 13);
            this.lblFixedCopayAmount.TabIndex = 45;
            this.lblFixedCopayAmount.Text = "Copay";
            this.lblFixedCopayAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFixedCopayAmount
            // 
            this.textBoxFixedCopayAmount.ColumnName = "FixedCopayAmount";
            this.textBoxFixedCopayAmount.ControlContextKey = "FixedCopayAmount";
            this.textBoxFixedCopayAmount.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxFixedCopayAmount.Label = this.lblFixedCopayAmount;
            this.textBoxFixedCopayAmount.Location = new System.Drawing.Point(91, 205);
            this.textBoxFixedCopayAmount.Mask = null;
            this.textBoxFixedCopayAmount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxFixedCopayAmount.Name = "textBoxFixedCopayAmount";
            this.textBoxFixedCopayAmount.OnEnterValue = null;
            this.textBoxFixedCopayAmount.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxFixedCopayAmount.Size = new System.Drawing.Size(66, 22);
            this.textBoxFixedCopayAmount.TabIndex = 7;
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new System.Drawing.Point(11, 47);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(31, 13);
            this.labelUnits.TabIndex = 43;
            this.labelUnits.Text = "Units";
            this.labelUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxUnits
            // 
            this.textBoxUnits.ColumnName = "Units";
            this.textBoxUnits.ControlContextKey = "Units";
            this.textBoxUnits.InputDataFormatting = InputDataFormattingType.Decimal;
            this.textBoxUnits.Location = new System.Drawing.Point(91, 47);
            this.textBoxUnits.Mask = null;
            this.textBoxUnits.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxUnits.MaxLength = 8;
            this.textBoxUnits.Name = "textBoxUnits";
            this.textBoxUnits.OnEnterValue = null;
            this.textBoxUnits.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxUnits.Size = new System.Drawing.Size(44, 22);
            this.textBoxUnits.TabIndex = 0;
            // 
            // checkBoxMultiplyUnits
            // 
            this.checkBoxMultiplyUnits.Actions = null;
            this.checkBoxMultiplyUnits.AutoSize = true;
            this.checkBoxMultiplyUnits.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxMultiplyUnits.ColumnName = "MultiplyUnits";
            this.checkBoxMultiplyUnits.ControlContextKey = "MultiplyUnits";
            this.checkBoxMultiplyUnits.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxMultiplyUnits.Location = new System.Drawing.Point(180, 47);
            this.checkBoxMultiplyUnits.Name = "checkBoxMultiplyUnits";
            this.checkBoxMultiplyUnits.Size = new System.Drawing.Size(88, 17);
            this.checkBoxMultiplyUnits.TabIndex = 3;
            this.checkBoxMultiplyUnits.Text = "Multiply Units";
            // 
            // groupMedicationMeasurement
            // 
            this.groupMedicationMeasurement.Controls.Add(this.radioMeasurementNA);
            this.groupMedicationMeasurement.Controls.Add(this.findMeasurementQualifier);
            this.groupMedicationMeasurement.Controls.Add(this.labelMeasurementQualifier);
            this.groupMedicationMeasurement.Controls.Add(this.labelMeasurementValue);
            this.groupMedicationMeasurement.Controls.Add(this.radioMeasurementTestResults);
            this.groupMedicationMeasurement.Controls.Add(this.textMeasurementValue);
            this.groupMedicationMeasurement.Controls.Add(this.radioMeasurementOriginalStartingDosage);
            this.groupMedicationMeasurement.Controls.Add(this.labelMeasurementReference);
            this.groupMedicationMeasurement.Location = new System.Drawing.Point(348, 416);
            this.groupMedicationMeasurement.Name = "groupMedicationMeasurement";
            this.groupMedicationMeasurement.Size = new System.Drawing.Size(350, 95);
            this.groupMedicationMeasurement.TabIndex = 18;
            this.groupMedicationMeasurement.TabStop = false;
            this.groupMedicationMeasurement.Text = "Medication Measurement";
            // 
            // radioMeasurementNA
            // 
            this.radioMeasurementNA.Actions = null;
            this.radioMeasurementNA.AutoSize = true;
            this.radioMeasurementNA.AutoUseParentDataObject = false;
            this.radioMeasurementNA.Checked = true;
            this.radioMeasurementNA.ColumnName = "MedicationMeasurementReference";
            this.radioMeasurementNA.ColumnValue = "null";
            this.radioMeasurementNA.ControlContextKey = "MedicationMeasurementReference";
            this.radioMeasurementNA.Location = new System.Drawing.Point(69, 17);
            this.radioMeasurementNA.Name = "radioMeasurementNA";
            this.radioMeasurementNA.Size = new System.Drawing.Size(46, 18);
            this.radioMeasurementNA.TabIndex = 64;
            this.radioMeasurementNA.TabStop = true;
            this.radioMeasurementNA.Text = "NA";
            this.radioMeasurementNA.UseVisualStyleBackColor = true;
            // 
            // findMeasurementQualifier
            // 
            this.findMeasurementQualifier.BackColor = System.Drawing.Color.White;
            this.findMeasurementQualifier.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMeasurementQualifier.ColumnName = "MedicationMeasurementQualifierUid";
            this.findMeasurementQualifier.ControlContextKey = "MedicationMeasurementQualifierUid";
            this.findMeasurementQualifier.DisplayOrderColumn = null;
            this.findMeasurementQualifier.FindTableName = "ListMeasurementQualifier";
            this.findMeasurementQualifier.Label = this.labelMeasurementQualifier;
            this.findMeasurementQualifier.Location = new System.Drawing.Point(69, 42);
            this.findMeasurementQualifier.Name = "findMeasurementQualifier";
            this.findMeasurementQualifier.NameColumnName = "MedicationMeasurementQualifier.Name";
            this.findMeasurementQualifier.Size = new System.Drawing.Size(227, 23);
            this.findMeasurementQualifier.TabIndex = 61;
            this.findMeasurementQualifier.ToolTipText = "";
            // 
            // labelMeasurementQualifier
            // 
            this.labelMeasurementQualifier.AutoSize = true;
            this.labelMeasurementQualifier.Location = new System.Drawing.Point(6, 46);
            this.labelMeasurementQualifier.Name = "labelMeasurementQualifier";
            this.labelMeasurementQualifier.Size = new System.Drawing.Size(45, 13);
            this.labelMeasurementQualifier.TabIndex = 63;
            this.labelMeasurementQualifier.Text = "Qualifier";
            this.labelMeasurementQualifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMeasurementValue
            // 
            this.labelMeasurementValue.AutoSize = true;
            this.labelMeasurementValue.Location = new System.Drawing.Point(6, 73);
            this.labelMeasurementValue.Name = "labelMeasurementValue";
            this.labelMeasurementValue.Size = new System.Drawing.Size(34, 13);
            this.labelMeasurementValue.TabIndex = 62;
            this.labelMeasurementValue.Text = "Value";
            this.labelMeasurementValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioMeasurementTestResults
            // 
            this.radioMeasurementTestResults.Actions = null;
            this.radioMeasurementTestResults.AutoSize = true;
            this.radioMeasurementTestResults.AutoUseParentDataObject = false;
            this.radioMeasurementTestResults.ColumnName = "MedicationMeasurementReference";
            this.radioMeasurementTestResults.ColumnValue = "True";
            this.radioMeasurementTestResults.ControlContextKey = "MedicationMeasurementReference";
            this.radioMeasurementTestResults.Location = new System.Drawing.Point(247, 17);
            this.radioMeasurementTestResults.Name = "radioMeasurementTestResults";
            this.radioMeasurementTestResults.Size = new System.Drawing.Size(90, 18);
            this.radioMeasurementTestResults.TabIndex = 2;
            this.radioMeasurementTestResults.Text = "Test Results";
            this.radioMeasurementTestResults.UseVisualStyleBackColor = true;
            // 
            // textMeasurementValue
            // 
            this.textMeasurementValue.ColumnName = "MedicationMeasurementValue";
            this.textMeasurementValue.ControlContextKey = "MedicationMeasurementValue";
            this.textMeasurementValue.InputDataFormatting = InputDataFormattingType.Decimal;
            this.textMeasurementValue.Location = new System.Drawing.Point(69, 68);
            this.textMeasurementValue.Mask = null;
            this.textMeasurementValue.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textMeasurementValue.MaxLength = 8;
            this.textMeasurementValue.Name = "textMeasurementValue";
            this.textMeasurementValue.OnEnterValue = null;
            this.textMeasurementValue.Padding = new System.Windows.Forms.Padding(4);
            this.textMeasurementValue.Size = new System.Drawing.Size(112, 22);
            this.textMeasurementValue.TabIndex = 61;
            // 
            // radioMeasurementOriginalStartingDosage
            // 
            this.radioMeasurementOriginalStartingDosage.Actions = null;
            this.radioMeasurementOriginalStartingDosage.AutoSize = true;
            this.radioMeasurementOriginalStartingDosage.AutoUseParentDataObject = false;
            this.radioMeasurementOriginalStartingDosage.ColumnName = "MedicationMeasurementReference";
            this.radioMeasurementOriginalStartingDosage.ColumnValue = "False";
            this.radioMeasurementOriginalStartingDosage.ControlContextKey = "MedicationMeasurementReference";
            this.radioMeasurementOriginalStartingDosage.Location = new System.Drawing.Point(127, 17);
            this.radioMeasurementOriginalStartingDosage.Name = "radioMeasurementOriginalStartingDosage";
            this.radioMeasurementOriginalStartingDosage.Size = new System.Drawing.Size(107, 18);
            this.radioMeasurementOriginalStartingDosage.TabIndex = 1;
            this.radioMeasurementOriginalStartingDosage.Text = "Starting Dosage";
            this.radioMeasurementOriginalStartingDosage.UseVisualStyleBackColor = true;
            // 
            // labelMeasurementReference
            // 
            this.labelMeasurementReference.AutoSize = true;
            this.labelMeasurementReference.Location = new System.Drawing.Point(6, 20);
            this.labelMeasurementReference.Name = "labelMeasurementReference";
            this.labelMeasurementReference.Size = new System.Drawing.Size(57, 13);
            this.labelMeasurementReference.TabIndex = 0;
            this.labelMeasurementReference.Text = "Reference";
            this.labelMeasurementReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxUDD
            // 
            this.prmGroupBoxUDD.Controls.Add(this.tabControl);
            this.prmGroupBoxUDD.Location = new System.Drawing.Point(11, 746);
            this.prmGroupBoxUDD.Name = "prmGroupBoxUDD";
            this.prmGroupBoxUDD.Size = new System.Drawing.Size(687, 162);
            this.prmGroupBoxUDD.TabIndex = 20;
            this.prmGroupBoxUDD.TabStop = false;
            this.prmGroupBoxUDD.Text = "User Defined Data";
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(3, 16);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(681, 143);
            this.tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.tabControl.TabIndex = 0;
            this.tabControl.TextTips = true;
            // 
            // prmGroupBoxChargeDetail
            // 
            this.prmGroupBoxChargeDetail.Controls.Add(this.lblChargeBatch);
            this.prmGroupBoxChargeDetail.Controls.Add(this.findBatch);
            this.prmGroupBoxChargeDetail.Controls.Add(this._sbpLiabilitySpread);
            this.prmGroupBoxChargeDetail.Location = new System.Drawing.Point(11, 242);
            this.prmGroupBoxChargeDetail.Name = "prmGroupBoxChargeDetail";
            this.prmGroupBoxChargeDetail.Size = new System.Drawing.Size(687, 168);
            this.prmGroupBoxChargeDetail.TabIndex = 21;
            this.prmGroupBoxChargeDetail.TabStop = false;
            this.prmGroupBoxChargeDetail.Text = "Charge Detail";
            // 
            // lblChargeBatch
            // 
            this.lblChargeBatch.Location = new System.Drawing.Point(440, 12);
            this.lblChargeBatch.Name = "lblChargeBatch";
            this.lblChargeBatch.Size = new System.Drawing.Size(78, 20);
            this.lblChargeBatch.TabIndex = 67;
            this.lblChargeBatch.Text = "Batch";
            this.lblChargeBatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // findBatch
            // 
            this.findBatch.BackColor = System.Drawing.Color.White;
            this.findBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findBatch.ColumnName = "ARBatchUid";
            this.findBatch.ControlContextKey = "ARBatchUid";
            this.findBatch.DisplayOrderColumn = null;
            this.findBatch.FindTableName = "ViewARBatch";
            this.findBatch.Location = new System.Drawing.Point(524, 12);
            this.findBatch.Name = "findBatch";
            this.findBatch.NameColumnName = "ARBatch.Name";
            this.findBatch.Size = new System.Drawing.Size(145, 23);
            this.findBatch.TabIndex = 5;
            this.findBatch.ToolTipText = "";
            // 
            // _sbpLiabilitySpread
            // 
            this._sbpLiabilitySpread.BackColor = System.Drawing.Color.White;
            this._sbpLiabilitySpread.Location = new System.Drawing.Point(14, 40);
            this._sbpLiabilitySpread.Margin = new System.Windows.Forms.Padding(4);
            this._sbpLiabilitySpread.Name = "_sbpLiabilitySpread";
            this._sbpLiabilitySpread.Size = new System.Drawing.Size(659, 120);
            this._sbpLiabilitySpread.TabIndex = 1;
            // 
            // prmGroupBoxFundEligibilityType
            // 
            this.prmGroupBoxFundEligibilityType.Controls.Add(this.labelEligibilityFund);
            this.prmGroupBoxFundEligibilityType.Controls.Add(this._findEligibilityFund);
            this.prmGroupBoxFundEligibilityType.Controls.Add(this.labelFundType);
            this.prmGroupBoxFundEligibilityType.Controls.Add(this._findFundType);
            this.prmGroupBoxFundEligibilityType.Location = new System.Drawing.Point(11, 581);
            this.prmGroupBoxFundEligibilityType.Name = "prmGroupBoxFundEligibilityType";
            this.prmGroupBoxFundEligibilityType.Size = new System.Drawing.Size(687, 53);
            this.prmGroupBoxFundEligibilityType.TabIndex = 22;
            this.prmGroupBoxFundEligibilityType.TabStop = false;
            this.prmGroupBoxFundEligibilityType.Text = "Fund/Eligibility Type";
            // 
            // labelEligibilityFund
            // 
            this.labelEligibilityFund.AutoSize = true;
            this.labelEligibilityFund.Location = new System.Drawing.Point(343, 25);
            this.labelEligibilityFund.Name = "labelEligibilityFund";
            this.labelEligibilityFund.Size = new System.Drawing.Size(134, 13);
            this.labelEligibilityFund.TabIndex = 22;
            this.labelEligibilityFund.Text = "Eligibility Fund (Overridden)";
            this.labelEligibilityFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findEligibilityFund
            // 
            this._findEligibilityFund.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findEligibilityFund.BackColor = System.Drawing.Color.White;
            this._findEligibilityFund.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findEligibilityFund.ColumnName = "EligibilityFundUid";
            this._findEligibilityFund.ControlContextKey = "EligibilityFundUid";
            this._findEligibilityFund.DisplayOrderColumn = null;
            this._findEligibilityFund.FindTableName = "ListEligibilityFund";
            this._findEligibilityFund.Location = new System.Drawing.Point(502, 24);
            this._findEligibilityFund.Name = "_findEligibilityFund";
            this._findEligibilityFund.Size = new System.Drawing.Size(180, 22);
            this._findEligibilityFund.TabIndex = 21;
            this._findEligibilityFund.ToolTipText = "";
            this._findEligibilityFund.SelectionChanged += new System.EventHandler(this._findFundOrEligibilityFund_SelectionChanged);
            // 
            // labelFundType
            // 
            this.labelFundType.AutoSize = true;
            this.labelFundType.Location = new System.Drawing.Point(10, 25);
            this.labelFundType.Name = "labelFundType";
            this.labelFundType.Size = new System.Drawing.Size(119, 13);
            this.labelFundType.TabIndex = 20;
            this.labelFundType.Text = "Fund Type (Overridden)";
            this.labelFundType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findFundType
            // 
            this._findFundType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findFundType.BackColor = System.Drawing.Color.White;
            this._findFundType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findFundType.ColumnName = "FundTypeUid";
            this._findFundType.ControlContextKey = "FundTypeUid";
            this._findFundType.DisplayOrderColumn = null;
            this._findFundType.FindTableName = "ListFundType";
            this._findFundType.Location = new System.Drawing.Point(142, 24);
            this._findFundType.Name = "_findFundType";
            this._findFundType.Size = new System.Drawing.Size(180, 22);
            this._findFundType.TabIndex = 19;
            this._findFundType.ToolTipText = "";
            this._findFundType.SelectionChanged += new System.EventHandler(this._findFundOrEligibilityFund_SelectionChanged);
            // 
            // groupPaperworkType
            // 
            this.groupPaperworkType.Controls.Add(this.lblPaperworkCode);
            this.groupPaperworkType.Controls.Add(this.findPaperworkTransmissionCode);
            this.groupPaperworkType.Controls.Add(this.lblPaperworkType);
            this.groupPaperworkType.Controls.Add(this.findPaperworkType);
            this.groupPaperworkType.Controls.Add(this.lblPaperworkControlNo);
            this.groupPaperworkType.Controls.Add(this.textBoxPaperworkControlNo);
            this.groupPaperworkType.Location = new System.Drawing.Point(11, 641);
            this.groupPaperworkType.Name = "groupPaperworkType";
            this.groupPaperworkType.Size = new System.Drawing.Size(210, 100);
            this.groupPaperworkType.TabIndex = 144;
            this.groupPaperworkType.TabStop = false;
            this.groupPaperworkType.Text = "Paperwork";
            // 
            // lblPaperworkCode
            // 
            this.lblPaperworkCode.AutoSize = true;
            this.lblPaperworkCode.Location = new System.Drawing.Point(6, 45);
            this.lblPaperworkCode.Name = "lblPaperworkCode";
            this.lblPaperworkCode.Size = new System.Drawing.Size(32, 13);
            this.lblPaperworkCode.TabIndex = 62;
            this.lblPaperworkCode.Text = "Code";
            this.lblPaperworkCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPaperworkTransmissionCode
            // 
            this.findPaperworkTransmissionCode.BackColor = System.Drawing.Color.White;
            this.findPaperworkTransmissionCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPaperworkTransmissionCode.ColumnName = "PaperworkTransmissionCodeUid";
            this.findPaperworkTransmissionCode.ControlContextKey = "PaperworkTransmissioncCodeUid";
            this.findPaperworkTransmissionCode.DisplayOrderColumn = null;
            this.findPaperworkTransmissionCode.FindTableName = "ListPaperworkTransmissionCode";
            this.findPaperworkTransmissionCode.Location = new System.Drawing.Point(71, 45);
            this.findPaperworkTransmissionCode.Name = "findPaperworkTransmissionCode";
            this.findPaperworkTransmissionCode.Size = new System.Drawing.Size(130, 22);
            this.findPaperworkTransmissionCode.TabIndex = 50;
            this.findPaperworkTransmissionCode.ToolTipText = "Paperwork Report Transmission Code";
            // 
            // lblPaperworkType
            // 
            this.lblPaperworkType.AutoSize = true;
            this.lblPaperworkType.Location = new System.Drawing.Point(6, 20);
            this.lblPaperworkType.Name = "lblPaperworkType";
            this.lblPaperworkType.Size = new System.Drawing.Size(31, 13);
            this.lblPaperworkType.TabIndex = 61;
            this.lblPaperworkType.Text = "Type";
            this.lblPaperworkType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPaperworkType
            // 
            this.findPaperworkType.BackColor = System.Drawing.Color.White;
            this.findPaperworkType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPaperworkType.ColumnName = "PaperworkTypeUid";
            this.findPaperworkType.ControlContextKey = "PaperworkTypeUid";
            this.findPaperworkType.DisplayOrderColumn = null;
            this.findPaperworkType.FindTableName = "ListPaperworkType";
            this.findPaperworkType.Location = new System.Drawing.Point(71, 18);
            this.findPaperworkType.Name = "findPaperworkType";
            this.findPaperworkType.Size = new System.Drawing.Size(130, 22);
            this.findPaperworkType.TabIndex = 50;
            this.findPaperworkType.ToolTipText = "Paperwork Type";
            // 
            // lblPaperworkControlNo
            // 
            this.lblPaperworkControlNo.AutoSize = true;
            this.lblPaperworkControlNo.Location = new System.Drawing.Point(6, 74);
            this.lblPaperworkControlNo.Name = "lblPaperworkControlNo";
            this.lblPaperworkControlNo.Size = new System.Drawing.Size(60, 13);
            this.lblPaperworkControlNo.TabIndex = 63;
            this.lblPaperworkControlNo.Text = "Control No.";
            this.lblPaperworkControlNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPaperworkControlNo
            // 
            this.textBoxPaperworkControlNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPaperworkControlNo.ColumnName = "PaperworkControlNum";
            this.textBoxPaperworkControlNo.ControlContextKey = "PaperworkControlNum";
            this.textBoxPaperworkControlNo.Label = this.lblPaperworkControlNo;
            this.textBoxPaperworkControlNo.Location = new System.Drawing.Point(71, 73);
            this.textBoxPaperworkControlNo.Mask = null;
            this.textBoxPaperworkControlNo.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxPaperworkControlNo.MaxLength = 50;
            this.textBoxPaperworkControlNo.Name = "textBoxPaperworkControlNo";
            this.textBoxPaperworkControlNo.OnEnterValue = null;
            this.textBoxPaperworkControlNo.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxPaperworkControlNo.Size = new System.Drawing.Size(133, 22);
            this.textBoxPaperworkControlNo.TabIndex = 64;
            // 
            // prmPurchsedService
            // 
            this.prmPurchsedService.Controls.Add(this.findMedicalServicesProvider);
            this.prmPurchsedService.Controls.Add(this.lblServiceProvider);
            this.prmPurchsedService.Controls.Add(this.lblPurchasedServiceCharge);
            this.prmPurchsedService.Controls.Add(this.textBoxPurchasedServiceCharge);
            this.prmPurchsedService.Location = new System.Drawing.Point(230, 641);
            this.prmPurchsedService.Name = "prmPurchsedService";
            this.prmPurchsedService.Size = new System.Drawing.Size(240, 100);
            this.prmPurchsedService.TabIndex = 145;
            this.prmPurchsedService.TabStop = false;
            this.prmPurchsedService.Text = "Purchased Service / Outside Lab";
            // 
            // findMedicalServicesProvider
            // 
            this.findMedicalServicesProvider.BackColor = System.Drawing.Color.White;
            this.findMedicalServicesProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMedicalServicesProvider.ColumnName = "MedicalServicesProviderUid";
            this.findMedicalServicesProvider.ControlContextKey = "CorporationUid";
            this.findMedicalServicesProvider.FindTableName = "ViewMedicalServicesProvider";
            this.findMedicalServicesProvider.Label = this.lblServiceProvider;
            this.findMedicalServicesProvider.Location = new System.Drawing.Point(71, 45);
            this.findMedicalServicesProvider.Name = "findMedicalServicesProvider";
            this.findMedicalServicesProvider.Size = new System.Drawing.Size(160, 22);
            this.findMedicalServicesProvider.TabIndex = 81;
            this.findMedicalServicesProvider.ToolTipText = "Purchased Service \\ Outside Labe Service Provider";
            // 
            // lblServiceProvider
            // 
            this.lblServiceProvider.AutoSize = true;
            this.lblServiceProvider.Location = new System.Drawing.Point(6, 45);
            this.lblServiceProvider.Name = "lblServiceProvider";
            this.lblServiceProvider.Size = new System.Drawing.Size(46, 13);
            this.lblServiceProvider.TabIndex = 80;
            this.lblServiceProvider.Text = "Provider";
            this.lblServiceProvider.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPurchasedServiceCharge
            // 
            this.lblPurchasedServiceCharge.AutoSize = true;
            this.lblPurchasedServiceCharge.Location = new System.Drawing.Point(6, 20);
            this.lblPurchasedServiceCharge.Name = "lblPurchasedServiceCharge";
            this.lblPurchasedServiceCharge.Size = new System.Drawing.Size(41, 13);
            this.lblPurchasedServiceCharge.TabIndex = 79;
            this.lblPurchasedServiceCharge.Text = "Charge";
            this.lblPurchasedServiceCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPurchasedServiceCharge
            // 
            this.textBoxPurchasedServiceCharge.ColumnName = "PurchasedServiceCharge";
            this.textBoxPurchasedServiceCharge.ControlContextKey = "PurchasedServiceCharge";
            this.textBoxPurchasedServiceCharge.InputDataFormatting = InputDataFormattingType.Money;
            this.textBoxPurchasedServiceCharge.Label = this.lblPurchasedServiceCharge;
            this.textBoxPurchasedServiceCharge.Location = new System.Drawing.Point(71, 18);
            this.textBoxPurchasedServiceCharge.Mask = null;
            this.textBoxPurchasedServiceCharge.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxPurchasedServiceCharge.Name = "textBoxPurchasedServiceCharge";
            this.textBoxPurchasedServiceCharge.OnEnterValue = null;
            this.textBoxPurchasedServiceCharge.Padding = new System.Windows.Forms.Padding(4);
            this.textBoxPurchasedServiceCharge.Size = new System.Drawing.Size(135, 22);
            this.textBoxPurchasedServiceCharge.TabIndex = 79;
            // 
            // panelNote
            // 
            this.panelNote.Controls.Add(this.prmSuperbillProcedureNote);
            this.panelNote.Location = new System.Drawing.Point(348, 516);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(350, 61);
            this.panelNote.TabIndex = 146;
            // 
            // ControlSuperbillProcedureDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.panelNote);
            this.Controls.Add(this.prmPurchsedService);
            this.Controls.Add(this.groupPaperworkType);
            this.Controls.Add(this.prmGroupBoxFundEligibilityType);
            this.Controls.Add(this.prmGroupBoxChargeDetail);
            this.Controls.Add(this.prmGroupBoxUDD);
            this.Controls.Add(this.groupMedicationMeasurement);
            this.Controls.Add(this.prmgroupBoxProcDtl);
            this.Controls.Add(this.prmgroupBoxNDC);
            this.IsFormResizable = true;
            this.Name = "ControlSuperbillProcedureDetail";
            this.Size = new System.Drawing.Size(762, 746);
            ((System.ComponentModel.ISupportInitialize)(this.prmSuperbillProcedureNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).EndInit();
            this.prmgroupBoxNDC.ResumeLayout(false);
            this.prmgroupBoxNDC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNDCQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedication)).EndInit();
            this.prmgroupBoxProcDtl.ResumeLayout(false);
            this.prmgroupBoxProcDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChargeTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubtotalCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubtotalAllowed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInsurancePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalCoinsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCoinsuranceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findContractTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalAllowed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProcedureCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProcedureAllowed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFixedCopayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUnits)).EndInit();
            this.groupMedicationMeasurement.ResumeLayout(false);
            this.groupMedicationMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMeasurementQualifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMeasurementValue)).EndInit();
            this.prmGroupBoxUDD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.prmGroupBoxChargeDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findBatch)).EndInit();
            this.prmGroupBoxFundEligibilityType.ResumeLayout(false);
            this.prmGroupBoxFundEligibilityType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findEligibilityFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFundType)).EndInit();
            this.groupPaperworkType.ResumeLayout(false);
            this.groupPaperworkType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPaperworkTransmissionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPaperworkType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPaperworkControlNo)).EndInit();
            this.prmPurchsedService.ResumeLayout(false);
            this.prmPurchsedService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPurchasedServiceCharge)).EndInit();
            this.panelNote.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
