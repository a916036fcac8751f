namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    partial class ControlSureScriptsNRLECredentials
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
            this.prmPanelNPPES = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmNumericUpDownDocumentBackPullMonths = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabelCorepointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDocumentBackPullMonths = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelAlert = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelNPPES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownDocumentBackPullMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelNPPES
            // 
            this.prmPanelNPPES.AutoScroll = true;
            this.prmPanelNPPES.AutoSize = true;
            this.prmPanelNPPES.Controls.Add(this.prmLabelAlert);
            this.prmPanelNPPES.Controls.Add(this.prmNumericUpDownDocumentBackPullMonths);
            this.prmPanelNPPES.Controls.Add(this.prmLabelCorepointURL);
            this.prmPanelNPPES.Controls.Add(this.prmLabelDocumentBackPullMonths);
            this.prmPanelNPPES.Controls.Add(this.prmTextBoxCorepointURL);
            this.prmPanelNPPES.Location = new System.Drawing.Point(0, 21);
            this.prmPanelNPPES.Name = "prmPanelNPPES";
            this.prmPanelNPPES.Size = new System.Drawing.Size(542, 80);
            this.prmPanelNPPES.TabIndex = 0;
            // 
            // prmNumericUpDownDocumentBackPullMonths
            // 
            this.prmNumericUpDownDocumentBackPullMonths.IsZeroValidValue = false;
            this.prmNumericUpDownDocumentBackPullMonths.Location = new System.Drawing.Point(265, 49);
            this.prmNumericUpDownDocumentBackPullMonths.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.prmNumericUpDownDocumentBackPullMonths.Name = "prmNumericUpDownDocumentBackPullMonths";
            this.prmNumericUpDownDocumentBackPullMonths.Size = new System.Drawing.Size(120, 20);
            this.prmNumericUpDownDocumentBackPullMonths.TabIndex = 5;
            this.prmNumericUpDownDocumentBackPullMonths.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDownDocumentBackPullMonths.ValueChanged += new System.EventHandler(this.prmNumericUpDown_ValueChanged);
            this.prmNumericUpDownDocumentBackPullMonths.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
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
            // prmLabelDocumentBackPullMonths
            // 
            this.prmLabelDocumentBackPullMonths.AutoSize = true;
            this.prmLabelDocumentBackPullMonths.Location = new System.Drawing.Point(29, 51);
            this.prmLabelDocumentBackPullMonths.Name = "prmLabelDocumentBackPullMonths";
            this.prmLabelDocumentBackPullMonths.Size = new System.Drawing.Size(220, 13);
            this.prmLabelDocumentBackPullMonths.TabIndex = 4;
            this.prmLabelDocumentBackPullMonths.Text = "Number of months to pull the documents from";
            this.prmLabelDocumentBackPullMonths.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointURL
            // 
            this.prmTextBoxCorepointURL.Location = new System.Drawing.Point(133, 21);
            this.prmTextBoxCorepointURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointURL.Name = "prmTextBoxCorepointURL";
            this.prmTextBoxCorepointURL.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxCorepointURL.ReadOnly = true;
            this.prmTextBoxCorepointURL.Size = new System.Drawing.Size(351, 22);
            this.prmTextBoxCorepointURL.TabIndex = 0;
            // 
            // prmLabelAlert
            // 
            this.prmLabelAlert.AutoSize = true;
            this.prmLabelAlert.Location = new System.Drawing.Point(421, 51);
            this.prmLabelAlert.Name = "prmLabelAlert";
            this.prmLabelAlert.Size = new System.Drawing.Size(75, 13);
            this.prmLabelAlert.TabIndex = 6;
            this.prmLabelAlert.Text = "( 0: for no limit)";
            this.prmLabelAlert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlSureScriptsNRLECredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.prmPanelNPPES);
            this.Name = "ControlSureScriptsNRLECredentials";
            this.Size = new System.Drawing.Size(542, 145);
            this.prmPanelNPPES.ResumeLayout(false);
            this.prmPanelNPPES.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownDocumentBackPullMonths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointURL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmPanel prmPanelNPPES;
        private BaseControls.PrmTextBox prmTextBoxCorepointURL;
        private BaseControls.PrmLabel prmLabelCorepointURL;
        private BaseControls.PrmLabel prmLabelDocumentBackPullMonths;
        private BaseControls.PrmNumericUpDown prmNumericUpDownDocumentBackPullMonths;
        private BaseControls.PrmLabel prmLabelAlert;
    }
}
