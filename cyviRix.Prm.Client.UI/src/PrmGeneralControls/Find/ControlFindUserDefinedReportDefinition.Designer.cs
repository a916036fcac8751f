namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindUserDefinedReportDefinition
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findReport = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelReport = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReport)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 58);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(210, 58);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 112);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 114);
            // 
            // findReport
            // 
            this.findReport.BackColor = System.Drawing.SystemColors.Control;
            this.findReport.ColumnName = "ReportUid";
            this.findReport.ControlContextKey = "ReportUid";
            this.findReport.FindTableName = "ListReport";
            this.findReport.Label = this.labelReport;
            this.findReport.Location = new System.Drawing.Point(62, 82);
            this.findReport.Name = "findReport";
            this.findReport.Size = new System.Drawing.Size(284, 20);
            this.findReport.TabIndex = 7;
            this.findReport.ToolTipText = "";
            // 
            // labelReport
            // 
            this.labelReport.AutoSize = true;
            this.labelReport.Location = new System.Drawing.Point(8, 83);
            this.labelReport.Name = "labelReport";
            this.labelReport.Size = new System.Drawing.Size(51, 17);
            this.labelReport.TabIndex = 8;
            this.labelReport.Text = "Report";
            this.labelReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindUserDefinedReportDefinition
            // 
            this.Controls.Add(this.labelReport);
            this.Controls.Add(this.findReport);
            this.Name = "ControlFindUserDefinedReportDefinition";
            this.Size = new System.Drawing.Size(429, 110);
            this.Controls.SetChildIndex(this.findReport, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.labelReport, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findReport;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReport;
    }
}
