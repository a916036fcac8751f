namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    partial class ControlExternalPatientUpdate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioNoChange = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupAdminDischarge = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findDischargeDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.radioSetDischarge = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findDischargeDateCopy = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findAdminDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.radioSetDischargeCopy = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioSetAdmit = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.groupAdminDischarge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).BeginInit();
            this.SuspendLayout();
            // 
            // findProvider
            // 
            this.findProvider.Actions = null;
            this.findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProvider.LabelText = "Provider";
            this.findProvider.LeftSideOffset = 72;
            this.findProvider.Location = new System.Drawing.Point(3, 3);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(430, 20);
            this.findProvider.TabIndex = 0;
            this.findProvider.ToolTipText = "";
            // 
            // radioNoChange
            // 
            this.radioNoChange.Actions = null;
            this.radioNoChange.AutoSize = true;
            this.radioNoChange.AutoUseParentDataObject = false;
            this.radioNoChange.Checked = true;
            this.radioNoChange.Location = new System.Drawing.Point(23, 19);
            this.radioNoChange.Name = "radioNoChange";
            this.radioNoChange.Size = new System.Drawing.Size(85, 18);
            this.radioNoChange.TabIndex = 1;
            this.radioNoChange.TabStop = true;
            this.radioNoChange.Text = "No Change";
            this.radioNoChange.UseVisualStyleBackColor = true;
            this.radioNoChange.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // groupAdminDischarge
            // 
            this.groupAdminDischarge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAdminDischarge.Controls.Add(this.findDischargeDate);
            this.groupAdminDischarge.Controls.Add(this.radioSetDischarge);
            this.groupAdminDischarge.Controls.Add(this.findDischargeDateCopy);
            this.groupAdminDischarge.Controls.Add(this.findAdminDate);
            this.groupAdminDischarge.Controls.Add(this.radioSetDischargeCopy);
            this.groupAdminDischarge.Controls.Add(this.radioSetAdmit);
            this.groupAdminDischarge.Controls.Add(this.radioNoChange);
            this.groupAdminDischarge.Location = new System.Drawing.Point(3, 51);
            this.groupAdminDischarge.Name = "groupAdminDischarge";
            this.groupAdminDischarge.Size = new System.Drawing.Size(430, 123);
            this.groupAdminDischarge.TabIndex = 2;
            this.groupAdminDischarge.TabStop = false;
            this.groupAdminDischarge.Text = "Admit/Discharge";
            // 
            // findDischargeDate
            // 
            this.findDischargeDate.Enabled = false;
            this.findDischargeDate.Location = new System.Drawing.Point(302, 67);
            this.findDischargeDate.Name = "findDischargeDate";
            this.findDischargeDate.Size = new System.Drawing.Size(122, 20);
            this.findDischargeDate.TabIndex = 7;
            // 
            // radioSetDischarge
            // 
            this.radioSetDischarge.Actions = null;
            this.radioSetDischarge.AutoSize = true;
            this.radioSetDischarge.AutoUseParentDataObject = false;
            this.radioSetDischarge.Location = new System.Drawing.Point(23, 67);
            this.radioSetDischarge.Name = "radioSetDischarge";
            this.radioSetDischarge.Size = new System.Drawing.Size(124, 18);
            this.radioSetDischarge.TabIndex = 6;
            this.radioSetDischarge.Text = "Set Discharge Date";
            this.radioSetDischarge.UseVisualStyleBackColor = true;
            this.radioSetDischarge.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // findDischargeDateCopy
            // 
            this.findDischargeDateCopy.Enabled = false;
            this.findDischargeDateCopy.Location = new System.Drawing.Point(302, 93);
            this.findDischargeDateCopy.Name = "findDischargeDateCopy";
            this.findDischargeDateCopy.Size = new System.Drawing.Size(122, 20);
            this.findDischargeDateCopy.TabIndex = 5;
            // 
            // findAdminDate
            // 
            this.findAdminDate.Enabled = false;
            this.findAdminDate.Location = new System.Drawing.Point(302, 41);
            this.findAdminDate.Name = "findAdminDate";
            this.findAdminDate.Size = new System.Drawing.Size(122, 20);
            this.findAdminDate.TabIndex = 4;
            // 
            // radioSetDischargeCopy
            // 
            this.radioSetDischargeCopy.Actions = null;
            this.radioSetDischargeCopy.AutoSize = true;
            this.radioSetDischargeCopy.AutoUseParentDataObject = false;
            this.radioSetDischargeCopy.Location = new System.Drawing.Point(23, 93);
            this.radioSetDischargeCopy.Name = "radioSetDischargeCopy";
            this.radioSetDischargeCopy.Size = new System.Drawing.Size(245, 18);
            this.radioSetDischargeCopy.TabIndex = 3;
            this.radioSetDischargeCopy.Text = "Set Discharge and copy with new Admit Date";
            this.radioSetDischargeCopy.UseVisualStyleBackColor = true;
            this.radioSetDischargeCopy.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // radioSetAdmit
            // 
            this.radioSetAdmit.Actions = null;
            this.radioSetAdmit.AutoSize = true;
            this.radioSetAdmit.AutoUseParentDataObject = false;
            this.radioSetAdmit.Location = new System.Drawing.Point(23, 43);
            this.radioSetAdmit.Name = "radioSetAdmit";
            this.radioSetAdmit.Size = new System.Drawing.Size(102, 18);
            this.radioSetAdmit.TabIndex = 2;
            this.radioSetAdmit.Text = "Set Admit Date";
            this.radioSetAdmit.UseVisualStyleBackColor = true;
            this.radioSetAdmit.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // findServiceSite
            // 
            this.findServiceSite.Actions = null;
            this.findServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this.findServiceSite.FindTableName = "ListServiceSite";
            this.findServiceSite.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findServiceSite.LabelText = "Service Site";
            this.findServiceSite.LeftSideOffset = 72;
            this.findServiceSite.Location = new System.Drawing.Point(3, 29);
            this.findServiceSite.Name = "findServiceSite";
            this.findServiceSite.Size = new System.Drawing.Size(430, 20);
            this.findServiceSite.TabIndex = 3;
            this.findServiceSite.ToolTipText = "";
            // 
            // ControlExternalPatientUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findServiceSite);
            this.Controls.Add(this.groupAdminDischarge);
            this.Controls.Add(this.findProvider);
            this.Name = "ControlExternalPatient_ChangeProvider";
            this.Size = new System.Drawing.Size(436, 182);
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupAdminDischarge.ResumeLayout(false);
            this.groupAdminDischarge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioNoChange;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupAdminDischarge;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSetDischargeCopy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSetAdmit;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDischargeDateCopy;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findAdminDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDischargeDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSetDischarge;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findServiceSite;
    }
}
