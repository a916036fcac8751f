/*
 * Sets designer properties for statement, dunning-message and message-routing controls, then
 * begins the System tab's layout.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPracticeSettings : PrmDOUserControl
    {
        #region Class
        /// <summary>
        /// Every field here must already exist, or the first property assignment throws; it also
        /// wires two event handlers.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this._checkBoxIncludePaymentReferenceNumber.TabIndex = 57;
            this._checkBoxIncludePaymentReferenceNumber.Text = "Include Payment Reference Number";
            this._checkBoxIncludePaymentReferenceNumber.UseVisualStyleBackColor = false;
            // 
            // _checkBoxIncludeLastFileDate
            // 
            this._checkBoxIncludeLastFileDate.Actions = null;
            this._checkBoxIncludeLastFileDate.ActionStateData = null;
            this._checkBoxIncludeLastFileDate.ActionStates = null;
            this._checkBoxIncludeLastFileDate.AutoSize = true;
            this._checkBoxIncludeLastFileDate.BackColor = Color.White;
            this._checkBoxIncludeLastFileDate.ColumnName = "IncludeLastFileDate";
            this._checkBoxIncludeLastFileDate.ControlContextKey = "IncludeLastFileDate";
            this._checkBoxIncludeLastFileDate.FlatStyle = FlatStyle.Standard;
            this._checkBoxIncludeLastFileDate.Location = new System.Drawing.Point(12, 240);
            this._checkBoxIncludeLastFileDate.Name = "_checkBoxIncludeLastFileDate";
            this._checkBoxIncludeLastFileDate.Size = new System.Drawing.Size(129, 17);
            this._checkBoxIncludeLastFileDate.TabIndex = 56;
            this._checkBoxIncludeLastFileDate.Text = "Include Last File Date";
            this._checkBoxIncludeLastFileDate.UseVisualStyleBackColor = false;
            // 
            // _checkBoxSuppressZeroDollarProcedures
            // 
            this._checkBoxSuppressZeroDollarProcedures.Actions = null;
            this._checkBoxSuppressZeroDollarProcedures.ActionStateData = null;
            this._checkBoxSuppressZeroDollarProcedures.ActionStates = null;
            this._checkBoxSuppressZeroDollarProcedures.AutoSize = true;
            this._checkBoxSuppressZeroDollarProcedures.BackColor = Color.White;
            this._checkBoxSuppressZeroDollarProcedures.ColumnName = "SuppressZeroDollarProcedures";
            this._checkBoxSuppressZeroDollarProcedures.ControlContextKey = "SuppressZeroDollarProcedures";
            this._checkBoxSuppressZeroDollarProcedures.FlatStyle = FlatStyle.Standard;
            this._checkBoxSuppressZeroDollarProcedures.Location = new System.Drawing.Point(12, 217);
            this._checkBoxSuppressZeroDollarProcedures.Name = "_checkBoxSuppressZeroDollarProcedures";
            this._checkBoxSuppressZeroDollarProcedures.Size = new System.Drawing.Size(142, 17);
            this._checkBoxSuppressZeroDollarProcedures.TabIndex = 55;
            this._checkBoxSuppressZeroDollarProcedures.Text = "Suppress $0 Procedures";
            this._checkBoxSuppressZeroDollarProcedures.UseVisualStyleBackColor = false;
            // 
            // _checkBoxIncludeReferringProvider
            // 
            this._checkBoxIncludeReferringProvider.Actions = null;
            this._checkBoxIncludeReferringProvider.ActionStateData = null;
            this._checkBoxIncludeReferringProvider.ActionStates = null;
            this._checkBoxIncludeReferringProvider.AutoSize = true;
            this._checkBoxIncludeReferringProvider.BackColor = Color.White;
            this._checkBoxIncludeReferringProvider.ColumnName = "IncludeReferringProvider";
            this._checkBoxIncludeReferringProvider.ControlContextKey = "IncludeReferringProvider";
            this._checkBoxIncludeReferringProvider.FlatStyle = FlatStyle.Standard;
            this._checkBoxIncludeReferringProvider.Location = new System.Drawing.Point(12, 194);
            this._checkBoxIncludeReferringProvider.Name = "_checkBoxIncludeReferringProvider";
            this._checkBoxIncludeReferringProvider.Size = new System.Drawing.Size(149, 17);
            this._checkBoxIncludeReferringProvider.TabIndex = 54;
            this._checkBoxIncludeReferringProvider.Text = "Include Referring Provider";
            this._checkBoxIncludeReferringProvider.UseVisualStyleBackColor = false;
            // 
            // prmCheckBoxInsuranceBalanceOnlySuperbills
            // 
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Actions = null;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.ActionStateData = null;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.ActionStates = null;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.AutoSize = true;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.BackColor = Color.White;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.ColumnName = "InsuranceBalanceOnlySuperbills";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.ControlContextKey = "InsuranceBalanceOnlySuperbills";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.FlatStyle = FlatStyle.Standard;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Location = new System.Drawing.Point(12, 171);
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Name = "prmCheckBoxInsuranceBalanceOnlySuperbills";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Size = new System.Drawing.Size(243, 17);
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.TabIndex = 53;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Text = "Include Superbills with insurance balance only";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.UseVisualStyleBackColor = false;
            // 
            // prmGroupBoxDunning
            // 
            this.prmGroupBoxDunning.ActionStateData = null;
            this.prmGroupBoxDunning.ActionStates = null;
            this.prmGroupBoxDunning.BackColor = Color.White;
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelOneTwentyOnePlus);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBox2);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelZeroToThirty);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg4);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg3);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg2);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg1);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelNinetyOneToOneTwenty);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelSixtyOneToNinety);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelThirtyOneToSixty);
            this.prmGroupBoxDunning.Location = new System.Drawing.Point(10, 300);
            this.prmGroupBoxDunning.Margin = new System.Windows.Forms.Padding(8);
            this.prmGroupBoxDunning.Name = "prmGroupBoxDunning";
            this.prmGroupBoxDunning.Padding = new System.Windows.Forms.Padding(8);
            this.prmGroupBoxDunning.Size = new System.Drawing.Size(603, 165);
            this.prmGroupBoxDunning.TabIndex = 52;
            this.prmGroupBoxDunning.TabStop = false;
            this.prmGroupBoxDunning.Text = "Dunning Messages";
            // 
            // prmLabelOneTwentyOnePlus
            // 
            this.prmLabelOneTwentyOnePlus.ActionStateData = null;
            this.prmLabelOneTwentyOnePlus.ActionStates = null;
            this.prmLabelOneTwentyOnePlus.AutoSize = true;
            this.prmLabelOneTwentyOnePlus.Location = new System.Drawing.Point(16, 133);
            this.prmLabelOneTwentyOnePlus.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelOneTwentyOnePlus.Name = "prmLabelOneTwentyOnePlus";
            this.prmLabelOneTwentyOnePlus.Size = new System.Drawing.Size(61, 13);
            this.prmLabelOneTwentyOnePlus.TabIndex = 40;
            this.prmLabelOneTwentyOnePlus.Text = "121 + Days";
            this.prmLabelOneTwentyOnePlus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBox2
            // 
            this.prmTextBox2.ActionStateData = null;
            this.prmTextBox2.ActionStates = null;
            this.prmTextBox2.ColumnName = "DunningMsgs.DunningMsg5";
            this.prmTextBox2.ControlContextKey = "DunningMsgs.DunningMsg5";
            this.prmTextBox2.Location = new System.Drawing.Point(123, 131);
            this.prmTextBox2.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox2.Name = "prmTextBox2";
            this.prmTextBox2.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBox2.Size = new System.Drawing.Size(456, 22);
            this.prmTextBox2.TabIndex = 39;
            // 
            // prmLabelZeroToThirty
            // 
            this.prmLabelZeroToThirty.ActionStateData = null;
            this.prmLabelZeroToThirty.ActionStates = null;
            this.prmLabelZeroToThirty.AutoSize = true;
            this.prmLabelZeroToThirty.Location = new System.Drawing.Point(16, 24);
            this.prmLabelZeroToThirty.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelZeroToThirty.Name = "prmLabelZeroToThirty";
            this.prmLabelZeroToThirty.Size = new System.Drawing.Size(61, 13);
            this.prmLabelZeroToThirty.TabIndex = 27;
            this.prmLabelZeroToThirty.Text = "0 - 30 Days";
            this.prmLabelZeroToThirty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDunningMsg4
            // 
            this.prmTextBoxDunningMsg4.ActionStateData = null;
            this.prmTextBoxDunningMsg4.ActionStates = null;
            this.prmTextBoxDunningMsg4.ColumnName = "DunningMsgs.DunningMsg4";
            this.prmTextBoxDunningMsg4.ControlContextKey = "DunningMsgs.DunningMsg4";
            this.prmTextBoxDunningMsg4.Location = new System.Drawing.Point(123, 103);
            this.prmTextBoxDunningMsg4.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg4.Name = "prmTextBoxDunningMsg4";
            this.prmTextBoxDunningMsg4.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDunningMsg4.Size = new System.Drawing.Size(456, 22);
            this.prmTextBoxDunningMsg4.TabIndex = 26;
            // 
            // prmTextBoxDunningMsg3
            // 
            this.prmTextBoxDunningMsg3.ActionStateData = null;
            this.prmTextBoxDunningMsg3.ActionStates = null;
            this.prmTextBoxDunningMsg3.ColumnName = "DunningMsgs.DunningMsg3";
            this.prmTextBoxDunningMsg3.ControlContextKey = "DunningMsgs.DunningMsg3";
            this.prmTextBoxDunningMsg3.Location = new System.Drawing.Point(123, 75);
            this.prmTextBoxDunningMsg3.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg3.Name = "prmTextBoxDunningMsg3";
            this.prmTextBoxDunningMsg3.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDunningMsg3.Size = new System.Drawing.Size(456, 22);
            this.prmTextBoxDunningMsg3.TabIndex = 25;
            // 
            // prmTextBoxDunningMsg2
            // 
            this.prmTextBoxDunningMsg2.ActionStateData = null;
            this.prmTextBoxDunningMsg2.ActionStates = null;
            this.prmTextBoxDunningMsg2.ColumnName = "DunningMsgs.DunningMsg2";
            this.prmTextBoxDunningMsg2.ControlContextKey = "DunningMsgs.DunningMsg2";
            this.prmTextBoxDunningMsg2.Location = new System.Drawing.Point(123, 45);
            this.prmTextBoxDunningMsg2.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg2.Name = "prmTextBoxDunningMsg2";
            this.prmTextBoxDunningMsg2.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDunningMsg2.Size = new System.Drawing.Size(456, 22);
            this.prmTextBoxDunningMsg2.TabIndex = 24;
            // 
            // prmTextBoxDunningMsg1
            // 
            this.prmTextBoxDunningMsg1.ActionStateData = null;
            this.prmTextBoxDunningMsg1.ActionStates = null;
            this.prmTextBoxDunningMsg1.ColumnName = "DunningMsgs.DunningMsg1";
            this.prmTextBoxDunningMsg1.ControlContextKey = "DunningMsgs.DunningMsg1";
            this.prmTextBoxDunningMsg1.Location = new System.Drawing.Point(123, 17);
            this.prmTextBoxDunningMsg1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg1.Name = "prmTextBoxDunningMsg1";
            this.prmTextBoxDunningMsg1.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDunningMsg1.Size = new System.Drawing.Size(456, 22);
            this.prmTextBoxDunningMsg1.TabIndex = 23;
            // 
            // prmLabelNinetyOneToOneTwenty
            // 
            this.prmLabelNinetyOneToOneTwenty.ActionStateData = null;
            this.prmLabelNinetyOneToOneTwenty.ActionStates = null;
            this.prmLabelNinetyOneToOneTwenty.AutoSize = true;
            this.prmLabelNinetyOneToOneTwenty.Location = new System.Drawing.Point(16, 107);
            this.prmLabelNinetyOneToOneTwenty.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelNinetyOneToOneTwenty.Name = "prmLabelNinetyOneToOneTwenty";
            this.prmLabelNinetyOneToOneTwenty.Size = new System.Drawing.Size(73, 13);
            this.prmLabelNinetyOneToOneTwenty.TabIndex = 22;
            this.prmLabelNinetyOneToOneTwenty.Text = "91 - 120 Days";
            this.prmLabelNinetyOneToOneTwenty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelSixtyOneToNinety
            // 
            this.prmLabelSixtyOneToNinety.ActionStateData = null;
            this.prmLabelSixtyOneToNinety.ActionStates = null;
            this.prmLabelSixtyOneToNinety.AutoSize = true;
            this.prmLabelSixtyOneToNinety.Location = new System.Drawing.Point(16, 79);
            this.prmLabelSixtyOneToNinety.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelSixtyOneToNinety.Name = "prmLabelSixtyOneToNinety";
            this.prmLabelSixtyOneToNinety.Size = new System.Drawing.Size(67, 13);
            this.prmLabelSixtyOneToNinety.TabIndex = 21;
            this.prmLabelSixtyOneToNinety.Text = "61 - 90 Days";
            this.prmLabelSixtyOneToNinety.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelThirtyOneToSixty
            // 
            this.prmLabelThirtyOneToSixty.ActionStateData = null;
            this.prmLabelThirtyOneToSixty.ActionStates = null;
            this.prmLabelThirtyOneToSixty.AutoSize = true;
            this.prmLabelThirtyOneToSixty.Location = new System.Drawing.Point(16, 54);
            this.prmLabelThirtyOneToSixty.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelThirtyOneToSixty.Name = "prmLabelThirtyOneToSixty";
            this.prmLabelThirtyOneToSixty.Size = new System.Drawing.Size(67, 13);
            this.prmLabelThirtyOneToSixty.TabIndex = 20;
            this.prmLabelThirtyOneToSixty.Text = "31 - 60 Days";
            this.prmLabelThirtyOneToSixty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _prmCheckBoxFinancialCenter
            // 
            this._prmCheckBoxFinancialCenter.Actions = null;
            this._prmCheckBoxFinancialCenter.ActionStateData = null;
            this._prmCheckBoxFinancialCenter.ActionStates = null;
            this._prmCheckBoxFinancialCenter.AutoSize = true;
            this._prmCheckBoxFinancialCenter.BackColor = Color.White;
            this._prmCheckBoxFinancialCenter.ColumnName = "StatementsByFinancialCenter";
            this._prmCheckBoxFinancialCenter.ControlContextKey = "StatementsByFinancialCenter";
            this._prmCheckBoxFinancialCenter.FlatStyle = FlatStyle.Standard;
            this._prmCheckBoxFinancialCenter.Location = new System.Drawing.Point(12, 35);
            this._prmCheckBoxFinancialCenter.Name = "_prmCheckBoxFinancialCenter";
            this._prmCheckBoxFinancialCenter.Size = new System.Drawing.Size(220, 17);
            this._prmCheckBoxFinancialCenter.TabIndex = 51;
            this._prmCheckBoxFinancialCenter.Text = "Generate Statements By Financial Center";
            this._prmCheckBoxFinancialCenter.UseVisualStyleBackColor = false;
            this._prmCheckBoxFinancialCenter.Click += new EventHandler(_prmCheckBoxFinancialCenter_Click);
            // 
            // _labelStatementDueDays
            // 
            this._labelStatementDueDays.ActionStateData = null;
            this._labelStatementDueDays.ActionStates = null;
            this._labelStatementDueDays.AutoSize = true;
            this._labelStatementDueDays.Location = new System.Drawing.Point(575, 66);
            this._labelStatementDueDays.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelStatementDueDays.Name = "_labelStatementDueDays";
            this._labelStatementDueDays.Size = new System.Drawing.Size(29, 13);
            this._labelStatementDueDays.TabIndex = 12;
            this._labelStatementDueDays.Text = "days";
            this._labelStatementDueDays.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _numericUpDownDueDays
            // 
            this._numericUpDownDueDays.BackColor = Color.White;
            this._numericUpDownDueDays.ColumnName = "StatementDueDays";
            this._numericUpDownDueDays.ControlContextKey = "StatementDueDays";
            this._numericUpDownDueDays.ForeColor = SystemColors.InactiveCaptionText;
            this._numericUpDownDueDays.IsZeroValidValue = false;
            this._numericUpDownDueDays.Location = new System.Drawing.Point(505, 64);
            this._numericUpDownDueDays.Margin = new System.Windows.Forms.Padding(8);
            this._numericUpDownDueDays.Name = "_numericUpDownDueDays";
            this._numericUpDownDueDays.Required = true;
            this._numericUpDownDueDays.Size = new System.Drawing.Size(58, 20);
            this._numericUpDownDueDays.TabIndex = 11;
            this._numericUpDownDueDays.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this._numericUpDownDueDays.ValueChanged += new EventHandler(this._numericUpDownDueDays_ValueChanged);
            // 
            // prmStatementMinimumAmount
            // 
            this.prmStatementMinimumAmount.ActionStateData = null;
            this.prmStatementMinimumAmount.ActionStates = null;
            this.prmStatementMinimumAmount.BackColor = SystemColors.Window;
            this.prmStatementMinimumAmount.ColumnName = "StatementMinimumAmount";
            this.prmStatementMinimumAmount.ControlContextKey = "StatementMinimumAmount";
            this.prmStatementMinimumAmount.InputDataFormatting = InputDataFormattingType.Money;
            this.prmStatementMinimumAmount.Location = new System.Drawing.Point(192, 143);
            this.prmStatementMinimumAmount.Mask = null;
            this.prmStatementMinimumAmount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmStatementMinimumAmount.Name = "prmStatementMinimumAmount";
            this.prmStatementMinimumAmount.OnEnterValue = null;
            this.prmStatementMinimumAmount.Padding = new System.Windows.Forms.Padding(4);
            this.prmStatementMinimumAmount.Size = new System.Drawing.Size(71, 22);
            this.prmStatementMinimumAmount.TabIndex = 50;
            // 
            // prmLabelMinimumStatementAmount
            // 
            this.prmLabelMinimumStatementAmount.ActionStateData = null;
            this.prmLabelMinimumStatementAmount.ActionStates = null;
            this.prmLabelMinimumStatementAmount.AutoSize = true;
            this.prmLabelMinimumStatementAmount.Location = new System.Drawing.Point(11, 142);
            this.prmLabelMinimumStatementAmount.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelMinimumStatementAmount.Name = "prmLabelMinimumStatementAmount";
            this.prmLabelMinimumStatementAmount.Size = new System.Drawing.Size(138, 13);
            this.prmLabelMinimumStatementAmount.TabIndex = 8;
            this.prmLabelMinimumStatementAmount.Text = "Minimum Statement Amount";
            this.prmLabelMinimumStatementAmount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelStatementCycleDays
            // 
            this._labelStatementCycleDays.ActionStateData = null;
            this._labelStatementCycleDays.ActionStates = null;
            this._labelStatementCycleDays.AutoSize = true;
            this._labelStatementCycleDays.Location = new System.Drawing.Point(181, 66);
            this._labelStatementCycleDays.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelStatementCycleDays.Name = "_labelStatementCycleDays";
            this._labelStatementCycleDays.Size = new System.Drawing.Size(29, 13);
            this._labelStatementCycleDays.TabIndex = 7;
            this._labelStatementCycleDays.Text = "days";
            this._labelStatementCycleDays.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _numericUpDownCycleDays
            // 
            this._numericUpDownCycleDays.BackColor = Color.White;
            this._numericUpDownCycleDays.ColumnName = "StatementCycle";
            this._numericUpDownCycleDays.ControlContextKey = "StatementCycle";
            this._numericUpDownCycleDays.ForeColor = SystemColors.InactiveCaptionText;
            this._numericUpDownCycleDays.IsZeroValidValue = false;
            this._numericUpDownCycleDays.Label = this._labelStatementCycle;
            this._numericUpDownCycleDays.Location = new System.Drawing.Point(111, 63);
            this._numericUpDownCycleDays.Margin = new System.Windows.Forms.Padding(8);
            this._numericUpDownCycleDays.Name = "_numericUpDownCycleDays";
            this._numericUpDownCycleDays.Required = true;
            this._numericUpDownCycleDays.Size = new System.Drawing.Size(58, 20);
            this._numericUpDownCycleDays.TabIndex = 6;
            this._numericUpDownCycleDays.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // _labelStatementCycle
            // 
            this._labelStatementCycle.ActionStateData = null;
            this._labelStatementCycle.ActionStates = null;
            this._labelStatementCycle.AutoSize = true;
            this._labelStatementCycle.Location = new System.Drawing.Point(11, 66);
            this._labelStatementCycle.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelStatementCycle.Name = "_labelStatementCycle";
            this._labelStatementCycle.Size = new System.Drawing.Size(84, 13);
            this._labelStatementCycle.TabIndex = 5;
            this._labelStatementCycle.Text = "Statement Cycle";
            this._labelStatementCycle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _checkBoxStatementOnNewActivity
            // 
            this._checkBoxStatementOnNewActivity.Actions = null;
            this._checkBoxStatementOnNewActivity.ActionStateData = null;
            this._checkBoxStatementOnNewActivity.ActionStates = null;
            this._checkBoxStatementOnNewActivity.AutoSize = true;
            this._checkBoxStatementOnNewActivity.BackColor = Color.White;
            this._checkBoxStatementOnNewActivity.ColumnName = "StatementOnNewActivity";
            this._checkBoxStatementOnNewActivity.ControlContextKey = "StatementOnNewActivity";
            this._checkBoxStatementOnNewActivity.FlatStyle = FlatStyle.Standard;
            this._checkBoxStatementOnNewActivity.Location = new System.Drawing.Point(12, 120);
            this._checkBoxStatementOnNewActivity.Name = "_checkBoxStatementOnNewActivity";
            this._checkBoxStatementOnNewActivity.Size = new System.Drawing.Size(188, 17);
            this._checkBoxStatementOnNewActivity.TabIndex = 20;
            this._checkBoxStatementOnNewActivity.Text = "Statement on New Charge Activity";
            this._checkBoxStatementOnNewActivity.UseVisualStyleBackColor = false;
            // 
            // _tabPageMessageRouting
            // 
            this._tabPageMessageRouting.BackColor = Color.White;
            this._tabPageMessageRouting.Controls.Add(this.findTextControlChartDenied);
            this._tabPageMessageRouting.Controls.Add(this._findOptOutStatementEmail);
            this._tabPageMessageRouting.Controls.Add(this._findPatientPortalErrorMessage);
            this._tabPageMessageRouting.Controls.Add(this.findMaxImportAttachmentError);
            this._tabPageMessageRouting.Controls.Add(this.prmGroupBoxVisitBillingReview);
            this._tabPageMessageRouting.Controls.Add(this.findTextControlChartAccess);
            this._tabPageMessageRouting.Controls.Add(this.prmLabelChartAccess);
            this._tabPageMessageRouting.Controls.Add(this.findTextControlDocumentFax);
            this._tabPageMessageRouting.Controls.Add(this.prmLabelDocumentFax);
            this._tabPageMessageRouting.Controls.Add(this._repConflictMessage);
            this._tabPageMessageRouting.Controls.Add(this._labelRepConflictMessage);
            this._tabPageMessageRouting.Controls.Add(this._findRxMessageTransmissionErrorRoute);
            this._tabPageMessageRouting.Controls.Add(this._labelRxMessageTransmissionErrorRoute);
            this._tabPageMessageRouting.Controls.Add(this._findControlClaimErrorRoute);
            this._tabPageMessageRouting.Controls.Add(this._labelClaimErrorRouting);
            this._tabPageMessageRouting.InactiveBackColor = Color.Empty;
            this._tabPageMessageRouting.InactiveTextBackColor = Color.Empty;
            this._tabPageMessageRouting.InactiveTextColor = Color.Empty;
            this._tabPageMessageRouting.Location = new System.Drawing.Point(1, 24);
            this._tabPageMessageRouting.Margin = new System.Windows.Forms.Padding(8);
            this._tabPageMessageRouting.Name = "_tabPageMessageRouting";
            this._tabPageMessageRouting.SelectBackColor = Color.Empty;
            this._tabPageMessageRouting.Selected = false;
            this._tabPageMessageRouting.SelectTextBackColor = Color.Empty;
            this._tabPageMessageRouting.SelectTextColor = Color.Empty;
            this._tabPageMessageRouting.Size = new System.Drawing.Size(1084, 655);
            this._tabPageMessageRouting.TabIndex = 4;
            this._tabPageMessageRouting.Text = "Message Routing";
            this._tabPageMessageRouting.Title = "Message Routing";
            this._tabPageMessageRouting.ToolTip = "Page";
            this._tabPageMessageRouting.UseVisualStyleBackColor = false;
            // 
            // findTextControlChartDenied
            // 
            this.findTextControlChartDenied.ActionStateData = null;
            this.findTextControlChartDenied.ActionStates = null;
            this.findTextControlChartDenied.BackColor = Color.White;
            this.findTextControlChartDenied.BorderStyle = BorderStyle.None;
            this.findTextControlChartDenied.ColumnName = "ChartDeniedMessageRoutingUid;UserUid;UserGroupUid";
            this.findTextControlChartDenied.ControlContextKey = "ChartDeniedMessageRoutingUid;UserUid;UserGroupUid";
            this.findTextControlChartDenied.FindTableName = "ViewFindUserAndUserGroup";
            this.findTextControlChartDenied.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findTextControlChartDenied.LabelText = "Chart Denied Access Message";
            this.findTextControlChartDenied.Location = new System.Drawing.Point(11, 256);
            this.findTextControlChartDenied.Name = "findTextControlChartDenied";
            this.findTextControlChartDenied.RelationTable = "ChartDeniedMessageRoutingPracticeSettings";
            this.findTextControlChartDenied.Size = new System.Drawing.Size(419, 47);
            this.findTextControlChartDenied.TabIndex = 16;
            this.findTextControlChartDenied.ToolTipText = "";
            // 
            // _findOptOutStatementEmail
            // 
            this._findOptOutStatementEmail.ActionStateData = null;
            this._findOptOutStatementEmail.ActionStates = null;
            this._findOptOutStatementEmail.BackColor = Color.White;
            this._findOptOutStatementEmail.BorderStyle = BorderStyle.None;
            this._findOptOutStatementEmail.ColumnName = "OptOutStatementEmailUserGroupUid";
            this._findOptOutStatementEmail.ControlContextKey = "OptOutStatementEmailUserGroupUid";
            this._findOptOutStatementEmail.FindTableName = "ListUserGroup";
            this._findOptOutStatementEmail.LabelPosition = FindControlLabelPosition.LabelLeft;
            this._findOptOutStatementEmail.LabelText = "Opt Out Email";
            this._findOptOutStatementEmail.Location = new System.Drawing.Point(11, 407);
            this._findOptOutStatementEmail.Name = "_findOptOutStatementEmail";
            this._findOptOutStatementEmail.Required = true;
            this._findOptOutStatementEmail.Size = new System.Drawing.Size(419, 40);
            this._findOptOutStatementEmail.TabIndex = 15;
            this._findOptOutStatementEmail.ToolTipText = "";
            // 
            // _findPatientPortalErrorMessage
            // 
            this._findPatientPortalErrorMessage.ActionStateData = null;
            this._findPatientPortalErrorMessage.ActionStates = null;
            this._findPatientPortalErrorMessage.BackColor = Color.White;
            this._findPatientPortalErrorMessage.BorderStyle = BorderStyle.None;
            this._findPatientPortalErrorMessage.ColumnName = "RoutePatientPortalErrorMessageToUserGroupUid";
            this._findPatientPortalErrorMessage.ControlContextKey = "RoutePatientPortalErrorMessageToUserGroupUid";
            this._findPatientPortalErrorMessage.FindTableName = "ListUserGroup";
            this._findPatientPortalErrorMessage.LabelPosition = FindControlLabelPosition.LabelLeft;
            this._findPatientPortalErrorMessage.LabelText = "Patient Portal Error Message";
            this._findPatientPortalErrorMessage.Location = new System.Drawing.Point(11, 355);
            this._findPatientPortalErrorMessage.Name = "_findPatientPortalErrorMessage";
            this._findPatientPortalErrorMessage.Size = new System.Drawing.Size(419, 47);
            this._findPatientPortalErrorMessage.TabIndex = 14;
            this._findPatientPortalErrorMessage.ToolTipText = "";
            // 
            // findMaxImportAttachmentError
            // 
            this.findMaxImportAttachmentError.ActionStateData = null;
            this.findMaxImportAttachmentError.ActionStates = null;
            this.findMaxImportAttachmentError.BackColor = Color.White;
            this.findMaxImportAttachmentError.BorderStyle = BorderStyle.None;
            this.findMaxImportAttachmentError.ColumnName = "MaxImportDocumentErrorUid";
            this.findMaxImportAttachmentError.ControlContextKey = "MaxImportDocumentErrorUid";
            this.findMaxImportAttachmentError.FindTableName = "ListUserGroup";
            this.findMaxImportAttachmentError.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.findMaxImportAttachmentError.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findMaxImportAttachmentError.LabelText = "Maximum Imported Attachment Size Error";
            this.findMaxImportAttachmentError.Location = new System.Drawing.Point(11, 306);
            this.findMaxImportAttachmentError.Name = "findMaxImportAttachmentError";
            this.findMaxImportAttachmentError.Size = new System.Drawing.Size(419, 43);
            this.findMaxImportAttachmentError.TabIndex = 13;
            this.findMaxImportAttachmentError.ToolTipText = "";
            // 
            // prmGroupBoxVisitBillingReview
            // 
            this.prmGroupBoxVisitBillingReview.ActionStateData = null;
            this.prmGroupBoxVisitBillingReview.ActionStates = null;
            this.prmGroupBoxVisitBillingReview.BackColor = Color.White;
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.findTextControlVB);
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.prmLabelOtherVB);
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.findTextControlNUSPVB);
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.prmLabelNUSP);
            this.prmGroupBoxVisitBillingReview.Location = new System.Drawing.Point(15, 467);
            this.prmGroupBoxVisitBillingReview.Margin = new System.Windows.Forms.Padding(8);
            this.prmGroupBoxVisitBillingReview.Name = "prmGroupBoxVisitBillingReview";
            this.prmGroupBoxVisitBillingReview.Padding = new System.Windows.Forms.Padding(8);
            this.prmGroupBoxVisitBillingReview.Size = new System.Drawing.Size(455, 145);
            this.prmGroupBoxVisitBillingReview.TabIndex = 12;
            this.prmGroupBoxVisitBillingReview.TabStop = false;
            this.prmGroupBoxVisitBillingReview.Text = "Visit Billing Review Messages";
            // 
            // findTextControlVB
            // 
            this.findTextControlVB.ActionStateData = null;
            this.findTextControlVB.ActionStates = null;
            this.findTextControlVB.BackColor = Color.White;
            this.findTextControlVB.BorderStyle = BorderStyle.None;
            this.findTextControlVB.ColumnName = "RouteVisitBillingMessageToUserGroupUid";
            this.findTextControlVB.ControlContextKey = "RouteVisitBillingMessageToUserGroupUid";
            this.findTextControlVB.FindTableName = "ListUserGroup";
            this.findTextControlVB.Location = new System.Drawing.Point(13, 109);
            this.findTextControlVB.Name = "findTextControlVB";
            this.findTextControlVB.Size = new System.Drawing.Size(419, 25);
            this.findTextControlVB.TabIndex = 3;
            this.findTextControlVB.ToolTipText = "";
            // 
            // prmLabelOtherVB
            // 
            this.prmLabelOtherVB.ActionStateData = null;
            this.prmLabelOtherVB.ActionStates = null;
            this.prmLabelOtherVB.AutoSize = true;
            this.prmLabelOtherVB.Location = new System.Drawing.Point(10, 93);
            this.prmLabelOtherVB.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelOtherVB.Name = "prmLabelOtherVB";
            this.prmLabelOtherVB.Size = new System.Drawing.Size(137, 13);
            this.prmLabelOtherVB.TabIndex = 2;
            this.prmLabelOtherVB.Text = "All Other Review Messages";
            this.prmLabelOtherVB.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findTextControlNUSPVB
            // 
            this.findTextControlNUSPVB.ActionStateData = null;
            this.findTextControlNUSPVB.ActionStates = null;
            this.findTextControlNUSPVB.BackColor = Color.White;
            this.findTextControlNUSPVB.BorderStyle = BorderStyle.None;
            this.findTextControlNUSPVB.ColumnName = "RouteNUSBVisitBillingMessageToUserGroupUid";
            this.findTextControlNUSPVB.ControlContextKey = "RouteNUSBVisitBillingMessageToUserGroupUid";
            this.findTextControlNUSPVB.FindTableName = "ListUserGroup";
            this.findTextControlNUSPVB.Location = new System.Drawing.Point(13, 46);
            this.findTextControlNUSPVB.Name = "findTextControlNUSPVB";
            this.findTextControlNUSPVB.Size = new System.Drawing.Size(419, 26);
            this.findTextControlNUSPVB.TabIndex = 1;
            this.findTextControlNUSPVB.ToolTipText = "";
            // 
            // prmLabelNUSP
            // 
            this.prmLabelNUSP.ActionStateData = null;
            this.prmLabelNUSP.ActionStates = null;
            this.prmLabelNUSP.AutoSize = true;
            this.prmLabelNUSP.Location = new System.Drawing.Point(10, 30);
            this.prmLabelNUSP.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelNUSP.Name = "prmLabelNUSP";
            this.prmLabelNUSP.Size = new System.Drawing.Size(269, 13);
            this.prmLabelNUSP.TabIndex = 0;
            this.prmLabelNUSP.Text = "Non-Updateable Superbill/DFT Sent Review Messages";
            this.prmLabelNUSP.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findTextControlChartAccess
            // 
            this.findTextControlChartAccess.ActionStateData = null;
            this.findTextControlChartAccess.ActionStates = null;
            this.findTextControlChartAccess.BackColor = Color.White;
            this.findTextControlChartAccess.BorderStyle = BorderStyle.None;
            this.findTextControlChartAccess.ColumnName = "ChartAccessMessageRoutingUid;UserUid;UserGroupUid";
            this.findTextControlChartAccess.ControlContextKey = "ChartAccessMessageRoutingUid;UserUid;UserGroupUid";
            this.findTextControlChartAccess.FindTableName = "ViewFindUserAndUserGroup";
            this.findTextControlChartAccess.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.findTextControlChartAccess.Location = new System.Drawing.Point(11, 227);
            this.findTextControlChartAccess.MultiSelect = true;
            this.findTextControlChartAccess.Name = "findTextControlChartAccess";
            this.findTextControlChartAccess.RelationTable = "ChartAccessMessageRoutingPracticeSettings";
            this.findTextControlChartAccess.Size = new System.Drawing.Size(419, 25);
            this.findTextControlChartAccess.TabIndex = 11;
            this.findTextControlChartAccess.ToolTipText = "";
            // 
            // prmLabelChartAccess
            // 
            this.prmLabelChartAccess.ActionStateData = null;
            this.prmLabelChartAccess.ActionStates = null;
            this.prmLabelChartAccess.AutoSize = true;
            this.prmLabelChartAccess.Location = new System.Drawing.Point(8, 208);
            this.prmLabelChartAccess.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelChartAccess.Name = "prmLabelChartAccess";
            this.prmLabelChartAccess.Size = new System.Drawing.Size(175, 13);
            this.prmLabelChartAccess.TabIndex = 10;
            this.prmLabelChartAccess.Text = "Emergency Chart Access Message ";
            this.prmLabelChartAccess.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findTextControlDocumentFax
            // 
            this.findTextControlDocumentFax.ActionStateData = null;
            this.findTextControlDocumentFax.ActionStates = null;
            this.findTextControlDocumentFax.BackColor = Color.White;
            this.findTextControlDocumentFax.BorderStyle = BorderStyle.None;
            this.findTextControlDocumentFax.ColumnName = "RouteDocumentFaxSendErrorToUserGroupUid";
            this.findTextControlDocumentFax.ControlContextKey = "RouteDocumentFaxSendErrorToUserGroupUid";
            this.findTextControlDocumentFax.DisplayOrderColumn = null;
            this.findTextControlDocumentFax.FindTableName = "ListUserGroup";
            this.findTextControlDocumentFax.Label = this.prmLabelDocumentFax;
            this.findTextControlDocumentFax.Location = new System.Drawing.Point(11, 178);
            this.findTextControlDocumentFax.Modified = true;
            this.findTextControlDocumentFax.Name = "findTextControlDocumentFax";
            this.findTextControlDocumentFax.Size = new System.Drawing.Size(419, 24);
            this.findTextControlDocumentFax.TabIndex = 9;
            this.findTextControlDocumentFax.ToolTipText = "";
            // 
            // prmLabelDocumentFax
            // 
            this.prmLabelDocumentFax.ActionStateData = null;
            this.prmLabelDocumentFax.ActionStates = null;
            this.prmLabelDocumentFax.AutoSize = true;
            this.prmLabelDocumentFax.Location = new System.Drawing.Point(15, 161);
            this.prmLabelDocumentFax.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelDocumentFax.Name = "prmLabelDocumentFax";
            this.prmLabelDocumentFax.Size = new System.Drawing.Size(147, 13);
            this.prmLabelDocumentFax.TabIndex = 8;
            this.prmLabelDocumentFax.Text = "Document Fax Error Message";
            this.prmLabelDocumentFax.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _repConflictMessage
            // 
            this._repConflictMessage.ActionStateData = null;
            this._repConflictMessage.ActionStates = null;
            this._repConflictMessage.BackColor = Color.White;
            this._repConflictMessage.BorderStyle = BorderStyle.None;
            this._repConflictMessage.ColumnName = "RouteReplicationConflictMessageToUserGroupUid";
            this._repConflictMessage.ControlContextKey = "RouteReplicationConflictMessageToUserGroupUid";
            this._repConflictMessage.DisplayOrderColumn = null;
            this._repConflictMessage.FindTableName = "ListUserGroup";
            this._repConflictMessage.Label = this._labelRepConflictMessage;
            this._repConflictMessage.Location = new System.Drawing.Point(11, 128);
            this._repConflictMessage.Modified = true;
            this._repConflictMessage.Name = "_repConflictMessage";
            this._repConflictMessage.Size = new System.Drawing.Size(419, 24);
            this._repConflictMessage.TabIndex = 7;
            this._repConflictMessage.ToolTipText = "";
            // 
            // _labelRepConflictMessage
            // 
            this._labelRepConflictMessage.ActionStateData = null;
            this._labelRepConflictMessage.ActionStates = null;
            this._labelRepConflictMessage.AutoSize = true;
            this._labelRepConflictMessage.Location = new System.Drawing.Point(15, 108);
            this._labelRepConflictMessage.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelRepConflictMessage.Name = "_labelRepConflictMessage";
            this._labelRepConflictMessage.Size = new System.Drawing.Size(131, 13);
            this._labelRepConflictMessage.TabIndex = 6;
            this._labelRepConflictMessage.Text = "Replication Error Message";
            this._labelRepConflictMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findRxMessageTransmissionErrorRoute
            // 
            this._findRxMessageTransmissionErrorRoute.ActionStateData = null;
            this._findRxMessageTransmissionErrorRoute.ActionStates = null;
            this._findRxMessageTransmissionErrorRoute.BackColor = Color.White;
            this._findRxMessageTransmissionErrorRoute.BorderStyle = BorderStyle.None;
            this._findRxMessageTransmissionErrorRoute.ColumnName = "RouteRxMessageSendErrorToUserGroupUid";
            this._findRxMessageTransmissionErrorRoute.ControlContextKey = "RouteRxMessageSendErrorToUserGroupUid";
            this._findRxMessageTransmissionErrorRoute.DisplayOrderColumn = null;
            this._findRxMessageTransmissionErrorRoute.FindTableName = "ListUserGroup";
            this._findRxMessageTransmissionErrorRoute.Label = this._labelRxMessageTransmissionErrorRoute;
            this._findRxMessageTransmissionErrorRoute.Location = new System.Drawing.Point(11, 77);
            this._findRxMessageTransmissionErrorRoute.Modified = true;
            this._findRxMessageTransmissionErrorRoute.Name = "_findRxMessageTransmissionErrorRoute";
            this._findRxMessageTransmissionErrorRoute.Size = new System.Drawing.Size(419, 25);
            this._findRxMessageTransmissionErrorRoute.TabIndex = 5;
            this._findRxMessageTransmissionErrorRoute.ToolTipText = "";
            // 
            // _labelRxMessageTransmissionErrorRoute
            // 
            this._labelRxMessageTransmissionErrorRoute.ActionStateData = null;
            this._labelRxMessageTransmissionErrorRoute.ActionStates = null;
            this._labelRxMessageTransmissionErrorRoute.AutoSize = true;
            this._labelRxMessageTransmissionErrorRoute.Location = new System.Drawing.Point(15, 57);
            this._labelRxMessageTransmissionErrorRoute.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelRxMessageTransmissionErrorRoute.Name = "_labelRxMessageTransmissionErrorRoute";
            this._labelRxMessageTransmissionErrorRoute.Size = new System.Drawing.Size(247, 13);
            this._labelRxMessageTransmissionErrorRoute.TabIndex = 4;
            this._labelRxMessageTransmissionErrorRoute.Text = "Electronic Prescription Transmission Error Message";
            this._labelRxMessageTransmissionErrorRoute.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findControlClaimErrorRoute
            // 
            this._findControlClaimErrorRoute.ActionStateData = null;
            this._findControlClaimErrorRoute.ActionStates = null;
            this._findControlClaimErrorRoute.BackColor = Color.White;
            this._findControlClaimErrorRoute.BorderStyle = BorderStyle.None;
            this._findControlClaimErrorRoute.ColumnName = "RouteClaimErorrMessageToUserGroupUid";
            this._findControlClaimErrorRoute.ControlContextKey = "RouteClaimErorrMessageToUserGroupUid";
            this._findControlClaimErrorRoute.DisplayOrderColumn = null;
            this._findControlClaimErrorRoute.FindTableName = "ListUserGroup";
            this._findControlClaimErrorRoute.Label = this._labelClaimErrorRouting;
            this._findControlClaimErrorRoute.Location = new System.Drawing.Point(11, 28);
            this._findControlClaimErrorRoute.Modified = true;
            this._findControlClaimErrorRoute.Name = "_findControlClaimErrorRoute";
            this._findControlClaimErrorRoute.Size = new System.Drawing.Size(419, 25);
            this._findControlClaimErrorRoute.TabIndex = 3;
            this._findControlClaimErrorRoute.ToolTipText = "";
            // 
            // _labelClaimErrorRouting
            // 
            this._labelClaimErrorRouting.ActionStateData = null;
            this._labelClaimErrorRouting.ActionStates = null;
            this._labelClaimErrorRouting.AutoSize = true;
            this._labelClaimErrorRouting.Location = new System.Drawing.Point(8, 11);
            this._labelClaimErrorRouting.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelClaimErrorRouting.Name = "_labelClaimErrorRouting";
            this._labelClaimErrorRouting.Size = new System.Drawing.Size(103, 13);
            this._labelClaimErrorRouting.TabIndex = 2;
            this._labelClaimErrorRouting.Text = "Claim Error Rounting";
            this._labelClaimErrorRouting.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _tabPageReplication
            // 
            this._tabPageReplication.BackColor = Color.White;
            this._tabPageReplication.Controls.Add(this.labelMaxImportSize);
            this._tabPageReplication.Controls.Add(this.labelMB);
            this._tabPageReplication.Controls.Add(this.numericUpDownImportMaxSize);
            this._tabPageReplication.Controls.Add(this.prmLabelLoginMessage);
            this._tabPageReplication.Controls.Add(this.prmTextBoxLoginMessage);
            this._tabPageReplication.Controls.Add(this._groupBoxSystemSettings);
            this._tabPageReplication.Controls.Add(this._groupBoxReplication);
            this._tabPageReplication.InactiveBackColor = Color.Empty;
            this._tabPageReplication.InactiveTextBackColor = Color.Empty;
            this._tabPageReplication.InactiveTextColor = Color.Empty;
            this._tabPageReplication.Location = new System.Drawing.Point(1, 24);
            this._tabPageReplication.Margin = new System.Windows.Forms.Padding(8);
            this._tabPageReplication.Name = "_tabPageReplication";
            this._tabPageReplication.SelectBackColor = Color.Empty;
            this._tabPageReplication.Selected = false;
            this._tabPageReplication.SelectTextBackColor = Color.Empty;
            this._tabPageReplication.SelectTextColor = Color.Empty;
            this._tabPageReplication.Size = new System.Drawing.Size(1084, 655);
            this._tabPageReplication.TabIndex = 6;
            this._tabPageReplication.Text = "System";
            this._tabPageReplication.Title = "System";
            this._tabPageReplication.ToolTip = "Page";
            this._tabPageReplication.UseVisualStyleBackColor = false;
            // 
            // labelMaxImportSize
            // 
            this.labelMaxImportSize.ActionStateData = null;
            this.labelMaxImportSize.ActionStates = null;
            this.labelMaxImportSize.AutoSize = true;
            this.labelMaxImportSize.Location = new System.Drawing.Point(13, 526);
            this.labelMaxImportSize.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
        }
        #endregion
    }
}
