namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.eRx
{
    partial class ControleRxDownloadPreference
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
            this._checkeMedHx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkRxBenefits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._radioDownloadPreviuos = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._paneleRx = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._labelDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._radioLastSuccessfulDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._groupeRxDownload = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._checkDAWIgnoreMatch = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkUsePracticeSettings = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._paneleRx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDays)).BeginInit();
            this._groupeRxDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // _checkeMedHx
            // 
            this._checkeMedHx.AutoSize = true;
            this._checkeMedHx.Location = new System.Drawing.Point(20, 25);
            this._checkeMedHx.Margin = new System.Windows.Forms.Padding(4);
            this._checkeMedHx.Name = "_checkeMedHx";
            this._checkeMedHx.SaveWhenModified = true;
            this._checkeMedHx.Size = new System.Drawing.Size(159, 22);
            this._checkeMedHx.TabIndex = 0;
            this._checkeMedHx.Text = "Download e-Med Hx";
            this._checkeMedHx.UseVisualStyleBackColor = true;
            this._checkeMedHx.CheckedChanged += new System.EventHandler(this._checkeMedHx_CheckedChanged);
            // 
            // _checkRxBenefits
            // 
            this._checkRxBenefits.AutoSize = true;
            this._checkRxBenefits.Enabled = false;
            this._checkRxBenefits.Location = new System.Drawing.Point(20, 112);
            this._checkRxBenefits.Margin = new System.Windows.Forms.Padding(4);
            this._checkRxBenefits.Name = "_checkRxBenefits";
            this._checkRxBenefits.SaveWhenModified = true;
            this._checkRxBenefits.Size = new System.Drawing.Size(170, 22);
            this._checkRxBenefits.TabIndex = 2;
            this._checkRxBenefits.Text = "Download Rx Benefits";
            this._checkRxBenefits.UseVisualStyleBackColor = true;
            this._checkRxBenefits.Visible = false;
            // 
            // _radioDownloadPreviuos
            // 
            this._radioDownloadPreviuos.AutoSize = true;
            this._radioDownloadPreviuos.AutoUseParentDataObject = false;
            this._radioDownloadPreviuos.Checked = true;
            this._radioDownloadPreviuos.Location = new System.Drawing.Point(256, 6);
            this._radioDownloadPreviuos.Margin = new System.Windows.Forms.Padding(4);
            this._radioDownloadPreviuos.Name = "_radioDownloadPreviuos";
            this._radioDownloadPreviuos.SaveWhenModified = true;
            this._radioDownloadPreviuos.Size = new System.Drawing.Size(152, 22);
            this._radioDownloadPreviuos.TabIndex = 2;
            this._radioDownloadPreviuos.TabStop = true;
            this._radioDownloadPreviuos.Text = "Download previous";
            this._radioDownloadPreviuos.UseVisualStyleBackColor = true;
            this._radioDownloadPreviuos.CheckedChanged += new System.EventHandler(this._radioDownloadPreviuos_Click);
            // 
            // _paneleRx
            // 
            this._paneleRx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._paneleRx.Controls.Add(this._labelDays);
            this._paneleRx.Controls.Add(this.numericDays);
            this._paneleRx.Controls.Add(this._radioDownloadPreviuos);
            this._paneleRx.Controls.Add(this._radioLastSuccessfulDate);
            this._paneleRx.Location = new System.Drawing.Point(43, 45);
            this._paneleRx.Margin = new System.Windows.Forms.Padding(4);
            this._paneleRx.Name = "_paneleRx";
            this._paneleRx.Size = new System.Drawing.Size(545, 33);
            this._paneleRx.TabIndex = 441;
            // 
            // _labelDays
            // 
            this._labelDays.AutoSize = true;
            this._labelDays.Location = new System.Drawing.Point(484, 5);
            this._labelDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelDays.Name = "_labelDays";
            this._labelDays.Size = new System.Drawing.Size(54, 17);
            this._labelDays.TabIndex = 9;
            this._labelDays.Text = "months";
            this._labelDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDays
            // 
            this.numericDays.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.numericDays.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.numericDays.Location = new System.Drawing.Point(417, 5);
            this.numericDays.Margin = new System.Windows.Forms.Padding(4);
            this.numericDays.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDays.Name = "numericDays";
            this.numericDays.Required = true;
            this.numericDays.SaveWhenModified = true;
            this.numericDays.Size = new System.Drawing.Size(67, 22);
            this.numericDays.TabIndex = 8;
            this.numericDays.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // _radioLastSuccessfulDate
            // 
            this._radioLastSuccessfulDate.AutoSize = true;
            this._radioLastSuccessfulDate.AutoUseParentDataObject = false;
            this._radioLastSuccessfulDate.Location = new System.Drawing.Point(5, 6);
            this._radioLastSuccessfulDate.Margin = new System.Windows.Forms.Padding(4);
            this._radioLastSuccessfulDate.Name = "_radioLastSuccessfulDate";
            this._radioLastSuccessfulDate.SaveWhenModified = true;
            this._radioLastSuccessfulDate.Size = new System.Drawing.Size(242, 22);
            this._radioLastSuccessfulDate.TabIndex = 1;
            this._radioLastSuccessfulDate.Text = "Use Patient Last Successful Date";
            this._radioLastSuccessfulDate.UseVisualStyleBackColor = true;
            // 
            // _groupeRxDownload
            // 
            this._groupeRxDownload.Controls.Add(this._checkDAWIgnoreMatch);
            this._groupeRxDownload.Controls.Add(this._paneleRx);
            this._groupeRxDownload.Controls.Add(this._checkeMedHx);
            this._groupeRxDownload.Controls.Add(this._checkUsePracticeSettings);
            this._groupeRxDownload.Controls.Add(this._checkRxBenefits);
            this._groupeRxDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupeRxDownload.Location = new System.Drawing.Point(3, 3);
            this._groupeRxDownload.Margin = new System.Windows.Forms.Padding(4);
            this._groupeRxDownload.Name = "_groupeRxDownload";
            this._groupeRxDownload.Padding = new System.Windows.Forms.Padding(4);
            this._groupeRxDownload.Size = new System.Drawing.Size(595, 148);
            this._groupeRxDownload.TabIndex = 442;
            this._groupeRxDownload.TabStop = false;
            this._groupeRxDownload.Text = "eRx Download Configuration";
            // 
            // _checkDAWIgnoreMatch
            // 
            this._checkDAWIgnoreMatch.AutoSize = true;
            this._checkDAWIgnoreMatch.Location = new System.Drawing.Point(20, 82);
            this._checkDAWIgnoreMatch.Margin = new System.Windows.Forms.Padding(4);
            this._checkDAWIgnoreMatch.Name = "_checkDAWIgnoreMatch";
            this._checkDAWIgnoreMatch.Size = new System.Drawing.Size(271, 22);
            this._checkDAWIgnoreMatch.TabIndex = 1;
            this._checkDAWIgnoreMatch.Text = "Ignore DAW when matching e-Med Hx";
            this._checkDAWIgnoreMatch.UseVisualStyleBackColor = true;
            // 
            // _checkUsePracticeSettings
            // 
            this._checkUsePracticeSettings.AutoSize = true;
            this._checkUsePracticeSettings.Checked = true;
            this._checkUsePracticeSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkUsePracticeSettings.Location = new System.Drawing.Point(377, 1);
            this._checkUsePracticeSettings.Margin = new System.Windows.Forms.Padding(4);
            this._checkUsePracticeSettings.Name = "_checkUsePracticeSettings";
            this._checkUsePracticeSettings.SaveWhenModified = true;
            this._checkUsePracticeSettings.Size = new System.Drawing.Size(161, 22);
            this._checkUsePracticeSettings.TabIndex = 442;
            this._checkUsePracticeSettings.Text = "Use Practice Setting";
            this._checkUsePracticeSettings.UseVisualStyleBackColor = false;
            this._checkUsePracticeSettings.Click += new System.EventHandler(this._checkUsePracticeSettings_Click);
            // 
            // ControleRxDownloadPreference
            // 
            this.Controls.Add(this._groupeRxDownload);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControleRxDownloadPreference";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(601, 154);
            this._paneleRx.ResumeLayout(false);
            this._paneleRx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDays)).EndInit();
            this._groupeRxDownload.ResumeLayout(false);
            this._groupeRxDownload.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControls.PrmCheckBox _checkeMedHx;
        private BaseControls.PrmCheckBox _checkRxBenefits;
        private BaseControls.PrmRadioButton _radioDownloadPreviuos;
        private BaseControls.PrmPanel _paneleRx;
        private BaseControls.PrmRadioButton _radioLastSuccessfulDate;
        private BaseControls.PrmLabel _labelDays;
        private BaseControls.PrmNumericUpDown numericDays;
        private BaseControls.PrmGroupBox _groupeRxDownload;
        private BaseControls.PrmCheckBox _checkUsePracticeSettings;
        private BaseControls.PrmCheckBox _checkDAWIgnoreMatch;
    }
}
