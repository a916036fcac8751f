/*
 * Lets a user pick calendars, a date range and a new status, then sets that status on every
 * appointment in those calendars that starts within the range, saves, and reports how many were
 * changed. MassUpdate checks access, opens one object context and shows the control in a modal
 * FormEdit. SaveData refuses with a message while any input is blank. After OK, Update changes the
 * appointments in that same context, and a single SaveChanges commits them all.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// Gives every appointment of the chosen calendars between two dates a new status at once
    /// (for example when a provider is out for a day).
    /// </summary>
    public class ControlMassAppointmentUpdate : PrmDOUserControl
    {
        /// <summary>
        /// MultiSelect allows several calendars to be chosen. Update runs a separate query for each
        /// entry in SelectedGuids.
        /// </summary>
        private readonly FindTextControl findCalendars = new FindTextControl { Name = "findCalendars", FindTableName = "ListCalendar", MultiSelect = true, Size = new System.Drawing.Size(240, 22) };
        private readonly FindDateBox dateFrom = new FindDateBox { Name = "dateFrom", Size = new System.Drawing.Size(110, 22) };
        private readonly FindDateBox dateTo = new FindDateBox { Name = "dateTo", Size = new System.Drawing.Size(110, 22) };
        private readonly FindTextControl findStatus = new FindTextControl { Name = "findStatus", FindTableName = "ListAppointmentStatus", Size = new System.Drawing.Size(240, 22) };

        public ControlMassAppointmentUpdate()
        {
            // Rows sit 28 pixels apart, at 4, 32, 60 and 88, which fits the 118-pixel height set
            // below.
            AddRow("Calendars", findCalendars, 4);
            AddRow("From", dateFrom, 32);
            AddRow("Through", dateTo, 60);
            AddRow("New Status", findStatus, 88);
            Name = "ControlMassAppointmentUpdate";
            Size = new System.Drawing.Size(380, 118);
        }

        public static void MassUpdate(PrmForm parentForm)
        {
            // The method returns without showing anything when this access check fails.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(parentForm, "massappointmentupdate"))
                return;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            using (ControlMassAppointmentUpdate control = new ControlMassAppointmentUpdate())
            using (FormEdit form = new FormEdit("Mass Appointment Update", Guid.Empty, control))
            {
                if (form.ShowDialog(parentForm) != DialogResult.OK)
                    return;
                // The control still holds the dialog's values here. Its changes go into the same
                // context that is saved next.
                int count = control.Update(objectContext);
                objectContext.SaveChanges(true);
                MessageBox.Show(parentForm, count + " appointment(s) updated.", "Mass Appointment Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // All four inputs are required. An empty calendar selection, an empty status Guid or a
            // null date each count as missing.
            if (findCalendars.SelectedGuids.Length == 0 || findStatus.SelectedGuid == Guid.Empty || !dateFrom.DateTimeValueNull.HasValue || !dateTo.DateTimeValueNull.HasValue)
            {
                MessageBox.Show(this, "Pick the calendars, both dates and the new status.", "Mass Appointment Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the new status on the appointments; the number changed.
        /// </summary>
        private int Update(ObjectContext objectContext)
        {
            int count = 0;
            // The end is exclusive and falls on the day after the Through date, so the last day is
            // included in full. For example, From 3 Mar through 5 Mar matches starts from 3 Mar
            // 00:00 up to but not including 6 Mar 00:00.
            DateTime end = dateTo.DateTimeValue.Date.AddDays(1);
            foreach (Guid calendarUid in findCalendars.SelectedGuids)
            {
                foreach (Appointment appointment in new AppointmentFactory(objectContext).Find("CalendarUid = {0} and StartDateTime >= {1} and StartDateTime < {2}", calendarUid, dateFrom.DateTimeValue.Date, end))
                {
                    appointment.AppointmentStatusUid = findStatus.SelectedGuid;
                    // Every matched appointment is counted, including any that already had this
                    // status.
                    count++;
                }
            }
            return count;
        }

        private void AddRow(string label, Control control, int top)
        {
            // The label is set 3 pixels lower than its control so the texts line up. Controls
            // start at x 100.
            Controls.Add(new PrmLabel { Text = label, Location = new System.Drawing.Point(4, top + 3), AutoSize = true });
            control.Location = new System.Drawing.Point(100, top);
            Controls.Add(control);
        }
    }
}
