using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for FormMerge.
	/// </summary>
    public partial class FormMerge : PrmForm
    {
        /// <summary>
        /// Only sets up the controls; the merge inputs arrive through ShowDialog and the checks run
        /// on closing.
        /// </summary>
        public FormMerge()
		{
			// Required designer support.
            InitializeComponent();

			ShowStatusBar = false;
		}
	}
}
