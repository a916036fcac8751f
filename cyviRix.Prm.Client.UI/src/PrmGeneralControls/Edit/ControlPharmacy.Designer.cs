namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlPharmacy
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.controlAddress1 = new ControlAddress();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelPhoneType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhone1 = new ControlPhone();
            this.controlPhone2 = new ControlPhone();
            this.controlPhone3 = new ControlPhone();
            this._labelMaster = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findMaster = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTextBoxNCPDPID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxNPI = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelNCPDPID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelNPI = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNCPDPID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // controlAddress1
            // 
            this.controlAddress1.BackColor = System.Drawing.Color.White;
            this.controlAddress1.ColumnName = "Address";
            this.controlAddress1.ControlContextKey = "Address";
            this.controlAddress1.Location = new System.Drawing.Point(4, 69);
            this.controlAddress1.Margin = new System.Windows.Forms.Padding(4);
            this.controlAddress1.Name = "controlAddress1";
            this.controlAddress1.PhoneNumberTextBox = null;
            this.controlAddress1.Required = false;
            this.controlAddress1.Size = new System.Drawing.Size(280, 158);
            this.controlAddress1.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtName.ColumnName = "Name";
            this.txtName.ControlContextKey = "Name";
            this.txtName.Label = this.lblName;
            this.txtName.Location = new System.Drawing.Point(128, 4);
            this.txtName.Mask = null;
            this.txtName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtName.Name = "txtName";
            this.txtName.OnEnterValue = null;
            this.txtName.Padding = new System.Windows.Forms.Padding(4);
            this.txtName.Required = true;
            this.txtName.Size = new System.Drawing.Size(413, 22);
            this.txtName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(4, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(85, 13);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Pharmacy Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInactive
            // 
            this.chkInactive.Actions = null;
            this.chkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInactive.AutoSize = true;
            this.chkInactive.ColumnName = "Inactive";
            this.chkInactive.ControlContextKey = "Inactive";
            this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInactive.Location = new System.Drawing.Point(574, 4);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(61, 17);
            this.chkInactive.TabIndex = 1;
            this.chkInactive.Text = "Inactive";
            // 
            // labelPhoneType
            // 
            this.labelPhoneType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPhoneType.AutoSize = true;
            this.labelPhoneType.Location = new System.Drawing.Point(555, 64);
            this.labelPhoneType.Name = "labelPhoneType";
            this.labelPhoneType.Size = new System.Drawing.Size(65, 13);
            this.labelPhoneType.TabIndex = 44;
            this.labelPhoneType.Text = "Phone Type";
            this.labelPhoneType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(314, 64);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(78, 13);
            this.labelPhone.TabIndex = 43;
            this.labelPhone.Text = "Phone Number";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPhone1
            // 
            this.controlPhone1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPhone1.BackColor = System.Drawing.Color.White;
            this.controlPhone1.ColumnName = "Phone1";
            this.controlPhone1.ControlContextKey = "Phone1";
            this.controlPhone1.Location = new System.Drawing.Point(292, 84);
            this.controlPhone1.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhone1.Name = "controlPhone1";
            this.controlPhone1.NeverShowInkButton = false;
            this.controlPhone1.RequireBothPhoneTextAndType = true;
            this.controlPhone1.Required = false;
            this.controlPhone1.Size = new System.Drawing.Size(341, 25);
            this.controlPhone1.TabIndex = 45;
            // 
            // controlPhone2
            // 
            this.controlPhone2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPhone2.BackColor = System.Drawing.Color.White;
            this.controlPhone2.ColumnName = "Phone2";
            this.controlPhone2.ControlContextKey = "Phone2";
            this.controlPhone2.Location = new System.Drawing.Point(292, 112);
            this.controlPhone2.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhone2.Name = "controlPhone2";
            this.controlPhone2.NeverShowInkButton = false;
            this.controlPhone2.RequireBothPhoneTextAndType = true;
            this.controlPhone2.Required = false;
            this.controlPhone2.Size = new System.Drawing.Size(341, 24);
            this.controlPhone2.TabIndex = 46;
            // 
            // controlPhone3
            // 
            this.controlPhone3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPhone3.BackColor = System.Drawing.Color.White;
            this.controlPhone3.ColumnName = "Phone3";
            this.controlPhone3.ControlContextKey = "Phone3";
            this.controlPhone3.Location = new System.Drawing.Point(292, 140);
            this.controlPhone3.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhone3.Name = "controlPhone3";
            this.controlPhone3.NeverShowInkButton = false;
            this.controlPhone3.RequireBothPhoneTextAndType = true;
            this.controlPhone3.Required = false;
            this.controlPhone3.Size = new System.Drawing.Size(341, 24);
            this.controlPhone3.TabIndex = 47;
            // 
            // _labelMaster
            // 
            this._labelMaster.AutoSize = true;
            this._labelMaster.Location = new System.Drawing.Point(4, 32);
            this._labelMaster.Name = "_labelMaster";
            this._labelMaster.Size = new System.Drawing.Size(89, 13);
            this._labelMaster.TabIndex = 48;
            this._labelMaster.Text = "Master Pharmacy";
            this._labelMaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findMaster
            // 
            this._findMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._findMaster.BackColor = System.Drawing.Color.White;
            this._findMaster.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findMaster.ColumnName = "MasterPharmacyUid";
            this._findMaster.ControlContextKey = "MasterPharmacyUid";
            this._findMaster.FindTableName = "ViewMasterPharmacy";
            this._findMaster.Label = this._labelMaster;
            this._findMaster.Location = new System.Drawing.Point(128, 32);
            this._findMaster.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._findMaster.Name = "_findMaster";
            this._findMaster.NameColumnName = "MasterPharmacy.Name";
            this._findMaster.Size = new System.Drawing.Size(413, 23);
            this._findMaster.TabIndex = 2;
            this._findMaster.ToolTipText = "";
            this._findMaster.SelectionChanged += new System.EventHandler(this._findMaster_SelectionChanged);
            // 
            // prmTextBoxNCPDPID
            // 
            this.prmTextBoxNCPDPID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxNCPDPID.Enabled = false;
            this.prmTextBoxNCPDPID.Location = new System.Drawing.Point(457, 206);
            this.prmTextBoxNCPDPID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxNCPDPID.Name = "prmTextBoxNCPDPID";
            this.prmTextBoxNCPDPID.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxNCPDPID.ReadOnly = true;
            this.prmTextBoxNCPDPID.Size = new System.Drawing.Size(176, 22);
            this.prmTextBoxNCPDPID.TabIndex = 52;
            // 
            // prmTextBoxNPI
            // 
            this.prmTextBoxNPI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxNPI.Enabled = false;
            this.prmTextBoxNPI.Location = new System.Drawing.Point(457, 178);
            this.prmTextBoxNPI.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxNPI.Name = "prmTextBoxNPI";
            this.prmTextBoxNPI.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxNPI.ReadOnly = true;
            this.prmTextBoxNPI.Size = new System.Drawing.Size(176, 22);
            this.prmTextBoxNPI.TabIndex = 51;
            // 
            // prmLabelNCPDPID
            // 
            this.prmLabelNCPDPID.AutoSize = true;
            this.prmLabelNCPDPID.Location = new System.Drawing.Point(393, 212);
            this.prmLabelNCPDPID.Name = "prmLabelNCPDPID";
            this.prmLabelNCPDPID.Size = new System.Drawing.Size(55, 13);
            this.prmLabelNCPDPID.TabIndex = 50;
            this.prmLabelNCPDPID.Text = "NCPDPID";
            this.prmLabelNCPDPID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelNPI
            // 
            this.prmLabelNPI.AutoSize = true;
            this.prmLabelNPI.Location = new System.Drawing.Point(393, 184);
            this.prmLabelNPI.Name = "prmLabelNPI";
            this.prmLabelNPI.Size = new System.Drawing.Size(25, 13);
            this.prmLabelNPI.TabIndex = 49;
            this.prmLabelNPI.Text = "NPI";
            this.prmLabelNPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPharmacy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmTextBoxNCPDPID);
            this.Controls.Add(this.prmTextBoxNPI);
            this.Controls.Add(this.prmLabelNCPDPID);
            this.Controls.Add(this.prmLabelNPI);
            this.Controls.Add(this._findMaster);
            this.Controls.Add(this._labelMaster);
            this.Controls.Add(this.controlPhone3);
            this.Controls.Add(this.controlPhone2);
            this.Controls.Add(this.controlPhone1);
            this.Controls.Add(this.labelPhoneType);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.controlAddress1);
            this.Name = "ControlPharmacy";
            this.Size = new System.Drawing.Size(641, 232);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNCPDPID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlAddress controlAddress1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPhoneType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPhone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNPI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNCPDPID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxNPI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxNCPDPID;
        private ControlPhone controlPhone1;
        private ControlPhone controlPhone2;
        private ControlPhone controlPhone3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMaster;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findMaster;
    }
}
