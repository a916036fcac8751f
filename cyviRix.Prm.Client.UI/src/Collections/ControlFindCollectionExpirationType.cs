/*
 * Find panel for collection expiration types that uses ControlFindGeneric's search fields as they
 * are, apart from hiding the inherited include-inactive checkbox; both constructors call
 * InitializeComponent to apply that change.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class ControlFindCollectionExpirationType : ControlFindGeneric
    {
        public ControlFindCollectionExpirationType()
        {
            InitializeComponent();
        }
        public ControlFindCollectionExpirationType(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }
    }
}
