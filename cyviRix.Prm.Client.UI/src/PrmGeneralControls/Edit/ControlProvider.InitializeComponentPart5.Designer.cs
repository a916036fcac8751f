namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;

    public partial class ControlProvider : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl, cyviRix.Prm.Client.Interfaces.IControlConfiguration
    {
        private void InitializeComponentPart5()
        {
            this.prmUserControlSpreadDirectMail.EnableDelete = true;
            this.prmUserControlSpreadDirectMail.EnableNew = true;
            this.prmUserControlSpreadDirectMail.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.DirectMailUser);
            this.prmUserControlSpreadDirectMail.Location = new System.Drawing.Point(3, 16);
            this.prmUserControlSpreadDirectMail.Name = "prmUserControlSpreadDirectMail";
            this.prmUserControlSpreadDirectMail.Size = new System.Drawing.Size(782, 549);
            this.prmUserControlSpreadDirectMail.TabIndex = 1;
            this.prmUserControlSpreadDirectMail.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectMailUserEdit" +
    "";
            this.prmUserControlSpreadDirectMail.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectMailUserEdit);
            this.prmUserControlSpreadDirectMail.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.prmUserControlSpreadDirectMail.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.pageChartAccess.BackColor = System.Drawing.Color.White;
            this.pageChartAccess.Controls.Add(this.findUserAndUserGroup);
            this.pageChartAccess.Controls.Add(this.labelDefaultChartAccess);
            this.pageChartAccess.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageChartAccess.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageChartAccess.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageChartAccess.Location = new System.Drawing.Point(1, 24);
            this.pageChartAccess.Name = "pageChartAccess";
            this.pageChartAccess.SelectBackColor = System.Drawing.Color.Empty;
            this.pageChartAccess.Selected = false;
            this.pageChartAccess.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageChartAccess.SelectTextColor = System.Drawing.Color.Empty;
            this.pageChartAccess.Size = new System.Drawing.Size(898, 725);
            this.pageChartAccess.TabIndex = 7;
            this.pageChartAccess.Title = "Chart Access";
            this.pageChartAccess.ToolTip = "Patient chart access";
            // 
            // findUserAndUserGroup
            // 
            this.findUserAndUserGroup.ActionStateData = null;
            this.findUserAndUserGroup.ActionStates = null;
            this.findUserAndUserGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findUserAndUserGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findUserAndUserGroup.ColumnName = "ProviderDefaultVisitAccessUid;UserUid;UserGroupUid";
            this.findUserAndUserGroup.ControlContextKey = "ProviderDefaultVisitAccessUid;UserUid;UserGroupUid";
            this.findUserAndUserGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.findUserAndUserGroup.FindTableName = "ViewFindUserAndUserGroup";
            this.findUserAndUserGroup.Location = new System.Drawing.Point(188, 22);
            this.findUserAndUserGroup.MultiSelect = true;
            this.findUserAndUserGroup.Name = "findUserAndUserGroup";
            this.findUserAndUserGroup.RelationTable = "ProviderDefaultVisitAccessProvider";
            this.findUserAndUserGroup.Size = new System.Drawing.Size(256, 22);
            this.findUserAndUserGroup.TabIndex = 1;
            this.findUserAndUserGroup.ToolTipText = "";
            // 
            // labelDefaultChartAccess
            // 
            this.labelDefaultChartAccess.ActionStateData = null;
            this.labelDefaultChartAccess.ActionStates = null;
            this.labelDefaultChartAccess.AutoSize = true;
            this.labelDefaultChartAccess.Location = new System.Drawing.Point(8, 24);
            this.labelDefaultChartAccess.Name = "labelDefaultChartAccess";
            this.labelDefaultChartAccess.Size = new System.Drawing.Size(127, 13);
            this.labelDefaultChartAccess.TabIndex = 0;
            this.labelDefaultChartAccess.Text = "Default Visit Note Access";
            this.labelDefaultChartAccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pageAddtlNoteSettings
            // 
            this.pageAddtlNoteSettings.BackColor = System.Drawing.Color.White;
            this.pageAddtlNoteSettings.Controls.Add(this.chkBoxAutoLinkDiagnosisToProblems);
            this.pageAddtlNoteSettings.Controls.Add(this.prmGroupBoxBilling);
            this.pageAddtlNoteSettings.Controls.Add(this.prmGroupBox4);
            this.pageAddtlNoteSettings.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageAddtlNoteSettings.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageAddtlNoteSettings.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageAddtlNoteSettings.Location = new System.Drawing.Point(1, 24);
            this.pageAddtlNoteSettings.Name = "pageAddtlNoteSettings";
            this.pageAddtlNoteSettings.SelectBackColor = System.Drawing.Color.Empty;
            this.pageAddtlNoteSettings.Selected = false;
            this.pageAddtlNoteSettings.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageAddtlNoteSettings.SelectTextColor = System.Drawing.Color.Empty;
            this.pageAddtlNoteSettings.Size = new System.Drawing.Size(898, 725);
            this.pageAddtlNoteSettings.TabIndex = 9;
            this.pageAddtlNoteSettings.Title = "Additional Note Settings";
            this.pageAddtlNoteSettings.ToolTip = "Additional Note Settings";
            // 
            // chkBoxAutoLinkDiagnosisToProblems
            // 
            this.chkBoxAutoLinkDiagnosisToProblems.Actions = null;
            this.chkBoxAutoLinkDiagnosisToProblems.ActionStateData = null;
            this.chkBoxAutoLinkDiagnosisToProblems.ActionStates = null;
            this.chkBoxAutoLinkDiagnosisToProblems.AutoSize = true;
            this.chkBoxAutoLinkDiagnosisToProblems.ColumnName = "AutoLinkingDiagnosisProblem";
            this.chkBoxAutoLinkDiagnosisToProblems.ControlContextKey = "AutoLinkingDiagnosisProblem";
            this.chkBoxAutoLinkDiagnosisToProblems.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxAutoLinkDiagnosisToProblems.Location = new System.Drawing.Point(17, 140);
            this.chkBoxAutoLinkDiagnosisToProblems.Name = "chkBoxAutoLinkDiagnosisToProblems";
            this.chkBoxAutoLinkDiagnosisToProblems.Size = new System.Drawing.Size(174, 17);
            this.chkBoxAutoLinkDiagnosisToProblems.TabIndex = 4;
            this.chkBoxAutoLinkDiagnosisToProblems.Text = "Auto-link Diagnosis to Problems";
            this.chkBoxAutoLinkDiagnosisToProblems.UseVisualStyleBackColor = true;
            // 
            // prmGroupBoxBilling
            // 
            this.prmGroupBoxBilling.ActionStateData = null;
            this.prmGroupBoxBilling.ActionStates = null;
            this.prmGroupBoxBilling.Controls.Add(this.prmCheckBoxValidateBillTime);
            this.prmGroupBoxBilling.Location = new System.Drawing.Point(337, 11);
            this.prmGroupBoxBilling.Name = "prmGroupBoxBilling";
            this.prmGroupBoxBilling.Size = new System.Drawing.Size(367, 112);
            this.prmGroupBoxBilling.TabIndex = 4;
            this.prmGroupBoxBilling.TabStop = false;
            this.prmGroupBoxBilling.Text = "Billing Validation";
            // 
            // prmCheckBoxValidateBillTime
            // 
            this.prmCheckBoxValidateBillTime.Actions = null;
            this.prmCheckBoxValidateBillTime.ActionStateData = null;
            this.prmCheckBoxValidateBillTime.ActionStates = null;
            this.prmCheckBoxValidateBillTime.AutoSize = true;
            this.prmCheckBoxValidateBillTime.ColumnName = "ValidateBillingTime";
            this.prmCheckBoxValidateBillTime.ControlContextKey = "ValidateBillingTime";
            this.prmCheckBoxValidateBillTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxValidateBillTime.Location = new System.Drawing.Point(7, 21);
            this.prmCheckBoxValidateBillTime.Name = "prmCheckBoxValidateBillTime";
            this.prmCheckBoxValidateBillTime.Size = new System.Drawing.Size(259, 17);
            this.prmCheckBoxValidateBillTime.TabIndex = 3;
            this.prmCheckBoxValidateBillTime.Text = "Validate Procedure Bill Times on Note Completion";
            this.prmCheckBoxValidateBillTime.UseVisualStyleBackColor = true;
            // 
            // prmGroupBox4
            // 
            this.prmGroupBox4.ActionStateData = null;
            this.prmGroupBox4.ActionStates = null;
            this.prmGroupBox4.Controls.Add(this.prmCheckBoxDischarge);
            this.prmGroupBox4.Controls.Add(this.prmCheckBoxSendLabOrders);
            this.prmGroupBox4.Controls.Add(this.prmCheckBoxSendRx);
            this.prmGroupBox4.Location = new System.Drawing.Point(9, 11);
            this.prmGroupBox4.Name = "prmGroupBox4";
            this.prmGroupBox4.Size = new System.Drawing.Size(322, 113);
            this.prmGroupBox4.TabIndex = 1;
            this.prmGroupBox4.TabStop = false;
            this.prmGroupBox4.Text = "Default Close Note Settings (Incomplete Notes)";
            // 
            // prmCheckBoxDischarge
            // 
            this.prmCheckBoxDischarge.Actions = null;
            this.prmCheckBoxDischarge.ActionStateData = null;
            this.prmCheckBoxDischarge.ActionStates = null;
            this.prmCheckBoxDischarge.AutoSize = true;
            this.prmCheckBoxDischarge.ColumnName = "DefaultCheckDischargePatient";
            this.prmCheckBoxDischarge.ControlContextKey = "DefaultCheckDischargePatient";
            this.prmCheckBoxDischarge.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDischarge.Location = new System.Drawing.Point(10, 21);
            this.prmCheckBoxDischarge.Name = "prmCheckBoxDischarge";
            this.prmCheckBoxDischarge.Size = new System.Drawing.Size(195, 17);
            this.prmCheckBoxDischarge.TabIndex = 3;
            this.prmCheckBoxDischarge.Text = "Check Discharge Patient by Default";
            this.prmCheckBoxDischarge.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxSendLabOrders
            // 
            this.prmCheckBoxSendLabOrders.Actions = null;
            this.prmCheckBoxSendLabOrders.ActionStateData = null;
            this.prmCheckBoxSendLabOrders.ActionStates = null;
            this.prmCheckBoxSendLabOrders.AutoSize = true;
            this.prmCheckBoxSendLabOrders.ColumnName = "DefaultCheckSendLabOrders";
            this.prmCheckBoxSendLabOrders.ControlContextKey = "DefaultCheckSendLabOrders";
            this.prmCheckBoxSendLabOrders.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxSendLabOrders.Location = new System.Drawing.Point(10, 75);
            this.prmCheckBoxSendLabOrders.Name = "prmCheckBoxSendLabOrders";
            this.prmCheckBoxSendLabOrders.Size = new System.Drawing.Size(191, 17);
            this.prmCheckBoxSendLabOrders.TabIndex = 2;
            this.prmCheckBoxSendLabOrders.Text = "Check Send Lab Orders by Default";
            this.prmCheckBoxSendLabOrders.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxSendRx
            // 
            this.prmCheckBoxSendRx.Actions = null;
            this.prmCheckBoxSendRx.ActionStateData = null;
            this.prmCheckBoxSendRx.ActionStates = null;
            this.prmCheckBoxSendRx.AutoSize = true;
            this.prmCheckBoxSendRx.ColumnName = "DefaultCheckSendPrescriptions";
            this.prmCheckBoxSendRx.ControlContextKey = "DefaultCheckSendPrescriptions";
            this.prmCheckBoxSendRx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxSendRx.Location = new System.Drawing.Point(10, 48);
            this.prmCheckBoxSendRx.Name = "prmCheckBoxSendRx";
            this.prmCheckBoxSendRx.Size = new System.Drawing.Size(199, 17);
            this.prmCheckBoxSendRx.TabIndex = 1;
            this.prmCheckBoxSendRx.Text = "Check Send Prescriptions by Default";
            this.prmCheckBoxSendRx.UseVisualStyleBackColor = true;
            // 
            // labelSignatureType
            // 
            this.labelSignatureType.ActionStateData = null;
            this.labelSignatureType.ActionStates = null;
            this.labelSignatureType.Location = new System.Drawing.Point(8, 144);
            this.labelSignatureType.Name = "labelSignatureType";
            this.labelSignatureType.Size = new System.Drawing.Size(104, 20);
            this.labelSignatureType.TabIndex = 7;
            this.labelSignatureType.Text = "Signature Type";
            this.labelSignatureType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSignatureType
            // 
            this.findSignatureType.ActionStateData = null;
            this.findSignatureType.ActionStates = null;
            this.findSignatureType.BackColor = System.Drawing.Color.White;
            this.findSignatureType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSignatureType.DisplayOrderColumn = null;
            this.findSignatureType.Location = new System.Drawing.Point(136, 144);
            this.findSignatureType.Name = "findSignatureType";
            this.findSignatureType.Size = new System.Drawing.Size(320, 22);
            this.findSignatureType.TabIndex = 8;
            this.findSignatureType.ToolTipText = "";
            // 
            // radioSignatureNotRequired
            // 
            this.radioSignatureNotRequired.Actions = null;
            this.radioSignatureNotRequired.ActionStateData = null;
            this.radioSignatureNotRequired.ActionStates = null;
            this.radioSignatureNotRequired.AllowModifiedEvent = false;
            this.radioSignatureNotRequired.AutoUseParentDataObject = false;
            this.radioSignatureNotRequired.ColumnName = null;
            this.radioSignatureNotRequired.ColumnValue = null;
            this.radioSignatureNotRequired.ControlContextKey = null;
            this.radioSignatureNotRequired.Location = new System.Drawing.Point(0, 0);
            this.radioSignatureNotRequired.Name = "radioSignatureNotRequired";
            this.radioSignatureNotRequired.Size = new System.Drawing.Size(104, 24);
            this.radioSignatureNotRequired.TabIndex = 0;
            // 
            // sheetView1
            // 
            this.sheetView1.Reset();
            this.sheetView1.SheetName = "";
            // 
            // Formulas and Statistics
            // 
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView1.RowHeader.Visible = false;
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // sheetView2
            // 
            this.sheetView2.Reset();
            this.sheetView2.SheetName = "";
            // 
            // Formulas and Statistics
            // 
            this.sheetView2.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView2.RowHeader.Visible = false;
            this.sheetView2.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ControlProvider
            // 
            this.Controls.Add(this.tabControl);
            this.IsFormResizable = true;
            this.Name = "ControlProvider";
            this.Size = new Size(900, 750);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagePerson)).EndInit();
            this.pagePerson.ResumeLayout(false);
            this.pagePerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageDefaults)).EndInit();
            this.pageDefaults.ResumeLayout(false);
            this.gbHCCSuspectedDenialResponse.ResumeLayout(false);
            this.gbHCCSuspectedDenialResponse.PerformLayout();
            this.prmGroupBoxProcWODiag.ResumeLayout(false);
            this.prmGroupBoxProcWODiag.PerformLayout();
            this.groupSuperbillComposer.ResumeLayout(false);
            this.groupSuperbillComposer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCHpiGraphicNote)).EndInit();
            this.confidentialTabDefaultsGroupBox.ResumeLayout(false);
            this.confidentialTabDefaultsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultConfidentialAccessFindControl)).EndInit();
            this.prmGroupBox3.ResumeLayout(false);
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDocumentFaxErrorUser)).EndInit();
            this.prmGroupBoxPayToProvider.ResumeLayout(false);
            this.prmGroupBoxPayToProvider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPayToProviderAddress)).EndInit();
            this.prmGroupBoxClaimProvider.ResumeLayout(false);
            this.prmGroupBoxClaimProvider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findClaimProviderAddress)).EndInit();
            this.prmGroupBoxDefaultReviewer.ResumeLayout(false);
            this.prmGroupBoxDefaultReviewer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSendCancelMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDefaultReviewer)).EndInit();
            this.prmGroupBoxCosign.ResumeLayout(false);
            this.prmGroupBoxCosign.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSupervisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTranscriptionist)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.panelCPTDXLink.ResumeLayout(false);
            this.panelCPTDXLink.PerformLayout();
            this.panelROSOrder.ResumeLayout(false);
            this.panelROSOrder.PerformLayout();
            this.panelDefaultListInFNC.ResumeLayout(false);
            this.panelDefaultListInFNC.PerformLayout();
            this.panelSuperbillStatus.ResumeLayout(false);
            this.panelSuperbillStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageAdditionalInformation)).EndInit();
            this.pageAdditionalInformation.ResumeLayout(false);
            this.pageAdditionalInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findKdbConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCDSCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDefaultBillingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProviderExclusion)).EndInit();
            this.groupLicensing.ResumeLayout(false);
            this.groupLicensing.PerformLayout();
            this.panelProviderLicense.ResumeLayout(false);
            this.panelProviderLicense.PerformLayout();
            this.panelProviderRole.ResumeLayout(false);
            this.panelProviderRole.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findEduFormAssociation)).EndInit();
            this.prmGrpBoxDefaultCoverageType.ResumeLayout(false);
            this.prmGrpBoxDefaultCoverageType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextDefaultCoverageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDefaultServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSpecialty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCurrentSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            this.groupSignature.ResumeLayout(false);
            this.groupSignature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findFeeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProviderCareType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePermanentSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageIDNumbers)).EndInit();
            this.pageIDNumbers.ResumeLayout(false);
            this.pageIDNumbers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._neoSpreadIDNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageKdbSecurity)).EndInit();
            this.pageKdbSecurity.ResumeLayout(false);
            this.pageKdbSecurity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadKdbSecurityList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageClinicalDelegateSecurity)).EndInit();
            this.pageClinicalDelegateSecurity.ResumeLayout(false);
            this.pageClinicalDelegateSecurity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadClinicalDelegateSecurityList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageDrugScreening)).EndInit();
            this.pageDrugScreening.ResumeLayout(false);
            this.pagePrescriptions.ResumeLayout(false);
            this.groupRxFormat.ResumeLayout(false);
            this.prmGroupBoxControlledSubstanceFormat.ResumeLayout(false);
            this.prmGroupBoxControlledSubstanceFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findControlledSubstanceRxReportRdl)).EndInit();
            this.prmGroupBoxDefaultRxFormat.ResumeLayout(false);
            this.prmGroupBoxDefaultRxFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findRxReportRdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageDrugClass)).EndInit();
            this.pageDrugClass.ResumeLayout(false);
            this.pagePatientMessaging.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.prmGroupBoxVisitBillingReview.ResumeLayout(false);
            this.prmGroupBoxVisitBillingReview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlVB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlUDSPVB)).EndInit();
            this.tabPageDirectMail.ResumeLayout(false);
            this.prmGroupBoxDirectMail.ResumeLayout(false);
            this.pageChartAccess.ResumeLayout(false);
            this.pageChartAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findUserAndUserGroup)).EndInit();
            this.pageAddtlNoteSettings.ResumeLayout(false);
            this.pageAddtlNoteSettings.PerformLayout();
            this.prmGroupBoxBilling.ResumeLayout(false);
            this.prmGroupBoxBilling.PerformLayout();
            this.prmGroupBox4.ResumeLayout(false);
            this.prmGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findSignatureType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
