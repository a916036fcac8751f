/*
 * Carries a side flag, a row index and a name for FormTitleListBox events. The constructor only
 * stores the three values; nothing is validated or changed.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Event args specific to FormTitleListBox.
    /// </summary>
    public class FormTitleListBoxEventArgs
    {
        public bool RightSide { get; set; }
        public int Row { get; set; }
        public String Name { get; set; }

        public FormTitleListBoxEventArgs(Boolean rightSide, int row, string name)
        {
            this.RightSide = rightSide;
            this.Row = row;
            this.Name = name;
        }
    }
}
