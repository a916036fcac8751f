using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    partial class ControlPrescriberDownloadParameter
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
            this._checkBoxFulldownload = new PrmCheckBox();
            this._groupBoxPrescriberDirectory = new PrmGroupBox(this.components);
            this._findDateLastSuccessfullDownloadDate = new FindDateBox();
            this._labelSuccessfullDownloadDate = new PrmLabel();
            this._groupBoxPrescriberDirectory.SuspendLayout();
            this.SuspendLayout();
            // 
            // _checkBoxFulldownload
            // 
            this._checkBoxFulldownload.AutoSize = true;
            this._checkBoxFulldownload.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkBoxFulldownload.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxFulldownload.Location = new System.Drawing.Point(6, 21);
            this._checkBoxFulldownload.Name = "_checkBoxFulldownload";
            this._checkBoxFulldownload.SaveWhenModified = true;
            this._checkBoxFulldownload.Size = new System.Drawing.Size(116, 21);
            this._checkBoxFulldownload.TabIndex = 2;
            this._checkBoxFulldownload.Text = "Full download";
            this._checkBoxFulldownload.UseVisualStyleBackColor = true;
            // 
            // _groupBoxPrescriberDirectory
            // 
            this._groupBoxPrescriberDirectory.Controls.Add(this._findDateLastSuccessfullDownloadDate);
            this._groupBoxPrescriberDirectory.Controls.Add(this._labelSuccessfullDownloadDate);
            this._groupBoxPrescriberDirectory.Controls.Add(this._checkBoxFulldownload);
            this._groupBoxPrescriberDirectory.Location = new System.Drawing.Point(8, 11);
            this._groupBoxPrescriberDirectory.Name = "_groupBoxPrescriberDirectory";
            this._groupBoxPrescriberDirectory.Size = new System.Drawing.Size(482, 81);
            this._groupBoxPrescriberDirectory.TabIndex = 1;
            this._groupBoxPrescriberDirectory.TabStop = false;
            this._groupBoxPrescriberDirectory.Text = "Prescriber Directory Download";
            // 
            // _findDateLastSuccessfullDownloadDate
            // 
            this._findDateLastSuccessfullDownloadDate.Label = this._labelSuccessfullDownloadDate;
            this._findDateLastSuccessfullDownloadDate.Location = new System.Drawing.Point(223, 49);
            this._findDateLastSuccessfullDownloadDate.Name = "_findDateLastSuccessfullDownloadDate";
            this._findDateLastSuccessfullDownloadDate.Size = new System.Drawing.Size(136, 20);
            this._findDateLastSuccessfullDownloadDate.TabIndex = 4;
            // 
            // _labelSuccessfullDownloadDate
            // 
            this._labelSuccessfullDownloadDate.AutoSize = true;
            this._labelSuccessfullDownloadDate.Location = new System.Drawing.Point(6, 49);
            this._labelSuccessfullDownloadDate.Name = "_labelSuccessfullDownloadDate";
            this._labelSuccessfullDownloadDate.Size = new System.Drawing.Size(210, 17);
            this._labelSuccessfullDownloadDate.TabIndex = 3;
            this._labelSuccessfullDownloadDate.Text = "Last Successfull Download Date";
            this._labelSuccessfullDownloadDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ControlPrescriberDownloadParameter
            //
            this.Controls.Add(this._groupBoxPrescriberDirectory);
            this.Name = "ControlPrescriberDownloadParameter";
            this.Size = new System.Drawing.Size(496, 100);
            this._groupBoxPrescriberDirectory.ResumeLayout(false);
            this._groupBoxPrescriberDirectory.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PrmCheckBox _checkBoxFulldownload;
        private PrmGroupBox _groupBoxPrescriberDirectory;
        private PrmLabel _labelSuccessfullDownloadDate;
        private FindDateBox _findDateLastSuccessfullDownloadDate;
    }
}
