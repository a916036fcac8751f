namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules
{
    partial class ControlBillTimeTracking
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmCheckBoxUseInitialStartEndTime = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmTextBoxTotTime = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelTotTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmSpreadSingleSheet1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet();
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTotTime)).BeginInit();
            this.prmPanelSpread.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmCheckBoxApply
            // 
            this.prmCheckBoxApply.Location = new System.Drawing.Point(414, 351);
            // 
            // prmButtonDefaults
            // 
            this.prmButtonDefaults.Location = new System.Drawing.Point(6, 344);
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmCheckBoxUseInitialStartEndTime);
            this.prmPanel1.Controls.Add(this.prmTextBoxTotTime);
            this.prmPanel1.Controls.Add(this.prmLabelTotTime);
            this.prmPanel1.Controls.Add(this.prmPanelSpread);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanel1.Location = new System.Drawing.Point(0, 43);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(515, 284);
            this.prmPanel1.TabIndex = 23;
            // 
            // prmCheckBoxUseInitialStartEndTime
            // 
            this.prmCheckBoxUseInitialStartEndTime.AutoSize = true;
            this.prmCheckBoxUseInitialStartEndTime.Enabled = false;
            this.prmCheckBoxUseInitialStartEndTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxUseInitialStartEndTime.Location = new System.Drawing.Point(292, 253);
            this.prmCheckBoxUseInitialStartEndTime.Name = "prmCheckBoxUseInitialStartEndTime";
            this.prmCheckBoxUseInitialStartEndTime.Size = new System.Drawing.Size(164, 17);
            this.prmCheckBoxUseInitialStartEndTime.TabIndex = 24;
            this.prmCheckBoxUseInitialStartEndTime.Text = "Apply Default Start/End Time";
            this.prmCheckBoxUseInitialStartEndTime.ToolTipText = "Apply the default Start and End time values to the single time values currently displayed ";
            this.prmCheckBoxUseInitialStartEndTime.UseVisualStyleBackColor = true;
            this.prmCheckBoxUseInitialStartEndTime.CheckedChanged += new System.EventHandler(this.prmCheckBoxUseInitialStartEndTime_CheckedChanged);
            // 
            // prmTextBoxTotTime
            // 
            this.prmTextBoxTotTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmTextBoxTotTime.Location = new System.Drawing.Point(75, 252);
            this.prmTextBoxTotTime.Name = "prmTextBoxTotTime";
            this.prmTextBoxTotTime.ReadOnly = true;
            this.prmTextBoxTotTime.Size = new System.Drawing.Size(130, 27);
            this.prmTextBoxTotTime.TabIndex = 23;
            // 
            // prmLabelTotTime
            // 
            this.prmLabelTotTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabelTotTime.AutoSize = true;
            this.prmLabelTotTime.Location = new System.Drawing.Point(4, 255);
            this.prmLabelTotTime.Name = "prmLabelTotTime";
            this.prmLabelTotTime.Size = new System.Drawing.Size(57, 13);
            this.prmLabelTotTime.TabIndex = 21;
            this.prmLabelTotTime.Text = "Total Time";
            this.prmLabelTotTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelSpread
            // 
            this.prmPanelSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelSpread.Controls.Add(this.prmSpreadSingleSheet1);
            this.prmPanelSpread.Location = new System.Drawing.Point(2, 3);
            this.prmPanelSpread.Name = "prmPanelSpread";
            this.prmPanelSpread.Size = new System.Drawing.Size(510, 231);
            this.prmPanelSpread.TabIndex = 11;
            // 
            // prmSpreadSingleSheet1
            // 
            this.prmSpreadSingleSheet1.AutoScroll = true;
            this.prmSpreadSingleSheet1.AutoSize = true;
            this.prmSpreadSingleSheet1.ColumnDefinitionName = "BillFeeScheduleRule";
            this.prmSpreadSingleSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSpreadSingleSheet1.EditModePermanent = false;
            this.prmSpreadSingleSheet1.EnableDeleteItem = true;
            this.prmSpreadSingleSheet1.Location = new System.Drawing.Point(0, 0);
            this.prmSpreadSingleSheet1.Name = "prmSpreadSingleSheet1";
            this.prmSpreadSingleSheet1.RowCount = 10;
            this.prmSpreadSingleSheet1.Size = new System.Drawing.Size(510, 231);
            this.prmSpreadSingleSheet1.TabIndex = 1;
            this.prmSpreadSingleSheet1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpreadSingleSheet1.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.prmSpreadSingleSheet1_LeaveCell);
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(515, 43);
            this.controlWarning.TabIndex = 24;
            this.controlWarning.Visible = true;
            // 
            // ControlBillTimeTracking
            // 
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlBillTimeTracking";
            this.Size = new System.Drawing.Size(515, 380);
            this.Controls.SetChildIndex(this.controlWarning, 0);
            this.Controls.SetChildIndex(this.prmButtonDefaults, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxApply, 0);
            this.Controls.SetChildIndex(this.prmPanel1, 0);
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTotTime)).EndInit();
            this.prmPanelSpread.ResumeLayout(false);
            this.prmPanelSpread.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadSingleSheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelSpread;
        public cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet prmSpreadSingleSheet1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelTotTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxTotTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxUseInitialStartEndTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning controlWarning;
    }
}
