using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlPlugInSettingsCorepointTester
    {
        private IContainer components;

        private PrmTextBox prmTextStatus;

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
            this.prmTextStatus = new global::cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextStatus
            // 
            this.prmTextStatus.AcceptsReturn = true;
            this.prmTextStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmTextStatus.Enabled = false;
            this.prmTextStatus.Location = new System.Drawing.Point(0, 0);
            this.prmTextStatus.Multiline = true;
            this.prmTextStatus.Name = "prmTextStatus";
            this.prmTextStatus.Size = new System.Drawing.Size(528, 604);
            this.prmTextStatus.TabIndex = 0;
            // 
            // ControlPlugInSettingsCorepointTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmTextStatus);
            this.Name = "ControlPlugInSettingsCorepointTester";
            this.Size = new System.Drawing.Size(528, 604);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
