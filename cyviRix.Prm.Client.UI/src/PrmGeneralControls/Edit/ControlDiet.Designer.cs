namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlDiet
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
            this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtComment = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblComment = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtDiseaseGroupName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblDiseaseGroupName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiseaseGroupName)).BeginInit();
            this.SuspendLayout();
            // 
            // chkInactive
            // 
            this.chkInactive.AutoSize = true;
            this.chkInactive.ColumnName = "Inactive";
            this.chkInactive.ControlContextKey = "Inactive";
            this.chkInactive.Location = new System.Drawing.Point(15, 123);
            this.chkInactive.Margin = new System.Windows.Forms.Padding(4);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(81, 22);
            this.chkInactive.TabIndex = 27;
            this.chkInactive.Text = "Inactive";
            // 
            // txtExternalID
            // 
            this.txtExternalID.ColumnName = "ExternalID";
            this.txtExternalID.ControlContextKey = "ExternalID";
            this.txtExternalID.Location = new System.Drawing.Point(96, 7);
            this.txtExternalID.Margin = new System.Windows.Forms.Padding(4);
            this.txtExternalID.Mask = null;
            this.txtExternalID.Name = "txtExternalID";
            this.txtExternalID.OnEnterValue = null;
            this.txtExternalID.Size = new System.Drawing.Size(448, 30);
            this.txtExternalID.TabIndex = 24;            
            // 
            // lblExternalID
            // 
            this.lblExternalID.AutoSize = true;
            this.lblExternalID.Location = new System.Drawing.Point(11, 7);
            this.lblExternalID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExternalID.Name = "lblExternalID";
            this.lblExternalID.Size = new System.Drawing.Size(21, 17);
            this.lblExternalID.TabIndex = 30;
            this.lblExternalID.Text = "ID";
            this.lblExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtComment
            // 
            this.txtComment.ColumnName = "Notes";
            this.txtComment.ControlContextKey = "Notes";
            this.txtComment.Location = new System.Drawing.Point(96, 66);
            this.txtComment.Margin = new System.Windows.Forms.Padding(4);
            this.txtComment.Mask = null;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.OnEnterValue = null;
            this.txtComment.Size = new System.Drawing.Size(448, 49);
            this.txtComment.TabIndex = 26;            
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(11, 66);
            this.lblComment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(45, 17);
            this.lblComment.TabIndex = 29;
            this.lblComment.Text = "Notes";
            this.lblComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiseaseGroupName
            // 
            this.txtDiseaseGroupName.ColumnName = "Name";
            this.txtDiseaseGroupName.ControlContextKey = "Name";
            this.txtDiseaseGroupName.Label = this.lblDiseaseGroupName;
            this.txtDiseaseGroupName.Location = new System.Drawing.Point(96, 37);
            this.txtDiseaseGroupName.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiseaseGroupName.Mask = null;
            this.txtDiseaseGroupName.Name = "txtDiseaseGroupName";
            this.txtDiseaseGroupName.OnEnterValue = null;
            this.txtDiseaseGroupName.Required = true;
            this.txtDiseaseGroupName.Size = new System.Drawing.Size(448, 30);
            this.txtDiseaseGroupName.TabIndex = 25;            
            // 
            // lblDiseaseGroupName
            // 
            this.lblDiseaseGroupName.AutoSize = true;
            this.lblDiseaseGroupName.Location = new System.Drawing.Point(11, 37);
            this.lblDiseaseGroupName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDiseaseGroupName.Name = "lblDiseaseGroupName";
            this.lblDiseaseGroupName.Size = new System.Drawing.Size(45, 17);
            this.lblDiseaseGroupName.TabIndex = 28;
            this.lblDiseaseGroupName.Text = "Name";
            this.lblDiseaseGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlDiet
            // 
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.txtExternalID);
            this.Controls.Add(this.lblExternalID);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtDiseaseGroupName);
            this.Controls.Add(this.lblDiseaseGroupName);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlDiet";
            this.Size = new System.Drawing.Size(555, 156);
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiseaseGroupName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected BaseControls.PrmCheckBox chkInactive;
        private BaseControls.PrmTextBox txtExternalID;
        private BaseControls.PrmLabel lblExternalID;
        private BaseControls.PrmTextBox txtComment;
        private BaseControls.PrmLabel lblComment;
        private BaseControls.PrmTextBox txtDiseaseGroupName;
        private BaseControls.PrmLabel lblDiseaseGroupName;
    }
}
