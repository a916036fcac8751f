namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlValvivexConnectionIntegrationDetails
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelSendGridIntegration = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmGroupBoxIDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonOptIn = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonOptOut = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelApiRootUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxApiRootUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBoxEmailSendingStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmButtonResetIsBlocked = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmTreeViewStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeView();
            this.prmButtonRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmTextBoxCustomerId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCustomerId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCustomerKey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCustomerKey = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmPanelSendGridIntegration.SuspendLayout();
            this.prmGroupBoxIDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxApiRootUrl)).BeginInit();
            this.prmGroupBoxEmailSendingStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCustomerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCustomerKey)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelSendGridIntegration
            // 
            this.prmPanelSendGridIntegration.AutoScroll = true;
            this.prmPanelSendGridIntegration.Controls.Add(this.prmGroupBoxIDefault);
            this.prmPanelSendGridIntegration.Controls.Add(this.prmLabelApiRootUrl);
            this.prmPanelSendGridIntegration.Controls.Add(this.prmTextBoxApiRootUrl);
            this.prmPanelSendGridIntegration.Controls.Add(this.prmGroupBoxEmailSendingStatus);
            this.prmPanelSendGridIntegration.Controls.Add(this.prmTextBoxCustomerId);
            this.prmPanelSendGridIntegration.Controls.Add(this.prmLabelCustomerId);
            this.prmPanelSendGridIntegration.Controls.Add(this.prmLabelCustomerKey);
            this.prmPanelSendGridIntegration.Controls.Add(this.prmTextBoxCustomerKey);
            this.prmPanelSendGridIntegration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelSendGridIntegration.Location = new System.Drawing.Point(0, 0);
            this.prmPanelSendGridIntegration.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmPanelSendGridIntegration.Name = "prmPanelSendGridIntegration";
            this.prmPanelSendGridIntegration.Size = new System.Drawing.Size(1613, 1007);
            this.prmPanelSendGridIntegration.TabIndex = 2;
            // 
            // prmGroupBoxIDefault
            // 
            this.prmGroupBoxIDefault.Controls.Add(this.radioButtonOptIn);
            this.prmGroupBoxIDefault.Controls.Add(this.radioButtonOptOut);
            this.prmGroupBoxIDefault.Location = new System.Drawing.Point(22, 294);
            this.prmGroupBoxIDefault.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmGroupBoxIDefault.Name = "prmGroupBoxIDefault";
            this.prmGroupBoxIDefault.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmGroupBoxIDefault.Size = new System.Drawing.Size(1536, 134);
            this.prmGroupBoxIDefault.TabIndex = 19;
            this.prmGroupBoxIDefault.TabStop = false;
            this.prmGroupBoxIDefault.Text = "Default Connection Behavior";
            // 
            // radioButtonOptIn
            // 
            this.radioButtonOptIn.Actions = null;
            this.radioButtonOptIn.AutoSize = true;
            this.radioButtonOptIn.AutoUseParentDataObject = false;
            this.radioButtonOptIn.CheckedChanged += new System.EventHandler(this.RadioButtonOptIn_CheckedChanged);
            this.radioButtonOptIn.Location = new System.Drawing.Point(43, 55);
            this.radioButtonOptIn.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.radioButtonOptIn.Name = "radioButtonOptIn";
            this.radioButtonOptIn.Size = new System.Drawing.Size(167, 37);
            this.radioButtonOptIn.TabIndex = 1;
            this.radioButtonOptIn.TabStop = true;
            this.radioButtonOptIn.Text = "OPT IN";
            this.radioButtonOptIn.UseVisualStyleBackColor = true;
            // 
            // radioButtonOptOut
            // 
            this.radioButtonOptOut.Actions = null;
            this.radioButtonOptOut.AutoSize = true;
            this.radioButtonOptOut.AutoUseParentDataObject = false;
            this.radioButtonOptOut.CheckedChanged += new System.EventHandler(this.RadioButtonOptOut_CheckedChanged);
            this.radioButtonOptOut.Location = new System.Drawing.Point(272, 55);
            this.radioButtonOptOut.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.radioButtonOptOut.Name = "radioButtonOptOut";
            this.radioButtonOptOut.Size = new System.Drawing.Size(199, 37);
            this.radioButtonOptOut.TabIndex = 0;
            this.radioButtonOptOut.TabStop = true;
            this.radioButtonOptOut.Text = "OPT OUT";
            this.radioButtonOptOut.UseVisualStyleBackColor = true;
            // 
            // prmLabelApiRootUrl
            // 
            this.prmLabelApiRootUrl.AutoSize = true;
            this.prmLabelApiRootUrl.Location = new System.Drawing.Point(16, 206);
            this.prmLabelApiRootUrl.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelApiRootUrl.Name = "prmLabelApiRootUrl";
            this.prmLabelApiRootUrl.Size = new System.Drawing.Size(118, 32);
            this.prmLabelApiRootUrl.TabIndex = 18;
            this.prmLabelApiRootUrl.Text = "Root Url";
            this.prmLabelApiRootUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxApiRootUrl
            // 
            this.prmTextBoxApiRootUrl.Location = new System.Drawing.Point(379, 201);
            this.prmTextBoxApiRootUrl.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmTextBoxApiRootUrl.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxApiRootUrl.Name = "prmTextBoxApiRootUrl";
            this.prmTextBoxApiRootUrl.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.prmTextBoxApiRootUrl.Size = new System.Drawing.Size(1179, 22);
            this.prmTextBoxApiRootUrl.TabIndex = 12;
            this.prmTextBoxApiRootUrl.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxApiRootUrl_KeyPress);
            // 
            // prmGroupBoxEmailSendingStatus
            // 
            this.prmGroupBoxEmailSendingStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.prmGroupBoxEmailSendingStatus.Controls.Add(this.prmButtonResetIsBlocked);
            this.prmGroupBoxEmailSendingStatus.Controls.Add(this.prmTreeViewStatus);
            this.prmGroupBoxEmailSendingStatus.Controls.Add(this.prmButtonRefresh);
            this.prmGroupBoxEmailSendingStatus.Location = new System.Drawing.Point(16, 466);
            this.prmGroupBoxEmailSendingStatus.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmGroupBoxEmailSendingStatus.Name = "prmGroupBoxEmailSendingStatus";
            this.prmGroupBoxEmailSendingStatus.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmGroupBoxEmailSendingStatus.Size = new System.Drawing.Size(1579, 539);
            this.prmGroupBoxEmailSendingStatus.TabIndex = 14;
            this.prmGroupBoxEmailSendingStatus.TabStop = false;
            this.prmGroupBoxEmailSendingStatus.Text = "Status";
            // 
            // prmButtonResetIsBlocked
            // 
            this.prmButtonResetIsBlocked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonResetIsBlocked.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonResetIsBlocked.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonResetIsBlocked.Image = null;
            this.prmButtonResetIsBlocked.Location = new System.Drawing.Point(1125, 45);
            this.prmButtonResetIsBlocked.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmButtonResetIsBlocked.Name = "prmButtonResetIsBlocked";
            this.prmButtonResetIsBlocked.Size = new System.Drawing.Size(200, 52);
            this.prmButtonResetIsBlocked.TabIndex = 11;
            this.prmButtonResetIsBlocked.Text = "Reset";
            this.prmButtonResetIsBlocked.ToolTipText = "Refresh Status - some statuses may only refresh after closing window and reopening";
            this.prmButtonResetIsBlocked.UseVisualStyleBackColor = true;
            this.prmButtonResetIsBlocked.Visible = false;
            this.prmButtonResetIsBlocked.Click += new System.EventHandler(this.prmButtonResetIsBlocked_Click);
            // 
            // prmTreeViewStatus
            // 
            this.prmTreeViewStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTreeViewStatus.Location = new System.Drawing.Point(13, 117);
            this.prmTreeViewStatus.Margin = new System.Windows.Forms.Padding(5);
            this.prmTreeViewStatus.Name = "prmTreeViewStatus";
            this.prmTreeViewStatus.ShowNodeToolTips = true;
            this.prmTreeViewStatus.Size = new System.Drawing.Size(1521, 376);
            this.prmTreeViewStatus.TabIndex = 10;
            // 
            // prmButtonRefresh
            // 
            this.prmButtonRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonRefresh.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonRefresh.Image = null;
            this.prmButtonRefresh.Location = new System.Drawing.Point(1341, 45);
            this.prmButtonRefresh.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmButtonRefresh.Name = "prmButtonRefresh";
            this.prmButtonRefresh.Size = new System.Drawing.Size(200, 52);
            this.prmButtonRefresh.TabIndex = 0;
            this.prmButtonRefresh.Text = "Refresh";
            this.prmButtonRefresh.ToolTipText = "Refresh Status - some statuses may only refresh after closing window and reopening";
            this.prmButtonRefresh.UseVisualStyleBackColor = true;
            this.prmButtonRefresh.Click += new System.EventHandler(this.prmButtonRefresh_Click);
            // 
            // prmTextBoxCustomerId
            // 
            this.prmTextBoxCustomerId.Location = new System.Drawing.Point(379, 41);
            this.prmTextBoxCustomerId.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmTextBoxCustomerId.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCustomerId.Name = "prmTextBoxCustomerId";
            this.prmTextBoxCustomerId.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.prmTextBoxCustomerId.Size = new System.Drawing.Size(1179, 22);
            this.prmTextBoxCustomerId.TabIndex = 10;
            this.prmTextBoxCustomerId.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxEmailAddressLocalPart_KeyPress);
            // 
            // prmLabelCustomerId
            // 
            this.prmLabelCustomerId.AutoSize = true;
            this.prmLabelCustomerId.Location = new System.Drawing.Point(13, 48);
            this.prmLabelCustomerId.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelCustomerId.Name = "prmLabelCustomerId";
            this.prmLabelCustomerId.Size = new System.Drawing.Size(167, 32);
            this.prmLabelCustomerId.TabIndex = 9;
            this.prmLabelCustomerId.Text = "Customer Id";
            this.prmLabelCustomerId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCustomerKey
            // 
            this.prmLabelCustomerKey.AutoSize = true;
            this.prmLabelCustomerKey.Location = new System.Drawing.Point(16, 129);
            this.prmLabelCustomerKey.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelCustomerKey.Name = "prmLabelCustomerKey";
            this.prmLabelCustomerKey.Size = new System.Drawing.Size(193, 32);
            this.prmLabelCustomerKey.TabIndex = 7;
            this.prmLabelCustomerKey.Text = "Customer Key";
            this.prmLabelCustomerKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCustomerKey
            // 
            this.prmTextBoxCustomerKey.Location = new System.Drawing.Point(379, 124);
            this.prmTextBoxCustomerKey.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.prmTextBoxCustomerKey.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCustomerKey.Name = "prmTextBoxCustomerKey";
            this.prmTextBoxCustomerKey.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.prmTextBoxCustomerKey.Size = new System.Drawing.Size(1179, 22);
            this.prmTextBoxCustomerKey.TabIndex = 11;
            this.prmTextBoxCustomerKey.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTextBoxCustomerKey_KeyPress);
            // 
            // ControlValvivexConnectionIntegrationDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelSendGridIntegration);
            this.IsFormResizable = true;
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Name = "ControlValvivexConnectionIntegrationDetails";
            this.Size = new System.Drawing.Size(1613, 1007);
            this.prmPanelSendGridIntegration.ResumeLayout(false);
            this.prmPanelSendGridIntegration.PerformLayout();
            this.prmGroupBoxIDefault.ResumeLayout(false);
            this.prmGroupBoxIDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxApiRootUrl)).EndInit();
            this.prmGroupBoxEmailSendingStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCustomerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCustomerKey)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelSendGridIntegration;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCustomerKey;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCustomerKey;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCustomerId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCustomerId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxEmailSendingStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonRefresh;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTreeView prmTreeViewStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonResetIsBlocked;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelApiRootUrl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxApiRootUrl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxIDefault;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonOptIn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonOptOut;
    }
}
