/*
 * A panel that docks to fill its parent and hosts one visit-info edit control at a fixed position.
 * The constructor builds the child, and Dispose releases the designer container before the base
 * cleanup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public class ControlFNCGeneral : PrmPanel
	{
		private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlVisitInfo controlVisitInfo;
		private System.ComponentModel.IContainer components = null;
		
		public ControlFNCGeneral()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();	
		}        
        protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call, not during
			// finalization.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		
        private void InitializeComponent()
        {
			this.controlVisitInfo = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlVisitInfo();
			this.SuspendLayout();
			// 
			// controlVisitInfo
			// 
			this.controlVisitInfo.AllowModifiedEvent = true;
			this.controlVisitInfo.AutoUseParentDataObject = true;
			this.controlVisitInfo.BackColor = System.Drawing.SystemColors.Control;
			this.controlVisitInfo.ColumnName = null;
			this.controlVisitInfo.ControlContextKey = null;
			this.controlVisitInfo.Location = new System.Drawing.Point(8, 8);
			this.controlVisitInfo.Modified = false;
			this.controlVisitInfo.Name = "controlSuperbillProvider1";
			this.controlVisitInfo.SaveWhenModified = false;
			this.controlVisitInfo.Size = new System.Drawing.Size(744, 96);
			this.controlVisitInfo.TabIndex = 6;
				this.Controls.Add(this.controlVisitInfo);
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Size = new System.Drawing.Size(760, 104);
			this.ResumeLayout(false);
		}
	}
}
