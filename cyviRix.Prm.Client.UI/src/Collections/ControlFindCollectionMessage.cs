/*
 * Find panel for collection messages that hides the inherited include-inactive checkbox and adds
 * its own checkbox bound to the Inactive column, moving the other inherited checkboxes below it.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class ControlFindCollectionMessage : ControlFindGeneric
    {
        public ControlFindCollectionMessage()
        {
            InitializeComponent();
        }

        public ControlFindCollectionMessage(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

    }
}
