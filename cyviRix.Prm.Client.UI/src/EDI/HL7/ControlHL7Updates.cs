/*
 * Declares the HL7 update panel as a ControlEDIUpdateStandard subclass with only designer setup of
 * its own: panel size, font scaling and the control name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.EDI.HL7 {
	public class ControlHL7Updates : ControlEDIUpdateStandard {
		private IContainer components;

		public ControlHL7Updates() {
		}

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).BeginInit();
			this.panelUpdates.SuspendLayout();
			this.groupBoxFindControls.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelUpdatesBase
			// 
			this.panelUpdatesBase.Size = new System.Drawing.Size(477, 158);
			// 
			// ControlHL7Updates
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ControlHL7Updates";
			((System.ComponentModel.ISupportInitialize)(this.findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).EndInit();
			this.panelUpdates.ResumeLayout(false);
			this.groupBoxFindControls.ResumeLayout(false);
			this.groupBoxFindControls.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
