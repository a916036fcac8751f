namespace cyviRix.Prm.Client.UI.Collections
{
	/// <summary>
    /// FindCollectionGlobalSettings.generated class.
	/// </summary>
    public partial class FindCollectionGlobalSettings : cyviRix.Prm.WebBrowser.PrmWebBrowser
	{

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
