namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindDirectAddress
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
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmCheckBoxIncludeOrganizations = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxDirectAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelDirectAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findIntegrationPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDirectAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(11, 172);
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(59, 172);
            this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(11, 200);
            this.labelName.Visible = false;
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(59, 200);
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textName.Size = new System.Drawing.Size(410, 20);
            this.textName.Visible = false;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeInactive.Location = new System.Drawing.Point(13, 122);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeHidden.Location = new System.Drawing.Point(214, 122);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(214, 142);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(12, 142);
            // 
            // prmCheckBoxIncludeOrganizations
            // 
            this.prmCheckBoxIncludeOrganizations.Actions = null;
            this.prmCheckBoxIncludeOrganizations.AutoSize = true;
            this.prmCheckBoxIncludeOrganizations.ColumnName = "IsOrganization";
            this.prmCheckBoxIncludeOrganizations.ControlContextKey = "IsOrganization";
            this.prmCheckBoxIncludeOrganizations.Enabled = false;
            this.prmCheckBoxIncludeOrganizations.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxIncludeOrganizations.Location = new System.Drawing.Point(13, 98);
            this.prmCheckBoxIncludeOrganizations.Name = "prmCheckBoxIncludeOrganizations";
            this.prmCheckBoxIncludeOrganizations.Size = new System.Drawing.Size(128, 17);
            this.prmCheckBoxIncludeOrganizations.TabIndex = 26;
            this.prmCheckBoxIncludeOrganizations.Text = "Include Organizations";
            this.prmCheckBoxIncludeOrganizations.UseVisualStyleBackColor = true;
            this.prmCheckBoxIncludeOrganizations.Visible = false;
            this.prmCheckBoxIncludeOrganizations.CheckedChanged += new System.EventHandler(this.prmCheckBoxIncludeOrganizations_CheckedChanged);
            // 
            // findIntegrationPartner
            // 
            this.findIntegrationPartner.BackColor = System.Drawing.Color.White;
            this.findIntegrationPartner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findIntegrationPartner.ColumnName = "IntegrationPartnerUid";
            this.findIntegrationPartner.ControlContextKey = "IntegrationPartnerUid";
            this.findIntegrationPartner.FindTableName = "IntegrationPartner";
            this.findIntegrationPartner.LabelText = "Integration Partner";
            this.findIntegrationPartner.Location = new System.Drawing.Point(145, 50);
            this.findIntegrationPartner.Name = "findIntegrationPartner";
            this.findIntegrationPartner.Required = true;
            this.findIntegrationPartner.Size = new System.Drawing.Size(321, 26);
            this.findIntegrationPartner.TabIndex = 12;
            this.findIntegrationPartner.ToolTipText = "";
            this.findIntegrationPartner.SelectionChanged += new System.EventHandler(this.findIntegrationPartner_SelectionChanged);
            // 
            // prmLabelIntegrationPartner
            // 
            this.prmLabelIntegrationPartner.AutoSize = true;
            this.prmLabelIntegrationPartner.Location = new System.Drawing.Point(11, 52);
            this.prmLabelIntegrationPartner.Name = "prmLabelIntegrationPartner";
            this.prmLabelIntegrationPartner.Size = new System.Drawing.Size(94, 13);
            this.prmLabelIntegrationPartner.TabIndex = 28;
            this.prmLabelIntegrationPartner.Text = "Integration Partner";
            this.prmLabelIntegrationPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDirectAddress
            // 
            this.prmTextBoxDirectAddress.ColumnName = "DirectAddress";
            this.prmTextBoxDirectAddress.ControlContextKey = "DirectAddress";
            this.prmTextBoxDirectAddress.Label = this.prmLabelDirectAddress;
            this.prmTextBoxDirectAddress.Location = new System.Drawing.Point(145, 13);
            this.prmTextBoxDirectAddress.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDirectAddress.Name = "prmTextBoxDirectAddress";
            this.prmTextBoxDirectAddress.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmTextBoxDirectAddress.Size = new System.Drawing.Size(321, 22);
            this.prmTextBoxDirectAddress.TabIndex = 41;
            // 
            // prmLabelDirectAddress
            // 
            this.prmLabelDirectAddress.AutoSize = true;
            this.prmLabelDirectAddress.Location = new System.Drawing.Point(11, 13);
            this.prmLabelDirectAddress.Name = "prmLabelDirectAddress";
            this.prmLabelDirectAddress.Size = new System.Drawing.Size(76, 13);
            this.prmLabelDirectAddress.TabIndex = 40;
            this.prmLabelDirectAddress.Text = "Direct Address";
            this.prmLabelDirectAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindDirectAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmTextBoxDirectAddress);
            this.Controls.Add(this.prmLabelDirectAddress);
            this.Controls.Add(this.prmLabelIntegrationPartner);
            this.Controls.Add(this.prmCheckBoxIncludeOrganizations);
            this.Controls.Add(this.findIntegrationPartner);
            this.Name = "ControlFindDirectAddress";
            this.Size = new System.Drawing.Size(515, 167);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.findIntegrationPartner, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxIncludeOrganizations, 0);
            this.Controls.SetChildIndex(this.prmLabelIntegrationPartner, 0);
            this.Controls.SetChildIndex(this.prmLabelDirectAddress, 0);
            this.Controls.SetChildIndex(this.prmTextBoxDirectAddress, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findIntegrationPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDirectAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmCheckBox prmCheckBoxIncludeOrganizations;
        private BaseControls.FindTextControl findIntegrationPartner;
        private BaseControls.PrmLabel prmLabelIntegrationPartner;
        private BaseControls.PrmTextBox prmTextBoxDirectAddress;
        private BaseControls.PrmLabel prmLabelDirectAddress;

    }
}
