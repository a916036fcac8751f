/*
 * User control that only builds its designer layout: element and attribute labels, a disabled
 * old-value box and a new-value box.
 */
using System.Windows.Forms;
using Prm.Client.UtilityLibrary;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.EDI
{
    public partial class ControlXmlEdit : PrmDOUserControl
    {
        public ControlXmlEdit()
        {
            InitializeComponent();
        }
    }
}
