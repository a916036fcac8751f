namespace cyviRix.Prm.Client.UI.JobEngine
{
    partial class ControlJobHistoryFilter
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelJob;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextJob;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioAll;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSucceeded;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioFailed;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelJob = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextJob = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupBoxStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox();
            this.radioAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioSucceeded = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioFailed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextJob)).BeginInit();
            this.groupBoxStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(285, 104);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(24, 104);
            // 
            // labelJob
            // 
            this.labelJob.AutoSize = true;
            this.labelJob.Location = new System.Drawing.Point(3, 12);
            this.labelJob.Name = "labelJob";
            this.labelJob.Size = new System.Drawing.Size(30, 17);
            this.labelJob.TabIndex = 438;
            this.labelJob.Text = "Job";
            this.labelJob.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextJob
            // 
            this.findTextJob.BackColor = System.Drawing.SystemColors.Control;
            this.findTextJob.ColumnName = "JobUid";
            this.findTextJob.ControlContextKey = "JobUid";
            this.findTextJob.DisplayOrderColumn = null;
            this.findTextJob.FindTableName = "ListJob";
            this.findTextJob.Location = new System.Drawing.Point(60, 9);
            this.findTextJob.Name = "findTextJob";
            this.findTextJob.Size = new System.Drawing.Size(280, 20);
            this.findTextJob.TabIndex = 439;
            this.findTextJob.ToolTipText = "";
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.radioAll);
            this.groupBoxStatus.Controls.Add(this.radioSucceeded);
            this.groupBoxStatus.Controls.Add(this.radioFailed);
            this.groupBoxStatus.Location = new System.Drawing.Point(6, 40);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(334, 50);
            this.groupBoxStatus.TabIndex = 440;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.Checked = true;
            this.radioAll.ColumnName = null;
            this.radioAll.ColumnValue = null;
            this.radioAll.ControlContextKey = null;
            this.radioAll.Location = new System.Drawing.Point(12, 20);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(45, 21);
            this.radioAll.TabIndex = 0;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "&All";
            // 
            // radioSucceeded
            // 
            this.radioSucceeded.AutoSize = true;
            this.radioSucceeded.ColumnName = "Status";
            this.radioSucceeded.ControlContextKey = "Status";
            this.radioSucceeded.Location = new System.Drawing.Point(90, 20);
            this.radioSucceeded.Name = "radioSucceeded";
            this.radioSucceeded.Size = new System.Drawing.Size(95, 21);
            this.radioSucceeded.TabIndex = 1;
            this.radioSucceeded.Text = "&Succeeded";
            // 
            // radioFailed
            // 
            this.radioFailed.AutoSize = true;
            this.radioFailed.ColumnName = "Status";
            this.radioFailed.ControlContextKey = "Status";
            this.radioFailed.Location = new System.Drawing.Point(210, 20);
            this.radioFailed.Name = "radioFailed";
            this.radioFailed.Size = new System.Drawing.Size(67, 21);
            this.radioFailed.TabIndex = 2;
            this.radioFailed.Text = "&Failed";
            // 
            // ControlJobHistoryFilter
            // 
            this.Controls.Add(this.labelJob);
            this.Controls.Add(this.findTextJob);
            this.Controls.Add(this.groupBoxStatus);
            this.Name = "ControlJobHistoryFilter";
            this.Size = new System.Drawing.Size(404, 134);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextJob)).EndInit();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
