/*
 * Extends the base person editor with a right-hand column that holds two address controls, an
 * undeliverable-mail checkbox, an address history link, copy buttons and driver's license fields.
 * LoadData and SaveData call the base, then add link colouring, copy-button visibility, PCMH
 * required flags and clearing of the undeliverable flag. Driver's license scanning is gated by a
 * flag that the Enable and Disable methods toggle. A successful scan stores the attachment id and
 * sends the returned structured data either to an enclosing patient editor or to RefreshPerson,
 * which fills the fields and runs the duplicate check. Address history is edited and saved in a
 * child context, and a flag then makes the parent form prompt before closing.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.Demographics;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;

#endregion Using Directives

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Full person editor: adds primary and secondary addresses, the returned-mail flag, address
    /// history, contact and service site copying, and driver's license capture to the base person
    /// control.
    /// </summary>
    public class ControlPersonFull : ControlPerson, IPCMHParticipant
    {
        private PrmLabel prmLabel1;
        private PrmLabel prmLabel2;
        private PrmGroupBox _groupboxAddresses;
        private PrmLinkLabel labelDriverLicenseNumber;
        private PrmTextBox textDriverLicenseNumber;
        private PrmLabel labelDriverLicenseState;
        private PrmTextBox textDriverLicenseState;
        protected PrmButton _buttonCopyContact;
        private PrmPanel panelDriverLicense;
        private System.ComponentModel.IContainer components;
        protected PrmButton _buttonCopyServiceSite;
        private PrmLinkLabel labelQuickScan;
        private PrmLinkLabel labelHistory;
        /// <summary>
        /// Both click handlers check this flag first. It starts false and is changed only by
        /// EnableDriverLicenseScanningLink and DisableDriverLicenseScanningLink.
        /// </summary>
        private bool driverLicenseNumberScanningEnabled = false;
        /// <summary>
        /// Set only after an accepted history dialog and never reset here. Once it is true, every
        /// later close of the parent form can prompt.
        /// </summary>
        private bool addressHistoryModified = false;
        private PrmCheckBox prmCheckBoxBadAddress;
        private PrmPanel panelRight;
        private bool historyFormOpened;
        /// <summary>
        /// Backing field for RoomForPicture; the setter applies the matching layout.
        /// </summary>
        private bool _roomForPicture;

        public ControlPersonFull()
        {
            // InitializeComponent creates the address controls used below, so it must run before
            // them.
            InitializeComponent();
            if (!DesignMode)
            {
                // The primary address control shares the contact group's phone box, so both work
                // on the same phone field.
                controlAddressPrimary.PhoneNumberTextBox = controlPhone1.PhoneNumberTextBox;
                // Scanning starts off; a host must call EnableDriverLicenseScanningLink to turn it
                // on.
                DisableDriverLicenseScanningLink();
            }
            // These override the notes box position and size that InitializeComponent just set.
            _textBoxNotes.Location = new System.Drawing.Point(53, 0);
            _textBoxNotes.Size = new System.Drawing.Size(696, 93);
            // This overrides the designer's true value. It stays true only while a form named
            // FormContact or FormEdit-ControlServiceSite is open.
            this.InactiveVisible = Application.OpenForms.Cast<Form>().Any(form => form.Name == "FormContact" || form.Name == "FormEdit-ControlServiceSite");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the group box, link labels, buttons and panels created with it as
            // container. They are released only on the disposing path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _groupboxAddresses = new PrmGroupBox(components);
            prmCheckBoxBadAddress = new PrmCheckBox();
            labelHistory = new PrmLinkLabel(components);
            _buttonCopyServiceSite = new PrmButton(components);
            _buttonCopyContact = new PrmButton(components);
            controlAddressSecondary = new ControlAddress();
            controlAddressPrimary = new ControlAddress();
            prmLabel2 = new PrmLabel();
            prmLabel1 = new PrmLabel();
            labelDriverLicenseNumber = new PrmLinkLabel(components);
            textDriverLicenseNumber = new PrmTextBox();
            labelDriverLicenseState = new PrmLabel();
            textDriverLicenseState = new PrmTextBox();
            panelDriverLicense = new PrmPanel(components);
            labelQuickScan = new PrmLinkLabel(components);
            panelRight = new PrmPanel(components);
            ((System.ComponentModel.ISupportInitialize)this.textPrefix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textFirst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textMiddle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textLast).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textSuffix).BeginInit();
            this.groupBoxName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAkaFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAkaLastName)).BeginInit();
            this.groupBoxOther.SuspendLayout();
            this.groupBoxContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextGenderCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextMaritalStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextEthnicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextDominantHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTimePickerBirthTime)).BeginInit();
            this.panelExistingPatient.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMaiden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGenderIdentity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPronoun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextGenderBirth)).BeginInit();
            _groupboxAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textDriverLicenseNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textDriverLicenseState).BeginInit();
            panelDriverLicense.SuspendLayout();
            panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPrefix
            // 
            this.labelPrefix.Margin = new Padding(3);
            // 
            // groupBoxName
            // 
            this.groupBoxName.Location = new System.Drawing.Point(3, 38);
            this.groupBoxName.Padding = new Padding(8);
            this.groupBoxName.Size = new System.Drawing.Size(202, 290);
            // 
            // textAkaFirstName
            // 
            this.textAkaFirstName.Margin = new Padding(1);
            this.textAkaFirstName.MaximumSize = new System.Drawing.Size(40000, 28);
            this.textAkaFirstName.Padding = new Padding(4);
            this.textAkaFirstName.Size = new System.Drawing.Size(133, 28);
            // 
            // textAkaLastName
            // 
            this.textAkaLastName.Margin = new Padding(1);
            this.textAkaLastName.MaximumSize = new System.Drawing.Size(40000, 28);
            this.textAkaLastName.Padding = new Padding(4);
            this.textAkaLastName.Size = new System.Drawing.Size(133, 28);
            // 
            // groupBoxOther
            // 
            this.groupBoxOther.Location = new System.Drawing.Point(210, 38);
            this.groupBoxOther.Size = new System.Drawing.Size(352, 377);
            // 
            // groupBoxContact
            // 
            this.groupBoxContact.Location = new System.Drawing.Point(3, 418);
            this.groupBoxContact.Margin = new Padding(1);
            this.groupBoxContact.Padding = new Padding(1);
            this.groupBoxContact.Size = new System.Drawing.Size(559, 179);
            // 
            // labelSSN
            // 
            this.labelSSN.Location = new System.Drawing.Point(6, 327);
            // 
            // checkBoxHispanic
            // 
            this.checkBoxHispanic.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkBoxHispanic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // buttonFindPerson
            // 
            this.buttonFindPerson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.buttonFindPerson.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonFindPerson.FlatAppearance.BorderSize = 0;
            this.buttonFindPerson.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonFindPerson.Location = new System.Drawing.Point(731, 0);
            // 
            // labelUseExistingPerson
            // 
            this.labelUseExistingPerson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.labelUseExistingPerson.Location = new System.Drawing.Point(567, 7);
            this.labelUseExistingPerson.Margin = new Padding(8, 0, 8, 0);
            // 
            // _buttonShowMoreInfo
            // 
            this._buttonShowMoreInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonShowMoreInfo.FlatAppearance.BorderSize = 0;
            this._buttonShowMoreInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._buttonShowMoreInfo.Location = new System.Drawing.Point(210, 9);
            this._buttonShowMoreInfo.Margin = new Padding(1);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(3, 3);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(3, 16);
            this._textBoxNotes.Margin = new Padding(0);
            this._textBoxNotes.Padding = new Padding(2);
            this._textBoxNotes.Size = new System.Drawing.Size(863, 73);
            // 
            // panelExistingPatient
            // 
            this.panelExistingPatient.Margin = new Padding(8);
            this.panelExistingPatient.Size = new System.Drawing.Size(869, 28);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelRight);
            this.panelMain.Location = new System.Drawing.Point(0, 28);
            this.panelMain.Size = new System.Drawing.Size(869, 601);
            this.panelMain.Controls.SetChildIndex(this._buttonShowMoreInfo, 0);
            this.panelMain.Controls.SetChildIndex(this.groupBoxOther, 0);
            this.panelMain.Controls.SetChildIndex(this.groupBoxContact, 0);
            this.panelMain.Controls.SetChildIndex(this.groupBoxName, 0);
            this.panelMain.Controls.SetChildIndex(this.panelRight, 0);
            // 
            // panelNotes
            // 
            this.panelNotes.AutoScroll = true;
            this.panelNotes.Location = new System.Drawing.Point(0, 628);
            this.panelNotes.Margin = new Padding(8);
            this.panelNotes.Padding = new Padding(3);
            this.panelNotes.Size = new System.Drawing.Size(869, 92);
            // 
            // prmLabelMaiden
            // 
            this.prmLabelMaiden.Margin = new Padding(10, 0, 10, 0);
            // 
            // prmTextBoxMaiden
            // 
            this.prmTextBoxMaiden.Margin = new Padding(3);
            this.prmTextBoxMaiden.MaximumSize = new System.Drawing.Size(40000, 28);
            this.prmTextBoxMaiden.Padding = new Padding(4);
            this.prmTextBoxMaiden.Size = new System.Drawing.Size(135, 28);
            // 
            // prmLabelOrientation
            // 
            this.prmLabelOrientation.Margin = new Padding(1, 0, 1, 0);
            // 
            // prmLabelGenderIdentity
            // 
            this.prmLabelGenderIdentity.Margin = new Padding(1, 0, 1, 0);
            //
            // chkBoxTranslator
            //
            this.chkBoxTranslator.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.chkBoxTranslator.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // _groupboxAddresses
            // 
            _groupboxAddresses.Controls.Add(prmCheckBoxBadAddress);
            _groupboxAddresses.Controls.Add(labelHistory);
            _groupboxAddresses.Controls.Add(_buttonCopyServiceSite);
            _groupboxAddresses.Controls.Add(_buttonCopyContact);
            _groupboxAddresses.Controls.Add(controlAddressSecondary);
            _groupboxAddresses.Controls.Add(controlAddressPrimary);
            _groupboxAddresses.Controls.Add(prmLabel2);
            _groupboxAddresses.Controls.Add(prmLabel1);
            _groupboxAddresses.Location = new System.Drawing.Point(2, 0);
            _groupboxAddresses.Name = "_groupboxAddresses";
            _groupboxAddresses.Size = new System.Drawing.Size(293, 408);
            _groupboxAddresses.TabIndex = 50;
            _groupboxAddresses.TabStop = false;
            _groupboxAddresses.Text = " &Addresses ";
            // 
            // prmCheckBoxBadAddress
            // 
            this.prmCheckBoxBadAddress.Actions = null;
            this.prmCheckBoxBadAddress.AutoSize = true;
            this.prmCheckBoxBadAddress.ColumnName = "BadAddress1";
            this.prmCheckBoxBadAddress.ControlContextKey = "BadAddress1";
            this.prmCheckBoxBadAddress.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxBadAddress.Location = new System.Drawing.Point(10, 36);
            this.prmCheckBoxBadAddress.Name = "prmCheckBoxBadAddress";
            this.prmCheckBoxBadAddress.Size = new System.Drawing.Size(211, 17);
            this.prmCheckBoxBadAddress.TabIndex = 68;
            this.prmCheckBoxBadAddress.Text = "Mail is undeliverable to Primary Address";
            this.prmCheckBoxBadAddress.ToolTipText = "Set to indicate that attempts to send mail to the Primary Address have been unsuccessful";
            this.prmCheckBoxBadAddress.UseVisualStyleBackColor = true;
            // 
            // labelHistory
            // 
            this.labelHistory.AutoSize = true;
            this.labelHistory.Location = new System.Drawing.Point(100, 18);
            this.labelHistory.Name = "labelHistory";
            this.labelHistory.Size = new System.Drawing.Size(39, 13);
            this.labelHistory.TabIndex = 67;
            this.labelHistory.TabStop = true;
            this.labelHistory.Text = "History";
            this.labelHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHistory.LinkClicked += new LinkLabelLinkClickedEventHandler(this.labelPrimaryAddress_LinkClicked);
            // 
            // _buttonCopyServiceSite
            // 
            this._buttonCopyServiceSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._buttonCopyServiceSite.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonCopyServiceSite.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonCopyServiceSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonCopyServiceSite.Font = new System.Drawing.Font("Wingdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonCopyServiceSite.Image = null;
            this._buttonCopyServiceSite.Location = new System.Drawing.Point(261, 221);
            this._buttonCopyServiceSite.Name = "_buttonCopyServiceSite";
            this._buttonCopyServiceSite.Size = new System.Drawing.Size(22, 22);
            this._buttonCopyServiceSite.TabIndex = 66;
            this._buttonCopyServiceSite.Text = "4";
            this._buttonCopyServiceSite.ToolTipText = "Copy Service Site Information";
            this._buttonCopyServiceSite.Click += new System.EventHandler(this._buttonCopyServiceSite_Click);
            // 
            // _buttonCopyContact
            // 
            this._buttonCopyContact.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._buttonCopyContact.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonCopyContact.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonCopyContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonCopyContact.Font = new System.Drawing.Font("Wingdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonCopyContact.Image = null;
            this._buttonCopyContact.Location = new System.Drawing.Point(261, 15);
            this._buttonCopyContact.Name = "_buttonCopyContact";
            this._buttonCopyContact.Size = new System.Drawing.Size(22, 22);
            this._buttonCopyContact.TabIndex = 65;
            this._buttonCopyContact.Text = "4";
            this._buttonCopyContact.ToolTipText = "Copy Contact Information From Another Person";
            this._buttonCopyContact.Click += new System.EventHandler(this._buttonCopyContact_Click);
            // 
            // controlAddressSecondary
            // 
            this.controlAddressSecondary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.controlAddressSecondary.BackColor = System.Drawing.Color.White;
            this.controlAddressSecondary.ColumnName = "Address2";
            this.controlAddressSecondary.ControlContextKey = "Address2";
            this.controlAddressSecondary.Location = new System.Drawing.Point(10, 245);
            this.controlAddressSecondary.Margin = new Padding(8);
            this.controlAddressSecondary.Name = "controlAddressSecondary";
            this.controlAddressSecondary.PhoneNumberTextBox = null;
            this.controlAddressSecondary.Required = false;
            this.controlAddressSecondary.RequiredLabel = "Address 2";
            this.controlAddressSecondary.Size = new System.Drawing.Size(278, 157);
            this.controlAddressSecondary.TabIndex = 3;
            // 
            // controlAddressPrimary
            // 
            this.controlAddressPrimary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.controlAddressPrimary.BackColor = System.Drawing.Color.White;
            this.controlAddressPrimary.ColumnName = "Address1";
            this.controlAddressPrimary.ControlContextKey = "Address1";
            this.controlAddressPrimary.Location = new System.Drawing.Point(10, 57);
            this.controlAddressPrimary.Margin = new Padding(8);
            this.controlAddressPrimary.Name = "controlAddressPrimary";
            this.controlAddressPrimary.PhoneNumberTextBox = null;
            this.controlAddressPrimary.Required = false;
            this.controlAddressPrimary.RequiredLabel = "Address 1";
            this.controlAddressPrimary.Size = new System.Drawing.Size(278, 158);
            this.controlAddressPrimary.TabIndex = 1;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(7, 223);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(99, 13);
            this.prmLabel2.TabIndex = 2;
            this.prmLabel2.Text = "Secondary Address";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(7, 18);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(82, 13);
            this.prmLabel1.TabIndex = 0;
            this.prmLabel1.Text = "Primary Address";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDriverLicenseNumber
            // 
            this.labelDriverLicenseNumber.AutoSize = true;
            this.labelDriverLicenseNumber.Enabled = false;
            this.labelDriverLicenseNumber.Location = new System.Drawing.Point(3, 4);
            this.labelDriverLicenseNumber.Name = "labelDriverLicenseNumber";
            this.labelDriverLicenseNumber.Size = new System.Drawing.Size(92, 13);
            this.labelDriverLicenseNumber.TabIndex = 61;
            this.labelDriverLicenseNumber.TabStop = true;
            this.labelDriverLicenseNumber.Text = "Driver's License #";
            this.labelDriverLicenseNumber.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDriverLicenseNumber.ToolTipText = "Driver's License Number";
            this.labelDriverLicenseNumber.Click += new System.EventHandler(this.labelDriverLicenseNumber_Click);
            // 
            // textDriverLicenseNumber
            // 
            this.textDriverLicenseNumber.ColumnName = "DriverLicenseNumber";
            this.textDriverLicenseNumber.ControlContextKey = "DriverLicenseNumber";
            this.textDriverLicenseNumber.Location = new System.Drawing.Point(151, 1);
            this.textDriverLicenseNumber.Mask = null;
            this.textDriverLicenseNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textDriverLicenseNumber.Name = "textDriverLicenseNumber";
            this.textDriverLicenseNumber.OnEnterValue = null;
            this.textDriverLicenseNumber.Padding = new Padding(4);
            this.textDriverLicenseNumber.Size = new System.Drawing.Size(102, 22);
            this.textDriverLicenseNumber.TabIndex = 62;
            this.textDriverLicenseNumber.Leave += new System.EventHandler(this.textDriverLicense_Leave);
            // 
            // labelDriverLicenseState
            // 
            this.labelDriverLicenseState.AutoSize = true;
            this.labelDriverLicenseState.Location = new System.Drawing.Point(3, 29);
            this.labelDriverLicenseState.Name = "labelDriverLicenseState";
            this.labelDriverLicenseState.Size = new System.Drawing.Size(110, 13);
            this.labelDriverLicenseState.TabIndex = 63;
            this.labelDriverLicenseState.Text = "Driver's License State";
            this.labelDriverLicenseState.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDriverLicenseState.ToolTipText = "Driver's License State";
            // 
            // textDriverLicenseState
            // 
            this.textDriverLicenseState.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Upper;
            this.textDriverLicenseState.ColumnName = "DriverLicenseState";
            this.textDriverLicenseState.ControlContextKey = "DriverLicenseState";
            this.textDriverLicenseState.Label = labelDriverLicenseState;
            this.textDriverLicenseState.Location = new System.Drawing.Point(151, 26);
            this.textDriverLicenseState.Mask = null;
            this.textDriverLicenseState.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textDriverLicenseState.MaxLength = 3;
            this.textDriverLicenseState.Name = "textDriverLicenseState";
            this.textDriverLicenseState.OnEnterValue = null;
            this.textDriverLicenseState.Padding = new Padding(4);
            this.textDriverLicenseState.Size = new System.Drawing.Size(65, 22);
            this.textDriverLicenseState.TabIndex = 64;
            this.textDriverLicenseState.Leave += new System.EventHandler(this.textDriverLicense_Leave);
            // 
            // panelDriverLicense
            // 
            this.panelDriverLicense.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelDriverLicense.Controls.Add(labelQuickScan);
            this.panelDriverLicense.Controls.Add(labelDriverLicenseNumber);
            this.panelDriverLicense.Controls.Add(labelDriverLicenseState);
            this.panelDriverLicense.Controls.Add(textDriverLicenseState);
            this.panelDriverLicense.Controls.Add(textDriverLicenseNumber);
            this.panelDriverLicense.Location = new System.Drawing.Point(4, 413);
            this.panelDriverLicense.Name = "panelDriverLicense";
            this.panelDriverLicense.Size = new System.Drawing.Size(300, 52);
            this.panelDriverLicense.TabIndex = 65;
            // 
            // labelQuickScan
            // 
            this.labelQuickScan.AutoSize = true;
            this.labelQuickScan.Enabled = false;
            this.labelQuickScan.Location = new System.Drawing.Point(97, 3);
            this.labelQuickScan.Name = "labelQuickScan";
            this.labelQuickScan.Size = new System.Drawing.Size(13, 13);
            this.labelQuickScan.TabIndex = 66;
            this.labelQuickScan.TabStop = true;
            this.labelQuickScan.Text = ">";
            this.labelQuickScan.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQuickScan.ToolTipText = "Click for default scan";
            // 
            // panelRight
            // 
            this.panelRight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelRight.Controls.Add(_groupboxAddresses);
            this.panelRight.Controls.Add(panelDriverLicense);
            this.panelRight.Location = new System.Drawing.Point(567, 38);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(300, 469);
            this.panelRight.TabIndex = 66;
            // 
            // ControlPersonFull
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.InactiveVisible = true;
            this.Name = "ControlPersonFull";
            this.Size = new System.Drawing.Size(869, 720);
            ((System.ComponentModel.ISupportInitialize)this.textPrefix).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textFirst).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textMiddle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textLast).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textSuffix).EndInit();
            this.groupBoxName.ResumeLayout(false);
            this.groupBoxName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAkaFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAkaLastName)).EndInit();
            this.groupBoxOther.ResumeLayout(false);
            this.groupBoxOther.PerformLayout();
            this.groupBoxContact.ResumeLayout(false);
            this.groupBoxContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextGenderCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextMaritalStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextEthnicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextDominantHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTimePickerBirthTime)).EndInit();
            this.panelExistingPatient.ResumeLayout(false);
            this.panelExistingPatient.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelNotes.ResumeLayout(false);
            this.panelNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMaiden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGenderIdentity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextPronoun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextGenderBirth)).EndInit();
            _groupboxAddresses.ResumeLayout(false);
            _groupboxAddresses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textDriverLicenseNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)textDriverLicenseState).EndInit();
            panelDriverLicense.ResumeLayout(false);
            panelDriverLicense.PerformLayout();
            panelRight.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void LoadData()
        {
            // The base loads DataObject first, and each call below reads the loaded person.
            base.LoadData();

            SetDriverLicenseLinkColor();
            // The primary and secondary address controls are passed in that order.
            SetAddressReferences(controlAddressPrimary, controlAddressSecondary);
            // The copy service site button shows only when the PersonCopyServiceSite hidden
            // feature is enabled.
            _buttonCopyServiceSite.Visible = PrmApplication.ApplicationContext.CheckHiddenFeatures("PersonCopyServiceSite");

            // This runs after base.LoadData, so DataObject already holds the person being edited.
            SetPCMHRequiredFields();

        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The address group follows HideOtherInformation at binding time. The setter hides
            // panelRight, which contains this group, so either path hides the addresses.
            _groupboxAddresses.Visible = !this.HideOtherInformation;
        }

        public override bool HideOtherInformation
        {
            get
            {
                return base.HideOtherInformation;
            }
            set
            {
                // The base value is set first, so the getter reports the new value before the
                // layout below changes.
                base.HideOtherInformation = value;

                panelRight.Visible = !value;
                if (panelRight.Visible)
                {
                    // Shown: 567 + 300 + 4 = 871 wide. Hidden: 567 - 8 = 559, which cuts the right
                    // column off.
                    this.Size = new Size(panelRight.Location.X + panelRight.Width + 4, this.Height);
                }
                else
                {
                    this.Size = new Size(panelRight.Location.X - 8, this.Height);
                }

                // Refresh forces an immediate redraw after the resize.
                this.Refresh();
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A changed primary address clears the undeliverable flag. It is cleared before
            // base.SaveData so the cleared value is saved with the address.
            if (controlAddressPrimary.AddressChanged && prmCheckBoxBadAddress.Checked)
            {
                prmCheckBoxBadAddress.Checked = false;
            }
            // The checkbox stays cleared even when base.SaveData returns false.
            return base.SaveData(bBypassRequiredCheck);
        }

        public void SetDriverLicenseLinkColor()
        {
            // DataObject.GO must be a Person; otherwise person is null and the next line throws.
            Person person = DataObject.GO as Person;
            // A visited link colour means a license attachment is linked to the person.
            if (person.DriverLicenseAttachmentUid.Equals(Guid.Empty))
            {
                labelDriverLicenseNumber.LinkVisited = false;
            }
            else
            {
                labelDriverLicenseNumber.LinkVisited = true;
            }
        }

        public void SetPCMHRequiredFields()
        {
            // The setting is read per call, so each load picks up its current value.
            bool pcmhParticipant = PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<bool>("PCMHParticipant");

            Person person = DataObject.GO as Person;
            //PCMH required fields
            if ( pcmhParticipant && person.PatientPerson != null && ParentForm.Name != "FormEdit-ControlAccountResponsibleParty" ) {
                // Fields are only ever set to required here, never back to optional, so a flag set
                // on one load stays set on later loads of this control.
                findDateBirth.Required = true;
                findTextGenderCurrent.Required = true;
                findTextRace.Required = true;
                findTextEthnicity.Required = true;
                findTextLanguage.Required = true;
                controlPhone1.Required = true;
                textEmail1.Required = true;
            }
        }

        private void textDriverLicense_Leave(object sender, EventArgs e)
        {
            // The two texts are wrapped in a DriverLicense only to pass them to
            // CheckDuplicatePerson. Both text boxes' Leave events and RefreshPerson route here.
            DriverLicense driverLicense = new DriverLicense();
            driverLicense.DriverLicenseNumber = textDriverLicenseNumber.Text;
            driverLicense.DriverLicenseState = textDriverLicenseState.Text;

            // The duplicate check runs only when both number and state have text.
            if (Uty.IsStringEmpty(driverLicense.DriverLicenseNumber) || Uty.IsStringEmpty(driverLicense.DriverLicenseState))
                return;           

            // Example: number "D123" with an empty state returns early. Number "D123" with state
            // "OH" reaches this call.
            CheckDuplicatePerson(driverLicense);
        }

        private void _buttonCopyContact_Click(object sender, EventArgs e)
        {
            // The dialog works on the same Person object that DataObject holds.
            ControlCopyContactInfo control = new ControlCopyContactInfo((Person)DataObject.GO);
            using (FormEdit form = new FormEdit("Copy Contact Info", Guid.Empty, control))
            {
                // Cancel leaves both groups untouched, so no reload and no Modified flag.
                if (form.ShowDialog(this) != DialogResult.OK) return;

                // The copy dialog writes into DataObject, so the group is reloaded from it and
                // marked modified so the copied values get saved.
                if (control._checkBoxAddress1.Checked)
                {
                    _groupboxAddresses.InitDOControl(DataObject);
                    _groupboxAddresses.LoadData();
                    _groupboxAddresses.Modified = true;
                }

                // Either phone numbers or email 1 reloads the whole contact group; the address
                // group is reloaded only when address 1 was chosen.
                if (control._checkBoxPhoneNumbers.Checked || control._checkBoxEmail1.Checked)
                {
                    groupBoxContact.InitDOControl(DataObject);
                    groupBoxContact.LoadData();
                    groupBoxContact.Modified = true;
                }
            }
        }

        private void _buttonCopyServiceSite_Click(object sender, EventArgs e)
        {
            ControlCopyServiceSiteInfo control = new ControlCopyServiceSiteInfo((Person)DataObject.GO);
            using (FormEdit form = new FormEdit("Copy Service Site Info", Guid.Empty, control))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;

                // Choosing either address reloads the whole address group, so both address
                // controls and the undeliverable checkbox are rebound.
                if (control._radioButtonAddress1.Checked ||  control._radioButtonAddress2.Checked)
                {
                    _groupboxAddresses.InitDOControl(DataObject);
                     _groupboxAddresses.LoadData();
                    _groupboxAddresses.Modified = true;
                }
            }
        }

        private void SetAutoScan(bool autoScan)
        {
            // The context is created here, not taken from DataObject, so this save does not
            // include the person's pending edits.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Person person = DataObject.GO as Person;

                ListAddInFactory factory = new ListAddInFactory(objectContext);
                // Without an active license add-in row, nothing changes.
                ListAddIn add = factory.FindFirst("AddInUid={0} and Inactive=0", SystemGuid.AddIn_CSSNDriverLicense);
                if (add != null)
                {
                    // Data is a ';'-separated list. If no autoscan key exists, ";autoscan=false"
                    // is appended so the key can be rewritten below.
                    if (add.Data.IndexOf("autoscan=") < 0)
                    {
                        // Example: "port=1" becomes "port=1;autoscan=false", which the next lines
                        // then rewrite.
                        add.Data += ";autoscan=false";
                    }
                    int index = add.Data.IndexOf("autoscan=");
                    // The search for ';' starts at the key, so it finds the delimiter that ends
                    // this entry, or -1 when the entry is last.
                    int endIndex = add.Data.IndexOf(";", index);
                    // Example: "a=1;autoscan=true;b=2" with false gives pre "a=1;autoscan=", post
                    // ";b=2", result "a=1;autoscan=false;b=2".
                    string pre = add.Data.Substring(0, index + "autoscan=".Length);
                    string post = "";
                    // Example: "a=1;autoscan=true" has no ';' after the key, so post stays "" and
                    // the result is "a=1;autoscan=false".
                    if (endIndex >= 0)
                    {
                        post = add.Data.Substring(endIndex);
                    }
                    // bool.ToString().ToLower() yields "true" or "false".
                    add.Data = pre + autoScan.ToString().ToLower() + post;
                    // The setting is saved at once in its own context, so it is shared setting
                    // data and does not wait for the person's save.
                    objectContext.SaveChanges(true, 30);

                }
            }
        }

        /// <summary>
        /// Quick scan saves autoscan=true before launching. On an exception it launches again with
        /// autoscan=false. The finally block always leaves the saved setting at false.
        /// </summary>
        private void labelQuickScan_Click(object sender, EventArgs e)
        {
            // This handler is subscribed only by EnableDriverLicenseScanningLink, and the flag is
            // checked again in case the link was disabled later.
            if (driverLicenseNumberScanningEnabled == false)
            {
                return;
            }
            try
            {
                SetAutoScan(true);
                // The number link handler is called directly, and it checks the same flag.
                labelDriverLicenseNumber_Click(sender, e);

            }
            catch
            {
                SetAutoScan(false);
                // An exception from this second launch is not caught here; the finally still runs
                // before it propagates.
                labelDriverLicenseNumber_Click(sender, e);
            }
            finally
            {
                SetAutoScan(false);
            }
        }

        private void labelDriverLicenseNumber_Click(object sender, EventArgs e)
        {
            if (driverLicenseNumberScanningEnabled == false)
            {
                return;
            }
            // The PrmCursor is held for the whole lookup and launch and released by the using
            // block.
            using (new PrmCursor(this))
            {
                Person person = DataObject.GO as Person;

                // A stale attachment id is replaced with Guid.Empty, so the launcher does not
                // point at a missing attachment.
                Guid guid = person.DriverLicenseAttachmentUid;
                // The lookup runs in the person's own context, so an attachment added there but
                // not yet saved can be found.
                AttachmentFactory factory = new AttachmentFactory(person.Context);
                Attachment item = factory.FindObject(guid);
                if (item == null)
                {
                    guid = Guid.Empty;
                }

                StructuredDataEventArgs structuredDataEventArgs;
                // guid goes in as the current attachment id and comes back through ref as the id
                // the launcher chose. structuredDataEventArgs may come back null.
                if (ControlAttachmentViewer.LaunchPatientIdentification(ParentDOForm, person.PersonUid, Guid.Empty, ref guid, out structuredDataEventArgs))
                {
                    // The person's attachment and fields change only when the launcher reports
                    // success.
                    person.DriverLicenseAttachmentUid = guid;
                    // A null structuredDataEventArgs is ignored inside ProcessStructuredData.
                    ProcessStructuredData(structuredDataEventArgs);
                    OnPatientAttachmentChange();

                    // ParentDOForm must be a FormAsync whose AcceptButton is a Control, which is
                    // then enabled so the change can be accepted.
                    SetDriverLicenseLinkColor();
                    ((Control)((FormAsync)(ParentDOForm)).AcceptButton).Enabled = true;
                }
            }
        }

        public override void RefreshPerson(Dictionary<string, object> structuredData)
        {
            // Only non-empty scanned values overwrite fields, so blank scan results keep what was
            // typed.
            if (structuredData.ContainsKey("Address1") && !string.IsNullOrEmpty((string)structuredData["Address1"]))
                controlAddressPrimary.TextAddress1.SetText((string)structuredData["Address1"], true);
            // Each present value must be a string, because of the casts. Address values go to the
            // primary address only.
            if (structuredData.ContainsKey("Address2") && !string.IsNullOrEmpty((string)structuredData["Address2"]))
                controlAddressPrimary.TextAddress2.SetText((string)structuredData["Address2"], true);
            if (structuredData.ContainsKey("City") && !string.IsNullOrEmpty((string)structuredData["City"]))
                controlAddressPrimary.TextCity.SetText((string)structuredData["City"], true);
            if (structuredData.ContainsKey("State") && !string.IsNullOrEmpty((string)structuredData["State"]))
                controlAddressPrimary.TextState.SetText((string)structuredData["State"], true);
            if (structuredData.ContainsKey("Zip") && !string.IsNullOrEmpty((string)structuredData["Zip"]))
                controlAddressPrimary.TextZip.SetText((string)structuredData["Zip"], true);

            // The license boxes are filled before the duplicate check below reads them.
            if (structuredData.ContainsKey("DriverLicenseNumber") && !string.IsNullOrEmpty((string)structuredData["DriverLicenseNumber"]))
                textDriverLicenseNumber.SetText((string)structuredData["DriverLicenseNumber"], true);
            if (structuredData.ContainsKey("DriverLicenseState") && !string.IsNullOrEmpty((string)structuredData["DriverLicenseState"]))
                textDriverLicenseState.SetText((string)structuredData["DriverLicenseState"], true);

            // The base receives the same dictionary after this control's address and license
            // fields are set.
            base.RefreshPerson(structuredData);

            // Setting text in code does not raise Leave, so the duplicate check is started here
            // after the license fields are filled.
            textDriverLicense_Leave(this, EventArgs.Empty);
        }

        public void DisableDriverLicenseScanningLink()
        {
            // The labels stay enabled but look like plain text. The flag, not the subscription,
            // decides whether a click scans, because the designer also wires
            // labelDriverLicenseNumber.Click.
            labelDriverLicenseNumber.Enabled = true;
            labelDriverLicenseNumber.LinkBehavior = LinkBehavior.NeverUnderline;
            labelDriverLicenseNumber.LinkColor = DefaultForeColor;
            driverLicenseNumberScanningEnabled = false;
            // Removing a delegate that is not subscribed does nothing. The constructor calls this
            // method, so it removes the designer's Click subscription and leaves none until Enable
            // runs.
            labelDriverLicenseNumber.Click -= new EventHandler(labelDriverLicenseNumber_Click);

            labelQuickScan.Enabled = true;
            labelQuickScan.LinkBehavior = LinkBehavior.NeverUnderline;
            labelQuickScan.LinkColor = DefaultForeColor;
            // The designer never wires labelQuickScan.Click, so only Enable adds this handler.
            labelQuickScan.Click -= new EventHandler(labelQuickScan_Click);
        }

        public void EnableDriverLicenseScanningLink()
        {
            labelDriverLicenseNumber.Enabled = true;
            labelDriverLicenseNumber.LinkBehavior = LinkBehavior.AlwaysUnderline;
            labelDriverLicenseNumber.LinkColor = System.Drawing.Color.Blue;
            // The flag is set before subscribing, so a click that follows already passes the
            // handler's check.
            driverLicenseNumberScanningEnabled = true;
            // Each call adds one more subscription; DisableDriverLicenseScanningLink removes one.
            labelDriverLicenseNumber.Click += new EventHandler(labelDriverLicenseNumber_Click);

            labelQuickScan.Enabled = true;
            labelQuickScan.LinkBehavior = LinkBehavior.AlwaysUnderline;
            labelQuickScan.LinkColor = System.Drawing.Color.Blue;
            // Unlike the number link, the quick scan link has no designer subscription, so its
            // handler count matches the number of Enable calls minus Disable calls.
            labelQuickScan.Click += new EventHandler(labelQuickScan_Click);
        }

        protected void ProcessStructuredData(StructuredDataEventArgs structuredDataEventArgs)
        {
            // A null argument does nothing: no patient editor call and no refresh.
            if (structuredDataEventArgs != null)
            {
                Dictionary<string, object> structuredData = structuredDataEventArgs.StructuredData;

                // Structured data goes to the enclosing patient editor when one is found, either
                // as a parent or via the subclass lookup. Otherwise this control refreshes itself.
                ControlEditPatient controlEditPatient = Uty.GetParentControl<ControlEditPatient>(this);
                
                //If structured data was returned, then RefreshPatient, just like CCC patient
                if (controlEditPatient != null)
                {
                    // The patient editor's handler receives a null sender.
                    controlEditPatient.controlSelectGraphicNote_StructuredDataAvailable(null, structuredDataEventArgs);
                }
                else
                {
                    // Used when no enclosing patient editor is found as a parent.
                    controlEditPatient = Uty.GetSubclassOfParent<ControlEditPatient>(this);
                    if (controlEditPatient != null)
                    {
                        controlEditPatient.controlSelectGraphicNote_StructuredDataAvailable(null, structuredDataEventArgs);
                    }
                    else
                    {
                        // Without a patient editor, this control fills its own fields and runs the
                        // duplicate check.
                        RefreshPerson(structuredData);
                    }
                }
            }
        }

        private void labelPrimaryAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // History is edited in a child context, so changes are saved only when the dialog
            // returns OK.
            using (ObjectContext oc = ObjectContextFactory.CreateChildContext(DataObject.Context, "AddressHistory"))
            {
                Person person = DataObject.GO as Person;

                PersonFactory factory = new PersonFactory(oc);
                // The person is loaded again through the child context, so the history view edits
                // that context's object rather than DataObject.GO.
                Person personTrans = factory.FindObject(person.PersonUid);
                PrmDataObject dataObject = new PrmDataObject(personTrans);

                using (FormEdit formEdit = new FormEdit("Address History", dataObject, new ControlAddressHistoryView()))
                {
                    formEdit.Size = new System.Drawing.Size(800, 500);
                    // The closing handler is attached once per control, however many times history
                    // is opened.
                    if (!historyFormOpened)
                    {
                        // ParentDOForm must be non-null by the time history is opened.
                        ParentDOForm.FormClosing += addressHistoryModifiedParentFormClosing;
                        historyFormOpened = true;
                    }
                    formEdit.IsResizable = true;
                    // Cancel discards the child context's changes when the using block ends, and
                    // sets neither flag.
                    if (formEdit.ShowDialog() == DialogResult.OK)
                    {
                        // History is saved here, apart from the person's own save. The flags make
                        // the parent form warn if it is closed without accepting.
                        oc.SaveChanges(true, 30);
                        // Modified marks this control as changed for the parent form's own save.
                        this.Modified = true;
                        addressHistoryModified = true;
                    }
                }
            }
        }

        private void addressHistoryModifiedParentFormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when the accept button has focus. Yes lets the form close; No
            // cancels the close.
            if (addressHistoryModified && !((Control)((FormAsync)(ParentDOForm)).AcceptButton).Focused)
            {
                DialogResult qr = MessageBox.Show("You have changed values in Address History,\nare you sure you want to discard these changes?", "Address History Changes", MessageBoxButtons.YesNo);
                if (qr == DialogResult.Yes)
                {
                    // Setting Cancel to false also overrides a cancel set by an earlier
                    // FormClosing handler on the same form.
                    e.Cancel = false;
                }
                else if (qr == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Set-only: only first and last name become read-only; prefix, middle and suffix stay
        /// editable.
        /// </summary>
        public bool LockName
        {
            set
            {
                textFirst.ReadOnly = value;
                textLast.ReadOnly = value;
            }
        }

        public bool RoomForPicture
        {
            get => _roomForPicture;
            set
            {
                // The setter changes only panelMain's height and panelRight's top; the control's
                // own Size is left as it is.
                _roomForPicture = value;
                if (_roomForPicture)
                {
                    // The picture layout is 30 pixels taller and moves the right column down from
                    // 38 to 132.
                    this.panelMain.Height = 630;
                    panelRight.Top = 132;
                }
                else
                {
                    this.panelMain.Height = 600;
                    panelRight.Top = 38;
                }
            }
        }
    }
}
