/*
 * Fills a list of open appointment slots while the dialog is being built. It computes a start
 * date, collects the appointment's calendar plus any other resource calendars, and calls Search
 * for a one-month window. Search writes a FindAppointmentSlot XML request, runs it synchronously
 * on the app server as a Schedule task, and turns each AppointmentTimes entry of each calendar
 * element in the reply into a list row tagged with an AppointmentFreeTimeSlot. OK needs at least
 * one selected row, or one checked row with multiSelect, before it closes with OK. The picked
 * slots are read back from the row tags through SelectedAppointmentFreeTimeSlot and
 * SelectedAppointmentFreeTimeSlots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Schedule;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Searches the open slots of the appointment's calendar (and the given resource calendars) for its
    /// appointment type through the app server's schedule task, and lets the user pick one slot (or, with
    /// multiSelect, one per calendar). An approximate search looks from ApptFindValue days/weeks/months
    /// ahead, otherwise from today; each search covers one month.
    /// </summary>
    public class FormFindAppointmentSlot : PrmForm
    {
        private readonly ListView listSlots = new ListView();
        private readonly bool multiSelect;

        /// <summary>
        /// Single selection and no resource calendars, so only the appointment's own calendar is
        /// searched.
        /// </summary>
        public FormFindAppointmentSlot(PrmDataObject appointmentDataObject, bool isApproxSearch, int apptFindValue, string apptFindTimeFrame)
            : this(appointmentDataObject, isApproxSearch, apptFindValue, apptFindTimeFrame, false, new Guid[0])
        {
        }

        public FormFindAppointmentSlot(PrmDataObject appointmentDataObject, bool isApproxSearch, int apptFindValue, string apptFindTimeFrame,
            bool multiSelect, Guid[] resourceCalendarUids)
        {
            this.multiSelect = multiSelect;
            Text = "Find Appointment Slot";
            ClientSize = new Size(640, 420);

            listSlots.Dock = DockStyle.Fill;
            listSlots.View = View.Details;
            listSlots.FullRowSelect = true;
            listSlots.CheckBoxes = multiSelect;
            // MultiSelect stays false in both modes. With multiSelect the check boxes carry the
            // picks instead of the selection.
            listSlots.MultiSelect = false;
            listSlots.Columns.Add("Date", 100);
            listSlots.Columns.Add("Start", 80);
            listSlots.Columns.Add("End", 80);
            listSlots.Columns.Add("Calendar", 200);
            listSlots.Columns.Add("Type", 150);
            // Double-clicking a row goes through the same check as OK.
            listSlots.DoubleClick += (s, e) => buttonOK_Click(s, e);

            Panel panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button buttonOK = new Button { Text = "&OK", Size = new Size(80, 26), Location = new Point(464, 5) };
            Button buttonCancel = new Button { Text = "&Cancel", DialogResult = DialogResult.Cancel, Size = new Size(80, 26), Location = new Point(550, 5) };
            buttonOK.Click += buttonOK_Click;
            panelButtons.Controls.Add(buttonOK);
            panelButtons.Controls.Add(buttonCancel);
            CancelButton = buttonCancel;
            Controls.Add(listSlots);
            Controls.Add(panelButtons);

            Appointment appointment = (Appointment)appointmentDataObject.GO;
            // Example: isApproxSearch with 2 and "weeks" starts 14 days after today, and the
            // window ends one month after that start.
            DateTime start = isApproxSearch ? Ahead(DateTime.Today, apptFindValue, apptFindTimeFrame) : DateTime.Today;
            List<Guid> calendarUids = new List<Guid> { appointment.CalendarUid };
            // The appointment's own calendar always comes first and is removed from the resource
            // list so it is not sent twice. Other repeated uids in resourceCalendarUids are kept.
            calendarUids.AddRange(resourceCalendarUids.Where(uid => uid != appointment.CalendarUid));
            try
            {
                foreach (ListViewItem item in Search(start, start.AddMonths(1), calendarUids, appointment.AppointmentTypeUid))
                {
                    listSlots.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Search builds its whole list before returning, so any failure in it happens
                // before a row is added, and the dialog opens with an empty list.
                MessageBox.Show("The open slots could not be searched: " + ex.Message, Text);
            }
        }

        /// <summary>The picked slot (the first checked one with multiSelect).</summary>
        public AppointmentFreeTimeSlot SelectedAppointmentFreeTimeSlot
        {
            // This is null when nothing is picked.
            get { return SelectedAppointmentFreeTimeSlots.FirstOrDefault(); }
        }

        public AppointmentFreeTimeSlot[] SelectedAppointmentFreeTimeSlots
        {
            get
            {
                // CheckedItems and SelectedItems follow the rows' display order, which is earliest
                // first.
                IEnumerable<ListViewItem> items = multiSelect ? listSlots.CheckedItems.Cast<ListViewItem>() : listSlots.SelectedItems.Cast<ListViewItem>();
                return items.Select(item => (AppointmentFreeTimeSlot)item.Tag).ToArray();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (SelectedAppointmentFreeTimeSlots.Length == 0)
            {
                MessageBox.Show(this, "Pick an open slot.", Text);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private static DateTime Ahead(DateTime date, int value, string timeFrame)
        {
            // Units are matched by prefix after trimming and lower-casing, so "Week", "weeks" and
            // " WEEKS " all count as weeks. A null, empty or unrecognised unit is taken as days.
            // With "months", AddMonths clamps to the last day of a shorter month.
            string unit = (timeFrame ?? string.Empty).Trim().ToLowerInvariant();
            if (unit.StartsWith("week")) return date.AddDays(7 * value);
            if (unit.StartsWith("month")) return date.AddMonths(value);
            if (unit.StartsWith("year")) return date.AddYears(value);
            return date.AddDays(value);
        }

        /// <summary>
        /// The schedule task's open slots (reply: Calendars of AppointmentTimes) of the calendars for the type, as
        /// list rows (date, start, end, calendar, type) tagged with their slot, earliest first.
        /// </summary>
        private static IEnumerable<ListViewItem> Search(DateTime start, DateTime end, IEnumerable<Guid> calendarUids, Guid appointmentTypeUid)
        {
            XmlDocument request = new XmlDocument();
            XmlElement root = request.CreateElement("FindAppointmentSlot");
            request.AppendChild(root);
            XmlElement criteria = request.CreateElement("SearchCriteria");
            criteria.SetAttribute("StartDateTime", start.ToString());
            criteria.SetAttribute("EndDateTime", end.ToString());
            criteria.SetAttribute("AllCalendars", "0");
            // With no appointment type, the request asks for free time in general (FreeTime 1) and
            // sends an empty AppointmentTypes element. With a type, it sends that type's uid and
            // FreeTime 0.
            criteria.SetAttribute("FreeTime", appointmentTypeUid == Guid.Empty ? "1" : "0");
            criteria.SetAttribute("ExactMatch", "0");
            root.AppendChild(criteria);
            XmlElement calendars = request.CreateElement("Calendars");
            foreach (Guid uid in calendarUids)
            {
                // AppendChild returns the appended CalendarUid element, so its text is set in the
                // same statement.
                calendars.AppendChild(request.CreateElement("CalendarUid")).InnerText = uid.ToString();
            }
            root.AppendChild(calendars);
            XmlElement types = request.CreateElement("AppointmentTypes");
            if (appointmentTypeUid != Guid.Empty)
            {
                types.AppendChild(request.CreateElement("AppointmentTypeUid")).InnerText = appointmentTypeUid.ToString();
            }
            root.AppendChild(types);

            // This runs synchronously on the UI thread. A reply that is not a string becomes null
            // here and gives an empty result.
            string reply = SyncTaskManagerClient.StartSyncTask(PrmApplication.RuntimeContext.Server, typeof(Schedule), request.OuterXml) as string;
            List<ListViewItem> slots = new List<ListViewItem>();
            if (string.IsNullOrEmpty(reply))
            {
                return slots;
            }
            XmlDocument result = new XmlDocument();
            result.LoadXml(reply);
            // //Calendars takes the first Calendars element anywhere in the reply. Each of its
            // child elements is one group whose attributes describe every time listed under it.
            XmlNode calendarsNode = result.SelectSingleNode("//Calendars");
            if (calendarsNode == null)
            {
                return slots;
            }
            foreach (XmlElement calendar in calendarsNode.ChildNodes.OfType<XmlElement>())
            {
                string date = calendar.GetAttribute("AppointmentDate");
                foreach (XmlElement time in calendar.SelectNodes("AppointmentTimes/*").OfType<XmlElement>())
                {
                    // The type uid is read from the group element, so every slot in that group
                    // carries the same type. An empty attribute becomes Guid.Empty.
                    string typeUid = calendar.GetAttribute("AppointmentTypeUid");
                    // Start and end join the group's AppointmentDate with BeginTime or EndTime and
                    // are parsed by DateTime.Parse under the current culture. A missing or
                    // malformed CalendarUid or time makes new Guid or Parse throw, and the
                    // constructor reports that.
                    AppointmentFreeTimeSlot slot = new AppointmentFreeTimeSlot(new Guid(calendar.GetAttribute("CalendarUid")),
                        string.IsNullOrEmpty(typeUid) ? Guid.Empty : new Guid(typeUid),
                        DateTime.Parse(date + " " + time.GetAttribute("BeginTime")), DateTime.Parse(date + " " + time.GetAttribute("EndTime")));
                    slots.Add(new ListViewItem(new[]
                    {
                        slot.StartDateTime.ToShortDateString(), slot.StartDateTime.ToShortTimeString(), slot.EndDateTime.ToShortTimeString(),
                        calendar.GetAttribute("CalendarName"), calendar.GetAttribute("AppointmentTypeName")
                    }) { Tag = slot });
                }
            }
            // Slots of all calendars are merged and ordered by start time, so rows from different
            // calendars interleave.
            return slots.OrderBy(item => ((AppointmentFreeTimeSlot)item.Tag).StartDateTime);
        }
    }
}
