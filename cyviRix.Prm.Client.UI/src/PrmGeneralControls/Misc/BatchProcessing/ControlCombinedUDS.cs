/*
 * A scrollable parameter panel of date boxes, exclusion pickers and account-type pickers, all
 * created and placed by InitializeComponent.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Linq.Expressions;
using System.Data.SqlTypes;
using Neo;
using FrameworkBO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.BatchProcessing
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class ControlCombinedUDS : PrmDOUserControl
    {
        public ControlCombinedUDS() : base()
        {
            // Every child control field stays null until this call returns.
            InitializeComponent();
        }
    }
}
