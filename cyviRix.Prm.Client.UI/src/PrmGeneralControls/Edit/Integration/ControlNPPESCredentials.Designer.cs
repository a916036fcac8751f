namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlNPPESCredentials
    {
        private System.ComponentModel.IContainer components = null;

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
            this.prmPanelNPPES = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabelBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCorepointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxCorepointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmPanelNPPES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelNPPES
            // 
            this.prmPanelNPPES.AutoScroll = true;
            this.prmPanelNPPES.AutoSize = true;
            this.prmPanelNPPES.Controls.Add(this.prmLabelBaseURL);
            this.prmPanelNPPES.Controls.Add(this.prmLabelCorepointURL);
            this.prmPanelNPPES.Controls.Add(this.prmTextBoxBaseURL);
            this.prmPanelNPPES.Controls.Add(this.prmTextBoxCorepointURL);
            this.prmPanelNPPES.Location = new System.Drawing.Point(0, 21);
            this.prmPanelNPPES.Name = "prmPanelNPPES";
            this.prmPanelNPPES.Size = new System.Drawing.Size(542, 107);
            this.prmPanelNPPES.TabIndex = 0;
            // 
            // prmLabelBaseURL
            // 
            this.prmLabelBaseURL.AutoSize = true;
            this.prmLabelBaseURL.Location = new System.Drawing.Point(29, 62);
            this.prmLabelBaseURL.Name = "prmLabelBaseURL";
            this.prmLabelBaseURL.Size = new System.Drawing.Size(56, 13);
            this.prmLabelBaseURL.TabIndex = 3;
            this.prmLabelBaseURL.Text = "Base URL";
            this.prmLabelBaseURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCorepointURL
            // 
            this.prmLabelCorepointURL.AutoSize = true;
            this.prmLabelCorepointURL.Location = new System.Drawing.Point(29, 21);
            this.prmLabelCorepointURL.Name = "prmLabelCorepointURL";
            this.prmLabelCorepointURL.Size = new System.Drawing.Size(77, 13);
            this.prmLabelCorepointURL.TabIndex = 2;
            this.prmLabelCorepointURL.Text = "Corepoint URL";
            this.prmLabelCorepointURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxBaseURL
            // 
            this.prmTextBoxBaseURL.Location = new System.Drawing.Point(133, 62);
            this.prmTextBoxBaseURL.Name = "prmTextBoxBaseURL";
            this.prmTextBoxBaseURL.ReadOnly = true;
            this.prmTextBoxBaseURL.Size = new System.Drawing.Size(351, 35);
            this.prmTextBoxBaseURL.TabIndex = 1;
            // 
            // prmTextBoxCorepointURL
            // 
            this.prmTextBoxCorepointURL.Location = new System.Drawing.Point(133, 21);
            this.prmTextBoxCorepointURL.Name = "prmTextBoxCorepointURL";
            this.prmTextBoxCorepointURL.ReadOnly = true;
            this.prmTextBoxCorepointURL.Size = new System.Drawing.Size(351, 35);
            this.prmTextBoxCorepointURL.TabIndex = 0;
            // 
            // ControlNPPESCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.prmPanelNPPES);
            this.Name = "ControlNPPESCredentials";
            this.Size = new System.Drawing.Size(542, 145);
            this.prmPanelNPPES.ResumeLayout(false);
            this.prmPanelNPPES.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelNPPES;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxBaseURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCorepointURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCorepointURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelBaseURL;
    }
}
