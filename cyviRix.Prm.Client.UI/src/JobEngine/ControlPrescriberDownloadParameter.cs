using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <summary>
    /// Summary description for ControlPrescriberDownloadParameter.
    /// </summary>
    public partial class ControlPrescriberDownloadParameter : PrmDOUserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlPrescriberDownloadParameter()
        {
            // This control adds no validation of its own, so only the base class rules apply.
            InitializeComponent();
        }
    }
}
