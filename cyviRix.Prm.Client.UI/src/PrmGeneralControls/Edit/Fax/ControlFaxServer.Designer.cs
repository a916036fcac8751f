using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    partial class ControlFaxServer : ControlGenericList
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
            this.components = new System.ComponentModel.Container();
            this.prmLabelAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelOutbound = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxOutbound = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAQN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOutbound)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._textBoxName.Location = new System.Drawing.Point(64, 32);
            this._textBoxName.Size = new System.Drawing.Size(384, 20);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(4, 34);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(64, 4);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(3, 375);
            this._checkBoxInactive.TabIndex = 6;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(64, 234);
            this._textBoxNotes.Size = new System.Drawing.Size(384, 135);
            this._textBoxNotes.TabIndex = 7;
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 234);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(120, 375);
            // 
            // prmLabelAQN
            // 
            this.prmLabelAQN.AutoSize = true;
            this.prmLabelAQN.Location = new System.Drawing.Point(4, 65);
            this.prmLabelAQN.Name = "prmLabelAQN";
            this.prmLabelAQN.Size = new System.Drawing.Size(30, 13);
            this.prmLabelAQN.TabIndex = 21;
            this.prmLabelAQN.Text = "AQN";
            this.prmLabelAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxAQN
            // 
            this.prmTextBoxAQN.ColumnName = "AQN";
            this.prmTextBoxAQN.ControlContextKey = "AQN";
            this.prmTextBoxAQN.Label = this.prmLabelAQN;
            this.prmTextBoxAQN.Location = new System.Drawing.Point(64, 62);
            this.prmTextBoxAQN.Name = "prmTextBoxAQN";
            this.prmTextBoxAQN.Required = true;
            this.prmTextBoxAQN.Size = new System.Drawing.Size(384, 20);
            this.prmTextBoxAQN.TabIndex = 2;
            // 
            // prmLabelUserName
            // 
            this.prmLabelUserName.AutoSize = true;
            this.prmLabelUserName.Location = new System.Drawing.Point(4, 130);
            this.prmLabelUserName.Name = "prmLabelUserName";
            this.prmLabelUserName.Size = new System.Drawing.Size(60, 13);
            this.prmLabelUserName.TabIndex = 23;
            this.prmLabelUserName.Text = "User Name";
            this.prmLabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.ColumnName = "UserName";
            this.prmTextBox1.ControlContextKey = "UserName";
            this.prmTextBox1.Label = this.prmLabelUserName;
            this.prmTextBox1.Location = new System.Drawing.Point(120, 130);
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.Required = true;
            this.prmTextBox1.Size = new System.Drawing.Size(196, 20);
            this.prmTextBox1.TabIndex = 4;
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new System.Drawing.Point(4, 166);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPassword.TabIndex = 25;
            this.prmLabelPassword.Text = "Password";
            this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.ColumnName = "Password";
            this.prmTextBoxPassword.ControlContextKey = "Password";
            this.prmTextBoxPassword.Label = this.prmLabelPassword;
            this.prmTextBoxPassword.Location = new System.Drawing.Point(120, 166);
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.PasswordChar = '*';
            this.prmTextBoxPassword.Required = true;
            this.prmTextBoxPassword.Size = new System.Drawing.Size(196, 20);
            this.prmTextBoxPassword.TabIndex = 5;
            // 
            // prmLabelURL
            // 
            this.prmLabelURL.AutoSize = true;
            this.prmLabelURL.Location = new System.Drawing.Point(4, 96);
            this.prmLabelURL.Name = "prmLabelURL";
            this.prmLabelURL.Size = new System.Drawing.Size(29, 13);
            this.prmLabelURL.TabIndex = 27;
            this.prmLabelURL.Text = "URL";
            this.prmLabelURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxURL
            // 
            this.prmTextBoxURL.ColumnName = "ServiceURL";
            this.prmTextBoxURL.ControlContextKey = "ServiceURL";
            this.prmTextBoxURL.Label = this.prmLabelURL;
            this.prmTextBoxURL.Location = new System.Drawing.Point(64, 96);
            this.prmTextBoxURL.Name = "prmTextBoxURL";
            this.prmTextBoxURL.Required = true;
            this.prmTextBoxURL.Size = new System.Drawing.Size(384, 20);
            this.prmTextBoxURL.TabIndex = 3;
            // 
            // prmLabelOutbound
            // 
            this.prmLabelOutbound.AutoSize = true;
            this.prmLabelOutbound.Location = new System.Drawing.Point(4, 203);
            this.prmLabelOutbound.Name = "prmLabelOutbound";
            this.prmLabelOutbound.Size = new System.Drawing.Size(86, 13);
            this.prmLabelOutbound.TabIndex = 25;
            this.prmLabelOutbound.Text = "Outbound Folder";
            this.prmLabelOutbound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxOutbound
            // 
            this.prmTextBoxOutbound.ColumnName = "OutboundFolder";
            this.prmTextBoxOutbound.ControlContextKey = "OutboundFolder";
            this.prmTextBoxOutbound.Label = this.prmLabelOutbound;
            this.prmTextBoxOutbound.Location = new System.Drawing.Point(120, 203);
            this.prmTextBoxOutbound.Name = "prmTextBoxOutbound";
            this.prmTextBoxOutbound.Required = false;
            this.prmTextBoxOutbound.Size = new System.Drawing.Size(196, 20);
            this.prmTextBoxOutbound.TabIndex = 5;
            // 
            // ControlFaxServer
            // 
            this.Controls.Add(this.prmTextBoxAQN);
            this.Controls.Add(this.prmLabelAQN);
            this.Controls.Add(this.prmTextBoxOutbound);
            this.Controls.Add(this.prmTextBoxPassword);
            this.Controls.Add(this.prmTextBoxURL);
            this.Controls.Add(this.prmLabelOutbound);
            this.Controls.Add(this.prmLabelURL);
            this.Controls.Add(this.prmLabelUserName);
            this.Controls.Add(this.prmTextBox1);
            this.Controls.Add(this.prmLabelPassword);
            this.Name = "ControlFaxServer";
            this.Size = new System.Drawing.Size(454, 399);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.prmLabelPassword, 0);
            this.Controls.SetChildIndex(this.prmTextBox1, 0);
            this.Controls.SetChildIndex(this.prmLabelUserName, 0);
            this.Controls.SetChildIndex(this.prmLabelURL, 0);
            this.Controls.SetChildIndex(this.prmLabelOutbound, 0);
            this.Controls.SetChildIndex(this.prmTextBoxURL, 0);
            this.Controls.SetChildIndex(this.prmTextBoxPassword, 0);
            this.Controls.SetChildIndex(this.prmTextBoxOutbound, 0);
            this.Controls.SetChildIndex(this.prmLabelAQN, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.prmTextBoxAQN, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAQN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOutbound)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmLabel prmLabelAQN;
        private BaseControls.PrmTextBox prmTextBoxAQN;
        private BaseControls.PrmLabel prmLabelUserName;
        private BaseControls.PrmTextBox prmTextBox1;
        private BaseControls.PrmLabel prmLabelPassword;
        private BaseControls.PrmTextBox prmTextBoxPassword;
        private BaseControls.PrmLabel prmLabelURL;
        private BaseControls.PrmTextBox prmTextBoxURL;
        private BaseControls.PrmLabel prmLabelOutbound;
        private BaseControls.PrmTextBox prmTextBoxOutbound;

    }
}
