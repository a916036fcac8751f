/*
 * Shows two warning labels above a required spell-checked note and exposes the typed note text as
 * the strikeout reason.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public partial class ControlResultTrackingStrikeoutReason : PrmDOUserControl
    {
        public ControlResultTrackingStrikeoutReason()
        {
            InitializeComponent();
        }

        public string Reason
        {
            get
            {
                // Read from the note on each access, so callers get the current text.
                return prmNote1.Text;
            }
        }
    }
}
