/*
 * Reuses the inherited designer node and changes only one thing: IsPlanEditor always reports true.
 */
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Kdb
{
    public class ControlPlanDesignerNode : ControlDpnDesignerNode
    {
        protected override bool IsPlanEditor
        {
            get { return true; }
        }
    }
}
