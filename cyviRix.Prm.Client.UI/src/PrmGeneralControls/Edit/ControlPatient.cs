/*
 * Lays out a one-row patient edit strip with MRN and external ID text boxes and a
 * practice-provider lookup, each tied to a data column name. After the base LoadData fills the
 * fields, an empty external ID shows the placeholder "(Auto ID)", which the Enter and Leave
 * handlers remove and restore.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{ 
    public class ControlPatient : PrmDOUserControl
    {
        private PrmLabel labelMedicalRecordNumber;
        private PrmTextBox textMedicalRecordNumber; 
        private FindTextControl _findTextPCP;
        protected PrmTextBox textExternalID;
        private Label label1;
        protected PrmLabel LabelExternalID;
        
        public ControlPatient()
        { 
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.labelMedicalRecordNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textMedicalRecordNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._findTextPCP = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.LabelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textMedicalRecordNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMedicalRecordNumber
            // 
            this.labelMedicalRecordNumber.AutoSize = true;
            this.labelMedicalRecordNumber.Location = new System.Drawing.Point(154, 4);
            this.labelMedicalRecordNumber.Name = "labelMedicalRecordNumber";
            this.labelMedicalRecordNumber.Size = new System.Drawing.Size(32, 13);
            this.labelMedicalRecordNumber.TabIndex = 1;
            this.labelMedicalRecordNumber.Text = "MRN";
            this.labelMedicalRecordNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMedicalRecordNumber.ToolTipText = "Medical Record Number";
            // 
            // textMedicalRecordNumber
            // 
            this.textMedicalRecordNumber.ColumnName = "MedicalRecordNumber";
            this.textMedicalRecordNumber.ControlContextKey = "MedicalRecordNumber";
            this.textMedicalRecordNumber.Label = this.labelMedicalRecordNumber;
            this.textMedicalRecordNumber.Location = new System.Drawing.Point(190, 0);
            this.textMedicalRecordNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textMedicalRecordNumber.MaximumSize = new System.Drawing.Size(25600, 18);
            this.textMedicalRecordNumber.Name = "textMedicalRecordNumber";
            this.textMedicalRecordNumber.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textMedicalRecordNumber.Size = new System.Drawing.Size(80, 18);
            this.textMedicalRecordNumber.TabIndex = 2;
            this.textMedicalRecordNumber.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // _findTextPCP
            // 
            this._findTextPCP.BackColor = System.Drawing.Color.White;
            this._findTextPCP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextPCP.ColumnName = "ProviderUid";
            this._findTextPCP.ControlContextKey = "ProviderUid";
            this._findTextPCP.FindTableName = "ViewProvider";
            this._findTextPCP.LabelText = "Practice Provider";
            this._findTextPCP.Location = new System.Drawing.Point(383, 0);
            this._findTextPCP.Name = "_findTextPCP";
            this._findTextPCP.NameColumnName = "Provider.Person.InternalName";
            this._findTextPCP.Size = new System.Drawing.Size(216, 22);
            this._findTextPCP.TabIndex = 4;
            this._findTextPCP.ToolTipText = "";
            // 
            // textExternalID
            // 
            this.textExternalID.ColumnName = "ExternalID";
            this.textExternalID.ControlContextKey = "ExternalID";
            this.textExternalID.Location = new System.Drawing.Point(68, 0);
            this.textExternalID.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textExternalID.MaximumSize = new System.Drawing.Size(25600, 18);
            this.textExternalID.Name = "textExternalID";
            this.textExternalID.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textExternalID.Size = new System.Drawing.Size(80, 18);
            this.textExternalID.TabIndex = 6;
            this.textExternalID.Enter += new System.EventHandler(this.textExternalID_Enter);
            this.textExternalID.Leave += new System.EventHandler(this.textExternalID_Leave);
            // 
            // LabelExternalID
            // 
            this.LabelExternalID.AutoSize = true;
            this.LabelExternalID.Location = new System.Drawing.Point(2, 4);
            this.LabelExternalID.Name = "LabelExternalID";
            this.LabelExternalID.Size = new System.Drawing.Size(59, 13);
            this.LabelExternalID.TabIndex = 5;
            this.LabelExternalID.Text = "External ID";
            this.LabelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(286, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Practice Provider";
            // 
            // ControlPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textExternalID);
            this.Controls.Add(this.LabelExternalID);
            this.Controls.Add(this._findTextPCP);
            this.Controls.Add(this.textMedicalRecordNumber);
            this.Controls.Add(this.labelMedicalRecordNumber);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlPatient";
            this.Size = new System.Drawing.Size(630, 22);
            ((System.ComponentModel.ISupportInitialize)(this.textMedicalRecordNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
         
        /// <summary>
        /// Marks this control modified when the MRN box reports a change; no other child is wired
        /// to this handler here.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }
        public override void LoadData()
        {
            base.LoadData();
            // Null and empty both count as no ID, so the box shows the placeholder instead of a
            // blank.
            if (this.DataObject.GetProperty("ExternalID") == null || this.DataObject.GetProperty("ExternalID").ToString()=="")
            {
                textExternalID.Text = "(Auto ID)";
            }
        }
        [System.ComponentModel.Browsable(false), System.ComponentModel.Category(" Dralano")]
        public Guid PrimaryCareProviderUid => this._findTextPCP.SelectedGuid;

        private void textExternalID_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus so typed text does not get added to it.
            if (textExternalID.Text == "(Auto ID)")
            {
                textExternalID.Text = "";
            }
        }

        private void textExternalID_Leave(object sender, EventArgs e)
        {
            // An emptied box gets the placeholder back, and ExternalID on the data object is set
            // to an empty string.
            if (textExternalID.Text == "" || textExternalID.Text==null)
            {
                textExternalID.Text = "(Auto ID)";
                this.DataObject.SetProperty("ExternalID", "");
            }
        }
    }
}
