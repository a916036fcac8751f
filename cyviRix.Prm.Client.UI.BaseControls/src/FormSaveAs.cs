using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for FormSaveAs.
	/// </summary>
    public partial class FormSaveAs : PrmForm
    {
        /// <summary>
        /// Only sets up the controls; the original name and name rules arrive through ShowDialog.
        /// </summary>
        public FormSaveAs()
		{
			// Required designer support.
            InitializeComponent();

			ShowStatusBar = false;
		}
	}
}
