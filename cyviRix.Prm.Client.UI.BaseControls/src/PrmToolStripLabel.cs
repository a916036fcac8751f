/*
 * Tool strip label that adds nothing beyond its base class.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripLabel : ToolStripLabel
    {
        public PrmToolStripLabel()
        {
        }
    }
}
