/*
 * Groups the calendar uids to search for one appointment date, given as a string, and collects
 * them as Guids in the order added.
 */
using System;
using System.Linq;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Contains a list of calendar uids.
    /// </summary>
    public class SearchCalendar
    {
        // Member variables
        private string m_sAppointmentDate;
        private ArrayList m_Calendars;

        public SearchCalendar(string sAppointmentDate)
        {
            m_sAppointmentDate = sAppointmentDate;
            m_Calendars = new System.Collections.ArrayList();
        }

        // Methods
        public void Add(string sCalendarUid)
        {
            // new Guid throws for a null or malformed string, so nothing is added on bad input.
            m_Calendars.Add(new Guid(sCalendarUid));
        }

        // Properties
        public Guid[] CalendarUids
        {
            get
            {
                // Returns a new array on each call; it is empty when nothing was added.
                return this.m_Calendars.ToArray(typeof(Guid)) as Guid[];
            }
        }
        public string AppointmentDate
        {
            get
            {
                return this.m_sAppointmentDate;
            }
        }
    }
}
