
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    partial class ControlDirectMailIntegrationPartner
    {
        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxAdminAccountMangement;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox DomainAdminUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDomainAdminUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDirectAccountManagement;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilityAdminUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox FacilityAdminUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDirectMessageService;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox GetMessageByAccountUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox GetDirectMailSummaryUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox GetMessageAttachmentUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox GetMessageUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox SendMessageAttachmentUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox SendMessageUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelGetMessageByAccountUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelGetDirectMailSummaryUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelGetMessageAttachmentUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelGetMessageUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSendMessageAttachmentUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSendMessageUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelDirectMail;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonCreateAccount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox FacilityPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox FacilityUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilityPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilityUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox DomainName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDomainName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox Version;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelVersion;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox FacilityListAccountsUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilityListAccountsUri;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox ServiceUrl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelServiceUrl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonFacilityStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonResetPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilitySubdomain;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox FacilitySubdomain;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilityCertificateActive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox FacilityCertificateActive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox SubdomainRequired;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelDirectMail = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmGroupBoxAdminAccountMangement = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.ServiceUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelServiceUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.Version = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelVersion = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.DomainName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelDomainName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.DomainAdminUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelDomainAdminUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxDirectMessageService = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.GetMessageByAccountUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.GetDirectMailSummaryUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.GetMessageAttachmentUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.GetMessageUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.SendMessageAttachmentUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.SendMessageUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelGetMessageByAccountUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelGetDirectMailSummaryUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelGetMessageAttachmentUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelGetMessageUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSendMessageAttachmentUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSendMessageUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxDirectAccountManagement = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.SubdomainRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.FacilityCertificateActive = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.FacilitySubdomain = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelFacilitySubdomain = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelFacilityCertificateActive = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButtonFacilityStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.FacilityListAccountsUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelFacilityListAccountsUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.FacilityPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.FacilityUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelFacilityPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelFacilityUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelFacilityAdminUri = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.FacilityAdminUri = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmButtonResetPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonCreateAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanelDirectMail.SuspendLayout();
            this.prmGroupBoxAdminAccountMangement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomainName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomainAdminUri)).BeginInit();
            this.prmGroupBoxDirectMessageService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GetMessageByAccountUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetDirectMailSummaryUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetMessageAttachmentUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetMessageUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendMessageAttachmentUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendMessageUri)).BeginInit();
            this.prmGroupBoxDirectAccountManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityCertificateActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilitySubdomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityListAccountsUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityAdminUri)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelDirectMail
            // 
            this.prmPanelDirectMail.AutoScroll = true;
            this.prmPanelDirectMail.ColumnName = "AdditionalOutboundXML";
            this.prmPanelDirectMail.ControlContextKey = "AdditionalOutboundXML";
            this.prmPanelDirectMail.Controls.Add(this.prmGroupBoxAdminAccountMangement);
            this.prmPanelDirectMail.Controls.Add(this.prmGroupBoxDirectMessageService);
            this.prmPanelDirectMail.Controls.Add(this.prmGroupBoxDirectAccountManagement);
            this.prmPanelDirectMail.Location = new System.Drawing.Point(3, 3);
            this.prmPanelDirectMail.MinimumSize = new System.Drawing.Size(605, 440);
            this.prmPanelDirectMail.Name = "prmPanelDirectMail";
            this.prmPanelDirectMail.Size = new System.Drawing.Size(610, 632);
            this.prmPanelDirectMail.TabIndex = 4;
            // 
            // prmGroupBoxAdminAccountMangement
            // 
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.ServiceUrl);
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.prmLabelServiceUrl);
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.Version);
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.prmLabelVersion);
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.DomainName);
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.prmLabelDomainName);
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.DomainAdminUri);
            this.prmGroupBoxAdminAccountMangement.Controls.Add(this.prmLabelDomainAdminUri);
            this.prmGroupBoxAdminAccountMangement.Location = new System.Drawing.Point(3, 3);
            this.prmGroupBoxAdminAccountMangement.Name = "prmGroupBoxAdminAccountMangement";
            this.prmGroupBoxAdminAccountMangement.Size = new System.Drawing.Size(597, 139);
            this.prmGroupBoxAdminAccountMangement.TabIndex = 1;
            this.prmGroupBoxAdminAccountMangement.TabStop = false;
            this.prmGroupBoxAdminAccountMangement.Text = "Admin Account Management";
            // 
            // ServiceUrl
            // 
            this.ServiceUrl.Location = new System.Drawing.Point(190, 20);
            this.ServiceUrl.Name = "ServiceUrl";
            this.ServiceUrl.ReadOnly = true;
            this.ServiceUrl.Size = new System.Drawing.Size(399, 27);
            this.ServiceUrl.TabIndex = 7;
            // 
            // prmLabelServiceUrl
            // 
            this.prmLabelServiceUrl.AutoSize = true;
            this.prmLabelServiceUrl.Location = new System.Drawing.Point(16, 24);
            this.prmLabelServiceUrl.Name = "prmLabelServiceUrl";
            this.prmLabelServiceUrl.Size = new System.Drawing.Size(68, 13);
            this.prmLabelServiceUrl.TabIndex = 6;
            this.prmLabelServiceUrl.Text = "Service URL";
            this.prmLabelServiceUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Version
            // 
            this.Version.Location = new System.Drawing.Point(190, 110);
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Size = new System.Drawing.Size(118, 27);
            this.Version.TabIndex = 5;
            // 
            // prmLabelVersion
            // 
            this.prmLabelVersion.AutoSize = true;
            this.prmLabelVersion.Location = new System.Drawing.Point(15, 113);
            this.prmLabelVersion.Name = "prmLabelVersion";
            this.prmLabelVersion.Size = new System.Drawing.Size(42, 13);
            this.prmLabelVersion.TabIndex = 4;
            this.prmLabelVersion.Text = "Version";
            this.prmLabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DomainName
            // 
            this.DomainName.Location = new System.Drawing.Point(190, 53);
            this.DomainName.Name = "DomainName";
            this.DomainName.ReadOnly = true;
            this.DomainName.Size = new System.Drawing.Size(399, 27);
            this.DomainName.TabIndex = 3;
            // 
            // prmLabelDomainName
            // 
            this.prmLabelDomainName.AutoSize = true;
            this.prmLabelDomainName.Location = new System.Drawing.Point(15, 55);
            this.prmLabelDomainName.Name = "prmLabelDomainName";
            this.prmLabelDomainName.Size = new System.Drawing.Size(74, 13);
            this.prmLabelDomainName.TabIndex = 2;
            this.prmLabelDomainName.Text = "Domain Name";
            this.prmLabelDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DomainAdminUri
            // 
            this.DomainAdminUri.Location = new System.Drawing.Point(190, 83);
            this.DomainAdminUri.Name = "DomainAdminUri";
            this.DomainAdminUri.ReadOnly = true;
            this.DomainAdminUri.Size = new System.Drawing.Size(401, 27);
            this.DomainAdminUri.TabIndex = 1;
            // 
            // prmLabelDomainAdminUri
            // 
            this.prmLabelDomainAdminUri.AutoSize = true;
            this.prmLabelDomainAdminUri.Location = new System.Drawing.Point(15, 85);
            this.prmLabelDomainAdminUri.Name = "prmLabelDomainAdminUri";
            this.prmLabelDomainAdminUri.Size = new System.Drawing.Size(97, 13);
            this.prmLabelDomainAdminUri.TabIndex = 0;
            this.prmLabelDomainAdminUri.Text = "Domain Admin URI";
            this.prmLabelDomainAdminUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxDirectMessageService
            // 
            this.prmGroupBoxDirectMessageService.Controls.Add(this.GetMessageByAccountUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.GetDirectMailSummaryUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.GetMessageAttachmentUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.GetMessageUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.SendMessageAttachmentUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.SendMessageUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.prmLabelGetMessageByAccountUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.prmLabelGetDirectMailSummaryUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.prmLabelGetMessageAttachmentUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.prmLabelGetMessageUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.prmLabelSendMessageAttachmentUri);
            this.prmGroupBoxDirectMessageService.Controls.Add(this.prmLabelSendMessageUri);
            this.prmGroupBoxDirectMessageService.Location = new System.Drawing.Point(3, 395);
            this.prmGroupBoxDirectMessageService.Name = "prmGroupBoxDirectMessageService";
            this.prmGroupBoxDirectMessageService.Size = new System.Drawing.Size(600, 225);
            this.prmGroupBoxDirectMessageService.TabIndex = 3;
            this.prmGroupBoxDirectMessageService.TabStop = false;
            this.prmGroupBoxDirectMessageService.Text = "Direct Message Service";
            // 
            // GetMessageByAccountUri
            // 
            this.GetMessageByAccountUri.Location = new System.Drawing.Point(191, 193);
            this.GetMessageByAccountUri.Name = "GetMessageByAccountUri";
            this.GetMessageByAccountUri.ReadOnly = true;
            this.GetMessageByAccountUri.Size = new System.Drawing.Size(397, 27);
            this.GetMessageByAccountUri.TabIndex = 11;
            // 
            // GetDirectMailSummaryUri
            // 
            this.GetDirectMailSummaryUri.Location = new System.Drawing.Point(191, 159);
            this.GetDirectMailSummaryUri.Name = "GetDirectMailSummaryUri";
            this.GetDirectMailSummaryUri.ReadOnly = true;
            this.GetDirectMailSummaryUri.Size = new System.Drawing.Size(397, 27);
            this.GetDirectMailSummaryUri.TabIndex = 10;
            // 
            // GetMessageAttachmentUri
            // 
            this.GetMessageAttachmentUri.Location = new System.Drawing.Point(191, 126);
            this.GetMessageAttachmentUri.Name = "GetMessageAttachmentUri";
            this.GetMessageAttachmentUri.ReadOnly = true;
            this.GetMessageAttachmentUri.Size = new System.Drawing.Size(397, 27);
            this.GetMessageAttachmentUri.TabIndex = 9;
            // 
            // GetMessageUri
            // 
            this.GetMessageUri.Location = new System.Drawing.Point(191, 95);
            this.GetMessageUri.Name = "GetMessageUri";
            this.GetMessageUri.ReadOnly = true;
            this.GetMessageUri.Size = new System.Drawing.Size(397, 27);
            this.GetMessageUri.TabIndex = 8;
            // 
            // SendMessageAttachmentUri
            // 
            this.SendMessageAttachmentUri.Location = new System.Drawing.Point(191, 61);
            this.SendMessageAttachmentUri.Name = "SendMessageAttachmentUri";
            this.SendMessageAttachmentUri.ReadOnly = true;
            this.SendMessageAttachmentUri.Size = new System.Drawing.Size(397, 27);
            this.SendMessageAttachmentUri.TabIndex = 7;
            // 
            // SendMessageUri
            // 
            this.SendMessageUri.Location = new System.Drawing.Point(191, 27);
            this.SendMessageUri.Name = "SendMessageUri";
            this.SendMessageUri.ReadOnly = true;
            this.SendMessageUri.Size = new System.Drawing.Size(397, 27);
            this.SendMessageUri.TabIndex = 6;
            // 
            // prmLabelGetMessageByAccountUri
            // 
            this.prmLabelGetMessageByAccountUri.AutoSize = true;
            this.prmLabelGetMessageByAccountUri.Location = new System.Drawing.Point(16, 196);
            this.prmLabelGetMessageByAccountUri.Name = "prmLabelGetMessageByAccountUri";
            this.prmLabelGetMessageByAccountUri.Size = new System.Drawing.Size(150, 13);
            this.prmLabelGetMessageByAccountUri.TabIndex = 5;
            this.prmLabelGetMessageByAccountUri.Text = "Get Message By Account URI";
            this.prmLabelGetMessageByAccountUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelGetDirectMailSummaryUri
            // 
            this.prmLabelGetDirectMailSummaryUri.AutoSize = true;
            this.prmLabelGetDirectMailSummaryUri.Location = new System.Drawing.Point(16, 161);
            this.prmLabelGetDirectMailSummaryUri.Name = "prmLabelGetDirectMailSummaryUri";
            this.prmLabelGetDirectMailSummaryUri.Size = new System.Drawing.Size(145, 13);
            this.prmLabelGetDirectMailSummaryUri.TabIndex = 4;
            this.prmLabelGetDirectMailSummaryUri.Text = "Get Direct Messaging Summary URI";
            this.prmLabelGetDirectMailSummaryUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelGetMessageAttachmentUri
            // 
            this.prmLabelGetMessageAttachmentUri.AutoSize = true;
            this.prmLabelGetMessageAttachmentUri.Location = new System.Drawing.Point(16, 128);
            this.prmLabelGetMessageAttachmentUri.Name = "prmLabelGetMessageAttachmentUri";
            this.prmLabelGetMessageAttachmentUri.Size = new System.Drawing.Size(149, 13);
            this.prmLabelGetMessageAttachmentUri.TabIndex = 3;
            this.prmLabelGetMessageAttachmentUri.Text = "Get Message Attachment URI";
            this.prmLabelGetMessageAttachmentUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelGetMessageUri
            // 
            this.prmLabelGetMessageUri.AutoSize = true;
            this.prmLabelGetMessageUri.Location = new System.Drawing.Point(16, 95);
            this.prmLabelGetMessageUri.Name = "prmLabelGetMessageUri";
            this.prmLabelGetMessageUri.Size = new System.Drawing.Size(92, 13);
            this.prmLabelGetMessageUri.TabIndex = 2;
            this.prmLabelGetMessageUri.Text = "Get Message URI";
            this.prmLabelGetMessageUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSendMessageAttachmentUri
            // 
            this.prmLabelSendMessageAttachmentUri.AutoSize = true;
            this.prmLabelSendMessageAttachmentUri.Location = new System.Drawing.Point(14, 61);
            this.prmLabelSendMessageAttachmentUri.Name = "prmLabelSendMessageAttachmentUri";
            this.prmLabelSendMessageAttachmentUri.Size = new System.Drawing.Size(157, 13);
            this.prmLabelSendMessageAttachmentUri.TabIndex = 1;
            this.prmLabelSendMessageAttachmentUri.Text = "Send Message Attachment URI";
            this.prmLabelSendMessageAttachmentUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSendMessageUri
            // 
            this.prmLabelSendMessageUri.AutoSize = true;
            this.prmLabelSendMessageUri.Location = new System.Drawing.Point(14, 31);
            this.prmLabelSendMessageUri.Name = "prmLabelSendMessageUri";
            this.prmLabelSendMessageUri.Size = new System.Drawing.Size(100, 13);
            this.prmLabelSendMessageUri.TabIndex = 0;
            this.prmLabelSendMessageUri.Text = "Send Message URI";
            this.prmLabelSendMessageUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxDirectAccountManagement
            // 
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.SubdomainRequired);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.FacilityCertificateActive);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.FacilitySubdomain);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmLabelFacilityCertificateActive);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmLabelFacilitySubdomain);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmButtonFacilityStatus);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.FacilityListAccountsUri);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmLabelFacilityListAccountsUri);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.FacilityPassword);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.FacilityUserName);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmLabelFacilityPassword);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmLabelFacilityUserName);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmLabelFacilityAdminUri);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.FacilityAdminUri);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmButtonResetPassword);
            this.prmGroupBoxDirectAccountManagement.Controls.Add(this.prmButtonCreateAccount);
            this.prmGroupBoxDirectAccountManagement.Location = new System.Drawing.Point(3, 148);
            this.prmGroupBoxDirectAccountManagement.Name = "prmGroupBoxDirectAccountManagement";
            this.prmGroupBoxDirectAccountManagement.Size = new System.Drawing.Size(598, 241);
            this.prmGroupBoxDirectAccountManagement.TabIndex = 2;
            this.prmGroupBoxDirectAccountManagement.TabStop = false;
            this.prmGroupBoxDirectAccountManagement.Text = "Direct Account Management";
            // 
            // SubdomainRequired
            // 
            this.SubdomainRequired.AutoSize = true;
            this.SubdomainRequired.Enabled = false;
            this.SubdomainRequired.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SubdomainRequired.Location = new System.Drawing.Point(17, 151);
            this.SubdomainRequired.Name = "SubdomainRequired";
            this.SubdomainRequired.Size = new System.Drawing.Size(125, 17);
            this.SubdomainRequired.TabIndex = 14;
            this.SubdomainRequired.Text = "Subdomain Required";
            this.SubdomainRequired.UseVisualStyleBackColor = true;
            // 
            // FacilityCertificateActive
            // 
            this.FacilityCertificateActive.Location = new System.Drawing.Point(189, 181);
            this.FacilityCertificateActive.Name = "FacilityCertificateActive";
            this.FacilityCertificateActive.ReadOnly = true;
            this.FacilityCertificateActive.Size = new System.Drawing.Size(59, 27);
            this.FacilityCertificateActive.TabIndex = 13;
            // 
            // FacilitySubdomain
            // 
            this.FacilitySubdomain.Label = this.prmLabelFacilitySubdomain;
            this.FacilitySubdomain.Location = new System.Drawing.Point(315, 151);
            this.FacilitySubdomain.Name = "FacilitySubdomain";
            this.FacilitySubdomain.ReadOnly = true;
            this.FacilitySubdomain.Size = new System.Drawing.Size(271, 27);
            this.FacilitySubdomain.TabIndex = 12;
            this.FacilitySubdomain.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FacilitySubdomain_KeyPressed);
            // 
            // prmLabelFacilitySubdomain
            // 
            this.prmLabelFacilitySubdomain.AutoSize = true;
            this.prmLabelFacilitySubdomain.Location = new System.Drawing.Point(186, 151);
            this.prmLabelFacilitySubdomain.Name = "prmLabelFacilitySubdomain";
            this.prmLabelFacilitySubdomain.Size = new System.Drawing.Size(95, 13);
            this.prmLabelFacilitySubdomain.TabIndex = 10;
            this.prmLabelFacilitySubdomain.Text = "Facility Subdomain";
            this.prmLabelFacilitySubdomain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelFacilityCertificateActive
            // 
            this.prmLabelFacilityCertificateActive.AutoSize = true;
            this.prmLabelFacilityCertificateActive.Location = new System.Drawing.Point(16, 184);
            this.prmLabelFacilityCertificateActive.Name = "prmLabelFacilityCertificateActive";
            this.prmLabelFacilityCertificateActive.Size = new System.Drawing.Size(122, 13);
            this.prmLabelFacilityCertificateActive.TabIndex = 11;
            this.prmLabelFacilityCertificateActive.Text = "Facility Certificate Active";
            this.prmLabelFacilityCertificateActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmButtonFacilityStatus
            // 
            this.prmButtonFacilityStatus.Location = new System.Drawing.Point(476, 209);
            this.prmButtonFacilityStatus.Name = "prmButtonFacilityStatus";
            this.prmButtonFacilityStatus.Size = new System.Drawing.Size(113, 22);
            this.prmButtonFacilityStatus.TabIndex = 4;
            this.prmButtonFacilityStatus.Text = "Show Facility Status ...";
            this.prmButtonFacilityStatus.UseVisualStyleBackColor = true;
            this.prmButtonFacilityStatus.Click += new System.EventHandler(this.PrmButtonFacilityStatus_Click);
            // 
            // FacilityListAccountsUri
            // 
            this.FacilityListAccountsUri.Location = new System.Drawing.Point(189, 53);
            this.FacilityListAccountsUri.Name = "FacilityListAccountsUri";
            this.FacilityListAccountsUri.ReadOnly = true;
            this.FacilityListAccountsUri.Size = new System.Drawing.Size(399, 27);
            this.FacilityListAccountsUri.TabIndex = 8;
            // 
            // prmLabelFacilityListAccountsUri
            // 
            this.prmLabelFacilityListAccountsUri.AutoSize = true;
            this.prmLabelFacilityListAccountsUri.Location = new System.Drawing.Point(14, 56);
            this.prmLabelFacilityListAccountsUri.Name = "prmLabelFacilityListAccountsUri";
            this.prmLabelFacilityListAccountsUri.Size = new System.Drawing.Size(128, 13);
            this.prmLabelFacilityListAccountsUri.TabIndex = 7;
            this.prmLabelFacilityListAccountsUri.Text = "Facility List Accounts URI";
            this.prmLabelFacilityListAccountsUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FacilityPassword
            // 
            this.FacilityPassword.Location = new System.Drawing.Point(189, 114);
            this.FacilityPassword.Name = "FacilityPassword";
            this.FacilityPassword.PasswordChar = '*';
            this.FacilityPassword.ReadOnly = true;
            this.FacilityPassword.Size = new System.Drawing.Size(272, 27);
            this.FacilityPassword.TabIndex = 5;
            // 
            // FacilityUserName
            // 
            this.FacilityUserName.Location = new System.Drawing.Point(189, 85);
            this.FacilityUserName.Name = "FacilityUserName";
            this.FacilityUserName.ReadOnly = true;
            this.FacilityUserName.Size = new System.Drawing.Size(270, 27);
            this.FacilityUserName.TabIndex = 4;
            // 
            // prmLabelFacilityPassword
            // 
            this.prmLabelFacilityPassword.AutoSize = true;
            this.prmLabelFacilityPassword.Location = new System.Drawing.Point(15, 116);
            this.prmLabelFacilityPassword.Name = "prmLabelFacilityPassword";
            this.prmLabelFacilityPassword.Size = new System.Drawing.Size(88, 13);
            this.prmLabelFacilityPassword.TabIndex = 3;
            this.prmLabelFacilityPassword.Text = "Facility Password";
            this.prmLabelFacilityPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelFacilityUserName
            // 
            this.prmLabelFacilityUserName.AutoSize = true;
            this.prmLabelFacilityUserName.Location = new System.Drawing.Point(15, 85);
            this.prmLabelFacilityUserName.Name = "prmLabelFacilityUserName";
            this.prmLabelFacilityUserName.Size = new System.Drawing.Size(93, 13);
            this.prmLabelFacilityUserName.TabIndex = 2;
            this.prmLabelFacilityUserName.Text = "Facilty User Name";
            this.prmLabelFacilityUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelFacilityAdminUri
            // 
            this.prmLabelFacilityAdminUri.AutoSize = true;
            this.prmLabelFacilityAdminUri.Location = new System.Drawing.Point(13, 22);
            this.prmLabelFacilityAdminUri.Name = "prmLabelFacilityAdminUri";
            this.prmLabelFacilityAdminUri.Size = new System.Drawing.Size(93, 13);
            this.prmLabelFacilityAdminUri.TabIndex = 1;
            this.prmLabelFacilityAdminUri.Text = "Facility Admin URI";
            this.prmLabelFacilityAdminUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FacilityAdminUri
            // 
            this.FacilityAdminUri.Location = new System.Drawing.Point(189, 20);
            this.FacilityAdminUri.Name = "FacilityAdminUri";
            this.FacilityAdminUri.ReadOnly = true;
            this.FacilityAdminUri.Size = new System.Drawing.Size(399, 27);
            this.FacilityAdminUri.TabIndex = 0;
            // 
            // prmButtonResetPassword
            // 
            this.prmButtonResetPassword.Location = new System.Drawing.Point(475, 97);
            this.prmButtonResetPassword.Name = "prmButtonResetPassword";
            this.prmButtonResetPassword.Size = new System.Drawing.Size(112, 22);
            this.prmButtonResetPassword.TabIndex = 9;
            this.prmButtonResetPassword.Text = "Reset Password...";
            this.prmButtonResetPassword.ToolTipText = "Reset facility account password";
            this.prmButtonResetPassword.UseVisualStyleBackColor = true;
            this.prmButtonResetPassword.Click += new System.EventHandler(this.PrmButtonResetPassword_Click);
            // 
            // prmButtonCreateAccount
            // 
            this.prmButtonCreateAccount.Location = new System.Drawing.Point(475, 97);
            this.prmButtonCreateAccount.Name = "prmButtonCreateAccount";
            this.prmButtonCreateAccount.Size = new System.Drawing.Size(113, 22);
            this.prmButtonCreateAccount.TabIndex = 6;
            this.prmButtonCreateAccount.Text = "Create Account...";
            this.prmButtonCreateAccount.ToolTipText = "Generate Facility User Name and Password";
            this.prmButtonCreateAccount.UseVisualStyleBackColor = true;
            this.prmButtonCreateAccount.Click += new System.EventHandler(this.PrmButtonCreateAccount_Click);
            // 
            // ControlDirectMailIntegrationPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.prmPanelDirectMail);
            this.Name = "ControlDirectMailIntegrationPartner";
            this.Size = new System.Drawing.Size(618, 638);
            this.prmPanelDirectMail.ResumeLayout(false);
            this.prmGroupBoxAdminAccountMangement.ResumeLayout(false);
            this.prmGroupBoxAdminAccountMangement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomainName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomainAdminUri)).EndInit();
            this.prmGroupBoxDirectMessageService.ResumeLayout(false);
            this.prmGroupBoxDirectMessageService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GetMessageByAccountUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetDirectMailSummaryUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetMessageAttachmentUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetMessageUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendMessageAttachmentUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendMessageUri)).EndInit();
            this.prmGroupBoxDirectAccountManagement.ResumeLayout(false);
            this.prmGroupBoxDirectAccountManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityCertificateActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilitySubdomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityListAccountsUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityAdminUri)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
