/*
 * Edit panel whose controls are bound by column name to ExternalID, Name, Notes and Inactive, with
 * Name marked required.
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
    public partial class ControlDiet : PrmDOUserControl
    {
        public ControlDiet()
        {
            // The child control fields stay null until this call creates them.
            InitializeComponent();
        }
    }
}
