/*
 * Lets the user edit a period through two labelled date boxes, bound to the EffectiveDate and
 * ExpirationDate columns. The OK button starts enabled only when DataObject.GO reports IsCreated.
 */
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPeriod : PrmDOUserControl
    {
        public ControlPeriod()
            : base()
        {
            this.InitializeComponent();
        }
        public override bool OKButtonInitEnabled
        {
            get
            {
                return (DataObject.GO.IsCreated);
            }
        }
    }
}
