/*
 * Extends the generic list editor and adds a graph-by-default checkbox bound to the GraphByDefault
 * column.
 */
using System.Windows.Forms;


using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlEditPatientTrackingEvent : ControlGenericList
    {
        public ControlEditPatientTrackingEvent()
        {
            InitializeComponent();
        }
    }
}
