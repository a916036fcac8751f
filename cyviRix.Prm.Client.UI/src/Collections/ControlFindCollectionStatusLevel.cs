/*
 * Find panel for collection status levels that adds no controls of its own; it keeps the inherited
 * include-inactive checkbox visible and moves the inherited checkboxes up to the row at y 58.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class ControlFindCollectionStatusLevel : ControlFindGeneric
    {
        public ControlFindCollectionStatusLevel()
        {
            InitializeComponent();
        }

        public ControlFindCollectionStatusLevel(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }
    }
}
