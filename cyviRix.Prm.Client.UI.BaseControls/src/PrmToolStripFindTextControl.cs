/*
 * Hosts a new FindTextControl on a tool strip and exposes the hosted control through the
 * FindTextControl property.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripFindTextControl : ToolStripControlHost
    {
        public PrmToolStripFindTextControl() :
            base(new FindTextControl())
        {
        }

        public FindTextControl FindTextControl
        {
            get { return this.Control as FindTextControl; }
        }
    }
}
