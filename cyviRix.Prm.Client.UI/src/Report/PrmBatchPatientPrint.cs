/*
 * Windows Forms dialog that hosts a batch chart-printing control, using the close button and
 * toolbar container it inherits. The constructor builds the layout and then sets the caption. On
 * load, the form checks two access rights and closes itself if either one is denied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BaseControls = cyviRix.Prm.Client.UI.BaseControls;

using Application = System.Windows.Forms.Application;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Report
{
    public class PrmBatchPatientPrint : BaseControls.FormClose
    {
        private System.ComponentModel.IContainer components;

        private ControlBatchPrintReport controlBatchPrintReport;

        public PrmBatchPatientPrint()
		{
            InitializeComponent();
			SetCaption("Create Printed Charts For Multiple Patients", "");
        }

        protected override void OnLoad(EventArgs e)
        {
            // Both rights are required, so lacking either one shows the message and closes the
            // form.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation") || !PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "FNC"))
            {
                MessageBox.Show("You do not have permission to print full patient charts");
                this.Close();
            }
            base.OnLoad(e);
        }

        /// <summary> 
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the inherited panels before the sizes are set and resumed
        /// afterwards, so the report control fills the content panel in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBatchPrintReport = new ControlBatchPrintReport();
            this.panelClose.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonClose.Location = new System.Drawing.Point(700, 2);
            // 
            // panelClose
            // 
            this.panelClose.Location = new System.Drawing.Point(0, 480);
            this.panelClose.Size = new System.Drawing.Size(784, 26);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlBatchPrintReport);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(784, 506);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(784, 555);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // controlBatchPrintReport
            // 
            this.controlBatchPrintReport.BackColor = System.Drawing.Color.White;
            this.controlBatchPrintReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlBatchPrintReport.Location = new System.Drawing.Point(0, 0);
            this.controlBatchPrintReport.Margin = new System.Windows.Forms.Padding(5);
            this.controlBatchPrintReport.Name = "controlBatchPrintReport";
            this.controlBatchPrintReport.Size = new System.Drawing.Size(784, 506);
            this.controlBatchPrintReport.TabIndex = 4;
            // 
            // PrmBatchPatientPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(784, 555);
            this.MaximumSize = new System.Drawing.Size(1035, 1200);
            this.MinimumSize = new System.Drawing.Size(800, 555);
            this.Name = "PrmBatchPatientPrint";
            this.panelClose.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
