/*
 * Edits the settings for one demographics transmission to a claim clearing house: FTP username and
 * password, plus an optional formatting template and attachment type for automatic document
 * generation. InitDOControl reads the bound clearing house and records its uid, its inactive flag
 * and the uid of its first transmission configuration. It enables the poll button only when the
 * clearing house is active and has at least one configuration. ConfigureNewTransmissionSettings
 * writes fixed values onto a new configuration. ConfigureTransmissionSettings saves the child
 * controls' values into the configuration's extra outbound XML. The poll handler relies on the uid
 * that InitDOControl stored.
 */
#region Namepace Imports

using System;
using System.Windows.Forms;
using System.ComponentModel;

using Neo;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;


#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCHFieldsCenpatico4Demographics : PrmDOUserControl, IStandardTransmissionFieldsEditor
    {
        private PrmLabel lblUsername;
        private PrmLabel lblPassword;
        private PrmTextBox txtPassword;
        private PrmButton btnPollForResponseFiles;
        private IContainer components;
        private PrmTextBox txtUsername;
        private PrmGroupBox grpDocumentGeneration;
        private PrmLabel lblAttachmentType;
        private FindTextControl attachmentFindControl;
        private PrmLabel lblTemplate;
        private FindTextControl templateFindControl;
        private PrmCheckBox cbEnableAutoDocumentGeneration;

        Guid _claimClearingHouseUid = Guid.Empty;
        /// <summary>
        /// Starts as true and changes only when InitDOControl reads a clearing house.
        /// </summary>
        bool _isClearingHouseInactive = true;
        /// <summary>
        /// Stays Guid.Empty until InitDOControl finds a transmission configuration on an active
        /// clearing house.
        /// </summary>
        Guid _transmissionConfigurationUid = Guid.Empty;


        #region Constructor

        public ControlCHFieldsCenpatico4Demographics()
        {
            InitializeComponent();

            //   Need to have context defined before data is loaded
            templateFindControl.ControlContext.Clear();
            // The template lookup needs this context before any data loads, so it is set right
            // after the child controls exist.
            templateFindControl.ControlContext.Add("RootObjectType", "Patient");
        }

        #endregion


        #region GetSet Properties

        public string TransmissionType
        {
            // Fixed key that identifies which transmission type this editor handles.
            get { return "Demographics_Cenpatico4"; }
        }

        #endregion



        #region Event Handlers

        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);

            // After the saved values load, an empty attachment type falls back to the
            // generated-document type.
            if (attachmentFindControl.SelectedGuid == System.Guid.Empty)
            {
                attachmentFindControl.LoadData(SystemGuid.AttachmentTypeGeneratedDocument);
                // Flags the default value as a change rather than as loaded data.
                attachmentFindControl.Modified = true;
            }
        }


        public override void InitDOControl(Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            if (dataObject != null && dataObject.GO != null)
            {
                // The bound object is cast directly, so it must be a ListClaimClearingHouse; any
                // other type throws here.
                ListClaimClearingHouse clearingHouse = (ListClaimClearingHouse) dataObject.GO;
                _claimClearingHouseUid = clearingHouse.ClaimClearingHouseUid;
                _isClearingHouseInactive = clearingHouse.Inactive;

                // Polling needs a configuration uid, so an inactive house or an empty or null
                // configuration list disables the button.
                if (!_isClearingHouseInactive && clearingHouse.TransmissionConfigurationClaimClearingHouse != null
                    && clearingHouse.TransmissionConfigurationClaimClearingHouse.Count > 0)
                {
                    // Only the first configuration is used, even when the list holds several.
                    _transmissionConfigurationUid = clearingHouse.TransmissionConfigurationClaimClearingHouse[0].TransmissionConfigurationUid;
                    btnPollForResponseFiles.Enabled = true;
                }
                else
                {
                    btnPollForResponseFiles.Enabled = false;
                }
            }
        }


        /// Called when a new Transaction Configuration needs configrued.
        /// This provides a place to hardcode the configuration for
        /// transmission to a standard carrier that doesn't need the
        /// clearing house administrator to configure.
        public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
        {
            transConfig.Description = "Goodness goes here";
            transConfig.AutoDownload = true;
            transConfig.AutoProcessDownloads = true;
            transConfig.CorepointDownloadProcessorAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.EnrollmentCorepointDownloadProcessor,InterfaceEngine";
            transConfig.AutoSend = true;
            // The export generator is cleared, while the sender, the layout and the key lookup
            // field below name the export path instead.
            transConfig.CorepointDataExportGeneratorAQN = null;
            transConfig.CorepointSenderAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.DemographicsCorepointSender,InterfaceEngine";
            transConfig.ExportXMLLayout = "DemographicCenpatico";
            transConfig.ExportBusinessObjectName = "eDemographicsOutbound";
            transConfig.ExportKeyLookupFieldName = "DemographicsOutboundUid";
            transConfig.AutoQueue = false;
        }



        /// Called when the configuration settings for the specified Carrier
        /// need to be updated on the local database.
        public bool ConfigureTransmissionSettings(TransmissionConfiguration transConfig, bool bBypassRequiredCheck)
        {
            string sAdditionalOutboundXml;

            // Gathers the child controls' keyed values into one outbound XML string. On failure,
            // transConfig is left untouched and false is returned.
            if (! DOControlUtility.SaveDataString(this.Controls, out sAdditionalOutboundXml))
            {
                return false;
            }

            transConfig.AdditionalOutboundXML = sAdditionalOutboundXml;
            return true;
        }

        #endregion

        private void btnPollForResponseFiles_Click(object sender, System.EventArgs e)
        {
            EnrollmentStatusUtils enrollmentStatusUtils = new EnrollmentStatusUtils();
            // An empty or null result means the request was submitted. Any other text is an error
            // to show the user.
            string errorMessage = enrollmentStatusUtils.PollCarrierForResponseFiles(_transmissionConfigurationUid);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                MessageBox.Show(errorMessage, "Enrollment Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string message = "A request has been submitted to download and process available response files from the carrier.";
                message += Environment.NewLine + Environment.NewLine + "Please check the status in a few minutes.";

                MessageBox.Show(message, "Checking For Response Files", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cbEnableAutoDocumentGeneration_CheckedChanged(object sender, EventArgs e)
        {
            // Only the Checked state makes the template and the attachment type mandatory.
            // Unchecked and Indeterminate both make them optional.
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


        #region Component Designer generated code

        /// <summary>
        /// The ControlContextKey values "Username" and "Password" are the keys under which the text
        /// boxes' values are stored in the outbound XML. Both FTP fields are always required, while
        /// the two find controls are required only when the checkbox is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUsername = new PrmTextBox();
            this.lblUsername = new PrmLabel();
            this.lblPassword = new PrmLabel();
            this.txtPassword = new PrmTextBox();
            this.btnPollForResponseFiles = new PrmButton(this.components);
            this.grpDocumentGeneration = new PrmGroupBox(this.components);
            this.cbEnableAutoDocumentGeneration = new PrmCheckBox();
            this.lblAttachmentType = new PrmLabel();
            this.attachmentFindControl = new FindTextControl();
            this.lblTemplate = new PrmLabel();
            this.templateFindControl = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            this.grpDocumentGeneration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.ControlContextKey = "Username";
            this.txtUsername.Label = this.lblUsername;
            this.txtUsername.Location = new System.Drawing.Point(97, 158);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Required = true;
            this.txtUsername.Size = new System.Drawing.Size(155, 21);
            this.txtUsername.TabIndex = 4;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(6, 158);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(78, 13);
            this.lblUsername.TabIndex = 1;
            this.lblUsername.Text = "FTP Username";
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(6, 185);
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
            this.txtPassword.Location = new System.Drawing.Point(97, 184);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Required = true;
            this.txtPassword.Size = new System.Drawing.Size(155, 21);
            this.txtPassword.TabIndex = 5;
            // 
            // btnPollForResponseFiles
            // 
            this.btnPollForResponseFiles.Location = new System.Drawing.Point(277, 158);
            this.btnPollForResponseFiles.Name = "btnPollForResponseFiles";
            this.btnPollForResponseFiles.Size = new System.Drawing.Size(190, 25);
            this.btnPollForResponseFiles.TabIndex = 6;
            this.btnPollForResponseFiles.Text = "Poll For Response Files";
            this.btnPollForResponseFiles.UseVisualStyleBackColor = true;
            this.btnPollForResponseFiles.Click += new System.EventHandler(this.btnPollForResponseFiles_Click);
            // 
            // grpDocumentGeneration
            // 
            this.grpDocumentGeneration.Controls.Add(this.cbEnableAutoDocumentGeneration);
            this.grpDocumentGeneration.Controls.Add(this.lblAttachmentType);
            this.grpDocumentGeneration.Controls.Add(this.attachmentFindControl);
            this.grpDocumentGeneration.Controls.Add(this.lblTemplate);
            this.grpDocumentGeneration.Controls.Add(this.templateFindControl);
            this.grpDocumentGeneration.Location = new System.Drawing.Point(9, 12);
            this.grpDocumentGeneration.Name = "grpDocumentGeneration";
            this.grpDocumentGeneration.Size = new System.Drawing.Size(520, 108);
            this.grpDocumentGeneration.TabIndex = 0;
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
            this.cbEnableAutoDocumentGeneration.TabIndex = 1;
            this.cbEnableAutoDocumentGeneration.Text = "Enable automatic document generation when request submitted to Carrier's FTP site.";
            this.cbEnableAutoDocumentGeneration.UseVisualStyleBackColor = true;
            this.cbEnableAutoDocumentGeneration.CheckedChanged += new System.EventHandler(this.cbEnableAutoDocumentGeneration_CheckedChanged);
            // 
            // lblAttachmentType
            // 
            this.lblAttachmentType.AutoSize = true;
            this.lblAttachmentType.Location = new System.Drawing.Point(44, 76);
            this.lblAttachmentType.Name = "lblAttachmentType";
            this.lblAttachmentType.Size = new System.Drawing.Size(88, 13);
            this.lblAttachmentType.TabIndex = 51;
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
            this.attachmentFindControl.TabIndex = 3;
            this.attachmentFindControl.ToolTipText = "";
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(44, 48);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(88, 13);
            this.lblTemplate.TabIndex = 49;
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
            this.templateFindControl.TabIndex = 2;
            this.templateFindControl.ToolTipText = "";
            // 
            // ControlCHFieldsCenpatico4Demographics
            // 
            this.ColumnName = "";
            this.ControlContextKey = "";
            this.Controls.Add(this.grpDocumentGeneration);
            this.Controls.Add(this.btnPollForResponseFiles);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCHFieldsCenpatico4Demographics";
            this.Size = new System.Drawing.Size(574, 344);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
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
