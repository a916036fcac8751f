namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    partial class ControlAppointmentEditHistory
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            this._labelCreatedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelLastModifiedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCreatedByName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelLastModifiedByName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // _labelCreatedBy
            // 
            this._labelCreatedBy.AutoSize = true;
            this._labelCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelCreatedBy.Location = new System.Drawing.Point(0, 0);
            this._labelCreatedBy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelCreatedBy.Name = "_labelCreatedBy";
            this._labelCreatedBy.Size = new System.Drawing.Size(75, 16);
            this._labelCreatedBy.TabIndex = 5;
            this._labelCreatedBy.Text = "Created By";
            this._labelCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLastModifiedBy
            // 
            this._labelLastModifiedBy.AutoSize = true;
            this._labelLastModifiedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelLastModifiedBy.Location = new System.Drawing.Point(0, 18);
            this._labelLastModifiedBy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelLastModifiedBy.Name = "_labelLastModifiedBy";
            this._labelLastModifiedBy.Size = new System.Drawing.Size(107, 16);
            this._labelLastModifiedBy.TabIndex = 6;
            this._labelLastModifiedBy.Text = "Last Modified By";
            this._labelLastModifiedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCreatedByName
            // 
            this._labelCreatedByName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._labelCreatedByName.ColumnName = "";
            this._labelCreatedByName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelCreatedByName.Location = new System.Drawing.Point(128, 0);
            this._labelCreatedByName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelCreatedByName.Name = "_labelCreatedByName";
            this._labelCreatedByName.Size = new System.Drawing.Size(459, 18);
            this._labelCreatedByName.TabIndex = 7;
            this._labelCreatedByName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLastModifiedByName
            // 
            this._labelLastModifiedByName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._labelLastModifiedByName.ColumnName = "";
            this._labelLastModifiedByName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelLastModifiedByName.Location = new System.Drawing.Point(128, 18);
            this._labelLastModifiedByName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelLastModifiedByName.Name = "_labelLastModifiedByName";
            this._labelLastModifiedByName.Size = new System.Drawing.Size(459, 18);
            this._labelLastModifiedByName.TabIndex = 8;
            this._labelLastModifiedByName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlAppointmentEditHistory
            // 
            this.Controls.Add(this._labelLastModifiedByName);
            this.Controls.Add(this._labelCreatedByName);
            this.Controls.Add(this._labelLastModifiedBy);
            this.Controls.Add(this._labelCreatedBy);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlAppointmentEditHistory";
            this.Size = new System.Drawing.Size(597, 37);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCreatedBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelLastModifiedBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCreatedByName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelLastModifiedByName;
    }
}
