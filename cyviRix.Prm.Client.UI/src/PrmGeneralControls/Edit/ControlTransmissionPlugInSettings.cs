/*
 * Lets the user choose FTP or Dralano Services transmission for a clearinghouse and swaps the
 * matching child editor into a panel. InitDOControl takes the ListClaimClearingHouse from the data
 * object, seeds any missing plug-in setting rows, and then checks one radio button. That check
 * fires a CheckedChanged handler, which disposes whatever editor is in the panel and loads a new
 * one bound to the same data object. Child edits bubble up through ModifiedChanged to mark this
 * control modified. SaveData writes the chosen connection type back before the base save runs.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Settings panel for one clearinghouse. It chooses how claims are sent (FTP or Dralano
    /// Services) and the default ERA status. It also makes sure every plug-in setting name below
    /// has a row before either child editor loads.
    /// </summary>
    public class ControlTransmissionPlugInSettings : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        /// <summary>
        /// Null until InitDOControl runs, which is why the Dralano handler tests it before use.
        /// </summary>
        ListClaimClearingHouse _listClaimClearingHouse;

        /// <summary>
        /// Each name is matched by exact Name against the clearinghouse's setting rows. If a string
        /// here changes, rows saved under the old string no longer match, and a new empty row is
        /// created instead.
        /// </summary>
        const string cSTRING_NAME_SUBMISSION_MODE = "SubmissionMode";

        const string cSTRING_NAME_FTP_SERVER = "FTPServer";
        const string cSTRING_NAME_FTP_USERNAME = "FTPUserName";
        const string cSTRING_NAME_FTP_PASSWORD = "FTPPassword";
        const string cSTRING_NAME_FTP_UPLOAD_PATH = "FTPUploadPath";
        const string cSTRING_NAME_FTP_DOWNLOAD_PATH = "FTPDownloadPath";
        const string cSTRING_NAME_FTP_PORT = "FTPPort";
        const string cSTRING_NAME_FTP_SECURESERVER = "FTPSecureServer";

        const string cSTRING_NAME_TEST_FTP_SERVER = "TestFTPServer";
        const string cSTRING_NAME_TEST_FTP_USERNAME = "TestFTPUserName";
        const string cSTRING_NAME_TEST_FTP_PASSWORD = "TestFTPPassword";
        const string cSTRING_NAME_TEST_FTP_UPLOAD_PATH = "TestFTPUploadPath";
        const string cSTRING_NAME_TEST_FTP_DOWNLOAD_PATH = "TestFTPDownloadPath";
        const string cSTRING_NAME_TEST_FTP_PORT = "TestFTPPort";
        const string cSTRING_NAME_TEST_FTP_SECURESERVER = "TestFTPSecureServer";

        const string cSTRING_NAME_SUBMITTER_PASS_PHRASE = "PassPhrase";
        const string cSTRING_NAME_SUBMISSION_NUMBER = "SubmissionNumber";

        const string cSTRING_NAME_CPCLIENTID = "CPClientID";
        const string cSTRING_NAME_CPMACHINEID = "CPMachineID";
        const string cSTRING_NAME_CPINBOUNDCONNID = "CPInboundConnID";
        const string cSTRING_NAME_CPOUTBOUNDCONNID = "CPOutboundConnID";
        const string cSTRING_NAME_OUTBOUNDMAILBOX = "OutboundMailbox";
        const string cSTRING_NAME_CPUSERNAME = "CPUsername";
        const string cSTRING_NAME_CPPASSWORD = "CPPassword";
        const string cSTRING_NAME_BILLINGID = "BillingID";
        const string cSTRING_NAME_TESTWEBSERVICEUSERNAME = "TestWebServiceUsername";
        const string cSTRING_NAME_TESTWEBSERVICEPASSWORD = "TestWebServicePassword";
        const string cSTRING_NAME_PRODWEBSERVICEUSERNAME = "ProdWebServiceUsername";
        const string cSTRING_NAME_PRODWEBSERVICEPASSWORD = "ProdWebServicePassword";

        /// <summary>
        /// Applied only when the SubmissionMode or SubmissionNumber row is newly created. Existing
        /// values are never overwritten.
        /// </summary>
        const string cSTRING_VALUE_SUBMISSION_MODE_TEST = "T";
        const string cSTRING_VALUE_SUBMISSION_NUMBER = "1";

        /// <summary>
        /// Not used by this control itself. It is passed unchanged to each Corepoint editor this
        /// control creates.
        /// </summary>
        private ControlClaimClearingHouse parent;

        /// <summary>
        /// Passed unchanged to the Corepoint editor's constructor.
        /// </summary>
        private readonly bool _enableCorepointMailboxCreate;

        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonFTP;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonDralanoVault;
        private BaseControls.PrmGroupBox prmGroupBox2;
        private BaseControls.PrmRadioButton prmRadioButtonUnprocessed;
        private BaseControls.PrmRadioButton prmRadioButtonHold;
        private BaseControls.PrmGroupBox prmGroupBox1;
        /// <summary>
        /// Holds at most the one child editor added by the most recent CheckedChanged handler that
        /// passed its checks.
        /// </summary>
        private BaseControls.PrmPanel prmPanelPlugIn;
        private System.ComponentModel.IContainer components;

        public ControlTransmissionPlugInSettings(ControlClaimClearingHouse parent, bool enableCorepointMailboxCreate)
        {
            this.parent = parent;
            _enableCorepointMailboxCreate = enableCorepointMailboxCreate;
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. The setting rows must exist before a radio button is checked, because
        /// checking fires the handler that builds and loads the child editor. If the order were
        /// reversed, that editor would load with missing rows.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            _listClaimClearingHouse = (ListClaimClearingHouse)DataObject.GO;
            mCreatePluginSettings();
            // Only the exact string "DralanoVault" selects Dralano Services. Null, empty or any
            // other value falls back to FTP.
            if (_listClaimClearingHouse.ConnectionType == "DralanoVault")
            {
                prmRadioButtonDralanoVault.Checked = true;
            }
            else
            {
                prmRadioButtonFTP.Checked = true;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Only "DralanoVault" or "FTP" is ever written back, taken from whichever radio
            // button is checked at save time.
            if (prmRadioButtonDralanoVault.Checked)
            {
                _listClaimClearingHouse.ConnectionType = "DralanoVault";
            }
            else
            {
                _listClaimClearingHouse.ConnectionType = "FTP";
            }
            // ConnectionType is assigned first so that the base save persists the current choice.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Walks every known setting name, so that after this call each name has a row under this
        /// clearinghouse, whichever editor is shown.
        /// </summary>
        private void mCreatePluginSettings()
        {
            PlugInSettingsFactory objPlugInSettingsFactory = new PlugInSettingsFactory(_listClaimClearingHouse.Context);

            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_SUBMISSION_MODE);

            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_FTP_SERVER);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_FTP_USERNAME);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_FTP_PASSWORD);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_FTP_UPLOAD_PATH);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_FTP_DOWNLOAD_PATH);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_FTP_PORT);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_FTP_SECURESERVER);

            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TEST_FTP_SERVER);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TEST_FTP_USERNAME);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TEST_FTP_PASSWORD);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TEST_FTP_UPLOAD_PATH);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TEST_FTP_DOWNLOAD_PATH);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TEST_FTP_PORT);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TEST_FTP_SECURESERVER);

            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_SUBMITTER_PASS_PHRASE);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_SUBMISSION_NUMBER);

            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_CPCLIENTID);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_CPMACHINEID);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_CPINBOUNDCONNID);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_CPOUTBOUNDCONNID);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_OUTBOUNDMAILBOX);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_CPUSERNAME);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_CPPASSWORD);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_BILLINGID);

            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TESTWEBSERVICEUSERNAME);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_TESTWEBSERVICEPASSWORD);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_PRODWEBSERVICEUSERNAME);
            mCreatePluginSetting(objPlugInSettingsFactory, cSTRING_NAME_PRODWEBSERVICEPASSWORD);
        }

        /// <summary>
        /// Leaves an existing row untouched. A missing row is created through the factory in the
        /// clearinghouse's context and linked by ClaimClearingHouseUid. Only SubmissionMode ("T")
        /// and SubmissionNumber ("1") get a value. All other new rows keep whatever the factory
        /// sets.
        /// </summary>
        private void mCreatePluginSetting(PlugInSettingsFactory objPlugInSettingsFactory, string name)
        {
            PlugInSettings objPlugInSettings = null;
            // The lookup runs against the clearinghouse's loaded collection, so a row with the
            // same name is never created twice within one call.
            objPlugInSettings = _listClaimClearingHouse.PlugInSettingsClaimClearingHouse.FindFirst("Name = {0}", name);
            if (objPlugInSettings == null)
            {
                objPlugInSettings = objPlugInSettingsFactory.CreateObject();
                objPlugInSettings.ClaimClearingHouseUid = _listClaimClearingHouse.ClaimClearingHouseUid;
                objPlugInSettings.Name = name;
                if (name == cSTRING_NAME_SUBMISSION_MODE)
                {
                    // default is test mode
                    objPlugInSettings.Value = cSTRING_VALUE_SUBMISSION_MODE_TEST;
                }
                else if (name == cSTRING_NAME_SUBMISSION_NUMBER)
                {
                    // default submission Number 1
                    objPlugInSettings.Value = cSTRING_VALUE_SUBMISSION_NUMBER;
                }
            }
        }
        /// <summary>
        /// Also fires when FTP becomes unchecked; the Checked test makes that call do nothing, so
        /// the replacement happens only on the newly checked button's handler.
        /// </summary>
        private void prmRadioButtonFTP_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonFTP.Checked == true)
            {
                RemoveControl();
                ControlPlugInSettings cntrlPlugInSettings = new ControlPlugInSettings();
                // The editor is bound and loaded before ModifiedChanged is wired and before it
                // joins the panel, so loading its initial values does not mark this control
                // modified.
                cntrlPlugInSettings.InitDOControl(this.DataObject);
                cntrlPlugInSettings.LoadData();
                cntrlPlugInSettings.AllowModifiedEvent = true;
                cntrlPlugInSettings.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
                this.prmPanelPlugIn.Controls.Add(cntrlPlugInSettings);
            }
        }

        /// <summary>
        /// Builds the Corepoint editor only after InitDOControl has set the clearinghouse and only
        /// if that clearinghouse is allowed for Corepoint. Otherwise RemoveControl is skipped, and
        /// the panel keeps the editor it already had.
        /// </summary>
        private void prmRadioButtonDralanoVault_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonDralanoVault.Checked == true && _listClaimClearingHouse != null && ControlPlugInSettingsCorepoint.ClearinghouseAllowedForCorepoint(_listClaimClearingHouse.ClaimClearingHouseUid))
            {
                RemoveControl();
                ControlPlugInSettingsCorepoint cntrlPlugInSettingsCorepoint = new ControlPlugInSettingsCorepoint(_enableCorepointMailboxCreate, parent);
                cntrlPlugInSettingsCorepoint.InitDOControl(this.DataObject);
                cntrlPlugInSettingsCorepoint.LoadData();
                cntrlPlugInSettingsCorepoint.AllowModifiedEvent = true;
                cntrlPlugInSettingsCorepoint.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
                this.prmPanelPlugIn.Controls.Add(cntrlPlugInSettingsCorepoint);
            }
        }

        /// <summary>
        /// Runs from the last index down because disposing a WinForms control removes it from its
        /// parent's collection. Counting upward would shift later controls into the slot just
        /// visited, and they would be skipped.
        /// </summary>
        private void RemoveControl()
        {
            for (int i = prmPanelPlugIn.Controls.Count - 1; i >= 0; i--)
            {
                if (prmPanelPlugIn.Controls[i] != null && !prmPanelPlugIn.Controls[i].IsDisposed)
                    prmPanelPlugIn.Controls[i].Dispose();
            }
        }

        /// <summary>
        /// Marks this control modified whenever a child reports a change, whatever the child's new
        /// state is.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Hold and Unprocessed are data-bound to the ERAStatus column with ColumnValue "0" and
        /// "1". FTP and Dralano Services have no column binding, so their state reaches the data
        /// only through the CheckedChanged handlers and SaveData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonUnprocessed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonHold = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonFTP = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonDralanoVault = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmPanelPlugIn = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonUnprocessed);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonHold);
            this.prmGroupBox2.Location = new System.Drawing.Point(198, 3);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(212, 49);
            this.prmGroupBox2.TabIndex = 53;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Default ERA Status";
            // 
            // prmRadioButtonUnprocessed
            // 
            this.prmRadioButtonUnprocessed.AutoSize = true;
            this.prmRadioButtonUnprocessed.AutoUseParentDataObject = false;
            this.prmRadioButtonUnprocessed.ColumnName = "ERAStatus";
            this.prmRadioButtonUnprocessed.ColumnValue = "1";
            this.prmRadioButtonUnprocessed.ControlContextKey = "ERAUnprocessedStatus";
            this.prmRadioButtonUnprocessed.Location = new System.Drawing.Point(107, 21);
            this.prmRadioButtonUnprocessed.Name = "prmRadioButtonUnprocessed";
            this.prmRadioButtonUnprocessed.Size = new System.Drawing.Size(94, 18);
            this.prmRadioButtonUnprocessed.TabIndex = 1;
            this.prmRadioButtonUnprocessed.TabStop = true;
            this.prmRadioButtonUnprocessed.Text = "Unprocessed";
            this.prmRadioButtonUnprocessed.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonHold
            // 
            this.prmRadioButtonHold.AutoSize = true;
            this.prmRadioButtonHold.AutoUseParentDataObject = false;
            this.prmRadioButtonHold.ColumnName = "ERAStatus";
            this.prmRadioButtonHold.ColumnValue = "0";
            this.prmRadioButtonHold.ControlContextKey = "ERAStatus";
            this.prmRadioButtonHold.Location = new System.Drawing.Point(10, 21);
            this.prmRadioButtonHold.Name = "prmRadioButtonHold";
            this.prmRadioButtonHold.Size = new System.Drawing.Size(53, 18);
            this.prmRadioButtonHold.TabIndex = 0;
            this.prmRadioButtonHold.TabStop = true;
            this.prmRadioButtonHold.Text = "Hold";
            this.prmRadioButtonHold.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonFTP
            // 
            this.prmRadioButtonFTP.AutoSize = true;
            this.prmRadioButtonFTP.AutoUseParentDataObject = false;
            this.prmRadioButtonFTP.Location = new System.Drawing.Point(28, 24);
            this.prmRadioButtonFTP.Name = "prmRadioButtonFTP";
            this.prmRadioButtonFTP.Size = new System.Drawing.Size(51, 18);
            this.prmRadioButtonFTP.TabIndex = 48;
            this.prmRadioButtonFTP.TabStop = true;
            this.prmRadioButtonFTP.Text = "FTP";
            this.prmRadioButtonFTP.UseVisualStyleBackColor = true;
            this.prmRadioButtonFTP.CheckedChanged += new System.EventHandler(this.prmRadioButtonFTP_CheckedChanged);
            // 
            // prmRadioButtonDralanoVault
            // 
            this.prmRadioButtonDralanoVault.AutoSize = true;
            this.prmRadioButtonDralanoVault.AutoUseParentDataObject = false;
            this.prmRadioButtonDralanoVault.Location = new System.Drawing.Point(85, 24);
            this.prmRadioButtonDralanoVault.Name = "prmRadioButtonDralanoVault";
            this.prmRadioButtonDralanoVault.Size = new System.Drawing.Size(107, 18);
            this.prmRadioButtonDralanoVault.TabIndex = 49;
            this.prmRadioButtonDralanoVault.TabStop = true;
            this.prmRadioButtonDralanoVault.Text = "Dralano Services";
            this.prmRadioButtonDralanoVault.UseVisualStyleBackColor = true;
            this.prmRadioButtonDralanoVault.CheckedChanged += new System.EventHandler(this.prmRadioButtonDralanoVault_CheckedChanged);
            // 
            // prmPanelPlugIn
            // 
            this.prmPanelPlugIn.AutoSize = true;
            this.prmPanelPlugIn.Location = new System.Drawing.Point(3, 58);
            this.prmPanelPlugIn.Name = "prmPanelPlugIn";
            this.prmPanelPlugIn.Size = new System.Drawing.Size(563, 375);
            this.prmPanelPlugIn.TabIndex = 59;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.prmGroupBox1.Location = new System.Drawing.Point(3, 272);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(580, 453);
            this.prmGroupBox1.TabIndex = 40;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Transmission Information";
            // 
            // ControlTransmissionPlugInSettings
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.prmPanelPlugIn);
            this.Controls.Add(this.prmGroupBox2);
            this.Controls.Add(this.prmRadioButtonDralanoVault);
            this.Controls.Add(this.prmRadioButtonFTP);
            this.Name = "ControlTransmissionPlugInSettings";
            this.Size = new System.Drawing.Size(569, 436);
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
