/*
 * Sets position, size, captions and parent-child nesting for several settings tab pages and their
 * controls, and hooks two radio-button change handlers.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using log4net;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;

    public partial class ControlPracticeSettings
    {
        /// <summary>
        /// It only assigns properties, so every control it touches must already be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart6()
        {


            findRxReportRdl.FindTableName = "ListReportRdl";
            findRxReportRdl.Label = labelDefaultPrescriptionFormat;
            findRxReportRdl.Location = new System.Drawing.Point(258, 17);
            findRxReportRdl.Name = "findRxReportRdl";
            findRxReportRdl.Size = new System.Drawing.Size(306, 23);
            findRxReportRdl.TabIndex = 0;
            findRxReportRdl.ToolTipText = "";
            this._controleRxDownloadPreference.BackColor = Color.White;
            this._controleRxDownloadPreference.Location = new System.Drawing.Point(10, 223);
            this._controleRxDownloadPreference.Margin = new System.Windows.Forms.Padding(10);
            this._controleRxDownloadPreference.Name = "_controleRxDownloadPreference";
            this._controleRxDownloadPreference.Padding = new System.Windows.Forms.Padding(8);
            this._controleRxDownloadPreference.Size = new System.Drawing.Size(601, 165);
            this._controleRxDownloadPreference.TabIndex = 36;
            this._tabPageMaintenanceDrugCls.Controls.Add(this._controlMaintenanceDrugClass);
            this._tabPageMaintenanceDrugCls.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageMaintenanceDrugCls.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageMaintenanceDrugCls.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageMaintenanceDrugCls.Location = new System.Drawing.Point(1, 24);
            this._tabPageMaintenanceDrugCls.Margin = new System.Windows.Forms.Padding(8);
            this._tabPageMaintenanceDrugCls.Name = "_tabPageMaintenanceDrugCls";
            this._tabPageMaintenanceDrugCls.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageMaintenanceDrugCls.Selected = false;
            this._tabPageMaintenanceDrugCls.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageMaintenanceDrugCls.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageMaintenanceDrugCls.Size = new System.Drawing.Size(1084, 655);
            this._tabPageMaintenanceDrugCls.TabIndex = 13;
            this._tabPageMaintenanceDrugCls.Title = "Maintenance Drug Classes";
            this._tabPageMaintenanceDrugCls.ToolTip = "Configure which drug classes are maintenance medication";

            this._controlMaintenanceDrugClass.BackColor = Color.White;
            this._controlMaintenanceDrugClass.Dock = DockStyle.Fill;
            this._controlMaintenanceDrugClass.Location = new System.Drawing.Point(0, 0);
            this._controlMaintenanceDrugClass.Margin = new System.Windows.Forms.Padding(10);
            this._controlMaintenanceDrugClass.Name = "_controlMaintenanceDrugClass";
            this._controlMaintenanceDrugClass.Size = new System.Drawing.Size(1084, 655);
            this._controlMaintenanceDrugClass.TabIndex = 2;
            this.tabPageHighRiskDrugCls.BackColor = Color.White;
            this.tabPageHighRiskDrugCls.Controls.Add(this.controlHighRiskDrugClass);
            this.tabPageHighRiskDrugCls.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageHighRiskDrugCls.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageHighRiskDrugCls.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageHighRiskDrugCls.Location = new System.Drawing.Point(1, 24);
            this.tabPageHighRiskDrugCls.Margin = new System.Windows.Forms.Padding(8);
            this.tabPageHighRiskDrugCls.Name = "tabPageHighRiskDrugCls";
            this.tabPageHighRiskDrugCls.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageHighRiskDrugCls.Selected = false;
            this.tabPageHighRiskDrugCls.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageHighRiskDrugCls.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageHighRiskDrugCls.Size = new System.Drawing.Size(1084, 655);
            this.tabPageHighRiskDrugCls.TabIndex = 16;
            this.tabPageHighRiskDrugCls.Title = "High Risk Drug Classes";
            this.tabPageHighRiskDrugCls.ToolTip = "High Risk Drugs";

            this.controlHighRiskDrugClass.BackColor = Color.White;
            this.controlHighRiskDrugClass.Dock = DockStyle.Fill;
            this.controlHighRiskDrugClass.EditingHighRisk = true;
            this.controlHighRiskDrugClass.Location = new System.Drawing.Point(0, 0);
            this.controlHighRiskDrugClass.Margin = new System.Windows.Forms.Padding(10);
            this.controlHighRiskDrugClass.Name = "controlHighRiskDrugClass";
            this.controlHighRiskDrugClass.Size = new System.Drawing.Size(1084, 655);
            this.controlHighRiskDrugClass.TabIndex = 3;
            // 
            // _tabPageAppointmentCC
            // 
            this._tabPageAppointmentCC.BackColor = Color.White;
            this._tabPageAppointmentCC.Controls.Add(this.controlAppointmentConfirmationSetup1);
            this._tabPageAppointmentCC.InactiveBackColor = Color.Empty;
            this._tabPageAppointmentCC.InactiveTextBackColor = Color.Empty;
            this._tabPageAppointmentCC.InactiveTextColor = Color.Empty;
            this._tabPageAppointmentCC.Location = new Point(1, 24);
            this._tabPageAppointmentCC.Margin = new Padding(8, 8, 8, 8);
            this._tabPageAppointmentCC.Name = "_tabPageAppointmentCC";
            this._tabPageAppointmentCC.SelectBackColor = Color.Empty;
            this._tabPageAppointmentCC.Selected = false;
            this._tabPageAppointmentCC.SelectTextBackColor = Color.Empty;
            this._tabPageAppointmentCC.SelectTextColor = Color.Empty;
            this._tabPageAppointmentCC.Size = new Size(1084, 655);
            this._tabPageAppointmentCC.TabIndex = 8;
            this._tabPageAppointmentCC.Title = "Appt Confirmation";
            this._tabPageAppointmentCC.ToolTip = "Automated Appointment Confirmation";
            // 
            // controlAppointmentConfirmationSetup1
            // 
            this.controlAppointmentConfirmationSetup1.AutoSize = true;
            this.controlAppointmentConfirmationSetup1.BackColor = Color.White;
            this.controlAppointmentConfirmationSetup1.Location = new Point(20, 25);
            this.controlAppointmentConfirmationSetup1.Margin = new Padding(10, 10, 10, 10);
            this.controlAppointmentConfirmationSetup1.Name = "controlAppointmentConfirmationSetup1";
            this.controlAppointmentConfirmationSetup1.Size = new Size(2502, 2320);
            this.controlAppointmentConfirmationSetup1.TabIndex = 0;
            // 
            // tabPageProcedureNotes
            // 
            this.tabPageProcedureNotes.BackColor = Color.White;
            this.tabPageProcedureNotes.Controls.Add(this._defaultMinutesApprovedChecked);
            this.tabPageProcedureNotes.Controls.Add(this.groupEditingCompletedNote);
            this.tabPageProcedureNotes.Controls.Add(this._defaultCPOChecked);
            this.tabPageProcedureNotes.Controls.Add(this._defaultCCMChecked);
            this.tabPageProcedureNotes.Controls.Add(this.concurrentReferringProvidersCheckBox);
            this.tabPageProcedureNotes.Controls.Add(this.label_defaultTime);
            this.tabPageProcedureNotes.Controls.Add(this.CCM_Default_Time);
            this.tabPageProcedureNotes.Controls.Add(this.chkBoxAutoAddOnset);
            this.tabPageProcedureNotes.Controls.Add(this.chkBoxEstablishedPatients);
            this.tabPageProcedureNotes.Controls.Add(this.clinicalDecisionSupportGroupBox);
            this.tabPageProcedureNotes.Controls.Add(this.prmGroupBoxVaccineRecordDisplay);
            this.tabPageProcedureNotes.Controls.Add(this.prmGroupBox1);
            this.tabPageProcedureNotes.Controls.Add(this.prmCheckBox1);
            this.tabPageProcedureNotes.Controls.Add(this._controlHMRulePracticeSettings);
            this.tabPageProcedureNotes.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureNotes.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureNotes.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageProcedureNotes.Location = new System.Drawing.Point(1, 24);
            this.tabPageProcedureNotes.Margin = new System.Windows.Forms.Padding(8);
            this.tabPageProcedureNotes.Name = "tabPageProcedureNotes";
            this.tabPageProcedureNotes.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureNotes.Selected = false;
            this.tabPageProcedureNotes.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureNotes.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageProcedureNotes.Size = new System.Drawing.Size(1084, 655);
            this.tabPageProcedureNotes.TabIndex = 9;
            this.tabPageProcedureNotes.Title = "Clinical Settings";
            this.tabPageProcedureNotes.ToolTip = "Clinical Settings Page";
            // 
            // _defaultMinutesApprovedChecked
            // 
            this._defaultMinutesApprovedChecked.Actions = null;
            this._defaultMinutesApprovedChecked.ActionStateData = null;
            this._defaultMinutesApprovedChecked.ActionStates = null;
            this._defaultMinutesApprovedChecked.AutoSize = true;
            this._defaultMinutesApprovedChecked.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._defaultMinutesApprovedChecked.Location = new Point(280, 186);
            this._defaultMinutesApprovedChecked.Margin = new Padding(8, 8, 8, 8);
            this._defaultMinutesApprovedChecked.Name = "_defaultMinutesApprovedChecked";
            this._defaultMinutesApprovedChecked.Size = new Size(194, 17);
            this._defaultMinutesApprovedChecked.TabIndex = 20;
            this._defaultMinutesApprovedChecked.Text = "Default Minutes Approved checked";
            this._defaultMinutesApprovedChecked.UseVisualStyleBackColor = true;
            // 
            // groupEditingCompletedNote
            // 
            this.groupEditingCompletedNote.ActionStateData = null;
            this.groupEditingCompletedNote.ActionStates = null;
            this.groupEditingCompletedNote.Controls.Add(this.radioENC_Security);
            this.groupEditingCompletedNote.Controls.Add(this.radioECN_Warn);
            this.groupEditingCompletedNote.Controls.Add(this.radioECN_None);
            this.groupEditingCompletedNote.Location = new Point(487, 55);
            this.groupEditingCompletedNote.Margin = new Padding(8, 8, 8, 8);
            this.groupEditingCompletedNote.Name = "groupEditingCompletedNote";
            this.groupEditingCompletedNote.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.groupEditingCompletedNote.Size = new Size(229, 91);
            this.groupEditingCompletedNote.TabIndex = 19;
            this.groupEditingCompletedNote.TabStop = false;
            this.groupEditingCompletedNote.Text = "Editing a Completed Note";
            // 
            // radioENC_Security
            // 
            this.radioENC_Security.Actions = null;
            this.radioENC_Security.ActionStateData = null;
            this.radioENC_Security.ActionStates = null;
            this.radioENC_Security.AutoSize = true;
            this.radioENC_Security.AutoUseParentDataObject = false;
            this.radioENC_Security.Location = new Point(23, 63);
            this.radioENC_Security.Margin = new Padding(8, 8, 8, 8);
            this.radioENC_Security.Name = "radioENC_Security";
            this.radioENC_Security.Size = new Size(147, 18);
            this.radioENC_Security.TabIndex = 2;
            this.radioENC_Security.TabStop = true;
            this.radioENC_Security.Text = "Provider Clinical Security";
            this.radioENC_Security.UseVisualStyleBackColor = true;
            // 
            // radioECN_Warn
            // 
            this.radioECN_Warn.Actions = null;
            this.radioECN_Warn.ActionStateData = null;
            this.radioECN_Warn.ActionStates = null;
            this.radioECN_Warn.AutoSize = true;
            this.radioECN_Warn.AutoUseParentDataObject = false;
            this.radioECN_Warn.Location = new Point(23, 41);
            this.radioECN_Warn.Margin = new Padding(8, 8, 8, 8);
            this.radioECN_Warn.Name = "radioECN_Warn";
            this.radioECN_Warn.Size = new Size(136, 18);
            this.radioECN_Warn.TabIndex = 1;
            this.radioECN_Warn.TabStop = true;
            this.radioECN_Warn.Text = "Billing/Rendering Only";
            this.radioECN_Warn.UseVisualStyleBackColor = true;
            // 
            // radioECN_None
            // 
            this.radioECN_None.Actions = null;
            this.radioECN_None.ActionStateData = null;
            this.radioECN_None.ActionStates = null;
            this.radioECN_None.AutoSize = true;
            this.radioECN_None.AutoUseParentDataObject = false;
            this.radioECN_None.Location = new Point(23, 20);
            this.radioECN_None.Margin = new Padding(8, 8, 8, 8);
            this.radioECN_None.Name = "radioECN_None";
            this.radioECN_None.Size = new Size(103, 18);
            this.radioECN_None.TabIndex = 0;
            this.radioECN_None.TabStop = true;
            this.radioECN_None.Text = "No Restrictions";
            this.radioECN_None.UseVisualStyleBackColor = true;
            // 
            // _defaultCPOChecked
            // 
            this._defaultCPOChecked.Actions = null;
            this._defaultCPOChecked.ActionStateData = null;
            this._defaultCPOChecked.ActionStates = null;
            this._defaultCPOChecked.AutoSize = true;
            this._defaultCPOChecked.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._defaultCPOChecked.Location = new Point(280, 169);
            this._defaultCPOChecked.Margin = new Padding(8, 8, 8, 8);
            this._defaultCPOChecked.Name = "_defaultCPOChecked";
            this._defaultCPOChecked.Size = new Size(175, 17);
            this._defaultCPOChecked.TabIndex = 13;
            this._defaultCPOChecked.Text = "Default message CPO checked";
            this._defaultCPOChecked.UseVisualStyleBackColor = true;
            // 
            // _defaultCCMChecked
            // 
            this._defaultCCMChecked.Actions = null;
            this._defaultCCMChecked.ActionStateData = null;
            this._defaultCCMChecked.ActionStates = null;
            this._defaultCCMChecked.AutoSize = true;
            this._defaultCCMChecked.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._defaultCCMChecked.Location = new Point(280, 152);
            this._defaultCCMChecked.Margin = new Padding(8, 8, 8, 8);
            this._defaultCCMChecked.Name = "_defaultCCMChecked";
            this._defaultCCMChecked.Size = new Size(176, 17);
            this._defaultCCMChecked.TabIndex = 12;
            this._defaultCCMChecked.Text = "Default message CCM checked";
            this._defaultCCMChecked.UseVisualStyleBackColor = true;
            // 
            // concurrentReferringProvidersCheckBox
            // 
            this.concurrentReferringProvidersCheckBox.Actions = null;
            this.concurrentReferringProvidersCheckBox.ActionStateData = null;
            this.concurrentReferringProvidersCheckBox.ActionStates = null;
            this.concurrentReferringProvidersCheckBox.AutoSize = true;
            this.concurrentReferringProvidersCheckBox.ColumnName = "AllowConcurrentReferringProviders";
            this.concurrentReferringProvidersCheckBox.ControlContextKey = "AllowConcurrentReferringProviders";
            this.concurrentReferringProvidersCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.concurrentReferringProvidersCheckBox.Location = new Point(402, 26);
            this.concurrentReferringProvidersCheckBox.Margin = new Padding(8, 8, 8, 8);
            this.concurrentReferringProvidersCheckBox.Name = "concurrentReferringProvidersCheckBox";
            this.concurrentReferringProvidersCheckBox.Size = new Size(199, 17);
            this.concurrentReferringProvidersCheckBox.TabIndex = 11;
            this.concurrentReferringProvidersCheckBox.Text = "Allow Concurrent Referring Providers";
            this.concurrentReferringProvidersCheckBox.UseVisualStyleBackColor = true;
            // 
            // label_defaultTime
            // 
            this.label_defaultTime.ActionStateData = null;
            this.label_defaultTime.ActionStates = null;
            this.label_defaultTime.AutoSize = true;
            this.label_defaultTime.Location = new Point(14, 166);
            this.label_defaultTime.Margin = new Padding(8, 0, 8, 0);
            this.label_defaultTime.Name = "label_defaultTime";
            this.label_defaultTime.Size = new Size(184, 13);
            this.label_defaultTime.TabIndex = 10;
            this.label_defaultTime.Text = "Default CCM/BHI/CPO message time";
            this.label_defaultTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CCM_Default_Time
            // 
            this.CCM_Default_Time.IsZeroValidValue = true;
            this.CCM_Default_Time.Location = new Point(200, 164);
            this.CCM_Default_Time.Margin = new Padding(8, 8, 8, 8);
            this.CCM_Default_Time.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.CCM_Default_Time.Name = "CCM_Default_Time";
            this.CCM_Default_Time.Size = new Size(54, 20);
            this.CCM_Default_Time.TabIndex = 9;
            this.CCM_Default_Time.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkBoxAutoAddOnset
            // 
            this.chkBoxAutoAddOnset.Actions = null;
            this.chkBoxAutoAddOnset.ActionStateData = null;
            this.chkBoxAutoAddOnset.ActionStates = null;
            this.chkBoxAutoAddOnset.AutoSize = true;
            this.chkBoxAutoAddOnset.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxAutoAddOnset.Location = new Point(402, 8);
            this.chkBoxAutoAddOnset.Margin = new Padding(8, 8, 8, 8);
            this.chkBoxAutoAddOnset.Name = "chkBoxAutoAddOnset";
            this.chkBoxAutoAddOnset.Size = new Size(260, 17);
            this.chkBoxAutoAddOnset.TabIndex = 8;
            this.chkBoxAutoAddOnset.Text = "Auto add Onset date when adding a DX to history";
            this.chkBoxAutoAddOnset.UseVisualStyleBackColor = true;
            // 
            // chkBoxEstablishedPatients
            // 
            this.chkBoxEstablishedPatients.Actions = null;
            this.chkBoxEstablishedPatients.ActionStateData = null;
            this.chkBoxEstablishedPatients.ActionStates = null;
            this.chkBoxEstablishedPatients.AutoSize = true;
            this.chkBoxEstablishedPatients.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxEstablishedPatients.Location = new Point(17, 26);
            this.chkBoxEstablishedPatients.Margin = new Padding(8, 8, 8, 8);
            this.chkBoxEstablishedPatients.Name = "chkBoxEstablishedPatients";
            this.chkBoxEstablishedPatients.Size = new Size(333, 17);
            this.chkBoxEstablishedPatients.TabIndex = 8;
            this.chkBoxEstablishedPatients.Text = "Patients seen within any Financial Center are established patients";
            this.chkBoxEstablishedPatients.UseVisualStyleBackColor = true;
            // 
            // clinicalDecisionSupportGroupBox
            // 
            this.clinicalDecisionSupportGroupBox.ActionStateData = null;
            this.clinicalDecisionSupportGroupBox.ActionStates = null;
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel6);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel5);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel3);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel2);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOneRuleSetTextBox);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOnePasswordTextBox);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOneUsernameTextBox);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOneURLTextBox);
            this.clinicalDecisionSupportGroupBox.Location = new Point(17, 364);
            this.clinicalDecisionSupportGroupBox.Margin = new Padding(8, 8, 8, 8);
            this.clinicalDecisionSupportGroupBox.Name = "clinicalDecisionSupportGroupBox";
            this.clinicalDecisionSupportGroupBox.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.clinicalDecisionSupportGroupBox.Size = new Size(699, 98);
            this.clinicalDecisionSupportGroupBox.TabIndex = 6;
            this.clinicalDecisionSupportGroupBox.TabStop = false;
            this.clinicalDecisionSupportGroupBox.Text = "Clinical Decision Support";
            // 
            // prmLabel6
            // 
            this.prmLabel6.ActionStateData = null;
            this.prmLabel6.ActionStates = null;
            this.prmLabel6.AutoSize = true;
            this.prmLabel6.Location = new Point(16, 69);
            this.prmLabel6.Margin = new Padding(8, 0, 8, 0);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new Size(103, 13);
            this.prmLabel6.TabIndex = 7;
            this.prmLabel6.Text = "CDS Master Catalog";
            this.prmLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.ActionStateData = null;
            this.prmLabel5.ActionStates = null;
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new Point(357, 42);
            this.prmLabel5.Margin = new Padding(8, 0, 8, 0);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new Size(53, 13);
            this.prmLabel5.TabIndex = 6;
            this.prmLabel5.Text = "Password";
            this.prmLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.ActionStateData = null;
            this.prmLabel3.ActionStates = null;
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new Point(16, 44);
            this.prmLabel3.Margin = new Padding(8, 0, 8, 0);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new Size(85, 13);
            this.prmLabel3.TabIndex = 5;
            this.prmLabel3.Text = "CDS User Name";
            this.prmLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.ActionStateData = null;
            this.prmLabel2.ActionStates = null;
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new Point(16, 21);
            this.prmLabel2.Margin = new Padding(8, 0, 8, 0);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new Size(71, 13);
            this.prmLabel2.TabIndex = 4;
            this.prmLabel2.Text = "CDS Website";
            this.prmLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // diagnosisOneRuleSetTextBox
            // 
            this.diagnosisOneRuleSetTextBox.ActionStateData = null;
            this.diagnosisOneRuleSetTextBox.ActionStates = null;
            this.diagnosisOneRuleSetTextBox.Location = new Point(135, 68);
            this.diagnosisOneRuleSetTextBox.MaximumSize = new Size(32000, 22);
            this.diagnosisOneRuleSetTextBox.Name = "diagnosisOneRuleSetTextBox";
            this.diagnosisOneRuleSetTextBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.diagnosisOneRuleSetTextBox.Size = new Size(551, 22);
            this.diagnosisOneRuleSetTextBox.TabIndex = 3;
            // 
            // diagnosisOnePasswordTextBox
            // 
            this.diagnosisOnePasswordTextBox.ActionStateData = null;
            this.diagnosisOnePasswordTextBox.ActionStates = null;
            this.diagnosisOnePasswordTextBox.Location = new Point(442, 39);
            this.diagnosisOnePasswordTextBox.MaximumSize = new Size(32000, 22);
            this.diagnosisOnePasswordTextBox.Name = "diagnosisOnePasswordTextBox";
            this.diagnosisOnePasswordTextBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.diagnosisOnePasswordTextBox.Size = new Size(244, 22);
            this.diagnosisOnePasswordTextBox.TabIndex = 2;
            // 
            // diagnosisOneUsernameTextBox
            // 
            this.diagnosisOneUsernameTextBox.ActionStateData = null;
            this.diagnosisOneUsernameTextBox.ActionStates = null;
            this.diagnosisOneUsernameTextBox.Location = new Point(135, 39);
            this.diagnosisOneUsernameTextBox.MaximumSize = new Size(32000, 22);
            this.diagnosisOneUsernameTextBox.Name = "diagnosisOneUsernameTextBox";
            this.diagnosisOneUsernameTextBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.diagnosisOneUsernameTextBox.Size = new Size(198, 22);
            this.diagnosisOneUsernameTextBox.TabIndex = 1;
            // 
            // diagnosisOneURLTextBox
            // 
            this.diagnosisOneURLTextBox.ActionStateData = null;
            this.diagnosisOneURLTextBox.ActionStates = null;
            this.diagnosisOneURLTextBox.Location = new Point(135, 12);
            this.diagnosisOneURLTextBox.MaximumSize = new Size(32000, 22);
            this.diagnosisOneURLTextBox.Name = "diagnosisOneURLTextBox";
            this.diagnosisOneURLTextBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.diagnosisOneURLTextBox.Size = new Size(551, 22);
            this.diagnosisOneURLTextBox.TabIndex = 0;
            // 
            // prmGroupBoxVaccineRecordDisplay
            // 
            this.prmGroupBoxVaccineRecordDisplay.ActionStateData = null;
            this.prmGroupBoxVaccineRecordDisplay.ActionStates = null;
            this.prmGroupBoxVaccineRecordDisplay.Controls.Add(this.prmCheckBox3);
            this.prmGroupBoxVaccineRecordDisplay.Controls.Add(this.prmGroupBox5);
            this.prmGroupBoxVaccineRecordDisplay.Controls.Add(this.prmGroupBox2);
            this.prmGroupBoxVaccineRecordDisplay.Location = new Point(17, 471);
            this.prmGroupBoxVaccineRecordDisplay.Margin = new Padding(8, 8, 8, 8);
            this.prmGroupBoxVaccineRecordDisplay.Name = "prmGroupBoxVaccineRecordDisplay";
            this.prmGroupBoxVaccineRecordDisplay.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.prmGroupBoxVaccineRecordDisplay.Size = new Size(699, 175);
            this.prmGroupBoxVaccineRecordDisplay.TabIndex = 5;
            this.prmGroupBoxVaccineRecordDisplay.TabStop = false;
            this.prmGroupBoxVaccineRecordDisplay.Text = "Vaccine Administration";
            // 
            // prmCheckBox3
            // 
            this.prmCheckBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.prmCheckBox3.Actions = null;
            this.prmCheckBox3.ActionStateData = null;
            this.prmCheckBox3.ActionStates = null;
            this.prmCheckBox3.AutoSize = true;
            this.prmCheckBox3.ColumnName = "VaccineBarcodeScanMode";
            this.prmCheckBox3.ControlContextKey = "VaccineBarcodeScanMode";
            this.prmCheckBox3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBox3.Location = new Point(16, 29);
            this.prmCheckBox3.Margin = new Padding(8, 8, 8, 8);
            this.prmCheckBox3.Name = "prmCheckBox3";
            this.prmCheckBox3.Size = new Size(266, 17);
            this.prmCheckBox3.TabIndex = 5;
            this.prmCheckBox3.Text = "Default vaccine data input is via barcode scanning";
            this.prmCheckBox3.UseVisualStyleBackColor = true;
            // 
            // prmGroupBox5
            // 
            this.prmGroupBox5.ActionStateData = null;
            this.prmGroupBox5.ActionStates = null;
            this.prmGroupBox5.Controls.Add(this.prmRadioButtonLandscape);
            this.prmGroupBox5.Controls.Add(this.prmRadioButtonPortrait);
            this.prmGroupBox5.Location = new Point(16, 119);
            this.prmGroupBox5.Margin = new Padding(8, 8, 8, 8);
            this.prmGroupBox5.Name = "prmGroupBox5";
            this.prmGroupBox5.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.prmGroupBox5.Size = new Size(670, 40);
            this.prmGroupBox5.TabIndex = 4;
            this.prmGroupBox5.TabStop = false;
            this.prmGroupBox5.Text = "Print Orientation";
            // 
            // prmRadioButtonLandscape
            // 
            this.prmRadioButtonLandscape.Actions = null;
            this.prmRadioButtonLandscape.ActionStateData = null;
            this.prmRadioButtonLandscape.ActionStates = null;
            this.prmRadioButtonLandscape.AutoSize = true;
            this.prmRadioButtonLandscape.AutoUseParentDataObject = false;
            this.prmRadioButtonLandscape.Location = new Point(158, 18);
            this.prmRadioButtonLandscape.Margin = new Padding(8, 8, 8, 8);
            this.prmRadioButtonLandscape.Name = "prmRadioButtonLandscape";
            this.prmRadioButtonLandscape.Size = new Size(84, 18);
            this.prmRadioButtonLandscape.TabIndex = 1;
            this.prmRadioButtonLandscape.TabStop = true;
            this.prmRadioButtonLandscape.Text = "Landscape";
            this.prmRadioButtonLandscape.UseVisualStyleBackColor = true;
            this.prmRadioButtonLandscape.CheckedChanged += new System.EventHandler(this.prmRadioButtonLandscape_CheckedChanged);
            // 
            // prmRadioButtonPortrait
            // 
            this.prmRadioButtonPortrait.Actions = null;
            this.prmRadioButtonPortrait.ActionStateData = null;
            this.prmRadioButtonPortrait.ActionStates = null;
            this.prmRadioButtonPortrait.AutoSize = true;
            this.prmRadioButtonPortrait.AutoUseParentDataObject = false;
            this.prmRadioButtonPortrait.Location = new Point(22, 18);
            this.prmRadioButtonPortrait.Margin = new Padding(8, 8, 8, 8);
            this.prmRadioButtonPortrait.Name = "prmRadioButtonPortrait";
            this.prmRadioButtonPortrait.Size = new Size(64, 18);
            this.prmRadioButtonPortrait.TabIndex = 0;
            this.prmRadioButtonPortrait.TabStop = true;
            this.prmRadioButtonPortrait.Text = "Portrait";
            this.prmRadioButtonPortrait.UseVisualStyleBackColor = true;
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.ActionStateData = null;
            this.prmGroupBox2.ActionStates = null;
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonOldestToRecent);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonRecentToOldest);
            this.prmGroupBox2.Location = new Point(16, 49);
            this.prmGroupBox2.Margin = new Padding(8, 8, 8, 8);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.prmGroupBox2.Size = new Size(670, 70);
            this.prmGroupBox2.TabIndex = 2;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Vaccine Record Display";
            // 
            // prmRadioButtonOldestToRecent
            // 
            this.prmRadioButtonOldestToRecent.Actions = null;
            this.prmRadioButtonOldestToRecent.ActionStateData = null;
            this.prmRadioButtonOldestToRecent.ActionStates = null;
            this.prmRadioButtonOldestToRecent.AutoSize = true;
            this.prmRadioButtonOldestToRecent.AutoUseParentDataObject = false;
            this.prmRadioButtonOldestToRecent.Location = new Point(22, 17);
            this.prmRadioButtonOldestToRecent.Margin = new Padding(8, 8, 8, 8);
            this.prmRadioButtonOldestToRecent.Name = "prmRadioButtonOldestToRecent";
            this.prmRadioButtonOldestToRecent.Size = new Size(468, 18);
            this.prmRadioButtonOldestToRecent.TabIndex = 0;
            this.prmRadioButtonOldestToRecent.TabStop = true;
            this.prmRadioButtonOldestToRecent.Text = "Sort patient vaccine records from earliest to most recent administered date per " +
                "vaccine group";
            this.prmRadioButtonOldestToRecent.UseVisualStyleBackColor = true;
            this.prmRadioButtonOldestToRecent.CheckedChanged += new System.EventHandler(this.prmRadioButtonOldestToRecent_CheckedChanged);
            // 
            // prmRadioButtonRecentToOldest
            // 
            this.prmRadioButtonRecentToOldest.Actions = null;
            this.prmRadioButtonRecentToOldest.ActionStateData = null;
            this.prmRadioButtonRecentToOldest.ActionStates = null;
            this.prmRadioButtonRecentToOldest.AutoSize = true;
            this.prmRadioButtonRecentToOldest.AutoUseParentDataObject = false;
            this.prmRadioButtonRecentToOldest.Location = new Point(22, 35);
            this.prmRadioButtonRecentToOldest.Margin = new Padding(8, 8, 8, 8);
            this.prmRadioButtonRecentToOldest.Name = "prmRadioButtonRecentToOldest";
            this.prmRadioButtonRecentToOldest.Size = new Size(468, 18);
            this.prmRadioButtonRecentToOldest.TabIndex = 1;
            this.prmRadioButtonRecentToOldest.TabStop = true;
            this.prmRadioButtonRecentToOldest.Text = "Sort patient vaccine records from most recent to earliest administered date per v" +
                "accine group";
            this.prmRadioButtonRecentToOldest.UseVisualStyleBackColor = true;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.ActionStateData = null;
            this.prmGroupBox1.ActionStates = null;
            this.prmGroupBox1.Controls.Add(this.prmCheckBoxRequireDxForOrders);
            this.prmGroupBox1.Controls.Add(this.prmCheckBoxAutoCheckMarkLabsRdyToSend);
            this.prmGroupBox1.Controls.Add(this.prmCheckBoxAllowUnsentLabOrders);
            this.prmGroupBox1.Location = new Point(17, 55);
            this.prmGroupBox1.Margin = new Padding(8, 8, 8, 8);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.prmGroupBox1.Size = new Size(454, 91);
            this.prmGroupBox1.TabIndex = 3;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = " Manage Unsent Orders on Checkout ";
            // 
            // prmCheckBoxRequireDxForOrders
            // 
            this.prmCheckBoxRequireDxForOrders.Actions = null;
            this.prmCheckBoxRequireDxForOrders.ActionStateData = null;
            this.prmCheckBoxRequireDxForOrders.ActionStates = null;
            this.prmCheckBoxRequireDxForOrders.AutoSize = true;
            this.prmCheckBoxRequireDxForOrders.ColumnName = "RequireDiagnosisBeforeOrdersCanBeSent";
            this.prmCheckBoxRequireDxForOrders.ControlContextKey = "RequireDiagnosisBeforeOrdersCanBeSent";
            this.prmCheckBoxRequireDxForOrders.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRequireDxForOrders.Location = new Point(16, 64);
            this.prmCheckBoxRequireDxForOrders.Margin = new Padding(8, 8, 8, 8);
            this.prmCheckBoxRequireDxForOrders.Name = "prmCheckBoxRequireDxForOrders";
            this.prmCheckBoxRequireDxForOrders.Size = new Size(403, 17);
            this.prmCheckBoxRequireDxForOrders.TabIndex = 3;
            this.prmCheckBoxRequireDxForOrders.Text = "Require all SP/SO to have Dx association before send order or note completion.";
            this.prmCheckBoxRequireDxForOrders.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxAutoCheckMarkLabsRdyToSend
            // 
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.Actions = null;
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.ActionStateData = null;
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.ActionStates = null;
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.AutoSize = true;
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.ColumnName = "AutoCheckLabsRdyToSendForCompletedNotes";
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.ControlContextKey = "AutoCheckLabsRdyToSendForCompletedNotes";
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.Location = new Point(16, 41);
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.Margin = new Padding(8, 8, 8, 8);
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.Name = "prmCheckBoxAutoCheckMarkLabsRdyToSend";
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.Size = new Size(323, 17);
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.TabIndex = 2;
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.Text = "Auto check \'Mark Orders Ready To Send\' for completed notes.";
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxAllowUnsentLabOrders
            // 
            this.prmCheckBoxAllowUnsentLabOrders.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.prmCheckBoxAllowUnsentLabOrders.Actions = null;
            this.prmCheckBoxAllowUnsentLabOrders.ActionStateData = null;
            this.prmCheckBoxAllowUnsentLabOrders.ActionStates = null;
            this.prmCheckBoxAllowUnsentLabOrders.AutoSize = true;
            this.prmCheckBoxAllowUnsentLabOrders.ColumnName = "AllowUnsentLabOrdersForCompletedNotes";
            this.prmCheckBoxAllowUnsentLabOrders.ControlContextKey = "AllowUnsentLabOrdersForCompletedNotes";
            this.prmCheckBoxAllowUnsentLabOrders.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxAllowUnsentLabOrders.Location = new Point(16, 20);
            this.prmCheckBoxAllowUnsentLabOrders.Margin = new Padding(8, 8, 8, 8);
            this.prmCheckBoxAllowUnsentLabOrders.Name = "prmCheckBoxAllowUnsentLabOrders";
            this.prmCheckBoxAllowUnsentLabOrders.Size = new Size(255, 17);
            this.prmCheckBoxAllowUnsentLabOrders.TabIndex = 0;
            this.prmCheckBoxAllowUnsentLabOrders.Text = "Allow a note to be completed with unsent orders.";
            this.prmCheckBoxAllowUnsentLabOrders.UseVisualStyleBackColor = true;
            // 
            // prmCheckBox1
            // 
            this.prmCheckBox1.Actions = null;
            this.prmCheckBox1.ActionStateData = null;
            this.prmCheckBox1.ActionStates = null;
            this.prmCheckBox1.AutoSize = true;
            this.prmCheckBox1.ColumnName = "AllowProcedureNotePopUp";
            this.prmCheckBox1.ControlContextKey = "AllowProcedureNotePopUp";
            this.prmCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBox1.Location = new Point(17, 8);
            this.prmCheckBox1.Margin = new Padding(8, 8, 8, 8);
            this.prmCheckBox1.Name = "prmCheckBox1";
            this.prmCheckBox1.Size = new Size(369, 17);
            this.prmCheckBox1.TabIndex = 1;
            this.prmCheckBox1.Text = "Allow a pop up reminder of a procedure note when selecting a CPT code";
            this.prmCheckBox1.UseVisualStyleBackColor = true;
            // 
            // _controlHMRulePracticeSettings
            // 
            this._controlHMRulePracticeSettings.BackColor = Color.White;
            this._controlHMRulePracticeSettings.Location = new Point(10, 202);
            this._controlHMRulePracticeSettings.Margin = new System.Windows.Forms.Padding(10);
            this._controlHMRulePracticeSettings.Name = "_controlHMRulePracticeSettings";
            this._controlHMRulePracticeSettings.Padding = new System.Windows.Forms.Padding(2);
            this._controlHMRulePracticeSettings.Size = new Size(699, 157);
            this._controlHMRulePracticeSettings.TabIndex = 2;
            // 
            // tabPageAi
            //
            this.tabPageAi.BackColor = Color.White;
            this.tabPageAi.Controls.Add(this.indexAiGroupBox);
            this.tabPageAi.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageAi.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageAi.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageAi.Location = new System.Drawing.Point(1, 24);
            this.tabPageAi.Margin = new System.Windows.Forms.Padding(8);
            this.tabPageAi.Name = "tabPageAi";
            this.tabPageAi.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageAi.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageAi.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageAi.Size = new System.Drawing.Size(1084, 655);
            this.tabPageAi.TabIndex = 67;
            this.tabPageAi.Text = "AI";
            this.tabPageAi.Title = "AI";
            this.tabPageAi.ToolTip = "AI Configuration and Features";
            this.tabPageAi.UseVisualStyleBackColor = false;

            // 
            // indexAiGroupBox
            // 
            this.indexAiGroupBox.ActionStateData = null;
            this.indexAiGroupBox.ActionStates = null;
            this.indexAiGroupBox.BackColor = System.Drawing.Color.White;
            this.indexAiGroupBox.Controls.Add(assignLastEmProviderCheckbox);
            this.indexAiGroupBox.Location = new System.Drawing.Point(4, 4);
            this.indexAiGroupBox.Name = "indexAiGroupBox";
            this.indexAiGroupBox.Size = new System.Drawing.Size(601, 51);
            this.indexAiGroupBox.TabIndex = 0;
            this.indexAiGroupBox.TabStop = false;
            this.indexAiGroupBox.Text = "VALVIVEX INDEX.AI";
            // 
            // assignLastEmProviderCheckbox
            // 
            this.assignLastEmProviderCheckbox.Actions = null;
            this.assignLastEmProviderCheckbox.ActionStateData = null;
            this.assignLastEmProviderCheckbox.ActionStates = null;
            this.assignLastEmProviderCheckbox.AutoSize = true;
            this.assignLastEmProviderCheckbox.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.assignLastEmProviderCheckbox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.assignLastEmProviderCheckbox.FlatStyle = FlatStyle.Flat;
            this.assignLastEmProviderCheckbox.Location = new System.Drawing.Point(7, 20);
            this.assignLastEmProviderCheckbox.Name = "assignLastEmProviderCheckbox";
            this.assignLastEmProviderCheckbox.Size = new System.Drawing.Size(196, 17);
            this.assignLastEmProviderCheckbox.TabIndex = 0;
            this.assignLastEmProviderCheckbox.Text = "Assign Message to Last EM Provider";
            this.assignLastEmProviderCheckbox.UseVisualStyleBackColor = true;
            // 
            // _tabPageDralanoNow
            //
            this._tabPageDralanoNow.BackColor = Color.White;
            this._tabPageDralanoNow.Controls.Add(this.controlDralanoNowConfig);
            this._tabPageDralanoNow.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageDralanoNow.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageDralanoNow.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageDralanoNow.Location = new System.Drawing.Point(1, 24);
            this._tabPageDralanoNow.Margin = new System.Windows.Forms.Padding(8);
            this._tabPageDralanoNow.Name = "_tabPageDralanoNow";
            this._tabPageDralanoNow.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageDralanoNow.Selected = false;
            this._tabPageDralanoNow.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageDralanoNow.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageDralanoNow.Size = new System.Drawing.Size(1084, 655);
            this._tabPageDralanoNow.TabIndex = 10;
            this._tabPageDralanoNow.Title = "Dralano Now";
            this._tabPageDralanoNow.ToolTip = "Dralano Now Configuration and Features";
            // 
            // controlDralanoNowConfig
            // 
            this.controlDralanoNowConfig.AutoSize = true;
            this.controlDralanoNowConfig.BackColor = Color.White;
            this.controlDralanoNowConfig.Location = new System.Drawing.Point(20, 25);
            this.controlDralanoNowConfig.Margin = new Padding(10, 10, 10, 10);
            this.controlDralanoNowConfig.Name = "controlDralanoNowConfig";
            this.controlDralanoNowConfig.Size = new System.Drawing.Size(4568, 892);
            this.controlDralanoNowConfig.TabIndex = 0;
            // 
            // tabPageFormTitle
            // 
            this.tabPageFormTitle.BackColor = Color.White;
            this.tabPageFormTitle.Controls.Add(this.spreadFormTitle);
            this.tabPageFormTitle.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageFormTitle.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageFormTitle.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageFormTitle.Location = new System.Drawing.Point(1, 24);
            this.tabPageFormTitle.Margin = new System.Windows.Forms.Padding(8);
            this.tabPageFormTitle.Name = "tabPageFormTitle";
            this.tabPageFormTitle.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageFormTitle.Selected = false;
            this.tabPageFormTitle.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageFormTitle.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageFormTitle.Size = new System.Drawing.Size(1084, 655);
            this.tabPageFormTitle.TabIndex = 15;
            this.tabPageFormTitle.Title = "Form Title";
            this.tabPageFormTitle.ToolTip = "Configure Form Title";
            // 
            // spreadFormTitle
            // 
            this.spreadFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadFormTitle.AutoScroll = true;
            this.spreadFormTitle.BackColor = Color.White;
            this.spreadFormTitle.DisplayOrderColumnName = null;
            this.spreadFormTitle.EnableDelete = true;
            this.spreadFormTitle.EnableNew = true;
            this.spreadFormTitle.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup);
            this.spreadFormTitle.IncludeHeader = true;
            this.spreadFormTitle.Location = new System.Drawing.Point(10, 8);
            this.spreadFormTitle.Margin = new System.Windows.Forms.Padding(8);
            this.spreadFormTitle.Name = "spreadFormTitle";
        }
    }
}
