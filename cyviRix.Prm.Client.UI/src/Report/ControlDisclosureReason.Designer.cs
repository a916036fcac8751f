namespace cyviRix.Prm.Client.UI.Report
{
partial class ControlDisclosureReason
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this.disclosureGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.requestedOfProviderFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.releasingProviderFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.recipientProviderFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.recipientTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.recipientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.reasonFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.disclosureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.requestedOfProviderFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.releasingProviderFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientProviderFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reasonFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // disclosureGroupBox
            // 
            this.disclosureGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.disclosureGroupBox.Controls.Add(this.requestedOfProviderFindControl);
            this.disclosureGroupBox.Controls.Add(this.releasingProviderFindControl);
            this.disclosureGroupBox.Controls.Add(this.recipientProviderFindControl);
            this.disclosureGroupBox.Controls.Add(this.recipientTextBox);
            this.disclosureGroupBox.Controls.Add(this.recipientLabel);
            this.disclosureGroupBox.Controls.Add(this.reasonFindControl);
            this.disclosureGroupBox.Location = new System.Drawing.Point(6, 1);
            this.disclosureGroupBox.Name = "disclosureGroupBox";
            this.disclosureGroupBox.Size = new System.Drawing.Size(419, 173);
            this.disclosureGroupBox.TabIndex = 0;
            this.disclosureGroupBox.TabStop = false;
            this.disclosureGroupBox.Text = "Patient Record Disclosure";
            // 
            // requestedOfProviderFindControl
            // 
            this.requestedOfProviderFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.requestedOfProviderFindControl.BackColor = System.Drawing.Color.White;
            this.requestedOfProviderFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.requestedOfProviderFindControl.FindTableName = "ViewProvider";
            this.requestedOfProviderFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.requestedOfProviderFindControl.LabelText = "Requested Of Provider";
            this.requestedOfProviderFindControl.LeftSideOffset = 150;
            this.requestedOfProviderFindControl.Location = new System.Drawing.Point(6, 137);
            this.requestedOfProviderFindControl.Name = "requestedOfProviderFindControl";
            this.requestedOfProviderFindControl.Size = new System.Drawing.Size(402, 23);
            this.requestedOfProviderFindControl.TabIndex = 4;
            this.requestedOfProviderFindControl.ToolTipText = "Provider requested to Release Document";
            this.requestedOfProviderFindControl.SelectionChanged += new System.EventHandler(this.findTextControlRequestedOfProviderUid_SelectionChanged);
            // 
            // releasingProviderFindControl
            // 
            this.releasingProviderFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.releasingProviderFindControl.BackColor = System.Drawing.Color.White;
            this.releasingProviderFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.releasingProviderFindControl.FindTableName = "ViewProvider";
            this.releasingProviderFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.releasingProviderFindControl.LabelText = "Releasing Provider";
            this.releasingProviderFindControl.LeftSideOffset = 150;
            this.releasingProviderFindControl.Location = new System.Drawing.Point(6, 22);
            this.releasingProviderFindControl.Name = "releasingProviderFindControl";
            this.releasingProviderFindControl.Size = new System.Drawing.Size(402, 23);
            this.releasingProviderFindControl.TabIndex = 0;
            this.releasingProviderFindControl.ToolTipText = "";
            this.releasingProviderFindControl.SelectionChanged += new System.EventHandler(this.releasingFindControl_SelectionChanged);
            // 
            // recipientProviderFindControl
            // 
            this.recipientProviderFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recipientProviderFindControl.BackColor = System.Drawing.Color.White;
            this.recipientProviderFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.recipientProviderFindControl.FindTableName = "ViewProvider";
            this.recipientProviderFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.recipientProviderFindControl.LabelText = "Recipient Provider";
            this.recipientProviderFindControl.LeftSideOffset = 150;
            this.recipientProviderFindControl.Location = new System.Drawing.Point(6, 80);
            this.recipientProviderFindControl.Name = "recipientProviderFindControl";
            this.recipientProviderFindControl.Size = new System.Drawing.Size(402, 23);
            this.recipientProviderFindControl.TabIndex = 2;
            this.recipientProviderFindControl.ToolTipText = "";
            this.recipientProviderFindControl.SelectionChanged += new System.EventHandler(this.recipientFindControl_SelectionChanged);
            // 
            // recipientTextBox
            // 
            this.recipientTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recipientTextBox.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.recipientTextBox.Label = this.recipientLabel;
            this.recipientTextBox.Location = new System.Drawing.Point(156, 109);
            this.recipientTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.recipientTextBox.Name = "recipientTextBox";
            this.recipientTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.recipientTextBox.Required = true;
            this.recipientTextBox.Size = new System.Drawing.Size(252, 22);
            this.recipientTextBox.TabIndex = 3;
            this.recipientTextBox.TextBoxChanged += new System.EventHandler(this.recipientTextBox_TextBoxChanged);
            // 
            // recipientLabel
            // 
            this.recipientLabel.AutoSize = true;
            this.recipientLabel.Location = new System.Drawing.Point(3, 109);
            this.recipientLabel.Name = "recipientLabel";
            this.recipientLabel.Size = new System.Drawing.Size(68, 16);
            this.recipientLabel.TabIndex = 1;
            this.recipientLabel.Text = "Recipient:";
            this.recipientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reasonFindControl
            // 
            this.reasonFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reasonFindControl.BackColor = System.Drawing.Color.White;
            this.reasonFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reasonFindControl.FindTableName = "ListDisclosureReason";
            this.reasonFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.reasonFindControl.LabelText = "Reason";
            this.reasonFindControl.LeftSideOffset = 150;
            this.reasonFindControl.Location = new System.Drawing.Point(6, 51);
            this.reasonFindControl.Name = "reasonFindControl";
            this.reasonFindControl.Required = true;
            this.reasonFindControl.Size = new System.Drawing.Size(402, 23);
            this.reasonFindControl.TabIndex = 1;
            this.reasonFindControl.ToolTipText = "";
            this.reasonFindControl.SelectionChanged += new System.EventHandler(this.reasonFindControl_SelectionChanged);
            // 
            // ControlDisclosureReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.disclosureGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ControlDisclosureReason";
            this.Size = new System.Drawing.Size(428, 180);
            this.disclosureGroupBox.ResumeLayout(false);
            this.disclosureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.requestedOfProviderFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.releasingProviderFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientProviderFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reasonFindControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion        
        private BaseControls.PrmGroupBox disclosureGroupBox;
        private BaseControls.FindTextControl recipientProviderFindControl;
        private BaseControls.PrmTextBox recipientTextBox;
        private BaseControls.PrmLabel recipientLabel;
        private BaseControls.FindTextControl reasonFindControl;
        private BaseControls.FindTextControl releasingProviderFindControl;
        private BaseControls.FindTextControl requestedOfProviderFindControl;
}
}
