using System.Windows.Forms;
using FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo.ApplicationFramework.Interfaces;
using Neo.ApplicationFramework.Controls;
using System.Data.SqlClient;
using cyviRix.Prm.Client.UI.GeneralControls;
using Framework;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using AppService.Frameworks.Core.ApplicationSecurity;
using cyviRix.Prm.Client.Framework;
using cyviRix.Prm.Client.UI.BaseControls.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlDiet : PrmDOUserControl
    {
        public ControlDiet()
        {
            // InitializeComponent binds each field by ColumnName to ExternalID, Name, Notes or
            // Inactive; renaming a data column means changing the matching ColumnName.
            InitializeComponent();
        }
    }
}
