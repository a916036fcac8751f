using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmListBox.
	/// </summary>
	public class PrmListBox : ListBox, IToolTip
	{
		private PrmToolTip toolTip;
		private System.ComponentModel.IContainer components;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			toolTip = new PrmToolTip(components);
		}

		// Constructor
		public PrmListBox()
			: base() 
		{		
			InitializeComponent();

			// By default initialize tool tip
			toolTip.SetToolTip(this, "");
		} // End PrmListBox()

		#region Public Properties

		// ToolTip Text
		[Category(" Dralano"), Description(@"sets or gets the current value of the tool tip text")]
		public string ToolTipText 
		{
			get 
			{
				return toolTip.GetToolTip(this);
			}
			set 
			{
				toolTip.SetToolTip(this, value);
			} // End set
		} // ToolTipText
		#endregion
	} // End PrmListBox
} // End namespace
