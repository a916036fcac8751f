using System.Windows.Forms;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.Billing;
using cyviRix.Prm.Client.Interfaces;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPracticeSettings
    {
        private void InitializeComponentPart3()
        {
            this.tabPageCreditCard.Selected = false;
            this.tabPageCreditCard.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageCreditCard.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageCreditCard.Size = new System.Drawing.Size(1084, 655);
            this.tabPageCreditCard.TabIndex = 14;
            this.tabPageCreditCard.Title = "Credit Card";
            this.tabPageCreditCard.ToolTip = "Page";
            // 
            // _controlWarningCreditCard
            // 
            this._controlWarningCreditCard.Dock = System.Windows.Forms.DockStyle.Top;
            this._controlWarningCreditCard.HideWarnings = false;
            this._controlWarningCreditCard.IsCloseButtonVisible = false;
            this._controlWarningCreditCard.Location = new System.Drawing.Point(0, 0);
            this._controlWarningCreditCard.Margin = new System.Windows.Forms.Padding(10);
            this._controlWarningCreditCard.Name = "_controlWarningCreditCard";
            this._controlWarningCreditCard.Size = new System.Drawing.Size(1084, 2);
            this._controlWarningCreditCard.TabIndex = 66;
            this._controlWarningCreditCard.Visible = true;
            // 
            // GetNewSessionKeyButton
            // 
            this.GetNewSessionKeyButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GetNewSessionKeyButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.GetNewSessionKeyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetNewSessionKeyButton.Image = null;
            this.GetNewSessionKeyButton.Location = new System.Drawing.Point(398, 479);
            this.GetNewSessionKeyButton.Name = "GetNewSessionKeyButton";
            this.GetNewSessionKeyButton.Size = new System.Drawing.Size(175, 27);
            this.GetNewSessionKeyButton.TabIndex = 43;
            this.GetNewSessionKeyButton.Text = "Get New Session Key";
            this.GetNewSessionKeyButton.UseVisualStyleBackColor = true;
            this.GetNewSessionKeyButton.Click += new System.EventHandler(this.GetNewSessionKeyButton_Click);
            // 
            // ViewServiceCallLogButton
            // 
            this.ViewServiceCallLogButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewServiceCallLogButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ViewServiceCallLogButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ViewServiceCallLogButton.Image = null;
            this.ViewServiceCallLogButton.Location = new System.Drawing.Point(14, 479);
            this.ViewServiceCallLogButton.Name = "ViewServiceCallLogButton";
            this.ViewServiceCallLogButton.Size = new System.Drawing.Size(175, 27);
            this.ViewServiceCallLogButton.TabIndex = 42;
            this.ViewServiceCallLogButton.Text = "View Service Calls";
            this.ViewServiceCallLogButton.UseVisualStyleBackColor = true;
            this.ViewServiceCallLogButton.Click += new System.EventHandler(this.ViewServiceCallLogButton_Click);
            // 
            // ImportCreditCardConfigurationButton
            // 
            this.ImportCreditCardConfigurationButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportCreditCardConfigurationButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ImportCreditCardConfigurationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportCreditCardConfigurationButton.Image = null;
            this.ImportCreditCardConfigurationButton.Location = new System.Drawing.Point(589, 479);
            this.ImportCreditCardConfigurationButton.Name = "ImportCreditCardConfigurationButton";
            this.ImportCreditCardConfigurationButton.Size = new System.Drawing.Size(175, 27);
            this.ImportCreditCardConfigurationButton.TabIndex = 41;
            this.ImportCreditCardConfigurationButton.Text = "Import Configuration ...";
            this.ImportCreditCardConfigurationButton.UseVisualStyleBackColor = true;
            this.ImportCreditCardConfigurationButton.Click += new System.EventHandler(this.ImportCreditCardConfigurationButton_Click);
            // 
            // EditCreditCardConfigurationButton
            // 
            this.EditCreditCardConfigurationButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditCreditCardConfigurationButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.EditCreditCardConfigurationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditCreditCardConfigurationButton.Image = null;
            this.EditCreditCardConfigurationButton.Location = new System.Drawing.Point(207, 479);
            this.EditCreditCardConfigurationButton.Name = "EditCreditCardConfigurationButton";
            this.EditCreditCardConfigurationButton.Size = new System.Drawing.Size(175, 27);
            this.EditCreditCardConfigurationButton.TabIndex = 40;
            this.EditCreditCardConfigurationButton.Text = "Edit Configuration";
            this.EditCreditCardConfigurationButton.UseVisualStyleBackColor = true;
            this.EditCreditCardConfigurationButton.Click += new System.EventHandler(this.EditCreditCardConfigurationButton_Click);
            // 
            // _groupBoxEasyPay
            // 
            this._groupBoxEasyPay.ActionStateData = null;
            this._groupBoxEasyPay.ActionStates = null;
            this._groupBoxEasyPay.Controls.Add(this.MerchantIdPerFinancialCenterWarningMessage);
            this._groupBoxEasyPay.Controls.Add(this.MerchantIdPerFinancialCenterCheckBox);
            this._groupBoxEasyPay.Controls.Add(this.RequestSignatureOnCreditCardReceipt);
            this._groupBoxEasyPay.Controls.Add(this.LogServiceCallReturnValueCheckBox);
            this._groupBoxEasyPay.Controls.Add(this.AuthenticateTokenExpirationLabel);
            this._groupBoxEasyPay.Controls.Add(this.AuthenticateTokenExpirationTextBox);
            this._groupBoxEasyPay.Controls.Add(this.EnableCreditCardProcessingCheckBox);
            this._groupBoxEasyPay.Controls.Add(this.LogServiceCallsCheckBox);
            this._groupBoxEasyPay.Controls.Add(this.findDefaultCreditCardBatchOwner);
            this._groupBoxEasyPay.Controls.Add(this.DefaultBatchOwnerLabel);
            this._groupBoxEasyPay.Controls.Add(this.SessionKeyExpirationLabel);
            this._groupBoxEasyPay.Controls.Add(this.SessionKeyExpirationTextBox);
            this._groupBoxEasyPay.Controls.Add(this.SessionKeyLabel);
            this._groupBoxEasyPay.Controls.Add(this.SessionKeyTextBox);
            this._groupBoxEasyPay.Controls.Add(this.ApiCredentialsUriLabel);
            this._groupBoxEasyPay.Controls.Add(this.ApiCredentialsUriTextBox);
            this._groupBoxEasyPay.Controls.Add(this.MerchantIDLabel);
            this._groupBoxEasyPay.Controls.Add(this.MerchantIDTextBox);
            this._groupBoxEasyPay.Controls.Add(this.BaseUriLabel);
            this._groupBoxEasyPay.Controls.Add(this.BaseUriTextBox);
            this._groupBoxEasyPay.Controls.Add(this.EncryptionKeyLabel);
            this._groupBoxEasyPay.Controls.Add(this.EncryptionKeyTextBox);
            this._groupBoxEasyPay.Controls.Add(this.EindexLabel);
            this._groupBoxEasyPay.Controls.Add(this.EindexTextBox);
            this._groupBoxEasyPay.Controls.Add(this.AuthenticateTokenLabel);
            this._groupBoxEasyPay.Controls.Add(this.AuthenticateTokenTextBox);
            this._groupBoxEasyPay.Controls.Add(this.AuthenticateAccountCodeLabel);
            this._groupBoxEasyPay.Controls.Add(this.AuthenticateAccountCodeTextBox);
            this._groupBoxEasyPay.Location = new System.Drawing.Point(11, 16);
            this._groupBoxEasyPay.Margin = new System.Windows.Forms.Padding(8);
            this._groupBoxEasyPay.Name = "_groupBoxEasyPay";
            this._groupBoxEasyPay.Padding = new System.Windows.Forms.Padding(8);
            this._groupBoxEasyPay.Size = new System.Drawing.Size(756, 447);
            this._groupBoxEasyPay.TabIndex = 39;
            this._groupBoxEasyPay.TabStop = false;
            this._groupBoxEasyPay.Text = " Credit Card Configuration";
            // 
            // MerchantIdPerFinancialCenterWarningMessage
            // 
            this.MerchantIdPerFinancialCenterWarningMessage.ActionStateData = null;
            this.MerchantIdPerFinancialCenterWarningMessage.ActionStates = null;
            this.MerchantIdPerFinancialCenterWarningMessage.AutoSize = true;
            this.MerchantIdPerFinancialCenterWarningMessage.Location = new System.Drawing.Point(45, 244);
            this.MerchantIdPerFinancialCenterWarningMessage.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.MerchantIdPerFinancialCenterWarningMessage.Name = "MerchantIdPerFinancialCenterWarningMessage";
            this.MerchantIdPerFinancialCenterWarningMessage.Size = new System.Drawing.Size(480, 13);
            this.MerchantIdPerFinancialCenterWarningMessage.TabIndex = 66;
            this.MerchantIdPerFinancialCenterWarningMessage.Text = ("Setting individual merchant ID\'s in not permissible with out first enabling Depos" +
    "its by Financial Center.");
            this.MerchantIdPerFinancialCenterWarningMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MerchantIdPerFinancialCenterCheckBox
            // 
            this.MerchantIdPerFinancialCenterCheckBox.Actions = null;
            this.MerchantIdPerFinancialCenterCheckBox.ActionStateData = null;
            this.MerchantIdPerFinancialCenterCheckBox.ActionStates = null;
            this.MerchantIdPerFinancialCenterCheckBox.AutoSize = true;
            this.MerchantIdPerFinancialCenterCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.MerchantIdPerFinancialCenterCheckBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.MerchantIdPerFinancialCenterCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MerchantIdPerFinancialCenterCheckBox.Location = new System.Drawing.Point(19, 224);
            this.MerchantIdPerFinancialCenterCheckBox.Name = "MerchantIdPerFinancialCenterCheckBox";
            this.MerchantIdPerFinancialCenterCheckBox.Size = new System.Drawing.Size(194, 17);
            this.MerchantIdPerFinancialCenterCheckBox.TabIndex = 65;
            this.MerchantIdPerFinancialCenterCheckBox.Text = "Set Merchant ID by Financial Center";
            this.MerchantIdPerFinancialCenterCheckBox.UseVisualStyleBackColor = true;
            // 
            // RequestSignatureOnCreditCardReceipt
            // 
            this.RequestSignatureOnCreditCardReceipt.Actions = null;
            this.RequestSignatureOnCreditCardReceipt.ActionStateData = null;
            this.RequestSignatureOnCreditCardReceipt.ActionStates = null;
            this.RequestSignatureOnCreditCardReceipt.AutoSize = true;
            this.RequestSignatureOnCreditCardReceipt.ColumnName = "RequestSignatureOnCreditCardReceipt";
            this.RequestSignatureOnCreditCardReceipt.ControlContextKey = "RequestSignatureOnCreditCardReceipt";
            this.RequestSignatureOnCreditCardReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.RequestSignatureOnCreditCardReceipt.Location = new System.Drawing.Point(308, 415);
            this.RequestSignatureOnCreditCardReceipt.Name = "RequestSignatureOnCreditCardReceipt";
            this.RequestSignatureOnCreditCardReceipt.Size = new System.Drawing.Size(199, 17);
            this.RequestSignatureOnCreditCardReceipt.TabIndex = 64;
            this.RequestSignatureOnCreditCardReceipt.Text = "Allow Online Signatures On Receipts";
            this.RequestSignatureOnCreditCardReceipt.UseVisualStyleBackColor = true;
            // 
            // LogServiceCallReturnValueCheckBox
            // 
            this.LogServiceCallReturnValueCheckBox.Actions = null;
            this.LogServiceCallReturnValueCheckBox.ActionStateData = null;
            this.LogServiceCallReturnValueCheckBox.ActionStates = null;
            this.LogServiceCallReturnValueCheckBox.AutoSize = true;
            this.LogServiceCallReturnValueCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.LogServiceCallReturnValueCheckBox.Location = new System.Drawing.Point(308, 392);
            this.LogServiceCallReturnValueCheckBox.Name = "LogServiceCallReturnValueCheckBox";
            this.LogServiceCallReturnValueCheckBox.Size = new System.Drawing.Size(168, 17);
            this.LogServiceCallReturnValueCheckBox.TabIndex = 63;
            this.LogServiceCallReturnValueCheckBox.Text = "Log Service Call Return Value";
            this.LogServiceCallReturnValueCheckBox.ToolTipText = ("Flag indicating if the return values from the credit card API service should be " +
    "logged to the Dralano database.  This information can be used in debugging credit" +
    " card processing issues.");
            this.LogServiceCallReturnValueCheckBox.UseVisualStyleBackColor = true;
            // 
            // AuthenticateTokenExpirationLabel
            // 
            this.AuthenticateTokenExpirationLabel.ActionStateData = null;
            this.AuthenticateTokenExpirationLabel.ActionStates = null;
            this.AuthenticateTokenExpirationLabel.AutoSize = true;
            this.AuthenticateTokenExpirationLabel.Location = new System.Drawing.Point(16, 80);
            this.AuthenticateTokenExpirationLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.AuthenticateTokenExpirationLabel.Name = "AuthenticateTokenExpirationLabel";
            this.AuthenticateTokenExpirationLabel.Size = new System.Drawing.Size(150, 13);
            this.AuthenticateTokenExpirationLabel.TabIndex = 62;
            this.AuthenticateTokenExpirationLabel.Text = "Authenticate Token Expiration";
            this.AuthenticateTokenExpirationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AuthenticateTokenExpirationLabel.ToolTipText = ("Authenticate Token Expiration date is the date when the Authenticate Token expire" +
    "s.  A new token must be obtained by the PRM customer.");
            // 
            // AuthenticateTokenExpirationTextBox
            // 
            this.AuthenticateTokenExpirationTextBox.ActionStateData = null;
            this.AuthenticateTokenExpirationTextBox.ActionStates = null;
            this.AuthenticateTokenExpirationTextBox.Label = this.AuthenticateTokenExpirationLabel;
            this.AuthenticateTokenExpirationTextBox.Location = new System.Drawing.Point(173, 76);
            this.AuthenticateTokenExpirationTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.AuthenticateTokenExpirationTextBox.Name = "AuthenticateTokenExpirationTextBox";
            this.AuthenticateTokenExpirationTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.AuthenticateTokenExpirationTextBox.ReadOnly = true;
            this.AuthenticateTokenExpirationTextBox.Size = new System.Drawing.Size(443, 22);
            this.AuthenticateTokenExpirationTextBox.TabIndex = 61;
            // 
            // EnableCreditCardProcessingCheckBox
            // 
            this.EnableCreditCardProcessingCheckBox.Actions = null;
            this.EnableCreditCardProcessingCheckBox.ActionStateData = null;
            this.EnableCreditCardProcessingCheckBox.ActionStates = null;
            this.EnableCreditCardProcessingCheckBox.AutoSize = true;
            this.EnableCreditCardProcessingCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.EnableCreditCardProcessingCheckBox.Location = new System.Drawing.Point(19, 415);
            this.EnableCreditCardProcessingCheckBox.Name = "EnableCreditCardProcessingCheckBox";
            this.EnableCreditCardProcessingCheckBox.Size = new System.Drawing.Size(213, 17);
            this.EnableCreditCardProcessingCheckBox.TabIndex = 60;
            this.EnableCreditCardProcessingCheckBox.Text = "Enable Credit Card Payment Processing";
            this.EnableCreditCardProcessingCheckBox.ToolTipText = "Checked, feature is turned on.  Unchecked, feature is turned off.";
            this.EnableCreditCardProcessingCheckBox.UseVisualStyleBackColor = true;
            this.EnableCreditCardProcessingCheckBox.CheckedChanged += new System.EventHandler(this.EnableCreditCardProcessingCheckBox_CheckedChanged);
            // 
            // LogServiceCallsCheckBox
            // 
            this.LogServiceCallsCheckBox.Actions = null;
            this.LogServiceCallsCheckBox.ActionStateData = null;
            this.LogServiceCallsCheckBox.ActionStates = null;
            this.LogServiceCallsCheckBox.AutoSize = true;
            this.LogServiceCallsCheckBox.Checked = true;
            this.LogServiceCallsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LogServiceCallsCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.LogServiceCallsCheckBox.Location = new System.Drawing.Point(19, 392);
            this.LogServiceCallsCheckBox.Name = "LogServiceCallsCheckBox";
            this.LogServiceCallsCheckBox.Size = new System.Drawing.Size(108, 17);
            this.LogServiceCallsCheckBox.TabIndex = 59;
            this.LogServiceCallsCheckBox.Text = "Log Service Calls";
            this.LogServiceCallsCheckBox.ToolTipText = ("Flag indicating if calls to the credit card API service should be logged to the " +
    "Dralano database.  This information can be used in debugging credit card processin" +
    "g issues.");
            this.LogServiceCallsCheckBox.UseVisualStyleBackColor = true;
            this.LogServiceCallsCheckBox.CheckedChanged += new System.EventHandler(this.LogServiceCallsCheckBox_CheckedChanged);
            // 
            // findDefaultCreditCardBatchOwner
            // 
            this.findDefaultCreditCardBatchOwner.ActionStateData = null;
            this.findDefaultCreditCardBatchOwner.ActionStates = null;
            this.findDefaultCreditCardBatchOwner.BackColor = System.Drawing.Color.White;
            this.findDefaultCreditCardBatchOwner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDefaultCreditCardBatchOwner.ColumnName = "";
            this.findDefaultCreditCardBatchOwner.ControlContextKey = "";
            this.findDefaultCreditCardBatchOwner.DisplayOrderColumn = null;
            this.findDefaultCreditCardBatchOwner.FindTableName = "ViewFindUser";
            this.findDefaultCreditCardBatchOwner.Location = new System.Drawing.Point(281, 356);
            this.findDefaultCreditCardBatchOwner.Name = "findDefaultCreditCardBatchOwner";
            this.findDefaultCreditCardBatchOwner.Size = new System.Drawing.Size(335, 24);
            this.findDefaultCreditCardBatchOwner.TabIndex = 58;
            this.findDefaultCreditCardBatchOwner.ToolTipText = "";
            // 
            // DefaultBatchOwnerLabel
            // 
            this.DefaultBatchOwnerLabel.ActionStateData = null;
            this.DefaultBatchOwnerLabel.ActionStates = null;
            this.DefaultBatchOwnerLabel.AutoSize = true;
            this.DefaultBatchOwnerLabel.Location = new System.Drawing.Point(16, 361);
            this.DefaultBatchOwnerLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.DefaultBatchOwnerLabel.Name = "DefaultBatchOwnerLabel";
            this.DefaultBatchOwnerLabel.Size = new System.Drawing.Size(233, 13);
            this.DefaultBatchOwnerLabel.TabIndex = 57;
            this.DefaultBatchOwnerLabel.Text = "Default batch owner for system created batches";
            this.DefaultBatchOwnerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DefaultBatchOwnerLabel.ToolTipText = "Used to set the default batch owner for system created batches.";
            // 
            // SessionKeyExpirationLabel
            // 
            this.SessionKeyExpirationLabel.ActionStateData = null;
            this.SessionKeyExpirationLabel.ActionStates = null;
            this.SessionKeyExpirationLabel.AutoSize = true;
            this.SessionKeyExpirationLabel.Location = new System.Drawing.Point(16, 330);
            this.SessionKeyExpirationLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.SessionKeyExpirationLabel.Name = "SessionKeyExpirationLabel";
            this.SessionKeyExpirationLabel.Size = new System.Drawing.Size(114, 13);
            this.SessionKeyExpirationLabel.TabIndex = 56;
            this.SessionKeyExpirationLabel.Text = "Session Key Expiration";
            this.SessionKeyExpirationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SessionKeyExpirationLabel.ToolTipText = ("Session Key Expiration date is the date when the Session Key expires.  A new Sessio" +
    "n Key will automatically be requested by the Dralano framework.");
            // 
            // SessionKeyExpirationTextBox
            // 
            this.SessionKeyExpirationTextBox.ActionStateData = null;
            this.SessionKeyExpirationTextBox.ActionStates = null;
            this.SessionKeyExpirationTextBox.Location = new System.Drawing.Point(173, 327);
            this.SessionKeyExpirationTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.SessionKeyExpirationTextBox.Name = "SessionKeyExpirationTextBox";
            this.SessionKeyExpirationTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.SessionKeyExpirationTextBox.ReadOnly = true;
            this.SessionKeyExpirationTextBox.Size = new System.Drawing.Size(443, 22);
            this.SessionKeyExpirationTextBox.TabIndex = 55;
            // 
            // SessionKeyLabel
            // 
            this.SessionKeyLabel.ActionStateData = null;
            this.SessionKeyLabel.ActionStates = null;
            this.SessionKeyLabel.AutoSize = true;
            this.SessionKeyLabel.Location = new System.Drawing.Point(16, 302);
            this.SessionKeyLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.SessionKeyLabel.Name = "SessionKeyLabel";
            this.SessionKeyLabel.Size = new System.Drawing.Size(65, 13);
            this.SessionKeyLabel.TabIndex = 54;
            this.SessionKeyLabel.Text = "Session Key";
            this.SessionKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SessionKeyLabel.ToolTipText = ("The Session Key is required for all credit card processing API calls.  It is ret" +
    "urned by the credit card authentication process.");
            // 
            // SessionKeyTextBox
            // 
            this.SessionKeyTextBox.ActionStateData = null;
            this.SessionKeyTextBox.ActionStates = null;
            this.SessionKeyTextBox.Label = this.SessionKeyLabel;
            this.SessionKeyTextBox.Location = new System.Drawing.Point(173, 299);
            this.SessionKeyTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.SessionKeyTextBox.Name = "SessionKeyTextBox";
            this.SessionKeyTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.SessionKeyTextBox.ReadOnly = true;
            this.SessionKeyTextBox.Size = new System.Drawing.Size(443, 22);
            this.SessionKeyTextBox.TabIndex = 53;
            // 
            // ApiCredentialsUriLabel
            // 
            this.ApiCredentialsUriLabel.ActionStateData = null;
            this.ApiCredentialsUriLabel.ActionStates = null;
            this.ApiCredentialsUriLabel.AutoSize = true;
            this.ApiCredentialsUriLabel.Location = new System.Drawing.Point(16, 270);
            this.ApiCredentialsUriLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.ApiCredentialsUriLabel.Name = "ApiCredentialsUriLabel";
            this.ApiCredentialsUriLabel.Size = new System.Drawing.Size(87, 13);
            this.ApiCredentialsUriLabel.TabIndex = 52;
            this.ApiCredentialsUriLabel.Text = "ApiCredentialsUri";
            this.ApiCredentialsUriLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ApiCredentialsUriLabel.ToolTipText = ("The ApiCredentialsUri is customer specific and must be obtained from credit card" +
    " processing vendor.  Base URL for credit card API service.");
            // 
            // ApiCredentialsUriTextBox
            // 
            this.ApiCredentialsUriTextBox.ActionStateData = null;
            this.ApiCredentialsUriTextBox.ActionStates = null;
            this.ApiCredentialsUriTextBox.Label = this.ApiCredentialsUriLabel;
            this.ApiCredentialsUriTextBox.Location = new System.Drawing.Point(173, 270);
            this.ApiCredentialsUriTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.ApiCredentialsUriTextBox.Name = "ApiCredentialsUriTextBox";
            this.ApiCredentialsUriTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.ApiCredentialsUriTextBox.ReadOnly = true;
            this.ApiCredentialsUriTextBox.Size = new System.Drawing.Size(443, 22);
            this.ApiCredentialsUriTextBox.TabIndex = 51;
            // 
            // MerchantIDLabel
            // 
            this.MerchantIDLabel.ActionStateData = null;
            this.MerchantIDLabel.ActionStates = null;
            this.MerchantIDLabel.AutoSize = true;
            this.MerchantIDLabel.Location = new System.Drawing.Point(16, 194);
            this.MerchantIDLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.MerchantIDLabel.Name = "MerchantIDLabel";
            this.MerchantIDLabel.Size = new System.Drawing.Size(66, 13);
            this.MerchantIDLabel.TabIndex = 50;
            this.MerchantIDLabel.Text = "Merchant ID";
            this.MerchantIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MerchantIDLabel.ToolTipText = "The Merchant ID is customer specific and must be obtained from the credit card p" +
    "rocessing vendor.";
            // 
            // MerchantIDTextBox
            // 
            this.MerchantIDTextBox.ActionStateData = null;
            this.MerchantIDTextBox.ActionStates = null;
            this.MerchantIDTextBox.Label = this.MerchantIDLabel;
            this.MerchantIDTextBox.Location = new System.Drawing.Point(173, 192);
            this.MerchantIDTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.MerchantIDTextBox.Name = "MerchantIDTextBox";
            this.MerchantIDTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.MerchantIDTextBox.ReadOnly = true;
            this.MerchantIDTextBox.Size = new System.Drawing.Size(443, 22);
            this.MerchantIDTextBox.TabIndex = 49;
            // 
            // BaseUriLabel
            // 
            this.BaseUriLabel.ActionStateData = null;
            this.BaseUriLabel.ActionStates = null;
            this.BaseUriLabel.AutoSize = true;
            this.BaseUriLabel.Location = new System.Drawing.Point(16, 166);
            this.BaseUriLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.BaseUriLabel.Name = "BaseUriLabel";
            this.BaseUriLabel.Size = new System.Drawing.Size(47, 13);
            this.BaseUriLabel.TabIndex = 48;
            this.BaseUriLabel.Text = "Base Uri";
            this.BaseUriLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BaseUriLabel.ToolTipText = ("The Base Uri is customer specific and must be obtained from credit card process" +
    "ing vendor.  Base URL for the various web widgets.");
            // 
            // BaseUriTextBox
            // 
            this.BaseUriTextBox.ActionStateData = null;
            this.BaseUriTextBox.ActionStates = null;
            this.BaseUriTextBox.Label = this.BaseUriLabel;
            this.BaseUriTextBox.Location = new System.Drawing.Point(173, 163);
            this.BaseUriTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.BaseUriTextBox.Name = "BaseUriTextBox";
            this.BaseUriTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.BaseUriTextBox.ReadOnly = true;
            this.BaseUriTextBox.Size = new System.Drawing.Size(443, 22);
            this.BaseUriTextBox.TabIndex = 47;
            // 
            // EncryptionKeyLabel
            // 
            this.EncryptionKeyLabel.ActionStateData = null;
            this.EncryptionKeyLabel.ActionStates = null;
            this.EncryptionKeyLabel.AutoSize = true;
            this.EncryptionKeyLabel.Location = new System.Drawing.Point(16, 134);
            this.EncryptionKeyLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.EncryptionKeyLabel.Name = "EncryptionKeyLabel";
            this.EncryptionKeyLabel.Size = new System.Drawing.Size(78, 13);
            this.EncryptionKeyLabel.TabIndex = 46;
            this.EncryptionKeyLabel.Text = "Encryption Key";
            this.EncryptionKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EncryptionKeyLabel.ToolTipText = ("The Encryption Key is customer specific and must be obtained from the credit car" +
    "d processing vendor.  Used with Eindex to encrypt data being sent to credit card" +
    " processing vendor.");
            // 
            // EncryptionKeyTextBox
            // 
            this.EncryptionKeyTextBox.ActionStateData = null;
            this.EncryptionKeyTextBox.ActionStates = null;
            this.EncryptionKeyTextBox.Label = this.EncryptionKeyLabel;
            this.EncryptionKeyTextBox.Location = new System.Drawing.Point(173, 134);
            this.EncryptionKeyTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.EncryptionKeyTextBox.Name = "EncryptionKeyTextBox";
            this.EncryptionKeyTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.EncryptionKeyTextBox.ReadOnly = true;
            this.EncryptionKeyTextBox.Size = new System.Drawing.Size(443, 22);
            this.EncryptionKeyTextBox.TabIndex = 45;
            // 
            // EindexLabel
            // 
            this.EindexLabel.ActionStateData = null;
            this.EindexLabel.ActionStates = null;
            this.EindexLabel.AutoSize = true;
            this.EindexLabel.Location = new System.Drawing.Point(16, 106);
            this.EindexLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.EindexLabel.Name = "EindexLabel";
            this.EindexLabel.Size = new System.Drawing.Size(39, 13);
            this.EindexLabel.TabIndex = 44;
            this.EindexLabel.Text = "Eindex";
            this.EindexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EindexLabel.ToolTipText = ("The Eindex is customer specific and must be obtained from the credit card proces" +
    "sing vendor.  Used with Encryption Key to encrypt data being sent to credit card" +
    " processing vendor.");
            // 
            // EindexTextBox
            // 
            this.EindexTextBox.ActionStateData = null;
            this.EindexTextBox.ActionStates = null;
            this.EindexTextBox.Label = this.EindexLabel;
            this.EindexTextBox.Location = new System.Drawing.Point(173, 105);
            this.EindexTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.EindexTextBox.Name = "EindexTextBox";
            this.EindexTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.EindexTextBox.ReadOnly = true;
            this.EindexTextBox.Size = new System.Drawing.Size(443, 22);
            this.EindexTextBox.TabIndex = 43;
            // 
            // AuthenticateTokenLabel
            // 
            this.AuthenticateTokenLabel.ActionStateData = null;
            this.AuthenticateTokenLabel.ActionStates = null;
            this.AuthenticateTokenLabel.AutoSize = true;
            this.AuthenticateTokenLabel.Location = new System.Drawing.Point(16, 51);
            this.AuthenticateTokenLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.AuthenticateTokenLabel.Name = "AuthenticateTokenLabel";
            this.AuthenticateTokenLabel.Size = new System.Drawing.Size(101, 13);
            this.AuthenticateTokenLabel.TabIndex = 42;
            this.AuthenticateTokenLabel.Text = "Authenticate Token";
            this.AuthenticateTokenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AuthenticateTokenLabel.ToolTipText = ("The Authenticate Token is customer specific and must be obtained from the credit " +
    "card processing vendor.");
            // 
            // AuthenticateTokenTextBox
            // 
            this.AuthenticateTokenTextBox.ActionStateData = null;
            this.AuthenticateTokenTextBox.ActionStates = null;
            this.AuthenticateTokenTextBox.Label = this.AuthenticateTokenLabel;
            this.AuthenticateTokenTextBox.Location = new System.Drawing.Point(173, 47);
            this.AuthenticateTokenTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.AuthenticateTokenTextBox.Name = "AuthenticateTokenTextBox";
            this.AuthenticateTokenTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.AuthenticateTokenTextBox.ReadOnly = true;
            this.AuthenticateTokenTextBox.Size = new System.Drawing.Size(443, 22);
            this.AuthenticateTokenTextBox.TabIndex = 41;
            // 
            // AuthenticateAccountCodeLabel
            // 
            this.AuthenticateAccountCodeLabel.ActionStateData = null;
            this.AuthenticateAccountCodeLabel.ActionStates = null;
            this.AuthenticateAccountCodeLabel.AutoSize = true;
            this.AuthenticateAccountCodeLabel.Location = new System.Drawing.Point(16, 24);
            this.AuthenticateAccountCodeLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.AuthenticateAccountCodeLabel.Name = "AuthenticateAccountCodeLabel";
            this.AuthenticateAccountCodeLabel.Size = new System.Drawing.Size(138, 13);
            this.AuthenticateAccountCodeLabel.TabIndex = 40;
            this.AuthenticateAccountCodeLabel.Text = "Authenticate Account Code";
            this.AuthenticateAccountCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AuthenticateAccountCodeLabel.ToolTipText = ("The Authenticate Account Code is customer specific and must be obtained from the" +
    " credit card processing vendor.");
            // 
            // AuthenticateAccountCodeTextBox
            // 
            this.AuthenticateAccountCodeTextBox.ActionStateData = null;
            this.AuthenticateAccountCodeTextBox.ActionStates = null;
            this.AuthenticateAccountCodeTextBox.Label = this.AuthenticateAccountCodeLabel;
            this.AuthenticateAccountCodeTextBox.Location = new System.Drawing.Point(173, 19);
            this.AuthenticateAccountCodeTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.AuthenticateAccountCodeTextBox.Name = "AuthenticateAccountCodeTextBox";
            this.AuthenticateAccountCodeTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.AuthenticateAccountCodeTextBox.ReadOnly = true;
            this.AuthenticateAccountCodeTextBox.Size = new System.Drawing.Size(443, 22);
            this.AuthenticateAccountCodeTextBox.TabIndex = 39;
            // 
            // configurationFeedbackLabel
            // 
            this.configurationFeedbackLabel.ActionStateData = null;
            this.configurationFeedbackLabel.ActionStates = null;
            this.configurationFeedbackLabel.Location = new System.Drawing.Point(30, 340);
            this.configurationFeedbackLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.configurationFeedbackLabel.Name = "configurationFeedbackLabel";
            this.configurationFeedbackLabel.Size = new System.Drawing.Size(1035, 62);
            this.configurationFeedbackLabel.TabIndex = 19;
            this.configurationFeedbackLabel.Text = " ";
            this.configurationFeedbackLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tabPageStatement
            // 
            this._tabPageStatement.BackColor = System.Drawing.Color.White;
            this._tabPageStatement.Controls.Add(this._radioDueUponReceipt);
            this._tabPageStatement.Controls.Add(this._radioDueInDays);
            this._tabPageStatement.Controls.Add(this._checkBoxStatementPortalOptIn);
            this._tabPageStatement.Controls.Add(this.statementModelFindControl);
            this._tabPageStatement.Controls.Add(this.prmLabelExcludeSuperbillStatus);
            this._tabPageStatement.Controls.Add(this.findTextControlExcludeSuperbillStatus);
            this._tabPageStatement.Controls.Add(this.prmLabelStatementFooter);
            this._tabPageStatement.Controls.Add(this._textBoxStatementFooter);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludeProcedureCode);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludePaymentReferenceNumber);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludeLastFileDate);
            this._tabPageStatement.Controls.Add(this._checkBoxSuppressZeroDollarProcedures);
            this._tabPageStatement.Controls.Add(this._checkBoxIncludeReferringProvider);
            this._tabPageStatement.Controls.Add(this.prmCheckBoxInsuranceBalanceOnlySuperbills);
            this._tabPageStatement.Controls.Add(this.prmGroupBoxDunning);
            this._tabPageStatement.Controls.Add(this._prmCheckBoxFinancialCenter);
            this._tabPageStatement.Controls.Add(this._labelStatementDueDays);
            this._tabPageStatement.Controls.Add(this._numericUpDownDueDays);
            this._tabPageStatement.Controls.Add(this.prmStatementMinimumAmount);
            this._tabPageStatement.Controls.Add(this.prmLabelMinimumStatementAmount);
            this._tabPageStatement.Controls.Add(this._labelStatementCycleDays);
            this._tabPageStatement.Controls.Add(this._numericUpDownCycleDays);
            this._tabPageStatement.Controls.Add(this._labelStatementCycle);
            this._tabPageStatement.Controls.Add(this._checkBoxStatementOnNewActivity);
            this._tabPageStatement.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageStatement.Location = new System.Drawing.Point(1, 24);
            this._tabPageStatement.Name = "_tabPageStatement";
            this._tabPageStatement.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.Selected = false;
            this._tabPageStatement.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageStatement.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageStatement.Size = new System.Drawing.Size(1084, 655);
            this._tabPageStatement.TabIndex = 1;
            this._tabPageStatement.Text = "Statement";
            this._tabPageStatement.Title = "Statement";
            this._tabPageStatement.ToolTip = "Page";
            this._tabPageStatement.UseVisualStyleBackColor = false;
            // 
            // _radioDueUponReceipt
            // 
            this._radioDueUponReceipt.Actions = null;
            this._radioDueUponReceipt.ActionStateData = null;
            this._radioDueUponReceipt.ActionStates = null;
            this._radioDueUponReceipt.AutoSize = true;
            this._radioDueUponReceipt.AutoUseParentDataObject = false;
            this._radioDueUponReceipt.BackColor = System.Drawing.Color.White;
            this._radioDueUponReceipt.Location = new System.Drawing.Point(381, 93);
            this._radioDueUponReceipt.Name = "_radioDueUponReceipt";
            this._radioDueUponReceipt.Size = new System.Drawing.Size(120, 18);
            this._radioDueUponReceipt.TabIndex = 66;
            this._radioDueUponReceipt.TabStop = true;
            this._radioDueUponReceipt.Text = "Due Upon Receipt";
            this._radioDueUponReceipt.UseVisualStyleBackColor = false;
            this._radioDueUponReceipt.CheckedChanged += new System.EventHandler(this._radioDue_CheckedChanged);
            // 
            // _radioDueInDays
            // 
            this._radioDueInDays.Actions = null;
            this._radioDueInDays.ActionStateData = null;
            this._radioDueInDays.ActionStates = null;
            this._radioDueInDays.AutoSize = true;
            this._radioDueInDays.AutoUseParentDataObject = false;
            this._radioDueInDays.BackColor = System.Drawing.Color.White;
            this._radioDueInDays.Location = new System.Drawing.Point(381, 63);
            this._radioDueInDays.Name = "_radioDueInDays";
            this._radioDueInDays.Size = new System.Drawing.Size(113, 18);
            this._radioDueInDays.TabIndex = 65;
            this._radioDueInDays.TabStop = true;
            this._radioDueInDays.Text = "Statement Due in";
            this._radioDueInDays.UseVisualStyleBackColor = false;
            this._radioDueInDays.CheckedChanged += new System.EventHandler(this._radioDue_CheckedChanged);
            // 
            // _checkBoxStatementPortalOptIn
            // 
            this._checkBoxStatementPortalOptIn.Actions = null;
            this._checkBoxStatementPortalOptIn.ActionStateData = null;
            this._checkBoxStatementPortalOptIn.ActionStates = null;
            this._checkBoxStatementPortalOptIn.AutoSize = true;
            this._checkBoxStatementPortalOptIn.BackColor = System.Drawing.Color.White;
            this._checkBoxStatementPortalOptIn.ColumnName = "SendPaperlessStatements";
            this._checkBoxStatementPortalOptIn.ControlContextKey = "SendPaperlessStatements";
            this._checkBoxStatementPortalOptIn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxStatementPortalOptIn.Location = new System.Drawing.Point(12, 12);
            this._checkBoxStatementPortalOptIn.Name = "_checkBoxStatementPortalOptIn";
            this._checkBoxStatementPortalOptIn.Size = new System.Drawing.Size(136, 17);
            this._checkBoxStatementPortalOptIn.TabIndex = 64;
            this._checkBoxStatementPortalOptIn.Text = "Statement Portal Opt In";
            this._checkBoxStatementPortalOptIn.UseVisualStyleBackColor = false;
            // 
            // statementModelFindControl
            // 
            this.statementModelFindControl.ActionStateData = null;
            this.statementModelFindControl.ActionStates = null;
            this.statementModelFindControl.BackColor = System.Drawing.Color.White;
            this.statementModelFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.statementModelFindControl.ColumnName = "StatementModelUid";
            this.statementModelFindControl.ControlContextKey = "StatementModelUid";
            this.statementModelFindControl.FindTableName = "ListFormattingTemplate";
            this.statementModelFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.statementModelFindControl.LabelText = "Statement Model";
            this.statementModelFindControl.LeftSideOffset = 95;
            this.statementModelFindControl.Location = new System.Drawing.Point(324, 143);
            this.statementModelFindControl.Name = "statementModelFindControl";
            this.statementModelFindControl.Size = new System.Drawing.Size(265, 22);
            this.statementModelFindControl.TabIndex = 63;
            this.statementModelFindControl.ToolTipText = "";
            // 
            // prmLabelExcludeSuperbillStatus
            // 
            this.prmLabelExcludeSuperbillStatus.ActionStateData = null;
            this.prmLabelExcludeSuperbillStatus.ActionStates = null;
            this.prmLabelExcludeSuperbillStatus.AutoSize = true;
            this.prmLabelExcludeSuperbillStatus.Location = new System.Drawing.Point(202, 244);
            this.prmLabelExcludeSuperbillStatus.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelExcludeSuperbillStatus.Name = "prmLabelExcludeSuperbillStatus";
            this.prmLabelExcludeSuperbillStatus.Size = new System.Drawing.Size(144, 13);
            this.prmLabelExcludeSuperbillStatus.TabIndex = 62;
            this.prmLabelExcludeSuperbillStatus.Text = "Superbill Statuses to Exclude";
            this.prmLabelExcludeSuperbillStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlExcludeSuperbillStatus
            // 
            this.findTextControlExcludeSuperbillStatus.ActionStateData = null;
            this.findTextControlExcludeSuperbillStatus.ActionStates = null;
            this.findTextControlExcludeSuperbillStatus.BackColor = System.Drawing.Color.White;
            this.findTextControlExcludeSuperbillStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlExcludeSuperbillStatus.ColumnName = "SuperbillStatusUid";
            this.findTextControlExcludeSuperbillStatus.ControlContextKey = "SuperbillStatusUid";
            this.findTextControlExcludeSuperbillStatus.FindTableName = "ListSuperbillStatus";
            this.findTextControlExcludeSuperbillStatus.Location = new System.Drawing.Point(392, 240);
            this.findTextControlExcludeSuperbillStatus.MultiSelect = true;
            this.findTextControlExcludeSuperbillStatus.Name = "findTextControlExcludeSuperbillStatus";
            this.findTextControlExcludeSuperbillStatus.RelationTable = "RelPracticeSettingsSuperbillStatusPracticeSettings";
            this.findTextControlExcludeSuperbillStatus.Size = new System.Drawing.Size(197, 24);
            this.findTextControlExcludeSuperbillStatus.TabIndex = 61;
            this.findTextControlExcludeSuperbillStatus.ToolTipText = "";
            this.findTextControlExcludeSuperbillStatus.SelectionChanged += new System.EventHandler(this.findTextControlExcludeSuperbillStatus_SelectionChanged);
            // 
            // prmLabelStatementFooter
            // 
            this.prmLabelStatementFooter.ActionStateData = null;
            this.prmLabelStatementFooter.ActionStates = null;
            this.prmLabelStatementFooter.AutoSize = true;
            this.prmLabelStatementFooter.Location = new System.Drawing.Point(11, 272);
            this.prmLabelStatementFooter.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelStatementFooter.Name = "prmLabelStatementFooter";
            this.prmLabelStatementFooter.Size = new System.Drawing.Size(88, 13);
            this.prmLabelStatementFooter.TabIndex = 60;
            this.prmLabelStatementFooter.Text = "Statement Footer";
            this.prmLabelStatementFooter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxStatementFooter
            // 
            this._textBoxStatementFooter.ActionStateData = null;
            this._textBoxStatementFooter.ActionStates = null;
            this._textBoxStatementFooter.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxStatementFooter.ColumnName = "StatementFooter";
            this._textBoxStatementFooter.ControlContextKey = "StatementFooter";
            this._textBoxStatementFooter.Location = new System.Drawing.Point(123, 270);
            this._textBoxStatementFooter.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxStatementFooter.Name = "_textBoxStatementFooter";
            this._textBoxStatementFooter.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxStatementFooter.Size = new System.Drawing.Size(466, 22);
            this._textBoxStatementFooter.TabIndex = 59;
            // 
            // _checkBoxIncludeProcedureCode
            // 
            this._checkBoxIncludeProcedureCode.Actions = null;
            this._checkBoxIncludeProcedureCode.ActionStateData = null;
            this._checkBoxIncludeProcedureCode.ActionStates = null;
            this._checkBoxIncludeProcedureCode.AutoSize = true;
            this._checkBoxIncludeProcedureCode.BackColor = System.Drawing.Color.White;
            this._checkBoxIncludeProcedureCode.ColumnName = "IncludeProcedureCode";
            this._checkBoxIncludeProcedureCode.ControlContextKey = "IncludeProcedureCode";
            this._checkBoxIncludeProcedureCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIncludeProcedureCode.Location = new System.Drawing.Point(205, 217);
            this._checkBoxIncludeProcedureCode.Name = "_checkBoxIncludeProcedureCode";
            this._checkBoxIncludeProcedureCode.Size = new System.Drawing.Size(141, 17);
            this._checkBoxIncludeProcedureCode.TabIndex = 58;
            this._checkBoxIncludeProcedureCode.Text = "Include Procedure Code";
            this._checkBoxIncludeProcedureCode.UseVisualStyleBackColor = false;
            // 
            // _checkBoxIncludePaymentReferenceNumber
            // 
            this._checkBoxIncludePaymentReferenceNumber.Actions = null;
            this._checkBoxIncludePaymentReferenceNumber.ActionStateData = null;
            this._checkBoxIncludePaymentReferenceNumber.ActionStates = null;
            this._checkBoxIncludePaymentReferenceNumber.AutoSize = true;
            this._checkBoxIncludePaymentReferenceNumber.BackColor = System.Drawing.Color.White;
            this._checkBoxIncludePaymentReferenceNumber.ColumnName = "IncludePaymentReferenceNumber";
            this._checkBoxIncludePaymentReferenceNumber.ControlContextKey = "IncludePaymentReferenceNumber";
            this._checkBoxIncludePaymentReferenceNumber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIncludePaymentReferenceNumber.Location = new System.Drawing.Point(205, 194);
            this._checkBoxIncludePaymentReferenceNumber.Name = "_checkBoxIncludePaymentReferenceNumber";
            this._checkBoxIncludePaymentReferenceNumber.Size = new System.Drawing.Size(198, 17);
        }
    }
}
