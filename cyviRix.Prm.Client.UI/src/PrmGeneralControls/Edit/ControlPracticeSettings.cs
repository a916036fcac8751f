/*
 * Continues designer layout for a practice settings control, binding Billing-tab eligibility, tax,
 * service site and code-validation controls to named data columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Crownwood.DotNetMagic.Controls;

// Client Namespaces
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using TXTextControl;

#pragma warning disable 1573, 1591
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPracticeSettings : PrmDOUserControl
    {
        /// <summary>
        /// The three TaxableOption radio buttons share one column, each writing its own
        /// ColumnValue: 1 sales, 2 healthcare, 0 not taxable.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.controlPhone4.ControlContextKey = "MainPhone";
            this.controlPhone4.Location = new System.Drawing.Point(447, 527);
            this.controlPhone4.Margin = new System.Windows.Forms.Padding(10);
            this.controlPhone4.Name = "controlPhone4";
            this.controlPhone4.NeverShowInkButton = false;
            this.controlPhone4.RequireBothPhoneTextAndType = true;
            this.controlPhone4.Required = false;
            this.controlPhone4.Size = new System.Drawing.Size(260, 27);
            this.controlPhone4.TabIndex = 12;
            // 
            // _tabPageBilling
            // 
            this._tabPageBilling.BackColor = System.Drawing.Color.White;
            this._tabPageBilling.Controls.Add(this.prmCheckBoxPrimaryInsuranceOnly);
            this._tabPageBilling.Controls.Add(this.EnableDepositsByFinancialCenterCheckbox);
            this._tabPageBilling.Controls.Add(this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills);
            this._tabPageBilling.Controls.Add(this.InfoResponseToReviewed);
            this._tabPageBilling.Controls.Add(this.prmCheckBoxEligibilityMonthChanged);
            this._tabPageBilling.Controls.Add(this.prmCheckBoxEligibilityMonthlyOnly);
            this._tabPageBilling.Controls.Add(this.prmCheckBoxAppointmentEligibility);
            this._tabPageBilling.Controls.Add(this.prmCheckBoxIncludeWeekends);
            this._tabPageBilling.Controls.Add(this.prmNumericUpDownDaysInAdvance);
            this._tabPageBilling.Controls.Add(this.prmLabelDaysEligibilityInAdvance);
            this._tabPageBilling.Controls.Add(this.findTextControlProviderExclude);
            this._tabPageBilling.Controls.Add(this.prmLabelProviderExclude);
            this._tabPageBilling.Controls.Add(this.findTextControlEligibilityServiceType);
            this._tabPageBilling.Controls.Add(this.prmLabelEligibilityServiceType);
            this._tabPageBilling.Controls.Add(this.prmRadioButtonNotTaxable);
            this._tabPageBilling.Controls.Add(this.prmRadioButtonHealthcareTaxable);
            this._tabPageBilling.Controls.Add(this.prmRadioButtonSalesTaxable);
            this._tabPageBilling.Controls.Add(this.prmCheckBoxCalculateTax);
            this._tabPageBilling.Controls.Add(this.prmlbl_FinancialYearEndDate);
            this._tabPageBilling.Controls.Add(this.findDate_FinancialYearEndDate);
            this._tabPageBilling.Controls.Add(this._findDefaultSystemBatchOwner);
            this._tabPageBilling.Controls.Add(this._labelDefaultSystemBatchOwner);
            this._tabPageBilling.Controls.Add(this.prmLabel1);
            this._tabPageBilling.Controls.Add(this.prmTextBox1);
            this._tabPageBilling.Controls.Add(this._findPayToServiceSite);
            this._tabPageBilling.Controls.Add(this._labelPayToServiceSite);
            this._tabPageBilling.Controls.Add(this._findClaimSubmitterServiceSite);
            this._tabPageBilling.Controls.Add(this._labelClaimSubmitterServiceSite);
            this._tabPageBilling.Controls.Add(this.prmGroupBox3);
            this._tabPageBilling.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageBilling.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageBilling.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageBilling.Location = new System.Drawing.Point(1, 24);
            this._tabPageBilling.Margin = new System.Windows.Forms.Padding(8);
            this._tabPageBilling.Name = "_tabPageBilling";
            this._tabPageBilling.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageBilling.Selected = false;
            this._tabPageBilling.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageBilling.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageBilling.Size = new System.Drawing.Size(1084, 655);
            this._tabPageBilling.TabIndex = 2;
            this._tabPageBilling.Text = "Billing";
            this._tabPageBilling.Title = "Billing";
            this._tabPageBilling.ToolTip = "Page";
            this._tabPageBilling.UseVisualStyleBackColor = false;
            // 
            // prmCheckBoxPrimaryInsuranceOnly
            // 
            this.prmCheckBoxPrimaryInsuranceOnly.Actions = null;
            this.prmCheckBoxPrimaryInsuranceOnly.ActionStateData = null;
            this.prmCheckBoxPrimaryInsuranceOnly.ActionStates = null;
            this.prmCheckBoxPrimaryInsuranceOnly.AutoSize = true;
            this.prmCheckBoxPrimaryInsuranceOnly.BackColor = System.Drawing.Color.White;
            this.prmCheckBoxPrimaryInsuranceOnly.ColumnName = "EligibilityCheckOnMonthChange";
            this.prmCheckBoxPrimaryInsuranceOnly.ControlContextKey = "EligibilityCheckOnMonthChange";
            this.prmCheckBoxPrimaryInsuranceOnly.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxPrimaryInsuranceOnly.Location = new System.Drawing.Point(322, 150);
            this.prmCheckBoxPrimaryInsuranceOnly.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxPrimaryInsuranceOnly.Name = "prmCheckBoxPrimaryInsuranceOnly";
            this.prmCheckBoxPrimaryInsuranceOnly.Size = new System.Drawing.Size(208, 17);
            this.prmCheckBoxPrimaryInsuranceOnly.TabIndex = 60;
            this.prmCheckBoxPrimaryInsuranceOnly.Text = "Check Eligibility only for Primary Payers";
            this.prmCheckBoxPrimaryInsuranceOnly.UseVisualStyleBackColor = false;
            // 
            // EnableDepositsByFinancialCenterCheckbox
            // 
            this.EnableDepositsByFinancialCenterCheckbox.Actions = null;
            this.EnableDepositsByFinancialCenterCheckbox.ActionStateData = null;
            this.EnableDepositsByFinancialCenterCheckbox.ActionStates = null;
            this.EnableDepositsByFinancialCenterCheckbox.AutoSize = true;
            this.EnableDepositsByFinancialCenterCheckbox.BackColor = System.Drawing.Color.White;
            this.EnableDepositsByFinancialCenterCheckbox.ColumnName = "EnableDepositsByFinancialCenter";
            this.EnableDepositsByFinancialCenterCheckbox.ControlContextKey = "EnableDepositsByFinancialCenter";
            this.EnableDepositsByFinancialCenterCheckbox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.EnableDepositsByFinancialCenterCheckbox.Location = new System.Drawing.Point(9, 594);
            this.EnableDepositsByFinancialCenterCheckbox.Margin = new System.Windows.Forms.Padding(8);
            this.EnableDepositsByFinancialCenterCheckbox.Name = "EnableDepositsByFinancialCenterCheckbox";
            this.EnableDepositsByFinancialCenterCheckbox.Size = new System.Drawing.Size(197, 17);
            this.EnableDepositsByFinancialCenterCheckbox.TabIndex = 0;
            this.EnableDepositsByFinancialCenterCheckbox.Text = "Enable Deposits By Financial Center";
            this.EnableDepositsByFinancialCenterCheckbox.UseVisualStyleBackColor = false;
            this.EnableDepositsByFinancialCenterCheckbox.CheckedChanged += new System.EventHandler(this.EnableDepositsByFinancialCenterCheckbox_CheckedChanged);
            // 
            // _PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills
            // 
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.Actions = null;
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.ActionStateData = null;
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.ActionStates = null;
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.AutoSize = true;
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.BackColor = System.Drawing.Color.White;
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.ColumnName = "EnableEligibilityCheckFromTrackSuperbills";
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.ControlContextKey = "EnableEligibilityCheckFromTrackSuperbills";
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.Location = new System.Drawing.Point(9, 178);
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.Margin = new System.Windows.Forms.Padding(8);
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.Name = "_PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills";
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.Size = new System.Drawing.Size(235, 17);
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.TabIndex = 59;
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.Text = "Enable eligibility check from Track Superbills";
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills.UseVisualStyleBackColor = false;
            // 
            // InfoResponseToReviewed
            // 
            this.InfoResponseToReviewed.Actions = null;
            this.InfoResponseToReviewed.ActionStateData = null;
            this.InfoResponseToReviewed.ActionStates = null;
            this.InfoResponseToReviewed.AutoSize = true;
            this.InfoResponseToReviewed.BackColor = System.Drawing.Color.White;
            this.InfoResponseToReviewed.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.InfoResponseToReviewed.Location = new System.Drawing.Point(9, 577);
            this.InfoResponseToReviewed.Margin = new System.Windows.Forms.Padding(8);
            this.InfoResponseToReviewed.Name = "InfoResponseToReviewed";
            this.InfoResponseToReviewed.Size = new System.Drawing.Size(279, 17);
            this.InfoResponseToReviewed.TabIndex = 58;
            this.InfoResponseToReviewed.Text = "Automatically mark information responses as reviewed";
            this.InfoResponseToReviewed.UseVisualStyleBackColor = false;
            // 
            // prmCheckBoxEligibilityMonthChanged
            // 
            this.prmCheckBoxEligibilityMonthChanged.Actions = null;
            this.prmCheckBoxEligibilityMonthChanged.ActionStateData = null;
            this.prmCheckBoxEligibilityMonthChanged.ActionStates = null;
            this.prmCheckBoxEligibilityMonthChanged.AutoSize = true;
            this.prmCheckBoxEligibilityMonthChanged.BackColor = System.Drawing.Color.White;
            this.prmCheckBoxEligibilityMonthChanged.ColumnName = "EligibilityCheckOnMonthChange";
            this.prmCheckBoxEligibilityMonthChanged.ControlContextKey = "EligibilityCheckOnMonthChange";
            this.prmCheckBoxEligibilityMonthChanged.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxEligibilityMonthChanged.Location = new System.Drawing.Point(322, 178);
            this.prmCheckBoxEligibilityMonthChanged.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxEligibilityMonthChanged.Name = "prmCheckBoxEligibilityMonthChanged";
            this.prmCheckBoxEligibilityMonthChanged.Size = new System.Drawing.Size(274, 17);
            this.prmCheckBoxEligibilityMonthChanged.TabIndex = 54;
            this.prmCheckBoxEligibilityMonthChanged.Text = "Check Eligibility If Month Changed Since Last Check";
            this.prmCheckBoxEligibilityMonthChanged.UseVisualStyleBackColor = false;
            // 
            // prmCheckBoxEligibilityMonthlyOnly
            // 
            this.prmCheckBoxEligibilityMonthlyOnly.Actions = null;
            this.prmCheckBoxEligibilityMonthlyOnly.ActionStateData = null;
            this.prmCheckBoxEligibilityMonthlyOnly.ActionStates = null;
            this.prmCheckBoxEligibilityMonthlyOnly.AutoSize = true;
            this.prmCheckBoxEligibilityMonthlyOnly.BackColor = System.Drawing.Color.White;
            this.prmCheckBoxEligibilityMonthlyOnly.ColumnName = "EligibilityOncePerMonth";
            this.prmCheckBoxEligibilityMonthlyOnly.ControlContextKey = "EligibilityOncePerMonth";
            this.prmCheckBoxEligibilityMonthlyOnly.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxEligibilityMonthlyOnly.Location = new System.Drawing.Point(9, 150);
            this.prmCheckBoxEligibilityMonthlyOnly.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxEligibilityMonthlyOnly.Name = "prmCheckBoxEligibilityMonthlyOnly";
            this.prmCheckBoxEligibilityMonthlyOnly.Size = new System.Drawing.Size(194, 17);
            this.prmCheckBoxEligibilityMonthlyOnly.TabIndex = 53;
            this.prmCheckBoxEligibilityMonthlyOnly.Text = "Check Eligibility Only Once a Month";
            this.prmCheckBoxEligibilityMonthlyOnly.UseVisualStyleBackColor = false;
            // 
            // prmCheckBoxAppointmentEligibility
            // 
            this.prmCheckBoxAppointmentEligibility.Actions = null;
            this.prmCheckBoxAppointmentEligibility.ActionStateData = null;
            this.prmCheckBoxAppointmentEligibility.ActionStates = null;
            this.prmCheckBoxAppointmentEligibility.AutoSize = true;
            this.prmCheckBoxAppointmentEligibility.BackColor = System.Drawing.Color.White;
            this.prmCheckBoxAppointmentEligibility.ColumnName = "AppointmentEligibility";
            this.prmCheckBoxAppointmentEligibility.ControlContextKey = "AppointmentEligibility";
            this.prmCheckBoxAppointmentEligibility.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxAppointmentEligibility.Location = new System.Drawing.Point(9, 123);
            this.prmCheckBoxAppointmentEligibility.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxAppointmentEligibility.Name = "prmCheckBoxAppointmentEligibility";
            this.prmCheckBoxAppointmentEligibility.Size = new System.Drawing.Size(127, 17);
            this.prmCheckBoxAppointmentEligibility.TabIndex = 52;
            this.prmCheckBoxAppointmentEligibility.Text = "Appointment Eligibility";
            this.prmCheckBoxAppointmentEligibility.UseVisualStyleBackColor = false;
            this.prmCheckBoxAppointmentEligibility.CheckedChanged += new System.EventHandler(this.prmCheckBoxAppointmentEligibility_CheckedChanged);
            // 
            // prmCheckBoxIncludeWeekends
            // 
            this.prmCheckBoxIncludeWeekends.Actions = null;
            this.prmCheckBoxIncludeWeekends.ActionStateData = null;
            this.prmCheckBoxIncludeWeekends.ActionStates = null;
            this.prmCheckBoxIncludeWeekends.AutoSize = true;
            this.prmCheckBoxIncludeWeekends.BackColor = System.Drawing.Color.White;
            this.prmCheckBoxIncludeWeekends.ColumnName = "EligibilityIncludeWeekends";
            this.prmCheckBoxIncludeWeekends.ControlContextKey = "EligibilityIncludeWeekends";
            this.prmCheckBoxIncludeWeekends.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxIncludeWeekends.Location = new System.Drawing.Point(480, 124);
            this.prmCheckBoxIncludeWeekends.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxIncludeWeekends.Name = "prmCheckBoxIncludeWeekends";
            this.prmCheckBoxIncludeWeekends.Size = new System.Drawing.Size(116, 17);
            this.prmCheckBoxIncludeWeekends.TabIndex = 51;
            this.prmCheckBoxIncludeWeekends.Text = "Include Weekends";
            this.prmCheckBoxIncludeWeekends.UseVisualStyleBackColor = false;
            // 
            // prmNumericUpDownDaysInAdvance
            // 
            this.prmNumericUpDownDaysInAdvance.BackColor = System.Drawing.Color.White;
            this.prmNumericUpDownDaysInAdvance.ColumnName = "DaysEligibilityInAdvance";
            this.prmNumericUpDownDaysInAdvance.ControlContextKey = "DaysEligibilityInAdvance";
            this.prmNumericUpDownDaysInAdvance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.prmNumericUpDownDaysInAdvance.IsZeroValidValue = true;
            this.prmNumericUpDownDaysInAdvance.Label = this.prmLabelDaysEligibilityInAdvance;
            this.prmNumericUpDownDaysInAdvance.Location = new System.Drawing.Point(412, 121);
            this.prmNumericUpDownDaysInAdvance.Margin = new System.Windows.Forms.Padding(8);
            this.prmNumericUpDownDaysInAdvance.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.prmNumericUpDownDaysInAdvance.Name = "prmNumericUpDownDaysInAdvance";
            this.prmNumericUpDownDaysInAdvance.Required = true;
            this.prmNumericUpDownDaysInAdvance.Size = new System.Drawing.Size(48, 20);
            this.prmNumericUpDownDaysInAdvance.TabIndex = 50;
            this.prmNumericUpDownDaysInAdvance.ToolTipText = "Zero days indicates that eligibility checks will happen on current day only.";
            this.prmNumericUpDownDaysInAdvance.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // prmLabelDaysEligibilityInAdvance
            // 
            this.prmLabelDaysEligibilityInAdvance.ActionStateData = null;
            this.prmLabelDaysEligibilityInAdvance.ActionStates = null;
            this.prmLabelDaysEligibilityInAdvance.AutoSize = true;
            this.prmLabelDaysEligibilityInAdvance.Location = new System.Drawing.Point(151, 124);
            this.prmLabelDaysEligibilityInAdvance.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelDaysEligibilityInAdvance.Name = "prmLabelDaysEligibilityInAdvance";
            this.prmLabelDaysEligibilityInAdvance.Size = new System.Drawing.Size(245, 13);
            this.prmLabelDaysEligibilityInAdvance.TabIndex = 49;
            this.prmLabelDaysEligibilityInAdvance.Text = "Days In Advance For Appointment Eligibility Check";
            this.prmLabelDaysEligibilityInAdvance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlProviderExclude
            // 
            this.findTextControlProviderExclude.ActionStateData = null;
            this.findTextControlProviderExclude.ActionStates = null;
            this.findTextControlProviderExclude.BackColor = System.Drawing.Color.White;
            this.findTextControlProviderExclude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlProviderExclude.ColumnName = "ProviderUid";
            this.findTextControlProviderExclude.ControlContextKey = "ProviderUid";
            this.findTextControlProviderExclude.FindTableName = "ViewProvider";
            this.findTextControlProviderExclude.Label = this.prmLabelProviderExclude;
            this.findTextControlProviderExclude.Location = new System.Drawing.Point(308, 206);
            this.findTextControlProviderExclude.MultiSelect = true;
            this.findTextControlProviderExclude.Name = "findTextControlProviderExclude";
            this.findTextControlProviderExclude.RelationTable = "RelPracticeEligibilityProviderExcludePracticeSettings";
            this.findTextControlProviderExclude.Size = new System.Drawing.Size(288, 24);
            this.findTextControlProviderExclude.TabIndex = 48;
            this.findTextControlProviderExclude.ToolTipText = "";
            this.findTextControlProviderExclude.SelectionChanged += new System.EventHandler(this.findTextControlProviderExclude_SelectionChanged);
            // 
            // prmLabelProviderExclude
            // 
            this.prmLabelProviderExclude.ActionStateData = null;
            this.prmLabelProviderExclude.ActionStates = null;
            this.prmLabelProviderExclude.AutoSize = true;
            this.prmLabelProviderExclude.Location = new System.Drawing.Point(25, 209);
            this.prmLabelProviderExclude.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelProviderExclude.Name = "prmLabelProviderExclude";
            this.prmLabelProviderExclude.Size = new System.Drawing.Size(272, 13);
            this.prmLabelProviderExclude.TabIndex = 47;
            this.prmLabelProviderExclude.Text = "Providers To Exclude From Appointment Eligibility Check";
            this.prmLabelProviderExclude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlEligibilityServiceType
            // 
            this.findTextControlEligibilityServiceType.ActionStateData = null;
            this.findTextControlEligibilityServiceType.ActionStates = null;
            this.findTextControlEligibilityServiceType.BackColor = System.Drawing.Color.White;
            this.findTextControlEligibilityServiceType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlEligibilityServiceType.ColumnName = "EligibilityServiceTypeUid";
            this.findTextControlEligibilityServiceType.ControlContextKey = "EligibilityServiceTypeUid";
            this.findTextControlEligibilityServiceType.FindTableName = "ListEligibilityServiceType";
            this.findTextControlEligibilityServiceType.Location = new System.Drawing.Point(205, 88);
            this.findTextControlEligibilityServiceType.MultiSelect = true;
            this.findTextControlEligibilityServiceType.Name = "findTextControlEligibilityServiceType";
            this.findTextControlEligibilityServiceType.RelationTable = "RelPracticeEligibilityServiceTypePracticeSettings";
            this.findTextControlEligibilityServiceType.Size = new System.Drawing.Size(391, 24);
            this.findTextControlEligibilityServiceType.TabIndex = 46;
            this.findTextControlEligibilityServiceType.ToolTipText = "";
            this.findTextControlEligibilityServiceType.SelectionChanged += new System.EventHandler(this.findTextControlEligibilityServiceType_SelectionChanged);
            // 
            // prmLabelEligibilityServiceType
            // 
            this.prmLabelEligibilityServiceType.ActionStateData = null;
            this.prmLabelEligibilityServiceType.ActionStates = null;
            this.prmLabelEligibilityServiceType.AutoSize = true;
            this.prmLabelEligibilityServiceType.Location = new System.Drawing.Point(8, 94);
            this.prmLabelEligibilityServiceType.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelEligibilityServiceType.Name = "prmLabelEligibilityServiceType";
            this.prmLabelEligibilityServiceType.Size = new System.Drawing.Size(140, 13);
            this.prmLabelEligibilityServiceType.TabIndex = 45;
            this.prmLabelEligibilityServiceType.Text = "Eligibility Service Type Code";
            this.prmLabelEligibilityServiceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonNotTaxable
            // 
            this.prmRadioButtonNotTaxable.Actions = null;
            this.prmRadioButtonNotTaxable.ActionStateData = null;
            this.prmRadioButtonNotTaxable.ActionStates = null;
            this.prmRadioButtonNotTaxable.AutoSize = true;
            this.prmRadioButtonNotTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonNotTaxable.BackColor = System.Drawing.Color.White;
            this.prmRadioButtonNotTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonNotTaxable.ColumnValue = "0";
            this.prmRadioButtonNotTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonNotTaxable.Location = new System.Drawing.Point(154, 543);
            this.prmRadioButtonNotTaxable.Margin = new System.Windows.Forms.Padding(8);
            this.prmRadioButtonNotTaxable.Name = "prmRadioButtonNotTaxable";
            this.prmRadioButtonNotTaxable.Size = new System.Drawing.Size(220, 18);
            this.prmRadioButtonNotTaxable.TabIndex = 43;
            this.prmRadioButtonNotTaxable.TabStop = true;
            this.prmRadioButtonNotTaxable.Text = "All procedures are not taxable by default";
            this.prmRadioButtonNotTaxable.UseVisualStyleBackColor = false;
            // 
            // prmRadioButtonHealthcareTaxable
            // 
            this.prmRadioButtonHealthcareTaxable.Actions = null;
            this.prmRadioButtonHealthcareTaxable.ActionStateData = null;
            this.prmRadioButtonHealthcareTaxable.ActionStates = null;
            this.prmRadioButtonHealthcareTaxable.AutoSize = true;
            this.prmRadioButtonHealthcareTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonHealthcareTaxable.BackColor = System.Drawing.Color.White;
            this.prmRadioButtonHealthcareTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonHealthcareTaxable.ColumnValue = "2";
            this.prmRadioButtonHealthcareTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonHealthcareTaxable.Location = new System.Drawing.Point(154, 522);
            this.prmRadioButtonHealthcareTaxable.Margin = new System.Windows.Forms.Padding(8);
            this.prmRadioButtonHealthcareTaxable.Name = "prmRadioButtonHealthcareTaxable";
            this.prmRadioButtonHealthcareTaxable.Size = new System.Drawing.Size(255, 18);
            this.prmRadioButtonHealthcareTaxable.TabIndex = 42;
            this.prmRadioButtonHealthcareTaxable.TabStop = true;
            this.prmRadioButtonHealthcareTaxable.Text = "All procedures are healthcare taxable by default";
            this.prmRadioButtonHealthcareTaxable.UseVisualStyleBackColor = false;
            // 
            // prmRadioButtonSalesTaxable
            // 
            this.prmRadioButtonSalesTaxable.Actions = null;
            this.prmRadioButtonSalesTaxable.ActionStateData = null;
            this.prmRadioButtonSalesTaxable.ActionStates = null;
            this.prmRadioButtonSalesTaxable.AutoSize = true;
            this.prmRadioButtonSalesTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonSalesTaxable.BackColor = System.Drawing.Color.White;
            this.prmRadioButtonSalesTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonSalesTaxable.ColumnValue = "1";
            this.prmRadioButtonSalesTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonSalesTaxable.Location = new System.Drawing.Point(154, 500);
            this.prmRadioButtonSalesTaxable.Margin = new System.Windows.Forms.Padding(8);
            this.prmRadioButtonSalesTaxable.Name = "prmRadioButtonSalesTaxable";
            this.prmRadioButtonSalesTaxable.Size = new System.Drawing.Size(229, 18);
            this.prmRadioButtonSalesTaxable.TabIndex = 41;
            this.prmRadioButtonSalesTaxable.TabStop = true;
            this.prmRadioButtonSalesTaxable.Text = "All procedures are sales taxable by default";
            this.prmRadioButtonSalesTaxable.UseVisualStyleBackColor = false;
            // 
            // prmCheckBoxCalculateTax
            // 
            this.prmCheckBoxCalculateTax.Actions = null;
            this.prmCheckBoxCalculateTax.ActionStateData = null;
            this.prmCheckBoxCalculateTax.ActionStates = null;
            this.prmCheckBoxCalculateTax.AutoSize = true;
            this.prmCheckBoxCalculateTax.BackColor = System.Drawing.Color.White;
            this.prmCheckBoxCalculateTax.ColumnName = "CalculateTax";
            this.prmCheckBoxCalculateTax.ControlContextKey = "CalculateTax";
            this.prmCheckBoxCalculateTax.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxCalculateTax.Location = new System.Drawing.Point(9, 500);
            this.prmCheckBoxCalculateTax.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxCalculateTax.Name = "prmCheckBoxCalculateTax";
            this.prmCheckBoxCalculateTax.Size = new System.Drawing.Size(91, 17);
            this.prmCheckBoxCalculateTax.TabIndex = 40;
            this.prmCheckBoxCalculateTax.Text = "Calculate Tax";
            this.prmCheckBoxCalculateTax.UseVisualStyleBackColor = false;
            this.prmCheckBoxCalculateTax.CheckedChanged += new System.EventHandler(this.prmCheckBoxCalculateTax_CheckedChanged);
            // 
            // prmlbl_FinancialYearEndDate
            // 
            this.prmlbl_FinancialYearEndDate.ActionStateData = null;
            this.prmlbl_FinancialYearEndDate.ActionStates = null;
            this.prmlbl_FinancialYearEndDate.AutoSize = true;
            this.prmlbl_FinancialYearEndDate.Location = new System.Drawing.Point(22, 467);
            this.prmlbl_FinancialYearEndDate.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmlbl_FinancialYearEndDate.Name = "prmlbl_FinancialYearEndDate";
            this.prmlbl_FinancialYearEndDate.Size = new System.Drawing.Size(81, 13);
            this.prmlbl_FinancialYearEndDate.TabIndex = 38;
            this.prmlbl_FinancialYearEndDate.Text = "Fiscal Year End";
            this.prmlbl_FinancialYearEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDate_FinancialYearEndDate
            // 
            this.findDate_FinancialYearEndDate.ActionStateData = null;
            this.findDate_FinancialYearEndDate.ActionStates = null;
            this.findDate_FinancialYearEndDate.BackColor = System.Drawing.Color.White;
            this.findDate_FinancialYearEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDate_FinancialYearEndDate.ColumnName = "FiscalYearEnd";
            this.findDate_FinancialYearEndDate.ControlContextKey = "FiscalYearEnd";
            this.findDate_FinancialYearEndDate.Location = new System.Drawing.Point(227, 466);
            this.findDate_FinancialYearEndDate.Margin = new System.Windows.Forms.Padding(20);
            this.findDate_FinancialYearEndDate.Name = "findDate_FinancialYearEndDate";
            this.findDate_FinancialYearEndDate.Size = new System.Drawing.Size(193, 26);
            this.findDate_FinancialYearEndDate.TabIndex = 37;
            // 
            // _findDefaultSystemBatchOwner
            // 
            this._findDefaultSystemBatchOwner.ActionStateData = null;
            this._findDefaultSystemBatchOwner.ActionStates = null;
            this._findDefaultSystemBatchOwner.BackColor = System.Drawing.Color.White;
            this._findDefaultSystemBatchOwner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findDefaultSystemBatchOwner.ColumnName = "DefaultSystemARBatchOwnerUid";
            this._findDefaultSystemBatchOwner.ControlContextKey = "DefaultSystemARBatchOwnerUid";
            this._findDefaultSystemBatchOwner.DisplayOrderColumn = null;
            this._findDefaultSystemBatchOwner.FindTableName = "ViewFindUser";
            this._findDefaultSystemBatchOwner.Location = new System.Drawing.Point(298, 430);
            this._findDefaultSystemBatchOwner.Name = "_findDefaultSystemBatchOwner";
            this._findDefaultSystemBatchOwner.Size = new System.Drawing.Size(298, 27);
            this._findDefaultSystemBatchOwner.TabIndex = 20;
            this._findDefaultSystemBatchOwner.ToolTipText = "";
            // 
            // _labelDefaultSystemBatchOwner
            // 
            this._labelDefaultSystemBatchOwner.ActionStateData = null;
            this._labelDefaultSystemBatchOwner.ActionStates = null;
            this._labelDefaultSystemBatchOwner.AutoSize = true;
            this._labelDefaultSystemBatchOwner.Location = new System.Drawing.Point(22, 434);
            this._labelDefaultSystemBatchOwner.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelDefaultSystemBatchOwner.Name = "_labelDefaultSystemBatchOwner";
            this._labelDefaultSystemBatchOwner.Size = new System.Drawing.Size(233, 13);
            this._labelDefaultSystemBatchOwner.TabIndex = 19;
            this._labelDefaultSystemBatchOwner.Text = "Default batch owner for system created batches";
            this._labelDefaultSystemBatchOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.ActionStateData = null;
            this.prmLabel1.ActionStates = null;
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(8, 66);
            this.prmLabel1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(143, 13);
            this.prmLabel1.TabIndex = 13;
            this.prmLabel1.Text = "Electronic Claim Submitter ID";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.ActionStateData = null;
            this.prmTextBox1.ActionStates = null;
            this.prmTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBox1.ColumnName = "ElectronicSubmitterID";
            this.prmTextBox1.ControlContextKey = "ElectronicSubmitterID";
            this.prmTextBox1.Location = new System.Drawing.Point(205, 61);
            this.prmTextBox1.Mask = null;
            this.prmTextBox1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.OnEnterValue = null;
            this.prmTextBox1.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBox1.Size = new System.Drawing.Size(371, 22);
            this.prmTextBox1.TabIndex = 12;
            // 
            // _findPayToServiceSite
            // 
            this._findPayToServiceSite.ActionStateData = null;
            this._findPayToServiceSite.ActionStates = null;
            this._findPayToServiceSite.BackColor = System.Drawing.Color.White;
            this._findPayToServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPayToServiceSite.ColumnName = "PayToServiceSiteUid";
            this._findPayToServiceSite.ControlContextKey = "PayToServiceSiteUid";
            this._findPayToServiceSite.DisplayOrderColumn = null;
            this._findPayToServiceSite.FindTableName = "ListServiceSite";
            this._findPayToServiceSite.Label = this._labelPayToServiceSite;
            this._findPayToServiceSite.Location = new System.Drawing.Point(205, 33);
            this._findPayToServiceSite.Name = "_findPayToServiceSite";
            this._findPayToServiceSite.Size = new System.Drawing.Size(391, 23);
            this._findPayToServiceSite.TabIndex = 3;
            this._findPayToServiceSite.ToolTipText = "";
            // 
            // _labelPayToServiceSite
            // 
            this._labelPayToServiceSite.ActionStateData = null;
            this._labelPayToServiceSite.ActionStates = null;
            this._labelPayToServiceSite.AutoSize = true;
            this._labelPayToServiceSite.Location = new System.Drawing.Point(8, 38);
            this._labelPayToServiceSite.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelPayToServiceSite.Name = "_labelPayToServiceSite";
            this._labelPayToServiceSite.Size = new System.Drawing.Size(101, 13);
            this._labelPayToServiceSite.TabIndex = 2;
            this._labelPayToServiceSite.Text = "Pay To Service Site";
            this._labelPayToServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findClaimSubmitterServiceSite
            // 
            this._findClaimSubmitterServiceSite.ActionStateData = null;
            this._findClaimSubmitterServiceSite.ActionStates = null;
            this._findClaimSubmitterServiceSite.BackColor = System.Drawing.Color.White;
            this._findClaimSubmitterServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findClaimSubmitterServiceSite.ColumnName = "ClaimSubmitterServiceSiteUid";
            this._findClaimSubmitterServiceSite.ControlContextKey = "ClaimSubmitterServiceSiteUid";
            this._findClaimSubmitterServiceSite.DisplayOrderColumn = null;
            this._findClaimSubmitterServiceSite.FindTableName = "ListServiceSite";
            this._findClaimSubmitterServiceSite.Label = this._labelClaimSubmitterServiceSite;
            this._findClaimSubmitterServiceSite.Location = new System.Drawing.Point(205, 5);
            this._findClaimSubmitterServiceSite.Modified = true;
            this._findClaimSubmitterServiceSite.Name = "_findClaimSubmitterServiceSite";
            this._findClaimSubmitterServiceSite.Size = new System.Drawing.Size(391, 23);
            this._findClaimSubmitterServiceSite.TabIndex = 1;
            this._findClaimSubmitterServiceSite.ToolTipText = "";
            // 
            // _labelClaimSubmitterServiceSite
            // 
            this._labelClaimSubmitterServiceSite.ActionStateData = null;
            this._labelClaimSubmitterServiceSite.ActionStates = null;
            this._labelClaimSubmitterServiceSite.AutoSize = true;
            this._labelClaimSubmitterServiceSite.Location = new System.Drawing.Point(8, 10);
            this._labelClaimSubmitterServiceSite.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelClaimSubmitterServiceSite.Name = "_labelClaimSubmitterServiceSite";
            this._labelClaimSubmitterServiceSite.Size = new System.Drawing.Size(139, 13);
            this._labelClaimSubmitterServiceSite.TabIndex = 0;
            this._labelClaimSubmitterServiceSite.Text = "Claim Submitter Service Site";
            this._labelClaimSubmitterServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox3
            // 
            this.prmGroupBox3.ActionStateData = null;
            this.prmGroupBox3.ActionStates = null;
            this.prmGroupBox3.BackColor = System.Drawing.Color.White;
            this.prmGroupBox3.Controls.Add(this.codeValidationServer);
            this.prmGroupBox3.Controls.Add(this.prmLabelCodeValidationServer);
            this.prmGroupBox3.Controls.Add(this.prmLabelResetSuperbillStatusLevel);
            this.prmGroupBox3.Controls.Add(this.prmLabelReportCodeLevel);
            this.prmGroupBox3.Controls.Add(this.prmTextBoxElectronicSubmitterPassword);
            this.prmGroupBox3.Controls.Add(this.prmLabelPassword);
            this.prmGroupBox3.Controls.Add(this.useCodeValidationCheckBox);
            this.prmGroupBox3.Controls.Add(this.submitterIDLabel);
            this.prmGroupBox3.Controls.Add(this.codeValidationSubmitterIDTextBox);
            this.prmGroupBox3.Controls.Add(this.reportLevelFindControl);
            this.prmGroupBox3.Controls.Add(this.stopProcessingLevelFindControl);
            this.prmGroupBox3.Location = new System.Drawing.Point(15, 255);
            this.prmGroupBox3.Margin = new System.Windows.Forms.Padding(8);
            this.prmGroupBox3.Name = "prmGroupBox3";
            this.prmGroupBox3.Padding = new System.Windows.Forms.Padding(8);
            this.prmGroupBox3.Size = new System.Drawing.Size(581, 168);
            this.prmGroupBox3.TabIndex = 57;
            this.prmGroupBox3.TabStop = false;
            this.prmGroupBox3.Text = " ";
            // 
            // codeValidationServer
            // 
            this.codeValidationServer.ActionStateData = null;
            this.codeValidationServer.ActionStates = null;
            this.codeValidationServer.Label = this.prmLabelCodeValidationServer;
            this.codeValidationServer.Location = new System.Drawing.Point(171, 24);
            this.codeValidationServer.MaximumSize = new System.Drawing.Size(32000, 22);
            this.codeValidationServer.Name = "codeValidationServer";
            this.codeValidationServer.Padding = new System.Windows.Forms.Padding(4);
            this.codeValidationServer.Size = new System.Drawing.Size(390, 22);
            this.codeValidationServer.TabIndex = 62;
            // 
            // prmLabelCodeValidationServer
            // 
            this.prmLabelCodeValidationServer.ActionStateData = null;
            this.prmLabelCodeValidationServer.ActionStates = null;
            this.prmLabelCodeValidationServer.AutoSize = true;
            this.prmLabelCodeValidationServer.Location = new System.Drawing.Point(16, 27);
            this.prmLabelCodeValidationServer.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelCodeValidationServer.Name = "prmLabelCodeValidationServer";
            this.prmLabelCodeValidationServer.Size = new System.Drawing.Size(38, 13);
            this.prmLabelCodeValidationServer.TabIndex = 61;
            this.prmLabelCodeValidationServer.Text = "Server";
            this.prmLabelCodeValidationServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelResetSuperbillStatusLevel
            // 
            this.prmLabelResetSuperbillStatusLevel.ActionStateData = null;
            this.prmLabelResetSuperbillStatusLevel.ActionStates = null;
            this.prmLabelResetSuperbillStatusLevel.AutoSize = true;
            this.prmLabelResetSuperbillStatusLevel.Location = new System.Drawing.Point(16, 137);
            this.prmLabelResetSuperbillStatusLevel.Margin = new System.Windows.Forms.Padding(3);
            this.prmLabelResetSuperbillStatusLevel.Name = "prmLabelResetSuperbillStatusLevel";
            this.prmLabelResetSuperbillStatusLevel.Size = new System.Drawing.Size(140, 13);
            this.prmLabelResetSuperbillStatusLevel.TabIndex = 60;
            this.prmLabelResetSuperbillStatusLevel.Tag = "";
            this.prmLabelResetSuperbillStatusLevel.Text = "Reset Superbill Status Level";
            this.prmLabelResetSuperbillStatusLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelReportCodeLevel
            // 
            this.prmLabelReportCodeLevel.ActionStateData = null;
            this.prmLabelReportCodeLevel.ActionStates = null;
            this.prmLabelReportCodeLevel.AutoSize = true;
            this.prmLabelReportCodeLevel.Location = new System.Drawing.Point(14, 108);
            this.prmLabelReportCodeLevel.Margin = new System.Windows.Forms.Padding(3);
            this.prmLabelReportCodeLevel.Name = "prmLabelReportCodeLevel";
            this.prmLabelReportCodeLevel.Size = new System.Drawing.Size(96, 13);
            this.prmLabelReportCodeLevel.TabIndex = 59;
            this.prmLabelReportCodeLevel.Text = "Report Code Level";
            this.prmLabelReportCodeLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxElectronicSubmitterPassword
            // 
            this.prmTextBoxElectronicSubmitterPassword.ActionStateData = null;
            this.prmTextBoxElectronicSubmitterPassword.ActionStates = null;
            this.prmTextBoxElectronicSubmitterPassword.Label = this.prmLabelPassword;
            this.prmTextBoxElectronicSubmitterPassword.Location = new System.Drawing.Point(171, 80);
            this.prmTextBoxElectronicSubmitterPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxElectronicSubmitterPassword.Name = "prmTextBoxElectronicSubmitterPassword";
            this.prmTextBoxElectronicSubmitterPassword.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxElectronicSubmitterPassword.Size = new System.Drawing.Size(287, 22);
            this.prmTextBoxElectronicSubmitterPassword.TabIndex = 58;
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.ActionStateData = null;
            this.prmLabelPassword.ActionStates = null;
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new System.Drawing.Point(16, 81);
            this.prmLabelPassword.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPassword.TabIndex = 57;
            this.prmLabelPassword.Text = "Password";
            this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // useCodeValidationCheckBox
            // 
            this.useCodeValidationCheckBox.Actions = null;
            this.useCodeValidationCheckBox.ActionStateData = null;
            this.useCodeValidationCheckBox.ActionStates = null;
            this.useCodeValidationCheckBox.AutoSize = true;
            this.useCodeValidationCheckBox.ColumnName = "CodeValidationAtSuperbillEnabled";
            this.useCodeValidationCheckBox.ControlContextKey = "CodeValidationAtSuperbillEnabled";
            this.useCodeValidationCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.useCodeValidationCheckBox.Location = new System.Drawing.Point(0, 1);
            this.useCodeValidationCheckBox.Name = "useCodeValidationCheckBox";
            this.useCodeValidationCheckBox.Size = new System.Drawing.Size(122, 17);
            this.useCodeValidationCheckBox.TabIndex = 14;
            this.useCodeValidationCheckBox.Text = "Use Code Validation";
            this.useCodeValidationCheckBox.UseVisualStyleBackColor = true;
            this.useCodeValidationCheckBox.CheckedChanged += new System.EventHandler(this.useCodeValidationCheckBox_CheckedChanged);
            // 
            // submitterIDLabel
            // 
            this.submitterIDLabel.ActionStateData = null;
            this.submitterIDLabel.ActionStates = null;
            this.submitterIDLabel.AutoSize = true;
            this.submitterIDLabel.Location = new System.Drawing.Point(16, 54);
            this.submitterIDLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.submitterIDLabel.Name = "submitterIDLabel";
            this.submitterIDLabel.Size = new System.Drawing.Size(60, 13);
            this.submitterIDLabel.TabIndex = 55;
            this.submitterIDLabel.Text = "User Name";
            this.submitterIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // codeValidationSubmitterIDTextBox
            // 
            this.codeValidationSubmitterIDTextBox.ActionStateData = null;
            this.codeValidationSubmitterIDTextBox.ActionStates = null;
            this.codeValidationSubmitterIDTextBox.Label = this.submitterIDLabel;
            this.codeValidationSubmitterIDTextBox.Location = new System.Drawing.Point(171, 52);
            this.codeValidationSubmitterIDTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.codeValidationSubmitterIDTextBox.Name = "codeValidationSubmitterIDTextBox";
            this.codeValidationSubmitterIDTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.codeValidationSubmitterIDTextBox.Size = new System.Drawing.Size(287, 22);
            this.codeValidationSubmitterIDTextBox.TabIndex = 56;
            // 
            // reportLevelFindControl
            // 
            this.reportLevelFindControl.ActionStateData = null;
            this.reportLevelFindControl.ActionStates = null;
            this.reportLevelFindControl.BackColor = System.Drawing.Color.White;
            this.reportLevelFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reportLevelFindControl.DisplayOrderColumn = null;
            this.reportLevelFindControl.FindTableName = "ListMisc";
            this.reportLevelFindControl.Label = this.prmLabelReportCodeLevel;
            this.reportLevelFindControl.LabelText = "";
            this.reportLevelFindControl.Location = new System.Drawing.Point(171, 108);
            this.reportLevelFindControl.Name = "reportLevelFindControl";
            this.reportLevelFindControl.Size = new System.Drawing.Size(308, 26);
            this.reportLevelFindControl.TabIndex = 15;
            this.reportLevelFindControl.ToolTipText = "";
            // 
            // stopProcessingLevelFindControl
            // 
            this.stopProcessingLevelFindControl.ActionStateData = null;
            this.stopProcessingLevelFindControl.ActionStates = null;
            this.stopProcessingLevelFindControl.BackColor = System.Drawing.Color.White;
            this.stopProcessingLevelFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stopProcessingLevelFindControl.DisplayOrderColumn = null;
            this.stopProcessingLevelFindControl.FindTableName = "ListMisc";
            this.stopProcessingLevelFindControl.Label = this.prmLabelResetSuperbillStatusLevel;
            this.stopProcessingLevelFindControl.LabelText = "";
            this.stopProcessingLevelFindControl.Location = new System.Drawing.Point(171, 140);
            this.stopProcessingLevelFindControl.Name = "stopProcessingLevelFindControl";
            this.stopProcessingLevelFindControl.Size = new System.Drawing.Size(308, 23);
            this.stopProcessingLevelFindControl.TabIndex = 17;
            this.stopProcessingLevelFindControl.ToolTipText = "";
            // 
            // tabPageCreditCard
            // 
            this.tabPageCreditCard.BackColor = System.Drawing.Color.White;
            this.tabPageCreditCard.Controls.Add(this._controlWarningCreditCard);
            this.tabPageCreditCard.Controls.Add(this.GetNewSessionKeyButton);
            this.tabPageCreditCard.Controls.Add(this.ViewServiceCallLogButton);
            this.tabPageCreditCard.Controls.Add(this.ImportCreditCardConfigurationButton);
            this.tabPageCreditCard.Controls.Add(this.EditCreditCardConfigurationButton);
            this.tabPageCreditCard.Controls.Add(this._groupBoxEasyPay);
            this.tabPageCreditCard.Controls.Add(this.configurationFeedbackLabel);
            this.tabPageCreditCard.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageCreditCard.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageCreditCard.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageCreditCard.Location = new System.Drawing.Point(1, 24);
            this.tabPageCreditCard.Margin = new System.Windows.Forms.Padding(8);
            this.tabPageCreditCard.Name = "tabPageCreditCard";
            this.tabPageCreditCard.SelectBackColor = System.Drawing.Color.Empty;
        }
    }
}
#pragma warning restore 1573, 1591
