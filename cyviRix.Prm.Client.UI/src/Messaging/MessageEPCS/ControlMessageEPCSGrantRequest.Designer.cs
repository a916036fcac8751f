namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS
{
    partial class ControlMessageEPCSGrantRequest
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
            this.components = new System.ComponentModel.Container();
            this.prmPanelGrantEpcs = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButtonGrantEPCSRights = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanelProviderInformation = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLinkLabelPOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLabelNPIValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelNPI = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelExpirationText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonTargetHID = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonTargetUSB = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmTextBoxAuthenticationUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelClinicNameValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelClinicName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelProviderNameValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDeaValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDEA = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelEpcsPinType = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmTextBoxPinCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPinCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEPCSPinType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonHID = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonUSB = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelSignatureTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelDeaDisclaimer = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmCheckBoxAgreeToEpcsRequirements = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmTextBoxDEA = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmLinkLabelLogicalAccessControl = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmPanelGrantEpcs.SuspendLayout();
            this.prmPanelProviderInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAuthenticationUserName)).BeginInit();
            this.prmPanelEpcsPinType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            this.prmPanelDeaDisclaimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDEA)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelGrantEpcs
            // 
            this.prmPanelGrantEpcs.ActionStateData = null;
            this.prmPanelGrantEpcs.ActionStates = null;
            this.prmPanelGrantEpcs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelGrantEpcs.Controls.Add(this.prmButtonGrantEPCSRights);
            this.prmPanelGrantEpcs.Controls.Add(this.prmPanelProviderInformation);
            this.prmPanelGrantEpcs.Controls.Add(this.prmPanelEpcsPinType);
            this.prmPanelGrantEpcs.Controls.Add(this.prmPanelDeaDisclaimer);
            this.prmPanelGrantEpcs.Location = new System.Drawing.Point(1, 30);
            this.prmPanelGrantEpcs.Name = "prmPanelGrantEpcs";
            this.prmPanelGrantEpcs.Size = new System.Drawing.Size(617, 557);
            this.prmPanelGrantEpcs.TabIndex = 83;
            // 
            // prmButtonGrantEPCSRights
            // 
            this.prmButtonGrantEPCSRights.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonGrantEPCSRights.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonGrantEPCSRights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonGrantEPCSRights.Image = null;
            this.prmButtonGrantEPCSRights.Location = new System.Drawing.Point(176, 520);
            this.prmButtonGrantEPCSRights.Name = "prmButtonGrantEPCSRights";
            this.prmButtonGrantEPCSRights.Size = new System.Drawing.Size(132, 24);
            this.prmButtonGrantEPCSRights.TabIndex = 103;
            this.prmButtonGrantEPCSRights.Text = "Accept EPCS Rights";
            this.prmButtonGrantEPCSRights.UseVisualStyleBackColor = true;
            this.prmButtonGrantEPCSRights.Click += new System.EventHandler(this.prmButtonGrantEPCSRights_Click);
            // 
            // prmPanelProviderInformation
            // 
            this.prmPanelProviderInformation.ActionStateData = null;
            this.prmPanelProviderInformation.ActionStates = null;
            this.prmPanelProviderInformation.Controls.Add(this.prmLinkLabelLogicalAccessControl);
            this.prmPanelProviderInformation.Controls.Add(this.prmLinkLabelPOB);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelNPIValue);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelNPI);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelExpirationText);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabel1);
            this.prmPanelProviderInformation.Controls.Add(this.prmRadioButtonTargetHID);
            this.prmPanelProviderInformation.Controls.Add(this.prmRadioButtonTargetUSB);
            this.prmPanelProviderInformation.Controls.Add(this.prmTextBoxAuthenticationUserName);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelUserName);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelClinicNameValue);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelClinicName);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelTitle);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelProviderNameValue);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelDeaValue);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelDEA);
            this.prmPanelProviderInformation.Controls.Add(this.prmLabelName);
            this.prmPanelProviderInformation.Location = new System.Drawing.Point(5, 9);
            this.prmPanelProviderInformation.Name = "prmPanelProviderInformation";
            this.prmPanelProviderInformation.Size = new System.Drawing.Size(476, 209);
            this.prmPanelProviderInformation.TabIndex = 102;
            // 
            // prmLinkLabelPOB
            // 
            this.prmLinkLabelPOB.AutoSize = true;
            this.prmLinkLabelPOB.Location = new System.Drawing.Point(11, 7);
            this.prmLinkLabelPOB.Name = "prmLinkLabelPOB";
            this.prmLinkLabelPOB.Size = new System.Drawing.Size(147, 13);
            this.prmLinkLabelPOB.TabIndex = 125;
            this.prmLinkLabelPOB.TabStop = true;
            this.prmLinkLabelPOB.Text = "EPCS Prescriber On-Boarding";
            this.prmLinkLabelPOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelPOB.Visible = false;
            this.prmLinkLabelPOB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelPOB_LinkClicked);
            // 
            // prmLabelNPIValue
            // 
            this.prmLabelNPIValue.ActionStateData = null;
            this.prmLabelNPIValue.ActionStates = null;
            this.prmLabelNPIValue.AutoSize = true;
            this.prmLabelNPIValue.Location = new System.Drawing.Point(177, 141);
            this.prmLabelNPIValue.Name = "prmLabelNPIValue";
            this.prmLabelNPIValue.Size = new System.Drawing.Size(91, 13);
            this.prmLabelNPIValue.TabIndex = 123;
            this.prmLabelNPIValue.Text = "XXXXXXXXXXXX";
            this.prmLabelNPIValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelNPIValue.Visible = false;
            // 
            // prmLabelNPI
            // 
            this.prmLabelNPI.ActionStateData = null;
            this.prmLabelNPI.ActionStates = null;
            this.prmLabelNPI.AutoSize = true;
            this.prmLabelNPI.Location = new System.Drawing.Point(33, 141);
            this.prmLabelNPI.Name = "prmLabelNPI";
            this.prmLabelNPI.Size = new System.Drawing.Size(28, 13);
            this.prmLabelNPI.TabIndex = 124;
            this.prmLabelNPI.Text = "NPI:";
            this.prmLabelNPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelNPI.Visible = false;
            // 
            // prmLabelExpirationText
            // 
            this.prmLabelExpirationText.ActionStateData = null;
            this.prmLabelExpirationText.ActionStates = null;
            this.prmLabelExpirationText.AutoSize = true;
            this.prmLabelExpirationText.Location = new System.Drawing.Point(8, 7);
            this.prmLabelExpirationText.Name = "prmLabelExpirationText";
            this.prmLabelExpirationText.Size = new System.Drawing.Size(369, 13);
            this.prmLabelExpirationText.TabIndex = 122;
            this.prmLabelExpirationText.Text = "This EPCS grant process must be completed by all participants within X days.";
            this.prmLabelExpirationText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.ActionStateData = null;
            this.prmLabel1.ActionStates = null;
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(33, 144);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(86, 13);
            this.prmLabel1.TabIndex = 121;
            this.prmLabel1.Text = "EPCS PIN Type:";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonTargetHID
            // 
            this.prmRadioButtonTargetHID.Actions = null;
            this.prmRadioButtonTargetHID.ActionStateData = null;
            this.prmRadioButtonTargetHID.ActionStates = null;
            this.prmRadioButtonTargetHID.AutoSize = true;
            this.prmRadioButtonTargetHID.AutoUseParentDataObject = false;
            this.prmRadioButtonTargetHID.Checked = true;
            this.prmRadioButtonTargetHID.Enabled = false;
            this.prmRadioButtonTargetHID.Location = new System.Drawing.Point(256, 144);
            this.prmRadioButtonTargetHID.Name = "prmRadioButtonTargetHID";
            this.prmRadioButtonTargetHID.Size = new System.Drawing.Size(84, 18);
            this.prmRadioButtonTargetHID.TabIndex = 120;
            this.prmRadioButtonTargetHID.TabStop = true;
            this.prmRadioButtonTargetHID.Text = "HID Phone";
            this.prmRadioButtonTargetHID.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonTargetUSB
            // 
            this.prmRadioButtonTargetUSB.Actions = null;
            this.prmRadioButtonTargetUSB.ActionStateData = null;
            this.prmRadioButtonTargetUSB.ActionStates = null;
            this.prmRadioButtonTargetUSB.AutoSize = true;
            this.prmRadioButtonTargetUSB.AutoUseParentDataObject = false;
            this.prmRadioButtonTargetUSB.Enabled = false;
            this.prmRadioButtonTargetUSB.Location = new System.Drawing.Point(180, 144);
            this.prmRadioButtonTargetUSB.Name = "prmRadioButtonTargetUSB";
            this.prmRadioButtonTargetUSB.Size = new System.Drawing.Size(53, 18);
            this.prmRadioButtonTargetUSB.TabIndex = 118;
            this.prmRadioButtonTargetUSB.Text = "USB";
            this.prmRadioButtonTargetUSB.UseVisualStyleBackColor = true;
            // 
            // prmTextBoxAuthenticationUserName
            // 
            this.prmTextBoxAuthenticationUserName.ActionStateData = null;
            this.prmTextBoxAuthenticationUserName.ActionStates = null;
            this.prmTextBoxAuthenticationUserName.Location = new System.Drawing.Point(177, 174);
            this.prmTextBoxAuthenticationUserName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxAuthenticationUserName.MaxLength = 50;
            this.prmTextBoxAuthenticationUserName.Name = "prmTextBoxAuthenticationUserName";
            this.prmTextBoxAuthenticationUserName.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxAuthenticationUserName.ReadOnly = true;
            this.prmTextBoxAuthenticationUserName.Size = new System.Drawing.Size(207, 22);
            this.prmTextBoxAuthenticationUserName.TabIndex = 99;
            // 
            // prmLabelUserName
            // 
            this.prmLabelUserName.ActionStateData = null;
            this.prmLabelUserName.ActionStates = null;
            this.prmLabelUserName.AutoSize = true;
            this.prmLabelUserName.Location = new System.Drawing.Point(33, 177);
            this.prmLabelUserName.Name = "prmLabelUserName";
            this.prmLabelUserName.Size = new System.Drawing.Size(134, 13);
            this.prmLabelUserName.TabIndex = 98;
            this.prmLabelUserName.Text = "Authentication User Name:";
            this.prmLabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelClinicNameValue
            // 
            this.prmLabelClinicNameValue.ActionStateData = null;
            this.prmLabelClinicNameValue.ActionStates = null;
            this.prmLabelClinicNameValue.AutoSize = true;
            this.prmLabelClinicNameValue.Location = new System.Drawing.Point(177, 69);
            this.prmLabelClinicNameValue.Name = "prmLabelClinicNameValue";
            this.prmLabelClinicNameValue.Size = new System.Drawing.Size(97, 13);
            this.prmLabelClinicNameValue.TabIndex = 97;
            this.prmLabelClinicNameValue.Text = "Sample Clinic";
            this.prmLabelClinicNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelClinicName
            // 
            this.prmLabelClinicName.ActionStateData = null;
            this.prmLabelClinicName.ActionStates = null;
            this.prmLabelClinicName.AutoSize = true;
            this.prmLabelClinicName.Location = new System.Drawing.Point(33, 69);
            this.prmLabelClinicName.Name = "prmLabelClinicName";
            this.prmLabelClinicName.Size = new System.Drawing.Size(66, 13);
            this.prmLabelClinicName.TabIndex = 96;
            this.prmLabelClinicName.Text = "Clinic Name:";
            this.prmLabelClinicName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelTitle
            // 
            this.prmLabelTitle.ActionStateData = null;
            this.prmLabelTitle.ActionStates = null;
            this.prmLabelTitle.AutoSize = true;
            this.prmLabelTitle.Location = new System.Drawing.Point(8, 44);
            this.prmLabelTitle.Name = "prmLabelTitle";
            this.prmLabelTitle.Size = new System.Drawing.Size(232, 13);
            this.prmLabelTitle.TabIndex = 91;
            this.prmLabelTitle.Text = "Accepting EPCS rights to the following provider:";
            this.prmLabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelProviderNameValue
            // 
            this.prmLabelProviderNameValue.ActionStateData = null;
            this.prmLabelProviderNameValue.ActionStates = null;
            this.prmLabelProviderNameValue.AutoSize = true;
            this.prmLabelProviderNameValue.Location = new System.Drawing.Point(177, 92);
            this.prmLabelProviderNameValue.Name = "prmLabelProviderNameValue";
            this.prmLabelProviderNameValue.Size = new System.Drawing.Size(105, 13);
            this.prmLabelProviderNameValue.TabIndex = 92;
            this.prmLabelProviderNameValue.Text = "FirstName LastName";
            this.prmLabelProviderNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDeaValue
            // 
            this.prmLabelDeaValue.ActionStateData = null;
            this.prmLabelDeaValue.ActionStates = null;
            this.prmLabelDeaValue.AutoSize = true;
            this.prmLabelDeaValue.Location = new System.Drawing.Point(177, 116);
            this.prmLabelDeaValue.Name = "prmLabelDeaValue";
            this.prmLabelDeaValue.Size = new System.Drawing.Size(91, 13);
            this.prmLabelDeaValue.TabIndex = 93;
            this.prmLabelDeaValue.Text = "XXXXXXXXXXXX";
            this.prmLabelDeaValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDEA
            // 
            this.prmLabelDEA.ActionStateData = null;
            this.prmLabelDEA.ActionStates = null;
            this.prmLabelDEA.AutoSize = true;
            this.prmLabelDEA.Location = new System.Drawing.Point(33, 116);
            this.prmLabelDEA.Name = "prmLabelDEA";
            this.prmLabelDEA.Size = new System.Drawing.Size(32, 13);
            this.prmLabelDEA.TabIndex = 95;
            this.prmLabelDEA.Text = "DEA:";
            this.prmLabelDEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelName
            // 
            this.prmLabelName.ActionStateData = null;
            this.prmLabelName.ActionStates = null;
            this.prmLabelName.AutoSize = true;
            this.prmLabelName.Location = new System.Drawing.Point(33, 92);
            this.prmLabelName.Name = "prmLabelName";
            this.prmLabelName.Size = new System.Drawing.Size(49, 13);
            this.prmLabelName.TabIndex = 94;
            this.prmLabelName.Text = "Provider:";
            this.prmLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelEpcsPinType
            // 
            this.prmPanelEpcsPinType.ActionStateData = null;
            this.prmPanelEpcsPinType.ActionStates = null;
            this.prmPanelEpcsPinType.Controls.Add(this.prmTextBoxPinCode);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelPinCode);
            this.prmPanelEpcsPinType.Controls.Add(this.prmTextBoxPassword);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelPassword);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelEPCSPinType);
            this.prmPanelEpcsPinType.Controls.Add(this.prmRadioButtonHID);
            this.prmPanelEpcsPinType.Controls.Add(this.prmRadioButtonUSB);
            this.prmPanelEpcsPinType.Controls.Add(this.prmLabelSignatureTitle);
            this.prmPanelEpcsPinType.Location = new System.Drawing.Point(5, 388);
            this.prmPanelEpcsPinType.Name = "prmPanelEpcsPinType";
            this.prmPanelEpcsPinType.Size = new System.Drawing.Size(476, 121);
            this.prmPanelEpcsPinType.TabIndex = 101;
            // 
            // prmTextBoxPinCode
            // 
            this.prmTextBoxPinCode.ActionStateData = null;
            this.prmTextBoxPinCode.ActionStates = null;
            this.prmTextBoxPinCode.Enabled = false;
            this.prmTextBoxPinCode.Location = new System.Drawing.Point(172, 87);
            this.prmTextBoxPinCode.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPinCode.MaxLength = 50;
            this.prmTextBoxPinCode.Name = "prmTextBoxPinCode";
            this.prmTextBoxPinCode.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxPinCode.ReadOnly = true;
            this.prmTextBoxPinCode.Required = true;
            this.prmTextBoxPinCode.Size = new System.Drawing.Size(207, 22);
            this.prmTextBoxPinCode.TabIndex = 117;
            this.prmTextBoxPinCode.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxPinCode_TextBoxKeyPress);
            // 
            // prmLabelPinCode
            // 
            this.prmLabelPinCode.ActionStateData = null;
            this.prmLabelPinCode.ActionStates = null;
            this.prmLabelPinCode.AutoSize = true;
            this.prmLabelPinCode.Location = new System.Drawing.Point(33, 87);
            this.prmLabelPinCode.Name = "prmLabelPinCode";
            this.prmLabelPinCode.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPinCode.TabIndex = 116;
            this.prmLabelPinCode.Text = "Pin Code:";
            this.prmLabelPinCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.ActionStateData = null;
            this.prmTextBoxPassword.ActionStates = null;
            this.prmTextBoxPassword.Enabled = false;
            this.prmTextBoxPassword.Location = new System.Drawing.Point(172, 59);
            this.prmTextBoxPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPassword.MaxLength = 50;
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxPassword.PasswordChar = '*';
            this.prmTextBoxPassword.ReadOnly = true;
            this.prmTextBoxPassword.Required = true;
            this.prmTextBoxPassword.Size = new System.Drawing.Size(207, 22);
            this.prmTextBoxPassword.TabIndex = 115;
            this.prmTextBoxPassword.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxPassword_TextBoxKeyPress);
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.ActionStateData = null;
            this.prmLabelPassword.ActionStates = null;
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new System.Drawing.Point(33, 59);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new System.Drawing.Size(56, 13);
            this.prmLabelPassword.TabIndex = 114;
            this.prmLabelPassword.Text = "Password:";
            this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEPCSPinType
            // 
            this.prmLabelEPCSPinType.ActionStateData = null;
            this.prmLabelEPCSPinType.ActionStates = null;
            this.prmLabelEPCSPinType.AutoSize = true;
            this.prmLabelEPCSPinType.Location = new System.Drawing.Point(33, 32);
            this.prmLabelEPCSPinType.Name = "prmLabelEPCSPinType";
            this.prmLabelEPCSPinType.Size = new System.Drawing.Size(86, 13);
            this.prmLabelEPCSPinType.TabIndex = 113;
            this.prmLabelEPCSPinType.Text = "EPCS PIN Type:";
            this.prmLabelEPCSPinType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonHID
            // 
            this.prmRadioButtonHID.Actions = null;
            this.prmRadioButtonHID.ActionStateData = null;
            this.prmRadioButtonHID.ActionStates = null;
            this.prmRadioButtonHID.AutoSize = true;
            this.prmRadioButtonHID.AutoUseParentDataObject = false;
            this.prmRadioButtonHID.Checked = true;
            this.prmRadioButtonHID.Location = new System.Drawing.Point(256, 32);
            this.prmRadioButtonHID.Name = "prmRadioButtonHID";
            this.prmRadioButtonHID.Size = new System.Drawing.Size(84, 18);
            this.prmRadioButtonHID.TabIndex = 112;
            this.prmRadioButtonHID.TabStop = true;
            this.prmRadioButtonHID.Text = "HID Phone";
            this.prmRadioButtonHID.UseVisualStyleBackColor = true;
            this.prmRadioButtonHID.CheckedChanged += new System.EventHandler(this.EpcsPinType_CheckedChanged);
            // 
            // prmRadioButtonUSB
            // 
            this.prmRadioButtonUSB.Actions = null;
            this.prmRadioButtonUSB.ActionStateData = null;
            this.prmRadioButtonUSB.ActionStates = null;
            this.prmRadioButtonUSB.AutoSize = true;
            this.prmRadioButtonUSB.AutoUseParentDataObject = false;
            this.prmRadioButtonUSB.Location = new System.Drawing.Point(172, 32);
            this.prmRadioButtonUSB.Name = "prmRadioButtonUSB";
            this.prmRadioButtonUSB.Size = new System.Drawing.Size(53, 18);
            this.prmRadioButtonUSB.TabIndex = 110;
            this.prmRadioButtonUSB.Text = "USB";
            this.prmRadioButtonUSB.UseVisualStyleBackColor = true;
            this.prmRadioButtonUSB.CheckedChanged += new System.EventHandler(this.EpcsPinType_CheckedChanged);
            // 
            // prmLabelSignatureTitle
            // 
            this.prmLabelSignatureTitle.ActionStateData = null;
            this.prmLabelSignatureTitle.ActionStates = null;
            this.prmLabelSignatureTitle.AutoSize = true;
            this.prmLabelSignatureTitle.Location = new System.Drawing.Point(8, 7);
            this.prmLabelSignatureTitle.Name = "prmLabelSignatureTitle";
            this.prmLabelSignatureTitle.Size = new System.Drawing.Size(184, 13);
            this.prmLabelSignatureTitle.TabIndex = 109;
            this.prmLabelSignatureTitle.Text = "Provider Signature for Enabling EPCS";
            this.prmLabelSignatureTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelDeaDisclaimer
            // 
            this.prmPanelDeaDisclaimer.ActionStateData = null;
            this.prmPanelDeaDisclaimer.ActionStates = null;
            this.prmPanelDeaDisclaimer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelDeaDisclaimer.Controls.Add(this.prmCheckBoxAgreeToEpcsRequirements);
            this.prmPanelDeaDisclaimer.Controls.Add(this.prmTextBoxDEA);
            this.prmPanelDeaDisclaimer.Location = new System.Drawing.Point(5, 225);
            this.prmPanelDeaDisclaimer.Name = "prmPanelDeaDisclaimer";
            this.prmPanelDeaDisclaimer.Size = new System.Drawing.Size(608, 158);
            this.prmPanelDeaDisclaimer.TabIndex = 100;
            // 
            // prmCheckBoxAgreeToEpcsRequirements
            // 
            this.prmCheckBoxAgreeToEpcsRequirements.Actions = null;
            this.prmCheckBoxAgreeToEpcsRequirements.ActionStateData = null;
            this.prmCheckBoxAgreeToEpcsRequirements.ActionStates = null;
            this.prmCheckBoxAgreeToEpcsRequirements.AutoSize = true;
            this.prmCheckBoxAgreeToEpcsRequirements.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxAgreeToEpcsRequirements.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxAgreeToEpcsRequirements.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxAgreeToEpcsRequirements.Location = new System.Drawing.Point(11, 128);
            this.prmCheckBoxAgreeToEpcsRequirements.Name = "prmCheckBoxAgreeToEpcsRequirements";
            this.prmCheckBoxAgreeToEpcsRequirements.Size = new System.Drawing.Size(186, 17);
            this.prmCheckBoxAgreeToEpcsRequirements.TabIndex = 116;
            this.prmCheckBoxAgreeToEpcsRequirements.Text = "I agree to meet these requirements";
            this.prmCheckBoxAgreeToEpcsRequirements.UseVisualStyleBackColor = true;
            this.prmCheckBoxAgreeToEpcsRequirements.CheckedChanged += new System.EventHandler(this.prmCheckBoxAgreeToEpcsRequirements_CheckedChanged);
            // 
            // prmTextBoxDEA
            // 
            this.prmTextBoxDEA.ActionStateData = null;
            this.prmTextBoxDEA.ActionStates = null;
            this.prmTextBoxDEA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxDEA.Location = new System.Drawing.Point(4, 6);
            this.prmTextBoxDEA.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmTextBoxDEA.Multiline = true;
            this.prmTextBoxDEA.Name = "prmTextBoxDEA";
            this.prmTextBoxDEA.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxDEA.ReadOnly = true;
            this.prmTextBoxDEA.Size = new System.Drawing.Size(596, 106);
            this.prmTextBoxDEA.TabIndex = 0;
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(627, 29);
            this.controlWarning.TabIndex = 3;
            this.controlWarning.Visible = true;
            // 
            // prmLinkLabelLogicalAccessControl
            // 
            this.prmLinkLabelLogicalAccessControl.AutoSize = true;
            this.prmLinkLabelLogicalAccessControl.Location = new System.Drawing.Point(296, 7);
            this.prmLinkLabelLogicalAccessControl.Name = "prmLinkLabelLogicalAccessControl";
            this.prmLinkLabelLogicalAccessControl.Size = new System.Drawing.Size(140, 13);
            this.prmLinkLabelLogicalAccessControl.TabIndex = 126;
            this.prmLinkLabelLogicalAccessControl.TabStop = true;
            this.prmLinkLabelLogicalAccessControl.Text = "EPCS LogicalAccessControl";
            this.prmLinkLabelLogicalAccessControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelLogicalAccessControl.Visible = false;
            this.prmLinkLabelLogicalAccessControl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelLogicalAccessControl_LinkClicked);
            // 
            // ControlMessageEPCSGrantRequest
            // 
            this.AutoSize = true;
            this.Controls.Add(this.prmPanelGrantEpcs);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlMessageEPCSGrantRequest";
            this.Size = new System.Drawing.Size(627, 780);
            this.prmPanelGrantEpcs.ResumeLayout(false);
            this.prmPanelProviderInformation.ResumeLayout(false);
            this.prmPanelProviderInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAuthenticationUserName)).EndInit();
            this.prmPanelEpcsPinType.ResumeLayout(false);
            this.prmPanelEpcsPinType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            this.prmPanelDeaDisclaimer.ResumeLayout(false);
            this.prmPanelDeaDisclaimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDEA)).EndInit();
            this.ResumeLayout(false);
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelGrantEpcs;
        private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning controlWarning;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelDeaDisclaimer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDEA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxAgreeToEpcsRequirements;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelEpcsPinType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelProviderInformation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxAuthenticationUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelClinicNameValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelClinicName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelTitle;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProviderNameValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDeaValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDEA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonGrantEPCSRights;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxPinCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPinCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEPCSPinType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonHID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonUSB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSignatureTitle;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonTargetHID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonTargetUSB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExpirationText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNPIValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNPI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelPOB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelLogicalAccessControl;
    }
}
