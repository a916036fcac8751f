namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    public class ReportsRibbon : cyviRix.Prm.Client.UI.BaseControls.PrmRibbonToolTab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton bntDocBatchManagement;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton bntReports;

        public ReportsRibbon()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Gets the text to be displayed to the user when the Reports ribbon tab 
        /// is dislayed.
        /// </summary>
        public override string RibbonMenuButtonText
        {
            get
            {
                return "Reports";
            }
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsRibbon));
            this.bntDocBatchManagement = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntReports = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.bntDocBatchManagement);
            this.panelMain.Controls.Add(this.bntReports);
            this.panelMain.Size = new System.Drawing.Size(692, 88);
            // 
            // bntDocBatchManagement
            // 
            this.bntDocBatchManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntDocBatchManagement.CaptionText = "Document Batch Management (CQM Docs)";
            this.bntDocBatchManagement.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntDocBatchManagement.Font = new System.Drawing.Font("Calibri Light", 9F);
            this.bntDocBatchManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntDocBatchManagement.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.DocBatchManagementCQM;
            this.bntDocBatchManagement.InvokeXML = resources.GetString("bntDocBatchManagement.InvokeXML");
            this.bntDocBatchManagement.Location = new System.Drawing.Point(104, 0);
            this.bntDocBatchManagement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bntDocBatchManagement.Name = "bntDocBatchManagement";
            this.bntDocBatchManagement.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bntDocBatchManagement.Size = new System.Drawing.Size(193, 88);
            this.bntDocBatchManagement.TabIndex = 34;
            // 
            // bntReports
            // 
            this.bntReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntReports.CaptionText = "Reports";
            this.bntReports.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntReports.Font = new System.Drawing.Font("Calibri Light", 9F);
            this.bntReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntReports.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.Reports;
            this.bntReports.InvokeXML = "<menuItem context=\"1\" securityid=\"reportaccess\" loadform=\"cyviRix.Prm.Client.UI.Rep" +
    "ort.PrmUserDefinedReportViewerForm\"></menuItem>";
            this.bntReports.Location = new System.Drawing.Point(0, 0);
            this.bntReports.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bntReports.Name = "bntReports";
            this.bntReports.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bntReports.Size = new System.Drawing.Size(104, 88);
            this.bntReports.TabIndex = 35;
            // 
            // ReportsRibbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ReportsRibbon";
            this.Size = new System.Drawing.Size(707, 88);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
