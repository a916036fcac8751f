/*
 * Find panel for global collection entries built on ControlFindGeneric; its designer part hides
 * the inherited include-inactive checkbox and sets the panel size, and DesignTimeVisible(false)
 * keeps the control out of the designer toolbox.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.Collections
{
    [DesignTimeVisible(false)]
    public partial class ControlFindCollectionGlobal : ControlFindGeneric
    {
        public ControlFindCollectionGlobal()
        {
            InitializeComponent();
        }

        public ControlFindCollectionGlobal(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }
    }
}
