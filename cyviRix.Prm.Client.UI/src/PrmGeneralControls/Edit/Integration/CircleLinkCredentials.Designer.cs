namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class CircleLinkCredentials
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _LabelUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _LabelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _LabelUrl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _TextUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _TextPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _TextUrl;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this._LabelUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._TextUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._TextPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._TextUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._TextUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextUrl)).BeginInit();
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
            this._LabelPassword.Location = new System.Drawing.Point(17, 46);
            this._LabelPassword.Name = "_LabelPassword";
            this._LabelPassword.Size = new System.Drawing.Size(53, 13);
            this._LabelPassword.TabIndex = 1;
            this._LabelPassword.Text = "Password";
            this._LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _LabelUrl
            // 
            this._LabelUrl.AutoSize = true;
            this._LabelUrl.Location = new System.Drawing.Point(17, 79);
            this._LabelUrl.Name = "_LabelUrl";
            this._LabelUrl.Size = new System.Drawing.Size(78, 13);
            this._LabelUrl.TabIndex = 2;
            this._LabelUrl.Text = "CircleLink URL";
            this._LabelUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _TextUserName
            // 
            this._TextUserName.Location = new System.Drawing.Point(105, 13);
            this._TextUserName.Name = "_TextUserName";
            this._TextUserName.Size = new System.Drawing.Size(301, 27);
            this._TextUserName.TabIndex = 3;
            // 
            // _TextPassword
            // 
            this._TextPassword.Location = new System.Drawing.Point(105, 46);
            this._TextPassword.Name = "_TextPassword";
            this._TextPassword.Size = new System.Drawing.Size(301, 27);
            this._TextPassword.TabIndex = 4;
            this._TextPassword.PasswordChar = '*';
            // 
            // _TextUrl
            // 
            this._TextUrl.Location = new System.Drawing.Point(105, 79);
            this._TextUrl.Name = "_TextUrl";
            this._TextUrl.Size = new System.Drawing.Size(301, 27);
            this._TextUrl.TabIndex = 5;
            // 
            // CircleLinkCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._TextUrl);
            this.Controls.Add(this._TextPassword);
            this.Controls.Add(this._TextUserName);
            this.Controls.Add(this._LabelUrl);
            this.Controls.Add(this._LabelPassword);
            this.Controls.Add(this._LabelUserName);
            this.Name = "CircleLinkCredentials";
            this.Size = new System.Drawing.Size(421, 119);
            ((System.ComponentModel.ISupportInitialize)(this._TextUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextUrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
