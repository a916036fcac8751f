/*
 * Edits a calendar template in two tabs: template details in a nested head control, and time slots
 * shown as a page in an embedded browser. InitDOControl gives the browser the data object's
 * context and turns on the parent form's toolbar. LoadData switches to the time-slot tab for a
 * record whose IsCreated is false, and selecting that tab loads the slot page.
 */
using System;
using Crownwood.DotNetMagic.Controls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlCalendarTemplate : PrmDOUserControl
    {
        public ControlCalendarTemplate()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // ParentForm must be a FormEdit here, or the cast that follows throws.
            _webBrowser.ObjectContext = DataObject.Context;
            ((FormEdit)ParentForm).EnableToolBar = true;
        }

        // Loads the data onto the screen.
        public override void LoadData()
        {
            base.LoadData();
            if (!DataObject.GO.IsCreated)
            {
                _tabControl.SelectTab(_tabPageTimeSlots);
            }
        }

        private void _tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_tabControl.SelectedTab == _tabPageTimeSlots)
            {
                _webBrowser.NavigateToUrl("http://local/Scheduler/CalendarTemplateSlots.html", null, true, null);
            }
        }

        public Guid CalendarTemplateHeadUid
        {
            get
            {
                // Read from DataObject on each get, so it reflects the current record.
                return DataObject.GetGuid("CalendarTemplateHeadUid");
            }
        }

        #region Properties

        public override bool IsFormResizable
        {
            get { return true; }
        }

        #endregion
    }
}
