/*
 * Edit panel for a payment type, with all its fields set up by the designer code.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlPaymentType : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
	{
		public ControlPaymentType()
		{
			InitializeComponent();
		}
	}
}
