/*
 * Edits one clearinghouse's mailbox settings, each kept as a named row in that clearinghouse's
 * plug-in settings. InitDOControl takes the list object from the data object. LoadData fills the
 * text boxes through mLoadData and mReadDb, and SaveData writes them back through mSaveData and
 * mUpdateDb before the base save. Clicking a mode radio button stores the new mode at once and
 * reloads the panel, so the web service login shown always comes from that mode's keys. The create
 * button asks the server for a mailbox, turns the XML reply into field values through the nested
 * CorepointParameters, and saves through the parent control when one was given.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Settings panel for one clearinghouse's Corepoint settings. Each field is stored as a named
    /// row in the clearinghouse's plug-in settings. The web service login is kept apart for test
    /// and production, while the other fields are shared by both modes.
    /// </summary>
    public class ControlPlugInSettingsCorepoint : PrmDOUserControl
    {
        private PrmTextBox txtCPClientID;
        private PrmLabel lblClaimSubmissionMode;
        private PrmRadioButton rbProduction;
        private PrmRadioButton rbTest;
        private PrmLabel lblCPClientID;
        private PrmLabel lblCPMachineID;
        private PrmLabel lblCPInboundConnID;
        private PrmLabel lblCPOutboundConnID;
        private PrmLabel lblOutboundMailbox;
        private PrmTextBox txtCPMachineID;
        private PrmTextBox txtCPInboundConnID;
        private PrmTextBox txtCPOutboundConnID;
        private PrmTextBox txtOutboundMailbox;
        private PrmLabel prmLabelCPUsername;
        private PrmTextBox prmTextBoxCPUsername;
        private PrmLabel prmLabelCPPassword;
        private PrmTextBox prmTextBoxCPPassword;
        private PrmLabel prmLabelBillingID;
        private PrmTextBox prmTextBoxBillingID;
        private PrmLabel prmLabelWebServiceUsername;
        private PrmTextBox prmTextBoxWebServiceUsername;
        private PrmLabel prmLabelWebServicePassword;
        private PrmTextBox prmTextBoxWebServicePassword;
        /// <summary>
        /// Shown only when the second constructor is called with true; the designer leaves it
        /// hidden.
        /// </summary>
        private PrmButton _buttonAutoCreateMailbox;
        private IContainer components;

        // ------------------------------------------------------------------------------------
        // Service settings(ListClaimClearingHouse.PlugInSettings) constatns
        // ------------------------------------------------------------------------------------
        private const string cSTRING_NAME_SUBMISSION_MODE = "SubmissionMode";
        /// <summary>
        /// Only "P" is read back as production. Any other stored value, including an empty or
        /// missing one, loads as test.
        /// </summary>
        private const string cSTRING_VALUE_SUBMISSION_MODE_TEST = "T";
        private const string cSTRING_VALUE_SUBMISSION_MODE_PRODUCTION = "P";
        /// <summary>
        /// These names are the keys used to look up the stored rows. Renaming one leaves existing
        /// rows unread and writes a new row beside them.
        /// </summary>
        private const string cSTRING_NAME_CPCLIENTID = "CPClientID";
        private const string cSTRING_NAME_CPMACHINEID = "CPMachineID";
        private const string cSTRING_NAME_CPINBOUNDCONNID = "CPInboundConnID";
        private const string cSTRING_NAME_CPOUTBOUNDCONNID = "CPOutboundConnID";
        private const string cSTRING_NAME_OUTBOUNDMAILBOX = "OutboundMailbox";
        private const string cSTRING_NAME_CPUSERNAME = "CPUsername";
        private const string cSTRING_NAME_CPPASSWORD = "CPPassword";
        private const string cSTRING_NAME_BILLINGID = "BillingID";
        
        /// <summary>
        /// The test and production logins live under separate keys, so switching mode shows the
        /// other pair without overwriting the first.
        /// </summary>
        private const string cSTRING_NAME_TESTWEBSERVICEUSERNAME = "TestWebServiceUsername";
        private const string cSTRING_NAME_TESTWEBSERVICEPASSWORD = "TestWebServicePassword";
        private const string cSTRING_NAME_PRODWEBSERVICEUSERNAME = "ProdWebServiceUsername";
        private const string cSTRING_NAME_PRODWEBSERVICEPASSWORD = "ProdWebServicePassword";

        /// <summary>
        /// Null until InitDOControl runs. mReadDb, mUpdateDb and mLoadData check for null and
        /// return early, but the button handlers read it directly.
        /// </summary>
        private ListClaimClearingHouse _ListClaimClearingHouse;

        /// <summary>
        /// Mailbox values built from the server's create-mailbox reply. Every property starts as an
        /// empty string, so an empty reply yields all-empty values.
        /// </summary>
        public class CorepointParameters
        {
            public string ClientID { get; set; } = string.Empty;
            public string Username { get; set; } = string.Empty;
            public string Password { get; set; } = string.Empty;
            public string MachineID { get; set; } = string.Empty;
            public string InboundConnID { get; set; } = string.Empty;
            public string OutboundConnID { get; set; } = string.Empty;
            public string OutboundMailbox { get; set; } = string.Empty;
            public CorepointParameters()
            {
            }
            public CorepointParameters(CorepointUtil.CorepointMailboxType mailboxType, string result)
            {
                // With a null or empty reply the constructor keeps the empty defaults. The text
                // boxes are then blanked when these values are applied.
                if (string.IsNullOrEmpty(result)) { return; }

                // GetXmlValue parses the whole reply again on each of these three calls, and a
                // reply that is not well-formed XML throws out of this constructor and up into the
                // click handler.
                ClientID = GetXmlValue(result, "//DataExchangeSettings/Mailbox");
                Username = GetXmlValue(result, "//DataExchangeSettings/UserName");
                Password = GetXmlValue(result, "//DataExchangeSettings/Password");
                // The machine ID and the connection names come only from the mailbox type, never
                // from the reply, so they are filled in even when the reply lacks the mailbox
                // nodes.
                MachineID = GenerateMachineID(mailboxType);
                (InboundConnID, OutboundConnID) = SetConnections(mailboxType);
                // Example: client ID "ABC" with Emedix gives "ABC_EMEDIX_OB_Elig", and with
                // PracticeInisghtClaims it gives "ABC_PI_Claims_OB".
                OutboundMailbox = ClientID + "_" + MachineID + "_" + OutboundConnID;
            }

            /// <summary>
            /// The three eligibility-style types use the "_Elig" connections. Claims and any
            /// unlisted type use the plain "IB"/"OB" pair.
            /// </summary>
            private (string, string) SetConnections(CorepointUtil.CorepointMailboxType mailboxType)
            {
                // Example: PracticeInisghtEligibilityCheck returns ("IB_Elig", "OB_Elig"), and
                // PracticeInisghtClaims returns ("IB", "OB").
                switch (mailboxType)
                {
                    case CorepointUtil.CorepointMailboxType.RelayHealth:
                    case CorepointUtil.CorepointMailboxType.Emedix:
                    case CorepointUtil.CorepointMailboxType.PracticeInisghtEligibilityCheck:
                        return (ELIGIBILITY_INBOUND_CONNECTION_NAME, ELIGIBILITY_OUTBOUND_CONNECTION_NAME);

                    case CorepointUtil.CorepointMailboxType.PracticeInisghtClaims:
                    default:
                        return (STANDARD_INBOUND_CONNECTION_NAME, STANDARD_OUTBOUND_CONNECTION_NAME);
                }
            }

            /// <summary>
            /// Example: RelayHealth gives "RH" and PracticeInisghtClaims gives "PI_Claims". The
            /// machine ID is the middle part of OutboundMailbox.
            /// </summary>
            private static string GenerateMachineID(CorepointUtil.CorepointMailboxType mailboxType)
            {
                switch (mailboxType)
                {
                    case CorepointUtil.CorepointMailboxType.RelayHealth:
                        return RELAYHEALTH_MACHINE_NAME;
                    case CorepointUtil.CorepointMailboxType.Emedix:
                        return EMEDIX_MACHINE_NAME;
                    case CorepointUtil.CorepointMailboxType.PracticeInisghtEligibilityCheck:
                        return PRACTICEINSIGHT_MACHINE_NAME;
                    case CorepointUtil.CorepointMailboxType.PracticeInisghtClaims:
                        return PRACTICEINSIGHTCLAIMS_MACHINE_NAME;
                    default:
                        // Unlisted types fall back to the eligibility machine name "PI", not
                        // "PI_Claims".
                        return PRACTICEINSIGHT_MACHINE_NAME;
                }
            }
        }

        /// <summary>
        /// These private constants of the outer class are used by the nested CorepointParameters,
        /// which C# allows because a nested type can see its container's private members.
        /// </summary>
        private const string RELAYHEALTH_MACHINE_NAME = "RH";
        private const string ELIGIBILITY_INBOUND_CONNECTION_NAME = "IB_Elig";
        private const string ELIGIBILITY_OUTBOUND_CONNECTION_NAME = "OB_Elig";
        private const string STANDARD_INBOUND_CONNECTION_NAME = "IB";
        private const string STANDARD_OUTBOUND_CONNECTION_NAME = "OB";
        /// <summary>
        /// Kept as text and parsed back with new Guid at each comparison, like the string GUID
        /// constants below.
        /// </summary>
        private static readonly string EMEDIXELIGIBILITY_CLAIMCLEARINGHOUSEUID = SystemGuid.ClaimClearingHouseEmedixEligibilityUid.ToString();
        /// <summary>
        /// The designer hides this button, and nothing in this class makes it visible.
        /// </summary>
        private PrmButton _buttonTestCorepointMailbox;
        /// <summary>
        /// Assigned only by the second constructor, so it stays null when the parameterless
        /// constructor is used, and a created mailbox is then not saved right away.
        /// </summary>
        private ControlClaimClearingHouse _parentControlClaimClearingHouse;

        /// <summary>
        /// Builds the designer layout only. The create button stays hidden and no parent control is
        /// kept.
        /// </summary>
        public ControlPlugInSettingsCorepoint() 
        {
            InitializeComponent();
        }

        public ControlPlugInSettingsCorepoint(bool enableGenerateCorepointMailbox, ControlClaimClearingHouse cc) {
            InitializeComponent();

            // Kept so the create handler can save through the parent right after filling the
            // fields. It may be null.
            _parentControlClaimClearingHouse = cc;

            
            // The create button is hidden by the designer, so only callers passing true can create
            // mailboxes.
            if (enableGenerateCorepointMailbox)
            {
                _buttonAutoCreateMailbox.Visible = true;
            }
        }

        /// <summary>
        /// components is created in InitializeComponent and passed to both buttons' constructors.
        /// The base Dispose then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It hooks every text box's ModifiedChanged to OnChildModifiedChanged and
        /// each radio button's Click to its handler. Test is checked by default, and both buttons
        /// start hidden. The first seven text boxes are marked Required, while the Billing ID and
        /// the web service login are not. Each BeginInit has a matching EndInit after the controls
        /// are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtCPClientID = new PrmTextBox();
            this.lblCPClientID = new PrmLabel();
            this.lblClaimSubmissionMode = new PrmLabel();
            this.rbProduction = new PrmRadioButton();
            this.rbTest = new PrmRadioButton();
            this.lblCPMachineID = new PrmLabel();
            this.lblCPInboundConnID = new PrmLabel();
            this.lblCPOutboundConnID = new PrmLabel();
            this.lblOutboundMailbox = new PrmLabel();
            this.txtCPMachineID = new PrmTextBox();
            this.txtCPInboundConnID = new PrmTextBox();
            this.txtCPOutboundConnID = new PrmTextBox();
            this.txtOutboundMailbox = new PrmTextBox();
            this.prmLabelCPUsername = new PrmLabel();
            this.prmTextBoxCPUsername = new PrmTextBox();
            this.prmLabelCPPassword = new PrmLabel();
            this.prmTextBoxCPPassword = new PrmTextBox();
            this.prmLabelBillingID = new PrmLabel();
            this.prmTextBoxBillingID = new PrmTextBox();
            this.prmLabelWebServiceUsername = new PrmLabel();
            this.prmTextBoxWebServiceUsername = new PrmTextBox();
            this.prmLabelWebServicePassword = new PrmLabel();
            this.prmTextBoxWebServicePassword = new PrmTextBox();
            this._buttonAutoCreateMailbox = new PrmButton(this.components);
            this._buttonTestCorepointMailbox = new PrmButton(this.components);
            ((ISupportInitialize)(this.txtCPClientID)).BeginInit();
            ((ISupportInitialize)(this.txtCPMachineID)).BeginInit();
            ((ISupportInitialize)(this.txtCPInboundConnID)).BeginInit();
            ((ISupportInitialize)(this.txtCPOutboundConnID)).BeginInit();
            ((ISupportInitialize)(this.txtOutboundMailbox)).BeginInit();
            ((ISupportInitialize)(this.prmTextBoxCPUsername)).BeginInit();
            ((ISupportInitialize)(this.prmTextBoxCPPassword)).BeginInit();
            ((ISupportInitialize)(this.prmTextBoxBillingID)).BeginInit();
            ((ISupportInitialize)(this.prmTextBoxWebServiceUsername)).BeginInit();
            ((ISupportInitialize)(this.prmTextBoxWebServicePassword)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCPClientID
            // 
            this.txtCPClientID.Label = this.lblCPClientID;
            this.txtCPClientID.Location = new Point(265, 30);
            this.txtCPClientID.Margin = new Padding(4);
            this.txtCPClientID.Name = "txtCPClientID";
            this.txtCPClientID.Required = true;
            this.txtCPClientID.Size = new Size(289, 25);
            this.txtCPClientID.TabIndex = 2;
            this.txtCPClientID.TabStop = false;
            this.txtCPClientID.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // lblCPClientID
            // 
            this.lblCPClientID.AutoSize = true;
            this.lblCPClientID.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblCPClientID.Location = new Point(4, 30);
            this.lblCPClientID.Margin = new Padding(4, 0, 4, 0);
            this.lblCPClientID.Name = "lblCPClientID";
            this.lblCPClientID.Size = new Size(95, 13);
            this.lblCPClientID.TabIndex = 37;
            this.lblCPClientID.Text = "Corepoint Client ID";
            this.lblCPClientID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblClaimSubmissionMode
            // 
            this.lblClaimSubmissionMode.AutoSize = true;
            this.lblClaimSubmissionMode.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblClaimSubmissionMode.Location = new Point(4, 3);
            this.lblClaimSubmissionMode.Margin = new Padding(4, 0, 4, 0);
            this.lblClaimSubmissionMode.Name = "lblClaimSubmissionMode";
            this.lblClaimSubmissionMode.Size = new Size(90, 13);
            this.lblClaimSubmissionMode.TabIndex = 33;
            this.lblClaimSubmissionMode.Text = "Submission Mode";
            this.lblClaimSubmissionMode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rbProduction
            // 
            this.rbProduction.AutoSize = true;
            this.rbProduction.AutoUseParentDataObject = false;
            this.rbProduction.ColumnName = null;
            this.rbProduction.ColumnValue = "3";
            this.rbProduction.ControlContextKey = null;
            this.rbProduction.Location = new Point(384, 3);
            this.rbProduction.Margin = new Padding(4);
            this.rbProduction.Name = "rbProduction";
            this.rbProduction.Size = new Size(82, 18);
            this.rbProduction.TabIndex = 1;
            this.rbProduction.Text = "Production";
            this.rbProduction.Click += new EventHandler(this.rbProduction_Click);
            // 
            // rbTest
            // 
            this.rbTest.AutoSize = true;
            this.rbTest.AutoUseParentDataObject = false;
            this.rbTest.Checked = true;
            this.rbTest.ColumnName = null;
            this.rbTest.ColumnValue = "2";
            this.rbTest.ControlContextKey = null;
            this.rbTest.Location = new Point(233, 3);
            this.rbTest.Margin = new Padding(4);
            this.rbTest.Name = "rbTest";
            this.rbTest.Size = new Size(52, 18);
            this.rbTest.TabIndex = 0;
            this.rbTest.TabStop = true;
            this.rbTest.Text = "Test";
            this.rbTest.Click += new EventHandler(this.rbTest_Click);
            // 
            // lblCPMachineID
            // 
            this.lblCPMachineID.AutoSize = true;
            this.lblCPMachineID.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblCPMachineID.Location = new Point(4, 61);
            this.lblCPMachineID.Margin = new Padding(4, 0, 4, 0);
            this.lblCPMachineID.Name = "lblCPMachineID";
            this.lblCPMachineID.Size = new Size(110, 13);
            this.lblCPMachineID.TabIndex = 38;
            this.lblCPMachineID.Text = "Corepoint Machine ID";
            this.lblCPMachineID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCPInboundConnID
            // 
            this.lblCPInboundConnID.AutoSize = true;
            this.lblCPInboundConnID.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblCPInboundConnID.Location = new Point(4, 92);
            this.lblCPInboundConnID.Margin = new Padding(4, 0, 4, 0);
            this.lblCPInboundConnID.Name = "lblCPInboundConnID";
            this.lblCPInboundConnID.Size = new Size(165, 13);
            this.lblCPInboundConnID.TabIndex = 39;
            this.lblCPInboundConnID.Text = "Corepoint Inbound Connection ID";
            this.lblCPInboundConnID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCPOutboundConnID
            // 
            this.lblCPOutboundConnID.AutoSize = true;
            this.lblCPOutboundConnID.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblCPOutboundConnID.Location = new Point(4, 122);
            this.lblCPOutboundConnID.Margin = new Padding(4, 0, 4, 0);
            this.lblCPOutboundConnID.Name = "lblCPOutboundConnID";
            this.lblCPOutboundConnID.Size = new Size(173, 13);
            this.lblCPOutboundConnID.TabIndex = 40;
            this.lblCPOutboundConnID.Text = "Corepoint Outbound Connection ID";
            this.lblCPOutboundConnID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOutboundMailbox
            // 
            this.lblOutboundMailbox.AutoSize = true;
            this.lblOutboundMailbox.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblOutboundMailbox.Location = new Point(4, 153);
            this.lblOutboundMailbox.Margin = new Padding(4, 0, 4, 0);
            this.lblOutboundMailbox.Name = "lblOutboundMailbox";
            this.lblOutboundMailbox.Size = new Size(142, 13);
            this.lblOutboundMailbox.TabIndex = 41;
            this.lblOutboundMailbox.Text = "Corepoint Response Mailbox";
            this.lblOutboundMailbox.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCPMachineID
            // 
            this.txtCPMachineID.Label = this.lblCPMachineID;
            this.txtCPMachineID.Location = new Point(265, 61);
            this.txtCPMachineID.Margin = new Padding(4);
            this.txtCPMachineID.Name = "txtCPMachineID";
            this.txtCPMachineID.Required = true;
            this.txtCPMachineID.Size = new Size(289, 25);
            this.txtCPMachineID.TabIndex = 3;
            this.txtCPMachineID.TabStop = false;
            this.txtCPMachineID.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // txtCPInboundConnID
            // 
            this.txtCPInboundConnID.Label = this.lblCPInboundConnID;
            this.txtCPInboundConnID.Location = new Point(265, 92);
            this.txtCPInboundConnID.Margin = new Padding(4);
            this.txtCPInboundConnID.Name = "txtCPInboundConnID";
            this.txtCPInboundConnID.Required = true;
            this.txtCPInboundConnID.Size = new Size(289, 25);
            this.txtCPInboundConnID.TabIndex = 4;
            this.txtCPInboundConnID.TabStop = false;
            this.txtCPInboundConnID.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // txtCPOutboundConnID
            // 
            this.txtCPOutboundConnID.Label = this.lblCPOutboundConnID;
            this.txtCPOutboundConnID.Location = new Point(265, 122);
            this.txtCPOutboundConnID.Margin = new Padding(4);
            this.txtCPOutboundConnID.Name = "txtCPOutboundConnID";
            this.txtCPOutboundConnID.Required = true;
            this.txtCPOutboundConnID.Size = new Size(289, 25);
            this.txtCPOutboundConnID.TabIndex = 5;
            this.txtCPOutboundConnID.TabStop = false;
            this.txtCPOutboundConnID.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // txtOutboundMailbox
            // 
            this.txtOutboundMailbox.Label = this.lblOutboundMailbox;
            this.txtOutboundMailbox.Location = new Point(265, 153);
            this.txtOutboundMailbox.Margin = new Padding(4);
            this.txtOutboundMailbox.Name = "txtOutboundMailbox";
            this.txtOutboundMailbox.Required = true;
            this.txtOutboundMailbox.Size = new Size(289, 25);
            this.txtOutboundMailbox.TabIndex = 6;
            this.txtOutboundMailbox.TabStop = false;
            this.txtOutboundMailbox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // prmLabelCPUsername
            // 
            this.prmLabelCPUsername.AutoSize = true;
            this.prmLabelCPUsername.ImageAlign = ContentAlignment.MiddleLeft;
            this.prmLabelCPUsername.Location = new Point(4, 185);
            this.prmLabelCPUsername.Margin = new Padding(4, 0, 4, 0);
            this.prmLabelCPUsername.Name = "prmLabelCPUsername";
            this.prmLabelCPUsername.Size = new Size(103, 13);
            this.prmLabelCPUsername.TabIndex = 54;
            this.prmLabelCPUsername.Text = "Corepoint Username";
            this.prmLabelCPUsername.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCPUsername
            // 
            this.prmTextBoxCPUsername.Label = this.prmLabelCPUsername;
            this.prmTextBoxCPUsername.Location = new Point(265, 185);
            this.prmTextBoxCPUsername.Margin = new Padding(4);
            this.prmTextBoxCPUsername.Name = "prmTextBoxCPUsername";
            this.prmTextBoxCPUsername.Required = true;
            this.prmTextBoxCPUsername.Size = new Size(289, 25);
            this.prmTextBoxCPUsername.TabIndex = 7;
            this.prmTextBoxCPUsername.TabStop = false;
            this.prmTextBoxCPUsername.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // prmLabelCPPassword
            // 
            this.prmLabelCPPassword.AutoSize = true;
            this.prmLabelCPPassword.ImageAlign = ContentAlignment.MiddleLeft;
            this.prmLabelCPPassword.Location = new Point(4, 219);
            this.prmLabelCPPassword.Margin = new Padding(4, 0, 4, 0);
            this.prmLabelCPPassword.Name = "prmLabelCPPassword";
            this.prmLabelCPPassword.Size = new Size(101, 13);
            this.prmLabelCPPassword.TabIndex = 56;
            this.prmLabelCPPassword.Text = "Corepoint Password";
            this.prmLabelCPPassword.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCPPassword
            // 
            this.prmTextBoxCPPassword.Label = this.prmLabelCPPassword;
            this.prmTextBoxCPPassword.Location = new Point(265, 217);
            this.prmTextBoxCPPassword.Margin = new Padding(4);
            this.prmTextBoxCPPassword.Name = "prmTextBoxCPPassword";
            this.prmTextBoxCPPassword.Required = true;
            this.prmTextBoxCPPassword.Size = new Size(289, 25);
            this.prmTextBoxCPPassword.TabIndex = 8;
            this.prmTextBoxCPPassword.TabStop = false;
            this.prmTextBoxCPPassword.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // prmLabelBillingID
            // 
            this.prmLabelBillingID.AutoSize = true;
            this.prmLabelBillingID.ImageAlign = ContentAlignment.MiddleLeft;
            this.prmLabelBillingID.Location = new Point(4, 249);
            this.prmLabelBillingID.Margin = new Padding(4, 0, 4, 0);
            this.prmLabelBillingID.Name = "prmLabelBillingID";
            this.prmLabelBillingID.Size = new Size(48, 13);
            this.prmLabelBillingID.TabIndex = 58;
            this.prmLabelBillingID.Text = "Billing ID";
            this.prmLabelBillingID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxBillingID
            // 
            this.prmTextBoxBillingID.Label = this.prmLabelBillingID;
            this.prmTextBoxBillingID.Location = new Point(265, 247);
            this.prmTextBoxBillingID.Margin = new Padding(4);
            this.prmTextBoxBillingID.Name = "prmTextBoxBillingID";
            this.prmTextBoxBillingID.Size = new Size(289, 25);
            this.prmTextBoxBillingID.TabIndex = 9;
            this.prmTextBoxBillingID.TabStop = false;
            this.prmTextBoxBillingID.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // prmLabelWebServiceUsername
            // 
            this.prmLabelWebServiceUsername.AutoSize = true;
            this.prmLabelWebServiceUsername.ImageAlign = ContentAlignment.MiddleLeft;
            this.prmLabelWebServiceUsername.Location = new Point(4, 279);
            this.prmLabelWebServiceUsername.Margin = new Padding(4, 0, 4, 0);
            this.prmLabelWebServiceUsername.Name = "prmLabelWebServiceUsername";
            this.prmLabelWebServiceUsername.Size = new Size(125, 13);
            this.prmLabelWebServiceUsername.TabIndex = 60;
            this.prmLabelWebServiceUsername.Text = "Web Service User Name";
            this.prmLabelWebServiceUsername.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxWebServiceUsername
            // 
            this.prmTextBoxWebServiceUsername.Label = this.prmLabelWebServiceUsername;
            this.prmTextBoxWebServiceUsername.Location = new Point(265, 275);
            this.prmTextBoxWebServiceUsername.Margin = new Padding(4);
            this.prmTextBoxWebServiceUsername.Name = "prmTextBoxWebServiceUsername";
            this.prmTextBoxWebServiceUsername.Size = new Size(289, 25);
            this.prmTextBoxWebServiceUsername.TabIndex = 10;
            this.prmTextBoxWebServiceUsername.TabStop = false;
            this.prmTextBoxWebServiceUsername.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // prmLabelWebServicePassword
            // 
            this.prmLabelWebServicePassword.AutoSize = true;
            this.prmLabelWebServicePassword.ImageAlign = ContentAlignment.MiddleLeft;
            this.prmLabelWebServicePassword.Location = new Point(4, 310);
            this.prmLabelWebServicePassword.Margin = new Padding(4, 0, 4, 0);
            this.prmLabelWebServicePassword.Name = "prmLabelWebServicePassword";
            this.prmLabelWebServicePassword.Size = new Size(118, 13);
            this.prmLabelWebServicePassword.TabIndex = 62;
            this.prmLabelWebServicePassword.Text = "Web Service Password";
            this.prmLabelWebServicePassword.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxWebServicePassword
            // 
            this.prmTextBoxWebServicePassword.Label = this.prmLabelWebServicePassword;
            this.prmTextBoxWebServicePassword.Location = new Point(265, 307);
            this.prmTextBoxWebServicePassword.Margin = new Padding(4);
            this.prmTextBoxWebServicePassword.Name = "prmTextBoxWebServicePassword";
            this.prmTextBoxWebServicePassword.Size = new Size(289, 25);
            this.prmTextBoxWebServicePassword.TabIndex = 11;
            this.prmTextBoxWebServicePassword.TabStop = false;
            this.prmTextBoxWebServicePassword.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // 
            // _buttonAutoCreateMailbox
            // 
            this._buttonAutoCreateMailbox.AutoSize = true;
            this._buttonAutoCreateMailbox.Location = new Point(270, 339);
            this._buttonAutoCreateMailbox.Name = "_buttonAutoCreateMailbox";
            this._buttonAutoCreateMailbox.Size = new Size(139, 22);
            this._buttonAutoCreateMailbox.TabIndex = 12;
            this._buttonAutoCreateMailbox.Text = "Create Corepoint Mailbox";
            this._buttonAutoCreateMailbox.Visible = false;
            this._buttonAutoCreateMailbox.Click += new EventHandler(this._buttonAutoCreateMailbox_Click);
            // 
            // _buttonTestCorepointMailbox
            // 
            this._buttonTestCorepointMailbox.AutoSize = true;
            this._buttonTestCorepointMailbox.Location = new Point(415, 339);
            this._buttonTestCorepointMailbox.Name = "_buttonTestCorepointMailbox";
            this._buttonTestCorepointMailbox.Size = new Size(139, 22);
            this._buttonTestCorepointMailbox.TabIndex = 13;
            this._buttonTestCorepointMailbox.Text = "Test Corepoint Mailbox";
            this._buttonTestCorepointMailbox.Visible = false;
            this._buttonTestCorepointMailbox.Click += new EventHandler(this._buttonTestCorepointMailbox_Click);
            // 
            // ControlPlugInSettingsCorepoint
            // 
            this.AutoSize = true;
            this.Controls.Add(this._buttonTestCorepointMailbox);
            this.Controls.Add(this._buttonAutoCreateMailbox);
            this.Controls.Add(this.prmTextBoxWebServicePassword);
            this.Controls.Add(this.prmLabelWebServicePassword);
            this.Controls.Add(this.prmTextBoxWebServiceUsername);
            this.Controls.Add(this.prmLabelWebServiceUsername);
            this.Controls.Add(this.prmTextBoxBillingID);
            this.Controls.Add(this.prmLabelBillingID);
            this.Controls.Add(this.prmTextBoxCPPassword);
            this.Controls.Add(this.prmLabelCPPassword);
            this.Controls.Add(this.prmTextBoxCPUsername);
            this.Controls.Add(this.prmLabelCPUsername);
            this.Controls.Add(this.txtOutboundMailbox);
            this.Controls.Add(this.txtCPOutboundConnID);
            this.Controls.Add(this.txtCPInboundConnID);
            this.Controls.Add(this.txtCPMachineID);
            this.Controls.Add(this.lblOutboundMailbox);
            this.Controls.Add(this.lblCPOutboundConnID);
            this.Controls.Add(this.lblCPInboundConnID);
            this.Controls.Add(this.lblCPMachineID);
            this.Controls.Add(this.lblCPClientID);
            this.Controls.Add(this.rbProduction);
            this.Controls.Add(this.rbTest);
            this.Controls.Add(this.txtCPClientID);
            this.Controls.Add(this.lblClaimSubmissionMode);
            this.Margin = new Padding(4);
            this.Name = "ControlPlugInSettingsCorepoint";
            this.Size = new Size(563, 375);
            ((ISupportInitialize)(this.txtCPClientID)).EndInit();
            ((ISupportInitialize)(this.txtCPMachineID)).EndInit();
            ((ISupportInitialize)(this.txtCPInboundConnID)).EndInit();
            ((ISupportInitialize)(this.txtCPOutboundConnID)).EndInit();
            ((ISupportInitialize)(this.txtOutboundMailbox)).EndInit();
            ((ISupportInitialize)(this.prmTextBoxCPUsername)).EndInit();
            ((ISupportInitialize)(this.prmTextBoxCPPassword)).EndInit();
            ((ISupportInitialize)(this.prmTextBoxBillingID)).EndInit();
            ((ISupportInitialize)(this.prmTextBoxWebServiceUsername)).EndInit();
            ((ISupportInitialize)(this.prmTextBoxWebServicePassword)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns "" when the list, its settings or the named row is missing, or when the row's
        /// value is DB null. The caller never gets null.
        /// </summary>
        private string mReadDb(string strName)
        {
            PlugInSettings objPlugInSettings = null;
            // An empty collection returns "" here. mUpdateDb checks only for null, so it still
            // writes to an empty collection.
            if (_ListClaimClearingHouse == null 
                || _ListClaimClearingHouse.PlugInSettingsClaimClearingHouse == null
                || _ListClaimClearingHouse.PlugInSettingsClaimClearingHouse.Count <= 0)
            {
                return "";
            }
            // mUpdateDb looks up rows with the same filter, so a read and a write for one name
            // reach the same row.
            objPlugInSettings = _ListClaimClearingHouse.PlugInSettingsClaimClearingHouse.FindFirst("Name = {0}", strName);
            if (objPlugInSettings == null || objPlugInSettings.IsDBNullValue("Value"))
            {
                return "";
            }
            // The value is cast straight to string once the DB-null case is ruled out.
            return (string)objPlugInSettings.GetProperty("Value");
        }

        /// <summary>
        /// Does nothing when the list or its settings collection is missing. A missing named row is
        /// created under this clearinghouse's UID before its value is set.
        /// </summary>
        private void mUpdateDb(string strName, string strValue)
        {
            PlugInSettings objPlugInSettings = null;
            if (_ListClaimClearingHouse == null
               || this._ListClaimClearingHouse.PlugInSettingsClaimClearingHouse == null)
            {
                return;
            }
           
            objPlugInSettings = this._ListClaimClearingHouse.PlugInSettingsClaimClearingHouse.FindFirst("Name = {0}", strName);
            if (objPlugInSettings == null)
            {
                // A new row needs ParentDOForm, because the factory is built from that form's
                // object context.
                PlugInSettingsFactory objFactory = new PlugInSettingsFactory(ParentDOForm.ObjectContext);
                objPlugInSettings = objFactory.CreateObject();
                // The row is tied to the clearinghouse by UID and found later by Name, so both are
                // set before the value.
                objPlugInSettings.ClaimClearingHouseUid = this._ListClaimClearingHouse.ClaimClearingHouseUid;
                objPlugInSettings.Name = strName;
            }
            if (objPlugInSettings != null)
            {
                objPlugInSettings.SetProperty("Value", strValue);
            }

        }

        /// <summary>
        /// Worked count: in test or production mode this writes 11 rows (the mode, two login keys
        /// and eight shared keys). With neither mode checked it writes 9.
        /// </summary>
        private void mSaveData()
        {
            // The web service login is written only under the key of the checked mode. The other
            // mode's stored pair is left as it was.
            if (rbTest.Checked)
            {
                mUpdateDb(cSTRING_NAME_SUBMISSION_MODE, cSTRING_VALUE_SUBMISSION_MODE_TEST);
                mUpdateDb(cSTRING_NAME_TESTWEBSERVICEUSERNAME, prmTextBoxWebServiceUsername.Text != null ? prmTextBoxWebServiceUsername.Text : "");
                mUpdateDb(cSTRING_NAME_TESTWEBSERVICEPASSWORD, prmTextBoxWebServicePassword.Text != null ? prmTextBoxWebServicePassword.Text : "");
            }
            else if (rbProduction.Checked)
            {
                mUpdateDb(cSTRING_NAME_SUBMISSION_MODE, cSTRING_VALUE_SUBMISSION_MODE_PRODUCTION);
                mUpdateDb(cSTRING_NAME_PRODWEBSERVICEUSERNAME, prmTextBoxWebServiceUsername.Text != null ? prmTextBoxWebServiceUsername.Text : "");
                mUpdateDb(cSTRING_NAME_PRODWEBSERVICEPASSWORD, prmTextBoxWebServicePassword.Text != null ? prmTextBoxWebServicePassword.Text : "");
            }
            else
            {
                // With neither mode checked, an empty mode is stored, which loads back as test.
                mUpdateDb(cSTRING_NAME_SUBMISSION_MODE, "");
            }

            // The shared fields use one key each in both modes. A null Text is stored as an empty
            // string, which mReadDb also returns for a missing row.
            mUpdateDb(cSTRING_NAME_CPCLIENTID, txtCPClientID.Text != null ? txtCPClientID.Text : "");
            mUpdateDb(cSTRING_NAME_CPMACHINEID, txtCPMachineID.Text != null ? txtCPMachineID.Text : "");
            mUpdateDb(cSTRING_NAME_CPINBOUNDCONNID, txtCPInboundConnID.Text != null ? txtCPInboundConnID.Text : "");
            mUpdateDb(cSTRING_NAME_CPOUTBOUNDCONNID, txtCPOutboundConnID.Text != null ? txtCPOutboundConnID.Text : "");
            mUpdateDb(cSTRING_NAME_OUTBOUNDMAILBOX, txtOutboundMailbox.Text != null ? txtOutboundMailbox.Text : "");
            mUpdateDb(cSTRING_NAME_CPUSERNAME, prmTextBoxCPUsername.Text != null ? prmTextBoxCPUsername.Text : "");
            mUpdateDb(cSTRING_NAME_CPPASSWORD, prmTextBoxCPPassword.Text != null ? prmTextBoxCPPassword.Text : "");
            mUpdateDb(cSTRING_NAME_BILLINGID, prmTextBoxBillingID.Text != null ? prmTextBoxBillingID.Text : "");
        }

        /// <summary>
        /// Rereads every field from the stored rows. Anything typed since the last write is
        /// replaced.
        /// </summary>
        private void mLoadData()
        {
            string strValue = "";
            // With no list the text boxes keep their current values and the radio buttons are not
            // changed.
            if (_ListClaimClearingHouse == null)
            {
                return;
            }
           
            // Only the exact value "P" selects production. A lowercase "p" or any padding falls
            // through to test.
            strValue = mReadDb(cSTRING_NAME_SUBMISSION_MODE);

            if (strValue == cSTRING_VALUE_SUBMISSION_MODE_PRODUCTION)
            {
                rbProduction.Checked = true;
                prmTextBoxWebServiceUsername.Text = mReadDb(cSTRING_NAME_PRODWEBSERVICEUSERNAME);
                prmTextBoxWebServicePassword.Text = mReadDb(cSTRING_NAME_PRODWEBSERVICEPASSWORD);
            }
            else
            {
                // The else branch also covers an empty or unknown mode, so a new clearinghouse
                // opens in test mode.
                rbTest.Checked = true;
                prmTextBoxWebServiceUsername.Text = mReadDb(cSTRING_NAME_TESTWEBSERVICEUSERNAME);
                prmTextBoxWebServicePassword.Text = mReadDb(cSTRING_NAME_TESTWEBSERVICEPASSWORD);
            }
            
            // These eight keys are read the same way in either mode, so they follow whichever mode
            // is checked.
            txtCPClientID.Text = mReadDb(cSTRING_NAME_CPCLIENTID);
            txtCPMachineID.Text = mReadDb(cSTRING_NAME_CPMACHINEID);
            txtCPInboundConnID.Text = mReadDb(cSTRING_NAME_CPINBOUNDCONNID);
            txtCPOutboundConnID.Text = mReadDb(cSTRING_NAME_CPOUTBOUNDCONNID);
            txtOutboundMailbox.Text = mReadDb(cSTRING_NAME_OUTBOUNDMAILBOX);
            prmTextBoxCPUsername.Text = mReadDb(cSTRING_NAME_CPUSERNAME);
            prmTextBoxCPPassword.Text = mReadDb(cSTRING_NAME_CPPASSWORD);
            prmTextBoxBillingID.Text = mReadDb(cSTRING_NAME_BILLINGID);
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // The base call runs first. The cast below then throws InvalidCastException if
            // DataObject.GO is not a ListClaimClearingHouse.
            base.InitDOControl(dataObjectParm);

            // The mode and field values are read from and written to this list's plug-in settings.
            _ListClaimClearingHouse = (ListClaimClearingHouse) DataObject.GO;

            // The Closed handler is attached only if a PrmDOForm parent exists at this point.
            // Otherwise a cancel does not roll back the entity.
            if (ParentForm != null && ParentForm is PrmDOForm)
            {
                ((PrmDOForm) ParentForm).Closed += new EventHandler(this.parentForm_Closed);
            }
        }

        /// <summary>
        /// On cancel, a newly created entity is cleaned and an existing one has its changes
        /// rejected. This undoes the settings rows written while editing.
        /// </summary>
        public void parentForm_Closed(object sender, EventArgs e)
        {
            // A close that is not a cancel, or a missing or detached entity, skips straight to
            // removing the handler.
            if (ParentForm != null
                && ParentForm.DialogResult == DialogResult.Cancel
                && _dataObject != null
                && _dataObject.EO != null
                && !_dataObject.EO.IsDetached)
            {
                // A new entity is checked first, because it has no saved state to revert to.
                if (_dataObject.EO.IsCreated)
                {
                    // The true argument goes to Clean on the newly created entity. An entity that
                    // is neither new nor changed is left alone.
                    _dataObject.EO.Clean(true);
                }
                else if (_dataObject.EO.HasChanges)
                {
                    _dataObject.EO.RejectChanges();
                }
            }

            // Detaches the handler so the closed form no longer references this control.
            if (ParentForm != null && ParentForm is PrmDOForm)
            {
                ((PrmDOForm)ParentForm).Closed -= new EventHandler(this.parentForm_Closed);
            }
        }

       
        /// <summary>
        /// The base load runs first, then the settings rows are copied into the text boxes.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            mLoadData();
            // Loading sets the text boxes, so the flag is cleared to stop a freshly loaded panel
            // from counting as modified.
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The fields are copied into the settings rows before the base save runs.
            mSaveData();
            // mSaveData runs whatever bBypassRequiredCheck says. The flag only reaches the base
            // call, and its result is returned unchanged.
            return base.SaveData(bBypassRequiredCheck);
        }

        private void rbTest_Click(object sender, EventArgs e)
        {
            // The new mode is stored first so that mLoadData picks the matching web service login.
            // This also reloads the shared fields from storage.
            if (rbTest.Checked)
            {
                mUpdateDb(cSTRING_NAME_SUBMISSION_MODE, cSTRING_VALUE_SUBMISSION_MODE_TEST);
                mLoadData();
            }
            // Set after the reload so it stays true, because the mode row in storage has already
            // changed.
            Modified = true;
        }

        /// <summary>
        /// Mirrors rbTest_Click. Example: clicking Production stores "P", so mLoadData shows the
        /// ProdWebServiceUsername and ProdWebServicePassword values.
        /// </summary>
        private void rbProduction_Click(object sender, EventArgs e)
        {
            if (rbProduction.Checked)
            {
                mUpdateDb(cSTRING_NAME_SUBMISSION_MODE, cSTRING_VALUE_SUBMISSION_MODE_PRODUCTION);
                mLoadData();
            }
            Modified = true;
        }

        /// <summary>
        /// Any text box change marks the panel modified. Only LoadData clears the flag again.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
        /// <summary>
        /// This must list the same GUIDs that GetMailBoxType maps. Any other clearinghouse returns
        /// false.
        /// </summary>
        public static bool ClearinghouseAllowedForCorepoint(Guid clearinghouseUid)
        {
            // Five GUIDs pass these checks. Each string constant is parsed by new Guid at every
            // comparison.
            if (clearinghouseUid == new Guid(EMEDIXELIGIBILITY_CLAIMCLEARINGHOUSEUID))
            {
                return true;
            }
            if (clearinghouseUid == new Guid(PRACTICEINSIGHTELIGIBILITY_CLAIMCLEARINGHOUSEUID))
            {
                return true;
            }
            if (clearinghouseUid == new Guid(PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID))
            {
                return true;
            }
            if (clearinghouseUid == new Guid(PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID2))
            {
                return true;
            }
            if (clearinghouseUid == new Guid(PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID_GARVIVEX))
            {
                return true;
            }
            return false;
        }
        private const string EMEDIX_MACHINE_NAME = "EMEDIX";

        private void _buttonAutoCreateMailbox_Click(object sender, EventArgs e)
        {
            // Declining the prompt leaves the fields and storage untouched.
            if (DialogResult.No == MessageBox.Show(this.Parent, "This will create a Corepoint mailbox. Do you want to continue?", "Create Mailbox", MessageBoxButtons.YesNo))
            {
                return;
            }

            // Reads the UID without a null check on the list. An unknown UID maps to
            // PracticeInisghtClaims.
            CorepointUtil.CorepointMailboxType mailboxType = GetMailBoxType(_ListClaimClearingHouse.ClaimClearingHouseUid);
            // The test flag is sent only for claims mailboxes while test mode is checked.
            // Eligibility mailboxes are always requested without it.
            bool isTestClaimsMailbox = rbTest.Checked && mailboxType == CorepointUtil.CorepointMailboxType.PracticeInisghtClaims;
            // Runs CorepointUtil.CreateMailbox on the server and waits for its string reply. The
            // argument array must keep the order of that method's parameters. Example of the flag:
            // test checked with a claims GUID gives true, test with an eligibility GUID gives
            // false, and production always gives false.
            string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(PrmApplication.RuntimeContext.Server, typeof(CorepointUtil), "CreateMailbox", new object[] { mailboxType, "", isTestClaimsMailbox, "" });

            // The reply overwrites the client, machine, connection, mailbox and credential fields.
            // Billing ID and the web service login are kept.
            SetCorepointParameters(new CorepointParameters(mailboxType, result));

            // The flag is set before the parent save so the new values are treated as changes and
            // written.
            Modified = true;

            // Without a parent control the values stay only in the text boxes until the form is
            // saved.
            if (_parentControlClaimClearingHouse != null)
            {
                // The parent control's SaveData runs before SaveChanges on its data object's
                // context, and this order is kept.
                _parentControlClaimClearingHouse.SaveData(false);
                _parentControlClaimClearingHouse.DataObject.Context.SaveChanges(true, 30, null, null);
            }
        }

        private const string PRACTICEINSIGHT_MACHINE_NAME = "PI";
        /// <summary>
        /// Each of these strings is parsed in both ClearinghouseAllowedForCorepoint and
        /// GetMailBoxType, so changing one here changes both results.
        /// </summary>
        private const string PRACTICEINSIGHTELIGIBILITY_CLAIMCLEARINGHOUSEUID = "49F8FC05-F445-4BC8-9A6D-2F39E7CA5983";
        private const string PRACTICEINSIGHTCLAIMS_MACHINE_NAME = "PI_Claims";
        private const string PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID = "515C11B4-22B2-4530-B319-21B106B6C5B9";
        private const string PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID2 = "B58B4C69-907D-4AB1-9945-0E4CD53DF510";
        private const string PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID_GARVIVEX = "AADB4D6D-DD87-4795-812B-1FD381B82902";

        /// <summary>
        /// The values only reach the text boxes here. They are written to the settings rows when
        /// mSaveData next runs.
        /// </summary>
        private void SetCorepointParameters(CorepointParameters parameters)
        {
            txtCPClientID.Text = parameters.ClientID;
            txtCPInboundConnID.Text = parameters.InboundConnID;
            txtCPOutboundConnID.Text = parameters.OutboundConnID;
            txtCPMachineID.Text = parameters.MachineID;
            prmTextBoxCPUsername.Text = parameters.Username;
            prmTextBoxCPPassword.Text = parameters.Password;
            txtOutboundMailbox.Text = parameters.OutboundMailbox;
        }

        /// <summary>
        /// Unknown GUIDs default to PracticeInisghtClaims. RelayHealth is never returned here.
        /// </summary>
        public static CorepointUtil.CorepointMailboxType GetMailBoxType(Guid ClearinghouseUid)
        {
            // The default is set before the checks, so the three claims branches assign the value
            // it already has. Example: the eligibility GUID at 856 gives
            // PracticeInisghtEligibilityCheck, which then yields machine "PI" and the "_Elig"
            // connections.
            CorepointUtil.CorepointMailboxType mailboxType = CorepointUtil.CorepointMailboxType.PracticeInisghtClaims;

            if (ClearinghouseUid == new Guid(EMEDIXELIGIBILITY_CLAIMCLEARINGHOUSEUID))
            {
                mailboxType = CorepointUtil.CorepointMailboxType.Emedix;
            }
            else if (ClearinghouseUid == new Guid(PRACTICEINSIGHTELIGIBILITY_CLAIMCLEARINGHOUSEUID))
            {
                mailboxType = CorepointUtil.CorepointMailboxType.PracticeInisghtEligibilityCheck;
            }
            else if (ClearinghouseUid == new Guid(PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID))
            {
                mailboxType = CorepointUtil.CorepointMailboxType.PracticeInisghtClaims;
            }
            else if (ClearinghouseUid == new Guid(PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID2))
            {
                mailboxType = CorepointUtil.CorepointMailboxType.PracticeInisghtClaims;
            }
            else if (ClearinghouseUid == new Guid(PRACTICEINSIGHTCLAIMS_CLAIMCLEARINGHOUSEUID_GARVIVEX))
            {
                mailboxType = CorepointUtil.CorepointMailboxType.PracticeInisghtClaims;
            }

            return mailboxType;
        }

        /// <summary>
        /// Returns "" when the path matches no node. Text that is not well-formed XML makes LoadXml
        /// throw.
        /// </summary>
        private static string GetXmlValue(string settings, string nodename)
        {
            // Each call builds a fresh XmlDocument. The "//" path takes the first matching node
            // anywhere in the reply, and InnerText joins the text of all its descendants. Example:
            // a Mailbox node holding ABC gives "ABC".
            string checkValue = "";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(settings);
            XmlNode node = doc.SelectSingleNode(nodename);
            if (node != null)
            {
                checkValue = node.InnerText;
            }
            return checkValue;
        }

        /// <summary>
        /// The tester receives the current text, including edits that have not been saved yet. The
        /// dialog is modal and disposed after it closes.
        /// </summary>
        private void _buttonTestCorepointMailbox_Click(object sender, EventArgs e)
        {
            // The array order must match what the tester control expects. The last element is the
            // list object itself, not a text value.
            using (FormClose frmPasteToCorepoint = new FormClose(
            "Test Corepoint Settings",
            typeof(ControlPlugInSettingsCorepointTester),
                    new object[] 
                    { 
                        txtCPClientID.Text,
                        txtCPMachineID.Text,
                        txtCPInboundConnID.Text,
                        txtCPOutboundConnID.Text,
                        txtOutboundMailbox.Text,
                        prmTextBoxCPUsername.Text,
                        prmTextBoxCPPassword.Text,
                        _ListClaimClearingHouse
                    }))
            {
                // Passing this as the owner keeps the dialog over the panel's window while it is
                // open.
                frmPasteToCorepoint.ShowDialog(this);
            }
        }
    }
}
