/*
 * Subclasses the WinForms timer with both the standard constructors; each one creates an empty
 * private components container, which Dispose releases before the base timer.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
	/// <summary>
	/// PrmTimer class
	/// </summary>
	public class PrmTimer : System.Windows.Forms.Timer
	{
		private System.ComponentModel.Container components = null;

		/// <summary>Constructor01 of PrmTimer</summary>
		public PrmTimer(System.ComponentModel.IContainer container)
		{
			// Registering with the given container ties this timer's disposal to that container's.
			// A null container throws here, before InitializeComponent runs.
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>Constructor02 of PrmTimer</summary>
		public PrmTimer()
		{
			InitializeComponent();
		}

		/// <summary>method Dispose</summary>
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

		/// <summary>method InitializeComponent</summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
