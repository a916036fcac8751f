/*
 * Drop-down toolbar button whose name can be set through its constructor.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolStripDropDownButton : ToolStripDropDownButton
    {
        public PrmToolStripDropDownButton()
        {
        }

        public PrmToolStripDropDownButton( string name )
        {
            this.Name = name;
        }
    }
}
