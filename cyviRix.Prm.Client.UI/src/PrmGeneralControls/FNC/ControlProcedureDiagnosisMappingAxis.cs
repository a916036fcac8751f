/*
 * Builds the control that pairs a procedure–diagnosis mapping view with radio buttons for choosing
 * its view.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlProcedureDiagnosisMappingAxis : cyviRix.Prm.Client.UI.BaseControls.PrmUserControl
    {
        public ControlProcedureDiagnosisMappingAxis()
        {
            InitializeComponent();
        }
    }
}
