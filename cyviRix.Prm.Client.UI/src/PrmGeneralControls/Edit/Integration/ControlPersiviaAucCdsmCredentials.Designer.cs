namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlPersiviaAucCdsmCredentials
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _LabelUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _LabelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _TextUserName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _TextPassword;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPlanAccountType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFindProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelMain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._LabelUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._LabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._TextUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._TextPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findPlanAccountType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelFindProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._TextUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPlanAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // _LabelUserName
            // 
            this._LabelUserName.AutoSize = true;
            this._LabelUserName.Location = new System.Drawing.Point(8, 13);
            this._LabelUserName.Name = "_LabelUserName";
            this._LabelUserName.Size = new System.Drawing.Size(60, 13);
            this._LabelUserName.TabIndex = 0;
            this._LabelUserName.Text = "User Name";
            this._LabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _LabelPassword
            // 
            this._LabelPassword.AutoSize = true;
            this._LabelPassword.Location = new System.Drawing.Point(8, 40);
            this._LabelPassword.Name = "_LabelPassword";
            this._LabelPassword.Size = new System.Drawing.Size(53, 13);
            this._LabelPassword.TabIndex = 1;
            this._LabelPassword.Text = "Password";
            this._LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _TextUserName
            // 
            this._TextUserName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._TextUserName.Label = this._LabelUserName;
            this._TextUserName.Location = new System.Drawing.Point(118, 6);
            this._TextUserName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._TextUserName.Name = "_TextUserName";
            this._TextUserName.Padding = new System.Windows.Forms.Padding(4);
            this._TextUserName.Required = true;
            this._TextUserName.Size = new System.Drawing.Size(326, 22);
            this._TextUserName.TabIndex = 3;
            // 
            // _TextPassword
            // 
            this._TextPassword.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._TextPassword.Label = this._LabelPassword;
            this._TextPassword.Location = new System.Drawing.Point(118, 33);
            this._TextPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this._TextPassword.Name = "_TextPassword";
            this._TextPassword.Padding = new System.Windows.Forms.Padding(4);
            this._TextPassword.Required = true;
            this._TextPassword.Size = new System.Drawing.Size(326, 22);
            this._TextPassword.TabIndex = 4;
            this._TextPassword.PasswordChar = '*';
            // 
            // findPlanAccountType
            // 
            this.findPlanAccountType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findPlanAccountType.BackColor = System.Drawing.Color.White;
            this.findPlanAccountType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPlanAccountType.FindTableName = "ListAccountType";
            this.findPlanAccountType.Label = this.prmLabel1;
            this.findPlanAccountType.Location = new System.Drawing.Point(118, 77);
            this.findPlanAccountType.MultiSelect = true;
            this.findPlanAccountType.Name = "findPlanAccountType";
            this.findPlanAccountType.Required = true;
            this.findPlanAccountType.Size = new System.Drawing.Size(330, 22);
            this.findPlanAccountType.TabIndex = 482;
            this.findPlanAccountType.ToolTipText = "";
            this.findPlanAccountType.SelectionChanged += new System.EventHandler(this.findPlanAccountType_SelectionChanged);
            this.findPlanAccountType.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            this.findPlanAccountType.Leave += new System.EventHandler(this.findPlanAccountType_Leave);
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(8, 82);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(104, 13);
            this.prmLabel1.TabIndex = 483;
            this.prmLabel1.Text = "Payer Account Type";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProvider
            // 
            this.findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findProvider.BackColor = System.Drawing.Color.White;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Label = this.labelFindProvider;
            this.findProvider.Location = new System.Drawing.Point(118, 105);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.Required = true;
            this.findProvider.Size = new System.Drawing.Size(330, 22);
            this.findProvider.TabIndex = 484;
            this.findProvider.ToolTipText = "";
            this.findProvider.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
            // 
            // labelFindProvider
            // 
            this.labelFindProvider.AutoSize = true;
            this.labelFindProvider.Location = new System.Drawing.Point(8, 110);
            this.labelFindProvider.Name = "labelFindProvider";
            this.labelFindProvider.Size = new System.Drawing.Size(78, 13);
            this.labelFindProvider.TabIndex = 485;
            this.labelFindProvider.Text = "Provider Opt In";
            this.labelFindProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this._LabelUserName);
            this.panelMain.Controls.Add(this.labelFindProvider);
            this.panelMain.Controls.Add(this._LabelPassword);
            this.panelMain.Controls.Add(this.findProvider);
            this.panelMain.Controls.Add(this._TextUserName);
            this.panelMain.Controls.Add(this.prmLabel1);
            this.panelMain.Controls.Add(this._TextPassword);
            this.panelMain.Controls.Add(this.findPlanAccountType);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(469, 149);
            this.panelMain.TabIndex = 486;
            // 
            // ControlPersiviaAucCdsmCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelMain);
            this.Name = "ControlPersiviaAucCdsmCredentials";
            this.Size = new System.Drawing.Size(469, 149);
            ((System.ComponentModel.ISupportInitialize)(this._TextUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPlanAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
