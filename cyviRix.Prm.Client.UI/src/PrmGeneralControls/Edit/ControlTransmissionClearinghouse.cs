/*
 * A Windows Forms control that edits one claim clearinghouse's transmission settings in two
 * matching groups, production and test, plus a pass phrase. InitDOControl takes the clearinghouse
 * from the data object, presets the mode radio buttons from a matching TransmissionConfiguration,
 * and hooks the parent form's Closed event so that a cancelled dialog rolls the entity back.
 * LoadData reads each named setting through TransmissionPlugInSettings into the boxes and protocol
 * pickers, and SaveData writes them back under the same names. Text changes recompute which fields
 * of a group are required, and the radio buttons enable only the group of the selected mode.
 */
#region Namespaces

using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlTransmissionClearinghouse : PrmDOUserControl
    {
		#region Fields (2) 

		/// <summary>
		/// Clearinghouse that every setting read and write is keyed on; it is assigned in
		/// InitializeTransmissionConfiguration, so LoadData and SaveData depend on InitDOControl
		/// having run first.
		/// </summary>
		private ListClaimClearingHouse _listClaimClearingHouse;

		/// <summary>
		/// Designer container; Dispose releases it only when it is non-null.
		/// </summary>
		private IContainer components;

		#endregion Fields 


		public ControlTransmissionClearinghouse()
		{
			InitializeComponent();
		}

        #region Do Control

        /// <summary>
        /// The base call comes first because it supplies the DataObject that
        /// InitializeTransmissionConfiguration casts. The Closed hook is added only when the parent
        /// is a PrmDOForm, and parentForm_Closed removes it again.
        /// </summary>
        public override void InitDOControl( PrmDataObject dataObjectParm )
        {
            base.InitDOControl(dataObjectParm);

            InitializeTransmissionConfiguration();

            PrmDOForm theForm = ParentForm as PrmDOForm;
            if ( theForm != null ) 
            {
                theForm.Closed += new EventHandler(parentForm_Closed);
            }
        }

		private void InitializeTransmissionConfiguration()
		{
			// A direct cast, so a GO of any other type throws InvalidCastException instead of
			// yielding null.
			_listClaimClearingHouse = ( ListClaimClearingHouse )DataObject.GO;

            // Takes the first configuration whose ClaimClearingHouseUid matches; when none
            // matches, the radio buttons keep whatever state they already had.
            TransmissionConfiguration transmissionConfiguration =
                _listClaimClearingHouse.TransmissionConfigurationClaimClearingHouse.FindFirst("ClaimClearingHouseUid",
                    _listClaimClearingHouse.ClaimClearingHouseUid);

            if (transmissionConfiguration != null)
            {
                // Both buttons are set so they always disagree: TestMode true checks Test and
                // clears Production.
                radioButtonTest.Checked = transmissionConfiguration.TestMode;
                radioButtonProduction.Checked = !transmissionConfiguration.TestMode;
            }
		}

        /// <summary>
        /// Undoes edits only when the dialog ended with Cancel and the entity is still attached: a
        /// newly created entity is cleaned, while an existing one with changes has them rejected. A
        /// saved or OK close leaves the entity alone.
        /// </summary>
        public void parentForm_Closed(object sender, EventArgs e)
        {
            if (  ParentForm != null
                && ParentForm.DialogResult == DialogResult.Cancel
                && _dataObject != null 
                && _dataObject.EO != null 
                && !_dataObject.EO.IsDetached )
            {
                if (_dataObject.EO.IsCreated)
                {
                    _dataObject.EO.Clean(true);
                }
                else if (_dataObject.EO.HasChanges)
                {
                    _dataObject.EO.RejectChanges();
                }
            }

            // Unhook
            PrmDOForm theForm = ParentForm as PrmDOForm;
            if ( theForm != null ) 
            {
                // Removal works with a new delegate instance because delegates compare equal by
                // target and method.
                theForm.Closed -= new EventHandler(parentForm_Closed);
            }
        }

        #endregion

        #region Overrides 

		public override void LoadData()
		{
		    // The mode is stored as text; any value starting with "P" (for example "Prod") selects
		    // Production, while null, empty, "T" or anything else selects Test.
		    SetSubmissionModeButtons("FTPSubmissionMode", "P", radioButtonProduction, radioButtonTest);

		    textServer.Text = RetrieveValue("FTPServer");
		    textUsername.Text = RetrieveValue("FTPUserName");
		    textPassword.Text = RetrieveValue("FTPPassword");
		    textHttps.Text = RetrieveValue("FTPHTTPS"); 
		    textFtpUploadPath.Text = RetrieveValue("FTPUploadPath");
		    textFtpDownloadPath.Text = RetrieveValue("FTPDownloadPath");
		    textPort.Text = RetrieveValue("FTPPort");
		    // A missing or unparsable protocol value falls back to SFTP, so the picker always
		    // receives a Guid.
		    findProtocol.LoadData(RetrieveGuid("FTPSecureServer", SystemGuid.FtpProtocol_SFTP));

		    textTestServer.Text = RetrieveValue("TestFTPServer");
		    textTestUsername.Text = RetrieveValue("TestFTPUserName");
		    textTestPassword.Text = RetrieveValue("TestFTPPassword");
            textTestHttps.Text = RetrieveValue("TestFTPHTTPS"); 
		    textTestFtpUploadPath.Text = RetrieveValue("TestFTPUploadPath");
		    textTestFtpDownloadPath.Text = RetrieveValue("TestFTPDownloadPath");
		    textTestPort.Text = RetrieveValue("TestFTPPort");
		    findTestProtocol.LoadData(RetrieveGuid("TestFTPSecureServer", SystemGuid.FtpProtocol_SFTP));

		    textPassPhrase.Text = RetrieveValue("PassPhrase");

		    // Called after every box is filled, so the base load sees the populated controls.
		    base.LoadData();
		}
	
		/// <summary>
		/// Exactly one of the two buttons is checked on each call, and the null test keeps
		/// StartsWith from throwing when the setting is absent.
		/// </summary>
		private void SetSubmissionModeButtons(string modeName, string startsWith, PrmRadioButton trueButton, PrmRadioButton falseButton)
		{
			string value = RetrieveValue(modeName);

			if ( value != null && value.StartsWith(startsWith) )
			    trueButton.Checked = true;
			else
			    falseButton.Checked = true;
		}
	
		private string RetrieveValue(string name)
		{
			// Every read goes through the plug-in settings keyed by the current clearinghouse,
			// using the same names that UpdateValue writes.
			return TransmissionPlugInSettings.RetrieveValue(_listClaimClearingHouse, name);
		}

		private Guid RetrieveGuid(string RetrieveValueValue, Guid Defaultvalue) 
		{
		    // TryParse returns false for null, empty or malformed text, so for example "abc"
		    // yields Defaultvalue instead of throwing.
		    var ret = Guid.TryParse(RetrieveValue(RetrieveValueValue), out var guid);
		 
			if (!ret)
				return Defaultvalue;
			
			return  guid;
		}

		private static Guid FtpProtocol(string ftpProtocol)
		{
			return string.IsNullOrWhiteSpace(ftpProtocol) ? SystemGuid.FtpProtocol_SFTP : new Guid(ftpProtocol);
		}

		#endregion

        #region Save 

        /// <summary>
        /// Writes every setting before the base save, passing bBypassRequiredCheck through
        /// unchanged.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
		    // Stores "P" or "T", which SetSubmissionModeButtons maps back to the same button
		    // through its "P" prefix test.
		    UpdateValue("FTPSubmissionMode", radioButtonProduction.Checked ? "P" : "T");
		    UpdateValue("FTPServer", textServer.Text);
		    UpdateValue("FTPUserName", textUsername.Text);
		    UpdateValue("FTPPassword", textPassword.Text);
		    UpdateValue("FTPHTTPS", textHttps.Text);
		    UpdateValue("FTPUploadPath", textFtpUploadPath.Text);
		    UpdateValue("FTPDownloadPath", textFtpDownloadPath.Text);
		    UpdateValue("FTPPort", textPort.Text);
		    // Guid.ToString gives the default hyphenated form, which RetrieveGuid parses back when
		    // the control is loaded.
		    UpdateValue("FTPSecureServer", findProtocol.SelectedGuid.ToString());

		    UpdateValue("TestFTPServer", textTestServer.Text);
		    UpdateValue("TestFTPUserName", textTestUsername.Text);
		    UpdateValue("TestFTPPassword", textTestPassword.Text);
		    UpdateValue("TestFTPHTTPS", textTestHttps.Text);
		    UpdateValue("TestFTPUploadPath", textTestFtpUploadPath.Text);
		    UpdateValue("TestFTPDownloadPath", textTestFtpDownloadPath.Text);
		    UpdateValue("TestFTPPort", textTestPort.Text);
		    UpdateValue("TestFTPSecureServer", findTestProtocol.SelectedGuid.ToString());

		    UpdateValue("PassPhrase", textPassPhrase.Text);
            return base.SaveData(bBypassRequiredCheck);
        }
	
		private void UpdateValue(string name, string value)
		{
			// Writes into the parent form's ObjectContext, so the control must be hosted in a form
			// that sets ParentDOForm.
			TransmissionPlugInSettings.UpdateValue(this._listClaimClearingHouse, base.ParentDOForm.ObjectContext, name, value);
		}

        #endregion

        #region Events

        private void TextBoxProduction_TextBoxChanged(object sender, EventArgs e)
        {
            SetProductionTextBoxesRequired();
        }
        
        private void TestBoxTest_TextBoxChanged(object sender, EventArgs e)
        {
            SetTestTextBoxesRequired();
        }

        /// <summary>
        /// Example: with only Server filled, required is true, HTTPS is required because the upload
        /// path, download path and port are all blank, and the FTP fields are required because
        /// HTTPS is blank. Typing an HTTPS value then drops the FTP requirement. textPort and
        /// findProtocol raise no handler, so the rules are recomputed only when one of the other
        /// six boxes changes.
        /// </summary>
        private void SetProductionTextBoxesRequired()
        {
            //If all three are empty then they are not required.
            //If one of the three has information then they all are required.
            //If HTTPS is empty then FTPUploadPath, FTPDownloadPath, Port and Protocol ARE required.
            //If FTPUploadPath, FTPDownloadPath and Port are empty then HTTPS IS required.
            bool required = !(string.IsNullOrEmpty(textServer.Text) && string.IsNullOrEmpty(textUsername.Text) &&
                            string.IsNullOrEmpty(textPassword.Text));
            textServer.Required = required;
            textUsername.Required = required;
            textPassword.Required = required;
            // The concatenation is empty only when all three values are null or empty.
            textHttps.Required = required && string.IsNullOrEmpty(textFtpUploadPath.Text + textFtpDownloadPath.Text + textPort.Text);
            bool ftp = required && string.IsNullOrEmpty(textHttps.Text);
            textFtpUploadPath.Required = ftp;
            textFtpDownloadPath.Required =  ftp;
            textPort.Required = ftp;
            findProtocol.Required = ftp;
        }

        /// <summary>
        /// Applies the same rules as SetProductionTextBoxesRequired to the test group, triggered by
        /// the test boxes' TextBoxChanged handler.
        /// </summary>
        private void SetTestTextBoxesRequired()
        {
            bool required = !(string.IsNullOrEmpty(textTestServer.Text) && string.IsNullOrEmpty(textTestUsername.Text) &&
                            string.IsNullOrEmpty(textTestPassword.Text));
            textTestServer.Required = required;
            textTestUsername.Required = required;
            textTestPassword.Required = required;
            textTestHttps.Required = required && string.IsNullOrEmpty(textTestFtpUploadPath.Text + textTestFtpDownloadPath.Text + textTestPort.Text);
            bool ftp = required && string.IsNullOrEmpty(textTestHttps.Text);
            textTestFtpUploadPath.Required = ftp;
            textTestFtpDownloadPath.Required =  ftp;
            textTestPort.Required = ftp;
            findTestProtocol.Required = ftp;
        }


        /// <summary>
        /// Both buttons share this handler, so a switch runs it once for the button being cleared
        /// and once for the button being checked. Because it reads both states each time, the final
        /// enabling is consistent.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SetProductionTextBoxesEnabled(radioButtonProduction.Checked);
            SetTestTextBoxesEnabled(radioButtonTest.Checked);
        }

        /// <summary>
        /// Production fields, including the protocol picker, follow the Production button; the pass
        /// phrase box is not part of either group and stays enabled.
        /// </summary>
        private void SetProductionTextBoxesEnabled(bool value = true)
        {
            textServer.Enabled = value;
            textUsername.Enabled = value;
            textPassword.Enabled = value;
            textHttps.Enabled = value;
            textFtpUploadPath.Enabled = value; 
            textFtpDownloadPath.Enabled = value; 
            textPort.Enabled = value; 
            findProtocol.Enabled = value;
        }

        /// <summary>
        /// Mirrors SetProductionTextBoxesEnabled for the test fields and test protocol picker.
        /// </summary>
        private void SetTestTextBoxesEnabled(bool value = true)
        {
            textTestServer.Enabled = value;
            textTestUsername.Enabled = value;
            textTestPassword.Enabled = value;
            textTestHttps.Enabled = value;
            textTestFtpUploadPath.Enabled = value;
            textTestFtpDownloadPath.Enabled = value;
            textTestPort.Enabled = value;
            findTestProtocol.Enabled = value;
        }

        #endregion



		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, never from the
			// finalizer path.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radioButtonProduction = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioButtonTest = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.textFtpDownloadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textFtpUploadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelFtpUploadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelServer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textServer = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textTestFtpDownloadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textTestFtpUploadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textTestPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textTestUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textTestServer = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelTestFtpDownloadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelTestFtpUploadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelTestPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelTestUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelTestServer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelPort = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textPort = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelProtocol = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findProtocol = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.textPassPhrase = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelPassPhrase = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelFtpDownloadPath = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelTestProtocol = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findTestProtocol = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.textTestPort = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelTestPort = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelTestHttps = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textTestHttps = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textHttps = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelHttps = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.textFtpDownloadPath)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textFtpUploadPath)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestFtpDownloadPath)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestFtpUploadPath)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProtocol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassPhrase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTestProtocol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestHttps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textHttps)).BeginInit();
			this.SuspendLayout();
			// 
			// radioButtonProduction
			// 
			this.radioButtonProduction.AutoSize = true;
			this.radioButtonProduction.AutoUseParentDataObject = false;
			this.radioButtonProduction.ColumnName = null;
			this.radioButtonProduction.ControlContextKey = null;
			this.radioButtonProduction.Location = new System.Drawing.Point(4, 4);
			this.radioButtonProduction.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonProduction.Name = "radioButtonProduction";
			this.radioButtonProduction.Size = new System.Drawing.Size(82, 18);
			this.radioButtonProduction.TabIndex = 62;
			this.radioButtonProduction.Text = "Production";
			this.radioButtonProduction.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
			// 
			// radioButtonTest
			// 
			this.radioButtonTest.AutoSize = true;
			this.radioButtonTest.AutoUseParentDataObject = false;
			this.radioButtonTest.Location = new System.Drawing.Point(4, 179);
			this.radioButtonTest.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonTest.Name = "radioButtonTest";
			this.radioButtonTest.Size = new System.Drawing.Size(52, 18);
			this.radioButtonTest.TabIndex = 63;
			this.radioButtonTest.TabStop = true;
			this.radioButtonTest.Text = "Test";
			this.radioButtonTest.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
			// 
			// textFtpDownloadPath
			// 
			this.textFtpDownloadPath.Location = new System.Drawing.Point(270, 150);
			this.textFtpDownloadPath.Margin = new System.Windows.Forms.Padding(4);
			this.textFtpDownloadPath.Name = "textFtpDownloadPath";
			this.textFtpDownloadPath.Size = new System.Drawing.Size(289, 25);
			this.textFtpDownloadPath.TabIndex = 5;
			this.textFtpDownloadPath.TextBoxChanged += new System.EventHandler(this.TextBoxProduction_TextBoxChanged);
			// 
			// textFtpUploadPath
			// 
			this.textFtpUploadPath.Label = this.labelFtpUploadPath;
			this.textFtpUploadPath.Location = new System.Drawing.Point(270, 125);
			this.textFtpUploadPath.Margin = new System.Windows.Forms.Padding(4);
			this.textFtpUploadPath.Name = "textFtpUploadPath";
			this.textFtpUploadPath.Size = new System.Drawing.Size(289, 25);
			this.textFtpUploadPath.TabIndex = 4;
			this.textFtpUploadPath.TextBoxChanged += new System.EventHandler(this.TextBoxProduction_TextBoxChanged);
			// 
			// labelFtpUploadPath
			// 
			this.labelFtpUploadPath.AutoSize = true;
			this.labelFtpUploadPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFtpUploadPath.Location = new System.Drawing.Point(4, 125);
			this.labelFtpUploadPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelFtpUploadPath.Name = "labelFtpUploadPath";
			this.labelFtpUploadPath.Size = new System.Drawing.Size(89, 13);
			this.labelFtpUploadPath.TabIndex = 58;
			this.labelFtpUploadPath.TabStop = true;
			this.labelFtpUploadPath.Text = "FTP Upload Path";
			this.labelFtpUploadPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textPassword
			// 
			this.textPassword.Label = this.labelPassword;
			this.textPassword.Location = new System.Drawing.Point(270, 75);
			this.textPassword.Margin = new System.Windows.Forms.Padding(4);
			this.textPassword.Name = "textPassword";
			this.textPassword.Size = new System.Drawing.Size(289, 25);
			this.textPassword.TabIndex = 2;
			this.textPassword.TextBoxChanged += new System.EventHandler(this.TextBoxProduction_TextBoxChanged);
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPassword.Location = new System.Drawing.Point(4, 75);
			this.labelPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(53, 13);
			this.labelPassword.TabIndex = 59;
			this.labelPassword.TabStop = true;
			this.labelPassword.Text = "Password";
			this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textUsername
			// 
			this.textUsername.Label = this.labelUsername;
			this.textUsername.Location = new System.Drawing.Point(270, 50);
			this.textUsername.Margin = new System.Windows.Forms.Padding(4);
			this.textUsername.Name = "textUsername";
			this.textUsername.Size = new System.Drawing.Size(289, 25);
			this.textUsername.TabIndex = 1;
			this.textUsername.TextBoxChanged += new System.EventHandler(this.TextBoxProduction_TextBoxChanged);
			// 
			// labelUsername
			// 
			this.labelUsername.AutoSize = true;
			this.labelUsername.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelUsername.Location = new System.Drawing.Point(4, 50);
			this.labelUsername.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUsername.Name = "labelUsername";
			this.labelUsername.Size = new System.Drawing.Size(55, 13);
			this.labelUsername.TabIndex = 60;
			this.labelUsername.TabStop = true;
			this.labelUsername.Text = "Username";
			this.labelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelServer
			// 
			this.labelServer.AutoSize = true;
			this.labelServer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelServer.Location = new System.Drawing.Point(4, 25);
			this.labelServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelServer.Name = "labelServer";
			this.labelServer.Size = new System.Drawing.Size(38, 13);
			this.labelServer.TabIndex = 61;
			this.labelServer.TabStop = true;
			this.labelServer.Text = "Server";
			this.labelServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textServer
			// 
			this.textServer.Label = this.labelServer;
			this.textServer.Location = new System.Drawing.Point(270, 25);
			this.textServer.Margin = new System.Windows.Forms.Padding(4);
			this.textServer.Name = "textServer";
			this.textServer.Size = new System.Drawing.Size(289, 25);
			this.textServer.TabIndex = 0;
			this.textServer.TextBoxChanged += new System.EventHandler(this.TextBoxProduction_TextBoxChanged);
			// 
			// textTestFtpDownloadPath
			// 
			this.textTestFtpDownloadPath.Location = new System.Drawing.Point(270, 326);
			this.textTestFtpDownloadPath.Margin = new System.Windows.Forms.Padding(4);
			this.textTestFtpDownloadPath.Name = "textTestFtpDownloadPath";
			this.textTestFtpDownloadPath.Size = new System.Drawing.Size(289, 25);
			this.textTestFtpDownloadPath.TabIndex = 13;
			this.textTestFtpDownloadPath.TextBoxChanged += new System.EventHandler(this.TestBoxTest_TextBoxChanged);
			// 
			// textTestFtpUploadPath
			// 
			this.textTestFtpUploadPath.Label = this.labelFtpUploadPath;
			this.textTestFtpUploadPath.Location = new System.Drawing.Point(270, 300);
			this.textTestFtpUploadPath.Margin = new System.Windows.Forms.Padding(4);
			this.textTestFtpUploadPath.Name = "textTestFtpUploadPath";
			this.textTestFtpUploadPath.Size = new System.Drawing.Size(289, 25);
			this.textTestFtpUploadPath.TabIndex = 12;
			this.textTestFtpUploadPath.TextBoxChanged += new System.EventHandler(this.TestBoxTest_TextBoxChanged);
			// 
			// textTestPassword
			// 
			this.textTestPassword.Label = this.labelPassword;
			this.textTestPassword.Location = new System.Drawing.Point(270, 250);
			this.textTestPassword.Margin = new System.Windows.Forms.Padding(4);
			this.textTestPassword.Name = "textTestPassword";
			this.textTestPassword.Size = new System.Drawing.Size(289, 25);
			this.textTestPassword.TabIndex = 10;
			this.textTestPassword.TextBoxChanged += new System.EventHandler(this.TestBoxTest_TextBoxChanged);
			// 
			// textTestUsername
			// 
			this.textTestUsername.Label = this.labelUsername;
			this.textTestUsername.Location = new System.Drawing.Point(270, 225);
			this.textTestUsername.Margin = new System.Windows.Forms.Padding(4);
			this.textTestUsername.Name = "textTestUsername";
			this.textTestUsername.Size = new System.Drawing.Size(289, 25);
			this.textTestUsername.TabIndex = 9;
			this.textTestUsername.TextBoxChanged += new System.EventHandler(this.TestBoxTest_TextBoxChanged);
			// 
			// textTestServer
			// 
			this.textTestServer.Label = this.labelServer;
			this.textTestServer.Location = new System.Drawing.Point(270, 200);
			this.textTestServer.Margin = new System.Windows.Forms.Padding(4);
			this.textTestServer.Name = "textTestServer";
			this.textTestServer.Size = new System.Drawing.Size(289, 25);
			this.textTestServer.TabIndex = 8;
			this.textTestServer.TextBoxChanged += new System.EventHandler(this.TestBoxTest_TextBoxChanged);
			// 
			// labelTestFtpDownloadPath
			// 
			this.labelTestFtpDownloadPath.AutoSize = true;
			this.labelTestFtpDownloadPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestFtpDownloadPath.Location = new System.Drawing.Point(4, 325);
			this.labelTestFtpDownloadPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestFtpDownloadPath.Name = "labelTestFtpDownloadPath";
			this.labelTestFtpDownloadPath.Size = new System.Drawing.Size(127, 13);
			this.labelTestFtpDownloadPath.TabIndex = 0;
			this.labelTestFtpDownloadPath.TabStop = true;
			this.labelTestFtpDownloadPath.Text = "Test FTP Download Path";
			this.labelTestFtpDownloadPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTestFtpUploadPath
			// 
			this.labelTestFtpUploadPath.AutoSize = true;
			this.labelTestFtpUploadPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestFtpUploadPath.Location = new System.Drawing.Point(4, 300);
			this.labelTestFtpUploadPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestFtpUploadPath.Name = "labelTestFtpUploadPath";
			this.labelTestFtpUploadPath.Size = new System.Drawing.Size(113, 13);
			this.labelTestFtpUploadPath.TabIndex = 1;
			this.labelTestFtpUploadPath.TabStop = true;
			this.labelTestFtpUploadPath.Text = "Test FTP Upload Path";
			this.labelTestFtpUploadPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTestPassword
			// 
			this.labelTestPassword.AutoSize = true;
			this.labelTestPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestPassword.Location = new System.Drawing.Point(4, 250);
			this.labelTestPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestPassword.Name = "labelTestPassword";
			this.labelTestPassword.Size = new System.Drawing.Size(77, 13);
			this.labelTestPassword.TabIndex = 2;
			this.labelTestPassword.TabStop = true;
			this.labelTestPassword.Text = "Test Password";
			this.labelTestPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTestUsername
			// 
			this.labelTestUsername.AutoSize = true;
			this.labelTestUsername.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestUsername.Location = new System.Drawing.Point(4, 225);
			this.labelTestUsername.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestUsername.Name = "labelTestUsername";
			this.labelTestUsername.Size = new System.Drawing.Size(79, 13);
			this.labelTestUsername.TabIndex = 3;
			this.labelTestUsername.TabStop = true;
			this.labelTestUsername.Text = "Test Username";
			this.labelTestUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTestServer
			// 
			this.labelTestServer.AutoSize = true;
			this.labelTestServer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestServer.Location = new System.Drawing.Point(4, 200);
			this.labelTestServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestServer.Name = "labelTestServer";
			this.labelTestServer.Size = new System.Drawing.Size(62, 13);
			this.labelTestServer.TabIndex = 4;
			this.labelTestServer.TabStop = true;
			this.labelTestServer.Text = "Test Server";
			this.labelTestServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPort.Location = new System.Drawing.Point(267, 175);
			this.labelPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(26, 13);
			this.labelPort.TabIndex = 64;
			this.labelPort.Text = "Port";
			this.labelPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textPort
			// 
			this.textPort.Location = new System.Drawing.Point(301, 175);
			this.textPort.Margin = new System.Windows.Forms.Padding(4);
			this.textPort.Name = "textPort";
			this.textPort.Size = new System.Drawing.Size(75, 25);
			this.textPort.TabIndex = 6;
			// 
			// labelProtocol
			// 
			this.labelProtocol.AutoSize = true;
			this.labelProtocol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelProtocol.Location = new System.Drawing.Point(384, 175);
			this.labelProtocol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelProtocol.Name = "labelProtocol";
			this.labelProtocol.Size = new System.Drawing.Size(46, 13);
			this.labelProtocol.TabIndex = 69;
			this.labelProtocol.Text = "Protocol";
			this.labelProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findProtocol
			// 
			this.findProtocol.BackColor = System.Drawing.SystemColors.Control;
			this.findProtocol.FindTableName = "ListMisc";
			this.findProtocol.Location = new System.Drawing.Point(438, 175);
			this.findProtocol.Margin = new System.Windows.Forms.Padding(4);
			this.findProtocol.Name = "findProtocol";
			this.findProtocol.Size = new System.Drawing.Size(121, 25);
			this.findProtocol.TabIndex = 7;
			this.findProtocol.ToolTipText = "";
			this.findProtocol.ControlContext.Add("ListType", "FTPProtocol");
			// 
			// textPassPhrase
			// 
			this.textPassPhrase.Label = this.labelPassPhrase;
			this.textPassPhrase.Location = new System.Drawing.Point(270, 385);
			this.textPassPhrase.Margin = new System.Windows.Forms.Padding(4);
			this.textPassPhrase.Name = "textPassPhrase";
			this.textPassPhrase.PasswordChar = '*';
			this.textPassPhrase.Size = new System.Drawing.Size(289, 25);
			this.textPassPhrase.TabIndex = 16;
			// 
			// labelPassPhrase
			// 
			this.labelPassPhrase.AutoSize = true;
			this.labelPassPhrase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPassPhrase.Location = new System.Drawing.Point(4, 385);
			this.labelPassPhrase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPassPhrase.Name = "labelPassPhrase";
			this.labelPassPhrase.Size = new System.Drawing.Size(66, 13);
			this.labelPassPhrase.TabIndex = 66;
			this.labelPassPhrase.Text = "Pass Phrase";
			this.labelPassPhrase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelFtpDownloadPath
			// 
			this.labelFtpDownloadPath.AutoSize = true;
			this.labelFtpDownloadPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFtpDownloadPath.Location = new System.Drawing.Point(4, 150);
			this.labelFtpDownloadPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelFtpDownloadPath.Name = "labelFtpDownloadPath";
			this.labelFtpDownloadPath.Size = new System.Drawing.Size(103, 13);
			this.labelFtpDownloadPath.TabIndex = 70;
			this.labelFtpDownloadPath.TabStop = true;
			this.labelFtpDownloadPath.Text = "FTP Download Path";
			this.labelFtpDownloadPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTestProtocol
			// 
			this.labelTestProtocol.AutoSize = true;
			this.labelTestProtocol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestProtocol.Location = new System.Drawing.Point(384, 350);
			this.labelTestProtocol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestProtocol.Name = "labelTestProtocol";
			this.labelTestProtocol.Size = new System.Drawing.Size(46, 13);
			this.labelTestProtocol.TabIndex = 74;
			this.labelTestProtocol.Text = "Protocol";
			this.labelTestProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findTestProtocol
			// 
			this.findTestProtocol.BackColor = System.Drawing.SystemColors.Control;
			this.findTestProtocol.FindTableName = "ListMisc";
			this.findTestProtocol.Location = new System.Drawing.Point(438, 350);
			this.findTestProtocol.Margin = new System.Windows.Forms.Padding(4);
			this.findTestProtocol.Name = "findTestProtocol";
			this.findTestProtocol.Size = new System.Drawing.Size(121, 25);
			this.findTestProtocol.TabIndex = 15;
			this.findTestProtocol.ToolTipText = "";
			this.findTestProtocol.ControlContext.Add("ListType", "FTPProtocol");
			// 
			// textTestPort
			// 
			this.textTestPort.Location = new System.Drawing.Point(301, 350);
			this.textTestPort.Margin = new System.Windows.Forms.Padding(4);
			this.textTestPort.Name = "textTestPort";
			this.textTestPort.Size = new System.Drawing.Size(75, 25);
			this.textTestPort.TabIndex = 14;
			// 
			// labelTestPort
			// 
			this.labelTestPort.AutoSize = true;
			this.labelTestPort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestPort.Location = new System.Drawing.Point(267, 350);
			this.labelTestPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestPort.Name = "labelTestPort";
			this.labelTestPort.Size = new System.Drawing.Size(26, 13);
			this.labelTestPort.TabIndex = 71;
			this.labelTestPort.Text = "Port";
			this.labelTestPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTestHttps
			// 
			this.labelTestHttps.AutoSize = true;
			this.labelTestHttps.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTestHttps.Location = new System.Drawing.Point(4, 275);
			this.labelTestHttps.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTestHttps.Name = "labelTestHttps";
			this.labelTestHttps.Size = new System.Drawing.Size(67, 13);
			this.labelTestHttps.TabIndex = 75;
			this.labelTestHttps.TabStop = true;
			this.labelTestHttps.Text = "Test HTTPS";
			this.labelTestHttps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textTestHttps
			// 
			this.textTestHttps.Label = this.labelTestHttps;
			this.textTestHttps.Location = new System.Drawing.Point(270, 275);
			this.textTestHttps.Margin = new System.Windows.Forms.Padding(4);
			this.textTestHttps.Name = "textTestHttps";
			this.textTestHttps.Size = new System.Drawing.Size(289, 25);
			this.textTestHttps.TabIndex = 11;
			this.textTestHttps.TextBoxChanged += new System.EventHandler(this.TestBoxTest_TextBoxChanged);
			// 
			// textHttps
			// 
			this.textHttps.Label = this.labelHttps;
			this.textHttps.Location = new System.Drawing.Point(270, 100);
			this.textHttps.Margin = new System.Windows.Forms.Padding(4);
			this.textHttps.Name = "textHttps";
			this.textHttps.Size = new System.Drawing.Size(289, 25);
			this.textHttps.TabIndex = 3;
			this.textHttps.TextBoxChanged += new System.EventHandler(this.TextBoxProduction_TextBoxChanged);
			// 
			// labelHttps
			// 
			this.labelHttps.AutoSize = true;
			this.labelHttps.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelHttps.Location = new System.Drawing.Point(4, 100);
			this.labelHttps.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelHttps.Name = "labelHttps";
			this.labelHttps.Size = new System.Drawing.Size(43, 13);
			this.labelHttps.TabIndex = 77;
			this.labelHttps.TabStop = true;
			this.labelHttps.Text = "HTTPS";
			this.labelHttps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlTransmissionClearinghouse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textHttps);
			this.Controls.Add(this.labelHttps);
			this.Controls.Add(this.textTestHttps);
			this.Controls.Add(this.labelTestHttps);
			this.Controls.Add(this.labelTestProtocol);
			this.Controls.Add(this.findTestProtocol);
			this.Controls.Add(this.textTestPort);
			this.Controls.Add(this.labelTestPort);
			this.Controls.Add(this.labelFtpDownloadPath);
			this.Controls.Add(this.labelProtocol);
			this.Controls.Add(this.findProtocol);
			this.Controls.Add(this.textPassPhrase);
			this.Controls.Add(this.labelPassPhrase);
			this.Controls.Add(this.textPort);
			this.Controls.Add(this.labelPort);
			this.Controls.Add(this.labelTestFtpDownloadPath);
			this.Controls.Add(this.labelTestFtpUploadPath);
			this.Controls.Add(this.labelTestPassword);
			this.Controls.Add(this.labelTestUsername);
			this.Controls.Add(this.labelTestServer);
			this.Controls.Add(this.textTestFtpDownloadPath);
			this.Controls.Add(this.textTestFtpUploadPath);
			this.Controls.Add(this.textTestPassword);
			this.Controls.Add(this.textTestUsername);
			this.Controls.Add(this.textTestServer);
			this.Controls.Add(this.textFtpDownloadPath);
			this.Controls.Add(this.textFtpUploadPath);
			this.Controls.Add(this.textPassword);
			this.Controls.Add(this.textUsername);
			this.Controls.Add(this.labelFtpUploadPath);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.labelUsername);
			this.Controls.Add(this.labelServer);
			this.Controls.Add(this.textServer);
			this.Controls.Add(this.radioButtonProduction);
			this.Controls.Add(this.radioButtonTest);
			this.Name = "ControlTransmissionClearinghouse";
			this.Size = new System.Drawing.Size(563, 425);
			((System.ComponentModel.ISupportInitialize)(this.textFtpDownloadPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textFtpUploadPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestFtpDownloadPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestFtpUploadPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProtocol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassPhrase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTestProtocol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textTestHttps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textHttps)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	
	    /// <summary>
	    /// Designer-created controls for the mode buttons and the production and test groups, built
	    /// and placed in InitializeComponent.
	    /// </summary>
	    private PrmRadioButton radioButtonProduction;
	    private PrmRadioButton radioButtonTest;
	    private PrmLabel labelServer;
	    private PrmLabel labelUsername;
	    private PrmLabel labelPassword;
	    private PrmLabel labelFtpUploadPath;
	    private PrmLabel labelTestServer;
	    private PrmLabel labelTestUsername;
	    private PrmLabel labelTestPassword;
	    private PrmLabel labelTestFtpUploadPath;
	    private PrmLabel labelTestFtpDownloadPath;
	    private PrmTextBox textServer;
	    private PrmTextBox textUsername;
	    private PrmTextBox textPassword;
	    private PrmTextBox textFtpUploadPath;
	    private PrmTextBox textFtpDownloadPath;
	    private PrmTextBox textTestServer;
	    private PrmTextBox textTestUsername;
	    private PrmTextBox textTestPassword;
	    private PrmTextBox textTestFtpUploadPath;
	    private PrmTextBox textTestFtpDownloadPath;
	    private PrmLabel labelPort;
	    private PrmTextBox textPort;
	    private PrmLabel labelProtocol;
	    private FindTextControl findProtocol;

		#endregion

		/// <summary>
		/// More designer-created controls: the pass phrase field, the test port and protocol, and
		/// the HTTPS fields of both groups.
		/// </summary>
		private PrmTextBox textPassPhrase;
		private PrmLabel labelPassPhrase;
		private PrmLabel labelFtpDownloadPath;
		private PrmLabel labelTestProtocol;
		private FindTextControl findTestProtocol;
		private PrmTextBox textTestPort;
		private PrmLabel labelTestPort;
		private PrmLabel labelTestHttps;
		private PrmTextBox textTestHttps;
		private PrmTextBox textHttps;
		private PrmLabel labelHttps;
    }
}
