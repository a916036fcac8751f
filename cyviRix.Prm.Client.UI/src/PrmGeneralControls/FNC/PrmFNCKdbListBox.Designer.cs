namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public partial class PrmFNCKdbListBox
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Name = "PrmFNCKdbListBox";
		}
	}
}
