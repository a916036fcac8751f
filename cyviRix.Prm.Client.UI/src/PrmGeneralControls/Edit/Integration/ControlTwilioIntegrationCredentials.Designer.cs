using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlTwilioIntegrationCredentials
    {
        private global::System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.prmPanelSendGridIntegration = new PrmPanel(this.components);
            prmLabelPhoneNumber = new PrmLabel();
            prmTextBoxPhoneNumber = new PrmTextBox();
            prmGroupBoxEmailSendingStatus = new PrmGroupBox(components);
            prmTreeViewStatus = new PrmTreeView();
            prmButtonRefresh = new PrmButton(components);
            this.prmPanelSendGridIntegration.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.prmTextBoxPhoneNumber)).BeginInit();
            prmGroupBoxEmailSendingStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmPanelSendGridIntegration
            // 
            this.prmPanelSendGridIntegration.AutoScroll = true;
            this.prmPanelSendGridIntegration.Controls.Add(prmGroupBoxEmailSendingStatus);
            this.prmPanelSendGridIntegration.Controls.Add(prmLabelPhoneNumber);
            this.prmPanelSendGridIntegration.Controls.Add(prmTextBoxPhoneNumber);
            this.prmPanelSendGridIntegration.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.prmPanelSendGridIntegration.Location = new global::System.Drawing.Point(0, 0);
            this.prmPanelSendGridIntegration.Name = "prmPanelSendGridIntegration";
            this.prmPanelSendGridIntegration.Size = new global::System.Drawing.Size(605, 302);
            this.prmPanelSendGridIntegration.TabIndex = 2;
            // 
            // prmLabelPhoneNumber
            // 
            prmLabelPhoneNumber.AutoSize = true;
            prmLabelPhoneNumber.Location = new global::System.Drawing.Point(6, 21);
            prmLabelPhoneNumber.Name = "prmLabelPhoneNumber";
            prmLabelPhoneNumber.Size = new global::System.Drawing.Size(78, 13);
            prmLabelPhoneNumber.TabIndex = 7;
            prmLabelPhoneNumber.Text = "Phone Number";
            prmLabelPhoneNumber.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPhoneNumber
            // 
            prmTextBoxPhoneNumber.Location = new global::System.Drawing.Point(142, 19);
            prmTextBoxPhoneNumber.Name = "prmTextBoxPhoneNumber";
            prmTextBoxPhoneNumber.Size = new global::System.Drawing.Size(442, 35);
            prmTextBoxPhoneNumber.TabIndex = 5;
            // 
            // prmGroupBoxEmailSendingStatus
            // 
            prmGroupBoxEmailSendingStatus.Anchor = global::System.Windows.Forms.AnchorStyles.Top |
                                                    global::System.Windows.Forms.AnchorStyles.Bottom |
                                                    global::System.Windows.Forms.AnchorStyles.Left |
                                                    global::System.Windows.Forms.AnchorStyles.Right;
            prmGroupBoxEmailSendingStatus.Controls.Add(prmTreeViewStatus);
            prmGroupBoxEmailSendingStatus.Controls.Add(prmButtonRefresh);
            prmGroupBoxEmailSendingStatus.Location = new global::System.Drawing.Point(6, 93);
            prmGroupBoxEmailSendingStatus.Name = "prmGroupBoxEmailSendingStatus";
            prmGroupBoxEmailSendingStatus.Size = new global::System.Drawing.Size(592, 206);
            prmGroupBoxEmailSendingStatus.TabIndex = 15;
            prmGroupBoxEmailSendingStatus.TabStop = false;
            prmGroupBoxEmailSendingStatus.Text = "Status";
            // 
            // prmTreeViewStatus
            // 
            prmTreeViewStatus.Anchor = global::System.Windows.Forms.AnchorStyles.Top |
                                        global::System.Windows.Forms.AnchorStyles.Bottom |
                                        global::System.Windows.Forms.AnchorStyles.Left |
                                        global::System.Windows.Forms.AnchorStyles.Right;
            prmTreeViewStatus.Location = new global::System.Drawing.Point(5, 49);
            prmTreeViewStatus.Margin = new global::System.Windows.Forms.Padding(2);
            prmTreeViewStatus.Name = "prmTreeViewStatus";
            prmTreeViewStatus.ShowNodeToolTips = true;
            prmTreeViewStatus.Size = new global::System.Drawing.Size(573, 140);
            prmTreeViewStatus.TabIndex = 10;
            // 
            // prmButtonRefresh
            // 
            prmButtonRefresh.Image = null;
            prmButtonRefresh.Location = new global::System.Drawing.Point(503, 19);
            prmButtonRefresh.Name = "prmButtonRefresh";
            prmButtonRefresh.Size = new global::System.Drawing.Size(75, 22);
            prmButtonRefresh.TabIndex = 0;
            prmButtonRefresh.Text = "Refresh";
            prmButtonRefresh.ToolTipText =
                "Refresh Status - some statuses may only refresh after closing window and reopening";
            prmButtonRefresh.UseVisualStyleBackColor = true;
            prmButtonRefresh.Click += prmButtonRefresh_Click;
            // 
            // ControlTwilioIntegrationCredentials
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelSendGridIntegration);
            this.IsFormResizable = true;
            this.Name = "ControlTwilioIntegrationCredentials";
            this.Size = new global::System.Drawing.Size(605, 302);
            this.prmPanelSendGridIntegration.ResumeLayout(false);
            this.prmPanelSendGridIntegration.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.prmTextBoxPhoneNumber)).EndInit();
            prmGroupBoxEmailSendingStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PrmPanel prmPanelSendGridIntegration;
        private PrmLabel prmLabelPhoneNumber;
        private PrmTextBox prmTextBoxPhoneNumber;
        private PrmGroupBox prmGroupBoxEmailSendingStatus;
        private PrmTreeView prmTreeViewStatus;
        private PrmButton prmButtonRefresh;
    }
}
