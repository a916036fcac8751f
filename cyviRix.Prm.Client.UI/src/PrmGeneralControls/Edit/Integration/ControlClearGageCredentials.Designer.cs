namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlClearGageCredentials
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
            this.prmTextBoxKey = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelKey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxClientID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelClientID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmCheckBoxUseFC = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmTextBoxURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxKey
            // 
            this.prmTextBoxKey.Location = new System.Drawing.Point(95, 160);
            this.prmTextBoxKey.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxKey.Name = "prmTextBoxKey";
            this.prmTextBoxKey.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxKey.Size = new System.Drawing.Size(397, 22);
            this.prmTextBoxKey.TabIndex = 9;
            // 
            // prmLabelKey
            // 
            this.prmLabelKey.AutoSize = true;
            this.prmLabelKey.Location = new System.Drawing.Point(3, 165);
            this.prmLabelKey.Name = "prmLabelKey";
            this.prmLabelKey.Size = new System.Drawing.Size(25, 13);
            this.prmLabelKey.TabIndex = 8;
            this.prmLabelKey.Text = "Key";
            this.prmLabelKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new System.Drawing.Point(3, 124);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPassword.TabIndex = 7;
            this.prmLabelPassword.Text = "Password";
            this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUsername
            // 
            this.prmLabelUsername.AutoSize = true;
            this.prmLabelUsername.Location = new System.Drawing.Point(3, 88);
            this.prmLabelUsername.Name = "prmLabelUsername";
            this.prmLabelUsername.Size = new System.Drawing.Size(55, 13);
            this.prmLabelUsername.TabIndex = 6;
            this.prmLabelUsername.Text = "Username";
            this.prmLabelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.Location = new System.Drawing.Point(95, 123);
            this.prmTextBoxPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxPassword.PasswordChar = '*';
            this.prmTextBoxPassword.Size = new System.Drawing.Size(397, 22);
            this.prmTextBoxPassword.TabIndex = 5;
            // 
            // prmTextBoxUsername
            // 
            this.prmTextBoxUsername.Location = new System.Drawing.Point(95, 86);
            this.prmTextBoxUsername.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxUsername.Name = "prmTextBoxUsername";
            this.prmTextBoxUsername.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxUsername.Size = new System.Drawing.Size(397, 22);
            this.prmTextBoxUsername.TabIndex = 4;
            // 
            // prmTextBoxClientID
            // 
            this.prmTextBoxClientID.Location = new System.Drawing.Point(95, 49);
            this.prmTextBoxClientID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxClientID.Name = "prmTextBoxClientID";
            this.prmTextBoxClientID.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxClientID.Size = new System.Drawing.Size(205, 22);
            this.prmTextBoxClientID.TabIndex = 3;
            // 
            // prmLabelClientID
            // 
            this.prmLabelClientID.AutoSize = true;
            this.prmLabelClientID.Location = new System.Drawing.Point(3, 54);
            this.prmLabelClientID.Name = "prmLabelClientID";
            this.prmLabelClientID.Size = new System.Drawing.Size(71, 13);
            this.prmLabelClientID.TabIndex = 2;
            this.prmLabelClientID.Text = "ClearGage ID";
            this.prmLabelClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlFinancialCenter
            // 
            this.findControlFinancialCenter.BackColor = System.Drawing.Color.White;
            this.findControlFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlFinancialCenter.ColumnName = "";
            this.findControlFinancialCenter.ControlContextKey = "";
            this.findControlFinancialCenter.FindTableName = "FinancialCenter";
            this.findControlFinancialCenter.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlFinancialCenter.LabelText = "Financial Center";
            this.findControlFinancialCenter.LeftSideOffset = 91;
            this.findControlFinancialCenter.Location = new System.Drawing.Point(6, 14);
            this.findControlFinancialCenter.Name = "findControlFinancialCenter";
            this.findControlFinancialCenter.NameColumnName = "";
            this.findControlFinancialCenter.RelationTable = "FinancialCenter";
            this.findControlFinancialCenter.Size = new System.Drawing.Size(294, 32);
            this.findControlFinancialCenter.StoreSelectedItemProperties = true;
            this.findControlFinancialCenter.TabIndex = 1;
            this.findControlFinancialCenter.ToolTipText = "";
            this.findControlFinancialCenter.SelectionChanged += new System.EventHandler(this.findControlFinancialCenter_SelectionChanged);
            // 
            // prmCheckBoxUseFC
            // 
            this.prmCheckBoxUseFC.Actions = null;
            this.prmCheckBoxUseFC.AutoSize = true;
            this.prmCheckBoxUseFC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxUseFC.Location = new System.Drawing.Point(312, 14);
            this.prmCheckBoxUseFC.Name = "prmCheckBoxUseFC";
            this.prmCheckBoxUseFC.Size = new System.Drawing.Size(180, 17);
            this.prmCheckBoxUseFC.TabIndex = 10;
            this.prmCheckBoxUseFC.Text = "Use Settings By Financial Center";
            this.prmCheckBoxUseFC.UseVisualStyleBackColor = true;
            this.prmCheckBoxUseFC.CheckedChanged += new System.EventHandler(this.prmCheckBoxUseFC_CheckedChanged);
            // 
            // prmTextBoxURL
            // 
            this.prmTextBoxURL.Location = new System.Drawing.Point(95, 196);
            this.prmTextBoxURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxURL.Name = "prmTextBoxURL";
            this.prmTextBoxURL.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxURL.Size = new System.Drawing.Size(397, 22);
            this.prmTextBoxURL.TabIndex = 12;
            // 
            // prmLabelUrl
            // 
            this.prmLabelUrl.AutoSize = true;
            this.prmLabelUrl.Location = new System.Drawing.Point(3, 201);
            this.prmLabelUrl.Name = "prmLabelUrl";
            this.prmLabelUrl.Size = new System.Drawing.Size(29, 13);
            this.prmLabelUrl.TabIndex = 11;
            this.prmLabelUrl.Text = "URL";
            this.prmLabelUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlClearGageCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.prmTextBoxURL);
            this.Controls.Add(this.prmLabelUrl);
            this.Controls.Add(this.prmTextBoxKey);
            this.Controls.Add(this.prmLabelKey);
            this.Controls.Add(this.findControlFinancialCenter);
            this.Controls.Add(this.prmTextBoxPassword);
            this.Controls.Add(this.prmLabelPassword);
            this.Controls.Add(this.prmLabelClientID);
            this.Controls.Add(this.prmLabelUsername);
            this.Controls.Add(this.prmTextBoxUsername);
            this.Controls.Add(this.prmTextBoxClientID);
            this.Controls.Add(this.prmCheckBoxUseFC);
            this.Name = "ControlClearGageCredentials";
            this.Size = new System.Drawing.Size(504, 238);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxClientID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelUsername;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxUsername;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxClientID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelClientID;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlFinancialCenter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxKey;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelKey;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxUseFC;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelUrl;
    }
}
