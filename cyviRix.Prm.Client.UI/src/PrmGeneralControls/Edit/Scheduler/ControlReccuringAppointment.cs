/*
 * Holds a recurrence editor: a required repeat interval (1 to 356) with a time-type lookup, a
 * start date, and an end-by-date or end-after-count choice.
 */
#region

using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlReccuringAppointment : PrmDOUserControl
    {
        #region Constructors

        public ControlReccuringAppointment()
        {
            // Creates and places every child control, so the designer fields stay null until this
            // call returns.
            InitializeComponent();
        }





        #endregion
    }
}
