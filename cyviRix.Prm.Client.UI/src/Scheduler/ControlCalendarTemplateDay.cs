/*
 * Edits one day of a calendar template: a workday check box bound to IsOpen, an hours control and
 * a provider lookup. LoadData lets the base fill the bound columns, then reapplies the closed
 * state for a day that is not open.
 */
using cyviRix.Prm.BusinessObject;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlCalendarTemplateDay : PrmDOUserControl
    {
        public ControlCalendarTemplateDay()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            _calendarTemplateDay = (ListCalendarTemplateDay) DataObject.GO;
        }

        /// <summary>
        /// Loads data from the data context into the data columns
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            if (!_calendarTemplateDay.IsOpen)
            {
                // The handler reads the check box, not IsOpen, so it depends on base.LoadData
                // having set the box already; it also sets Modified.
                _checkboxOfficeOpen_CheckedChanged(this,null);
            }
        }

        #region Office Hours

        private void _checkboxOfficeOpen_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_checkboxOfficeOpen.Checked)
            {
                _controlCalendarHours.Enabled = true;
                // Reopening a day reloads the hours, since they were not loaded while the control
                // was disabled.
                _controlCalendarHours.LoadData();
            }
            else
            {
                _controlCalendarHours.Enabled = false;
            }
            // Set on both branches, so toggling the box always marks the control as changed.
            Modified = true;
        }
        
        #endregion

        private ListCalendarTemplateDay _calendarTemplateDay;
    }
}
