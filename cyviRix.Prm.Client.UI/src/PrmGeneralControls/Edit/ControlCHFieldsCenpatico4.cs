/*
 * A WinForms panel that edits one transmission type's enrollment settings for a claim clearing
 * house and writes them into a TransmissionConfiguration. InitDOControl reads the clearing house
 * from the data object. It records whether the clearing house is inactive and the first linked
 * configuration, and it sets whether the poll button can be used. LoadDataString fills the
 * controls from a stored string and defaults the attachment type. ConfigureNewTransmissionSettings
 * stamps fixed processing defaults on a new configuration, and ConfigureTransmissionSettings
 * serializes every control into its AdditionalOutboundXML. The auto-generation check box decides
 * whether the template and attachment lookups are required, and the poll button sends a
 * response-file request for the recorded configuration.
 */
using System;
using Neo.Framework;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// All eight text boxes are marked Required in InitializeComponent, so every connection and
    /// identifier field must be filled before ConfigureTransmissionSettings can succeed.
    /// </summary>
    public class ControlCHFieldsCenpatico4 : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IStandardTransmissionFieldsEditor
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblUsername;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtReceiverID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblReceiverID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblReceiverIDQualifierName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSenderIDQualifierName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSubmitterID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtSubmitterID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtInsurerID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblInsurerID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblInsurerIDQualifierName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtInsurerName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblInsurerName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtSponsorID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSponsorID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSponsorIDQualifierName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtPlanSponsorName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblPlanSponsorName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnPollForResponseFiles;
        /// <summary>
        /// Container passed to the button and group box constructors in InitializeComponent so they
        /// are owned by this panel's component list.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtUsername;

        /// <summary>
        /// Uid of the clearing house read in InitDOControl; it stays Guid.Empty until a data object
        /// with a non-null GO is supplied.
        /// </summary>
        private Guid _claimClearingHouseUid = Guid.Empty;
        /// <summary>
        /// Starts as inactive so the poll button logic treats the panel as unusable until a
        /// clearing house record is loaded.
        /// </summary>
        private bool _isClearingHouseInactive = true;
        /// <summary>
        /// Uid of the first configuration linked to the clearing house. It is set only when the
        /// clearing house is active and has at least one configuration, and the poll click sends
        /// it.
        /// </summary>
        private Guid _transmissionConfigurationUid = Guid.Empty;
        /// <summary>
        /// Group box holding the auto-generation check box and both find controls, so those three
        /// sit in its Controls collection rather than directly in the panel's.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox grpDocumentGeneration;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblAttachmentType;
        /// <summary>
        /// Looks up rows in ListAttachmentType; LoadDataString seeds it with the generated-document
        /// type when nothing was stored.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl attachmentFindControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblTemplate;
        /// <summary>
        /// Looks up rows in ListFormattingTemplate, narrowed by the RootObjectType context set in
        /// the constructor.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl templateFindControl;
        /// <summary>
        /// Its CheckedChanged handler switches the Required flag of both find controls together.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox cbEnableAutoDocumentGeneration;

        public string TransmissionType
        {
            // This key ties the editor to its transmission type and must match the type stored
            // with the configuration.
            get { return "Enroll_Cenpatico4"; }
        }
        

        public override void LoadDataString(string strData)
        {
            // The base load runs first so the check below sees the stored attachment type rather
            // than the blank designer state.
            base.LoadDataString(strData);

            // A new or empty record gets the generated-document attachment type as its default.
            // Setting Modified makes the default count as a user change so it is saved even if
            // staff never touch the field.
            if (attachmentFindControl.SelectedGuid == Guid.Empty)
            {
                attachmentFindControl.LoadData(SystemGuid.AttachmentTypeGeneratedDocument);
                attachmentFindControl.Modified = true;
            }
        }


        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The base initialization runs before the clearing house fields are read. When
            // dataObject or its GO is null, the uids, the inactive flag and the button state are
            // all left as they were.
            base.InitDOControl(dataObject);

            // GO is cast to ListClaimClearingHouse without a type check, so this editor must only
            // be given clearing house data objects.
            if (dataObject != null && dataObject.GO != null)
            {
                ListClaimClearingHouse list = (ListClaimClearingHouse)dataObject.GO;
                _claimClearingHouseUid = list.ClaimClearingHouseUid;
                // The record's Inactive value replaces the default of true, so only an active
                // clearing house can reach the branch that enables the button.
                _isClearingHouseInactive = list.Inactive;

                // Look for a configuration, disable the poll button if the configuration is inactive.
                if (!_isClearingHouseInactive && list.TransmissionConfigurationClaimClearingHouse != null && list.TransmissionConfigurationClaimClearingHouse.Count > 0)
                {
                    // We forsee only one configuration per Clearing house here
                    _transmissionConfigurationUid = list.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
                            // Example: an active clearing house with two linked configurations
                            // enables the button and uses only the uid at index 0.
                            btnPollForResponseFiles.Enabled = true;
                }
                else
                {
                    // Reached when the clearing house is inactive or its configuration list is
                    // null or empty. _transmissionConfigurationUid is not reset here, so it is
                    // Guid.Empty only if no earlier load set it.
                    btnPollForResponseFiles.Enabled = false;
                }
                
            
            }
        }

		/// <summary>
		/// Defaults for a configuration created from this panel: downloads and sends run
		/// automatically through the named enrollment processors, exports use the
		/// eEnrollmentsOutbound object keyed by EnrollmentOutboundUid, and nothing is queued
		/// automatically.
		/// </summary>
		public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
		{
            transConfig.Description = "Goodness goes here";
            transConfig.AutoDownload = true;
            transConfig.AutoProcessDownloads = true;
            // Settings ending in AQN hold type names in the .NET assembly-qualified form
            // "Namespace.Type,Assembly"; the export generator is the only one left null.
            transConfig.CorepointDownloadProcessorAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointDownloadProcessor,InterfaceEngine";
            transConfig.AutoSend = true;
            transConfig.CorepointDataExportGeneratorAQN = null; // Not used.
            transConfig.CorepointSenderAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointSender,InterfaceEngine";
            transConfig.ExportXMLLayout = "EnrollmentExport";
            transConfig.ExportBusinessObjectName = "eEnrollmentsOutbound";
            transConfig.ExportKeyLookupFieldName = "EnrollmentOutboundUid";
            transConfig.AutoQueue = false; // Do not queue for now.
		}

        /// <summary>
        /// bBypassRequiredCheck is accepted for the interface but not consulted here;
        /// required-field handling is left to SaveDataString.
        /// </summary>
        public bool ConfigureTransmissionSettings(TransmissionConfiguration transConfig, bool bBypassRequiredCheck)
        {
            string additionalXML;
            // Every control on the panel is serialized into one data string. A false result (for
            // example a required field left blank) stops the save, and the configuration's
            // AdditionalOutboundXML is left as it was.
            if (!DOControlUtility.SaveDataString(Controls, out additionalXML))
            {
                return false;
            }
            // The assignment replaces the whole AdditionalOutboundXML with the panel's current
            // serialization, so no earlier content of that property is merged in.
            transConfig.AdditionalOutboundXML = additionalXML;

            return true;
        }

        /// <summary>
        /// Wired to the button's Click in InitializeComponent; the request is made synchronously on
        /// the UI thread before either dialog appears.
        /// </summary>
        private void btnPollForResponseFiles_Click(object sender, System.EventArgs e)
        {
            // A fresh utility instance is created for each click; no state is kept between polls.
            EnrollmentStatusUtils utils = new EnrollmentStatusUtils();
            // _transmissionConfigurationUid is only set when InitDOControl found an active
            // configuration; the button is disabled otherwise, so a click is not expected to send
            // Guid.Empty.
            string errorMessage = utils.PollCarrierForResponseFiles(this._transmissionConfigurationUid);
            // A non-empty string means the request failed. An empty or null result is treated as a
            // submitted request, not as finished processing, which is why the success message asks
            // staff to check back later.
            if(!string.IsNullOrEmpty(errorMessage))
            {
                // Failures show the returned text as-is under a fixed title and return without the
                // success dialog.
                MessageBox.Show(errorMessage, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                string message = "A request has been submitted to download and process available response files from the carrier.";
                // Two NewLine sequences leave a blank line between the submission notice and the
                // check-back advice.
                message += System.Environment.NewLine + System.Environment.NewLine + "Please check the status in a few minutes.";

                MessageBox.Show(message, "Checking For Response Files", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }
    

        /// <summary>
        /// Wired to CheckedChanged in InitializeComponent, so the Required flags follow the box
        /// only when that event is raised.
        /// </summary>
        private void cbEnableAutoDocumentGeneration_CheckedChanged(object sender, System.EventArgs e)
        {
            // Template and attachment type are mandatory only while automatic generation is
            // checked. Both the unchecked and indeterminate states clear the requirement so the
            // rest of the panel can still be saved.
            if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Checked)
            {
                templateFindControl.Required = true;
                attachmentFindControl.Required = true;
            }
            else if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Unchecked)
            {
                templateFindControl.Required = false;
                attachmentFindControl.Required = false;
            }
            else if (cbEnableAutoDocumentGeneration.CheckState == CheckState.Indeterminate)
            {
                templateFindControl.Required = false;
                attachmentFindControl.Required = false;
            }
        }
    
        public ControlCHFieldsCenpatico4()
        {
            // InitializeComponent must run first because templateFindControl and its
            // ControlContext do not exist until it creates them.
            InitializeComponent();
          
            // The formatting-model lookup is limited to templates rooted on Patient. The context
            // is cleared first so no designer-set keys are left in the search.
            this.templateFindControl.ControlContext.Clear();
            this.templateFindControl.ControlContext.Add("RootObjectType", "Patient");
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtReceiverID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblReceiverID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblReceiverIDQualifierName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblSenderIDQualifierName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblSubmitterID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtSubmitterID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtInsurerID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblInsurerID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblInsurerIDQualifierName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtInsurerName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblInsurerName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtSponsorID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblSponsorID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblSponsorIDQualifierName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtPlanSponsorName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblPlanSponsorName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.btnPollForResponseFiles = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.grpDocumentGeneration = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.cbEnableAutoDocumentGeneration = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.attachmentFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.templateFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmitterID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSponsorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanSponsorName)).BeginInit();
            this.grpDocumentGeneration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.ControlContextKey = "Username";
            this.txtUsername.Label = this.lblUsername;
            this.txtUsername.Location = new System.Drawing.Point(97, 290);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Required = true;
            this.txtUsername.Size = new System.Drawing.Size(130, 20);
            this.txtUsername.TabIndex = 10;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(6, 290);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(78, 13);
            this.lblUsername.TabIndex = 1;
            this.lblUsername.Text = "FTP Username";
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(6, 317);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(76, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "FTP Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.ControlContextKey = "Password";
            this.txtPassword.Label = this.lblPassword;
            this.txtPassword.Location = new System.Drawing.Point(97, 316);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Required = true;
            this.txtPassword.Size = new System.Drawing.Size(130, 20);
            this.txtPassword.TabIndex = 11;
            // 
            // txtReceiverID
            // 
            this.txtReceiverID.ControlContextKey = "ReceiverID";
            this.txtReceiverID.Label = this.lblReceiverID;
            this.txtReceiverID.Location = new System.Drawing.Point(435, 11);
            this.txtReceiverID.Name = "txtReceiverID";
            this.txtReceiverID.Required = true;
            this.txtReceiverID.Size = new System.Drawing.Size(130, 20);
            this.txtReceiverID.TabIndex = 1;
            // 
            // lblReceiverID
            // 
            this.lblReceiverID.AutoSize = true;
            this.lblReceiverID.Location = new System.Drawing.Point(291, 11);
            this.lblReceiverID.Name = "lblReceiverID";
            this.lblReceiverID.Size = new System.Drawing.Size(105, 13);
            this.lblReceiverID.TabIndex = 27;
            this.lblReceiverID.Text = "Receiver ID  (ISA08)";
            this.lblReceiverID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReceiverIDQualifierName
            // 
            this.lblReceiverIDQualifierName.AutoSize = true;
            this.lblReceiverIDQualifierName.Location = new System.Drawing.Point(291, 31);
            this.lblReceiverIDQualifierName.Name = "lblReceiverIDQualifierName";
            this.lblReceiverIDQualifierName.Size = new System.Drawing.Size(146, 13);
            this.lblReceiverIDQualifierName.TabIndex = 26;
            this.lblReceiverIDQualifierName.Text = "Mutually Defined Receiver ID";
            this.lblReceiverIDQualifierName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSenderIDQualifierName
            // 
            this.lblSenderIDQualifierName.AutoSize = true;
            this.lblSenderIDQualifierName.Location = new System.Drawing.Point(6, 29);
            this.lblSenderIDQualifierName.Name = "lblSenderIDQualifierName";
            this.lblSenderIDQualifierName.Size = new System.Drawing.Size(141, 13);
            this.lblSenderIDQualifierName.TabIndex = 25;
            this.lblSenderIDQualifierName.Text = "U.S. Federal Tax ID Number";
            this.lblSenderIDQualifierName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubmitterID
            // 
            this.lblSubmitterID.AutoSize = true;
            this.lblSubmitterID.Location = new System.Drawing.Point(6, 11);
            this.lblSubmitterID.Name = "lblSubmitterID";
            this.lblSubmitterID.Size = new System.Drawing.Size(106, 13);
            this.lblSubmitterID.TabIndex = 24;
            this.lblSubmitterID.Text = "Submitter ID  (ISA06)";
            this.lblSubmitterID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSubmitterID
            // 
            this.txtSubmitterID.ControlContextKey = "SubmitterID";
            this.txtSubmitterID.Label = this.lblSubmitterID;
            this.txtSubmitterID.Location = new System.Drawing.Point(150, 11);
            this.txtSubmitterID.Name = "txtSubmitterID";
            this.txtSubmitterID.Required = true;
            this.txtSubmitterID.Size = new System.Drawing.Size(130, 20);
            this.txtSubmitterID.TabIndex = 0;
            // 
            // txtInsurerID
            // 
            this.txtInsurerID.ControlContextKey = "InsurerID";
            this.txtInsurerID.Label = this.lblInsurerID;
            this.txtInsurerID.Location = new System.Drawing.Point(435, 106);
            this.txtInsurerID.Name = "txtInsurerID";
            this.txtInsurerID.Required = true;
            this.txtInsurerID.Size = new System.Drawing.Size(130, 20);
            this.txtInsurerID.TabIndex = 5;
            // 
            // lblInsurerID
            // 
            this.lblInsurerID.AutoSize = true;
            this.lblInsurerID.Location = new System.Drawing.Point(291, 106);
            this.lblInsurerID.Name = "lblInsurerID";
            this.lblInsurerID.Size = new System.Drawing.Size(91, 13);
            this.lblInsurerID.TabIndex = 31;
            this.lblInsurerID.Text = "Insurer ID  (N104)";
            this.lblInsurerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInsurerIDQualifierName
            // 
            this.lblInsurerIDQualifierName.AutoSize = true;
            this.lblInsurerIDQualifierName.Location = new System.Drawing.Point(291, 125);
            this.lblInsurerIDQualifierName.Name = "lblInsurerIDQualifierName";
            this.lblInsurerIDQualifierName.Size = new System.Drawing.Size(150, 13);
            this.lblInsurerIDQualifierName.TabIndex = 32;
            this.lblInsurerIDQualifierName.Text = "Federal Taxpayer\'s ID Number";
            this.lblInsurerIDQualifierName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInsurerName
            // 
            this.txtInsurerName.ControlContextKey = "InsurerName";
            this.txtInsurerName.Label = this.lblInsurerName;
            this.txtInsurerName.Location = new System.Drawing.Point(435, 78);
            this.txtInsurerName.Name = "txtInsurerName";
            this.txtInsurerName.Required = true;
            this.txtInsurerName.Size = new System.Drawing.Size(130, 20);
            this.txtInsurerName.TabIndex = 4;
            // 
            // lblInsurerName
            // 
            this.lblInsurerName.AutoSize = true;
            this.lblInsurerName.Location = new System.Drawing.Point(291, 78);
            this.lblInsurerName.Name = "lblInsurerName";
            this.lblInsurerName.Size = new System.Drawing.Size(108, 13);
            this.lblInsurerName.TabIndex = 29;
            this.lblInsurerName.Text = "Insurer Name  (N102)";
            this.lblInsurerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSponsorID
            // 
            this.txtSponsorID.ControlContextKey = "SponsorID";
            this.txtSponsorID.Label = this.lblSponsorID;
            this.txtSponsorID.Location = new System.Drawing.Point(150, 106);
            this.txtSponsorID.Name = "txtSponsorID";
            this.txtSponsorID.Required = true;
            this.txtSponsorID.Size = new System.Drawing.Size(130, 20);
            this.txtSponsorID.TabIndex = 3;
            // 
            // lblSponsorID
            // 
            this.lblSponsorID.AutoSize = true;
            this.lblSponsorID.Location = new System.Drawing.Point(6, 106);
            this.lblSponsorID.Name = "lblSponsorID";
            this.lblSponsorID.Size = new System.Drawing.Size(98, 13);
            this.lblSponsorID.TabIndex = 37;
            this.lblSponsorID.Text = "Sponsor ID  (N104)";
            this.lblSponsorID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSponsorIDQualifierName
            // 
            this.lblSponsorIDQualifierName.AutoSize = true;
            this.lblSponsorIDQualifierName.Location = new System.Drawing.Point(6, 125);
            this.lblSponsorIDQualifierName.Name = "lblSponsorIDQualifierName";
            this.lblSponsorIDQualifierName.Size = new System.Drawing.Size(150, 13);
            this.lblSponsorIDQualifierName.TabIndex = 36;
            this.lblSponsorIDQualifierName.Text = "Federal Taxpayer\'s ID Number";
            this.lblSponsorIDQualifierName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPlanSponsorName
            // 
            this.txtPlanSponsorName.ControlContextKey = "PlanSponsorName";
            this.txtPlanSponsorName.Label = this.lblPlanSponsorName;
            this.txtPlanSponsorName.Location = new System.Drawing.Point(150, 78);
            this.txtPlanSponsorName.Name = "txtPlanSponsorName";
            this.txtPlanSponsorName.Required = true;
            this.txtPlanSponsorName.Size = new System.Drawing.Size(130, 20);
            this.txtPlanSponsorName.TabIndex = 2;
            // 
            // lblPlanSponsorName
            // 
            this.lblPlanSponsorName.AutoSize = true;
            this.lblPlanSponsorName.Location = new System.Drawing.Point(6, 78);
            this.lblPlanSponsorName.Name = "lblPlanSponsorName";
            this.lblPlanSponsorName.Size = new System.Drawing.Size(139, 13);
            this.lblPlanSponsorName.TabIndex = 34;
            this.lblPlanSponsorName.Text = "Plan Sponsor Name  (N102)";
            this.lblPlanSponsorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPollForResponseFiles
            // 
            this.btnPollForResponseFiles.Location = new System.Drawing.Point(277, 290);
            this.btnPollForResponseFiles.Name = "btnPollForResponseFiles";
            this.btnPollForResponseFiles.Size = new System.Drawing.Size(150, 25);
            this.btnPollForResponseFiles.TabIndex = 12;
            this.btnPollForResponseFiles.Text = "Poll For Response Files";
            this.btnPollForResponseFiles.UseVisualStyleBackColor = true;
            this.btnPollForResponseFiles.Click += new System.EventHandler(btnPollForResponseFiles_Click);
            // 
            // grpDocumentGeneration
            // 
            this.grpDocumentGeneration.Controls.Add(this.cbEnableAutoDocumentGeneration);
            this.grpDocumentGeneration.Controls.Add(this.lblAttachmentType);
            this.grpDocumentGeneration.Controls.Add(this.attachmentFindControl);
            this.grpDocumentGeneration.Controls.Add(this.lblTemplate);
            this.grpDocumentGeneration.Controls.Add(this.templateFindControl);
            this.grpDocumentGeneration.Location = new System.Drawing.Point(9, 162);
            this.grpDocumentGeneration.Name = "grpDocumentGeneration";
            this.grpDocumentGeneration.Size = new System.Drawing.Size(520, 108);
            this.grpDocumentGeneration.TabIndex = 6;
            this.grpDocumentGeneration.TabStop = false;
            this.grpDocumentGeneration.Text = "Document Generation";
            // 
            // cbEnableAutoDocumentGeneration
            // 
            this.cbEnableAutoDocumentGeneration.AutoSize = true;
            this.cbEnableAutoDocumentGeneration.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbEnableAutoDocumentGeneration.Location = new System.Drawing.Point(25, 20);
            this.cbEnableAutoDocumentGeneration.Name = "cbEnableAutoDocumentGeneration";
            this.cbEnableAutoDocumentGeneration.Size = new System.Drawing.Size(423, 17);
            this.cbEnableAutoDocumentGeneration.TabIndex = 7;
            this.cbEnableAutoDocumentGeneration.Text = "Enable automatic document generation when request submitted to Carrier\'s FTP site" +
                ".";
            this.cbEnableAutoDocumentGeneration.UseVisualStyleBackColor = true;
            this.cbEnableAutoDocumentGeneration.CheckedChanged += new System.EventHandler(this.cbEnableAutoDocumentGeneration_CheckedChanged);
            // 
            // lblAttachmentType
            // 
            this.lblAttachmentType.AutoSize = true;
            this.lblAttachmentType.Location = new System.Drawing.Point(44, 76);
            this.lblAttachmentType.Name = "lblAttachmentType";
            this.lblAttachmentType.Size = new System.Drawing.Size(88, 13);
            this.lblAttachmentType.TabIndex = 55;
            this.lblAttachmentType.Text = "Attachment Type";
            this.lblAttachmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // attachmentFindControl
            // 
            this.attachmentFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.attachmentFindControl.FindTableName = "ListAttachmentType";
            this.attachmentFindControl.Label = this.lblAttachmentType;
            this.attachmentFindControl.Location = new System.Drawing.Point(150, 76);
            this.attachmentFindControl.Name = "attachmentFindControl";
            this.attachmentFindControl.Size = new System.Drawing.Size(230, 20);
            this.attachmentFindControl.TabIndex = 9;
            this.attachmentFindControl.ToolTipText = "";
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(44, 48);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(88, 13);
            this.lblTemplate.TabIndex = 53;
            this.lblTemplate.Tag = "";
            this.lblTemplate.Text = "Formatting Model";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // templateFindControl
            // 
            this.templateFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.templateFindControl.FindTableName = "ListFormattingTemplate";
            this.templateFindControl.Label = this.lblTemplate;
            this.templateFindControl.Location = new System.Drawing.Point(150, 48);
            this.templateFindControl.Name = "templateFindControl";
            this.templateFindControl.Size = new System.Drawing.Size(230, 20);
            this.templateFindControl.TabIndex = 8;
            this.templateFindControl.ToolTipText = "";
            // 
            // ControlCHFieldsCenpatico4
            // 
            this.ColumnName = "";
            this.ControlContextKey = "";
            this.Controls.Add(this.grpDocumentGeneration);
            this.Controls.Add(this.btnPollForResponseFiles);
            this.Controls.Add(this.txtSponsorID);
            this.Controls.Add(this.lblSponsorID);
            this.Controls.Add(this.lblSponsorIDQualifierName);
            this.Controls.Add(this.txtPlanSponsorName);
            this.Controls.Add(this.lblPlanSponsorName);
            this.Controls.Add(this.txtInsurerID);
            this.Controls.Add(this.lblInsurerIDQualifierName);
            this.Controls.Add(this.lblInsurerID);
            this.Controls.Add(this.txtInsurerName);
            this.Controls.Add(this.lblInsurerName);
            this.Controls.Add(this.txtReceiverID);
            this.Controls.Add(this.lblReceiverID);
            this.Controls.Add(this.lblReceiverIDQualifierName);
            this.Controls.Add(this.lblSenderIDQualifierName);
            this.Controls.Add(this.lblSubmitterID);
            this.Controls.Add(this.txtSubmitterID);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCHFieldsCenpatico4";
            this.Size = new System.Drawing.Size(574, 344);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubmitterID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSponsorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanSponsorName)).EndInit();
            this.grpDocumentGeneration.ResumeLayout(false);
            this.grpDocumentGeneration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
