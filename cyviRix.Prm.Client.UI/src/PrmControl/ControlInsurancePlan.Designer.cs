namespace cyviRix.Prm.Client.UI.PrmControl
{
    partial class ControlInsurancePlan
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
            this.components = new System.ComponentModel.Container();
            this.TextName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.LabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelPhoneType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.fndPayer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkboxCarrierAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._buttonCarrierCreate = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.textMemberIDFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.radioUseCarrierMemberIDFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioMemberIDFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioGroupIDFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUseCarrierGroupIDFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.textGroupIDFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.radioFeeList = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUseCarrierFeeList = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUseProviderFeeList = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findTextFeeSchedule = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioUseCarrierAmountAllowedList = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioAmountAllowedList = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findTextAmountAllowed = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioPayersPaperClaimFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioPlansPaperClaimFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findPaperClaimFormat = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioPayersElectronicClaimFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioPlansElectronicClaimFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findElectronicClaimFormat = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findTextInsurancePlanAccountType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioUseInsPlanAcctType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUseInsCarrierAcctType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox4 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox5 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox6 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox7 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox8 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.usePlanRulePrmRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.useCarrierRulePrmRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.reimbursementRuleFindTextControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTabControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageContactInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhone4 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone3 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone2 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhonePrimary = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this._planAddress = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
            this.tabPageSettings = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.prmGroupBox10 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.chkBoxAPCMPlanEligible = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.radioButtonDeselect = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonEligibleAPCM = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxNetwork = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxNoNetwork = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._btnMapToProviders = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.radioUseCarrierNoNetwork = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonPlanNoNetwork = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBox9 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox13 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioPayersPaperClaimDefaultOption = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findTextControlPaperClaimDefaultOptions = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioPlanPaperClaimDefaultOption = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxReferral = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxReferralRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmRadioButtonPlanReferralRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonReferralRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBox11 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._findTextAutoWriteoffAdjType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioUsePlanAutoWriteoffAdjType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUseCarrierAutoWriteoffAdjType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.tabPageClinical = new Crownwood.DotNetMagic.Controls.TabPage();
            this.findTextControlTypology = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelTypology = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelOrderDefaults = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.findTextControlPreferredLaboratories = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelPreferredLaboratories = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupBoxCCMCPOBHI = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.chkBoxCCMCPOBHIEligible = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.radioButtonDeselectCCMCPOBHI = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonCCMCPOBHIEligibity = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TextName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fndPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMemberIDFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGroupIDFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextFeeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAmountAllowed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPaperClaimFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findElectronicClaimFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextInsurancePlanAccountType)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            this.prmGroupBox3.SuspendLayout();
            this.prmGroupBox4.SuspendLayout();
            this.prmGroupBox5.SuspendLayout();
            this.prmGroupBox6.SuspendLayout();
            this.prmGroupBox7.SuspendLayout();
            this.prmGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reimbursementRuleFindTextControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).BeginInit();
            this.prmTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageContactInfo)).BeginInit();
            this.tabPageContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageSettings)).BeginInit();
            this.tabPageSettings.SuspendLayout();
            this.prmGroupBox10.SuspendLayout();
            this.prmGroupBoxNetwork.SuspendLayout();
            this.prmGroupBox9.SuspendLayout();
            this.prmGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPaperClaimDefaultOptions)).BeginInit();
            this.prmGroupBoxReferral.SuspendLayout();
            this.prmGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAutoWriteoffAdjType)).BeginInit();
            this.tabPageClinical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTypology)).BeginInit();
            this.prmPanelOrderDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPreferredLaboratories)).BeginInit();
            this.groupBoxCCMCPOBHI.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextName
            // 
            this.TextName.ActionStateData = null;
            this.TextName.ActionStates = null;
            this.TextName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.TextName.ColumnName = "Name";
            this.TextName.ControlContextKey = "Name";
            this.TextName.Label = this.LabelName;
            this.TextName.Location = new System.Drawing.Point(58, 40);
            this.TextName.Mask = null;
            this.TextName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.TextName.Name = "TextName";
            this.TextName.OnEnterValue = null;
            this.TextName.Padding = new System.Windows.Forms.Padding(4);
            this.TextName.Required = true;
            this.TextName.Size = new System.Drawing.Size(448, 22);
            this.TextName.TabIndex = 4;
            this.TextName.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // LabelName
            // 
            this.LabelName.ActionStateData = null;
            this.LabelName.ActionStates = null;
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(6, 40);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(35, 13);
            this.LabelName.TabIndex = 41;
            this.LabelName.Text = "Name";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInactive
            // 
            this.chkInactive.Actions = null;
            this.chkInactive.ActionStateData = null;
            this.chkInactive.ActionStates = null;
            this.chkInactive.AutoSize = true;
            this.chkInactive.BackColor = System.Drawing.Color.White;
            this.chkInactive.ColumnName = "Inactive";
            this.chkInactive.ControlContextKey = "Inactive";
            this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkInactive.Location = new System.Drawing.Point(442, 12);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(64, 17);
            this.chkInactive.TabIndex = 3;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = false;
            this.chkInactive.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // labelPhoneType
            // 
            this.labelPhoneType.ActionStateData = null;
            this.labelPhoneType.ActionStates = null;
            this.labelPhoneType.AutoSize = true;
            this.labelPhoneType.Location = new System.Drawing.Point(426, 99);
            this.labelPhoneType.Name = "labelPhoneType";
            this.labelPhoneType.Size = new System.Drawing.Size(65, 13);
            this.labelPhoneType.TabIndex = 46;
            this.labelPhoneType.Text = "Phone Type";
            this.labelPhoneType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPhone
            // 
            this.labelPhone.ActionStateData = null;
            this.labelPhone.ActionStates = null;
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(298, 99);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(78, 13);
            this.labelPhone.TabIndex = 43;
            this.labelPhone.Text = "Phone Number";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fndPayer
            // 
            this.fndPayer.ActionStateData = null;
            this.fndPayer.ActionStates = null;
            this.fndPayer.BackColor = System.Drawing.Color.White;
            this.fndPayer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fndPayer.ColumnName = "InsuranceCarrierUid";
            this.fndPayer.ControlContextKey = "InsuranceCarrierUid";
            this.fndPayer.DisplayOrderColumn = null;
            this.fndPayer.FindTableName = "ViewInsuranceCarrier";
            this.fndPayer.Label = this.lblPayer;
            this.fndPayer.Location = new System.Drawing.Point(58, 12);
            this.fndPayer.Name = "fndPayer";
            this.fndPayer.NameColumnName = "InsuranceCarrier.Corporation.Name";
            this.fndPayer.Required = true;
            this.fndPayer.SaveWhenModified = true;
            this.fndPayer.Size = new System.Drawing.Size(256, 22);
            this.fndPayer.TabIndex = 1;
            this.fndPayer.ToolTipText = "";
            this.fndPayer.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // lblPayer
            // 
            this.lblPayer.ActionStateData = null;
            this.lblPayer.ActionStates = null;
            this.lblPayer.AutoSize = true;
            this.lblPayer.Location = new System.Drawing.Point(6, 12);
            this.lblPayer.Name = "lblPayer";
            this.lblPayer.Size = new System.Drawing.Size(34, 13);
            this.lblPayer.TabIndex = 54;
            this.lblPayer.Text = "Payer";
            this.lblPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAddress
            // 
            this._labelAddress.ActionStateData = null;
            this._labelAddress.ActionStates = null;
            this._labelAddress.AutoSize = true;
            this._labelAddress.Location = new System.Drawing.Point(6, 99);
            this._labelAddress.Name = "_labelAddress";
            this._labelAddress.Size = new System.Drawing.Size(45, 13);
            this._labelAddress.TabIndex = 55;
            this._labelAddress.Text = "Address";
            this._labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkboxCarrierAddress
            // 
            this._checkboxCarrierAddress.Actions = null;
            this._checkboxCarrierAddress.ActionStateData = null;
            this._checkboxCarrierAddress.ActionStates = null;
            this._checkboxCarrierAddress.AutoSize = true;
            this._checkboxCarrierAddress.BackColor = System.Drawing.Color.White;
            this._checkboxCarrierAddress.ColumnName = "UseCarrierAddress";
            this._checkboxCarrierAddress.ControlContextKey = "UseCarrierAddress";
            this._checkboxCarrierAddress.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkboxCarrierAddress.Location = new System.Drawing.Point(86, 97);
            this._checkboxCarrierAddress.Name = "_checkboxCarrierAddress";
            this._checkboxCarrierAddress.SaveWhenModified = true;
            this._checkboxCarrierAddress.Size = new System.Drawing.Size(123, 17);
            this._checkboxCarrierAddress.TabIndex = 5;
            this._checkboxCarrierAddress.Text = "Use Payer\'s Address";
            this._checkboxCarrierAddress.UseVisualStyleBackColor = false;
            this._checkboxCarrierAddress.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // _buttonCarrierCreate
            // 
            this._buttonCarrierCreate.BackColor = System.Drawing.Color.White;
            this._buttonCarrierCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonCarrierCreate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonCarrierCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonCarrierCreate.Image = null;
            this._buttonCarrierCreate.Location = new System.Drawing.Point(323, 12);
            this._buttonCarrierCreate.Name = "_buttonCarrierCreate";
            this._buttonCarrierCreate.Size = new System.Drawing.Size(91, 22);
            this._buttonCarrierCreate.TabIndex = 2;
            this._buttonCarrierCreate.Text = "New Payer";
            this._buttonCarrierCreate.UseVisualStyleBackColor = false;
            this._buttonCarrierCreate.Click += new System.EventHandler(this._buttonCarrierCreate_Click);
            // 
            // textMemberIDFormat
            // 
            this.textMemberIDFormat.ActionStateData = null;
            this.textMemberIDFormat.ActionStates = null;
            this.textMemberIDFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textMemberIDFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.textMemberIDFormat.ColumnName = "MemberIDFormat";
            this.textMemberIDFormat.ControlContextKey = "MemberIDFormat";
            this.textMemberIDFormat.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textMemberIDFormat.Location = new System.Drawing.Point(224, 17);
            this.textMemberIDFormat.Mask = null;
            this.textMemberIDFormat.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textMemberIDFormat.Name = "textMemberIDFormat";
            this.textMemberIDFormat.Padding = new System.Windows.Forms.Padding(4);
            this.textMemberIDFormat.Size = new System.Drawing.Size(336, 22);
            this.textMemberIDFormat.TabIndex = 56;
            this.textMemberIDFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // radioUseCarrierMemberIDFormat
            // 
            this.radioUseCarrierMemberIDFormat.Actions = null;
            this.radioUseCarrierMemberIDFormat.ActionStateData = null;
            this.radioUseCarrierMemberIDFormat.ActionStates = null;
            this.radioUseCarrierMemberIDFormat.AutoSize = true;
            this.radioUseCarrierMemberIDFormat.AutoUseParentDataObject = false;
            this.radioUseCarrierMemberIDFormat.ColumnName = "UseCarrierMemberIDFormat";
            this.radioUseCarrierMemberIDFormat.ColumnValue = "True";
            this.radioUseCarrierMemberIDFormat.ControlContextKey = "UseCarrierMemberIDFormat";
            this.radioUseCarrierMemberIDFormat.Location = new System.Drawing.Point(7, 17);
            this.radioUseCarrierMemberIDFormat.Name = "radioUseCarrierMemberIDFormat";
            this.radioUseCarrierMemberIDFormat.Size = new System.Drawing.Size(177, 18);
            this.radioUseCarrierMemberIDFormat.TabIndex = 1;
            this.radioUseCarrierMemberIDFormat.Text = "Use Payer\'s Member ID Format";
            this.radioUseCarrierMemberIDFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseCarrierMemberIDFormat.CheckedChanged += new System.EventHandler(this.UseCarrierMemberIDFormat_CheckedChanged);
            // 
            // radioMemberIDFormat
            // 
            this.radioMemberIDFormat.Actions = null;
            this.radioMemberIDFormat.ActionStateData = null;
            this.radioMemberIDFormat.ActionStates = null;
            this.radioMemberIDFormat.AutoSize = true;
            this.radioMemberIDFormat.AutoUseParentDataObject = false;
            this.radioMemberIDFormat.ColumnName = "UseCarrierMemberIDFormat";
            this.radioMemberIDFormat.ColumnValue = "False";
            this.radioMemberIDFormat.ControlContextKey = "UseCarrierMemberIDFormat";
            this.radioMemberIDFormat.Location = new System.Drawing.Point(188, 16);
            this.radioMemberIDFormat.Name = "radioMemberIDFormat";
            this.radioMemberIDFormat.Size = new System.Drawing.Size(34, 18);
            this.radioMemberIDFormat.TabIndex = 2;
            this.radioMemberIDFormat.Text = " ";
            this.radioMemberIDFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioMemberIDFormat.CheckedChanged += new System.EventHandler(this.UseCarrierMemberIDFormat_CheckedChanged);
            // 
            // radioGroupIDFormat
            // 
            this.radioGroupIDFormat.Actions = null;
            this.radioGroupIDFormat.ActionStateData = null;
            this.radioGroupIDFormat.ActionStates = null;
            this.radioGroupIDFormat.AutoSize = true;
            this.radioGroupIDFormat.AutoUseParentDataObject = false;
            this.radioGroupIDFormat.ColumnName = "UseCarrierGroupIDFormat";
            this.radioGroupIDFormat.ColumnValue = "False";
            this.radioGroupIDFormat.ControlContextKey = "UseCarrierGroupIDFormat";
            this.radioGroupIDFormat.Location = new System.Drawing.Point(186, 16);
            this.radioGroupIDFormat.Name = "radioGroupIDFormat";
            this.radioGroupIDFormat.Size = new System.Drawing.Size(34, 18);
            this.radioGroupIDFormat.TabIndex = 2;
            this.radioGroupIDFormat.Text = " ";
            this.radioGroupIDFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioGroupIDFormat.CheckedChanged += new System.EventHandler(this.UseCarrierGroupIDFormat_CheckedChanged);
            // 
            // radioUseCarrierGroupIDFormat
            // 
            this.radioUseCarrierGroupIDFormat.Actions = null;
            this.radioUseCarrierGroupIDFormat.ActionStateData = null;
            this.radioUseCarrierGroupIDFormat.ActionStates = null;
            this.radioUseCarrierGroupIDFormat.AutoSize = true;
            this.radioUseCarrierGroupIDFormat.AutoUseParentDataObject = false;
            this.radioUseCarrierGroupIDFormat.ColumnName = "UseCarrierGroupIDFormat";
            this.radioUseCarrierGroupIDFormat.ColumnValue = "True";
            this.radioUseCarrierGroupIDFormat.ControlContextKey = "UseCarrierGroupIDFormat";
            this.radioUseCarrierGroupIDFormat.Location = new System.Drawing.Point(7, 17);
            this.radioUseCarrierGroupIDFormat.Name = "radioUseCarrierGroupIDFormat";
            this.radioUseCarrierGroupIDFormat.Size = new System.Drawing.Size(168, 18);
            this.radioUseCarrierGroupIDFormat.TabIndex = 1;
            this.radioUseCarrierGroupIDFormat.Text = "Use Payer\'s Group ID Format";
            this.radioUseCarrierGroupIDFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseCarrierGroupIDFormat.CheckedChanged += new System.EventHandler(this.UseCarrierGroupIDFormat_CheckedChanged);
            // 
            // textGroupIDFormat
            // 
            this.textGroupIDFormat.ActionStateData = null;
            this.textGroupIDFormat.ActionStates = null;
            this.textGroupIDFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textGroupIDFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.textGroupIDFormat.ColumnName = "GroupIDFormat";
            this.textGroupIDFormat.ControlContextKey = "GroupIDFormat";
            this.textGroupIDFormat.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textGroupIDFormat.Location = new System.Drawing.Point(225, 17);
            this.textGroupIDFormat.Mask = null;
            this.textGroupIDFormat.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textGroupIDFormat.Name = "textGroupIDFormat";
            this.textGroupIDFormat.Padding = new System.Windows.Forms.Padding(4);
            this.textGroupIDFormat.Size = new System.Drawing.Size(335, 22);
            this.textGroupIDFormat.TabIndex = 3;
            this.textGroupIDFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // radioFeeList
            // 
            this.radioFeeList.Actions = null;
            this.radioFeeList.ActionStateData = null;
            this.radioFeeList.ActionStates = null;
            this.radioFeeList.AutoSize = true;
            this.radioFeeList.AutoUseParentDataObject = false;
            this.radioFeeList.Location = new System.Drawing.Point(153, 15);
            this.radioFeeList.Name = "radioFeeList";
            this.radioFeeList.Size = new System.Drawing.Size(34, 18);
            this.radioFeeList.TabIndex = 3;
            this.radioFeeList.Text = " ";
            this.radioFeeList.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioFeeList.CheckedChanged += new System.EventHandler(this.FeeList_CheckedChanged);
            // 
            // radioUseCarrierFeeList
            // 
            this.radioUseCarrierFeeList.Actions = null;
            this.radioUseCarrierFeeList.ActionStateData = null;
            this.radioUseCarrierFeeList.ActionStates = null;
            this.radioUseCarrierFeeList.AutoSize = true;
            this.radioUseCarrierFeeList.AutoUseParentDataObject = false;
            this.radioUseCarrierFeeList.ColumnName = "UseCarrierFeeSchedule";
            this.radioUseCarrierFeeList.ColumnValue = "True";
            this.radioUseCarrierFeeList.ControlContextKey = "UseCarrierFeeSchedule";
            this.radioUseCarrierFeeList.Location = new System.Drawing.Point(7, 17);
            this.radioUseCarrierFeeList.Name = "radioUseCarrierFeeList";
            this.radioUseCarrierFeeList.Size = new System.Drawing.Size(127, 18);
            this.radioUseCarrierFeeList.TabIndex = 1;
            this.radioUseCarrierFeeList.Text = "Use Payer\'s Fee List";
            this.radioUseCarrierFeeList.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseCarrierFeeList.CheckedChanged += new System.EventHandler(this.FeeList_CheckedChanged);
            // 
            // radioUseProviderFeeList
            // 
            this.radioUseProviderFeeList.Actions = null;
            this.radioUseProviderFeeList.ActionStateData = null;
            this.radioUseProviderFeeList.ActionStates = null;
            this.radioUseProviderFeeList.AutoSize = true;
            this.radioUseProviderFeeList.AutoUseParentDataObject = false;
            this.radioUseProviderFeeList.ColumnName = "UseProviderFeeSchedule";
            this.radioUseProviderFeeList.ColumnValue = "True";
            this.radioUseProviderFeeList.ControlContextKey = "UseProviderFeeSchedule";
            this.radioUseProviderFeeList.Location = new System.Drawing.Point(7, 40);
            this.radioUseProviderFeeList.Name = "radioUseProviderFeeList";
            this.radioUseProviderFeeList.Size = new System.Drawing.Size(139, 18);
            this.radioUseProviderFeeList.TabIndex = 5;
            this.radioUseProviderFeeList.Text = "Use Provider\'s Fee List";
            this.radioUseProviderFeeList.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseProviderFeeList.CheckedChanged += new System.EventHandler(this.FeeList_CheckedChanged);
            // 
            // _findTextFeeSchedule
            // 
            this._findTextFeeSchedule.ActionStateData = null;
            this._findTextFeeSchedule.ActionStates = null;
            this._findTextFeeSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextFeeSchedule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._findTextFeeSchedule.BackColor = System.Drawing.Color.White;
            this._findTextFeeSchedule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextFeeSchedule.ColumnName = "FeeScheduleUid";
            this._findTextFeeSchedule.ControlContextKey = "FeeScheduleUid";
            this._findTextFeeSchedule.DisplayOrderColumn = null;
            this._findTextFeeSchedule.FindTableName = "FeeSchedule";
            this._findTextFeeSchedule.Location = new System.Drawing.Point(193, 13);
            this._findTextFeeSchedule.Modified = true;
            this._findTextFeeSchedule.Name = "_findTextFeeSchedule";
            this._findTextFeeSchedule.NameColumnName = "FeeSchedule.Name";
            this._findTextFeeSchedule.Size = new System.Drawing.Size(367, 23);
            this._findTextFeeSchedule.TabIndex = 4;
            this._findTextFeeSchedule.ToolTipText = "";
            this._findTextFeeSchedule.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // radioUseCarrierAmountAllowedList
            // 
            this.radioUseCarrierAmountAllowedList.Actions = null;
            this.radioUseCarrierAmountAllowedList.ActionStateData = null;
            this.radioUseCarrierAmountAllowedList.ActionStates = null;
            this.radioUseCarrierAmountAllowedList.AutoSize = true;
            this.radioUseCarrierAmountAllowedList.AutoUseParentDataObject = false;
            this.radioUseCarrierAmountAllowedList.ColumnName = "UseCarrierAmountAllowedFeeSchedule";
            this.radioUseCarrierAmountAllowedList.ColumnValue = "True";
            this.radioUseCarrierAmountAllowedList.ControlContextKey = "UseCarrierAmountAllowedFeeSchedule";
            this.radioUseCarrierAmountAllowedList.Location = new System.Drawing.Point(7, 17);
            this.radioUseCarrierAmountAllowedList.Name = "radioUseCarrierAmountAllowedList";
            this.radioUseCarrierAmountAllowedList.Size = new System.Drawing.Size(185, 18);
            this.radioUseCarrierAmountAllowedList.TabIndex = 1;
            this.radioUseCarrierAmountAllowedList.Text = "Use Payer\'s Amount Allowed List";
            this.radioUseCarrierAmountAllowedList.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseCarrierAmountAllowedList.CheckedChanged += new System.EventHandler(this.AmountAllowedList_CheckedChanged);
            // 
            // radioAmountAllowedList
            // 
            this.radioAmountAllowedList.Actions = null;
            this.radioAmountAllowedList.ActionStateData = null;
            this.radioAmountAllowedList.ActionStates = null;
            this.radioAmountAllowedList.AutoSize = true;
            this.radioAmountAllowedList.AutoUseParentDataObject = false;
            this.radioAmountAllowedList.ColumnName = "UseCarrierAmountAllowedFeeSchedule";
            this.radioAmountAllowedList.ColumnValue = "False";
            this.radioAmountAllowedList.ControlContextKey = "UseCarrierAmountAllowedFeeSchedule";
            this.radioAmountAllowedList.Location = new System.Drawing.Point(195, 17);
            this.radioAmountAllowedList.Name = "radioAmountAllowedList";
            this.radioAmountAllowedList.Size = new System.Drawing.Size(34, 18);
            this.radioAmountAllowedList.TabIndex = 2;
            this.radioAmountAllowedList.Text = " ";
            this.radioAmountAllowedList.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioAmountAllowedList.CheckedChanged += new System.EventHandler(this.AmountAllowedList_CheckedChanged);
            // 
            // _findTextAmountAllowed
            // 
            this._findTextAmountAllowed.ActionStateData = null;
            this._findTextAmountAllowed.ActionStates = null;
            this._findTextAmountAllowed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextAmountAllowed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._findTextAmountAllowed.BackColor = System.Drawing.Color.White;
            this._findTextAmountAllowed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextAmountAllowed.ColumnName = "AmountAllowedFeeScheduleUid";
            this._findTextAmountAllowed.ControlContextKey = "AmountAllowedFeeScheduleUid";
            this._findTextAmountAllowed.DisplayOrderColumn = null;
            this._findTextAmountAllowed.FindTableName = "FeeSchedule";
            this._findTextAmountAllowed.Location = new System.Drawing.Point(232, 15);
            this._findTextAmountAllowed.Modified = true;
            this._findTextAmountAllowed.Name = "_findTextAmountAllowed";
            this._findTextAmountAllowed.NameColumnName = "AmountAllowedFeeSchedule.Name";
            this._findTextAmountAllowed.Size = new System.Drawing.Size(333, 23);
            this._findTextAmountAllowed.TabIndex = 3;
            this._findTextAmountAllowed.ToolTipText = "";
            this._findTextAmountAllowed.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // radioPayersPaperClaimFormat
            // 
            this.radioPayersPaperClaimFormat.Actions = null;
            this.radioPayersPaperClaimFormat.ActionStateData = null;
            this.radioPayersPaperClaimFormat.ActionStates = null;
            this.radioPayersPaperClaimFormat.AutoSize = true;
            this.radioPayersPaperClaimFormat.AutoUseParentDataObject = false;
            this.radioPayersPaperClaimFormat.ColumnName = "UseCarrierPaperClaimFormat";
            this.radioPayersPaperClaimFormat.ColumnValue = "True";
            this.radioPayersPaperClaimFormat.ControlContextKey = "UseCarrierPaperClaimFormat";
            this.radioPayersPaperClaimFormat.Location = new System.Drawing.Point(7, 17);
            this.radioPayersPaperClaimFormat.Name = "radioPayersPaperClaimFormat";
            this.radioPayersPaperClaimFormat.Size = new System.Drawing.Size(181, 18);
            this.radioPayersPaperClaimFormat.TabIndex = 1;
            this.radioPayersPaperClaimFormat.Text = "Use Payer\'s Paper Claim Format";
            this.radioPayersPaperClaimFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioPayersPaperClaimFormat.CheckedChanged += new System.EventHandler(this.radioPayersPaperClaimFormat_CheckedChanged);
            // 
            // radioPlansPaperClaimFormat
            // 
            this.radioPlansPaperClaimFormat.Actions = null;
            this.radioPlansPaperClaimFormat.ActionStateData = null;
            this.radioPlansPaperClaimFormat.ActionStates = null;
            this.radioPlansPaperClaimFormat.AutoSize = true;
            this.radioPlansPaperClaimFormat.AutoUseParentDataObject = false;
            this.radioPlansPaperClaimFormat.ColumnName = "UseCarrierPaperClaimFormat";
            this.radioPlansPaperClaimFormat.ColumnValue = "False";
            this.radioPlansPaperClaimFormat.ControlContextKey = "UseCarrierPaperClaimFormat";
            this.radioPlansPaperClaimFormat.Location = new System.Drawing.Point(193, 16);
            this.radioPlansPaperClaimFormat.Name = "radioPlansPaperClaimFormat";
            this.radioPlansPaperClaimFormat.Size = new System.Drawing.Size(34, 18);
            this.radioPlansPaperClaimFormat.TabIndex = 2;
            this.radioPlansPaperClaimFormat.Text = " ";
            this.radioPlansPaperClaimFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioPlansPaperClaimFormat.CheckedChanged += new System.EventHandler(this.radioPayersPaperClaimFormat_CheckedChanged);
            // 
            // findPaperClaimFormat
            // 
            this.findPaperClaimFormat.ActionStateData = null;
            this.findPaperClaimFormat.ActionStates = null;
            this.findPaperClaimFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findPaperClaimFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.findPaperClaimFormat.BackColor = System.Drawing.Color.White;
            this.findPaperClaimFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPaperClaimFormat.ColumnName = "PaperClaimFormatUid";
            this.findPaperClaimFormat.ControlContextKey = "PaperClaimFormatUid";
            this.findPaperClaimFormat.DisplayOrderColumn = null;
            this.findPaperClaimFormat.FindTableName = "ListClaimFormat";
            this.findPaperClaimFormat.Location = new System.Drawing.Point(232, 17);
            this.findPaperClaimFormat.Modified = true;
            this.findPaperClaimFormat.Name = "findPaperClaimFormat";
            this.findPaperClaimFormat.NameColumnName = "PaperClaimFormat.Name";
            this.findPaperClaimFormat.Size = new System.Drawing.Size(313, 23);
            this.findPaperClaimFormat.TabIndex = 3;
            this.findPaperClaimFormat.ToolTipText = "";
            this.findPaperClaimFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // radioPayersElectronicClaimFormat
            // 
            this.radioPayersElectronicClaimFormat.Actions = null;
            this.radioPayersElectronicClaimFormat.ActionStateData = null;
            this.radioPayersElectronicClaimFormat.ActionStates = null;
            this.radioPayersElectronicClaimFormat.AutoSize = true;
            this.radioPayersElectronicClaimFormat.AutoUseParentDataObject = false;
            this.radioPayersElectronicClaimFormat.ColumnName = "UseCarrierElectronicClaimFormat";
            this.radioPayersElectronicClaimFormat.ColumnValue = "True";
            this.radioPayersElectronicClaimFormat.ControlContextKey = "UseCarrierElectronicClaimFormat";
            this.radioPayersElectronicClaimFormat.Location = new System.Drawing.Point(7, 17);
            this.radioPayersElectronicClaimFormat.Name = "radioPayersElectronicClaimFormat";
            this.radioPayersElectronicClaimFormat.Size = new System.Drawing.Size(200, 18);
            this.radioPayersElectronicClaimFormat.TabIndex = 1;
            this.radioPayersElectronicClaimFormat.Text = "Use Payer\'s Electronic Claim Format";
            this.radioPayersElectronicClaimFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioPayersElectronicClaimFormat.CheckedChanged += new System.EventHandler(this.radioPayersElectronicClaimFormat_CheckedChanged);
            // 
            // radioPlansElectronicClaimFormat
            // 
            this.radioPlansElectronicClaimFormat.Actions = null;
            this.radioPlansElectronicClaimFormat.ActionStateData = null;
            this.radioPlansElectronicClaimFormat.ActionStates = null;
            this.radioPlansElectronicClaimFormat.AutoSize = true;
            this.radioPlansElectronicClaimFormat.AutoUseParentDataObject = false;
            this.radioPlansElectronicClaimFormat.ColumnName = "UseCarrierElectronicClaimFormat";
            this.radioPlansElectronicClaimFormat.ColumnValue = "False";
            this.radioPlansElectronicClaimFormat.ControlContextKey = "UseCarrierElectronicClaimFormat";
            this.radioPlansElectronicClaimFormat.Location = new System.Drawing.Point(210, 16);
            this.radioPlansElectronicClaimFormat.Name = "radioPlansElectronicClaimFormat";
            this.radioPlansElectronicClaimFormat.Size = new System.Drawing.Size(34, 18);
            this.radioPlansElectronicClaimFormat.TabIndex = 2;
            this.radioPlansElectronicClaimFormat.Tag = " ";
            this.radioPlansElectronicClaimFormat.Text = " ";
            this.radioPlansElectronicClaimFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioPlansElectronicClaimFormat.CheckedChanged += new System.EventHandler(this.radioPayersElectronicClaimFormat_CheckedChanged);
            // 
            // findElectronicClaimFormat
            // 
            this.findElectronicClaimFormat.ActionStateData = null;
            this.findElectronicClaimFormat.ActionStates = null;
            this.findElectronicClaimFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findElectronicClaimFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.findElectronicClaimFormat.BackColor = System.Drawing.Color.White;
            this.findElectronicClaimFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findElectronicClaimFormat.ColumnName = "ElectronicClaimFormatUid";
            this.findElectronicClaimFormat.ControlContextKey = "ElectronicClaimFormatUid";
            this.findElectronicClaimFormat.DisplayOrderColumn = null;
            this.findElectronicClaimFormat.FindTableName = "ListClaimFormat";
            this.findElectronicClaimFormat.Location = new System.Drawing.Point(247, 14);
            this.findElectronicClaimFormat.Modified = true;
            this.findElectronicClaimFormat.Name = "findElectronicClaimFormat";
            this.findElectronicClaimFormat.NameColumnName = "ElectronicClaimFormat.Name";
            this.findElectronicClaimFormat.Size = new System.Drawing.Size(301, 23);
            this.findElectronicClaimFormat.TabIndex = 3;
            this.findElectronicClaimFormat.ToolTipText = "";
            this.findElectronicClaimFormat.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // _findTextInsurancePlanAccountType
            // 
            this._findTextInsurancePlanAccountType.ActionStateData = null;
            this._findTextInsurancePlanAccountType.ActionStates = null;
            this._findTextInsurancePlanAccountType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextInsurancePlanAccountType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._findTextInsurancePlanAccountType.BackColor = System.Drawing.Color.White;
            this._findTextInsurancePlanAccountType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextInsurancePlanAccountType.ColumnName = "AccountTypeUid";
            this._findTextInsurancePlanAccountType.ControlContextKey = "AccountTypeUid";
            this._findTextInsurancePlanAccountType.DisplayOrderColumn = null;
            this._findTextInsurancePlanAccountType.FindTableName = "ListAccountType";
            this._findTextInsurancePlanAccountType.Location = new System.Drawing.Point(213, 17);
            this._findTextInsurancePlanAccountType.Modified = true;
            this._findTextInsurancePlanAccountType.Name = "_findTextInsurancePlanAccountType";
            this._findTextInsurancePlanAccountType.Size = new System.Drawing.Size(347, 23);
            this._findTextInsurancePlanAccountType.TabIndex = 3;
            this._findTextInsurancePlanAccountType.ToolTipText = "";
            this._findTextInsurancePlanAccountType.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // radioUseInsPlanAcctType
            // 
            this.radioUseInsPlanAcctType.Actions = null;
            this.radioUseInsPlanAcctType.ActionStateData = null;
            this.radioUseInsPlanAcctType.ActionStates = null;
            this.radioUseInsPlanAcctType.AutoSize = true;
            this.radioUseInsPlanAcctType.AutoUseParentDataObject = false;
            this.radioUseInsPlanAcctType.ColumnName = "UseInsuranceCarrierAccountType";
            this.radioUseInsPlanAcctType.ColumnValue = "False";
            this.radioUseInsPlanAcctType.ControlContextKey = "UseInsuranceCarrierAccountType";
            this.radioUseInsPlanAcctType.Location = new System.Drawing.Point(174, 17);
            this.radioUseInsPlanAcctType.Name = "radioUseInsPlanAcctType";
            this.radioUseInsPlanAcctType.Size = new System.Drawing.Size(34, 18);
            this.radioUseInsPlanAcctType.TabIndex = 1;
            this.radioUseInsPlanAcctType.Text = " ";
            this.radioUseInsPlanAcctType.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseInsPlanAcctType.CheckedChanged += new System.EventHandler(this.radioUseInsPlanAcctType_CheckedChanged);
            // 
            // radioUseInsCarrierAcctType
            // 
            this.radioUseInsCarrierAcctType.Actions = null;
            this.radioUseInsCarrierAcctType.ActionStateData = null;
            this.radioUseInsCarrierAcctType.ActionStates = null;
            this.radioUseInsCarrierAcctType.AutoSize = true;
            this.radioUseInsCarrierAcctType.AutoUseParentDataObject = false;
            this.radioUseInsCarrierAcctType.ColumnName = "UseInsuranceCarrierAccountType";
            this.radioUseInsCarrierAcctType.ColumnValue = "True";
            this.radioUseInsCarrierAcctType.ControlContextKey = "UseInsuranceCarrierAccountType";
            this.radioUseInsCarrierAcctType.Location = new System.Drawing.Point(7, 17);
            this.radioUseInsCarrierAcctType.Name = "radioUseInsCarrierAcctType";
            this.radioUseInsCarrierAcctType.Size = new System.Drawing.Size(157, 18);
            this.radioUseInsCarrierAcctType.TabIndex = 0;
            this.radioUseInsCarrierAcctType.Text = "Use Payer\'s Account Type";
            this.radioUseInsCarrierAcctType.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseInsCarrierAcctType.CheckedChanged += new System.EventHandler(this.radioUseInsCarrierAcctType_CheckedChanged);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.ActionStateData = null;
            this.prmGroupBox1.ActionStates = null;
            this.prmGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox1.BackColor = System.Drawing.Color.White;
            this.prmGroupBox1.Controls.Add(this.radioUseInsCarrierAcctType);
            this.prmGroupBox1.Controls.Add(this.radioUseInsPlanAcctType);
            this.prmGroupBox1.Controls.Add(this._findTextInsurancePlanAccountType);
            this.prmGroupBox1.Location = new System.Drawing.Point(5, 3);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(570, 46);
            this.prmGroupBox1.TabIndex = 10;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Account Type";
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.ActionStateData = null;
            this.prmGroupBox2.ActionStates = null;
            this.prmGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox2.BackColor = System.Drawing.Color.White;
            this.prmGroupBox2.Controls.Add(this.radioUseCarrierFeeList);
            this.prmGroupBox2.Controls.Add(this.radioUseProviderFeeList);
            this.prmGroupBox2.Controls.Add(this.radioFeeList);
            this.prmGroupBox2.Controls.Add(this._findTextFeeSchedule);
            this.prmGroupBox2.Location = new System.Drawing.Point(5, 55);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(570, 68);
            this.prmGroupBox2.TabIndex = 20;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Fee List";
            // 
            // prmGroupBox3
            // 
            this.prmGroupBox3.ActionStateData = null;
            this.prmGroupBox3.ActionStates = null;
            this.prmGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox3.BackColor = System.Drawing.Color.White;
            this.prmGroupBox3.Controls.Add(this.radioUseCarrierAmountAllowedList);
            this.prmGroupBox3.Controls.Add(this.radioAmountAllowedList);
            this.prmGroupBox3.Controls.Add(this._findTextAmountAllowed);
            this.prmGroupBox3.Location = new System.Drawing.Point(3, 128);
            this.prmGroupBox3.Name = "prmGroupBox3";
            this.prmGroupBox3.Size = new System.Drawing.Size(570, 44);
            this.prmGroupBox3.TabIndex = 30;
            this.prmGroupBox3.TabStop = false;
            this.prmGroupBox3.Text = "Amount Allowed List";
            // 
            // prmGroupBox4
            // 
            this.prmGroupBox4.ActionStateData = null;
            this.prmGroupBox4.ActionStates = null;
            this.prmGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox4.Controls.Add(this.radioPayersPaperClaimFormat);
            this.prmGroupBox4.Controls.Add(this.radioPlansPaperClaimFormat);
            this.prmGroupBox4.Controls.Add(this.findPaperClaimFormat);
            this.prmGroupBox4.Location = new System.Drawing.Point(8, 17);
            this.prmGroupBox4.Name = "prmGroupBox4";
            this.prmGroupBox4.Size = new System.Drawing.Size(555, 46);
            this.prmGroupBox4.TabIndex = 40;
            this.prmGroupBox4.TabStop = false;
            this.prmGroupBox4.Text = "Paper Claim Format";
            // 
            // prmGroupBox5
            // 
            this.prmGroupBox5.ActionStateData = null;
            this.prmGroupBox5.ActionStates = null;
            this.prmGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox5.Controls.Add(this.radioPayersElectronicClaimFormat);
            this.prmGroupBox5.Controls.Add(this.findElectronicClaimFormat);
            this.prmGroupBox5.Controls.Add(this.radioPlansElectronicClaimFormat);
            this.prmGroupBox5.Location = new System.Drawing.Point(6, 65);
            this.prmGroupBox5.Name = "prmGroupBox5";
            this.prmGroupBox5.Size = new System.Drawing.Size(558, 46);
            this.prmGroupBox5.TabIndex = 50;
            this.prmGroupBox5.TabStop = false;
            this.prmGroupBox5.Text = "Electronic Claim Format";
            // 
            // prmGroupBox6
            // 
            this.prmGroupBox6.ActionStateData = null;
            this.prmGroupBox6.ActionStates = null;
            this.prmGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox6.BackColor = System.Drawing.Color.White;
            this.prmGroupBox6.Controls.Add(this.radioUseCarrierMemberIDFormat);
            this.prmGroupBox6.Controls.Add(this.radioMemberIDFormat);
            this.prmGroupBox6.Controls.Add(this.textMemberIDFormat);
            this.prmGroupBox6.Location = new System.Drawing.Point(4, 347);
            this.prmGroupBox6.Name = "prmGroupBox6";
            this.prmGroupBox6.Size = new System.Drawing.Size(570, 46);
            this.prmGroupBox6.TabIndex = 3;
            this.prmGroupBox6.TabStop = false;
            this.prmGroupBox6.Text = "Member ID Format";
            // 
            // prmGroupBox7
            // 
            this.prmGroupBox7.ActionStateData = null;
            this.prmGroupBox7.ActionStates = null;
            this.prmGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox7.BackColor = System.Drawing.Color.White;
            this.prmGroupBox7.Controls.Add(this.radioUseCarrierGroupIDFormat);
            this.prmGroupBox7.Controls.Add(this.radioGroupIDFormat);
            this.prmGroupBox7.Controls.Add(this.textGroupIDFormat);
            this.prmGroupBox7.Location = new System.Drawing.Point(4, 397);
            this.prmGroupBox7.Name = "prmGroupBox7";
            this.prmGroupBox7.Size = new System.Drawing.Size(570, 46);
            this.prmGroupBox7.TabIndex = 70;
            this.prmGroupBox7.TabStop = false;
            this.prmGroupBox7.Text = "Group ID Format";
            // 
            // prmGroupBox8
            // 
            this.prmGroupBox8.ActionStateData = null;
            this.prmGroupBox8.ActionStates = null;
            this.prmGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox8.BackColor = System.Drawing.Color.White;
            this.prmGroupBox8.Controls.Add(this.usePlanRulePrmRadioButton);
            this.prmGroupBox8.Controls.Add(this.useCarrierRulePrmRadioButton);
            this.prmGroupBox8.Controls.Add(this.reimbursementRuleFindTextControl);
            this.prmGroupBox8.Location = new System.Drawing.Point(4, 449);
            this.prmGroupBox8.Name = "prmGroupBox8";
            this.prmGroupBox8.Size = new System.Drawing.Size(570, 46);
            this.prmGroupBox8.TabIndex = 71;
            this.prmGroupBox8.TabStop = false;
            this.prmGroupBox8.Text = "Reimbursement Rule";
            // 
            // usePlanRulePrmRadioButton
            // 
            this.usePlanRulePrmRadioButton.Actions = null;
            this.usePlanRulePrmRadioButton.ActionStateData = null;
            this.usePlanRulePrmRadioButton.ActionStates = null;
            this.usePlanRulePrmRadioButton.AutoSize = true;
            this.usePlanRulePrmRadioButton.AutoUseParentDataObject = false;
            this.usePlanRulePrmRadioButton.ColumnValue = "False";
            this.usePlanRulePrmRadioButton.Location = new System.Drawing.Point(198, 16);
            this.usePlanRulePrmRadioButton.Name = "usePlanRulePrmRadioButton";
            this.usePlanRulePrmRadioButton.Size = new System.Drawing.Size(34, 18);
            this.usePlanRulePrmRadioButton.TabIndex = 1;
            this.usePlanRulePrmRadioButton.Text = " ";
            this.usePlanRulePrmRadioButton.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.usePlanRulePrmRadioButton.CheckedChanged += new System.EventHandler(this.usePlanRulePrmRadioButton_CheckedChanged);
            // 
            // useCarrierRulePrmRadioButton
            // 
            this.useCarrierRulePrmRadioButton.Actions = null;
            this.useCarrierRulePrmRadioButton.ActionStateData = null;
            this.useCarrierRulePrmRadioButton.ActionStates = null;
            this.useCarrierRulePrmRadioButton.AutoSize = true;
            this.useCarrierRulePrmRadioButton.AutoUseParentDataObject = false;
            this.useCarrierRulePrmRadioButton.ColumnName = null;
            this.useCarrierRulePrmRadioButton.ColumnValue = null;
            this.useCarrierRulePrmRadioButton.ControlContextKey = null;
            this.useCarrierRulePrmRadioButton.Location = new System.Drawing.Point(7, 17);
            this.useCarrierRulePrmRadioButton.Name = "useCarrierRulePrmRadioButton";
            this.useCarrierRulePrmRadioButton.Size = new System.Drawing.Size(188, 18);
            this.useCarrierRulePrmRadioButton.TabIndex = 0;
            this.useCarrierRulePrmRadioButton.TabStop = true;
            this.useCarrierRulePrmRadioButton.Text = "Use Payer\'s Reimbursement Rule";
            this.useCarrierRulePrmRadioButton.UseVisualStyleBackColor = true;
            this.useCarrierRulePrmRadioButton.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.useCarrierRulePrmRadioButton.CheckedChanged += new System.EventHandler(this.useCarrierRulePrmRadioButton_CheckedChanged);
            // 
            // reimbursementRuleFindTextControl
            // 
            this.reimbursementRuleFindTextControl.ActionStateData = null;
            this.reimbursementRuleFindTextControl.ActionStates = null;
            this.reimbursementRuleFindTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reimbursementRuleFindTextControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reimbursementRuleFindTextControl.BackColor = System.Drawing.Color.White;
            this.reimbursementRuleFindTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reimbursementRuleFindTextControl.ColumnName = "ReimbursementRuleUid";
            this.reimbursementRuleFindTextControl.ControlContextKey = "ReimbursementRuleUid";
            this.reimbursementRuleFindTextControl.DisplayOrderColumn = null;
            this.reimbursementRuleFindTextControl.FindTableName = "ListReimbursementRule";
            this.reimbursementRuleFindTextControl.Location = new System.Drawing.Point(237, 14);
            this.reimbursementRuleFindTextControl.Name = "reimbursementRuleFindTextControl";
            this.reimbursementRuleFindTextControl.NameColumnName = "ReimbursementRule.Name";
            this.reimbursementRuleFindTextControl.Size = new System.Drawing.Size(323, 23);
            this.reimbursementRuleFindTextControl.TabIndex = 2;
            this.reimbursementRuleFindTextControl.ToolTipText = "";
            this.reimbursementRuleFindTextControl.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // prmTabControl1
            // 
            this.prmTabControl1.AllowDragReorder = false;
            this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.prmTabControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmTabControl1.IDE2005HeaderBorder = true;
            this.prmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.prmTabControl1.Name = "prmTabControl1";
            this.prmTabControl1.OfficeDockSides = false;
            this.prmTabControl1.SelectedIndex = 1;
            this.prmTabControl1.ShowClose = false;
            this.prmTabControl1.ShowDropSelect = false;
            this.prmTabControl1.Size = new System.Drawing.Size(675, 780);
            this.prmTabControl1.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE;
            this.prmTabControl1.TabIndex = 77;
            this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageContactInfo,
            this.tabPageSettings,
            this.tabPageClinical});
            this.prmTabControl1.TextTips = true;
            // 
            // tabPageContactInfo
            // 
            this.tabPageContactInfo.BackColor = System.Drawing.Color.White;
            this.tabPageContactInfo.Controls.Add(this._textExternalID);
            this.tabPageContactInfo.Controls.Add(this._labelID);
            this.tabPageContactInfo.Controls.Add(this.prmTextBoxNotes);
            this.tabPageContactInfo.Controls.Add(this.prmLabel1);
            this.tabPageContactInfo.Controls.Add(this.fndPayer);
            this.tabPageContactInfo.Controls.Add(this.chkInactive);
            this.tabPageContactInfo.Controls.Add(this.LabelName);
            this.tabPageContactInfo.Controls.Add(this.TextName);
            this.tabPageContactInfo.Controls.Add(this.labelPhone);
            this.tabPageContactInfo.Controls.Add(this.labelPhoneType);
            this.tabPageContactInfo.Controls.Add(this.lblPayer);
            this.tabPageContactInfo.Controls.Add(this._labelAddress);
            this.tabPageContactInfo.Controls.Add(this._checkboxCarrierAddress);
            this.tabPageContactInfo.Controls.Add(this._buttonCarrierCreate);
            this.tabPageContactInfo.Controls.Add(this.controlPhone4);
            this.tabPageContactInfo.Controls.Add(this.controlPhone3);
            this.tabPageContactInfo.Controls.Add(this.controlPhone2);
            this.tabPageContactInfo.Controls.Add(this.controlPhonePrimary);
            this.tabPageContactInfo.Controls.Add(this._planAddress);
            this.tabPageContactInfo.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageContactInfo.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageContactInfo.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageContactInfo.Location = new System.Drawing.Point(1, 24);
            this.tabPageContactInfo.Name = "tabPageContactInfo";
            this.tabPageContactInfo.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageContactInfo.Selected = false;
            this.tabPageContactInfo.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageContactInfo.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageContactInfo.Size = new System.Drawing.Size(673, 713);
            this.tabPageContactInfo.TabIndex = 4;
            this.tabPageContactInfo.Text = "Contact Info";
            this.tabPageContactInfo.Title = "Contact Info";
            this.tabPageContactInfo.ToolTip = "Contact Info";
            this.tabPageContactInfo.UseVisualStyleBackColor = false;
            // 
            // _textExternalID
            // 
            this._textExternalID.ActionStateData = null;
            this._textExternalID.ActionStates = null;
            this._textExternalID.BackColor = System.Drawing.SystemColors.Window;
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(58, 66);
            this._textExternalID.Mask = null;
            this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(100, 22);
            this._textExternalID.TabIndex = 58;
            // 
            // _labelID
            // 
            this._labelID.ActionStateData = null;
            this._labelID.ActionStates = null;
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(6, 66);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 59;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNotes
            // 
            this.prmTextBoxNotes.ActionStateData = null;
            this.prmTextBoxNotes.ActionStates = null;
            this.prmTextBoxNotes.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxNotes.ColumnName = "Notes";
            this.prmTextBoxNotes.ControlContextKey = "Notes";
            this.prmTextBoxNotes.Location = new System.Drawing.Point(67, 290);
            this.prmTextBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmTextBoxNotes.Multiline = true;
            this.prmTextBoxNotes.Name = "prmTextBoxNotes";
            this.prmTextBoxNotes.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxNotes.Size = new System.Drawing.Size(437, 117);
            this.prmTextBoxNotes.TabIndex = 57;
            this.prmTextBoxNotes.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // prmLabel1
            // 
            this.prmLabel1.ActionStateData = null;
            this.prmLabel1.ActionStates = null;
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(6, 290);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(35, 13);
            this.prmLabel1.TabIndex = 56;
            this.prmLabel1.Text = "Notes";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPhone4
            // 
            this.controlPhone4.BackColor = System.Drawing.Color.White;
            this.controlPhone4.ColumnName = "Phone4";
            this.controlPhone4.ControlContextKey = "Phone4";
            this.controlPhone4.Location = new System.Drawing.Point(298, 208);
            this.controlPhone4.Name = "controlPhone4";
            this.controlPhone4.NeverShowInkButton = false;
            this.controlPhone4.RequireBothPhoneTextAndType = true;
            this.controlPhone4.Required = false;
            this.controlPhone4.Size = new System.Drawing.Size(208, 24);
            this.controlPhone4.TabIndex = 10;
            this.controlPhone4.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // controlPhone3
            // 
            this.controlPhone3.BackColor = System.Drawing.Color.White;
            this.controlPhone3.ColumnName = "Phone3";
            this.controlPhone3.ControlContextKey = "Phone3";
            this.controlPhone3.Location = new System.Drawing.Point(298, 180);
            this.controlPhone3.Name = "controlPhone3";
            this.controlPhone3.NeverShowInkButton = false;
            this.controlPhone3.RequireBothPhoneTextAndType = true;
            this.controlPhone3.Required = false;
            this.controlPhone3.Size = new System.Drawing.Size(208, 24);
            this.controlPhone3.TabIndex = 9;
            this.controlPhone3.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // controlPhone2
            // 
            this.controlPhone2.BackColor = System.Drawing.Color.White;
            this.controlPhone2.ColumnName = "Phone2";
            this.controlPhone2.ControlContextKey = "Phone2";
            this.controlPhone2.Location = new System.Drawing.Point(298, 151);
            this.controlPhone2.Name = "controlPhone2";
            this.controlPhone2.NeverShowInkButton = false;
            this.controlPhone2.RequireBothPhoneTextAndType = true;
            this.controlPhone2.Required = false;
            this.controlPhone2.Size = new System.Drawing.Size(208, 24);
            this.controlPhone2.TabIndex = 8;
            this.controlPhone2.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // controlPhonePrimary
            // 
            this.controlPhonePrimary.BackColor = System.Drawing.Color.White;
            this.controlPhonePrimary.ColumnName = "Phone";
            this.controlPhonePrimary.ControlContextKey = "Phone";
            this.controlPhonePrimary.Location = new System.Drawing.Point(298, 123);
            this.controlPhonePrimary.Name = "controlPhonePrimary";
            this.controlPhonePrimary.NeverShowInkButton = false;
            this.controlPhonePrimary.RequireBothPhoneTextAndType = true;
            this.controlPhonePrimary.Required = false;
            this.controlPhonePrimary.Size = new System.Drawing.Size(208, 24);
            this.controlPhonePrimary.TabIndex = 7;
            this.controlPhonePrimary.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // _planAddress
            // 
            this._planAddress.BackColor = System.Drawing.Color.White;
            this._planAddress.ColumnName = "Address";
            this._planAddress.ControlContextKey = "Address";
            this._planAddress.Location = new System.Drawing.Point(6, 123);
            this._planAddress.Name = "_planAddress";
            this._planAddress.PhoneNumberTextBox = null;
            this._planAddress.Required = false;
            this._planAddress.Size = new System.Drawing.Size(280, 163);
            this._planAddress.TabIndex = 6;
            this._planAddress.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.tabPageSettings.AutoScroll = true;
            this.tabPageSettings.BackColor = System.Drawing.Color.White;
            this.tabPageSettings.Controls.Add(this.groupBoxCCMCPOBHI);
            this.tabPageSettings.Controls.Add(this.prmGroupBox10);
            this.tabPageSettings.Controls.Add(this.prmGroupBoxNetwork);
            this.tabPageSettings.Controls.Add(this.prmGroupBox9);
            this.tabPageSettings.Controls.Add(this.prmGroupBoxReferral);
            this.tabPageSettings.Controls.Add(this.prmGroupBox11);
            this.tabPageSettings.Controls.Add(this.prmGroupBox1);
            this.tabPageSettings.Controls.Add(this.prmGroupBox3);
            this.tabPageSettings.Controls.Add(this.prmGroupBox2);
            this.tabPageSettings.Controls.Add(this.prmGroupBox8);
            this.tabPageSettings.Controls.Add(this.prmGroupBox7);
            this.tabPageSettings.Controls.Add(this.prmGroupBox6);
            this.tabPageSettings.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageSettings.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageSettings.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageSettings.Location = new System.Drawing.Point(1, 24);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageSettings.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageSettings.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageSettings.Size = new System.Drawing.Size(673, 755);
            this.tabPageSettings.TabIndex = 5;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.Title = "Settings";
            this.tabPageSettings.ToolTip = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = false;
            // 
            // prmGroupBox10
            // 
            this.prmGroupBox10.ActionStateData = null;
            this.prmGroupBox10.ActionStates = null;
            this.prmGroupBox10.BackColor = System.Drawing.Color.White;
            this.prmGroupBox10.Controls.Add(this.chkBoxAPCMPlanEligible);
            this.prmGroupBox10.Controls.Add(this.radioButtonDeselect);
            this.prmGroupBox10.Controls.Add(this.radioButtonEligibleAPCM);
            this.prmGroupBox10.Location = new System.Drawing.Point(5, 665);
            this.prmGroupBox10.Name = "prmGroupBox10";
            this.prmGroupBox10.Size = new System.Drawing.Size(571, 41);
            this.prmGroupBox10.TabIndex = 85;
            this.prmGroupBox10.TabStop = false;
            this.prmGroupBox10.Text = "APCM Eligible";
            // 
            // chkBoxAPCMPlanEligible
            // 
            this.chkBoxAPCMPlanEligible.Actions = null;
            this.chkBoxAPCMPlanEligible.ActionStateData = null;
            this.chkBoxAPCMPlanEligible.ActionStates = null;
            this.chkBoxAPCMPlanEligible.AutoSize = true;
            this.chkBoxAPCMPlanEligible.ColumnName = "EligibleAPCM";
            this.chkBoxAPCMPlanEligible.ControlContextKey = "EligibleAPCM";
            this.chkBoxAPCMPlanEligible.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxAPCMPlanEligible.Location = new System.Drawing.Point(260, 18);
            this.chkBoxAPCMPlanEligible.Name = "chkBoxAPCMPlanEligible";
            this.chkBoxAPCMPlanEligible.Size = new System.Drawing.Size(116, 17);
            this.chkBoxAPCMPlanEligible.TabIndex = 4;
            this.chkBoxAPCMPlanEligible.Text = "APCM Plan Eligible";
            this.chkBoxAPCMPlanEligible.UseVisualStyleBackColor = true;
            // 
            // radioButtonDeselect
            // 
            this.radioButtonDeselect.Actions = null;
            this.radioButtonDeselect.ActionStateData = null;
            this.radioButtonDeselect.ActionStates = null;
            this.radioButtonDeselect.AutoSize = true;
            this.radioButtonDeselect.AutoUseParentDataObject = false;
            this.radioButtonDeselect.ColumnName = "UseCarrierEligibleAPCM";
            this.radioButtonDeselect.ColumnValue = "False";
            this.radioButtonDeselect.ControlContextKey = "UseCarrierEligibleAPCM";
            this.radioButtonDeselect.Location = new System.Drawing.Point(223, 16);
            this.radioButtonDeselect.Name = "radioButtonDeselect";
            this.radioButtonDeselect.Size = new System.Drawing.Size(37, 18);
            this.radioButtonDeselect.TabIndex = 1;
            this.radioButtonDeselect.Text = "  ";
            this.radioButtonDeselect.ToolTipText = "Press to de-select";
            this.radioButtonDeselect.UseVisualStyleBackColor = true;
            // 
            // radioButtonEligibleAPCM
            // 
            this.radioButtonEligibleAPCM.Actions = null;
            this.radioButtonEligibleAPCM.ActionStateData = null;
            this.radioButtonEligibleAPCM.ActionStates = null;
            this.radioButtonEligibleAPCM.AutoSize = true;
            this.radioButtonEligibleAPCM.AutoUseParentDataObject = false;
            this.radioButtonEligibleAPCM.Checked = true;
            this.radioButtonEligibleAPCM.ColumnName = "UseCarrierEligibleAPCM";
            this.radioButtonEligibleAPCM.ColumnValue = "True";
            this.radioButtonEligibleAPCM.ControlContextKey = "UseCarrierEligibleAPCM";
            this.radioButtonEligibleAPCM.Location = new System.Drawing.Point(7, 16);
            this.radioButtonEligibleAPCM.Name = "radioButtonEligibleAPCM";
            this.radioButtonEligibleAPCM.Size = new System.Drawing.Size(162, 18);
            this.radioButtonEligibleAPCM.TabIndex = 0;
            this.radioButtonEligibleAPCM.TabStop = true;
            this.radioButtonEligibleAPCM.Text = "Use APCM Payer\'s Eligibility";
            this.radioButtonEligibleAPCM.ToolTipText = "Press to select";
            this.radioButtonEligibleAPCM.UseVisualStyleBackColor = true;
            this.radioButtonEligibleAPCM.CheckedChanged += new System.EventHandler(this.radioButtonEligibleAPCM_CheckedChanged);
            // 
            // prmGroupBoxNetwork
            // 
            this.prmGroupBoxNetwork.ActionStateData = null;
            this.prmGroupBoxNetwork.ActionStates = null;
            this.prmGroupBoxNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxNetwork.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxNetwork.Controls.Add(this.prmCheckBoxNoNetwork);
            this.prmGroupBoxNetwork.Controls.Add(this._btnMapToProviders);
            this.prmGroupBoxNetwork.Controls.Add(this.radioUseCarrierNoNetwork);
            this.prmGroupBoxNetwork.Controls.Add(this.prmRadioButtonPlanNoNetwork);
            this.prmGroupBoxNetwork.Location = new System.Drawing.Point(5, 608);
            this.prmGroupBoxNetwork.Name = "prmGroupBoxNetwork";
            this.prmGroupBoxNetwork.Size = new System.Drawing.Size(570, 49);
            this.prmGroupBoxNetwork.TabIndex = 84;
            this.prmGroupBoxNetwork.TabStop = false;
            this.prmGroupBoxNetwork.Text = "Network";
            // 
            // prmCheckBoxNoNetwork
            // 
            this.prmCheckBoxNoNetwork.Actions = null;
            this.prmCheckBoxNoNetwork.ActionStateData = null;
            this.prmCheckBoxNoNetwork.ActionStates = null;
            this.prmCheckBoxNoNetwork.AutoSize = true;
            this.prmCheckBoxNoNetwork.ColumnName = "NoNetwork";
            this.prmCheckBoxNoNetwork.ControlContextKey = "NoNetwork";
            this.prmCheckBoxNoNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxNoNetwork.Location = new System.Drawing.Point(261, 18);
            this.prmCheckBoxNoNetwork.Name = "prmCheckBoxNoNetwork";
            this.prmCheckBoxNoNetwork.Size = new System.Drawing.Size(83, 17);
            this.prmCheckBoxNoNetwork.TabIndex = 3;
            this.prmCheckBoxNoNetwork.Text = "No Network";
            this.prmCheckBoxNoNetwork.UseVisualStyleBackColor = true;
            // 
            // _btnMapToProviders
            // 
            this._btnMapToProviders.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnMapToProviders.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._btnMapToProviders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnMapToProviders.Image = null;
            this._btnMapToProviders.Location = new System.Drawing.Point(443, 11);
            this._btnMapToProviders.Name = "_btnMapToProviders";
            this._btnMapToProviders.Size = new System.Drawing.Size(118, 29);
            this._btnMapToProviders.TabIndex = 83;
            this._btnMapToProviders.Text = "Map Network";
            this._btnMapToProviders.UseVisualStyleBackColor = true;
            this._btnMapToProviders.Click += new System.EventHandler(this._btnMapToProviders_Click);
            // 
            // radioUseCarrierNoNetwork
            // 
            this.radioUseCarrierNoNetwork.Actions = null;
            this.radioUseCarrierNoNetwork.ActionStateData = null;
            this.radioUseCarrierNoNetwork.ActionStates = null;
            this.radioUseCarrierNoNetwork.AutoSize = true;
            this.radioUseCarrierNoNetwork.AutoUseParentDataObject = false;
            this.radioUseCarrierNoNetwork.ColumnName = "UseCarrierNoNetwork";
            this.radioUseCarrierNoNetwork.ColumnValue = "True";
            this.radioUseCarrierNoNetwork.ControlContextKey = "UseCarrierNoNetwork";
            this.radioUseCarrierNoNetwork.Location = new System.Drawing.Point(7, 17);
            this.radioUseCarrierNoNetwork.Name = "radioUseCarrierNoNetwork";
            this.radioUseCarrierNoNetwork.Size = new System.Drawing.Size(150, 18);
            this.radioUseCarrierNoNetwork.TabIndex = 1;
            this.radioUseCarrierNoNetwork.Text = "Use Payer\'s No Network ";
            // 
            // prmRadioButtonPlanNoNetwork
            // 
            this.prmRadioButtonPlanNoNetwork.Actions = null;
            this.prmRadioButtonPlanNoNetwork.ActionStateData = null;
            this.prmRadioButtonPlanNoNetwork.ActionStates = null;
            this.prmRadioButtonPlanNoNetwork.AutoSize = true;
            this.prmRadioButtonPlanNoNetwork.AutoUseParentDataObject = false;
            this.prmRadioButtonPlanNoNetwork.ColumnName = "UseCarrierNoNetwork";
            this.prmRadioButtonPlanNoNetwork.ColumnValue = "False";
            this.prmRadioButtonPlanNoNetwork.ControlContextKey = "UseCarrierNoNetwork";
            this.prmRadioButtonPlanNoNetwork.Location = new System.Drawing.Point(223, 17);
            this.prmRadioButtonPlanNoNetwork.Name = "prmRadioButtonPlanNoNetwork";
            this.prmRadioButtonPlanNoNetwork.Size = new System.Drawing.Size(34, 18);
            this.prmRadioButtonPlanNoNetwork.TabIndex = 2;
            this.prmRadioButtonPlanNoNetwork.Text = " ";
            this.prmRadioButtonPlanNoNetwork.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.prmRadioButtonPlanNoNetwork.CheckedChanged += new System.EventHandler(this.prmRadioButtonPlanNoNetwork_CheckedChanged);
            // 
            // prmGroupBox9
            // 
            this.prmGroupBox9.ActionStateData = null;
            this.prmGroupBox9.ActionStates = null;
            this.prmGroupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox9.BackColor = System.Drawing.Color.White;
            this.prmGroupBox9.Controls.Add(this.prmGroupBox13);
            this.prmGroupBox9.Controls.Add(this.prmGroupBox4);
            this.prmGroupBox9.Controls.Add(this.prmGroupBox5);
            this.prmGroupBox9.Location = new System.Drawing.Point(3, 178);
            this.prmGroupBox9.Name = "prmGroupBox9";
            this.prmGroupBox9.Size = new System.Drawing.Size(570, 167);
            this.prmGroupBox9.TabIndex = 82;
            this.prmGroupBox9.TabStop = false;
            this.prmGroupBox9.Text = "Claim Options";
            // 
            // prmGroupBox13
            // 
            this.prmGroupBox13.ActionStateData = null;
            this.prmGroupBox13.ActionStates = null;
            this.prmGroupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox13.Controls.Add(this.radioPayersPaperClaimDefaultOption);
            this.prmGroupBox13.Controls.Add(this.findTextControlPaperClaimDefaultOptions);
            this.prmGroupBox13.Controls.Add(this.radioPlanPaperClaimDefaultOption);
            this.prmGroupBox13.Location = new System.Drawing.Point(6, 115);
            this.prmGroupBox13.Name = "prmGroupBox13";
            this.prmGroupBox13.Size = new System.Drawing.Size(559, 45);
            this.prmGroupBox13.TabIndex = 51;
            this.prmGroupBox13.TabStop = false;
            this.prmGroupBox13.Text = "Default  Options";
            // 
            // radioPayersPaperClaimDefaultOption
            // 
            this.radioPayersPaperClaimDefaultOption.Actions = null;
            this.radioPayersPaperClaimDefaultOption.ActionStateData = null;
            this.radioPayersPaperClaimDefaultOption.ActionStates = null;
            this.radioPayersPaperClaimDefaultOption.AutoSize = true;
            this.radioPayersPaperClaimDefaultOption.AutoUseParentDataObject = false;
            this.radioPayersPaperClaimDefaultOption.ColumnName = "UseCarrierPaperClaimDefaultOption";
            this.radioPayersPaperClaimDefaultOption.ColumnValue = "True";
            this.radioPayersPaperClaimDefaultOption.ControlContextKey = "UseCarrierPaperClaimDefaultOption";
            this.radioPayersPaperClaimDefaultOption.Location = new System.Drawing.Point(7, 17);
            this.radioPayersPaperClaimDefaultOption.Name = "radioPayersPaperClaimDefaultOption";
            this.radioPayersPaperClaimDefaultOption.Size = new System.Drawing.Size(222, 18);
            this.radioPayersPaperClaimDefaultOption.TabIndex = 1;
            this.radioPayersPaperClaimDefaultOption.Text = "Use Payer\'s Paper Claim Default Options";
            this.radioPayersPaperClaimDefaultOption.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioPayersPaperClaimDefaultOption.CheckedChanged += new System.EventHandler(this.radioPayersPaperClaimDefaultOption_CheckedChanged);
            // 
            // findTextControlPaperClaimDefaultOptions
            // 
            this.findTextControlPaperClaimDefaultOptions.ActionStateData = null;
            this.findTextControlPaperClaimDefaultOptions.ActionStates = null;
            this.findTextControlPaperClaimDefaultOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlPaperClaimDefaultOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.findTextControlPaperClaimDefaultOptions.BackColor = System.Drawing.Color.White;
            this.findTextControlPaperClaimDefaultOptions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlPaperClaimDefaultOptions.ColumnName = "PaperClaimDefaultOptionUid";
            this.findTextControlPaperClaimDefaultOptions.ControlContextKey = "PaperClaimDefaultOptionUid";
            this.findTextControlPaperClaimDefaultOptions.DisplayOrderColumn = null;
            this.findTextControlPaperClaimDefaultOptions.FindTableName = "ListMisc";
            this.findTextControlPaperClaimDefaultOptions.Location = new System.Drawing.Point(271, 14);
            this.findTextControlPaperClaimDefaultOptions.Modified = true;
            this.findTextControlPaperClaimDefaultOptions.Name = "findTextControlPaperClaimDefaultOptions";
            this.findTextControlPaperClaimDefaultOptions.NameColumnName = "";
            this.findTextControlPaperClaimDefaultOptions.Size = new System.Drawing.Size(278, 23);
            this.findTextControlPaperClaimDefaultOptions.TabIndex = 3;
            this.findTextControlPaperClaimDefaultOptions.ToolTipText = "";
            // 
            // radioPlanPaperClaimDefaultOption
            // 
            this.radioPlanPaperClaimDefaultOption.Actions = null;
            this.radioPlanPaperClaimDefaultOption.ActionStateData = null;
            this.radioPlanPaperClaimDefaultOption.ActionStates = null;
            this.radioPlanPaperClaimDefaultOption.AutoSize = true;
            this.radioPlanPaperClaimDefaultOption.AutoUseParentDataObject = false;
            this.radioPlanPaperClaimDefaultOption.ColumnName = "UseCarrierPaperClaimDefaultOption";
            this.radioPlanPaperClaimDefaultOption.ColumnValue = "False";
            this.radioPlanPaperClaimDefaultOption.ControlContextKey = "UseCarrierPaperClaimDefaultOption";
            this.radioPlanPaperClaimDefaultOption.Location = new System.Drawing.Point(233, 16);
            this.radioPlanPaperClaimDefaultOption.Name = "radioPlanPaperClaimDefaultOption";
            this.radioPlanPaperClaimDefaultOption.Size = new System.Drawing.Size(34, 18);
            this.radioPlanPaperClaimDefaultOption.TabIndex = 2;
            this.radioPlanPaperClaimDefaultOption.Tag = " ";
            this.radioPlanPaperClaimDefaultOption.Text = " ";
            this.radioPlanPaperClaimDefaultOption.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioPlanPaperClaimDefaultOption.CheckedChanged += new System.EventHandler(this.radioPayersPaperClaimDefaultOption_CheckedChanged);
            // 
            // prmGroupBoxReferral
            // 
            this.prmGroupBoxReferral.ActionStateData = null;
            this.prmGroupBoxReferral.ActionStates = null;
            this.prmGroupBoxReferral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxReferral.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxReferral.Controls.Add(this.prmCheckBoxReferralRequired);
            this.prmGroupBoxReferral.Controls.Add(this.prmRadioButtonPlanReferralRequired);
            this.prmGroupBoxReferral.Controls.Add(this.prmRadioButtonReferralRequired);
            this.prmGroupBoxReferral.Location = new System.Drawing.Point(5, 553);
            this.prmGroupBoxReferral.Name = "prmGroupBoxReferral";
            this.prmGroupBoxReferral.Size = new System.Drawing.Size(571, 41);
            this.prmGroupBoxReferral.TabIndex = 81;
            this.prmGroupBoxReferral.TabStop = false;
            this.prmGroupBoxReferral.Text = "Referral Required";
            // 
            // prmCheckBoxReferralRequired
            // 
            this.prmCheckBoxReferralRequired.Actions = null;
            this.prmCheckBoxReferralRequired.ActionStateData = null;
            this.prmCheckBoxReferralRequired.ActionStates = null;
            this.prmCheckBoxReferralRequired.AutoSize = true;
            this.prmCheckBoxReferralRequired.ColumnName = "ReferralRequired";
            this.prmCheckBoxReferralRequired.ControlContextKey = "ReferralRequired";
            this.prmCheckBoxReferralRequired.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxReferralRequired.Location = new System.Drawing.Point(261, 19);
            this.prmCheckBoxReferralRequired.Name = "prmCheckBoxReferralRequired";
            this.prmCheckBoxReferralRequired.Size = new System.Drawing.Size(117, 17);
            this.prmCheckBoxReferralRequired.TabIndex = 2;
            this.prmCheckBoxReferralRequired.Text = "Requires a Referral";
            this.prmCheckBoxReferralRequired.UseVisualStyleBackColor = true;
            this.prmCheckBoxReferralRequired.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // prmRadioButtonPlanReferralRequired
            // 
            this.prmRadioButtonPlanReferralRequired.Actions = null;
            this.prmRadioButtonPlanReferralRequired.ActionStateData = null;
            this.prmRadioButtonPlanReferralRequired.ActionStates = null;
            this.prmRadioButtonPlanReferralRequired.AutoSize = true;
            this.prmRadioButtonPlanReferralRequired.AutoUseParentDataObject = false;
            this.prmRadioButtonPlanReferralRequired.ColumnName = "UserCarrierReferralRequired";
            this.prmRadioButtonPlanReferralRequired.ColumnValue = "False";
            this.prmRadioButtonPlanReferralRequired.ControlContextKey = "UserCarrierReferralRequired";
            this.prmRadioButtonPlanReferralRequired.Location = new System.Drawing.Point(223, 18);
            this.prmRadioButtonPlanReferralRequired.Name = "prmRadioButtonPlanReferralRequired";
            this.prmRadioButtonPlanReferralRequired.Size = new System.Drawing.Size(34, 18);
            this.prmRadioButtonPlanReferralRequired.TabIndex = 1;
            this.prmRadioButtonPlanReferralRequired.TabStop = true;
            this.prmRadioButtonPlanReferralRequired.Text = " ";
            this.prmRadioButtonPlanReferralRequired.UseVisualStyleBackColor = true;
            this.prmRadioButtonPlanReferralRequired.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.prmRadioButtonPlanReferralRequired.CheckedChanged += new System.EventHandler(this.prmRadioButtonPlanReferralRequired_CheckedChanged);
            // 
            // prmRadioButtonReferralRequired
            // 
            this.prmRadioButtonReferralRequired.Actions = null;
            this.prmRadioButtonReferralRequired.ActionStateData = null;
            this.prmRadioButtonReferralRequired.ActionStates = null;
            this.prmRadioButtonReferralRequired.AutoSize = true;
            this.prmRadioButtonReferralRequired.AutoUseParentDataObject = false;
            this.prmRadioButtonReferralRequired.ColumnName = "UserCarrierReferralRequired";
            this.prmRadioButtonReferralRequired.ColumnValue = "True";
            this.prmRadioButtonReferralRequired.ControlContextKey = "UserCarrierReferralRequired";
            this.prmRadioButtonReferralRequired.Location = new System.Drawing.Point(4, 19);
            this.prmRadioButtonReferralRequired.Name = "prmRadioButtonReferralRequired";
            this.prmRadioButtonReferralRequired.Size = new System.Drawing.Size(209, 18);
            this.prmRadioButtonReferralRequired.TabIndex = 0;
            this.prmRadioButtonReferralRequired.TabStop = true;
            this.prmRadioButtonReferralRequired.Text = "Use Payer\'s Referral Required Setting";
            this.prmRadioButtonReferralRequired.UseVisualStyleBackColor = true;
            this.prmRadioButtonReferralRequired.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.prmRadioButtonReferralRequired.CheckedChanged += new System.EventHandler(this.prmRadioButtonReferralRequired_CheckedChanged);
            // 
            // prmGroupBox11
            // 
            this.prmGroupBox11.ActionStateData = null;
            this.prmGroupBox11.ActionStates = null;
            this.prmGroupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox11.BackColor = System.Drawing.Color.White;
            this.prmGroupBox11.Controls.Add(this._findTextAutoWriteoffAdjType);
            this.prmGroupBox11.Controls.Add(this.radioUsePlanAutoWriteoffAdjType);
            this.prmGroupBox11.Controls.Add(this.radioUseCarrierAutoWriteoffAdjType);
            this.prmGroupBox11.Location = new System.Drawing.Point(4, 501);
            this.prmGroupBox11.Name = "prmGroupBox11";
            this.prmGroupBox11.Size = new System.Drawing.Size(569, 46);
            this.prmGroupBox11.TabIndex = 77;
            this.prmGroupBox11.TabStop = false;
            this.prmGroupBox11.Text = "Auto-writeoff Adjustment Type";
            // 
            // _findTextAutoWriteoffAdjType
            // 
            this._findTextAutoWriteoffAdjType.ActionStateData = null;
            this._findTextAutoWriteoffAdjType.ActionStates = null;
            this._findTextAutoWriteoffAdjType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._findTextAutoWriteoffAdjType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._findTextAutoWriteoffAdjType.BackColor = System.Drawing.Color.White;
            this._findTextAutoWriteoffAdjType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextAutoWriteoffAdjType.ColumnName = "AutoWriteoffCreditTypeUid";
            this._findTextAutoWriteoffAdjType.ControlContextKey = "AutoWriteoffCreditTypeUid";
            this._findTextAutoWriteoffAdjType.DisplayOrderColumn = null;
            this._findTextAutoWriteoffAdjType.FindTableName = "ListCreditType";
            this._findTextAutoWriteoffAdjType.Location = new System.Drawing.Point(246, 17);
            this._findTextAutoWriteoffAdjType.Name = "_findTextAutoWriteoffAdjType";
            this._findTextAutoWriteoffAdjType.NameColumnName = "AutoWriteoffCreditType.Name";
            this._findTextAutoWriteoffAdjType.Size = new System.Drawing.Size(314, 23);
            this._findTextAutoWriteoffAdjType.TabIndex = 2;
            this._findTextAutoWriteoffAdjType.ToolTipText = "";
            this._findTextAutoWriteoffAdjType.SelectionChanged += new System.EventHandler(this._findTextAutoWriteoffAdjType_SelectionChanged);
            this._findTextAutoWriteoffAdjType.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // radioUsePlanAutoWriteoffAdjType
            // 
            this.radioUsePlanAutoWriteoffAdjType.Actions = null;
            this.radioUsePlanAutoWriteoffAdjType.ActionStateData = null;
            this.radioUsePlanAutoWriteoffAdjType.ActionStates = null;
            this.radioUsePlanAutoWriteoffAdjType.AutoSize = true;
            this.radioUsePlanAutoWriteoffAdjType.AutoUseParentDataObject = false;
            this.radioUsePlanAutoWriteoffAdjType.ColumnName = "UseCarrierAutoWriteoffCreditType";
            this.radioUsePlanAutoWriteoffAdjType.ColumnValue = "False";
            this.radioUsePlanAutoWriteoffAdjType.ControlContextKey = "UseCarrierAutoWriteoffCreditType";
            this.radioUsePlanAutoWriteoffAdjType.Location = new System.Drawing.Point(206, 18);
            this.radioUsePlanAutoWriteoffAdjType.Name = "radioUsePlanAutoWriteoffAdjType";
            this.radioUsePlanAutoWriteoffAdjType.Size = new System.Drawing.Size(34, 18);
            this.radioUsePlanAutoWriteoffAdjType.TabIndex = 1;
            this.radioUsePlanAutoWriteoffAdjType.TabStop = true;
            this.radioUsePlanAutoWriteoffAdjType.Text = " ";
            this.radioUsePlanAutoWriteoffAdjType.UseVisualStyleBackColor = true;
            this.radioUsePlanAutoWriteoffAdjType.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUsePlanAutoWriteoffAdjType.CheckedChanged += new System.EventHandler(this.AutoWriteoffAdjType_CheckedChanged);
            // 
            // radioUseCarrierAutoWriteoffAdjType
            // 
            this.radioUseCarrierAutoWriteoffAdjType.Actions = null;
            this.radioUseCarrierAutoWriteoffAdjType.ActionStateData = null;
            this.radioUseCarrierAutoWriteoffAdjType.ActionStates = null;
            this.radioUseCarrierAutoWriteoffAdjType.AutoSize = true;
            this.radioUseCarrierAutoWriteoffAdjType.AutoUseParentDataObject = false;
            this.radioUseCarrierAutoWriteoffAdjType.ColumnName = "UseCarrierAutoWriteoffCreditType";
            this.radioUseCarrierAutoWriteoffAdjType.ColumnValue = "True";
            this.radioUseCarrierAutoWriteoffAdjType.ControlContextKey = "UseCarrierAutoWriteoffCreditType";
            this.radioUseCarrierAutoWriteoffAdjType.Location = new System.Drawing.Point(7, 17);
            this.radioUseCarrierAutoWriteoffAdjType.Name = "radioUseCarrierAutoWriteoffAdjType";
            this.radioUseCarrierAutoWriteoffAdjType.Size = new System.Drawing.Size(194, 18);
            this.radioUseCarrierAutoWriteoffAdjType.TabIndex = 0;
            this.radioUseCarrierAutoWriteoffAdjType.TabStop = true;
            this.radioUseCarrierAutoWriteoffAdjType.Text = "Use Payer\'s Auto-writeoff Adj Type";
            this.radioUseCarrierAutoWriteoffAdjType.UseVisualStyleBackColor = true;
            this.radioUseCarrierAutoWriteoffAdjType.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.radioUseCarrierAutoWriteoffAdjType.CheckedChanged += new System.EventHandler(this.AutoWriteoffAdjType_CheckedChanged);
            // 
            // tabPageClinical
            // 
            this.tabPageClinical.BackColor = System.Drawing.Color.White;
            this.tabPageClinical.Controls.Add(this.findTextControlTypology);
            this.tabPageClinical.Controls.Add(this.prmLabelTypology);
            this.tabPageClinical.Controls.Add(this.prmPanelOrderDefaults);
            this.tabPageClinical.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageClinical.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageClinical.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageClinical.Location = new System.Drawing.Point(1, 24);
            this.tabPageClinical.Name = "tabPageClinical";
            this.tabPageClinical.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageClinical.Selected = false;
            this.tabPageClinical.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageClinical.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageClinical.Size = new System.Drawing.Size(673, 713);
            this.tabPageClinical.TabIndex = 6;
            this.tabPageClinical.Title = "Clinical";
            this.tabPageClinical.ToolTip = "Clinical";
            // 
            // findTextControlTypology
            // 
            this.findTextControlTypology.ActionStateData = null;
            this.findTextControlTypology.ActionStates = null;
            this.findTextControlTypology.BackColor = System.Drawing.Color.White;
            this.findTextControlTypology.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlTypology.ColumnName = "PayerTypologySourceUid";
            this.findTextControlTypology.ControlContextKey = "PayerTypologySourceUid";
            this.findTextControlTypology.DisplayOrderColumn = null;
            this.findTextControlTypology.FindTableName = "ListPayerTypologySource";
            this.findTextControlTypology.Label = this.prmLabelTypology;
            this.findTextControlTypology.Location = new System.Drawing.Point(164, 55);
            this.findTextControlTypology.Name = "findTextControlTypology";
            this.findTextControlTypology.NameColumnName = "";
            this.findTextControlTypology.SaveWhenModified = true;
            this.findTextControlTypology.Size = new System.Drawing.Size(386, 23);
            this.findTextControlTypology.TabIndex = 62;
            this.findTextControlTypology.ToolTipText = "";
            // 
            // prmLabelTypology
            // 
            this.prmLabelTypology.ActionStateData = null;
            this.prmLabelTypology.ActionStates = null;
            this.prmLabelTypology.AutoSize = true;
            this.prmLabelTypology.Location = new System.Drawing.Point(11, 60);
            this.prmLabelTypology.Name = "prmLabelTypology";
            this.prmLabelTypology.Size = new System.Drawing.Size(94, 13);
            this.prmLabelTypology.TabIndex = 63;
            this.prmLabelTypology.Text = "Payment Typology";
            this.prmLabelTypology.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelOrderDefaults
            // 
            this.prmPanelOrderDefaults.ActionStateData = null;
            this.prmPanelOrderDefaults.ActionStates = null;
            this.prmPanelOrderDefaults.Controls.Add(this.findTextControlPreferredLaboratories);
            this.prmPanelOrderDefaults.Controls.Add(this.prmLabelPreferredLaboratories);
            this.prmPanelOrderDefaults.Location = new System.Drawing.Point(3, 15);
            this.prmPanelOrderDefaults.Name = "prmPanelOrderDefaults";
            this.prmPanelOrderDefaults.Size = new System.Drawing.Size(561, 37);
            this.prmPanelOrderDefaults.TabIndex = 5;
            // 
            // findTextControlPreferredLaboratories
            // 
            this.findTextControlPreferredLaboratories.ActionStateData = null;
            this.findTextControlPreferredLaboratories.ActionStates = null;
            this.findTextControlPreferredLaboratories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlPreferredLaboratories.BackColor = System.Drawing.Color.White;
            this.findTextControlPreferredLaboratories.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlPreferredLaboratories.ColumnName = "";
            this.findTextControlPreferredLaboratories.ControlContextKey = "PreferredLaboratories";
            this.findTextControlPreferredLaboratories.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlPreferredLaboratories.FindTableName = "ListLaboratory";
            this.findTextControlPreferredLaboratories.Label = this.prmLabelPreferredLaboratories;
            this.findTextControlPreferredLaboratories.Location = new System.Drawing.Point(161, 3);
            this.findTextControlPreferredLaboratories.MultiSelect = true;
            this.findTextControlPreferredLaboratories.Name = "findTextControlPreferredLaboratories";
            this.findTextControlPreferredLaboratories.RelationTable = "";
            this.findTextControlPreferredLaboratories.Size = new System.Drawing.Size(386, 24);
            this.findTextControlPreferredLaboratories.TabIndex = 2;
            this.findTextControlPreferredLaboratories.ToolTipText = "";
            // 
            // prmLabelPreferredLaboratories
            // 
            this.prmLabelPreferredLaboratories.ActionStateData = null;
            this.prmLabelPreferredLaboratories.ActionStates = null;
            this.prmLabelPreferredLaboratories.AutoSize = true;
            this.prmLabelPreferredLaboratories.Location = new System.Drawing.Point(8, 6);
            this.prmLabelPreferredLaboratories.Name = "prmLabelPreferredLaboratories";
            this.prmLabelPreferredLaboratories.Size = new System.Drawing.Size(111, 13);
            this.prmLabelPreferredLaboratories.TabIndex = 3;
            this.prmLabelPreferredLaboratories.Text = "Preferred Laboratories";
            this.prmLabelPreferredLaboratories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCCMCPOBHI
            // 
            this.groupBoxCCMCPOBHI.ActionStateData = null;
            this.groupBoxCCMCPOBHI.ActionStates = null;
            this.groupBoxCCMCPOBHI.BackColor = System.Drawing.Color.White;
            this.groupBoxCCMCPOBHI.Controls.Add(this.chkBoxCCMCPOBHIEligible);
            this.groupBoxCCMCPOBHI.Controls.Add(this.radioButtonDeselectCCMCPOBHI);
            this.groupBoxCCMCPOBHI.Controls.Add(this.radioButtonCCMCPOBHIEligibity);
            this.groupBoxCCMCPOBHI.Location = new System.Drawing.Point(5, 710);
            this.groupBoxCCMCPOBHI.Name = "groupBoxCCMCPOBHI";
            this.groupBoxCCMCPOBHI.Size = new System.Drawing.Size(571, 41);
            this.groupBoxCCMCPOBHI.TabIndex = 88;
            this.groupBoxCCMCPOBHI.TabStop = false;
            this.groupBoxCCMCPOBHI.Text = "CCM/CPO/BHI";
            // 
            // chkBoxCCMCPOBHIEligible
            // 
            this.chkBoxCCMCPOBHIEligible.Actions = null;
            this.chkBoxCCMCPOBHIEligible.ActionStateData = null;
            this.chkBoxCCMCPOBHIEligible.ActionStates = null;
            this.chkBoxCCMCPOBHIEligible.AutoSize = true;
            this.chkBoxCCMCPOBHIEligible.ColumnName = "EligibleCCM_CPO";
            this.chkBoxCCMCPOBHIEligible.ControlContextKey = "EligibleCCM_CPO";
            this.chkBoxCCMCPOBHIEligible.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkBoxCCMCPOBHIEligible.Location = new System.Drawing.Point(260, 18);
            this.chkBoxCCMCPOBHIEligible.Name = "chkBoxCCMCPOBHIEligible";
            this.chkBoxCCMCPOBHIEligible.Size = new System.Drawing.Size(162, 17);
            this.chkBoxCCMCPOBHIEligible.TabIndex = 5;
            this.chkBoxCCMCPOBHIEligible.Text = " CCM/CPO/BHI Plan Eligible";
            this.chkBoxCCMCPOBHIEligible.UseVisualStyleBackColor = true;
            // 
            // radioButtonDeselectCCMCPOBHI
            // 
            this.radioButtonDeselectCCMCPOBHI.Actions = null;
            this.radioButtonDeselectCCMCPOBHI.ActionStateData = null;
            this.radioButtonDeselectCCMCPOBHI.ActionStates = null;
            this.radioButtonDeselectCCMCPOBHI.AutoSize = true;
            this.radioButtonDeselectCCMCPOBHI.AutoUseParentDataObject = false;
            this.radioButtonDeselectCCMCPOBHI.ColumnName = "UseCarrierEligibleCCM_CPO";
            this.radioButtonDeselectCCMCPOBHI.ColumnValue = "False";
            this.radioButtonDeselectCCMCPOBHI.ControlContextKey = "UseCarrierEligibleCCM_CPO";
            this.radioButtonDeselectCCMCPOBHI.Location = new System.Drawing.Point(223, 16);
            this.radioButtonDeselectCCMCPOBHI.Name = "radioButtonDeselectCCMCPOBHI";
            this.radioButtonDeselectCCMCPOBHI.Size = new System.Drawing.Size(37, 18);
            this.radioButtonDeselectCCMCPOBHI.TabIndex = 1;
            this.radioButtonDeselectCCMCPOBHI.Text = "  ";
            this.radioButtonDeselectCCMCPOBHI.ToolTipText = "Press to de-select";
            this.radioButtonDeselectCCMCPOBHI.UseVisualStyleBackColor = true;
            // 
            // radioButtonCCMCPOBHIEligibity
            // 
            this.radioButtonCCMCPOBHIEligibity.Actions = null;
            this.radioButtonCCMCPOBHIEligibity.ActionStateData = null;
            this.radioButtonCCMCPOBHIEligibity.ActionStates = null;
            this.radioButtonCCMCPOBHIEligibity.AutoSize = true;
            this.radioButtonCCMCPOBHIEligibity.AutoUseParentDataObject = false;
            this.radioButtonCCMCPOBHIEligibity.Checked = true;
            this.radioButtonCCMCPOBHIEligibity.ColumnName = "UseCarrierEligibleCCM_CPO";
            this.radioButtonCCMCPOBHIEligibity.ColumnValue = "True";
            this.radioButtonCCMCPOBHIEligibity.ControlContextKey = "UseCarrierEligibleCCM_CPO";
            this.radioButtonCCMCPOBHIEligibity.Location = new System.Drawing.Point(7, 16);
            this.radioButtonCCMCPOBHIEligibity.Name = "radioButtonCCMCPOBHIEligibity";
            this.radioButtonCCMCPOBHIEligibity.Size = new System.Drawing.Size(205, 18);
            this.radioButtonCCMCPOBHIEligibity.TabIndex = 0;
            this.radioButtonCCMCPOBHIEligibity.TabStop = true;
            this.radioButtonCCMCPOBHIEligibity.Text = "Use CCM/CPO/BHI Payer\'s Eligibility";
            this.radioButtonCCMCPOBHIEligibity.ToolTipText = "Press to select";
            this.radioButtonCCMCPOBHIEligibity.UseVisualStyleBackColor = true;
            this.radioButtonCCMCPOBHIEligibity.CheckedChanged += new System.EventHandler(this.radioButtonCCMCPOBHIEligibity_CheckedChanged);
            // 
            // ControlInsurancePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmTabControl1);
            this.Name = "ControlInsurancePlan";
            this.Size = new System.Drawing.Size(675, 780);
            ((System.ComponentModel.ISupportInitialize)(this.TextName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fndPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMemberIDFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGroupIDFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextFeeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAmountAllowed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPaperClaimFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findElectronicClaimFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextInsurancePlanAccountType)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.prmGroupBox3.ResumeLayout(false);
            this.prmGroupBox3.PerformLayout();
            this.prmGroupBox4.ResumeLayout(false);
            this.prmGroupBox4.PerformLayout();
            this.prmGroupBox5.ResumeLayout(false);
            this.prmGroupBox5.PerformLayout();
            this.prmGroupBox6.ResumeLayout(false);
            this.prmGroupBox6.PerformLayout();
            this.prmGroupBox7.ResumeLayout(false);
            this.prmGroupBox7.PerformLayout();
            this.prmGroupBox8.ResumeLayout(false);
            this.prmGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reimbursementRuleFindTextControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).EndInit();
            this.prmTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPageContactInfo)).EndInit();
            this.tabPageContactInfo.ResumeLayout(false);
            this.tabPageContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageSettings)).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.prmGroupBox10.ResumeLayout(false);
            this.prmGroupBox10.PerformLayout();
            this.prmGroupBoxNetwork.ResumeLayout(false);
            this.prmGroupBoxNetwork.PerformLayout();
            this.prmGroupBox9.ResumeLayout(false);
            this.prmGroupBox13.ResumeLayout(false);
            this.prmGroupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPaperClaimDefaultOptions)).EndInit();
            this.prmGroupBoxReferral.ResumeLayout(false);
            this.prmGroupBoxReferral.PerformLayout();
            this.prmGroupBox11.ResumeLayout(false);
            this.prmGroupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAutoWriteoffAdjType)).EndInit();
            this.tabPageClinical.ResumeLayout(false);
            this.tabPageClinical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTypology)).EndInit();
            this.prmPanelOrderDefaults.ResumeLayout(false);
            this.prmPanelOrderDefaults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPreferredLaboratories)).EndInit();
            this.groupBoxCCMCPOBHI.ResumeLayout(false);
            this.groupBoxCCMCPOBHI.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControls.PrmTextBox TextName;
        private BaseControls.PrmLabel LabelName;
        private BaseControls.PrmCheckBox chkInactive;
        private PrmGeneralControls.Edit.ControlAddress _planAddress;
        private BaseControls.PrmLabel labelPhoneType;
        private BaseControls.PrmLabel labelPhone;
        private PrmGeneralControls.Edit.ControlPhone controlPhonePrimary;
        private BaseControls.FindTextControl fndPayer;
        private BaseControls.PrmLabel lblPayer;
        private BaseControls.PrmLabel _labelAddress;
        private BaseControls.PrmCheckBox _checkboxCarrierAddress;
        private BaseControls.PrmButton _buttonCarrierCreate;
        private BaseControls.PrmTextBox textMemberIDFormat;
        private BaseControls.PrmRadioButton radioUseCarrierMemberIDFormat;
        private BaseControls.PrmRadioButton radioMemberIDFormat;
        private BaseControls.PrmRadioButton radioGroupIDFormat;
        private BaseControls.PrmRadioButton radioUseCarrierGroupIDFormat;
        private BaseControls.PrmTextBox textGroupIDFormat;
        private BaseControls.PrmRadioButton radioFeeList;
        private BaseControls.PrmRadioButton radioUseCarrierFeeList;
        private BaseControls.PrmRadioButton radioUseProviderFeeList;
        private BaseControls.FindTextControl _findTextFeeSchedule;
        private BaseControls.PrmRadioButton radioUseCarrierAmountAllowedList;
        private BaseControls.PrmRadioButton radioAmountAllowedList;
        private BaseControls.FindTextControl _findTextAmountAllowed;
        private BaseControls.PrmRadioButton radioPayersPaperClaimFormat;
        private BaseControls.PrmRadioButton radioPlansPaperClaimFormat;
        private BaseControls.PrmRadioButton radioPayersElectronicClaimFormat;
        private BaseControls.PrmRadioButton radioPlansElectronicClaimFormat;
        private BaseControls.FindTextControl findPaperClaimFormat;
        private BaseControls.FindTextControl findElectronicClaimFormat;
        private BaseControls.FindTextControl _findTextInsurancePlanAccountType;
        private BaseControls.PrmRadioButton radioUseInsPlanAcctType;
        private BaseControls.PrmRadioButton radioUseInsCarrierAcctType;
        private BaseControls.PrmGroupBox prmGroupBox1;
        private BaseControls.PrmGroupBox prmGroupBox2;
        private BaseControls.PrmGroupBox prmGroupBox3;
        private BaseControls.PrmGroupBox prmGroupBox4;
        private BaseControls.PrmGroupBox prmGroupBox5;
        private BaseControls.PrmGroupBox prmGroupBox6;
        private BaseControls.PrmGroupBox prmGroupBox7;
        private BaseControls.PrmGroupBox prmGroupBox8;
        private BaseControls.FindTextControl reimbursementRuleFindTextControl;
        private BaseControls.PrmRadioButton useCarrierRulePrmRadioButton;
        private BaseControls.PrmRadioButton usePlanRulePrmRadioButton;
        protected BaseControls.PrmTabControl prmTabControl1;
        private BaseControls.PrmTabPage tabPageContactInfo;
        private BaseControls.PrmTabPage tabPageSettings;
        private BaseControls.PrmGroupBox prmGroupBox11;
        private BaseControls.FindTextControl _findTextAutoWriteoffAdjType;
        private BaseControls.PrmRadioButton radioUsePlanAutoWriteoffAdjType;
        private BaseControls.PrmRadioButton radioUseCarrierAutoWriteoffAdjType;
        private PrmGeneralControls.Edit.ControlPhone controlPhone2;
        private PrmGeneralControls.Edit.ControlPhone controlPhone4;
        private PrmGeneralControls.Edit.ControlPhone controlPhone3;
        private BaseControls.PrmTextBox prmTextBoxNotes;
        private BaseControls.PrmLabel prmLabel1;
        protected BaseControls.PrmTextBox _textExternalID;
        protected BaseControls.PrmLabel _labelID;
        private BaseControls.PrmGroupBox prmGroupBoxReferral;
        private BaseControls.PrmCheckBox prmCheckBoxReferralRequired;
        private BaseControls.PrmRadioButton prmRadioButtonPlanReferralRequired;
        private BaseControls.PrmRadioButton prmRadioButtonReferralRequired;
        private BaseControls.PrmGroupBox prmGroupBox9;
        private BaseControls.PrmGroupBox prmGroupBox13;
        private BaseControls.PrmRadioButton radioPayersPaperClaimDefaultOption;
        private BaseControls.FindTextControl findTextControlPaperClaimDefaultOptions;
        private BaseControls.PrmRadioButton radioPlanPaperClaimDefaultOption;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageClinical;
        private BaseControls.PrmPanel prmPanelOrderDefaults;
        private BaseControls.FindTextControl findTextControlPreferredLaboratories;
        private BaseControls.PrmLabel prmLabelPreferredLaboratories;
        private BaseControls.PrmButton _btnMapToProviders;
        private BaseControls.PrmGroupBox prmGroupBoxNetwork;
        private BaseControls.PrmCheckBox prmCheckBoxNoNetwork;
        private BaseControls.PrmRadioButton radioUseCarrierNoNetwork;
        private BaseControls.PrmRadioButton prmRadioButtonPlanNoNetwork;
        private BaseControls.FindTextControl findTextControlTypology;
        private BaseControls.PrmLabel prmLabelTypology;
        private BaseControls.PrmGroupBox prmGroupBox10;
        private BaseControls.PrmRadioButton radioButtonDeselect;
        private BaseControls.PrmRadioButton radioButtonEligibleAPCM;
        private BaseControls.PrmCheckBox chkBoxAPCMPlanEligible;
        private BaseControls.PrmGroupBox groupBoxCCMCPOBHI;
        private BaseControls.PrmCheckBox chkBoxCCMCPOBHIEligible;
        private BaseControls.PrmRadioButton radioButtonDeselectCCMCPOBHI;
        private BaseControls.PrmRadioButton radioButtonCCMCPOBHIEligibity;

    }
}
