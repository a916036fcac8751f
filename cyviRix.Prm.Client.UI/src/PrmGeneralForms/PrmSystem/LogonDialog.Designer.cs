namespace cyviRix.Prm.Client.UI.PrmGeneralForms.PrmSystem
{
    partial class LogonDialog
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonOK;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCancel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textUsername;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkCurrentUser;
        private System.ComponentModel.IContainer components;
        private BaseControls.PrmLabel labelUser;
        private BaseControls.PrmLabel labelPassword;
        private BaseControls.PrmLabel labelDatabase;
        private BaseControls.FindTextControl findDatabase;
        private BaseControls.PrmButton buttonAdvanced;
        private BaseControls.PrmLabel labelCopyright;
        private BaseControls.PrmLabel ClientVersion;
        private BaseControls.PrmTextBox prmTextBoxDomain;
        private BaseControls.PrmLabel labelDomain;
        private System.Windows.Forms.GroupBox groupBoxLogon;
        private BaseControls.PrmPanel panelButtons;
        private BaseControls.PrmPanel panelDatabase;

        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.LinkLabel LinkChangePassword;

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
            this.components = new System.ComponentModel.Container();
            this.buttonOK = new BaseControls.PrmButton(this.components);
            this.buttonCancel = new BaseControls.PrmButton(this.components);
            this.textUsername = new BaseControls.PrmTextBox();
            this.labelUser = new BaseControls.PrmLabel();
            this.textPassword = new BaseControls.PrmTextBox();
            this.labelPassword = new BaseControls.PrmLabel();
            this.checkCurrentUser = new BaseControls.PrmCheckBox();
            this.labelDatabase = new BaseControls.PrmLabel();
            this.findDatabase = new BaseControls.FindTextControl();
            this.buttonAdvanced = new BaseControls.PrmButton(this.components);
            this.labelCopyright = new BaseControls.PrmLabel();
            this.ClientVersion = new BaseControls.PrmLabel();
            this.labelDomain = new BaseControls.PrmLabel();
            this.prmTextBoxDomain = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.groupBoxLogon = new System.Windows.Forms.GroupBox();
            this.LinkChangePassword = new System.Windows.Forms.LinkLabel();
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.panelDatabase = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDomain)).BeginInit();
            this.groupBoxLogon.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            //
            // toolStripContainer.ContentPanel
            //
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelCopyright);
            this.toolStripContainer.ContentPanel.Controls.Add(this.pictureBoxLogo);
            this.toolStripContainer.ContentPanel.Controls.Add(this.groupBoxLogon);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelDatabase);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelButtons);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(557, 563);
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripContainer.Size = new System.Drawing.Size(557, 563);
            //
            // buttonOK
            //
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right);
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Image = null;
            this.buttonOK.IsDefault = true;
            this.buttonOK.Location = new System.Drawing.Point(398, 0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 22);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right);
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = null;
            this.buttonCancel.Location = new System.Drawing.Point(478, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 22);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            //
            // textUsername
            //
            this.textUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textUsername.ColumnName = null;
            this.textUsername.ControlContextKey = null;
            this.textUsername.Label = this.labelUser;
            this.textUsername.Location = new System.Drawing.Point(98, 13);
            this.textUsername.Mask = null;
            this.textUsername.MaximumSize = new System.Drawing.Size(25600, 18);
            this.textUsername.Name = "textUsername";
            this.textUsername.OnEnterValue = null;
            this.textUsername.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.textUsername.Size = new System.Drawing.Size(453, 18);
            this.textUsername.TabIndex = 1;
            //
            // labelUser
            //
            this.labelUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelUser.Location = new System.Drawing.Point(2, 8);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(88, 23);
            this.labelUser.TabIndex = 0;
            this.labelUser.Text = "User";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // textPassword
            //
            this.textPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textPassword.ColumnName = null;
            this.textPassword.ControlContextKey = null;
            this.textPassword.Label = this.labelPassword;
            this.textPassword.Location = new System.Drawing.Point(98, 43);
            this.textPassword.Mask = null;
            this.textPassword.MaximumSize = new System.Drawing.Size(25600, 18);
            this.textPassword.Name = "textPassword";
            this.textPassword.OnEnterValue = null;
            this.textPassword.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(453, 18);
            this.textPassword.TabIndex = 3;
            //
            // labelPassword
            //
            this.labelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelPassword.Location = new System.Drawing.Point(0, 43);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(78, 23);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // checkCurrentUser
            //
            this.checkCurrentUser.Actions = null;
            this.checkCurrentUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkCurrentUser.ColumnName = null;
            this.checkCurrentUser.ControlContextKey = null;
            this.checkCurrentUser.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkCurrentUser.Location = new System.Drawing.Point(4, 102);
            this.checkCurrentUser.Name = "checkCurrentUser";
            this.checkCurrentUser.Size = new System.Drawing.Size(184, 23);
            this.checkCurrentUser.TabIndex = 5;
            this.checkCurrentUser.Text = "Use Windows login user";
            this.checkCurrentUser.CheckedChanged += new System.EventHandler(this.checkCurrentUser_CheckedChanged);
            //
            // labelDatabase
            //
            this.labelDatabase.Location = new System.Drawing.Point(2, 7);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(78, 23);
            this.labelDatabase.TabIndex = 6;
            this.labelDatabase.Text = "Database";
            this.labelDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDatabase.DoubleClick += new System.EventHandler(this.labelDatabase_DoubleClick);
            //
            // findDatabase
            //
            this.findDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findDatabase.BackColor = System.Drawing.Color.White;
            this.findDatabase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDatabase.FindTableName = "PrmDatabase";
            this.findDatabase.Label = this.labelDatabase;
            this.findDatabase.Location = new System.Drawing.Point(108, 6);
            this.findDatabase.Name = "findDatabase";
            this.findDatabase.Required = true;
            this.findDatabase.Size = new System.Drawing.Size(443, 23);
            this.findDatabase.TabIndex = 11;
            this.findDatabase.ToolTipText = "This field represents the database connection to use for the application";
            this.findDatabase.SelectionChanged += new System.EventHandler(this.findDatabase_SelectionChanged);
            //
            // buttonAdvanced
            //
            this.buttonAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdvanced.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdvanced.Image = null;
            this.buttonAdvanced.Location = new System.Drawing.Point(315, 0);
            this.buttonAdvanced.Name = "buttonAdvanced";
            this.buttonAdvanced.Size = new System.Drawing.Size(75, 22);
            this.buttonAdvanced.TabIndex = 4;
            this.buttonAdvanced.Text = "Advanced >>";
            this.buttonAdvanced.Click += new System.EventHandler(this.buttonAdvanced_Click);
            //
            // labelCopyright
            //
            this.labelCopyright.AutoUseParentDataObject = false;
            this.labelCopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelCopyright.Location = new System.Drawing.Point(0, 164);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(557, 211);
            this.labelCopyright.TabIndex = 14;
            this.labelCopyright.Text = "Copyright Notice.\r\nYes, there is an overlap with the image.\r\nI don\'t know why th" +
            "is lable skips those first few lines.\r\n";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCopyright.UseMnemonic = false;
            //
            // ClientVersion
            //
            this.ClientVersion.AutoSize = true;
            this.ClientVersion.AutoUseParentDataObject = false;
            this.ClientVersion.Location = new System.Drawing.Point(2, 5);
            this.ClientVersion.Name = "ClientVersion";
            this.ClientVersion.Size = new System.Drawing.Size(71, 13);
            this.ClientVersion.TabIndex = 15;
            this.ClientVersion.Text = "ClientVersion:";
            this.ClientVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelDomain
            //
            this.labelDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelDomain.Location = new System.Drawing.Point(0, 73);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(78, 23);
            this.labelDomain.TabIndex = 16;
            this.labelDomain.Text = "Domain";
            this.labelDomain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // prmTextBoxDomain
            //
            this.prmTextBoxDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxDomain.ColumnName = null;
            this.prmTextBoxDomain.ControlContextKey = null;
            this.prmTextBoxDomain.Label = this.labelDomain;
            this.prmTextBoxDomain.Location = new System.Drawing.Point(98, 73);
            this.prmTextBoxDomain.Mask = null;
            this.prmTextBoxDomain.MaximumSize = new System.Drawing.Size(25600, 18);
            this.prmTextBoxDomain.Name = "prmTextBoxDomain";
            this.prmTextBoxDomain.OnEnterValue = null;
            this.prmTextBoxDomain.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.prmTextBoxDomain.Size = new System.Drawing.Size(453, 18);
            this.prmTextBoxDomain.TabIndex = 4;
            //
            // groupBoxLogon
            //
            this.groupBoxLogon.Controls.Add(this.LinkChangePassword);
            this.groupBoxLogon.Controls.Add(this.textUsername);
            this.groupBoxLogon.Controls.Add(this.labelDomain);
            this.groupBoxLogon.Controls.Add(this.prmTextBoxDomain);
            this.groupBoxLogon.Controls.Add(this.textPassword);
            this.groupBoxLogon.Controls.Add(this.labelUser);
            this.groupBoxLogon.Controls.Add(this.checkCurrentUser);
            this.groupBoxLogon.Controls.Add(this.labelPassword);
            this.groupBoxLogon.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxLogon.Location = new System.Drawing.Point(0, 375);
            this.groupBoxLogon.Name = "groupBoxLogon";
            this.groupBoxLogon.Size = new System.Drawing.Size(557, 131);
            this.groupBoxLogon.TabIndex = 17;
            this.groupBoxLogon.TabStop = false;
            //
            // LinkChangePassword
            //
            this.LinkChangePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LinkChangePassword.AutoSize = true;
            this.LinkChangePassword.Location = new System.Drawing.Point(312, 106);
            this.LinkChangePassword.Name = "LinkChangePassword";
            this.LinkChangePassword.Size = new System.Drawing.Size(93, 13);
            this.LinkChangePassword.TabIndex = 17;
            this.LinkChangePassword.TabStop = true;
            this.LinkChangePassword.Text = "Change Password";
            this.LinkChangePassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkChangePassword_LinkClicked);
            //
            // panelButtons
            //
            this.panelButtons.Controls.Add(this.ClientVersion);
            this.panelButtons.Controls.Add(this.buttonAdvanced);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 540);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(557, 23);
            this.panelButtons.TabIndex = 18;
            //
            // panelDatabase
            //
            this.panelDatabase.Controls.Add(this.labelDatabase);
            this.panelDatabase.Controls.Add(this.findDatabase);
            this.panelDatabase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDatabase.Location = new System.Drawing.Point(0, 506);
            this.panelDatabase.Name = "panelDatabase";
            this.panelDatabase.Size = new System.Drawing.Size(557, 34);
            this.panelDatabase.TabIndex = 19;
            //
            // pictureBoxLogo
            //
            this.pictureBoxLogo.BackColor = System.Drawing.Color.White;
            this.pictureBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(557, 196);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 21;
            this.pictureBoxLogo.TabStop = false;
            //
            // LogonDialog
            //
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonCancel;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(557, 563);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(573, 634);
            this.MinimumSize = new System.Drawing.Size(573, 601);
            this.Name = "LogonDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDomain)).EndInit();
            this.groupBoxLogon.ResumeLayout(false);
            this.groupBoxLogon.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.panelDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
