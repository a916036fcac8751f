/*
 * Tool strip progress bar that adds nothing beyond its base class.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripProgressBar : ToolStripProgressBar
    {
        public PrmToolStripProgressBar()
        {
        }
    }
}
