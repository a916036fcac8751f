/*
 * Exposes the textControl field through IPrmTextControl as a TX Text Control TextControl and
 * forwards Init to it.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using TXTextControl;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public partial class ControlTextControl : PrmDOUserControl, IPrmTextControl
    {
        public TextControl TextControl
        {
            get
            {
                // Throws InvalidCastException if the field is not a TextControl.
                return (TextControl)textControl;
            }
        }

        public void Init()
        {
            textControl.Init();
        }
    }
}
