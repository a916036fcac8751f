/*
 * A Windows Forms button that turns on the standard click and double-click control styles and
 * carries a Selected flag that starts false.
 */
using System.Windows.Forms;

namespace InstallationManager
{
    public class DoubleClickButton : System.Windows.Forms.Button
    {
        public DoubleClickButton()
        {
            // Set standard click and double click styles
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
            this.Selected = false;
        }

        public bool Selected { get; set; }
    }
}
