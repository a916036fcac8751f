namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlDravaToIntegrationDetails
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.VendorId_Label = new System.Windows.Forms.Label();
            this.VendorID = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonJobDetails = new System.Windows.Forms.Button();
            this.labelPauseStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelOutboundJobStatus = new System.Windows.Forms.Label();
            this.ShowMessageLog = new System.Windows.Forms.Button();
            this.Stats = new System.Windows.Forms.GroupBox();
            this.AuthorizationError = new System.Windows.Forms.Label();
            this.ErrorCount = new System.Windows.Forms.Label();
            this.SubscribeCheckbox = new System.Windows.Forms.CheckBox();
            this._findPaymentErrorMessageRecipients = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.ForceResubscribeCheckbox = new System.Windows.Forms.CheckBox();
            this.BillPayCheckbox = new System.Windows.Forms.CheckBox();
            this.StatementsCheckbox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.Stats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findPaymentErrorMessageRecipients)).BeginInit();
            this.SuspendLayout();
            // 
            // VendorId_Label
            // 
            this.VendorId_Label.AutoSize = true;
            this.VendorId_Label.Location = new System.Drawing.Point(17, 9);
            this.VendorId_Label.Name = "VendorId_Label";
            this.VendorId_Label.Size = new System.Drawing.Size(52, 13);
            this.VendorId_Label.TabIndex = 0;
            this.VendorId_Label.Text = "VendorID";
            // 
            // VendorID
            // 
            this.VendorID.Location = new System.Drawing.Point(20, 25);
            this.VendorID.Name = "VendorID";
            this.VendorID.ReadOnly = true;
            this.VendorID.Size = new System.Drawing.Size(661, 20);
            this.VendorID.TabIndex = 1;
            this.VendorID.TextChanged += new System.EventHandler(this.VendorId_Changed);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonJobDetails);
            this.groupBox1.Controls.Add(this.labelPauseStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelOutboundJobStatus);
            this.groupBox1.Location = new System.Drawing.Point(20, 109);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(407, 71);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Job and Schedule Status";
            // 
            // buttonJobDetails
            // 
            this.buttonJobDetails.Location = new System.Drawing.Point(290, 42);
            this.buttonJobDetails.Name = "buttonJobDetails";
            this.buttonJobDetails.Size = new System.Drawing.Size(110, 24);
            this.buttonJobDetails.TabIndex = 6;
            this.buttonJobDetails.Text = "Inactive Job Details";
            this.buttonJobDetails.UseVisualStyleBackColor = true;
            this.buttonJobDetails.Click += new System.EventHandler(this.buttonJobDetails_Click);
            // 
            // labelPauseStatus
            // 
            this.labelPauseStatus.AutoSize = true;
            this.labelPauseStatus.Location = new System.Drawing.Point(6, 24);
            this.labelPauseStatus.Name = "labelPauseStatus";
            this.labelPauseStatus.Size = new System.Drawing.Size(232, 13);
            this.labelPauseStatus.TabIndex = 6;
            this.labelPauseStatus.Text = "Premium Patient Portal Outbound is not paused.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Job Status:";
            // 
            // labelOutboundJobStatus
            // 
            this.labelOutboundJobStatus.AutoSize = true;
            this.labelOutboundJobStatus.Location = new System.Drawing.Point(65, 48);
            this.labelOutboundJobStatus.Name = "labelOutboundJobStatus";
            this.labelOutboundJobStatus.Size = new System.Drawing.Size(162, 13);
            this.labelOutboundJobStatus.TabIndex = 0;
            this.labelOutboundJobStatus.Text = "All jobs and schedules are active";
            // 
            // ShowMessageLog
            // 
            this.ShowMessageLog.Location = new System.Drawing.Point(561, 182);
            this.ShowMessageLog.Name = "ShowMessageLog";
            this.ShowMessageLog.Size = new System.Drawing.Size(124, 24);
            this.ShowMessageLog.TabIndex = 3;
            this.ShowMessageLog.Text = "Show Message Log";
            this.ShowMessageLog.UseVisualStyleBackColor = true;
            this.ShowMessageLog.Click += new System.EventHandler(this.ShowMessageLog_Click);
            // 
            // Stats
            // 
            this.Stats.Controls.Add(this.AuthorizationError);
            this.Stats.Controls.Add(this.ErrorCount);
            this.Stats.Location = new System.Drawing.Point(435, 109);
            this.Stats.Name = "Stats";
            this.Stats.Size = new System.Drawing.Size(250, 71);
            this.Stats.TabIndex = 4;
            this.Stats.TabStop = false;
            this.Stats.Text = "Error Count in last 24 hours";
            // 
            // AuthorizationError
            // 
            this.AuthorizationError.AutoSize = true;
            this.AuthorizationError.Location = new System.Drawing.Point(6, 48);
            this.AuthorizationError.Name = "AuthorizationError";
            this.AuthorizationError.Size = new System.Drawing.Size(188, 13);
            this.AuthorizationError.TabIndex = 1;
            this.AuthorizationError.Text = "Last Authroiztion Success Unavailable";
            // 
            // ErrorCount
            // 
            this.ErrorCount.AutoSize = true;
            this.ErrorCount.Location = new System.Drawing.Point(6, 24);
            this.ErrorCount.Name = "ErrorCount";
            this.ErrorCount.Size = new System.Drawing.Size(119, 13);
            this.ErrorCount.TabIndex = 0;
            this.ErrorCount.Text = "Error Count Unavailable";
            // 
            // SubscribeCheckbox
            // 
            this.SubscribeCheckbox.AutoSize = true;
            this.SubscribeCheckbox.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.SubscribeCheckbox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.SubscribeCheckbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SubscribeCheckbox.Location = new System.Drawing.Point(20, 186);
            this.SubscribeCheckbox.Name = "SubscribeCheckbox";
            this.SubscribeCheckbox.Size = new System.Drawing.Size(130, 17);
            this.SubscribeCheckbox.TabIndex = 5;
            this.SubscribeCheckbox.Text = "Subscribe to all events";
            this.SubscribeCheckbox.UseVisualStyleBackColor = true;
            this.SubscribeCheckbox.CheckedChanged += new System.EventHandler(this.SubscribeCheckbox_CheckedChanged);
            // 
            // _findPaymentErrorMessageRecipients
            // 
            this._findPaymentErrorMessageRecipients.ActionStateData = null;
            this._findPaymentErrorMessageRecipients.ActionStates = null;
            this._findPaymentErrorMessageRecipients.BackColor = System.Drawing.Color.White;
            this._findPaymentErrorMessageRecipients.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPaymentErrorMessageRecipients.ColumnName = "";
            this._findPaymentErrorMessageRecipients.ControlContextKey = "";
            this._findPaymentErrorMessageRecipients.FindTableName = "ViewFindUserAndUserGroup";
            this._findPaymentErrorMessageRecipients.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this._findPaymentErrorMessageRecipients.LabelText = "Payment Error Message";
            this._findPaymentErrorMessageRecipients.Location = new System.Drawing.Point(20, 51);
            this._findPaymentErrorMessageRecipients.MultiSelect = true;
            this._findPaymentErrorMessageRecipients.Name = "_findPaymentErrorMessageRecipients";
            this._findPaymentErrorMessageRecipients.Required = true;
            this._findPaymentErrorMessageRecipients.Size = new System.Drawing.Size(419, 47);
            this._findPaymentErrorMessageRecipients.TabIndex = 15;
            this._findPaymentErrorMessageRecipients.ToolTipText = "";
            // 
            // ForceResubscribeCheckbox
            // 
            this.ForceResubscribeCheckbox.AutoSize = true;
            this.ForceResubscribeCheckbox.Location = new System.Drawing.Point(157, 187);
            this.ForceResubscribeCheckbox.Name = "ForceResubscribeCheckbox";
            this.ForceResubscribeCheckbox.Size = new System.Drawing.Size(115, 17);
            this.ForceResubscribeCheckbox.TabIndex = 16;
            this.ForceResubscribeCheckbox.Text = "Force Resubscribe";
            this.ForceResubscribeCheckbox.UseVisualStyleBackColor = true;
            this.ForceResubscribeCheckbox.CheckedChanged += new System.EventHandler(this.Checkbox_CheckedChanged);
            // 
            // BillPayCheckbox
            // 
            this.BillPayCheckbox.AutoSize = true;
            this.BillPayCheckbox.Location = new System.Drawing.Point(279, 186);
            this.BillPayCheckbox.Name = "BillPayCheckbox";
            this.BillPayCheckbox.Size = new System.Drawing.Size(257, 17);
            this.BillPayCheckbox.TabIndex = 17;
            this.BillPayCheckbox.Text = "Enable Bill Pay (Requires Credit Card Processing)";
            this.BillPayCheckbox.UseVisualStyleBackColor = true;
            this.BillPayCheckbox.CheckedChanged += new System.EventHandler(this.Checkbox_CheckedChanged);
            // 
            // StatementsCheckbox
            // 
            this.StatementsCheckbox.AutoSize = true;
            this.StatementsCheckbox.Visible = false;
            this.StatementsCheckbox.Location = new System.Drawing.Point(20, 209);
            this.StatementsCheckbox.Name = "StatementsCheckbox";
            this.StatementsCheckbox.Size = new System.Drawing.Size(115, 17);
            this.StatementsCheckbox.TabIndex = 18;
            this.StatementsCheckbox.Text = "Enable Statements";
            this.StatementsCheckbox.UseVisualStyleBackColor = true;
            this.StatementsCheckbox.CheckedChanged += new System.EventHandler(this.Checkbox_CheckedChanged);
            // 
            // ControlDravaToIntegrationDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StatementsCheckbox);
            this.Controls.Add(this.BillPayCheckbox);
            this.Controls.Add(this.ForceResubscribeCheckbox);
            this.Controls.Add(this._findPaymentErrorMessageRecipients);
            this.Controls.Add(this.SubscribeCheckbox);
            this.Controls.Add(this.Stats);
            this.Controls.Add(this.ShowMessageLog);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.VendorID);
            this.Controls.Add(this.VendorId_Label);
            this.Name = "ControlDravaToIntegrationDetails";
            this.Size = new System.Drawing.Size(693, 250);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Stats.ResumeLayout(false);
            this.Stats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findPaymentErrorMessageRecipients)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label VendorId_Label;
        private System.Windows.Forms.TextBox VendorID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelOutboundJobStatus;
        private System.Windows.Forms.Button ShowMessageLog;
        private System.Windows.Forms.GroupBox Stats;
        private System.Windows.Forms.Label AuthorizationError;
        private System.Windows.Forms.Label ErrorCount;
        private System.Windows.Forms.CheckBox SubscribeCheckbox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPauseStatus;
        private System.Windows.Forms.Button buttonJobDetails;
        private UI.BaseControls.FindTextControl _findPaymentErrorMessageRecipients;
        private System.Windows.Forms.CheckBox ForceResubscribeCheckbox;
        private System.Windows.Forms.CheckBox BillPayCheckbox;
        private System.Windows.Forms.CheckBox StatementsCheckbox;
    }
}
