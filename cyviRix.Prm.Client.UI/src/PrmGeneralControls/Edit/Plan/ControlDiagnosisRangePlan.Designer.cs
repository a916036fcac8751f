namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Plan
{
    partial class ControlDiagnosisRangePlan
    {
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning controlWarning;
        private ControlGenericList controlGenericList1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private ControlDiagnosisRangePlanSpread controlDiagnosisRangePlanSpread1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlGenericList1 = new ControlGenericList();
            this.controlDiagnosisRangePlanSpread1 = new ControlDiagnosisRangePlanSpread();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(882, 43);
            this.controlWarning.TabIndex = 29;
            this.controlWarning.Visible = true;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.controlGenericList1);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanel1.Location = new System.Drawing.Point(0, 43);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(882, 148);
            this.prmPanel1.TabIndex = 34;
            // 
            // controlGenericList1
            // 
            this.controlGenericList1.Location = new System.Drawing.Point(3, 3);
            this.controlGenericList1.Name = "controlGenericList1";
            this.controlGenericList1.Size = new System.Drawing.Size(332, 140);
            this.controlGenericList1.TabIndex = 28;
            // 
            // controlDiagnosisRangePlanSpread1
            // 
            this.controlDiagnosisRangePlanSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlDiagnosisRangePlanSpread1.Location = new System.Drawing.Point(0, 191);
            this.controlDiagnosisRangePlanSpread1.Name = "controlDiagnosisRangePlanSpread1";
            this.controlDiagnosisRangePlanSpread1.Size = new System.Drawing.Size(882, 290);
            this.controlDiagnosisRangePlanSpread1.TabIndex = 35;
            // 
            // ControlDiagnosisRangePlan
            // 
            this.Controls.Add(this.controlDiagnosisRangePlanSpread1);
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlDiagnosisRangePlan";
            this.Size = new System.Drawing.Size(882, 481);
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
