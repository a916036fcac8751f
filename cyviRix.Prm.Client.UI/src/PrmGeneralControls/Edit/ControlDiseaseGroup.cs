/*
 * Edit panel with the same layout and column bindings as the diet panel: ExternalID, required
 * Name, multiline Notes and Inactive.
 */
using System.Windows.Forms;
using FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using System.Data.SqlClient;
using Framework;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlDiseaseGroup : PrmDOUserControl
    {
        public ControlDiseaseGroup()
        {
            // Builds and places the child controls, which are null before this call.
            InitializeComponent();
        }
    }
}
