/*
 * Edit panel laying out ID, Name, Notes and Inactive fields; Name is required.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlExercise : PrmDOUserControl
    {
        public ControlExercise()
        { 
            InitializeComponent();
            return;
        }
    }
}
