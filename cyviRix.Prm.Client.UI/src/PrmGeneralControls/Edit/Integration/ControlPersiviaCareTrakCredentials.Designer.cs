namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlPersiviaCareTrakCredentials
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _LabelUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _LabelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _TextUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _TextPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelMain;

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
            this._LabelUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._LabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._TextUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._TextPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.panelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._TextUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextPassword)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // _LabelUserName
            // 
            this._LabelUserName.AutoSize = true;
            this._LabelUserName.Location = new System.Drawing.Point(17, 13);
            this._LabelUserName.Name = "_LabelUserName";
            this._LabelUserName.Size = new System.Drawing.Size(60, 13);
            this._LabelUserName.TabIndex = 0;
            this._LabelUserName.Text = "User Name";
            this._LabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _LabelPassword
            // 
            this._LabelPassword.AutoSize = true;
            this._LabelPassword.Location = new System.Drawing.Point(17, 40);
            this._LabelPassword.Name = "_LabelPassword";
            this._LabelPassword.Size = new System.Drawing.Size(53, 13);
            this._LabelPassword.TabIndex = 1;
            this._LabelPassword.Text = "Password";
            this._LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _TextUserName
            // 
            this._TextUserName.Location = new System.Drawing.Point(127, 13);
            this._TextUserName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._TextUserName.Name = "_TextUserName";
            this._TextUserName.Padding = new System.Windows.Forms.Padding(4);
            this._TextUserName.Size = new System.Drawing.Size(326, 22);
            this._TextUserName.TabIndex = 3;
            this._TextUserName.Required = true;
            this._TextUserName.Label = this._LabelUserName;
            // 
            // _TextPassword
            // 
            this._TextPassword.Location = new System.Drawing.Point(127, 40);
            this._TextPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this._TextPassword.Name = "_TextPassword";
            this._TextPassword.Padding = new System.Windows.Forms.Padding(4);
            this._TextPassword.Size = new System.Drawing.Size(326, 22);
            this._TextPassword.TabIndex = 4;
            this._TextPassword.Required = true;
            this._TextPassword.Label = this._LabelPassword;
            this._TextPassword.PasswordChar = '*';

            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this._LabelUserName);
            this.panelMain.Controls.Add(this._LabelPassword);
            this.panelMain.Controls.Add(this._TextUserName);
            this.panelMain.Controls.Add(this._TextPassword);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(460, 120);
            this.panelMain.TabIndex = 486;

            // 
            // ControlPersiviaCareTrakCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelMain);

            this.Name = "ControlPersiviaCareTrakCredentials";
            this.Size = new System.Drawing.Size(468, 121);
            ((System.ComponentModel.ISupportInitialize)(this._TextUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextPassword)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
