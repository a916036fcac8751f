/*
 * Sets the last control properties, then ends initialization and resumes layout so deferred layout
 * runs once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPracticeSettings : PrmDOUserControl
    {
        /// <summary>
        /// Finishes the whole control's setup, ending with the control's own ResumeLayout call.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.spreadFormTitle.RelationColumnName = null;
            this.spreadFormTitle.Size = new System.Drawing.Size(1064, 601);
            this.spreadFormTitle.TabIndex = 63;
            this.spreadFormTitle.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlFormTitleSelection";
            this.spreadFormTitle.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlFormTitleSelection);
            this.spreadFormTitle.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.spreadFormTitle.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // easyPayTransactionReportCheckBox
            // 
            this.easyPayTransactionReportCheckBox.Actions = null;
            this.easyPayTransactionReportCheckBox.ActionStateData = null;
            this.easyPayTransactionReportCheckBox.ActionStates = null;
            this.easyPayTransactionReportCheckBox.AutoSize = true;
            this.easyPayTransactionReportCheckBox.Enabled = false;
            this.easyPayTransactionReportCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.easyPayTransactionReportCheckBox.Location = new System.Drawing.Point(59, 324);
            this.easyPayTransactionReportCheckBox.Name = "easyPayTransactionReportCheckBox";
            this.easyPayTransactionReportCheckBox.Size = new System.Drawing.Size(151, 18);
            this.easyPayTransactionReportCheckBox.TabIndex = 14;
            this.easyPayTransactionReportCheckBox.Text = "Send Transaction Report";
            this.easyPayTransactionReportCheckBox.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxPortal2FABillForSms
            // 
            this.prmCheckBoxPortal2FABillForSms.Actions = null;
            this.prmCheckBoxPortal2FABillForSms.ActionStateData = null;
            this.prmCheckBoxPortal2FABillForSms.ActionStates = null;
            this.prmCheckBoxPortal2FABillForSms.AutoSize = true;
            this.prmCheckBoxPortal2FABillForSms.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxPortal2FABillForSms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxPortal2FABillForSms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxPortal2FABillForSms.Location = new System.Drawing.Point(317, 610);
            this.prmCheckBoxPortal2FABillForSms.Name = "prmCheckBoxPortal2FABillForSms";
            this.prmCheckBoxPortal2FABillForSms.Size = new System.Drawing.Size(286, 17);
            this.prmCheckBoxPortal2FABillForSms.TabIndex = 13;
            this.prmCheckBoxPortal2FABillForSms.Text = "Accept Billing for SMS for Portal 2-Factor Authentication";
            this.prmCheckBoxPortal2FABillForSms.UseVisualStyleBackColor = true;
            this.prmCheckBoxPortal2FABillForSms.Click += new System.EventHandler(this.prmCheckBoxPortal2FABillForSms_Clicked);

            // 
            // ControlPracticeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._tabControl);
            this.Name = "ControlPracticeSettings";
            this.Size = new System.Drawing.Size(1086, 680);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            this._groupBoxMainAddress.ResumeLayout(false);
            this._groupBoxBillingAddress.ResumeLayout(false);
            this._groupBoxBillingAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTestBoxBillingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPagePractice)).EndInit();
            this._tabPagePractice.ResumeLayout(false);
            this._tabPagePractice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textWebsite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageBilling)).EndInit();
            this._tabPageBilling.ResumeLayout(false);
            this._tabPageBilling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownDaysInAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProviderExclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEligibilityServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDefaultSystemBatchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayToServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClaimSubmitterServiceSite)).EndInit();
            this.prmGroupBox3.ResumeLayout(false);
            this.prmGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeValidationServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxElectronicSubmitterPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeValidationSubmitterIDTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportLevelFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopProcessingLevelFindControl)).EndInit();
            this.tabPageCreditCard.ResumeLayout(false);
            this._groupBoxEasyPay.ResumeLayout(false);
            this._groupBoxEasyPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AuthenticateTokenExpirationTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDefaultCreditCardBatchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionKeyExpirationTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionKeyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApiCredentialsUriTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MerchantIDTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseUriTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncryptionKeyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EindexTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthenticateTokenTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthenticateAccountCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageStatement)).EndInit();
            this._tabPageStatement.ResumeLayout(false);
            this._tabPageStatement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statementModelFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlExcludeSuperbillStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxStatementFooter)).EndInit();
            this.prmGroupBoxDunning.ResumeLayout(false);
            this.prmGroupBoxDunning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownDueDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmStatementMinimumAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownCycleDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageMessageRouting)).EndInit();
            this._tabPageMessageRouting.ResumeLayout(false);
            this._tabPageMessageRouting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlChartDenied)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findOptOutStatementEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientPortalErrorMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMaxImportAttachmentError)).EndInit();
            this.prmGroupBoxVisitBillingReview.ResumeLayout(false);
            this.prmGroupBoxVisitBillingReview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlVB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlNUSPVB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlChartAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDocumentFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._repConflictMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findRxMessageTransmissionErrorRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findControlClaimErrorRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageReplication)).EndInit();
            this._tabPageReplication.ResumeLayout(false);
            this._tabPageReplication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImportMaxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLoginMessage)).EndInit();
            this._groupBoxSystemSettings.ResumeLayout(false);
            this._groupBoxSystemSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericAllowedExceptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAdjustUpDown)).EndInit();
            this._groupBoxReplication.ResumeLayout(false);
            this._groupBoxReplication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textboxYearsofPastDateofService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._patientHoursToKeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._appointmentThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._patientScanHours)).EndInit();
            this._tabPageDrugScreening.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPagePrescriptions)).EndInit();
            this._tabPagePrescriptions.ResumeLayout(false);
            this._tabPagePrescriptions.PerformLayout();
            this.groupRxFormat.ResumeLayout(false);
            this.groupRxFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRxFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findScheduleIIRxReportRdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRxReportRdl)).EndInit();
            this._tabPageMaintenanceDrugCls.ResumeLayout(false);
            this.tabPageHighRiskDrugCls.ResumeLayout(false);
            this._tabPageAppointmentCC.ResumeLayout(false);
            this._tabPageAppointmentCC.PerformLayout();
            this.tabPageProcedureNotes.ResumeLayout(false);
            this.tabPageProcedureNotes.PerformLayout();
            this.groupEditingCompletedNote.ResumeLayout(false);
            this.groupEditingCompletedNote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CCM_Default_Time)).EndInit();
            this.clinicalDecisionSupportGroupBox.ResumeLayout(false);
            this.clinicalDecisionSupportGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneRuleSetTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOnePasswordTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneUsernameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneURLTextBox)).EndInit();
            this.prmGroupBoxVaccineRecordDisplay.ResumeLayout(false);
            this.prmGroupBoxVaccineRecordDisplay.PerformLayout();
            this.prmGroupBox5.ResumeLayout(false);
            this.prmGroupBox5.PerformLayout();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageAi)).EndInit();
            this.tabPageAi.ResumeLayout(false);
            this.indexAiGroupBox.ResumeLayout(false);
            this.indexAiGroupBox.PerformLayout();
            this._tabPageDralanoNow.ResumeLayout(false);
            this._tabPageDralanoNow.PerformLayout();
            this.tabPageFormTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}
