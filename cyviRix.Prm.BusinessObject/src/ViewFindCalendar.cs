/*
 * Wraps a find calendar view row as an ICalendar and gives it one CalendarUtilities helper built
 * around itself.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewFindCalendar : ViewFindCalendarBase, ICalendar
    {
        protected CalendarUtilities calendarUtilities;

        /// <summary>
        /// The helper is created here with this row, so each instance owns exactly one, and the
        /// property always returns that same object.
        /// </summary>
        protected internal ViewFindCalendar(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { calendarUtilities = new CalendarUtilities(this); }

        public CalendarUtilities CalendarUtilities
        {
            get
            {
                return calendarUtilities;
            }
        }
    }
}
