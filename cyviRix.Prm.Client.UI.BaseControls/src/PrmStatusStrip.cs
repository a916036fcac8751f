using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The status strip at the foot of a PrmForm.
    /// </summary>
    public class PrmStatusStrip : StatusStrip
    {
        public PrmStatusStrip()
        {
            BackColor = UIStandard.BackgroundColor;
        }
    }
}
