/*
 * Find panel for collection statuses that hides the inherited include-inactive checkbox and adds
 * its own checkbox bound to the Inactive column, placing the other inherited checkboxes on the
 * same row to its right.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class ControlFindCollectionStatus : ControlFindGeneric
    {
        public ControlFindCollectionStatus()
        {
            InitializeComponent();
        }

        public ControlFindCollectionStatus(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

    }
}
