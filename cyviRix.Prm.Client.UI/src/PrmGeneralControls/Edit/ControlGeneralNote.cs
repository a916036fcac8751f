/*
 * Edits a general note list entry; the constructor only builds the designer layout.
 */
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlGeneralNote : ControlGenericList
    {
        public ControlGeneralNote()
        {
            InitializeComponent();
        }
    }
}
