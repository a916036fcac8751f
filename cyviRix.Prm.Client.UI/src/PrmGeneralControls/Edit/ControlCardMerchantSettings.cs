/*
 * Builds an edit panel of merchant card-processing settings from labeled text boxes and two check
 * boxes. Each input carries a column name and a context key set to the same string, such as
 * MERCH_REC or DOES_ACH. The constructor runs the layout setup, which creates every child control,
 * places it at fixed pixel positions, and adds it either to this control or to the
 * voice-authorization group box. Each text box is linked to its caption through its Label
 * property. Disposal releases the components container before calling the base class.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCardMerchantSettings : BaseControls.PrmDOUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ControlCardMerchantSettings()
        {
            // The child controls and their column bindings exist only after this call returns, so
            // any code that reads the fields must run after construction.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Checking for null avoids disposing a container that was never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs on every path, whether or not the container existed.
            base.Dispose(disposing);
        }

        #region Designer generated code

        private BaseControls.PrmLabel merchantRecordNumberLabel;
        /// <summary>
        /// This is the only input marked Required.
        /// </summary>
        private BaseControls.PrmTextBox merchantRecordNumberTextBox;
        private BaseControls.PrmLabel merchantNameLabel;
        private BaseControls.PrmTextBox merchantNameTextBox;
        private BaseControls.PrmLabel merchantNumberLabel;
        private BaseControls.PrmTextBox merchantNumberTextBox;
        private BaseControls.PrmLabel midLabel;
        private BaseControls.PrmTextBox midTextBox;
        private BaseControls.PrmLabel bankIDLabel;
        private BaseControls.PrmTextBox bankIDTextBox;
        private BaseControls.PrmLabel clientNumLabel;
        private BaseControls.PrmTextBox clientNumTextBox;
        private BaseControls.PrmLabel terminalIDLabel;
        private BaseControls.PrmTextBox terminalIDTextBox;
        private BaseControls.PrmLabel industryCodeLabel;
        private BaseControls.PrmTextBox industryCodeTextBox;
        private BaseControls.PrmLabel userNameLabel;
        private BaseControls.PrmTextBox userNameTextBox;
        private BaseControls.PrmLabel passwordLabel;
        private BaseControls.PrmTextBox passwordTextBox;
        private BaseControls.PrmLabel regKeyLabel;
        private BaseControls.PrmTextBox regKeyTextBox;
        /// <summary>
        /// Holds the three card-brand MID boxes, whose locations are measured from this group box
        /// rather than from the outer control.
        /// </summary>
        private BaseControls.PrmGroupBox voiceAuthMIDsGroupBox;
        private BaseControls.PrmTextBox midAETextBox;
        private BaseControls.PrmLabel midAELabel;
        private BaseControls.PrmTextBox midDSTextBox;
        private BaseControls.PrmLabel midDSLabel;
        private BaseControls.PrmTextBox midVIMCTextBox;
        private BaseControls.PrmLabel midVIMCLabel;
        /// <summary>
        /// Bound to DOES_ACH, it shares its row with the ACH user name and password boxes.
        /// </summary>
        private BaseControls.PrmCheckBox doesACHCheckBox;
        private BaseControls.PrmLabel achUserNameLabel;
        private BaseControls.PrmTextBox achUserNameTextBox;
        private BaseControls.PrmLabel achPasswordLabel;
        private BaseControls.PrmTextBox achPasswordTextBox;
        /// <summary>
        /// Bound to DOES_GIFT, it heads the gift/loyalty row beside the gift credential boxes.
        /// </summary>
        private BaseControls.PrmCheckBox prmCheckBox1;
        private BaseControls.PrmLabel giftUserNameLabel;
        private BaseControls.PrmTextBox giftUserNameTextBox;
        private BaseControls.PrmLabel giftPasswordLabel;
        private BaseControls.PrmTextBox giftPasswordTextBox;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.merchantRecordNumberLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.merchantRecordNumberTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.merchantNameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.merchantNameTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.merchantNumberLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.merchantNumberTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.midLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.midTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.bankIDLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.bankIDTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.clientNumLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.clientNumTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.terminalIDLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.terminalIDTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.industryCodeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.industryCodeTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.userNameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.userNameTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.passwordLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.passwordTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.regKeyLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.regKeyTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.voiceAuthMIDsGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.midAETextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.midAELabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.midDSTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.midDSLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.midVIMCTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.midVIMCLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.doesACHCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.achUserNameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.achUserNameTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.achPasswordLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.achPasswordTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmCheckBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.giftUserNameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.giftUserNameTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.giftPasswordLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.giftPasswordTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.merchantRecordNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.merchantNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.merchantNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.midTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankIDTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalIDTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.industryCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regKeyTextBox)).BeginInit();
            this.voiceAuthMIDsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.midAETextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.midDSTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.midVIMCTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achUserNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achPasswordTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.giftUserNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.giftPasswordTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // merchantRecordNumberLabel
            // 
            this.merchantRecordNumberLabel.AutoSize = true;
            this.merchantRecordNumberLabel.Location = new System.Drawing.Point(7, 13);
            this.merchantRecordNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.merchantRecordNumberLabel.Name = "merchantRecordNumberLabel";
            this.merchantRecordNumberLabel.Size = new System.Drawing.Size(171, 17);
            this.merchantRecordNumberLabel.TabIndex = 0;
            this.merchantRecordNumberLabel.Text = "Merchant Record Number";
            this.merchantRecordNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // merchantRecordNumberTextBox
            // 
            this.merchantRecordNumberTextBox.ColumnName = "MERCH_REC";
            this.merchantRecordNumberTextBox.ControlContextKey = "MERCH_REC";
            this.merchantRecordNumberTextBox.Label = this.merchantRecordNumberLabel;
            this.merchantRecordNumberTextBox.Location = new System.Drawing.Point(187, 11);
            this.merchantRecordNumberTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.merchantRecordNumberTextBox.Name = "merchantRecordNumberTextBox";
            this.merchantRecordNumberTextBox.Required = true;
            this.merchantRecordNumberTextBox.Size = new System.Drawing.Size(288, 25);
            this.merchantRecordNumberTextBox.TabIndex = 1;
            // 
            // merchantNameLabel
            // 
            this.merchantNameLabel.AutoSize = true;
            this.merchantNameLabel.Location = new System.Drawing.Point(11, 50);
            this.merchantNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.merchantNameLabel.Name = "merchantNameLabel";
            this.merchantNameLabel.Size = new System.Drawing.Size(108, 17);
            this.merchantNameLabel.TabIndex = 2;
            this.merchantNameLabel.Text = "Merchant Name";
            this.merchantNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // merchantNameTextBox
            // 
            this.merchantNameTextBox.ColumnName = "MERCHDESCR";
            this.merchantNameTextBox.ControlContextKey = "MERCHDESCR";
            this.merchantNameTextBox.Label = this.merchantNameLabel;
            this.merchantNameTextBox.Location = new System.Drawing.Point(187, 43);
            this.merchantNameTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.merchantNameTextBox.Name = "merchantNameTextBox";
            this.merchantNameTextBox.Size = new System.Drawing.Size(288, 25);
            this.merchantNameTextBox.TabIndex = 3;
            // 
            // merchantNumberLabel
            // 
            this.merchantNumberLabel.AutoSize = true;
            this.merchantNumberLabel.Location = new System.Drawing.Point(11, 81);
            this.merchantNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.merchantNumberLabel.Name = "merchantNumberLabel";
            this.merchantNumberLabel.Size = new System.Drawing.Size(118, 17);
            this.merchantNumberLabel.TabIndex = 4;
            this.merchantNumberLabel.Text = "Paymentech PNS";
            this.merchantNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // merchantNumberTextBox
            // 
            this.merchantNumberTextBox.ColumnName = "MERCHNUMBER";
            this.merchantNumberTextBox.ControlContextKey = "MERCHNUMBER";
            this.merchantNumberTextBox.Label = this.merchantNumberLabel;
            this.merchantNumberTextBox.Location = new System.Drawing.Point(187, 76);
            this.merchantNumberTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.merchantNumberTextBox.Name = "merchantNumberTextBox";
            this.merchantNumberTextBox.Size = new System.Drawing.Size(288, 25);
            this.merchantNumberTextBox.TabIndex = 5;
            // 
            // midLabel
            // 
            this.midLabel.AutoSize = true;
            this.midLabel.Location = new System.Drawing.Point(11, 114);
            this.midLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.midLabel.Name = "midLabel";
            this.midLabel.Size = new System.Drawing.Size(95, 17);
            this.midLabel.TabIndex = 6;
            this.midLabel.Text = "Merchant MID";
            this.midLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // midTextBox
            // 
            this.midTextBox.ColumnName = "MID";
            this.midTextBox.ControlContextKey = "MID";
            this.midTextBox.Label = this.midLabel;
            this.midTextBox.Location = new System.Drawing.Point(187, 110);
            this.midTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.midTextBox.Name = "midTextBox";
            this.midTextBox.Size = new System.Drawing.Size(288, 25);
            this.midTextBox.TabIndex = 7;
            // 
            // bankIDLabel
            // 
            this.bankIDLabel.AutoSize = true;
            this.bankIDLabel.Location = new System.Drawing.Point(11, 146);
            this.bankIDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bankIDLabel.Name = "bankIDLabel";
            this.bankIDLabel.Size = new System.Drawing.Size(94, 17);
            this.bankIDLabel.TabIndex = 8;
            this.bankIDLabel.Text = "Bank Number";
            this.bankIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bankIDTextBox
            // 
            this.bankIDTextBox.ColumnName = "BANKID";
            this.bankIDTextBox.ControlContextKey = "BANKID";
            this.bankIDTextBox.Label = this.bankIDLabel;
            this.bankIDTextBox.Location = new System.Drawing.Point(187, 143);
            this.bankIDTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bankIDTextBox.Name = "bankIDTextBox";
            this.bankIDTextBox.Size = new System.Drawing.Size(288, 25);
            this.bankIDTextBox.TabIndex = 9;
            // 
            // clientNumLabel
            // 
            this.clientNumLabel.AutoSize = true;
            this.clientNumLabel.Location = new System.Drawing.Point(11, 181);
            this.clientNumLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.clientNumLabel.Name = "clientNumLabel";
            this.clientNumLabel.Size = new System.Drawing.Size(97, 17);
            this.clientNumLabel.TabIndex = 10;
            this.clientNumLabel.Text = "Client Number";
            this.clientNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clientNumTextBox
            // 
            this.clientNumTextBox.ColumnName = "CLIENTNUM";
            this.clientNumTextBox.ControlContextKey = "CLIENTNUM";
            this.clientNumTextBox.Label = this.clientNumLabel;
            this.clientNumTextBox.Location = new System.Drawing.Point(187, 176);
            this.clientNumTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clientNumTextBox.Name = "clientNumTextBox";
            this.clientNumTextBox.Size = new System.Drawing.Size(91, 25);
            this.clientNumTextBox.TabIndex = 11;
            // 
            // terminalIDLabel
            // 
            this.terminalIDLabel.AutoSize = true;
            this.terminalIDLabel.Location = new System.Drawing.Point(11, 215);
            this.terminalIDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.terminalIDLabel.Name = "terminalIDLabel";
            this.terminalIDLabel.Size = new System.Drawing.Size(80, 17);
            this.terminalIDLabel.TabIndex = 12;
            this.terminalIDLabel.Text = "Terminal ID";
            this.terminalIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // terminalIDTextBox
            // 
            this.terminalIDTextBox.ColumnName = "TERMINALID";
            this.terminalIDTextBox.ControlContextKey = "TERMINALID";
            this.terminalIDTextBox.Label = this.terminalIDLabel;
            this.terminalIDTextBox.Location = new System.Drawing.Point(187, 209);
            this.terminalIDTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.terminalIDTextBox.Name = "terminalIDTextBox";
            this.terminalIDTextBox.Size = new System.Drawing.Size(91, 25);
            this.terminalIDTextBox.TabIndex = 13;
            // 
            // industryCodeLabel
            // 
            this.industryCodeLabel.AutoSize = true;
            this.industryCodeLabel.Location = new System.Drawing.Point(11, 247);
            this.industryCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.industryCodeLabel.Name = "industryCodeLabel";
            this.industryCodeLabel.Size = new System.Drawing.Size(95, 17);
            this.industryCodeLabel.TabIndex = 14;
            this.industryCodeLabel.Text = "Industry Code";
            this.industryCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // industryCodeTextBox
            // 
            this.industryCodeTextBox.ColumnName = "INDUSTRYCODE";
            this.industryCodeTextBox.ControlContextKey = "INDUSTRYCODE";
            this.industryCodeTextBox.Label = this.industryCodeLabel;
            this.industryCodeTextBox.Location = new System.Drawing.Point(187, 242);
            this.industryCodeTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.industryCodeTextBox.Name = "industryCodeTextBox";
            this.industryCodeTextBox.Size = new System.Drawing.Size(91, 25);
            this.industryCodeTextBox.TabIndex = 15;
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(11, 281);
            this.userNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new System.Drawing.Size(79, 17);
            this.userNameLabel.TabIndex = 16;
            this.userNameLabel.Text = "User Name";
            this.userNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.ColumnName = "USERNAME";
            this.userNameTextBox.ControlContextKey = "USERNAME";
            this.userNameTextBox.Label = this.userNameLabel;
            this.userNameTextBox.Location = new System.Drawing.Point(187, 276);
            this.userNameTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(288, 25);
            this.userNameTextBox.TabIndex = 17;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(11, 315);
            this.passwordLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(69, 17);
            this.passwordLabel.TabIndex = 18;
            this.passwordLabel.Text = "Password";
            this.passwordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.ColumnName = "PASSWORD";
            this.passwordTextBox.ControlContextKey = "PASSWORD";
            this.passwordTextBox.Label = this.passwordLabel;
            this.passwordTextBox.Location = new System.Drawing.Point(187, 309);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(288, 25);
            this.passwordTextBox.TabIndex = 19;
            // 
            // regKeyLabel
            // 
            this.regKeyLabel.AutoSize = true;
            this.regKeyLabel.Location = new System.Drawing.Point(11, 347);
            this.regKeyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.regKeyLabel.Name = "regKeyLabel";
            this.regKeyLabel.Size = new System.Drawing.Size(88, 17);
            this.regKeyLabel.TabIndex = 20;
            this.regKeyLabel.Text = "Registry Key";
            this.regKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regKeyTextBox
            // 
            this.regKeyTextBox.ColumnName = "REGKEY";
            this.regKeyTextBox.ControlContextKey = "REGKEY";
            this.regKeyTextBox.Label = this.regKeyLabel;
            this.regKeyTextBox.Location = new System.Drawing.Point(187, 342);
            this.regKeyTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.regKeyTextBox.Name = "regKeyTextBox";
            this.regKeyTextBox.Size = new System.Drawing.Size(288, 25);
            this.regKeyTextBox.TabIndex = 21;
            // 
            // voiceAuthMIDsGroupBox
            // 
            this.voiceAuthMIDsGroupBox.Controls.Add(this.midAETextBox);
            this.voiceAuthMIDsGroupBox.Controls.Add(this.midAELabel);
            this.voiceAuthMIDsGroupBox.Controls.Add(this.midDSTextBox);
            this.voiceAuthMIDsGroupBox.Controls.Add(this.midDSLabel);
            this.voiceAuthMIDsGroupBox.Controls.Add(this.midVIMCTextBox);
            this.voiceAuthMIDsGroupBox.Controls.Add(this.midVIMCLabel);
            this.voiceAuthMIDsGroupBox.Location = new System.Drawing.Point(8, 386);
            this.voiceAuthMIDsGroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.voiceAuthMIDsGroupBox.Name = "voiceAuthMIDsGroupBox";
            this.voiceAuthMIDsGroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.voiceAuthMIDsGroupBox.Size = new System.Drawing.Size(483, 123);
            this.voiceAuthMIDsGroupBox.TabIndex = 22;
            this.voiceAuthMIDsGroupBox.TabStop = false;
            this.voiceAuthMIDsGroupBox.Text = "Voice Authorization MIDs";
            // 
            // midAETextBox
            // 
            this.midAETextBox.ColumnName = "MIDAE";
            this.midAETextBox.ControlContextKey = "MIDAE";
            this.midAETextBox.Label = this.midAELabel;
            this.midAETextBox.Location = new System.Drawing.Point(179, 91);
            this.midAETextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.midAETextBox.Name = "midAETextBox";
            this.midAETextBox.Size = new System.Drawing.Size(288, 25);
            this.midAETextBox.TabIndex = 5;
            // 
            // midAELabel
            // 
            this.midAELabel.AutoSize = true;
            this.midAELabel.Location = new System.Drawing.Point(12, 97);
            this.midAELabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.midAELabel.Name = "midAELabel";
            this.midAELabel.Size = new System.Drawing.Size(121, 17);
            this.midAELabel.TabIndex = 4;
            this.midAELabel.Text = "American Express";
            this.midAELabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // midDSTextBox
            // 
            this.midDSTextBox.ColumnName = "MIDDS";
            this.midDSTextBox.ControlContextKey = "MIDDS";
            this.midDSTextBox.Label = this.midDSLabel;
            this.midDSTextBox.Location = new System.Drawing.Point(179, 58);
            this.midDSTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.midDSTextBox.Name = "midDSTextBox";
            this.midDSTextBox.Size = new System.Drawing.Size(288, 25);
            this.midDSTextBox.TabIndex = 3;
            // 
            // midDSLabel
            // 
            this.midDSLabel.AutoSize = true;
            this.midDSLabel.Location = new System.Drawing.Point(12, 63);
            this.midDSLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.midDSLabel.Name = "midDSLabel";
            this.midDSLabel.Size = new System.Drawing.Size(63, 17);
            this.midDSLabel.TabIndex = 2;
            this.midDSLabel.Text = "Discover";
            this.midDSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // midVIMCTextBox
            // 
            this.midVIMCTextBox.ColumnName = "MIDVIMC";
            this.midVIMCTextBox.ControlContextKey = "MIDVIMC";
            this.midVIMCTextBox.Label = this.midVIMCLabel;
            this.midVIMCTextBox.Location = new System.Drawing.Point(179, 25);
            this.midVIMCTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.midVIMCTextBox.Name = "midVIMCTextBox";
            this.midVIMCTextBox.Size = new System.Drawing.Size(288, 25);
            this.midVIMCTextBox.TabIndex = 1;
            // 
            // midVIMCLabel
            // 
            this.midVIMCLabel.AutoSize = true;
            this.midVIMCLabel.Location = new System.Drawing.Point(12, 30);
            this.midVIMCLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.midVIMCLabel.Name = "midVIMCLabel";
            this.midVIMCLabel.Size = new System.Drawing.Size(123, 17);
            this.midVIMCLabel.TabIndex = 0;
            this.midVIMCLabel.Text = "VISA / MasterCard";
            this.midVIMCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // doesACHCheckBox
            // 
            this.doesACHCheckBox.AutoSize = true;
            this.doesACHCheckBox.ColumnName = "DOES_ACH";
            this.doesACHCheckBox.ControlContextKey = "DOES_ACH";
            this.doesACHCheckBox.Location = new System.Drawing.Point(11, 521);
            this.doesACHCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.doesACHCheckBox.Name = "doesACHCheckBox";
            this.doesACHCheckBox.Size = new System.Drawing.Size(110, 22);
            this.doesACHCheckBox.TabIndex = 23;
            this.doesACHCheckBox.Text = "Include ACH";
            this.doesACHCheckBox.UseVisualStyleBackColor = true;
            // 
            // achUserNameLabel
            // 
            this.achUserNameLabel.AutoSize = true;
            this.achUserNameLabel.Location = new System.Drawing.Point(189, 521);
            this.achUserNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.achUserNameLabel.Name = "achUserNameLabel";
            this.achUserNameLabel.Size = new System.Drawing.Size(79, 17);
            this.achUserNameLabel.TabIndex = 24;
            this.achUserNameLabel.Text = "User Name";
            this.achUserNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // achUserNameTextBox
            // 
            this.achUserNameTextBox.ColumnName = "ACH_USERNAME";
            this.achUserNameTextBox.ControlContextKey = "ACH_USERNAME";
            this.achUserNameTextBox.Label = this.achUserNameLabel;
            this.achUserNameTextBox.Location = new System.Drawing.Point(277, 517);
            this.achUserNameTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.achUserNameTextBox.Name = "achUserNameTextBox";
            this.achUserNameTextBox.Size = new System.Drawing.Size(145, 25);
            this.achUserNameTextBox.TabIndex = 25;
            // 
            // achPasswordLabel
            // 
            this.achPasswordLabel.AutoSize = true;
            this.achPasswordLabel.Location = new System.Drawing.Point(448, 521);
            this.achPasswordLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.achPasswordLabel.Name = "achPasswordLabel";
            this.achPasswordLabel.Size = new System.Drawing.Size(69, 17);
            this.achPasswordLabel.TabIndex = 26;
            this.achPasswordLabel.Text = "Password";
            this.achPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // achPasswordTextBox
            // 
            this.achPasswordTextBox.ColumnName = "ACH_PASSWORD";
            this.achPasswordTextBox.ControlContextKey = "ACH_PASSWORD";
            this.achPasswordTextBox.Label = this.achPasswordLabel;
            this.achPasswordTextBox.Location = new System.Drawing.Point(527, 517);
            this.achPasswordTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.achPasswordTextBox.Name = "achPasswordTextBox";
            this.achPasswordTextBox.Size = new System.Drawing.Size(145, 25);
            this.achPasswordTextBox.TabIndex = 27;
            // 
            // prmCheckBox1
            // 
            this.prmCheckBox1.AutoSize = true;
            this.prmCheckBox1.ColumnName = "DOES_GIFT";
            this.prmCheckBox1.ControlContextKey = "DOES_GIFT";
            this.prmCheckBox1.Location = new System.Drawing.Point(11, 551);
            this.prmCheckBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmCheckBox1.Name = "prmCheckBox1";
            this.prmCheckBox1.Size = new System.Drawing.Size(161, 22);
            this.prmCheckBox1.TabIndex = 28;
            this.prmCheckBox1.Text = "Include Gift / Loyalty";
            this.prmCheckBox1.UseVisualStyleBackColor = true;
            // 
            // giftUserNameLabel
            // 
            this.giftUserNameLabel.AutoSize = true;
            this.giftUserNameLabel.Location = new System.Drawing.Point(189, 552);
            this.giftUserNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.giftUserNameLabel.Name = "giftUserNameLabel";
            this.giftUserNameLabel.Size = new System.Drawing.Size(79, 17);
            this.giftUserNameLabel.TabIndex = 29;
            this.giftUserNameLabel.Text = "User Name";
            this.giftUserNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // giftUserNameTextBox
            // 
            this.giftUserNameTextBox.ColumnName = "GIFT_USERNAME";
            this.giftUserNameTextBox.ControlContextKey = "GIFT_USERNAME";
            this.giftUserNameTextBox.Label = this.giftUserNameLabel;
            this.giftUserNameTextBox.Location = new System.Drawing.Point(277, 549);
            this.giftUserNameTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.giftUserNameTextBox.Name = "giftUserNameTextBox";
            this.giftUserNameTextBox.Size = new System.Drawing.Size(145, 25);
            this.giftUserNameTextBox.TabIndex = 30;
            // 
            // giftPasswordLabel
            // 
            this.giftPasswordLabel.AutoSize = true;
            this.giftPasswordLabel.Location = new System.Drawing.Point(448, 552);
            this.giftPasswordLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.giftPasswordLabel.Name = "giftPasswordLabel";
            this.giftPasswordLabel.Size = new System.Drawing.Size(69, 17);
            this.giftPasswordLabel.TabIndex = 31;
            this.giftPasswordLabel.Text = "Password";
            this.giftPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // giftPasswordTextBox
            // 
            this.giftPasswordTextBox.ColumnName = "GIFT_PASSWORD";
            this.giftPasswordTextBox.ControlContextKey = "GIFT_PASSWORD";
            this.giftPasswordTextBox.Label = this.giftPasswordLabel;
            this.giftPasswordTextBox.Location = new System.Drawing.Point(527, 549);
            this.giftPasswordTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.giftPasswordTextBox.Name = "giftPasswordTextBox";
            this.giftPasswordTextBox.Size = new System.Drawing.Size(145, 25);
            this.giftPasswordTextBox.TabIndex = 32;
            // 
            // ControlCardMerchantSettings
            // 
            this.Controls.Add(this.giftPasswordTextBox);
            this.Controls.Add(this.giftPasswordLabel);
            this.Controls.Add(this.giftUserNameTextBox);
            this.Controls.Add(this.giftUserNameLabel);
            this.Controls.Add(this.prmCheckBox1);
            this.Controls.Add(this.achPasswordTextBox);
            this.Controls.Add(this.achPasswordLabel);
            this.Controls.Add(this.achUserNameTextBox);
            this.Controls.Add(this.achUserNameLabel);
            this.Controls.Add(this.doesACHCheckBox);
            this.Controls.Add(this.voiceAuthMIDsGroupBox);
            this.Controls.Add(this.regKeyTextBox);
            this.Controls.Add(this.regKeyLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.userNameTextBox);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.industryCodeTextBox);
            this.Controls.Add(this.industryCodeLabel);
            this.Controls.Add(this.terminalIDTextBox);
            this.Controls.Add(this.terminalIDLabel);
            this.Controls.Add(this.clientNumTextBox);
            this.Controls.Add(this.clientNumLabel);
            this.Controls.Add(this.bankIDTextBox);
            this.Controls.Add(this.bankIDLabel);
            this.Controls.Add(this.midTextBox);
            this.Controls.Add(this.midLabel);
            this.Controls.Add(this.merchantNumberTextBox);
            this.Controls.Add(this.merchantNumberLabel);
            this.Controls.Add(this.merchantNameTextBox);
            this.Controls.Add(this.merchantNameLabel);
            this.Controls.Add(this.merchantRecordNumberTextBox);
            this.Controls.Add(this.merchantRecordNumberLabel);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlCardMerchantSettings";
            this.Size = new System.Drawing.Size(685, 580);
            ((System.ComponentModel.ISupportInitialize)(this.merchantRecordNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.merchantNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.merchantNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.midTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankIDTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNumTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalIDTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.industryCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regKeyTextBox)).EndInit();
            this.voiceAuthMIDsGroupBox.ResumeLayout(false);
            this.voiceAuthMIDsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.midAETextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.midDSTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.midVIMCTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achUserNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achPasswordTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giftUserNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giftPasswordTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
