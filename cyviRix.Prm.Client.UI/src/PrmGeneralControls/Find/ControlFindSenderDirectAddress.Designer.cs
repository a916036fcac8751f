using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindSenderDirectAddress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelServiceSIte = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmCheckBoxIncludeOrganizations = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelDirectAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxDirectAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findIntegrationPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDirectAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(11, 4);
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(59, 4);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(11, 32);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(59, 32);
            this.textName.Size = new System.Drawing.Size(407, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 222);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(212, 222);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(212, 242);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(10, 242);
            // 
            // prmLabelServiceSIte
            // 
            this.prmLabelServiceSIte.AutoSize = true;
            this.prmLabelServiceSIte.Location = new System.Drawing.Point(10, 159);
            this.prmLabelServiceSIte.Name = "prmLabelServiceSIte";
            this.prmLabelServiceSIte.Size = new System.Drawing.Size(64, 13);
            this.prmLabelServiceSIte.TabIndex = 37;
            this.prmLabelServiceSIte.Text = "Service Site";
            this.prmLabelServiceSIte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelProvider
            // 
            this.prmLabelProvider.AutoSize = true;
            this.prmLabelProvider.Location = new System.Drawing.Point(10, 128);
            this.prmLabelProvider.Name = "prmLabelProvider";
            this.prmLabelProvider.Size = new System.Drawing.Size(46, 13);
            this.prmLabelProvider.TabIndex = 36;
            this.prmLabelProvider.Text = "Provider";
            this.prmLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelIntegrationPartner
            // 
            this.prmLabelIntegrationPartner.AutoSize = true;
            this.prmLabelIntegrationPartner.Location = new System.Drawing.Point(11, 99);
            this.prmLabelIntegrationPartner.Name = "prmLabelIntegrationPartner";
            this.prmLabelIntegrationPartner.Size = new System.Drawing.Size(94, 13);
            this.prmLabelIntegrationPartner.TabIndex = 35;
            this.prmLabelIntegrationPartner.Text = "Integration Partner";
            this.prmLabelIntegrationPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlServiceSite
            // 
            this.findTextControlServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlServiceSite.ColumnName = "ServiceSiteUid";
            this.findTextControlServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextControlServiceSite.FindTableName = "ListServiceSite";
            this.findTextControlServiceSite.Location = new System.Drawing.Point(145, 159);
            this.findTextControlServiceSite.Name = "findTextControlServiceSite";
            this.findTextControlServiceSite.Size = new System.Drawing.Size(321, 20);
            this.findTextControlServiceSite.TabIndex = 34;
            this.findTextControlServiceSite.ToolTipText = "";
            this.findTextControlServiceSite.SelectionChanged += new System.EventHandler(this.findTextControlServiceSite_SelectionChanged);
            // 
            // prmCheckBoxIncludeOrganizations
            // 
            this.prmCheckBoxIncludeOrganizations.AutoSize = true;
            this.prmCheckBoxIncludeOrganizations.ColumnName = "IsOrganization";
            this.prmCheckBoxIncludeOrganizations.ControlContextKey = "IsOrganization";
            this.prmCheckBoxIncludeOrganizations.Enabled = false;
            this.prmCheckBoxIncludeOrganizations.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxIncludeOrganizations.Location = new System.Drawing.Point(13, 198);
            this.prmCheckBoxIncludeOrganizations.Name = "prmCheckBoxIncludeOrganizations";
            this.prmCheckBoxIncludeOrganizations.Size = new System.Drawing.Size(128, 17);
            this.prmCheckBoxIncludeOrganizations.TabIndex = 33;
            this.prmCheckBoxIncludeOrganizations.Text = "Include Organizations";
            this.prmCheckBoxIncludeOrganizations.UseVisualStyleBackColor = true;
            this.prmCheckBoxIncludeOrganizations.Visible = false;
            this.prmCheckBoxIncludeOrganizations.CheckedChanged += new System.EventHandler(this.prmCheckBoxIncludeOrganizations_CheckedChanged);
            // 
            // findIntegrationPartner
            // 
            this.findIntegrationPartner.BackColor = System.Drawing.SystemColors.Control;
            this.findIntegrationPartner.ColumnName = "IntegrationPartnerUid";
            this.findIntegrationPartner.ControlContextKey = "IntegrationPartnerUid";
            this.findIntegrationPartner.FindTableName = "IntegrationPartner";
            this.findIntegrationPartner.LabelText = "Integration Partner";
            this.findIntegrationPartner.Location = new System.Drawing.Point(145, 97);
            this.findIntegrationPartner.Name = "findIntegrationPartner";
            this.findIntegrationPartner.Size = new System.Drawing.Size(321, 26);
            this.findIntegrationPartner.TabIndex = 32;
            this.findIntegrationPartner.ToolTipText = "";
            this.findIntegrationPartner.SelectionChanged += new System.EventHandler(this.findIntegrationPartner_SelectionChanged);
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Label = this.prmLabelProvider;
            this.findProvider.LabelText = "";
            this.findProvider.Location = new System.Drawing.Point(145, 128);
            this.findProvider.Margin = new System.Windows.Forms.Padding(2);
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(321, 26);
            this.findProvider.TabIndex = 31;
            this.findProvider.ToolTipText = "";
            this.findProvider.SelectionChanged += new System.EventHandler(this.findProvider_SelectionChanged);
            // 
            // prmLabelDirectAddress
            // 
            this.prmLabelDirectAddress.AutoSize = true;
            this.prmLabelDirectAddress.Location = new System.Drawing.Point(11, 64);
            this.prmLabelDirectAddress.Name = "prmLabelDirectAddress";
            this.prmLabelDirectAddress.Size = new System.Drawing.Size(76, 13);
            this.prmLabelDirectAddress.TabIndex = 38;
            this.prmLabelDirectAddress.Text = "Direct Address";
            this.prmLabelDirectAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDirectAddress
            // 
            this.prmTextBoxDirectAddress.Label = this.prmLabelDirectAddress;
            this.prmTextBoxDirectAddress.ColumnName = "DirectAddress";
            this.prmTextBoxDirectAddress.ControlContextKey = "DirectAddress";
            this.prmTextBoxDirectAddress.Location = new System.Drawing.Point(145, 64);
            this.prmTextBoxDirectAddress.Name = "prmTextBoxDirectAddress";
            this.prmTextBoxDirectAddress.Size = new System.Drawing.Size(321, 27);
            this.prmTextBoxDirectAddress.TabIndex = 39;
            // 
            // ControlFindSenderDirectAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmTextBoxDirectAddress);
            this.Controls.Add(this.prmLabelDirectAddress);
            this.Controls.Add(this.prmLabelServiceSIte);
            this.Controls.Add(this.prmLabelProvider);
            this.Controls.Add(this.prmLabelIntegrationPartner);
            this.Controls.Add(this.findTextControlServiceSite);
            this.Controls.Add(this.prmCheckBoxIncludeOrganizations);
            this.Controls.Add(this.findIntegrationPartner);
            this.Controls.Add(this.findProvider);
            this.Name = "ControlFindSenderDirectAddress";
            this.Size = new System.Drawing.Size(487, 265);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findProvider, 0);
            this.Controls.SetChildIndex(this.findIntegrationPartner, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxIncludeOrganizations, 0);
            this.Controls.SetChildIndex(this.findTextControlServiceSite, 0);
            this.Controls.SetChildIndex(this.prmLabelIntegrationPartner, 0);
            this.Controls.SetChildIndex(this.prmLabelProvider, 0);
            this.Controls.SetChildIndex(this.prmLabelServiceSIte, 0);
            this.Controls.SetChildIndex(this.prmLabelDirectAddress, 0);
            this.Controls.SetChildIndex(this.prmTextBoxDirectAddress, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findIntegrationPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDirectAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelServiceSIte;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelIntegrationPartner;
        private FindTextControl findTextControlServiceSite;
        private PrmCheckBox prmCheckBoxIncludeOrganizations;
        private FindTextControl findIntegrationPartner;
        private FindTextControl findProvider;
        private PrmLabel prmLabelDirectAddress;
        private PrmTextBox prmTextBoxDirectAddress;
    }

}
