using System;
using System.Collections.Generic;


using System.Drawing;
using System.Windows.Forms;
using CefSharp.WinForms;

using cyviRix.FrameworkBO.ActionsEngine.Dtos;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlProvider : PrmDOFormEditControl
    {
        private void InitializeComponentPart2()
        {
            this.prmRadioButtonNoFax.Actions = null;
            this.prmRadioButtonNoFax.ActionStateData = null;
            this.prmRadioButtonNoFax.ActionStates = null;
            this.prmRadioButtonNoFax.AllowModifiedEvent = false;
            this.prmRadioButtonNoFax.AutoSize = true;
            this.prmRadioButtonNoFax.AutoUseParentDataObject = false;
            this.prmRadioButtonNoFax.ColumnName = "DocumentFaxElection";
            this.prmRadioButtonNoFax.ColumnValue = "0";
            this.prmRadioButtonNoFax.ControlContextKey = "DocumentFaxElection";
            this.prmRadioButtonNoFax.Location = new System.Drawing.Point(9, 22);
            this.prmRadioButtonNoFax.Name = "prmRadioButtonNoFax";
            this.prmRadioButtonNoFax.Size = new System.Drawing.Size(65, 18);
            this.prmRadioButtonNoFax.TabIndex = 0;
            this.prmRadioButtonNoFax.Text = "No Fax";
            this.buttonResetKdb.BackColor = System.Drawing.Color.White;
            this.buttonResetKdb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonResetKdb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonResetKdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetKdb.Image = null;
            this.buttonResetKdb.Location = new System.Drawing.Point(467, 543);
            this.buttonResetKdb.Name = "buttonResetKdb";
            this.buttonResetKdb.Size = new System.Drawing.Size(75, 22);
            this.buttonResetKdb.TabIndex = 49;
            this.buttonResetKdb.Text = "Reset KDB";
            this.buttonResetKdb.UseVisualStyleBackColor = false;
            this.buttonResetKdb.Click += new System.EventHandler(this.buttonResetKdb_Click);

            // 
            // prmGroupBoxPayToProvider
            // 
            this.prmGroupBoxPayToProvider.ActionStateData = null;
            this.prmGroupBoxPayToProvider.ActionStates = null;
            this.prmGroupBoxPayToProvider.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxPayToProvider.Controls.Add(this.findPayToProviderAddress);
            this.prmGroupBoxPayToProvider.Controls.Add(this.lblPayToProvider);
            this.prmGroupBoxPayToProvider.Location = new System.Drawing.Point(467, 144);
            this.prmGroupBoxPayToProvider.Name = "prmGroupBoxPayToProvider";
            this.prmGroupBoxPayToProvider.Size = new System.Drawing.Size(316, 69);
            this.prmGroupBoxPayToProvider.TabIndex = 34;
            this.prmGroupBoxPayToProvider.TabStop = false;
            this.prmGroupBoxPayToProvider.Text = "Electronic Claim Pay-To Provider";
            // 
            // findPayToProviderAddress
            // 
            this.findPayToProviderAddress.ActionStateData = null;
            this.findPayToProviderAddress.ActionStates = null;
            this.findPayToProviderAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findPayToProviderAddress.BackColor = System.Drawing.Color.White;
            this.findPayToProviderAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPayToProviderAddress.ColumnName = "PayToProviderCorporationUid";
            this.findPayToProviderAddress.ControlContextKey = "PayToProviderCorporationUid";
            this.findPayToProviderAddress.DisplayOrderColumn = null;
            this.findPayToProviderAddress.FindTableName = "ViewInternalCorporation";
            this.findPayToProviderAddress.Location = new System.Drawing.Point(12, 41);
            this.findPayToProviderAddress.Name = "findPayToProviderAddress";
            this.findPayToProviderAddress.NameColumnName = "PayToProviderCorporation.Name";
            this.findPayToProviderAddress.Size = new System.Drawing.Size(293, 23);
            this.findPayToProviderAddress.TabIndex = 1;
            this.findPayToProviderAddress.ToolTipText = "";
            // 
            // lblPayToProvider
            // 
            this.lblPayToProvider.ActionStateData = null;
            this.lblPayToProvider.ActionStates = null;
            this.lblPayToProvider.AutoSize = true;
            this.lblPayToProvider.Location = new System.Drawing.Point(6, 22);
            this.lblPayToProvider.Name = "lblPayToProvider";
            this.lblPayToProvider.Size = new System.Drawing.Size(119, 13);
            this.lblPayToProvider.TabIndex = 0;
            this.lblPayToProvider.Text = "Use a different address:";
            this.lblPayToProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxClaimProvider
            // 
            this.prmGroupBoxClaimProvider.ActionStateData = null;
            this.prmGroupBoxClaimProvider.ActionStates = null;
            this.prmGroupBoxClaimProvider.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxClaimProvider.Controls.Add(this.radioOverridePracticeSettingsBillingAddress);
            this.prmGroupBoxClaimProvider.Controls.Add(this.radioUsePracticeSettingsBillingAddress);
            this.prmGroupBoxClaimProvider.Controls.Add(this.findClaimProviderAddress);
            this.prmGroupBoxClaimProvider.Location = new System.Drawing.Point(467, 35);
            this.prmGroupBoxClaimProvider.Name = "prmGroupBoxClaimProvider";
            this.prmGroupBoxClaimProvider.Size = new System.Drawing.Size(316, 102);
            this.prmGroupBoxClaimProvider.TabIndex = 32;
            this.prmGroupBoxClaimProvider.TabStop = false;
            this.prmGroupBoxClaimProvider.Text = "Paper Claim Provider Address (Box 33)";
            // 
            // radioOverridePracticeSettingsBillingAddress
            // 
            this.radioOverridePracticeSettingsBillingAddress.Actions = null;
            this.radioOverridePracticeSettingsBillingAddress.ActionStateData = null;
            this.radioOverridePracticeSettingsBillingAddress.ActionStates = null;
            this.radioOverridePracticeSettingsBillingAddress.AllowModifiedEvent = false;
            this.radioOverridePracticeSettingsBillingAddress.AutoSize = true;
            this.radioOverridePracticeSettingsBillingAddress.AutoUseParentDataObject = false;
            this.radioOverridePracticeSettingsBillingAddress.ColumnName = "UsePracticeSettingsBillingAddress";
            this.radioOverridePracticeSettingsBillingAddress.ColumnValue = "False";
            this.radioOverridePracticeSettingsBillingAddress.ControlContextKey = "UsePracticeSettingsBillingAddress";
            this.radioOverridePracticeSettingsBillingAddress.Location = new System.Drawing.Point(8, 50);
            this.radioOverridePracticeSettingsBillingAddress.Name = "radioOverridePracticeSettingsBillingAddress";
            this.radioOverridePracticeSettingsBillingAddress.Size = new System.Drawing.Size(143, 18);
            this.radioOverridePracticeSettingsBillingAddress.TabIndex = 5;
            this.radioOverridePracticeSettingsBillingAddress.Text = "Use a different address:";
            this.radioOverridePracticeSettingsBillingAddress.CheckedChanged += new System.EventHandler(this.radioOverridePracticeSettingsBillingAddress_CheckedChanged);
            // 
            // radioUsePracticeSettingsBillingAddress
            // 
            this.radioUsePracticeSettingsBillingAddress.Actions = null;
            this.radioUsePracticeSettingsBillingAddress.ActionStateData = null;
            this.radioUsePracticeSettingsBillingAddress.ActionStates = null;
            this.radioUsePracticeSettingsBillingAddress.AllowModifiedEvent = false;
            this.radioUsePracticeSettingsBillingAddress.AutoSize = true;
            this.radioUsePracticeSettingsBillingAddress.AutoUseParentDataObject = false;
            this.radioUsePracticeSettingsBillingAddress.Checked = true;
            this.radioUsePracticeSettingsBillingAddress.ColumnName = "UsePracticeSettingsBillingAddress";
            this.radioUsePracticeSettingsBillingAddress.ColumnValue = "True";
            this.radioUsePracticeSettingsBillingAddress.ControlContextKey = "UsePracticeSettingsBillingAddress";
            this.radioUsePracticeSettingsBillingAddress.Location = new System.Drawing.Point(8, 24);
            this.radioUsePracticeSettingsBillingAddress.Name = "radioUsePracticeSettingsBillingAddress";
            this.radioUsePracticeSettingsBillingAddress.Size = new System.Drawing.Size(204, 18);
            this.radioUsePracticeSettingsBillingAddress.TabIndex = 4;
            this.radioUsePracticeSettingsBillingAddress.TabStop = true;
            this.radioUsePracticeSettingsBillingAddress.Text = "Use Practice Settings Billing Address";
            // 
            // findClaimProviderAddress
            // 
            this.findClaimProviderAddress.ActionStateData = null;
            this.findClaimProviderAddress.ActionStates = null;
            this.findClaimProviderAddress.BackColor = System.Drawing.Color.White;
            this.findClaimProviderAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findClaimProviderAddress.ColumnName = "ClaimProviderCorporationUid";
            this.findClaimProviderAddress.ControlContextKey = "ClaimProviderCorporationUid";
            this.findClaimProviderAddress.DisplayOrderColumn = null;
            this.findClaimProviderAddress.Enabled = false;
            this.findClaimProviderAddress.FindTableName = "ViewInternalCorporation";
            this.findClaimProviderAddress.Location = new System.Drawing.Point(18, 72);
            this.findClaimProviderAddress.Name = "findClaimProviderAddress";
            this.findClaimProviderAddress.NameColumnName = "ClaimProviderCorporation.Name";
            this.findClaimProviderAddress.Size = new System.Drawing.Size(287, 23);
            this.findClaimProviderAddress.TabIndex = 1;
            this.findClaimProviderAddress.ToolTipText = "";
            // 
            // prmGroupBoxDefaultReviewer
            // 
            this.prmGroupBoxDefaultReviewer.ActionStateData = null;
            this.prmGroupBoxDefaultReviewer.ActionStates = null;
            this.prmGroupBoxDefaultReviewer.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxDefaultReviewer.Controls.Add(this.findTextControlSendCancelMessage);
            this.prmGroupBoxDefaultReviewer.Controls.Add(this.prmLabelSendCancelServiceOrderMessage);
            this.prmGroupBoxDefaultReviewer.Controls.Add(this.prmCheckBoxSendCanelServiceOrderMessage);
            this.prmGroupBoxDefaultReviewer.Controls.Add(this.prmCheckBoxAutoSendLabOrderMsg);
            this.prmGroupBoxDefaultReviewer.Controls.Add(this.prmLabelDefaultReviewer);
            this.prmGroupBoxDefaultReviewer.Controls.Add(this.findTextControlDefaultReviewer);
            this.prmGroupBoxDefaultReviewer.Location = new System.Drawing.Point(5, 359);
            this.prmGroupBoxDefaultReviewer.Name = "prmGroupBoxDefaultReviewer";
            this.prmGroupBoxDefaultReviewer.Size = new System.Drawing.Size(455, 134);
            this.prmGroupBoxDefaultReviewer.TabIndex = 32;
            this.prmGroupBoxDefaultReviewer.TabStop = false;
            this.prmGroupBoxDefaultReviewer.Text = "Lab Orders";
            // 
            // findTextControlSendCancelMessage
            // 
            this.findTextControlSendCancelMessage.ActionStateData = null;
            this.findTextControlSendCancelMessage.ActionStates = null;
            this.findTextControlSendCancelMessage.BackColor = System.Drawing.Color.White;
            this.findTextControlSendCancelMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlSendCancelMessage.ColumnName = "ProviderDefaultServiceOrderMessagesUid;UserUid;UserGroupUid";
            this.findTextControlSendCancelMessage.ControlContextKey = "ProviderDefaultServiceOrderMessagesUid;UserUid;UserGroupUid";
            this.findTextControlSendCancelMessage.FindTableName = "ViewFindUserAndUserGroup";
            this.findTextControlSendCancelMessage.Label = this.prmLabelSendCancelServiceOrderMessage;
            this.findTextControlSendCancelMessage.Location = new System.Drawing.Point(208, 101);
            this.findTextControlSendCancelMessage.MultiSelect = true;
            this.findTextControlSendCancelMessage.Name = "findTextControlSendCancelMessage";
            this.findTextControlSendCancelMessage.RelationTable = "ProviderDefaultServiceOrderMessagesProvider";
            this.findTextControlSendCancelMessage.Size = new System.Drawing.Size(235, 22);
            this.findTextControlSendCancelMessage.TabIndex = 6;
            this.findTextControlSendCancelMessage.ToolTipText = "";
            // 
            // prmLabelSendCancelServiceOrderMessage
            // 
            this.prmLabelSendCancelServiceOrderMessage.ActionStateData = null;
            this.prmLabelSendCancelServiceOrderMessage.ActionStates = null;
            this.prmLabelSendCancelServiceOrderMessage.AutoSize = true;
            this.prmLabelSendCancelServiceOrderMessage.Location = new System.Drawing.Point(30, 102);
            this.prmLabelSendCancelServiceOrderMessage.Name = "prmLabelSendCancelServiceOrderMessage";
            this.prmLabelSendCancelServiceOrderMessage.Size = new System.Drawing.Size(161, 13);
            this.prmLabelSendCancelServiceOrderMessage.TabIndex = 5;
            this.prmLabelSendCancelServiceOrderMessage.Text = "Cancel Service Order Recipients";
            this.prmLabelSendCancelServiceOrderMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxSendCanelServiceOrderMessage
            // 
            this.prmCheckBoxSendCanelServiceOrderMessage.Actions = null;
            this.prmCheckBoxSendCanelServiceOrderMessage.ActionStateData = null;
            this.prmCheckBoxSendCanelServiceOrderMessage.ActionStates = null;
            this.prmCheckBoxSendCanelServiceOrderMessage.ColumnName = "SendCanelServiceOrderMessage";
            this.prmCheckBoxSendCanelServiceOrderMessage.ControlContextKey = "SendCanelServiceOrderMessage";
            this.prmCheckBoxSendCanelServiceOrderMessage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxSendCanelServiceOrderMessage.Location = new System.Drawing.Point(8, 75);
            this.prmCheckBoxSendCanelServiceOrderMessage.Name = "prmCheckBoxSendCanelServiceOrderMessage";
            this.prmCheckBoxSendCanelServiceOrderMessage.Size = new System.Drawing.Size(381, 20);
            this.prmCheckBoxSendCanelServiceOrderMessage.TabIndex = 4;
            this.prmCheckBoxSendCanelServiceOrderMessage.Text = "Send cancel service order message upon cancellation";
            this.prmCheckBoxSendCanelServiceOrderMessage.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxAutoSendLabOrderMsg
            // 
            this.prmCheckBoxAutoSendLabOrderMsg.Actions = null;
            this.prmCheckBoxAutoSendLabOrderMsg.ActionStateData = null;
            this.prmCheckBoxAutoSendLabOrderMsg.ActionStates = null;
            this.prmCheckBoxAutoSendLabOrderMsg.ColumnName = "AutoSendLabOrderMsgs";
            this.prmCheckBoxAutoSendLabOrderMsg.ControlContextKey = "AutoSendLabOrderMsgs";
            this.prmCheckBoxAutoSendLabOrderMsg.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxAutoSendLabOrderMsg.Location = new System.Drawing.Point(8, 21);
            this.prmCheckBoxAutoSendLabOrderMsg.Name = "prmCheckBoxAutoSendLabOrderMsg";
            this.prmCheckBoxAutoSendLabOrderMsg.Size = new System.Drawing.Size(437, 18);
            this.prmCheckBoxAutoSendLabOrderMsg.TabIndex = 3;
            this.prmCheckBoxAutoSendLabOrderMsg.Text = "Auto send order task message to default recipient when a note is closed";
            this.prmCheckBoxAutoSendLabOrderMsg.UseVisualStyleBackColor = true;
            // 
            // prmLabelDefaultReviewer
            // 
            this.prmLabelDefaultReviewer.ActionStateData = null;
            this.prmLabelDefaultReviewer.ActionStates = null;
            this.prmLabelDefaultReviewer.AutoSize = true;
            this.prmLabelDefaultReviewer.Location = new System.Drawing.Point(30, 48);
            this.prmLabelDefaultReviewer.Name = "prmLabelDefaultReviewer";
            this.prmLabelDefaultReviewer.Size = new System.Drawing.Size(139, 13);
            this.prmLabelDefaultReviewer.TabIndex = 1;
            this.prmLabelDefaultReviewer.Text = "Default Reviewer of Results";
            this.prmLabelDefaultReviewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlDefaultReviewer
            // 
            this.findTextControlDefaultReviewer.ActionStateData = null;
            this.findTextControlDefaultReviewer.ActionStates = null;
            this.findTextControlDefaultReviewer.BackColor = System.Drawing.Color.White;
            this.findTextControlDefaultReviewer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlDefaultReviewer.ColumnName = "DefaultReviewerUid";
            this.findTextControlDefaultReviewer.ControlContextKey = "DefaultReviewerUid";
            this.findTextControlDefaultReviewer.DisplayOrderColumn = null;
            this.findTextControlDefaultReviewer.FindTableName = "ViewFindUser";
            this.findTextControlDefaultReviewer.Location = new System.Drawing.Point(208, 45);
            this.findTextControlDefaultReviewer.Name = "findTextControlDefaultReviewer";
            this.findTextControlDefaultReviewer.Size = new System.Drawing.Size(235, 22);
            this.findTextControlDefaultReviewer.TabIndex = 0;
            this.findTextControlDefaultReviewer.ToolTipText = "";
            // 
            // prmGroupBoxCosign
            // 
            this.prmGroupBoxCosign.ActionStateData = null;
            this.prmGroupBoxCosign.ActionStates = null;
            this.prmGroupBoxCosign.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxCosign.Controls.Add(this.prmCheckBoxMandatoryCosignature);
            this.prmGroupBoxCosign.Controls.Add(this.findTextControlSupervisor);
            this.prmGroupBoxCosign.Controls.Add(this.prmLabelSupervisor);
            this.prmGroupBoxCosign.Location = new System.Drawing.Point(5, 283);
            this.prmGroupBoxCosign.Name = "prmGroupBoxCosign";
            this.prmGroupBoxCosign.Size = new System.Drawing.Size(455, 72);
            this.prmGroupBoxCosign.TabIndex = 31;
            this.prmGroupBoxCosign.TabStop = false;
            this.prmGroupBoxCosign.Text = "Supervising";
            // 
            // prmCheckBoxMandatoryCosignature
            // 
            this.prmCheckBoxMandatoryCosignature.Actions = null;
            this.prmCheckBoxMandatoryCosignature.ActionStateData = null;
            this.prmCheckBoxMandatoryCosignature.ActionStates = null;
            this.prmCheckBoxMandatoryCosignature.AutoSize = true;
            this.prmCheckBoxMandatoryCosignature.ColumnName = "MandatoryCosignature";
            this.prmCheckBoxMandatoryCosignature.ControlContextKey = "MandatoryCosignature";
            this.prmCheckBoxMandatoryCosignature.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxMandatoryCosignature.Location = new System.Drawing.Point(8, 45);
            this.prmCheckBoxMandatoryCosignature.Name = "prmCheckBoxMandatoryCosignature";
            this.prmCheckBoxMandatoryCosignature.Size = new System.Drawing.Size(209, 17);
            this.prmCheckBoxMandatoryCosignature.TabIndex = 31;
            this.prmCheckBoxMandatoryCosignature.Text = "Mandatory cosignature for all the notes";
            // 
            // findTextControlSupervisor
            // 
            this.findTextControlSupervisor.ActionStateData = null;
            this.findTextControlSupervisor.ActionStates = null;
            this.findTextControlSupervisor.BackColor = System.Drawing.Color.White;
            this.findTextControlSupervisor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlSupervisor.ColumnName = "SupervisorUid";
            this.findTextControlSupervisor.ControlContextKey = "SupervisorUid";
            this.findTextControlSupervisor.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlSupervisor.FindTableName = "ViewProvider";
            this.findTextControlSupervisor.Label = this.prmLabelSupervisor;
            this.findTextControlSupervisor.Location = new System.Drawing.Point(157, 18);
            this.findTextControlSupervisor.Modified = true;
            this.findTextControlSupervisor.MultiSelect = true;
            this.findTextControlSupervisor.Name = "findTextControlSupervisor";
            this.findTextControlSupervisor.RelationTable = "RelProviderSupervisorProvider";
            this.findTextControlSupervisor.Size = new System.Drawing.Size(285, 22);
            this.findTextControlSupervisor.TabIndex = 30;
            this.findTextControlSupervisor.ToolTipText = "";
            this.findTextControlSupervisor.SelectionChanged += new System.EventHandler(this.findTextControlSupervisor_SelectionChanged);

            // 
            // prmLabelSupervisor
            // 
            this.prmLabelSupervisor.ActionStateData = null;
            this.prmLabelSupervisor.ActionStates = null;
            this.prmLabelSupervisor.AutoSize = true;
            this.prmLabelSupervisor.Location = new System.Drawing.Point(8, 20);
            this.prmLabelSupervisor.Name = "prmLabelSupervisor";
            this.prmLabelSupervisor.Size = new System.Drawing.Size(104, 13);
            this.prmLabelSupervisor.TabIndex = 29;
            this.prmLabelSupervisor.Text = "Supervising Provider";
            this.prmLabelSupervisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTranscriptionist
            // 
            this.findTranscriptionist.ActionStateData = null;
            this.findTranscriptionist.ActionStates = null;
            this.findTranscriptionist.BackColor = System.Drawing.Color.White;
            this.findTranscriptionist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTranscriptionist.ColumnName = "TranscriptionistUid";
            this.findTranscriptionist.ControlContextKey = "TranscriptionistUid";
            this.findTranscriptionist.DisplayOrderColumn = null;
            this.findTranscriptionist.FindTableName = "Transcriptionist";
            this.findTranscriptionist.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTranscriptionist.LabelText = "Transcriptionist";
            this.findTranscriptionist.LeftSideOffset = 78;
            this.findTranscriptionist.Location = new System.Drawing.Point(6, 8);
            this.findTranscriptionist.Modified = true;
            this.findTranscriptionist.Name = "findTranscriptionist";
            this.findTranscriptionist.Size = new System.Drawing.Size(349, 22);
            this.findTranscriptionist.TabIndex = 28;
            this.findTranscriptionist.ToolTipText = "";
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.ActionStateData = null;
            this.prmGroupBox1.ActionStates = null;
            this.prmGroupBox1.BackColor = System.Drawing.Color.White;
            this.prmGroupBox1.Controls.Add(this.checkDrugSearchIncludeInactive);
            this.prmGroupBox1.Controls.Add(this.panelCPTDXLink);
            this.prmGroupBox1.Controls.Add(this.checkAddPatientMedicationReport);
            this.prmGroupBox1.Controls.Add(this._checkboxPrintPrescription);
            this.prmGroupBox1.Controls.Add(this.checkUseDALNELIO);
            this.prmGroupBox1.Controls.Add(this._checkboxePrescribeWarning);
            this.prmGroupBox1.Controls.Add(this._checkboxEMCodeReminder);
            this.prmGroupBox1.Controls.Add(this.checkThermalPrinter);
            this.prmGroupBox1.Controls.Add(this.panelROSOrder);
            this.prmGroupBox1.Controls.Add(this.panelDefaultListInFNC);
            this.prmGroupBox1.Controls.Add(this.chkAutoLearnCommonProblemPallet);
            this.prmGroupBox1.Controls.Add(this.panelSuperbillStatus);
            this.prmGroupBox1.Location = new System.Drawing.Point(5, 35);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(455, 242);
            this.prmGroupBox1.TabIndex = 29;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Default Settings";
            // 
            // checkDrugSearchIncludeInactive
            // 
            this.checkDrugSearchIncludeInactive.Actions = null;
            this.checkDrugSearchIncludeInactive.ActionStateData = null;
            this.checkDrugSearchIncludeInactive.ActionStates = null;
            this.checkDrugSearchIncludeInactive.AutoSize = true;
            this.checkDrugSearchIncludeInactive.ColumnName = "DrugSearchIncludeInactive";
            this.checkDrugSearchIncludeInactive.ControlContextKey = "DrugSearchIncludeInactive";
            this.checkDrugSearchIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkDrugSearchIncludeInactive.Location = new System.Drawing.Point(148, 90);
            this.checkDrugSearchIncludeInactive.Name = "checkDrugSearchIncludeInactive";
            this.checkDrugSearchIncludeInactive.Size = new System.Drawing.Size(176, 17);
            this.checkDrugSearchIncludeInactive.TabIndex = 53;
            this.checkDrugSearchIncludeInactive.Text = "Include Inactive in Drug Search";
            // 
            // panelCPTDXLink
            // 
            this.panelCPTDXLink.ActionStateData = null;
            this.panelCPTDXLink.ActionStates = null;
            this.panelCPTDXLink.Controls.Add(this.radioLinkOnlyEM);
            this.panelCPTDXLink.Controls.Add(this.radioLinkAllDXCPT);
            this.panelCPTDXLink.Controls.Add(this.radioNoDxCPTLink);
            this.panelCPTDXLink.Location = new System.Drawing.Point(142, 16);
            this.panelCPTDXLink.Name = "panelCPTDXLink";
            this.panelCPTDXLink.Size = new System.Drawing.Size(307, 23);
            this.panelCPTDXLink.TabIndex = 52;
            // 
            // radioLinkOnlyEM
            // 
            this.radioLinkOnlyEM.Actions = null;
            this.radioLinkOnlyEM.ActionStateData = null;
            this.radioLinkOnlyEM.ActionStates = null;
            this.radioLinkOnlyEM.AutoSize = true;
            this.radioLinkOnlyEM.AutoUseParentDataObject = false;
            this.radioLinkOnlyEM.ColumnName = "AutoLinkDxCpt";
            this.radioLinkOnlyEM.ColumnValue = "2";
            this.radioLinkOnlyEM.ControlContextKey = "AutoLinkDxCpt";
            this.radioLinkOnlyEM.Location = new System.Drawing.Point(203, 3);
            this.radioLinkOnlyEM.Name = "radioLinkOnlyEM";
            this.radioLinkOnlyEM.Size = new System.Drawing.Size(112, 18);
            this.radioLinkOnlyEM.TabIndex = 2;
            this.radioLinkOnlyEM.TabStop = true;
            this.radioLinkOnlyEM.Text = "Link only EM/DX";
            this.radioLinkOnlyEM.UseVisualStyleBackColor = true;
            // 
            // radioLinkAllDXCPT
            // 
            this.radioLinkAllDXCPT.Actions = null;
            this.radioLinkAllDXCPT.ActionStateData = null;
            this.radioLinkAllDXCPT.ActionStates = null;
            this.radioLinkAllDXCPT.AutoSize = true;
            this.radioLinkAllDXCPT.AutoUseParentDataObject = false;
            this.radioLinkAllDXCPT.ColumnName = "AutoLinkDxCpt";
            this.radioLinkAllDXCPT.ColumnValue = "1";
            this.radioLinkAllDXCPT.ControlContextKey = "AutoLinkDxCpt";
            this.radioLinkAllDXCPT.Location = new System.Drawing.Point(92, 3);
            this.radioLinkAllDXCPT.Name = "radioLinkAllDXCPT";
            this.radioLinkAllDXCPT.Size = new System.Drawing.Size(108, 18);
            this.radioLinkAllDXCPT.TabIndex = 1;
            this.radioLinkAllDXCPT.TabStop = true;
            this.radioLinkAllDXCPT.Text = "Link all CPT/DX";
            this.radioLinkAllDXCPT.UseVisualStyleBackColor = true;
            // 
            // radioNoDxCPTLink
            // 
            this.radioNoDxCPTLink.Actions = null;
            this.radioNoDxCPTLink.ActionStateData = null;
            this.radioNoDxCPTLink.ActionStates = null;
            this.radioNoDxCPTLink.AutoSize = true;
            this.radioNoDxCPTLink.AutoUseParentDataObject = false;
            this.radioNoDxCPTLink.Checked = true;
            this.radioNoDxCPTLink.ColumnName = "AutoLinkDxCpt";
            this.radioNoDxCPTLink.ColumnValue = "0";
            this.radioNoDxCPTLink.ControlContextKey = "AutoLinkDxCpt";
            this.radioNoDxCPTLink.Location = new System.Drawing.Point(6, 3);
            this.radioNoDxCPTLink.Name = "radioNoDxCPTLink";
            this.radioNoDxCPTLink.Size = new System.Drawing.Size(82, 18);
            this.radioNoDxCPTLink.TabIndex = 0;
            this.radioNoDxCPTLink.TabStop = true;
            this.radioNoDxCPTLink.Text = "Do not link";
            this.radioNoDxCPTLink.UseVisualStyleBackColor = true;
            // 
            // checkAddPatientMedicationReport
            // 
            this.checkAddPatientMedicationReport.Actions = null;
            this.checkAddPatientMedicationReport.ActionStateData = null;
            this.checkAddPatientMedicationReport.ActionStates = null;
            this.checkAddPatientMedicationReport.AutoSize = true;
            this.checkAddPatientMedicationReport.Checked = true;
            this.checkAddPatientMedicationReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAddPatientMedicationReport.ColumnName = "AutoAddMedicationReport";
            this.checkAddPatientMedicationReport.ControlContextKey = "AutoAddMedicationReport";
            this.checkAddPatientMedicationReport.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAddPatientMedicationReport.Location = new System.Drawing.Point(148, 67);
            this.checkAddPatientMedicationReport.Name = "checkAddPatientMedicationReport";
            this.checkAddPatientMedicationReport.Size = new System.Drawing.Size(196, 17);
            this.checkAddPatientMedicationReport.TabIndex = 51;
            this.checkAddPatientMedicationReport.Text = "Generate Patient Medication Report";
            // 
            // _checkboxPrintPrescription
            // 
            this._checkboxPrintPrescription.Actions = null;
            this._checkboxPrintPrescription.ActionStateData = null;
            this._checkboxPrintPrescription.ActionStates = null;
            this._checkboxPrintPrescription.AutoSize = true;
            this._checkboxPrintPrescription.ColumnName = "PrintPrescriptionsOnCheckout";
            this._checkboxPrintPrescription.ControlContextKey = "PrintPrescriptionsOnCheckout";
            this._checkboxPrintPrescription.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkboxPrintPrescription.Location = new System.Drawing.Point(148, 44);
            this._checkboxPrintPrescription.Name = "_checkboxPrintPrescription";
            this._checkboxPrintPrescription.Size = new System.Drawing.Size(174, 17);
            this._checkboxPrintPrescription.TabIndex = 50;
            this._checkboxPrintPrescription.Text = "Print Prescriptions on Checkout";
            // 
            // checkUseDALNELIO
            // 
            this.checkUseDALNELIO.Actions = null;
            this.checkUseDALNELIO.ActionStateData = null;
            this.checkUseDALNELIO.ActionStates = null;
            this.checkUseDALNELIO.AutoSize = true;
            this.checkUseDALNELIO.Checked = true;
            this.checkUseDALNELIO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUseDALNELIO.ColumnName = "UseDALNELIO";
            this.checkUseDALNELIO.ControlContextKey = "UseDALNELIO";
            this.checkUseDALNELIO.Enabled = false;
            this.checkUseDALNELIO.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkUseDALNELIO.Location = new System.Drawing.Point(6, 104);
            this.checkUseDALNELIO.Name = "checkUseDALNELIO";
            this.checkUseDALNELIO.Size = new System.Drawing.Size(224, 17);
            this.checkUseDALNELIO.TabIndex = 49;
            this.checkUseDALNELIO.Text = "Generate Prescription Education Materials";
            this.checkUseDALNELIO.Visible = false;
            // 
            // _checkboxePrescribeWarning
            // 
            this._checkboxePrescribeWarning.Actions = null;
            this._checkboxePrescribeWarning.ActionStateData = null;
            this._checkboxePrescribeWarning.ActionStates = null;
            this._checkboxePrescribeWarning.AutoSize = true;
            this._checkboxePrescribeWarning.ColumnName = "ePrescribeWarning";
            this._checkboxePrescribeWarning.ControlContextKey = "ePrescribeWarning";
            this._checkboxePrescribeWarning.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkboxePrescribeWarning.Location = new System.Drawing.Point(6, 72);
            this._checkboxePrescribeWarning.Name = "_checkboxePrescribeWarning";
            this._checkboxePrescribeWarning.Size = new System.Drawing.Size(105, 17);
            this._checkboxePrescribeWarning.TabIndex = 45;
            this._checkboxePrescribeWarning.Text = "Prescription Alert";
            this._checkboxePrescribeWarning.Visible = false;
            // 
            // _checkboxEMCodeReminder
            // 
            this._checkboxEMCodeReminder.Actions = null;
            this._checkboxEMCodeReminder.ActionStateData = null;
            this._checkboxEMCodeReminder.ActionStates = null;
            this._checkboxEMCodeReminder.AutoSize = true;
            this._checkboxEMCodeReminder.ColumnName = "EMCodeReminder";
            this._checkboxEMCodeReminder.ControlContextKey = "EMCodeReminder";
            this._checkboxEMCodeReminder.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkboxEMCodeReminder.Location = new System.Drawing.Point(6, 45);
            this._checkboxEMCodeReminder.Name = "_checkboxEMCodeReminder";
            this._checkboxEMCodeReminder.Size = new System.Drawing.Size(112, 17);
            this._checkboxEMCodeReminder.TabIndex = 42;
            this._checkboxEMCodeReminder.Text = "EM code reminder";
            this._checkboxEMCodeReminder.Click += new System.EventHandler(this._checkboxEMCodeReminder_Click);
            // 
            // checkThermalPrinter
            // 
            this.checkThermalPrinter.Actions = null;
            this.checkThermalPrinter.ActionStateData = null;
            this.checkThermalPrinter.ActionStates = null;
            this.checkThermalPrinter.AutoSize = true;
            this.checkThermalPrinter.ColumnName = "RxThermalPrinter";
            this.checkThermalPrinter.ControlContextKey = "RxThermalPrinter";
            this.checkThermalPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkThermalPrinter.Location = new System.Drawing.Point(6, 88);
            this.checkThermalPrinter.Name = "checkThermalPrinter";
            this.checkThermalPrinter.Size = new System.Drawing.Size(113, 17);
            this.checkThermalPrinter.TabIndex = 33;
            this.checkThermalPrinter.Text = "Rx Thermal Printer";
            this.checkThermalPrinter.Visible = false;
            // 
            // panelROSOrder
            // 
            this.panelROSOrder.ActionStateData = null;
            this.panelROSOrder.ActionStates = null;
            this.panelROSOrder.Controls.Add(this.radioHeadToToe);
            this.panelROSOrder.Controls.Add(this.radioAlphabetical);
            this.panelROSOrder.Controls.Add(this.radioUserDefined);
            this.panelROSOrder.Controls.Add(this.labelROSOrder);
            this.panelROSOrder.Location = new System.Drawing.Point(8, 155);
            this.panelROSOrder.Name = "panelROSOrder";
            this.panelROSOrder.Size = new System.Drawing.Size(440, 24);
            this.panelROSOrder.TabIndex = 32;
            // 
            // radioHeadToToe
            // 
            this.radioHeadToToe.Actions = null;
            this.radioHeadToToe.ActionStateData = null;
            this.radioHeadToToe.ActionStates = null;
            this.radioHeadToToe.AllowModifiedEvent = false;
            this.radioHeadToToe.AutoSize = true;
            this.radioHeadToToe.AutoUseParentDataObject = false;
            this.radioHeadToToe.ColumnName = "ROSOrder";
            this.radioHeadToToe.ColumnValue = "0";
            this.radioHeadToToe.ControlContextKey = "ROSOrder";
            this.radioHeadToToe.Location = new System.Drawing.Point(97, 0);
            this.radioHeadToToe.Name = "radioHeadToToe";
            this.radioHeadToToe.Size = new System.Drawing.Size(91, 18);
            this.radioHeadToToe.TabIndex = 37;
            this.radioHeadToToe.Text = "Head to Toe";
            // 
            // radioAlphabetical
            // 
            this.radioAlphabetical.Actions = null;
            this.radioAlphabetical.ActionStateData = null;
            this.radioAlphabetical.ActionStates = null;
            this.radioAlphabetical.AllowModifiedEvent = false;
            this.radioAlphabetical.AutoSize = true;
            this.radioAlphabetical.AutoUseParentDataObject = false;
            this.radioAlphabetical.ColumnName = "ROSOrder";
            this.radioAlphabetical.ColumnValue = "1";
            this.radioAlphabetical.ControlContextKey = "ROSOrder";
            this.radioAlphabetical.Location = new System.Drawing.Point(209, 0);
            this.radioAlphabetical.Name = "radioAlphabetical";
            this.radioAlphabetical.Size = new System.Drawing.Size(89, 18);
            this.radioAlphabetical.TabIndex = 36;
            this.radioAlphabetical.Text = "Alphabetical";
            // 
            // radioUserDefined
            // 
            this.radioUserDefined.Actions = null;
            this.radioUserDefined.ActionStateData = null;
            this.radioUserDefined.ActionStates = null;
            this.radioUserDefined.AllowModifiedEvent = false;
            this.radioUserDefined.AutoSize = true;
            this.radioUserDefined.AutoUseParentDataObject = false;
            this.radioUserDefined.ColumnName = "ROSOrder";
            this.radioUserDefined.ColumnValue = "2";
            this.radioUserDefined.ControlContextKey = "ROSOrder";
            this.radioUserDefined.Location = new System.Drawing.Point(322, 0);
            this.radioUserDefined.Name = "radioUserDefined";
            this.radioUserDefined.Size = new System.Drawing.Size(93, 18);
            this.radioUserDefined.TabIndex = 35;
            this.radioUserDefined.Text = "User Defined";
            // 
            // labelROSOrder
            // 
            this.labelROSOrder.ActionStateData = null;
            this.labelROSOrder.ActionStates = null;
            this.labelROSOrder.AutoSize = true;
            this.labelROSOrder.Location = new System.Drawing.Point(0, 1);
            this.labelROSOrder.Name = "labelROSOrder";
            this.labelROSOrder.Size = new System.Drawing.Size(59, 13);
            this.labelROSOrder.TabIndex = 34;
            this.labelROSOrder.Text = "ROS Order";
            this.labelROSOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDefaultListInFNC
            // 
            this.panelDefaultListInFNC.ActionStateData = null;
            this.panelDefaultListInFNC.ActionStates = null;
            this.panelDefaultListInFNC.Controls.Add(this.radioMostFrequentlyUsed);
            this.panelDefaultListInFNC.Controls.Add(this.radioDefaultListInFNC);
            this.panelDefaultListInFNC.Controls.Add(this.labelDefaultListInFNC);
            this.panelDefaultListInFNC.Location = new System.Drawing.Point(8, 123);
            this.panelDefaultListInFNC.Name = "panelDefaultListInFNC";
            this.panelDefaultListInFNC.Size = new System.Drawing.Size(440, 24);
            this.panelDefaultListInFNC.TabIndex = 31;
            // 
            // radioMostFrequentlyUsed
            // 
            this.radioMostFrequentlyUsed.Actions = null;
            this.radioMostFrequentlyUsed.ActionStateData = null;
            this.radioMostFrequentlyUsed.ActionStates = null;
            this.radioMostFrequentlyUsed.AllowModifiedEvent = false;
            this.radioMostFrequentlyUsed.AutoUseParentDataObject = false;
            this.radioMostFrequentlyUsed.ColumnName = "DefaultListInFNC";
            this.radioMostFrequentlyUsed.ColumnValue = "1";
            this.radioMostFrequentlyUsed.ControlContextKey = "DefaultListInFNC";
            this.radioMostFrequentlyUsed.Location = new System.Drawing.Point(212, -1);
            this.radioMostFrequentlyUsed.Name = "radioMostFrequentlyUsed";
            this.radioMostFrequentlyUsed.Size = new System.Drawing.Size(160, 24);
            this.radioMostFrequentlyUsed.TabIndex = 33;
            this.radioMostFrequentlyUsed.Text = "Most Frequently Used";
            // 
            // radioDefaultListInFNC
            // 
            this.radioDefaultListInFNC.Actions = null;
            this.radioDefaultListInFNC.ActionStateData = null;
            this.radioDefaultListInFNC.ActionStates = null;
            this.radioDefaultListInFNC.AllowModifiedEvent = false;
            this.radioDefaultListInFNC.AutoSize = true;
            this.radioDefaultListInFNC.AutoUseParentDataObject = false;
            this.radioDefaultListInFNC.ColumnName = "DefaultListInFNC";
            this.radioDefaultListInFNC.ColumnValue = "0";
            this.radioDefaultListInFNC.ControlContextKey = "DefaultListInFNC";
            this.radioDefaultListInFNC.Location = new System.Drawing.Point(112, 0);
            this.radioDefaultListInFNC.Name = "radioDefaultListInFNC";
            this.radioDefaultListInFNC.Size = new System.Drawing.Size(64, 18);
            this.radioDefaultListInFNC.TabIndex = 32;
            this.radioDefaultListInFNC.Text = "Patient";
            // 
            // labelDefaultListInFNC
            // 
            this.labelDefaultListInFNC.ActionStateData = null;
            this.labelDefaultListInFNC.ActionStates = null;
            this.labelDefaultListInFNC.AutoSize = true;
            this.labelDefaultListInFNC.Location = new System.Drawing.Point(0, 1);
            this.labelDefaultListInFNC.Name = "labelDefaultListInFNC";
            this.labelDefaultListInFNC.Size = new System.Drawing.Size(77, 13);
            this.labelDefaultListInFNC.TabIndex = 31;
            this.labelDefaultListInFNC.Text = "List first in FNC";
            this.labelDefaultListInFNC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAutoLearnCommonProblemPallet
            // 
            this.chkAutoLearnCommonProblemPallet.Actions = null;
            this.chkAutoLearnCommonProblemPallet.ActionStateData = null;
            this.chkAutoLearnCommonProblemPallet.ActionStates = null;
            this.chkAutoLearnCommonProblemPallet.AutoSize = true;
            this.chkAutoLearnCommonProblemPallet.ColumnName = "AutoLearnCommonProblemPallet";
            this.chkAutoLearnCommonProblemPallet.ControlContextKey = "AutoLearnCommonProblemPallet";
            this.chkAutoLearnCommonProblemPallet.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkAutoLearnCommonProblemPallet.Location = new System.Drawing.Point(6, 20);
            this.chkAutoLearnCommonProblemPallet.Name = "chkAutoLearnCommonProblemPallet";
            this.chkAutoLearnCommonProblemPallet.Size = new System.Drawing.Size(98, 17);
            this.chkAutoLearnCommonProblemPallet.TabIndex = 30;
            this.chkAutoLearnCommonProblemPallet.Text = "Auto learn CPP";
            // 
            // panelSuperbillStatus
            // 
            this.panelSuperbillStatus.ActionStateData = null;
            this.panelSuperbillStatus.ActionStates = null;
            this.panelSuperbillStatus.Controls.Add(this.radioSuperbillNotReady);
            this.panelSuperbillStatus.Controls.Add(this.radioSuperbillReadyToReview);
            this.panelSuperbillStatus.Controls.Add(this.radioSuperbillReadyToSubmit);
            this.panelSuperbillStatus.Controls.Add(this.lblSuperbillStatus);
            this.panelSuperbillStatus.Location = new System.Drawing.Point(8, 186);
            this.panelSuperbillStatus.Name = "panelSuperbillStatus";
            this.panelSuperbillStatus.Size = new System.Drawing.Size(441, 52);
            this.panelSuperbillStatus.TabIndex = 48;
            // 
            // radioSuperbillNotReady
            // 
            this.radioSuperbillNotReady.Actions = null;
            this.radioSuperbillNotReady.ActionStateData = null;
            this.radioSuperbillNotReady.ActionStates = null;
            this.radioSuperbillNotReady.AllowModifiedEvent = false;
            this.radioSuperbillNotReady.AutoSize = true;
            this.radioSuperbillNotReady.AutoUseParentDataObject = false;
            this.radioSuperbillNotReady.ColumnName = "SuperbillStatusID";
            this.radioSuperbillNotReady.ColumnValue = "0";
            this.radioSuperbillNotReady.ControlContextKey = "SuperbillStatusID";
            this.radioSuperbillNotReady.Location = new System.Drawing.Point(338, 0);
            this.radioSuperbillNotReady.Name = "radioSuperbillNotReady";
            this.radioSuperbillNotReady.Size = new System.Drawing.Size(81, 18);
            this.radioSuperbillNotReady.TabIndex = 37;
            this.radioSuperbillNotReady.Text = "Preliminary";
            // 
            // radioSuperbillReadyToReview
            // 
            this.radioSuperbillReadyToReview.Actions = null;
            this.radioSuperbillReadyToReview.ActionStateData = null;
            this.radioSuperbillReadyToReview.ActionStates = null;
            this.radioSuperbillReadyToReview.AllowModifiedEvent = false;
            this.radioSuperbillReadyToReview.AutoSize = true;
            this.radioSuperbillReadyToReview.AutoUseParentDataObject = false;
            this.radioSuperbillReadyToReview.ColumnName = "SuperbillStatusID";
            this.radioSuperbillReadyToReview.ColumnValue = "1";
            this.radioSuperbillReadyToReview.ControlContextKey = "SuperbillStatusID";
            this.radioSuperbillReadyToReview.Location = new System.Drawing.Point(194, 0);
            this.radioSuperbillReadyToReview.Name = "radioSuperbillReadyToReview";
            this.radioSuperbillReadyToReview.Size = new System.Drawing.Size(113, 18);
            this.radioSuperbillReadyToReview.TabIndex = 36;
            this.radioSuperbillReadyToReview.Text = "Ready to Review";
            // 
            // radioSuperbillReadyToSubmit
            // 
            this.radioSuperbillReadyToSubmit.Actions = null;
            this.radioSuperbillReadyToSubmit.ActionStateData = null;
            this.radioSuperbillReadyToSubmit.ActionStates = null;
            this.radioSuperbillReadyToSubmit.AllowModifiedEvent = false;
            this.radioSuperbillReadyToSubmit.AutoSize = true;
            this.radioSuperbillReadyToSubmit.AutoUseParentDataObject = false;
            this.radioSuperbillReadyToSubmit.ColumnName = "SuperbillStatusID";
            this.radioSuperbillReadyToSubmit.ColumnValue = "2";
            this.radioSuperbillReadyToSubmit.ControlContextKey = "SuperbillStatusID";
            this.radioSuperbillReadyToSubmit.Location = new System.Drawing.Point(194, 28);
            this.radioSuperbillReadyToSubmit.Name = "radioSuperbillReadyToSubmit";
            this.radioSuperbillReadyToSubmit.Size = new System.Drawing.Size(113, 18);
            this.radioSuperbillReadyToSubmit.TabIndex = 35;
            this.radioSuperbillReadyToSubmit.Text = "Ready To Submit";
            // 
            // lblSuperbillStatus
            // 
            this.lblSuperbillStatus.ActionStateData = null;
            this.lblSuperbillStatus.ActionStates = null;
            this.lblSuperbillStatus.Location = new System.Drawing.Point(0, 0);
            this.lblSuperbillStatus.Name = "lblSuperbillStatus";
            this.lblSuperbillStatus.Size = new System.Drawing.Size(188, 50);
            this.lblSuperbillStatus.TabIndex = 34;
            this.lblSuperbillStatus.Text = "Default setting for superbills when saving as complete";
            this.lblSuperbillStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pageAdditionalInformation
            // 
            this.pageAdditionalInformation.BackColor = System.Drawing.Color.White;
            this.pageAdditionalInformation.Controls.Add(this.findKdbConfiguration);
            this.pageAdditionalInformation.Controls.Add(this.prmLabelPlanPriority);
            this.pageAdditionalInformation.Controls.Add(this.findTextControlPlan);
            this.pageAdditionalInformation.Controls.Add(this._btnMapToNetworkPlans);
            this.pageAdditionalInformation.Controls.Add(this.findTextControlCDSCatalog);
            this.pageAdditionalInformation.Controls.Add(this.labelDefaultBillingProvider);
            this.pageAdditionalInformation.Controls.Add(this.findDefaultBillingProvider);
            this.pageAdditionalInformation.Controls.Add(this.findProviderExclusion);
            this.pageAdditionalInformation.Controls.Add(this.labelProviderExclusion);
            this.pageAdditionalInformation.Controls.Add(this.groupLicensing);
            this.pageAdditionalInformation.Controls.Add(this.textNotes);
            this.pageAdditionalInformation.Controls.Add(this.labelNotes);
            this.pageAdditionalInformation.Controls.Add(this.findEduFormAssociation);
            this.pageAdditionalInformation.Controls.Add(this.labelEduFormAssociation);
            this.pageAdditionalInformation.Controls.Add(this.prmGrpBoxDefaultCoverageType);
            this.pageAdditionalInformation.Controls.Add(this.chkConsultingProvider);
            this.pageAdditionalInformation.Controls.Add(this._findFinancialCenter);
            this.pageAdditionalInformation.Controls.Add(this._labelFinancialCenter);
            this.pageAdditionalInformation.Controls.Add(this._labelDefaultServiceSite);
            this.pageAdditionalInformation.Controls.Add(this._findDefaultServiceSite);
            this.pageAdditionalInformation.Controls.Add(this.findSpecialty);
            this.pageAdditionalInformation.Controls.Add(this.labelSpecialty);
            this.pageAdditionalInformation.Controls.Add(this.labelPermanentSignature);
            this.pageAdditionalInformation.Controls.Add(this.labelCurrentSignature);
        }

    }
}
