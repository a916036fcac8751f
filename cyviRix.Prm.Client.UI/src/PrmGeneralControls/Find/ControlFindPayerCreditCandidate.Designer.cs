using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	[DesignTimeVisible(false)]
	partial class ControlFindPayerCreditCandidate
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ControlFindPayerCreditCandidate
			// 
			this.Name = "ControlFindPayerCreditCandidate";
			this.Size = new System.Drawing.Size(430, 112);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
