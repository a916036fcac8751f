/*
 * Presents an HL7 partner's connection settings in a list-based editor, with inputs grouped by
 * transport: TCP ports and framing characters, file directories and name affixes, FTP server
 * details, web service and Corepoint endpoints and credentials, a REST panel, and AIHealth FTP and
 * directory settings. The constructor builds the layout, creates the list of REST panel controls,
 * gives the FTP protocol lookup its list type, and gets a client endpoint from the application's
 * dependency service. Dispose goes through that same list, calling SetSubscriptionToControlEvent
 * with false for each control, then releases the designer components and empties the list.
 */
using System.Collections;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration;
using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;
namespace cyviRix.Prm.Client.UI.HL7
{
    public partial class ControlHL7Partner : ControlGenericList, cyviRix.Prm.Client.Interfaces.IControlConfiguration
    {
        /// <summary>
        /// Set once in the constructor from the dependency service rather than passed in, so
        /// building this control needs PrmApplication.ApplicationContext and its DependencyService
        /// to be available.
        /// </summary>
        IEmedixClientEndpoint _emedixClientEndpoint;
        private PrmLabel prmLabel1;
        private PrmTextBox prmTextBoxSndPort;
        private PrmTextBox prmTextBoxRecPort;
        private PrmLabel prmLabel2;
        private PrmTextBox prmTextBoxQueueLength;
        private PrmLabel prmLabel3;
        private PrmTextBox prmTextBoxIPAddress;
        private PrmLabel prmLabel4;
        private PrmTextBox prmTextBoxAckConn;
        private PrmLabel prmLabel5;
        private PrmTextBox prmTextBoxSegmentSeparator;
        private PrmLabel prmLabel6;
        private PrmTextBox prmTextBoxStopMsg;
        private PrmLabel prmLabel7;
        private PrmTextBox prmTextBoxStartMsg;
        private PrmLabel prmLabel8;
        private PrmTextBox prmTextBoxMsgStructure;
        private PrmLabel prmLabel11;
        private PrmLabel labelSendMsgDirectory;
        private PrmTextBox prmTextBoxKeepAlive;
        private PrmLabel prmLabel14;
        private PrmTextBox prmTextBoxSendMsgDirectory;
        private PrmTextBox prmTextBoxRecvMsgDirectory;
        private PrmLabel labelRecvMsgDirectory;
        private PrmLabel prmLabel16;
        private PrmTextBox prmTextBoxFTPServerAddress;
        private PrmLabel prmLabel17;
        private PrmTextBox prmTextBoxFTPServerUsername;
        private PrmLabel prmLabel18;
        private PrmTextBox prmTextBoxFTPServerPassword;
        private PrmCheckBox checkSendAck;
        private PrmCheckBox checkReceiveAck;
        private PrmTextBox textTranslatorAQN;
        private PrmLabel labelTranslatorAQN;
        private PrmTabControl tabTransmission;
        private PrmTabPage pageFiles;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach this page
        /// directly, as it can the two public buttons and partner below.
        /// </summary>
        public PrmTabPage pageAIHealth;
        private PrmTabPage pageTCP;
        private PrmTabPage pageFTP;
        private PrmTextBox textSendFileSuffix;
        private PrmLabel labelSendFileSuffix;
        private PrmTextBox textSendFilePrefix;
        private PrmLabel labelSendFilePrefix;
        private PrmTextBox prmTextBox1;
        private PrmLabel labelRecvFileSuffix;
        private PrmTextBox prmTextBox2;
        private PrmLabel labelRecvFilePrefix;
        private PrmTextBox _textBoxTransmissionAQN;
        private PrmLabel _labelTransmissionAQN;
        private PrmCheckBox _checkBoxTestMode;
        private PrmTabPage tabPageWebService;
        private PrmTabPage tabPageCorepoint;
        private PrmTabPage tabPageRest;
        private PrmTextBox _textBoxWSResultURL;
        private PrmLabel _labelResultServiceURL;
        private PrmTextBox _textBoxWSOrderURL;
        private PrmLabel _labelOrderServiceURL;
        private PrmTextBox _textBoxWSUsername;
        private PrmLabel _labelWSUserName;
        private PrmTextBox _textBoxWSPassword;
        private PrmLabel _labelWSPassword;
        private PrmTextBox _textBoxWSAuthenticateUrl;
        private PrmLabel _labelWSAuthenticateUrl;
        private PrmTextBox _textBoxWSClientId;
        private PrmLabel _labelWSClientId;
        private PrmTextBox _textBoxWSClientSecret;
        private PrmLabel _labelWSClientSecret;
        private PrmTextBox _textBoxWSApiKey;
        private PrmLabel _labelWSApiKey;
        private PrmLabel prmLabel9;
        private PrmTextBox prmTextBoxFTPInboundFilePrefix;
        private PrmTextBox prmTextBoxFTPDownloadPath;
        private PrmLabel prmLabel10;
        private PrmLabel prmLabel12;
        private PrmTextBox prmTextBoxFTPInboundFileSuffix;
        private PrmTextBox prmTextBoxFTPPort;
        private PrmLabel prmLabel13;
        /// <summary>
        /// Gets a ListType entry of FTPProtocol in its ControlContext from the constructor, but
        /// only outside design mode.
        /// </summary>
        private FindTextControl findFTPProtocol;
        private PrmLabel prmLabel15;
        private System.ComponentModel.IContainer components = null;
        private PrmCheckBox prmCheckBox1;
        private PrmTextBox prmTextBoxCorepointClientId;
        private PrmLabel prmLabelCorepointOutbound;
        private PrmLabel prmLabelCorepointInbound;
        private PrmLabel prmLabelCorepointPassword;
        private PrmLabel prmLabelCorepointUsername;
        private PrmLabel prmLabelCorepointEndpointUrl;
        private PrmLabel prmLabelCorepointMachineId;
        private PrmLabel prmLabelCorepointClientId;
        private PrmTextBox prmTextBoxCorepointUsername;
        private PrmTextBox prmTextBoxCorepointOutbound;
        private PrmTextBox prmTextBoxCorepointEndpointUrl;
        private PrmTextBox prmTextBoxCorepointMachineId;
        private PrmTextBox prmTextBoxCorepointInbound;
        private PrmTextBox prmTextBoxCorepointPassword;
        private PrmTextBox prmTextBoxCorepointMailboxURL;
        private PrmLabel prmLabelCorepointMailboxUrl;
        private PrmCheckBox prmCheckBoxCreateMailbox;
        private PrmTextBox prmTextBoxCorepointPool;
        private PrmLabel prmLabelCorepointPool;
        private ControlPatientConsent patientConsent;
        private PrmCheckBox checkSendErrorAlert;
        private FindTextControl findUserOrGroup;
        /// <summary>
        /// Public field, so the HL7Partner being edited can be read or assigned from outside this
        /// control.
        /// </summary>
        public HL7Partner partner;
        private PrmPanel prmPanelRestTab;
        private PrmButton prmButtonEmedixStatementSettings;
        public PrmButton prmButtonTestConnection;
        public PrmButton prmButtonSubmitterID;
        /// <summary>
        /// Untyped list whose entries Dispose casts to UserDefinedCustomControl one by one, so
        /// adding any other kind of object makes disposal throw an InvalidCastException.
        /// </summary>
        private ArrayList restPanelControls;
        private PrmLabel prmLabel_AIHealth_AttachmentsOutboundDirectory;
        private PrmTextBox prmTextBox_AIHealth_AttachmentsOutboundDirectory;
        private PrmLabel prmLabel_AIHealth_EncountersOutboundDirectory;
        private PrmTextBox prmTextBox_AIHealth_EncountersOutboundDirectory;
        private PrmLabel prmLabel_AIHealth_DFTInboundDirectory;
        private PrmTextBox prmTextBox_AIHealth_DFTInboundDirectory;
        private PrmLabel prmLabel_AIHealth_FTPServerAddress;
        private PrmTextBox prmTextBox_AIHealth_FTPServerAddress;
        private PrmLabel prmLabel_AIHealth_FTPServerUsername;
        private PrmTextBox prmTextBox_AIHealth_FTPServerUsername;
        private PrmLabel prmLabel_AIHealth_FTPServerPassword;
        private PrmTextBox prmTextBox_AIHealth_FTPServerPassword;
        private PrmTextBox prmTextBox_AIHealth_FTPPort;
        private PrmLabel prmLabel_AIHealth_FTPPort;
        private PrmTextBox prmTextBox_AIHealth_FTPServerKey;
        private PrmLabel prmLabel_AIHealth_FTPServerKey;
        public ControlHL7Partner()
        {
            // Runs first because it creates findFTPProtocol and the other controls that the
            // following lines use.
            InitializeComponent();
            // Created for every instance, because Dispose reads its Count before any null check.
            restPanelControls = new ArrayList();
            // The ListType entry is added only at run time, so in design mode the lookup gets no
            // list type.
            if (!DesignMode)
            {
                this.findFTPProtocol.ControlContext.Add("ListType", "FTPProtocol");
            }
            // Looked up each time a control is constructed and kept in _emedixClientEndpoint for
            // the control's lifetime.
            _emedixClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmedixClientEndpoint>();
        }
        /// <summary>
        /// Managed cleanup runs only when disposing is true, and base.Dispose runs afterwards in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Calls SetSubscriptionToControlEvent with false for each listed control before
                // the list is cleared, so every entry is still reachable at that point.
                for (int i = 0; i < restPanelControls.Count; i++)
                {
                    // Hard cast: an entry of another type throws here and skips the rest of
                    // disposal, including components.Dispose and base.Dispose.
                    UserDefinedCustomControl control = (UserDefinedCustomControl)restPanelControls[i];
                    SetSubscriptionToControlEvent(false, control);
                }
                // components is initialised to null and stays so if nothing assigns it, hence the
                // check.
                if (components != null)
                {
                    components.Dispose();
                }
                // Emptied last, after every entry has been passed to
                // SetSubscriptionToControlEvent, so the list holds no more references to those
                // controls.
                if (restPanelControls != null)
                {
                    restPanelControls.Clear();
                }
            }
            // Reached whether disposing is true or false, so the base control always runs its own
            // disposal.
            base.Dispose(disposing);
        }
    }
}
