/*
 * Shows a calendar record in two tabs: a calendar editor and a calendar template assignment page
 * shown in an embedded browser. InitDOControl keeps the calendar's uid from the bound ListCalendar
 * and then listens for tab changes. The browser page is loaded only when its tab is selected.
 */
using System;
using Crownwood.DotNetMagic.Controls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlCalendarEdit : PrmDOUserControl
    {
        public ControlCalendarEdit()
        {
            InitializeComponent();
        }

        public Guid CalendarUid;

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            CalendarUid = ((ListCalendar)DataObject.GO).CalendarUid;


            _tabControl.SelectedIndexChanged += _tabControl_SelectedIndexChanged;
            // SelectedIndexChanged only reports later changes, so a template tab already selected
            // here is loaded by calling the handler directly.
            if (_tabControl.SelectedTab == _tabPageCalendarTemplate)
            {
                _tabControl_SelectedIndexChanged(this, null);
            }
        }

        private void _tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_tabControl.SelectedTab == _tabPageCalendarTemplate)
            {
                // The context is assigned before each navigation, so the browser holds the current
                // data object's context when the page loads.
                _webBrowser.ObjectContext = DataObject.Context;
                _webBrowser.NavigateToUrl("http://local/Scheduler/CalendarTemplateAssignment.html", null, true, null);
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
