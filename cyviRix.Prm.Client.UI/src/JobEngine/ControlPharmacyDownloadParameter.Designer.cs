using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    partial class ControlPharmacyDownloadParameter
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
            this._textBoxPharmacyIDs = new PrmTextBox();
            this._labelPharmacyIDs = new PrmLabel();
            this._textBoxZipCodes = new PrmTextBox();
            this._labelZipCodes = new PrmLabel();
            this._labelAreaCodes = new PrmLabel();
            this._textBoxAreaCodes = new PrmTextBox();
            this._groupBoxPharmacyDirectory = new PrmGroupBox(this.components);
            this._checkBoxInactiveFaxOnlyPharmacy = new PrmCheckBox();
            this._findDateLastSuccessfullDownloadDate = new FindDateBox();
            this._labelSuccessfullDownloadDate = new PrmLabel();
            this._groupBoxPharmacySpecialty = new PrmGroupBox(this.components);
            this._checkBoxMailOrderSpecialtyCodes = new PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxPharmacyIDs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxZipCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAreaCodes)).BeginInit();
            this._groupBoxPharmacyDirectory.SuspendLayout();
            this._groupBoxPharmacySpecialty.SuspendLayout();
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
            // _textBoxPharmacyIDs
            //
            this._textBoxPharmacyIDs.AllowModifiedEvent = false;
            this._textBoxPharmacyIDs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._textBoxPharmacyIDs.Label = this._labelPharmacyIDs;
            this._textBoxPharmacyIDs.Location = new System.Drawing.Point(6, 208);
            this._textBoxPharmacyIDs.Mask = null;
            this._textBoxPharmacyIDs.Name = "_textBoxPharmacyIDs";
            this._textBoxPharmacyIDs.OnEnterValue = null;
            this._textBoxPharmacyIDs.SaveWhenModified = true;
            this._textBoxPharmacyIDs.Size = new System.Drawing.Size(457, 21);
            this._textBoxPharmacyIDs.TabIndex = 10;
            //
            // _labelPharmacyIDs
            //
            this._labelPharmacyIDs.AutoSize = true;
            this._labelPharmacyIDs.Location = new System.Drawing.Point(6, 183);
            this._labelPharmacyIDs.Name = "_labelPharmacyIDs";
            this._labelPharmacyIDs.Size = new System.Drawing.Size(169, 17);
            this._labelPharmacyIDs.TabIndex = 9;
            this._labelPharmacyIDs.Text = "Pharmacy IDs (NCPDPID)";
            this._labelPharmacyIDs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // _textBoxZipCodes
            //
            this._textBoxZipCodes.AllowModifiedEvent = false;
            this._textBoxZipCodes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._textBoxZipCodes.Label = this._labelZipCodes;
            this._textBoxZipCodes.Location = new System.Drawing.Point(6, 154);
            this._textBoxZipCodes.Mask = null;
            this._textBoxZipCodes.Name = "_textBoxZipCodes";
            this._textBoxZipCodes.OnEnterValue = null;
            this._textBoxZipCodes.SaveWhenModified = true;
            this._textBoxZipCodes.Size = new System.Drawing.Size(457, 21);
            this._textBoxZipCodes.TabIndex = 8;
            //
            // _labelZipCodes
            //
            this._labelZipCodes.AutoSize = true;
            this._labelZipCodes.Location = new System.Drawing.Point(6, 129);
            this._labelZipCodes.Name = "_labelZipCodes";
            this._labelZipCodes.Size = new System.Drawing.Size(196, 17);
            this._labelZipCodes.TabIndex = 7;
            this._labelZipCodes.Text = "Zip Codes (ex: 10000, 99999)";
            this._labelZipCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // _labelAreaCodes
            //
            this._labelAreaCodes.AutoSize = true;
            this._labelAreaCodes.Location = new System.Drawing.Point(6, 75);
            this._labelAreaCodes.Name = "_labelAreaCodes";
            this._labelAreaCodes.Size = new System.Drawing.Size(174, 17);
            this._labelAreaCodes.TabIndex = 5;
            this._labelAreaCodes.Text = "Area Codes (ex: 408, 504)";
            this._labelAreaCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // _textBoxAreaCodes
            //
            this._textBoxAreaCodes.AllowModifiedEvent = false;
            this._textBoxAreaCodes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._textBoxAreaCodes.Label = this._labelAreaCodes;
            this._textBoxAreaCodes.Location = new System.Drawing.Point(6, 100);
            this._textBoxAreaCodes.Mask = null;
            this._textBoxAreaCodes.Name = "_textBoxAreaCodes";
            this._textBoxAreaCodes.OnEnterValue = null;
            this._textBoxAreaCodes.SaveWhenModified = true;
            this._textBoxAreaCodes.Size = new System.Drawing.Size(457, 21);
            this._textBoxAreaCodes.TabIndex = 6;
            //
            // _groupBoxPharmacyDirectory
            //
            this._groupBoxPharmacyDirectory.Controls.Add(this._groupBoxPharmacySpecialty);
            this._groupBoxPharmacyDirectory.Controls.Add(this._checkBoxInactiveFaxOnlyPharmacy);
            this._groupBoxPharmacyDirectory.Controls.Add(this._findDateLastSuccessfullDownloadDate);
            this._groupBoxPharmacyDirectory.Controls.Add(this._labelSuccessfullDownloadDate);
            this._groupBoxPharmacyDirectory.Controls.Add(this._checkBoxFulldownload);
            this._groupBoxPharmacyDirectory.Controls.Add(this._labelAreaCodes);
            this._groupBoxPharmacyDirectory.Controls.Add(this._textBoxPharmacyIDs);
            this._groupBoxPharmacyDirectory.Controls.Add(this._textBoxAreaCodes);
            this._groupBoxPharmacyDirectory.Controls.Add(this._textBoxZipCodes);
            this._groupBoxPharmacyDirectory.Controls.Add(this._labelZipCodes);
            this._groupBoxPharmacyDirectory.Controls.Add(this._labelPharmacyIDs);
            this._groupBoxPharmacyDirectory.Location = new System.Drawing.Point(8, 11);
            this._groupBoxPharmacyDirectory.Name = "_groupBoxPharmacyDirectory";
            this._groupBoxPharmacyDirectory.Size = new System.Drawing.Size(475, 335);
            this._groupBoxPharmacyDirectory.TabIndex = 1;
            this._groupBoxPharmacyDirectory.TabStop = false;
            this._groupBoxPharmacyDirectory.Text = "Manage Pharmacy Directory Download";
            //
            // _checkBoxInactiveFaxOnlyPharmacy
            //
            this._checkBoxInactiveFaxOnlyPharmacy.AutoSize = true;
            this._checkBoxInactiveFaxOnlyPharmacy.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkBoxInactiveFaxOnlyPharmacy.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactiveFaxOnlyPharmacy.Location = new System.Drawing.Point(6, 306);
            this._checkBoxInactiveFaxOnlyPharmacy.Name = "_checkBoxInactiveFaxOnlyPharmacy";
            this._checkBoxInactiveFaxOnlyPharmacy.Size = new System.Drawing.Size(311, 21);
            this._checkBoxInactiveFaxOnlyPharmacy.TabIndex = 11;
            this._checkBoxInactiveFaxOnlyPharmacy.Text = "Disable ePrescribe For Fax Only Pharmacies";
            this._checkBoxInactiveFaxOnlyPharmacy.UseVisualStyleBackColor = true;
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
            this._labelSuccessfullDownloadDate.Location = new System.Drawing.Point(6, 50);
            this._labelSuccessfullDownloadDate.Name = "_labelSuccessfullDownloadDate";
            this._labelSuccessfullDownloadDate.Size = new System.Drawing.Size(210, 17);
            this._labelSuccessfullDownloadDate.TabIndex = 3;
            this._labelSuccessfullDownloadDate.Text = "Last Successfull Download Date";
            this._labelSuccessfullDownloadDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // _groupBoxPharmacySpecialty
            //
            this._groupBoxPharmacySpecialty.Controls.Add(this._checkBoxMailOrderSpecialtyCodes);
            this._groupBoxPharmacySpecialty.Location = new System.Drawing.Point(6, 240);
            this._groupBoxPharmacySpecialty.Name = "_groupBoxPharmacySpecialty";
            this._groupBoxPharmacySpecialty.Size = new System.Drawing.Size(457, 60);
            this._groupBoxPharmacySpecialty.TabIndex = 12;
            this._groupBoxPharmacySpecialty.TabStop = false;
            this._groupBoxPharmacySpecialty.Text = "Pharmacy Specialty";
            //
            // _checkBoxMailOrderSpecialtyCodes
            //
            this._checkBoxMailOrderSpecialtyCodes.AutoSize = true;
            this._checkBoxMailOrderSpecialtyCodes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxMailOrderSpecialtyCodes.Location = new System.Drawing.Point(17, 27);
            this._checkBoxMailOrderSpecialtyCodes.Name = "_checkBoxMailOrderSpecialtyCodes";
            this._checkBoxMailOrderSpecialtyCodes.Size = new System.Drawing.Size(163, 21);
            this._checkBoxMailOrderSpecialtyCodes.TabIndex = 0;
            this._checkBoxMailOrderSpecialtyCodes.Text = "Mail Order Pharmacy";
            this._checkBoxMailOrderSpecialtyCodes.UseVisualStyleBackColor = true;
            //
            // ControlPharmacyDownloadParameter
            //
            this.Controls.Add(this._groupBoxPharmacyDirectory);
            this.Name = "ControlPharmacyDownloadParameter";
            this.Size = new System.Drawing.Size(496, 347);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxPharmacyIDs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxZipCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAreaCodes)).EndInit();
            this._groupBoxPharmacyDirectory.ResumeLayout(false);
            this._groupBoxPharmacyDirectory.PerformLayout();
            this._groupBoxPharmacySpecialty.ResumeLayout(false);
            this._groupBoxPharmacySpecialty.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PrmCheckBox _checkBoxFulldownload;
        private PrmTextBox _textBoxPharmacyIDs;
        private PrmLabel _labelPharmacyIDs;
        private PrmTextBox _textBoxZipCodes;
        private PrmLabel _labelZipCodes;
        private PrmLabel _labelAreaCodes;
        private PrmTextBox _textBoxAreaCodes;
        private PrmGroupBox _groupBoxPharmacyDirectory;
        private PrmLabel _labelSuccessfullDownloadDate;
        private FindDateBox _findDateLastSuccessfullDownloadDate;
        private PrmCheckBox _checkBoxInactiveFaxOnlyPharmacy;
        private PrmGroupBox _groupBoxPharmacySpecialty;
        private PrmCheckBox _checkBoxMailOrderSpecialtyCodes;
    }
}
