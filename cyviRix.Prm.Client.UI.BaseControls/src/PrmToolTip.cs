/*
 * A ToolTip whose two constructors both run Init, so every instance shows its tips even when the
 * owning form is inactive.
 */
using System.Windows.Forms;
namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmToolTip : ToolTip
    {
        public PrmToolTip()
        {
            this.Init();
        }

        public PrmToolTip(System.ComponentModel.IContainer container)
            : base(container)
        {
            this.Init();
        }

        private void Init()
        {
            this.ShowAlways = true;
        }
    }
}
