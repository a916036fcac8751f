namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlFinancialCenter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread _securitySpread;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl _tabControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageContact;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxEmailAddresses;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxPhoneNumbers;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxAddress;
        private ControlAddress _controlAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxEmail2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxEmail1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelEmail2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelEmail1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPhoneType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPhoneNumber;
        private ControlPhone _controlPhone4;
        private ControlPhone _controlPhone3;
        private ControlPhone _controlPhone2;
        private ControlPhone _controlPhone1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textSuperbillIDPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private Crownwood.DotNetMagic.Controls.TabPage _tabPageStatement;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatementDueDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown _numericUpDownDueDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatementCycleDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown _numericUpDownCycleDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatementCycle;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelZeroToThirty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDunning;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNinetyOneToOneTwenty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSixtyOneToNinety;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelThirtyOneToSixty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOneTwentyOnePlus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxInsuranceBalanceOnlySuperbills;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmStatementMinimumAmount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMinimumStatementAmount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxStatementOnNewActivity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelStatementFooter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxStatementFooter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludeProcedureCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludePaymentReferenceNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludeLastFileDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxSuppressZeroDollarProcedures;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludeReferringProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlExcludeSuperbillStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExcludeSuperbillStatus;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl statementModelfindControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox PrmGroupBox_CCSettings;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox PrmTextBox_CCSettings_MerchantID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel PrmLabel_CCSettings_MerchantID;
        private System.Windows.Forms.TextBox PrmLabel_CCSettings_MerchantID_DisplayDefault;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox PayToPhoneGroup;
        private ControlPhone PayToPhone4;
        private ControlPhone PayToPhone3;
        private ControlPhone PayToPhone2;
        private ControlPhone PayToPhone1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox PayToAddresGroup;
        private ControlAddress PayToAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private ControlPhone controlPhone1;
        private ControlPhone controlPhone2;
        private ControlPhone controlPhone3;
        private ControlPhone controlPhone4;

        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmText_PayToAddress_Name;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel_PayToAddress_Name;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioDueInDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioDueUponReceipt;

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
            components = new System.ComponentModel.Container();
            _tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            _tabPageContact = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            PrmGroupBox_CCSettings = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            PrmLabel_CCSettings_MerchantID_DisplayDefault = new System.Windows.Forms.TextBox();
            PrmTextBox_CCSettings_MerchantID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            PrmLabel_CCSettings_MerchantID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            _groupBoxEmailAddresses = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            _textBoxEmail2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            _labelEmail2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            _textBoxEmail1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            _labelEmail1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            _groupBoxPhoneNumbers = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            _controlPhone4 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            _controlPhone3 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            _controlPhone2 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            _controlPhone1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            _labelPhoneType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            _labelPhoneNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            _groupBoxAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            _controlAddress = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
            _tabPageSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            _securitySpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            _tabPageStatement = new Crownwood.DotNetMagic.Controls.TabPage();
            this.PayToPhoneGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            this.PayToPhone4 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.PayToPhone3 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.PayToPhone2 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.PayToPhone1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.PayToAddresGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            this.PayToAddress = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.statementModelfindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlExcludeSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelExcludeSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmStatementMinimumAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelStatementFooter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxStatementFooter = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxIncludeProcedureCode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxIncludePaymentReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxIncludeLastFileDate = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxSuppressZeroDollarProcedures = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxIncludeReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelMinimumStatementAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxStatementOnNewActivity = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxInsuranceBalanceOnlySuperbills = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelStatementDueDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._numericUpDownDueDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._labelStatementCycleDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._numericUpDownCycleDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._labelStatementCycle = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxDunning = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(components);
            this.prmLabelZeroToThirty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelOneTwentyOnePlus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxDunningMsg4 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxDunningMsg3 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxDunningMsg2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxDunningMsg1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelNinetyOneToOneTwenty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSixtyOneToNinety = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelThirtyOneToSixty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhone1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone2 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone3 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone4 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            _textSuperbillIDPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            prmLabel_PayToAddress_Name = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            prmText_PayToAddress_Name = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._radioDueUponReceipt = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioDueInDays = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageContact)).BeginInit();
            this._tabPageContact.SuspendLayout();
            this.PrmGroupBox_CCSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrmTextBox_CCSettings_MerchantID)).BeginInit();
            this._groupBoxEmailAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxEmail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxEmail1)).BeginInit();
            this._groupBoxPhoneNumbers.SuspendLayout();
            this._groupBoxAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageSecurity)).BeginInit();
            this._tabPageSecurity.SuspendLayout();
            this._tabPageStatement.SuspendLayout();
            this.PayToPhoneGroup.SuspendLayout();
            this.PayToAddresGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statementModelfindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlExcludeSuperbillStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmStatementMinimumAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxStatementFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownDueDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownCycleDays)).BeginInit();
            this.prmGroupBoxDunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_textSuperbillIDPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmText_PayToAddress_Name)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(58, 31);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(3);
            this._textBoxName.MaximumSize = new System.Drawing.Size(25600, 18);
            this._textBoxName.Padding = new System.Windows.Forms.Padding(2);
            this._textBoxName.Size = new System.Drawing.Size(540, 18);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(4, 31);
            this._labelName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(58, 4);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(3);
            this._textExternalID.MaximumSize = new System.Drawing.Size(25600, 18);
            this._textExternalID.Padding = new System.Windows.Forms.Padding(2);
            this._textExternalID.Size = new System.Drawing.Size(96, 18);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(4, 4);
            this._labelID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 733);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(3);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(58, 59);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(3);
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(25600, 25600);
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(2);
            this._textBoxNotes.Size = new System.Drawing.Size(540, 42);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 59);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(119, 733);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(3);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonTranslate.Location = new System.Drawing.Point(315, 30);
            // 
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.Location = new System.Drawing.Point(7, 106);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 2;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(576, 621);
            this._tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this._tabControl.TabIndex = 15;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPageContact,
            this._tabPageSecurity,
            this._tabPageStatement});
            this._tabControl.TextTips = true;
            // 
            // _tabPageContact
            // 
            this._tabPageContact.BackColor = System.Drawing.Color.White;
            this._tabPageContact.Controls.Add(this.PrmGroupBox_CCSettings);
            this._tabPageContact.Controls.Add(this._groupBoxEmailAddresses);
            this._tabPageContact.Controls.Add(this._groupBoxPhoneNumbers);
            this._tabPageContact.Controls.Add(this._groupBoxAddress);
            this._tabPageContact.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageContact.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageContact.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageContact.Location = new System.Drawing.Point(1, 24);
            this._tabPageContact.Name = "_tabPageContact";
            this._tabPageContact.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageContact.Selected = false;
            this._tabPageContact.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageContact.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageContact.Size = new System.Drawing.Size(574, 572);
            this._tabPageContact.TabIndex = 4;
            this._tabPageContact.Text = "Contact Info";
            this._tabPageContact.Title = "Contact Info";
            this._tabPageContact.ToolTip = "Contact Info";
            this._tabPageContact.UseVisualStyleBackColor = false;
            // 
            // PrmGroupBox_CCSettings
            // 
            this.PrmGroupBox_CCSettings.BackColor = System.Drawing.Color.White;
            this.PrmGroupBox_CCSettings.Controls.Add(this.PrmLabel_CCSettings_MerchantID_DisplayDefault);
            this.PrmGroupBox_CCSettings.Controls.Add(this.PrmTextBox_CCSettings_MerchantID);
            this.PrmGroupBox_CCSettings.Controls.Add(this.PrmLabel_CCSettings_MerchantID);
            this.PrmGroupBox_CCSettings.Location = new System.Drawing.Point(2, 275);
            this.PrmGroupBox_CCSettings.Margin = new System.Windows.Forms.Padding(2);
            this.PrmGroupBox_CCSettings.Name = "PrmGroupBox_CCSettings";
            this.PrmGroupBox_CCSettings.Padding = new System.Windows.Forms.Padding(2);
            this.PrmGroupBox_CCSettings.Size = new System.Drawing.Size(245, 97);
            this.PrmGroupBox_CCSettings.TabIndex = 4;
            this.PrmGroupBox_CCSettings.TabStop = false;
            this.PrmGroupBox_CCSettings.Text = "Credit Card Settings";
            // 
            // PrmLabel_CCSettings_MerchantID_DisplayDefault
            // 
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.Location = new System.Drawing.Point(10, 18);
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.Margin = new System.Windows.Forms.Padding(2);
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.Multiline = true;
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.Name = "PrmLabel_CCSettings_MerchantID_DisplayDefault";
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.ReadOnly = true;
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.Size = new System.Drawing.Size(224, 46);
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.TabIndex = 2;
            this.PrmLabel_CCSettings_MerchantID_DisplayDefault.Text = "If you would like to use a merchant ID other than the the default (####), type th" +
    "e value here.";
            // 
            // PrmTextBox_CCSettings_MerchantID
            // 
            this.PrmTextBox_CCSettings_MerchantID.ColumnName = "MerchantId";
            this.PrmTextBox_CCSettings_MerchantID.ControlContextKey = "MerchantId";
            this.PrmTextBox_CCSettings_MerchantID.Location = new System.Drawing.Point(108, 74);
            this.PrmTextBox_CCSettings_MerchantID.Margin = new System.Windows.Forms.Padding(2);
            this.PrmTextBox_CCSettings_MerchantID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.PrmTextBox_CCSettings_MerchantID.Name = "PrmTextBox_CCSettings_MerchantID";
            this.PrmTextBox_CCSettings_MerchantID.Padding = new System.Windows.Forms.Padding(3);
            this.PrmTextBox_CCSettings_MerchantID.Size = new System.Drawing.Size(94, 22);
            this.PrmTextBox_CCSettings_MerchantID.TabIndex = 1;
            // 
            // PrmLabel_CCSettings_MerchantID
            // 
            this.PrmLabel_CCSettings_MerchantID.AutoSize = true;
            this.PrmLabel_CCSettings_MerchantID.Location = new System.Drawing.Point(44, 77);
            this.PrmLabel_CCSettings_MerchantID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PrmLabel_CCSettings_MerchantID.Name = "PrmLabel_CCSettings_MerchantID";
            this.PrmLabel_CCSettings_MerchantID.Size = new System.Drawing.Size(66, 13);
            this.PrmLabel_CCSettings_MerchantID.TabIndex = 0;
            this.PrmLabel_CCSettings_MerchantID.Text = "Merchant ID";
            this.PrmLabel_CCSettings_MerchantID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _groupBoxEmailAddresses
            // 
            this._groupBoxEmailAddresses.BackColor = System.Drawing.Color.White;
            this._groupBoxEmailAddresses.Controls.Add(this._textBoxEmail2);
            this._groupBoxEmailAddresses.Controls.Add(this._textBoxEmail1);
            this._groupBoxEmailAddresses.Controls.Add(this._labelEmail2);
            this._groupBoxEmailAddresses.Controls.Add(this._labelEmail1);
            this._groupBoxEmailAddresses.Location = new System.Drawing.Point(3, 198);
            this._groupBoxEmailAddresses.Name = "_groupBoxEmailAddresses";
            this._groupBoxEmailAddresses.Size = new System.Drawing.Size(566, 72);
            this._groupBoxEmailAddresses.TabIndex = 3;
            this._groupBoxEmailAddresses.TabStop = false;
            this._groupBoxEmailAddresses.Text = "Email Addresses";
            // 
            // _textBoxEmail2
            // 
            this._textBoxEmail2.ColumnName = "Email2";
            this._textBoxEmail2.ControlContextKey = "Email2";
            this._textBoxEmail2.Label = this._labelEmail2;
            this._textBoxEmail2.Location = new System.Drawing.Point(148, 44);
            this._textBoxEmail2.Mask = null;
            this._textBoxEmail2.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxEmail2.Name = "_textBoxEmail2";
            this._textBoxEmail2.OnEnterValue = null;
            this._textBoxEmail2.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxEmail2.Size = new System.Drawing.Size(410, 22);
            this._textBoxEmail2.TabIndex = 3;
            // 
            // _labelEmail2
            // 
            this._labelEmail2.AutoSize = true;
            this._labelEmail2.Location = new System.Drawing.Point(6, 47);
            this._labelEmail2.Name = "_labelEmail2";
            this._labelEmail2.Size = new System.Drawing.Size(127, 13);
            this._labelEmail2.TabIndex = 1;
            this._labelEmail2.Text = "Secondary Email Address";
            this._labelEmail2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxEmail1
            // 
            this._textBoxEmail1.ColumnName = "Email1";
            this._textBoxEmail1.ControlContextKey = "Email1";
            this._textBoxEmail1.Label = this._labelEmail1;
            this._textBoxEmail1.Location = new System.Drawing.Point(148, 18);
            this._textBoxEmail1.Mask = null;
            this._textBoxEmail1.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxEmail1.Name = "_textBoxEmail1";
            this._textBoxEmail1.OnEnterValue = null;
            this._textBoxEmail1.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxEmail1.Size = new System.Drawing.Size(410, 22);
            this._textBoxEmail1.TabIndex = 2;
            // 
            // _labelEmail1
            // 
            this._labelEmail1.AutoSize = true;
            this._labelEmail1.Location = new System.Drawing.Point(6, 22);
            this._labelEmail1.Name = "_labelEmail1";
            this._labelEmail1.Size = new System.Drawing.Size(110, 13);
            this._labelEmail1.TabIndex = 0;
            this._labelEmail1.Text = "Primary Email Address";
            this._labelEmail1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _groupBoxPhoneNumbers
            // 
            this._groupBoxPhoneNumbers.BackColor = System.Drawing.Color.White;
            this._groupBoxPhoneNumbers.Controls.Add(this._controlPhone4);
            this._groupBoxPhoneNumbers.Controls.Add(this._controlPhone3);
            this._groupBoxPhoneNumbers.Controls.Add(this._controlPhone2);
            this._groupBoxPhoneNumbers.Controls.Add(this._controlPhone1);
            this._groupBoxPhoneNumbers.Controls.Add(this._labelPhoneType);
            this._groupBoxPhoneNumbers.Controls.Add(this._labelPhoneNumber);
            this._groupBoxPhoneNumbers.Location = new System.Drawing.Point(314, 3);
            this._groupBoxPhoneNumbers.Name = "_groupBoxPhoneNumbers";
            this._groupBoxPhoneNumbers.Size = new System.Drawing.Size(254, 188);
            this._groupBoxPhoneNumbers.TabIndex = 2;
            this._groupBoxPhoneNumbers.TabStop = false;
            this._groupBoxPhoneNumbers.Text = "Phone Numbers";
            // 
            // _controlPhone4
            // 
            this._controlPhone4.BackColor = System.Drawing.Color.White;
            this._controlPhone4.ColumnName = "Phone4";
            this._controlPhone4.ControlContextKey = "Phone4";
            this._controlPhone4.Location = new System.Drawing.Point(3, 117);
            this._controlPhone4.Name = "_controlPhone4";
            this._controlPhone4.NeverShowInkButton = false;
            this._controlPhone4.RequireBothPhoneTextAndType = true;
            this._controlPhone4.Required = false;
            this._controlPhone4.Size = new System.Drawing.Size(207, 25);
            this._controlPhone4.TabIndex = 5;
            // 
            // _controlPhone3
            // 
            this._controlPhone3.BackColor = System.Drawing.Color.White;
            this._controlPhone3.ColumnName = "Phone3";
            this._controlPhone3.ControlContextKey = "Phone3";
            this._controlPhone3.Location = new System.Drawing.Point(3, 90);
            this._controlPhone3.Name = "_controlPhone3";
            this._controlPhone3.NeverShowInkButton = false;
            this._controlPhone3.RequireBothPhoneTextAndType = true;
            this._controlPhone3.Required = false;
            this._controlPhone3.Size = new System.Drawing.Size(207, 22);
            this._controlPhone3.TabIndex = 4;
            // 
            // _controlPhone2
            // 
            this._controlPhone2.BackColor = System.Drawing.Color.White;
            this._controlPhone2.ColumnName = "Phone2";
            this._controlPhone2.ControlContextKey = "Phone2";
            this._controlPhone2.Location = new System.Drawing.Point(3, 62);
            this._controlPhone2.Name = "_controlPhone2";
            this._controlPhone2.NeverShowInkButton = false;
            this._controlPhone2.RequireBothPhoneTextAndType = true;
            this._controlPhone2.Required = false;
            this._controlPhone2.Size = new System.Drawing.Size(207, 22);
            this._controlPhone2.TabIndex = 3;
            // 
            // _controlPhone1
            // 
            this._controlPhone1.BackColor = System.Drawing.Color.White;
            this._controlPhone1.ColumnName = "Phone1";
            this._controlPhone1.ControlContextKey = "Phone1";
            this._controlPhone1.Location = new System.Drawing.Point(3, 34);
            this._controlPhone1.Name = "_controlPhone1";
            this._controlPhone1.NeverShowInkButton = false;
            this._controlPhone1.RequireBothPhoneTextAndType = true;
            this._controlPhone1.Required = false;
            this._controlPhone1.Size = new System.Drawing.Size(207, 22);
            this._controlPhone1.TabIndex = 2;
            // 
            // _labelPhoneType
            // 
            this._labelPhoneType.AutoSize = true;
            this._labelPhoneType.Location = new System.Drawing.Point(161, 18);
            this._labelPhoneType.Name = "_labelPhoneType";
            this._labelPhoneType.Size = new System.Drawing.Size(31, 13);
            this._labelPhoneType.TabIndex = 1;
            this._labelPhoneType.Text = "Type";
            this._labelPhoneType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPhoneNumber
            // 
            this._labelPhoneNumber.AutoSize = true;
            this._labelPhoneNumber.Location = new System.Drawing.Point(6, 18);
            this._labelPhoneNumber.Name = "_labelPhoneNumber";
            this._labelPhoneNumber.Size = new System.Drawing.Size(78, 13);
            this._labelPhoneNumber.TabIndex = 0;
            this._labelPhoneNumber.Text = "Phone Number";
            this._labelPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _groupBoxAddress
            // 
            this._groupBoxAddress.BackColor = System.Drawing.Color.White;
            this._groupBoxAddress.Controls.Add(this._controlAddress);
            this._groupBoxAddress.Location = new System.Drawing.Point(3, 3);
            this._groupBoxAddress.Name = "_groupBoxAddress";
            this._groupBoxAddress.Size = new System.Drawing.Size(308, 188);
            this._groupBoxAddress.TabIndex = 1;
            this._groupBoxAddress.TabStop = false;
            this._groupBoxAddress.Text = "Address";
            // 
            // _controlAddress
            // 
            this._controlAddress.BackColor = System.Drawing.Color.White;
            this._controlAddress.ColumnName = "Address";
            this._controlAddress.ControlContextKey = "Address";
            this._controlAddress.Location = new System.Drawing.Point(6, 18);
            this._controlAddress.Name = "_controlAddress";
            this._controlAddress.PhoneNumberTextBox = null;
            this._controlAddress.Required = false;
            this._controlAddress.Size = new System.Drawing.Size(295, 163);
            this._controlAddress.TabIndex = 0;
            // 
            // _tabPageSecurity
            // 
            this._tabPageSecurity.BackColor = System.Drawing.Color.White;
            this._tabPageSecurity.Controls.Add(this._securitySpread);
            this._tabPageSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.Location = new System.Drawing.Point(1, 24);
            this._tabPageSecurity.Name = "_tabPageSecurity";
            this._tabPageSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.Selected = false;
            this._tabPageSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageSecurity.Size = new System.Drawing.Size(574, 572);
            this._tabPageSecurity.TabIndex = 5;
            this._tabPageSecurity.Text = "Data Security";
            this._tabPageSecurity.Title = "Data Security";
            this._tabPageSecurity.ToolTip = "Data Security";
            this._tabPageSecurity.UseVisualStyleBackColor = false;
            // 
            // _securitySpread
            // 
            this._securitySpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._securitySpread.AutoScroll = true;
            this._securitySpread.BackColor = System.Drawing.Color.White;
            this._securitySpread.DisplayOrderColumnName = null;
            this._securitySpread.EnableDelete = true;
            this._securitySpread.EnableNew = true;
            this._securitySpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup);
            this._securitySpread.IncludeHeader = true;
            this._securitySpread.Location = new System.Drawing.Point(14, 16);
            this._securitySpread.Name = "_securitySpread";
            this._securitySpread.RelationColumnName = null;
            this._securitySpread.Size = new System.Drawing.Size(546, 541);
            this._securitySpread.TabIndex = 16;
            this._securitySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this._securitySpread.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl);
            this._securitySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this._securitySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // _tabPageStatement
            // 
            this._tabPageStatement.Controls.Add(this._radioDueInDays);
            this._tabPageStatement.Controls.Add(this._radioDueUponReceipt);
            this._tabPageStatement.Controls.Add(this.PayToPhoneGroup);
            this._tabPageStatement.Controls.Add(this.PayToAddresGroup);
            this._tabPageStatement.Controls.Add(this.prmLabel2);
            this._tabPageStatement.Controls.Add(this.statementModelfindControl);
            this._tabPageStatement.Controls.Add(this.findTextControlExcludeSuperbillStatus);
            this._tabPageStatement.Controls.Add(this.prmLabelExcludeSuperbillStatus);
            this._tabPageStatement.Controls.Add(this.prmStatementMinimumAmount);
            this._tabPageStatement.Controls.Add(this.prmLabelStatementFooter);
            this._tabPageStatement.Controls.Add(this._textBoxStatementFooter);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludeProcedureCode);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludePaymentReferenceNumber);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludeLastFileDate);
            this._tabPageStatement.Controls.Add(this._checkBoxSuppressZeroDollarProcedures);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludeReferringProvider);
            this._tabPageStatement.Controls.Add(this.prmLabelMinimumStatementAmount);
            this._tabPageStatement.Controls.Add(this._checkBoxStatementOnNewActivity);
            this._tabPageStatement.Controls.Add(this.prmCheckBoxInsuranceBalanceOnlySuperbills);
            this._tabPageStatement.Controls.Add(this._labelStatementDueDays);
            this._tabPageStatement.Controls.Add(this._numericUpDownDueDays);
            this._tabPageStatement.Controls.Add(this._labelStatementCycleDays);
            this._tabPageStatement.Controls.Add(this._numericUpDownCycleDays);
            this._tabPageStatement.Controls.Add(this._labelStatementCycle);
            this._tabPageStatement.Controls.Add(this.prmGroupBoxDunning);
            this._tabPageStatement.Controls.Add(this.controlPhone1);
            this._tabPageStatement.Controls.Add(this.controlPhone2);
            this._tabPageStatement.Controls.Add(this.controlPhone3);
            this._tabPageStatement.Controls.Add(this.controlPhone4);
            this._tabPageStatement.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageStatement.Location = new System.Drawing.Point(1, 24);
            this._tabPageStatement.Name = "_tabPageStatement";
            this._tabPageStatement.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageStatement.Size = new System.Drawing.Size(574, 595);
            this._tabPageStatement.TabIndex = 6;
            this._tabPageStatement.Title = "Statement Options";
            this._tabPageStatement.ToolTip = "Statement Options";
            // 
            // PayToPhoneGroup
            // 
            this.PayToPhoneGroup.BackColor = System.Drawing.SystemColors.Control;
            this.PayToPhoneGroup.Controls.Add(this.PayToPhone4);
            this.PayToPhoneGroup.Controls.Add(this.PayToPhone3);
            this.PayToPhoneGroup.Controls.Add(this.PayToPhone2);
            this.PayToPhoneGroup.Controls.Add(this.PayToPhone1);
            this.PayToPhoneGroup.Controls.Add(this.prmLabel4);
            this.PayToPhoneGroup.Controls.Add(this.prmLabel5);
            this.PayToPhoneGroup.Location = new System.Drawing.Point(331, 370);
            this.PayToPhoneGroup.Name = "PayToPhoneGroup";
            this.PayToPhoneGroup.Size = new System.Drawing.Size(239, 212);
            this.PayToPhoneGroup.TabIndex = 79;
            this.PayToPhoneGroup.TabStop = false;
            this.PayToPhoneGroup.Text = "Pay To Phone Numbers";
            // 
            // PayToPhone4
            // 
            this.PayToPhone4.BackColor = System.Drawing.Color.White;
            this.PayToPhone4.ColumnName = "PayToPhone4";
            this.PayToPhone4.ControlContextKey = "PayToPhone4";
            this.PayToPhone4.Location = new System.Drawing.Point(3, 117);
            this.PayToPhone4.Name = "PayToPhone4";
            this.PayToPhone4.NeverShowInkButton = false;
            this.PayToPhone4.RequireBothPhoneTextAndType = true;
            this.PayToPhone4.Required = false;
            this.PayToPhone4.Size = new System.Drawing.Size(230, 25);
            this.PayToPhone4.TabIndex = 33;
            // 
            // PayToPhone3
            // 
            this.PayToPhone3.BackColor = System.Drawing.Color.White;
            this.PayToPhone3.ColumnName = "PayToPhone3";
            this.PayToPhone3.ControlContextKey = "PayToPhone3";
            this.PayToPhone3.Location = new System.Drawing.Point(3, 90);
            this.PayToPhone3.Name = "PayToPhone3";
            this.PayToPhone3.NeverShowInkButton = false;
            this.PayToPhone3.RequireBothPhoneTextAndType = true;
            this.PayToPhone3.Required = false;
            this.PayToPhone3.Size = new System.Drawing.Size(230, 22);
            this.PayToPhone3.TabIndex = 32;
            // 
            // PayToPhone2
            // 
            this.PayToPhone2.BackColor = System.Drawing.Color.White;
            this.PayToPhone2.ColumnName = "PayToPhone2";
            this.PayToPhone2.ControlContextKey = "PayToPhone2";
            this.PayToPhone2.Location = new System.Drawing.Point(3, 62);
            this.PayToPhone2.Name = "PayToPhone2";
            this.PayToPhone2.NeverShowInkButton = false;
            this.PayToPhone2.RequireBothPhoneTextAndType = true;
            this.PayToPhone2.Required = false;
            this.PayToPhone2.Size = new System.Drawing.Size(230, 22);
            this.PayToPhone2.TabIndex = 31;
            // 
            // PayToPhone1
            // 
            this.PayToPhone1.BackColor = System.Drawing.Color.White;
            this.PayToPhone1.ColumnName = "PayToPhone1";
            this.PayToPhone1.ControlContextKey = "PayToPhone1";
            this.PayToPhone1.Location = new System.Drawing.Point(3, 34);
            this.PayToPhone1.Name = "PayToPhone1";
            this.PayToPhone1.NeverShowInkButton = false;
            this.PayToPhone1.RequireBothPhoneTextAndType = true;
            this.PayToPhone1.Required = false;
            this.PayToPhone1.Size = new System.Drawing.Size(230, 22);
            this.PayToPhone1.TabIndex = 30;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(161, 18);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(31, 13);
            this.prmLabel4.TabIndex = 1;
            this.prmLabel4.Text = "Type";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(6, 18);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(78, 13);
            this.prmLabel5.TabIndex = 0;
            this.prmLabel5.Text = "Phone Number";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PayToAddresGroup
            // 
            this.PayToAddresGroup.BackColor = System.Drawing.SystemColors.Control;
            this.PayToAddresGroup.Controls.Add(prmText_PayToAddress_Name);
            this.PayToAddresGroup.Controls.Add(prmLabel_PayToAddress_Name);
            this.PayToAddresGroup.Controls.Add(this.PayToAddress);
            this.PayToAddresGroup.Location = new System.Drawing.Point(17, 370);
            this.PayToAddresGroup.Name = "PayToAddresGroup";
            this.PayToAddresGroup.Size = new System.Drawing.Size(308, 212);
            this.PayToAddresGroup.TabIndex = 73;
            this.PayToAddresGroup.TabStop = false;
            this.PayToAddresGroup.Text = "Pay To Address";
            // 
            // PayToAddress
            // 
            this.PayToAddress.BackColor = System.Drawing.SystemColors.Control;
            this.PayToAddress.ColumnName = "PayToAddress";
            this.PayToAddress.ControlContextKey = "PayToAddress";
            this.PayToAddress.Location = new System.Drawing.Point(2, 43);
            this.PayToAddress.Name = "PayToAddress";
            this.PayToAddress.PhoneNumberTextBox = null;
            this.PayToAddress.Required = false;
            this.PayToAddress.Size = new System.Drawing.Size(295, 163);
            this.PayToAddress.TabIndex = 29;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(20, 385);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(78, 13);
            this.prmLabel2.TabIndex = 72;
            this.prmLabel2.Text = "Phone Number";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statementModelfindControl
            // 
            this.statementModelfindControl.BackColor = System.Drawing.SystemColors.Control;
            this.statementModelfindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.statementModelfindControl.ColumnName = "StatementModelUid";
            this.statementModelfindControl.ControlContextKey = "StatementModelUid";
            this.statementModelfindControl.FindTableName = "ListFormattingTemplate";
            this.statementModelfindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.statementModelfindControl.LabelText = "Statement Model";
            this.statementModelfindControl.LeftSideOffset = 122;
            this.statementModelfindControl.Location = new System.Drawing.Point(275, 90);
            this.statementModelfindControl.Name = "statementModelfindControl";
            this.statementModelfindControl.Size = new System.Drawing.Size(279, 22);
            this.statementModelfindControl.TabIndex = 71;
            this.statementModelfindControl.ToolTipText = "";
            // 
            // findTextControlExcludeSuperbillStatus
            // 
            this.findTextControlExcludeSuperbillStatus.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlExcludeSuperbillStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlExcludeSuperbillStatus.ColumnName = "SuperbillStatusUid";
            this.findTextControlExcludeSuperbillStatus.ControlContextKey = "SuperbillStatusUid";
            this.findTextControlExcludeSuperbillStatus.FindTableName = "ListSuperbillStatus";
            this.findTextControlExcludeSuperbillStatus.Label = this.prmLabelExcludeSuperbillStatus;
            this.findTextControlExcludeSuperbillStatus.Location = new System.Drawing.Point(319, 162);
            this.findTextControlExcludeSuperbillStatus.MultiSelect = true;
            this.findTextControlExcludeSuperbillStatus.Name = "findTextControlExcludeSuperbillStatus";
            this.findTextControlExcludeSuperbillStatus.RelationTable = "RelFinancialCenterSuperbillStatusFinancialCenter";
            this.findTextControlExcludeSuperbillStatus.Size = new System.Drawing.Size(154, 22);
            this.findTextControlExcludeSuperbillStatus.TabIndex = 70;
            this.findTextControlExcludeSuperbillStatus.ToolTipText = "";
            this.findTextControlExcludeSuperbillStatus.SelectionChanged += new System.EventHandler(this.findTextControlExcludeSuperbillStatus_SelectionChanged);
            // 
            // prmLabelExcludeSuperbillStatus
            // 
            this.prmLabelExcludeSuperbillStatus.AutoSize = true;
            this.prmLabelExcludeSuperbillStatus.Location = new System.Drawing.Point(170, 165);
            this.prmLabelExcludeSuperbillStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelExcludeSuperbillStatus.Name = "prmLabelExcludeSuperbillStatus";
            this.prmLabelExcludeSuperbillStatus.Size = new System.Drawing.Size(144, 13);
            this.prmLabelExcludeSuperbillStatus.TabIndex = 69;
            this.prmLabelExcludeSuperbillStatus.Text = "Superbill Statuses to Exclude";
            this.prmLabelExcludeSuperbillStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmStatementMinimumAmount
            // 
            this.prmStatementMinimumAmount.ColumnName = "StatementMinimumAmount";
            this.prmStatementMinimumAmount.ControlContextKey = "StatementMinimumAmount";
            this.prmStatementMinimumAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.prmStatementMinimumAmount.Location = new System.Drawing.Point(185, 89);
            this.prmStatementMinimumAmount.Mask = null;
            this.prmStatementMinimumAmount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmStatementMinimumAmount.Name = "prmStatementMinimumAmount";
            this.prmStatementMinimumAmount.OnEnterValue = null;
            this.prmStatementMinimumAmount.Padding = new System.Windows.Forms.Padding(3);
            this.prmStatementMinimumAmount.Size = new System.Drawing.Size(75, 22);
            this.prmStatementMinimumAmount.TabIndex = 57;
            // 
            // prmLabelStatementFooter
            // 
            this.prmLabelStatementFooter.AutoSize = true;
            this.prmLabelStatementFooter.Location = new System.Drawing.Point(11, 187);
            this.prmLabelStatementFooter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelStatementFooter.Name = "prmLabelStatementFooter";
            this.prmLabelStatementFooter.Size = new System.Drawing.Size(88, 13);
            this.prmLabelStatementFooter.TabIndex = 68;
            this.prmLabelStatementFooter.Text = "Statement Footer";
            this.prmLabelStatementFooter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxStatementFooter
            // 
            this._textBoxStatementFooter.ColumnName = "StatementFooter";
            this._textBoxStatementFooter.ControlContextKey = "StatementFooter";
            this._textBoxStatementFooter.Location = new System.Drawing.Point(110, 184);
            this._textBoxStatementFooter.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxStatementFooter.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxStatementFooter.Name = "_textBoxStatementFooter";
            this._textBoxStatementFooter.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxStatementFooter.Size = new System.Drawing.Size(362, 22);
            this._textBoxStatementFooter.TabIndex = 67;
            // 
            // _checkBoxIncludeProcedureCode
            // 
            this._checkBoxIncludeProcedureCode.Actions = null;
            this._checkBoxIncludeProcedureCode.AutoSize = true;
            this._checkBoxIncludeProcedureCode.ColumnName = "IncludeProcedureCode";
            this._checkBoxIncludeProcedureCode.ControlContextKey = "IncludeProcedureCode";
            this._checkBoxIncludeProcedureCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIncludeProcedureCode.Location = new System.Drawing.Point(169, 144);
            this._checkBoxIncludeProcedureCode.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxIncludeProcedureCode.Name = "_checkBoxIncludeProcedureCode";
            this._checkBoxIncludeProcedureCode.Size = new System.Drawing.Size(141, 17);
            this._checkBoxIncludeProcedureCode.TabIndex = 66;
            this._checkBoxIncludeProcedureCode.Text = "Include Procedure Code";
            this._checkBoxIncludeProcedureCode.UseVisualStyleBackColor = true;
            // 
            // _checkBoxIncludePaymentReferenceNumber
            // 
            this._checkBoxIncludePaymentReferenceNumber.Actions = null;
            this._checkBoxIncludePaymentReferenceNumber.AutoSize = true;
            this._checkBoxIncludePaymentReferenceNumber.ColumnName = "IncludePaymentReferenceNumber";
            this._checkBoxIncludePaymentReferenceNumber.ControlContextKey = "IncludePaymentReferenceNumber";
            this._checkBoxIncludePaymentReferenceNumber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIncludePaymentReferenceNumber.Location = new System.Drawing.Point(169, 125);
            this._checkBoxIncludePaymentReferenceNumber.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxIncludePaymentReferenceNumber.Name = "_checkBoxIncludePaymentReferenceNumber";
            this._checkBoxIncludePaymentReferenceNumber.Size = new System.Drawing.Size(198, 17);
            this._checkBoxIncludePaymentReferenceNumber.TabIndex = 65;
            this._checkBoxIncludePaymentReferenceNumber.Text = "Include Payment Reference Number";
            this._checkBoxIncludePaymentReferenceNumber.UseVisualStyleBackColor = true;
            // 
            // _checkBoxIncludeLastFileDate
            // 
            this._checkBoxIncludeLastFileDate.Actions = null;
            this._checkBoxIncludeLastFileDate.AutoSize = true;
            this._checkBoxIncludeLastFileDate.ColumnName = "IncludeLastFileDate";
            this._checkBoxIncludeLastFileDate.ControlContextKey = "IncludeLastFileDate";
            this._checkBoxIncludeLastFileDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIncludeLastFileDate.Location = new System.Drawing.Point(14, 163);
            this._checkBoxIncludeLastFileDate.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxIncludeLastFileDate.Name = "_checkBoxIncludeLastFileDate";
            this._checkBoxIncludeLastFileDate.Size = new System.Drawing.Size(129, 17);
            this._checkBoxIncludeLastFileDate.TabIndex = 64;
            this._checkBoxIncludeLastFileDate.Text = "Include Last File Date";
            this._checkBoxIncludeLastFileDate.UseVisualStyleBackColor = true;
            // 
            // _checkBoxSuppressZeroDollarProcedures
            // 
            this._checkBoxSuppressZeroDollarProcedures.Actions = null;
            this._checkBoxSuppressZeroDollarProcedures.AutoSize = true;
            this._checkBoxSuppressZeroDollarProcedures.ColumnName = "SuppressZeroDollarProcedures";
            this._checkBoxSuppressZeroDollarProcedures.ControlContextKey = "SuppressZeroDollarProcedures";
            this._checkBoxSuppressZeroDollarProcedures.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxSuppressZeroDollarProcedures.Location = new System.Drawing.Point(14, 144);
            this._checkBoxSuppressZeroDollarProcedures.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxSuppressZeroDollarProcedures.Name = "_checkBoxSuppressZeroDollarProcedures";
            this._checkBoxSuppressZeroDollarProcedures.Size = new System.Drawing.Size(142, 17);
            this._checkBoxSuppressZeroDollarProcedures.TabIndex = 63;
            this._checkBoxSuppressZeroDollarProcedures.Text = "Suppress $0 Procedures";
            this._checkBoxSuppressZeroDollarProcedures.UseVisualStyleBackColor = true;
            // 
            // _checkBoxIncludeReferringProvider
            // 
            this._checkBoxIncludeReferringProvider.Actions = null;
            this._checkBoxIncludeReferringProvider.AutoSize = true;
            this._checkBoxIncludeReferringProvider.ColumnName = "IncludeReferringProvider";
            this._checkBoxIncludeReferringProvider.ControlContextKey = "IncludeReferringProvider";
            this._checkBoxIncludeReferringProvider.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIncludeReferringProvider.Location = new System.Drawing.Point(14, 125);
            this._checkBoxIncludeReferringProvider.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxIncludeReferringProvider.Name = "_checkBoxIncludeReferringProvider";
            this._checkBoxIncludeReferringProvider.Size = new System.Drawing.Size(149, 17);
            this._checkBoxIncludeReferringProvider.TabIndex = 62;
            this._checkBoxIncludeReferringProvider.Text = "Include Referring Provider";
            this._checkBoxIncludeReferringProvider.UseVisualStyleBackColor = true;
            // 
            // prmLabelMinimumStatementAmount
            // 
            this.prmLabelMinimumStatementAmount.AutoSize = true;
            this.prmLabelMinimumStatementAmount.Location = new System.Drawing.Point(14, 90);
            this.prmLabelMinimumStatementAmount.Name = "prmLabelMinimumStatementAmount";
            this.prmLabelMinimumStatementAmount.Size = new System.Drawing.Size(138, 13);
            this.prmLabelMinimumStatementAmount.TabIndex = 55;
            this.prmLabelMinimumStatementAmount.Text = "Minimum Statement Amount";
            this.prmLabelMinimumStatementAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxStatementOnNewActivity
            // 
            this._checkBoxStatementOnNewActivity.Actions = null;
            this._checkBoxStatementOnNewActivity.AutoSize = true;
            this._checkBoxStatementOnNewActivity.ColumnName = "StatementOnNewActivity";
            this._checkBoxStatementOnNewActivity.ControlContextKey = "StatementOnNewActivity";
            this._checkBoxStatementOnNewActivity.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxStatementOnNewActivity.Location = new System.Drawing.Point(14, 69);
            this._checkBoxStatementOnNewActivity.Name = "_checkBoxStatementOnNewActivity";
            this._checkBoxStatementOnNewActivity.Size = new System.Drawing.Size(188, 17);
            this._checkBoxStatementOnNewActivity.TabIndex = 56;
            this._checkBoxStatementOnNewActivity.Text = "Statement on New Charge Activity";
            this._checkBoxStatementOnNewActivity.UseVisualStyleBackColor = false;
            // 
            // prmCheckBoxInsuranceBalanceOnlySuperbills
            // 
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Actions = null;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.AutoSize = true;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.ColumnName = "InsuranceBalanceOnlySuperbills";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.ControlContextKey = "InsuranceBalanceOnlySuperbills";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Location = new System.Drawing.Point(14, 106);
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Name = "prmCheckBoxInsuranceBalanceOnlySuperbills";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Size = new System.Drawing.Size(243, 17);
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.TabIndex = 54;
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.Text = "Include Superbills with insurance balance only";
            this.prmCheckBoxInsuranceBalanceOnlySuperbills.UseVisualStyleBackColor = true;
            // 
            // _labelStatementDueDays
            // 
            this._labelStatementDueDays.Location = new System.Drawing.Point(507, 15);
            this._labelStatementDueDays.Name = "_labelStatementDueDays";
            this._labelStatementDueDays.Size = new System.Drawing.Size(55, 20);
            this._labelStatementDueDays.TabIndex = 18;
            this._labelStatementDueDays.Text = "days";
            this._labelStatementDueDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _numericUpDownDueDays
            // 
            this._numericUpDownDueDays.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._numericUpDownDueDays.ColumnName = "StatementDueDays";
            this._numericUpDownDueDays.ControlContextKey = "StatementDueDays";
            this._numericUpDownDueDays.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._numericUpDownDueDays.IsZeroValidValue = false;
            this._numericUpDownDueDays.Location = new System.Drawing.Point(435, 16);
            this._numericUpDownDueDays.Name = "_numericUpDownDueDays";
            this._numericUpDownDueDays.Required = true;
            this._numericUpDownDueDays.Size = new System.Drawing.Size(68, 20);
            this._numericUpDownDueDays.TabIndex = 17;
            this._numericUpDownDueDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._numericUpDownDueDays.ValueChanged += new System.EventHandler(this._numericUpDownDueDays_ValueChanged);
            // 
            // _labelStatementCycleDays
            // 
            this._labelStatementCycleDays.Location = new System.Drawing.Point(183, 14);
            this._labelStatementCycleDays.Name = "_labelStatementCycleDays";
            this._labelStatementCycleDays.Size = new System.Drawing.Size(55, 20);
            this._labelStatementCycleDays.TabIndex = 15;
            this._labelStatementCycleDays.Text = "days";
            this._labelStatementCycleDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _numericUpDownCycleDays
            // 
            this._numericUpDownCycleDays.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._numericUpDownCycleDays.ColumnName = "StatementCycle";
            this._numericUpDownCycleDays.ControlContextKey = "StatementCycle";
            this._numericUpDownCycleDays.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._numericUpDownCycleDays.IsZeroValidValue = false;
            this._numericUpDownCycleDays.Label = this._labelStatementCycle;
            this._numericUpDownCycleDays.Location = new System.Drawing.Point(111, 16);
            this._numericUpDownCycleDays.Name = "_numericUpDownCycleDays";
            this._numericUpDownCycleDays.Required = true;
            this._numericUpDownCycleDays.Size = new System.Drawing.Size(68, 20);
            this._numericUpDownCycleDays.TabIndex = 14;
            this._numericUpDownCycleDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // _labelStatementCycle
            // 
            this._labelStatementCycle.AutoSize = true;
            this._labelStatementCycle.Location = new System.Drawing.Point(10, 16);
            this._labelStatementCycle.Name = "_labelStatementCycle";
            this._labelStatementCycle.Size = new System.Drawing.Size(84, 13);
            this._labelStatementCycle.TabIndex = 13;
            this._labelStatementCycle.Text = "Statement Cycle";
            this._labelStatementCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxDunning
            // 
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelZeroToThirty);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBox1);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelOneTwentyOnePlus);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg4);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg3);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg2);
            this.prmGroupBoxDunning.Controls.Add(this.prmTextBoxDunningMsg1);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelNinetyOneToOneTwenty);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelSixtyOneToNinety);
            this.prmGroupBoxDunning.Controls.Add(this.prmLabelThirtyOneToSixty);
            this.prmGroupBoxDunning.Location = new System.Drawing.Point(3, 210);
            this.prmGroupBoxDunning.Name = "prmGroupBoxDunning";
            this.prmGroupBoxDunning.Size = new System.Drawing.Size(478, 154);
            this.prmGroupBoxDunning.TabIndex = 20;
            this.prmGroupBoxDunning.TabStop = false;
            this.prmGroupBoxDunning.Text = "Dunning Messages";
            // 
            // prmLabelZeroToThirty
            // 
            this.prmLabelZeroToThirty.AutoSize = true;
            this.prmLabelZeroToThirty.Location = new System.Drawing.Point(20, 26);
            this.prmLabelZeroToThirty.Name = "prmLabelZeroToThirty";
            this.prmLabelZeroToThirty.Size = new System.Drawing.Size(61, 13);
            this.prmLabelZeroToThirty.TabIndex = 19;
            this.prmLabelZeroToThirty.Text = "0 - 30 Days";
            this.prmLabelZeroToThirty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.ColumnName = "DunningMsgs.DunningMsg5";
            this.prmTextBox1.ControlContextKey = "DunningMsgs.DunningMsg5";
            this.prmTextBox1.Location = new System.Drawing.Point(93, 122);
            this.prmTextBox1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBox1.Size = new System.Drawing.Size(377, 22);
            this.prmTextBox1.TabIndex = 28;
            // 
            // prmLabelOneTwentyOnePlus
            // 
            this.prmLabelOneTwentyOnePlus.AutoSize = true;
            this.prmLabelOneTwentyOnePlus.Location = new System.Drawing.Point(14, 126);
            this.prmLabelOneTwentyOnePlus.Name = "prmLabelOneTwentyOnePlus";
            this.prmLabelOneTwentyOnePlus.Size = new System.Drawing.Size(61, 13);
            this.prmLabelOneTwentyOnePlus.TabIndex = 27;
            this.prmLabelOneTwentyOnePlus.Text = "121 + Days";
            this.prmLabelOneTwentyOnePlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDunningMsg4
            // 
            this.prmTextBoxDunningMsg4.ColumnName = "DunningMsgs.DunningMsg4";
            this.prmTextBoxDunningMsg4.ControlContextKey = "DunningMsgs.DunningMsg4";
            this.prmTextBoxDunningMsg4.Location = new System.Drawing.Point(93, 97);
            this.prmTextBoxDunningMsg4.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg4.Name = "prmTextBoxDunningMsg4";
            this.prmTextBoxDunningMsg4.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxDunningMsg4.Size = new System.Drawing.Size(377, 22);
            this.prmTextBoxDunningMsg4.TabIndex = 26;
            // 
            // prmTextBoxDunningMsg3
            // 
            this.prmTextBoxDunningMsg3.ColumnName = "DunningMsgs.DunningMsg3";
            this.prmTextBoxDunningMsg3.ControlContextKey = "DunningMsgs.DunningMsg3";
            this.prmTextBoxDunningMsg3.Location = new System.Drawing.Point(93, 71);
            this.prmTextBoxDunningMsg3.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg3.Name = "prmTextBoxDunningMsg3";
            this.prmTextBoxDunningMsg3.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxDunningMsg3.Size = new System.Drawing.Size(377, 22);
            this.prmTextBoxDunningMsg3.TabIndex = 25;
            // 
            // prmTextBoxDunningMsg2
            // 
            this.prmTextBoxDunningMsg2.ColumnName = "DunningMsgs.DunningMsg2";
            this.prmTextBoxDunningMsg2.ControlContextKey = "DunningMsgs.DunningMsg2";
            this.prmTextBoxDunningMsg2.Location = new System.Drawing.Point(93, 46);
            this.prmTextBoxDunningMsg2.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg2.Name = "prmTextBoxDunningMsg2";
            this.prmTextBoxDunningMsg2.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxDunningMsg2.Size = new System.Drawing.Size(377, 22);
            this.prmTextBoxDunningMsg2.TabIndex = 24;
            // 
            // prmTextBoxDunningMsg1
            // 
            this.prmTextBoxDunningMsg1.ColumnName = "DunningMsgs.DunningMsg1";
            this.prmTextBoxDunningMsg1.ControlContextKey = "DunningMsgs.DunningMsg1";
            this.prmTextBoxDunningMsg1.Location = new System.Drawing.Point(93, 20);
            this.prmTextBoxDunningMsg1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxDunningMsg1.Name = "prmTextBoxDunningMsg1";
            this.prmTextBoxDunningMsg1.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxDunningMsg1.Size = new System.Drawing.Size(377, 22);
            this.prmTextBoxDunningMsg1.TabIndex = 23;
            // 
            // prmLabelNinetyOneToOneTwenty
            // 
            this.prmLabelNinetyOneToOneTwenty.AutoSize = true;
            this.prmLabelNinetyOneToOneTwenty.Location = new System.Drawing.Point(14, 101);
            this.prmLabelNinetyOneToOneTwenty.Name = "prmLabelNinetyOneToOneTwenty";
            this.prmLabelNinetyOneToOneTwenty.Size = new System.Drawing.Size(73, 13);
            this.prmLabelNinetyOneToOneTwenty.TabIndex = 22;
            this.prmLabelNinetyOneToOneTwenty.Text = "91 - 120 Days";
            this.prmLabelNinetyOneToOneTwenty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSixtyOneToNinety
            // 
            this.prmLabelSixtyOneToNinety.AutoSize = true;
            this.prmLabelSixtyOneToNinety.Location = new System.Drawing.Point(14, 75);
            this.prmLabelSixtyOneToNinety.Name = "prmLabelSixtyOneToNinety";
            this.prmLabelSixtyOneToNinety.Size = new System.Drawing.Size(67, 13);
            this.prmLabelSixtyOneToNinety.TabIndex = 21;
            this.prmLabelSixtyOneToNinety.Text = "61 - 90 Days";
            this.prmLabelSixtyOneToNinety.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelThirtyOneToSixty
            // 
            this.prmLabelThirtyOneToSixty.AutoSize = true;
            this.prmLabelThirtyOneToSixty.Location = new System.Drawing.Point(14, 50);
            this.prmLabelThirtyOneToSixty.Name = "prmLabelThirtyOneToSixty";
            this.prmLabelThirtyOneToSixty.Size = new System.Drawing.Size(67, 13);
            this.prmLabelThirtyOneToSixty.TabIndex = 20;
            this.prmLabelThirtyOneToSixty.Text = "31 - 60 Days";
            this.prmLabelThirtyOneToSixty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPhone1
            // 
            this.controlPhone1.BackColor = System.Drawing.Color.White;
            this.controlPhone1.ColumnName = "Phone4";
            this.controlPhone1.ControlContextKey = "Phone4";
            this.controlPhone1.Location = new System.Drawing.Point(133, 321);
            this.controlPhone1.Name = "controlPhone1";
            this.controlPhone1.NeverShowInkButton = false;
            this.controlPhone1.RequireBothPhoneTextAndType = true;
            this.controlPhone1.Required = false;
            this.controlPhone1.Size = new System.Drawing.Size(207, 25);
            this.controlPhone1.TabIndex = 78;
            // 
            // controlPhone2
            // 
            this.controlPhone2.BackColor = System.Drawing.Color.White;
            this.controlPhone2.ColumnName = "Phone3";
            this.controlPhone2.ControlContextKey = "Phone3";
            this.controlPhone2.Location = new System.Drawing.Point(133, 294);
            this.controlPhone2.Name = "controlPhone2";
            this.controlPhone2.NeverShowInkButton = false;
            this.controlPhone2.RequireBothPhoneTextAndType = true;
            this.controlPhone2.Required = false;
            this.controlPhone2.Size = new System.Drawing.Size(207, 22);
            this.controlPhone2.TabIndex = 77;
            // 
            // controlPhone3
            // 
            this.controlPhone3.BackColor = System.Drawing.Color.White;
            this.controlPhone3.ColumnName = "Phone2";
            this.controlPhone3.ControlContextKey = "Phone2";
            this.controlPhone3.Location = new System.Drawing.Point(133, 266);
            this.controlPhone3.Name = "controlPhone3";
            this.controlPhone3.NeverShowInkButton = false;
            this.controlPhone3.RequireBothPhoneTextAndType = true;
            this.controlPhone3.Required = false;
            this.controlPhone3.Size = new System.Drawing.Size(207, 22);
            this.controlPhone3.TabIndex = 76;
            // 
            // controlPhone4
            // 
            this.controlPhone4.BackColor = System.Drawing.Color.White;
            this.controlPhone4.ColumnName = "Phone1";
            this.controlPhone4.ControlContextKey = "Phone1";
            this.controlPhone4.Location = new System.Drawing.Point(133, 238);
            this.controlPhone4.Name = "controlPhone4";
            this.controlPhone4.NeverShowInkButton = false;
            this.controlPhone4.RequireBothPhoneTextAndType = true;
            this.controlPhone4.Required = false;
            this.controlPhone4.Size = new System.Drawing.Size(207, 22);
            this.controlPhone4.TabIndex = 75;
            // 
            // _textSuperbillIDPrefix
            // 
            _textSuperbillIDPrefix.ColumnName = "SuperbillIDPrefix";
            _textSuperbillIDPrefix.ControlContextKey = "SuperbillIDPrefix";
            _textSuperbillIDPrefix.Location = new System.Drawing.Point(442, 4);
            _textSuperbillIDPrefix.MaximumSize = new System.Drawing.Size(32000, 22);
            _textSuperbillIDPrefix.MaxLength = 3;
            _textSuperbillIDPrefix.Name = "_textSuperbillIDPrefix";
            _textSuperbillIDPrefix.Padding = new System.Windows.Forms.Padding(3);
            _textSuperbillIDPrefix.Size = new System.Drawing.Size(74, 22);
            _textSuperbillIDPrefix.TabIndex = 16;
            // 
            // prmLabel1
            // 
            prmLabel1.AutoSize = true;
            prmLabel1.Location = new System.Drawing.Point(337, 6);
            prmLabel1.Name = "prmLabel1";
            prmLabel1.Size = new System.Drawing.Size(76, 13);
            prmLabel1.TabIndex = 17;
            prmLabel1.Text = "Superbill Prefix";
            prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel_PayToAddress_Name
            // 
            prmLabel_PayToAddress_Name.AutoSize = true;
            prmLabel_PayToAddress_Name.Location = new System.Drawing.Point(2, 19);
            prmLabel_PayToAddress_Name.Name = "prmLabel_PayToAddress_Name";
            prmLabel_PayToAddress_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            prmLabel_PayToAddress_Name.Size = new System.Drawing.Size(35, 13);
            prmLabel_PayToAddress_Name.TabIndex = 56;
            prmLabel_PayToAddress_Name.Text = "Name";
            prmLabel_PayToAddress_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmText_PayToAddress_Name
            // 
            this.prmText_PayToAddress_Name.ColumnName = "PayToName";
            this.prmText_PayToAddress_Name.ControlContextKey = "PayToName";
            this.prmText_PayToAddress_Name.Label = prmLabel_PayToAddress_Name;
            this.prmText_PayToAddress_Name.Location = new System.Drawing.Point(64, 18);
            this.prmText_PayToAddress_Name.Mask = null;
            this.prmText_PayToAddress_Name.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmText_PayToAddress_Name.Name = "prmText_PayToAddress_Name";
            this.prmText_PayToAddress_Name.OnEnterValue = null;
            this.prmText_PayToAddress_Name.Padding = new System.Windows.Forms.Padding(3);
            this.prmText_PayToAddress_Name.Size = new System.Drawing.Size(229, 22);
            this.prmText_PayToAddress_Name.TabIndex = 29;
            // 
            // _radioDueUponReceipt
            // 
            this._radioDueUponReceipt.Actions = null;
            this._radioDueUponReceipt.AutoSize = true;
            this._radioDueUponReceipt.AutoUseParentDataObject = false;
            this._radioDueUponReceipt.Location = new System.Drawing.Point(319, 44);
            this._radioDueUponReceipt.Name = "_radioDueUponReceipt";
            this._radioDueUponReceipt.Size = new System.Drawing.Size(120, 18);
            this._radioDueUponReceipt.TabIndex = 80;
            this._radioDueUponReceipt.TabStop = true;
            this._radioDueUponReceipt.Text = "Due Upon Receipt";
            this._radioDueUponReceipt.UseVisualStyleBackColor = true;
            this._radioDueUponReceipt.CheckedChanged += new System.EventHandler(this._radioDue_CheckedChanged);
            // 
            // _radioDueInDays
            // 
            this._radioDueInDays.Actions = null;
            this._radioDueInDays.AutoSize = true;
            this._radioDueInDays.AutoUseParentDataObject = false;
            this._radioDueInDays.Location = new System.Drawing.Point(319, 16);
            this._radioDueInDays.Name = "_radioDueInDays";
            this._radioDueInDays.Size = new System.Drawing.Size(113, 18);
            this._radioDueInDays.TabIndex = 81;
            this._radioDueInDays.TabStop = true;
            this._radioDueInDays.Text = "Statement Due in";
            this._radioDueInDays.UseVisualStyleBackColor = true;
            this._radioDueInDays.CheckedChanged += new System.EventHandler(this._radioDue_CheckedChanged);
            // 
            // ControlFinancialCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(prmLabel1);
            this.Controls.Add(_textSuperbillIDPrefix);
            this.Controls.Add(this._tabControl);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "ControlFinancialCenter";
            this.ShowTranslate = true;
            this.Size = new System.Drawing.Size(591, 753);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._tabControl, 0);
            this.Controls.SetChildIndex(_textSuperbillIDPrefix, 0);
            this.Controls.SetChildIndex(prmLabel1, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageContact)).EndInit();
            this._tabPageContact.ResumeLayout(false);
            this.PrmGroupBox_CCSettings.ResumeLayout(false);
            this.PrmGroupBox_CCSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrmTextBox_CCSettings_MerchantID)).EndInit();
            this._groupBoxEmailAddresses.ResumeLayout(false);
            this._groupBoxEmailAddresses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxEmail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxEmail1)).EndInit();
            this._groupBoxPhoneNumbers.ResumeLayout(false);
            this._groupBoxPhoneNumbers.PerformLayout();
            this._groupBoxAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageSecurity)).EndInit();
            this._tabPageSecurity.ResumeLayout(false);
            this._tabPageStatement.ResumeLayout(false);
            this._tabPageStatement.PerformLayout();
            this.PayToPhoneGroup.ResumeLayout(false);
            this.PayToPhoneGroup.PerformLayout();
            this.PayToAddresGroup.ResumeLayout(false);
            this.PayToAddresGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statementModelfindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlExcludeSuperbillStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmStatementMinimumAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxStatementFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownDueDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownCycleDays)).EndInit();
            this.prmGroupBoxDunning.ResumeLayout(false);
            this.prmGroupBoxDunning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_textSuperbillIDPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmText_PayToAddress_Name)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
