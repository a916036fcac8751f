/*
 * Extends the ANSI list editor with required Modifier and Long Description text boxes.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlProcedureModifier : ControlANSIList
    {
        public ControlProcedureModifier()
        {
            InitializeComponent();
        }
    }
}
