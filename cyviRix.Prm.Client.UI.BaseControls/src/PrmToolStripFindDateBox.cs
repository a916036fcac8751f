/*
 * Hosts a FindDateBox, created by the constructor, on a tool strip and exposes it through the
 * FindDateBox property.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripFindDateBox : ToolStripControlHost
    {
        public PrmToolStripFindDateBox() :
            base(new FindDateBox())
        {
        }

        public FindDateBox FindDateBox
        {
            get { return this.Control as FindDateBox; }
        }
    }
}
