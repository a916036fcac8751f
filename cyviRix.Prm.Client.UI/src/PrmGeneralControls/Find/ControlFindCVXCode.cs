/*
 * Generic find panel for CVX codes; its only change to the inherited layout is relabelling the
 * name field as "Code". All searching behaviour comes from ControlFindGeneric.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindCVXCode.
	/// </summary>
	public class ControlFindCVXCode : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components = null;

		public ControlFindCVXCode(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		#region Methods (8) 

		// Protected Methods (3) 

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Size = new System.Drawing.Size(32, 13);
			this.labelName.Text = "Code";
			// 
			// ControlFindCVXCode
			// 
			this.Name = "ControlFindCVXCode";
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Methods 
	}
}
