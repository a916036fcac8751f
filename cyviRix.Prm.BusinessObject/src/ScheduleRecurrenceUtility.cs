/*
 * Expands a recurrence setting into the dates that follow a start date and describes the setting
 * as a small HTML page. CreateRecurrenceSchedule first sets a cap on the number of dates (the
 * EndAfter count minus one, or 99) and an end limit (the EndBy day, or two years after the start,
 * pushed to the last millisecond of that day). It then runs one generator: every N days, weekdays,
 * chosen weekdays every N weeks, a fixed day every N months, or an ordinal day kind every N
 * months. The generators step forward from the start instead of including it.
 * RecurrenceScheduleHTML calls CreateRecurrenceSchedule with the same arguments and prints the
 * start date ahead of the generated list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
    public class ScheduleRecurrenceUtility
    {
        //these values are used in the DB its not a good idea to changes these values unless a DB update script it created and run 
        public enum RecurrenceTypeEnum
        {
            /// <summary>
            /// None makes CreateRecurrenceSchedule return an empty list, and makes the HTML show
            /// "None".
            /// </summary>
            None = 0,
            Daily = 1,
            Weekly = 2,
            Monthly = 3
        }

        public enum RecurrenceEndTypeEnum
        {
            /// <summary>
            /// EndAfter counts the start as one occurrence, which is why the cap is one less than
            /// the count given.
            /// </summary>
            EndAfter = 0,
            EndBy = 1
        }

        public enum RecurrencePatternDailyTypeEnum
        {
            /// <summary>
            /// Every steps a set number of days; Weekday steps one day at a time and skips Saturday
            /// and Sunday.
            /// </summary>
            Every = 0,
            Weekday = 1
        }

        public enum RecurrencePatternMonthlyTypeEnum
        {
            /// <summary>
            /// Day uses a fixed day number; The combines an ordinal from the DaySelect enum with a
            /// day kind from the DayOfMonth enum.
            /// </summary>
            Day = 0,
            The = 1
        }

        public enum RecurrencePatternMonthlyTheDaySelectEnum
        {
            /// <summary>
            /// Values 1 to 5 serve directly as ordinals. Last (6) is also used as the sixth
            /// occurrence before stepping back into the month, and LastSecond is worked out from
            /// Last.
            /// </summary>
            None = 0,
            First = 1,
            Second = 2,
            Third = 3,
            Fourth = 4,
            Fifth = 5,
            Last = 6,
            LastSecond = 7
        }

        public enum RecurrencePatternMonthlyTheDayOfMonthEnum
        {
            /// <summary>
            /// Sunday to Saturday sit 4 above DayOfWeek, so Sunday maps to 0. None has no case in
            /// the switch, so the date stays on the first of the month.
            /// </summary>
            None = 0,
            Day = 1,
            Weekday = 2,
            Weekend = 3,
            Sunday = 4,
            Monday = 5,
            Tuesday = 6,
            Wednesday = 7,
            Thursday = 8,
            Friday = 9,
            Saturday = 10
        }

        /// <summary>
        /// Only the arguments for the chosen recurrence type and sub-pattern are read; the rest are
        /// ignored. The list comes back in ascending order, because every generator moves forward
        /// in time.
        /// </summary>
        public static List<DateTime> CreateRecurrenceSchedule(DateTime startDateTime, RecurrenceTypeEnum recurrenceType, RecurrenceEndTypeEnum recurrenceEndType, short recurrenceEndAfter, DateTime recurrenceEndBy, RecurrencePatternDailyTypeEnum recurrencePatternDailyType, short recurrencePatternDailyEvery, short recurrencePatternWeekly, bool recurrencePatternWeeklySunday, bool recurrencePatternWeeklyMonday, bool recurrencePatternWeeklyTuesday, bool recurrencePatternWeeklyWednesday, bool recurrencePatternWeeklyThursday, bool recurrencePatternWeeklyFriday, bool recurrencePatternWeeklySaturday, RecurrencePatternMonthlyTypeEnum recurrencePatternMonthlyType, short recurrencePatternMonthlyDayOfMonth, short recurrencePatternMonthlyEvery, short recurrencePatternMonthlyTheEvery, RecurrencePatternMonthlyTheDaySelectEnum recurrencePatternMonthlyTheDaySelect, RecurrencePatternMonthlyTheDayOfMonthEnum recurrencePatternMonthlyTheDayOfMonth)
        {
            List<DateTime> dates = new List<DateTime>();

            if (recurrenceType == RecurrenceTypeEnum.None)
                return dates;

            //frequency count
            int count = (recurrenceEndType == RecurrenceEndTypeEnum.EndAfter) ? recurrenceEndAfter - 1 : 99;

            //End Date
            //stop generating the dates 2 years from the start date if thier is no end time selected
            DateTime endDate = (recurrenceEndType == RecurrenceEndTypeEnum.EndBy) ? recurrenceEndBy : startDateTime.AddYears(2);
            // An EndBy value at midnight becomes 23:59:59.999 of that day, so an occurrence at any
            // time on the end day still counts.
            endDate = endDate.AddDays(1).AddMilliseconds(-1); //adjust end date to 11:59:59 pm

            #region Daily Recurrence

            if (recurrenceType == RecurrenceTypeEnum.Daily)
            {
                if (recurrencePatternDailyType == RecurrencePatternDailyTypeEnum.Every)
                {
                    // The interval is read from the daily-every argument; the weekly and monthly
                    // intervals come from their own arguments.
                    int every = recurrencePatternDailyEvery;

                    //generate recurrences
                    int frequency = 0;
                    while (dates.Count < count)
                    {
                        // Uses an offset from the start rather than the previous date, so there is
                        // no drift: every 3 from the 1st gives the 4th, 7th, 10th.
                        DateTime d = startDateTime.AddDays(every * (frequency + 1));

                        if (d > endDate) //check to stop
                            break;

                        dates.Add(d);
                        frequency++;
                    }
                }
                else if (recurrencePatternDailyType == RecurrencePatternDailyTypeEnum.Weekday)
                {
                    //generate recurrences
                    int frequency = 0;
                    while (dates.Count < count)
                    {
                        // Each day after the start is tested, and frequency grows even on skipped
                        // weekend days. A Friday start yields Monday, Tuesday and so on.
                        DateTime d = startDateTime.AddDays(frequency + 1);

                        if (d > endDate) //check to stop
                            break;

                        if (d.DayOfWeek != DayOfWeek.Sunday && d.DayOfWeek != DayOfWeek.Saturday) //only show Monday through Friday
                            dates.Add(d);

                        frequency++;
                    }
                }
            }

            #endregion

            #region Weekly Recurrence

            if (recurrenceType == RecurrenceTypeEnum.Weekly)
            {
                int weekly = recurrencePatternWeekly;

                // If no day is selected nothing is added, and the loop ends only when the week
                // start passes the end limit.
                List<DayOfWeek> selectedDays = new List<DayOfWeek>();
                if (recurrencePatternWeeklySunday) selectedDays.Add(DayOfWeek.Sunday);
                if (recurrencePatternWeeklyMonday) selectedDays.Add(DayOfWeek.Monday);
                if (recurrencePatternWeeklyTuesday) selectedDays.Add(DayOfWeek.Tuesday);
                if (recurrencePatternWeeklyWednesday) selectedDays.Add(DayOfWeek.Wednesday);
                if (recurrencePatternWeeklyThursday) selectedDays.Add(DayOfWeek.Thursday);
                if (recurrencePatternWeeklyFriday) selectedDays.Add(DayOfWeek.Friday);
                if (recurrencePatternWeeklySaturday) selectedDays.Add(DayOfWeek.Saturday);

                //generate recurrences, start at the begining of the "week"
                DateTime startWeek = new DateTime((int)startDateTime.Year, (int)startDateTime.Month, (int)startDateTime.Day, (int)startDateTime.Hour, (int)startDateTime.Minute, (int)startDateTime.Second, (int)startDateTime.Millisecond).AddDays(-(int)startDateTime.DayOfWeek);
                int frequency = 0;
                while (dates.Count < count)
                {
                    // Each pass covers one week, spaced weekly×7 days apart: every 2 weeks visits
                    // weeks 0, 2, 4 counted from that Sunday.
                    DateTime startDate = startWeek.AddDays(weekly * 7 * frequency);

                    if (startDate > endDate) //check to stop
                        break;

                    for (int i = 0; i < 7; i++) //cycle through a week
                    {
                        if (startDate > endDate) //check to stop
                            break;

                        // Days up to and including the start moment are skipped, so the start day
                        // and any earlier days of the first week are excluded.
                        if (startDate > startDateTime && selectedDays.Contains(startDate.DayOfWeek))
                            dates.Add(startDate);

                        startDate = startDate.AddDays(1);

                        // Stops partway through a week once the cap is reached, so the last week
                        // can be partly used.
                        if (dates.Count >= count) //check to stop
                            break;
                    }

                    frequency++;
                }
            }

            #endregion

            #region Monthly Recurrence

            if (recurrenceType == RecurrenceTypeEnum.Monthly)
            {
                if (recurrencePatternMonthlyType == RecurrencePatternMonthlyTypeEnum.Day)
                {
                    int monthsEvery = recurrencePatternMonthlyEvery;
                    int dayOfMonth = recurrencePatternMonthlyDayOfMonth;
                    // Midnight on the first of the start month; the time of day is put back when
                    // each date is built.
                    DateTime startMonth = new DateTime(startDateTime.Year, startDateTime.Month, 1);

                    //generate recurrences
                    int frequency = 0;
                    while (dates.Count < count)
                    {
                        // The first candidate is monthsEvery months after the start month, so the
                        // start month is never used. A Jan 10 start for day 20 every month gives
                        // Feb 20 first.
                        DateTime startDate = startMonth.AddMonths(monthsEvery * (frequency + 1));

                        int daysInMonth = DateTime.DaysInMonth(startDate.Year, startDate.Month);
                        // Clamps to the month's length: day 31 in February 2023 becomes the 28th.
                        int monthDayOfMonth = (daysInMonth < dayOfMonth) ? daysInMonth : dayOfMonth;

                        DateTime dt = new DateTime(startDate.Year, startDate.Month, monthDayOfMonth, startDateTime.Hour, startDateTime.Minute, startDateTime.Second, startDateTime.Millisecond);

                        if (dt > endDate) //check to stop
                            break;

                        dates.Add(dt);

                        if (dates.Count >= count) //check to stop
                            break;

                        frequency++;
                    }
                }

                if (recurrencePatternMonthlyType == RecurrencePatternMonthlyTypeEnum.The)
                {
                    int monthsEvery = recurrencePatternMonthlyTheEvery;

                    // With no ordinal chosen there is nothing to pick, so the empty list is
                    // returned.
                    if (recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.None)
                        return dates;

                    DateTime startMonth = new DateTime(startDateTime.Year, startDateTime.Month, 1);

                    //generate recurrences
                    int frequency = 0;
                    while (dates.Count < count)
                    {
                        DateTime startDate = startMonth.AddMonths(monthsEvery * (frequency + 1));

                        int daysInMonth = DateTime.DaysInMonth(startDate.Year, startDate.Month);

                        DateTime firstDayOfMonth = startDate;
                        // Midnight of the month's final day, the upper bound that every case in
                        // the switch below compares against.
                        DateTime lastDayOfMonth = startDate.AddDays(daysInMonth - 1);

                        DateTime dt = firstDayOfMonth; //start at first day of the month

                        switch (recurrencePatternMonthlyTheDayOfMonth)
                        {
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Day:
                                // Under Day, the ordinal is the day number: First gives the 1st
                                // and Fifth the 5th. Last gives the month's final day; the clamp
                                // only guards against running past the month.
                                dt = (recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.Last) ? lastDayOfMonth : dt.AddDays((int)recurrencePatternMonthlyTheDaySelect - 1);

                                //keep from going past the end of the month
                                if (dt > lastDayOfMonth)
                                    dt = lastDayOfMonth;
                                break;
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Sunday:
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Monday:
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Tuesday:
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Wednesday:
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Thursday:
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Friday:
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Saturday:
                                // Maps the enum to DayOfWeek by subtracting Sunday's value:
                                // Wednesday, 7, becomes 3.
                                DayOfWeek dayOfWeek = (DayOfWeek)((int)recurrencePatternMonthlyTheDayOfMonth - (int)RecurrencePatternMonthlyTheDayOfMonthEnum.Sunday);
                                // Walks forward from the 1st to the first matching weekday, which
                                // always falls within days 1 to 7.
                                for (; dt.DayOfWeek != dayOfWeek; dt = dt.AddDays(1)) { }
                                bool lastSecond = recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.LastSecond;
                                // Adds 7×(n−1) days for the nth occurrence. Last and LastSecond
                                // add 35 days, which always lands past the month's end and forces
                                // the backward walk below.
                                dt = dt.AddDays(7 * ((int)(lastSecond ? RecurrencePatternMonthlyTheDaySelectEnum.Last : recurrencePatternMonthlyTheDaySelect) - 1));

                                while (dt > lastDayOfMonth) //need to go backward
                                {
                                    // Moves back into the month to the nearest earlier matching
                                    // weekday, repeating until inside it. A Fifth Friday in a
                                    // month with four Fridays therefore yields the fourth.
                                    dt = dt.AddDays(-1); //go back to the last day of month
                                    for (; dt.DayOfWeek != dayOfWeek; dt = dt.AddDays(-1)) { }
                                }
                                // The second-to-last is the last one a week earlier.
                                if (lastSecond)
                                    dt = dt.AddDays(-7);
                                break;
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Weekday:
                                if (recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.Last
                                    || recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.LastSecond)
                                {
                                    // Starts from the month's last day and steps back over
                                    // Saturday and Sunday. A month ending on Sunday the 31st gives
                                    // Friday the 29th as Last, and Thursday the 28th as
                                    // LastSecond.
                                    dt = lastDayOfMonth;
                                    for (; dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday; dt = dt.AddDays(-1)) { }
                                    if (recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.LastSecond)
                                        for (dt = dt.AddDays(-1); dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday; dt = dt.AddDays(-1)) { }
                                }
                                else
                                {
                                    // Finds the first weekday, then moves forward n−1 more
                                    // weekdays. In a month that begins on a Saturday, Third gives
                                    // Wednesday the 5th. Every month has at least 20 weekdays, so
                                    // this stays in the month.
                                    dt = firstDayOfMonth;
                                    for (; dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday; dt = dt.AddDays(1)) { }

                                    for (int i = 0; i < (int)recurrencePatternMonthlyTheDaySelect - 1; i++)
                                    {
                                        dt = dt.AddDays(1);
                                        for (; dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday; dt = dt.AddDays(1)) { }
                                    }
                                }
                                break;
                            case RecurrencePatternMonthlyTheDayOfMonthEnum.Weekend:
                                if (recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.Last
                                    || recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.LastSecond)
                                {
                                    // The same walk as the weekday case, but stopping on Saturday
                                    // or Sunday: the month's last weekend day, or the one before
                                    // it for LastSecond.
                                    dt = lastDayOfMonth;
                                    for (; dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday; dt = dt.AddDays(-1)) { }
                                    if (recurrencePatternMonthlyTheDaySelect == RecurrencePatternMonthlyTheDaySelectEnum.LastSecond)
                                        for (dt = dt.AddDays(-1); dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday; dt = dt.AddDays(-1)) { }
                                }
                                else
                                {
                                    // Finds the first weekend day, then the nth. Every month has
                                    // at least 8 weekend days, so Fifth stays in the month.
                                    dt = firstDayOfMonth;
                                    for (; dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday; dt = dt.AddDays(1)) { }

                                    for (int i = 0; i < (int)recurrencePatternMonthlyTheDaySelect - 1; i++)
                                    {
                                        dt = dt.AddDays(1);
                                        for (; dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday; dt = dt.AddDays(1)) { }
                                    }
                                }
                                break;
                        }

                        // Rebuilds the chosen day with the start's time of day, so every generated
                        // date shares that clock time.
                        DateTime dt2 = new DateTime(dt.Year, dt.Month, dt.Day, startDateTime.Hour, startDateTime.Minute, startDateTime.Second, startDateTime.Millisecond);

                        // The end limit is checked only after the day is chosen, so a date beyond
                        // the limit ends the whole series.
                        if (dt2 > endDate) //check to stop
                            break;

                        dates.Add(dt2);

                        if (dates.Count >= count) //check to stop
                            break;

                        frequency++;
                    }
                }
            }

            #endregion

            return dates;
        }

        /// <summary>
        /// Builds an HTML page with a one-line pattern description, an ending clause, and then the
        /// start date followed by every generated date.
        /// </summary>
        public static string RecurrenceScheduleHTML(DateTime startDateTime, RecurrenceTypeEnum recurrenceType, RecurrenceEndTypeEnum recurrenceEndType, short recurrenceEndAfter, DateTime recurrenceEndBy, RecurrencePatternDailyTypeEnum recurrencePatternDailyType, short recurrencePatternDailyEvery, short recurrencePatternWeekly, bool recurrencePatternWeeklySunday, bool recurrencePatternWeeklyMonday, bool recurrencePatternWeeklyTuesday, bool recurrencePatternWeeklyWednesday, bool recurrencePatternWeeklyThursday, bool recurrencePatternWeeklyFriday, bool recurrencePatternWeeklySaturday, RecurrencePatternMonthlyTypeEnum recurrencePatternMonthlyType, short recurrencePatternMonthlyDayOfMonth, short recurrencePatternMonthlyEvery, short recurrencePatternMonthlyTheEvery, RecurrencePatternMonthlyTheDaySelectEnum recurrencePatternMonthlyTheDaySelect, RecurrencePatternMonthlyTheDayOfMonthEnum recurrencePatternMonthlyTheDayOfMonth)
        {
            // Returns early for None, so no schedule is generated.
            if (recurrenceType == RecurrenceTypeEnum.None) return @"<html><head><title>Schedule Recurrence</title></head><body bgcolor='#cde9fe'><p>None</p></body></html>";

            List<DateTime> dates = CreateRecurrenceSchedule(startDateTime, recurrenceType, recurrenceEndType, recurrenceEndAfter, recurrenceEndBy, recurrencePatternDailyType, recurrencePatternDailyEvery, recurrencePatternWeekly, recurrencePatternWeeklySunday, recurrencePatternWeeklyMonday, recurrencePatternWeeklyTuesday, recurrencePatternWeeklyWednesday, recurrencePatternWeeklyThursday, recurrencePatternWeeklyFriday, recurrencePatternWeeklySaturday, recurrencePatternMonthlyType, recurrencePatternMonthlyDayOfMonth, recurrencePatternMonthlyEvery, recurrencePatternMonthlyTheEvery, recurrencePatternMonthlyTheDaySelect, recurrencePatternMonthlyTheDayOfMonth);

            //build recurrence text
            //show [startDateTime] and [recurrenceEnd]
            StringBuilder sb = new StringBuilder();
            sb.Append("<html>");
            sb.Append("<head>");
            sb.Append("<title>Schedule Recurrence</title>");
            sb.Append("</head>");
            sb.Append("<body bgcolor='#cde9fe'>");

            sb.Append("<p>");

            switch (recurrenceType)
            {
                case RecurrenceTypeEnum.Daily:
                    switch (recurrencePatternDailyType)
                    {
                        case RecurrencePatternDailyTypeEnum.Every:
                            sb.Append("Every ");
                            sb.Append(recurrencePatternDailyEvery);
                            sb.Append(" Day(s)");
                            break;
                        case RecurrencePatternDailyTypeEnum.Weekday:
                            sb.Append("Every Weekday");
                            break;
                    }
                    break;
                case RecurrenceTypeEnum.Weekly:
                    sb.Append("Every ");
                    sb.Append(recurrencePatternWeekly);
                    sb.Append(" Week(s) on");
                    if (recurrencePatternWeeklySunday) sb.Append(" Sunday");
                    if (recurrencePatternWeeklyMonday) sb.Append(" Monday");
                    if (recurrencePatternWeeklyTuesday) sb.Append(" Tuesday");
                    if (recurrencePatternWeeklyWednesday) sb.Append(" Wednesday");
                    if (recurrencePatternWeeklyThursday) sb.Append(" Thursday");
                    if (recurrencePatternWeeklyFriday) sb.Append(" Friday");
                    if (recurrencePatternWeeklySaturday) sb.Append(" Saturday");
                    break;
                case RecurrenceTypeEnum.Monthly:
                    switch (recurrencePatternMonthlyType)
                    {
                        case RecurrencePatternMonthlyTypeEnum.Day:
                            sb.Append("Day ");
                            sb.Append(recurrencePatternMonthlyDayOfMonth);
                            sb.Append(" of every ");
                            sb.Append(recurrencePatternMonthlyEvery);
                            sb.Append(" Month(s)");
                            break;
                        case RecurrencePatternMonthlyTypeEnum.The:
                            sb.Append("The ");
                            // Prints the enum names as they stand, giving text such as "The Second
                            // Tuesday of every 1 Month(s)" or "The LastSecond Weekday ...".
                            sb.Append(recurrencePatternMonthlyTheDaySelect.ToString());
                            sb.Append(" ");
                            sb.Append(recurrencePatternMonthlyTheDayOfMonth.ToString());
                            sb.Append(" of every ");
                            sb.Append(recurrencePatternMonthlyTheEvery);
                            sb.Append(" Month(s)");
                            break;
                    }
                    break;
            }

            switch (recurrenceEndType)
            {
                case RecurrenceEndTypeEnum.EndAfter:
                    sb.Append("<br/>Ending after ");
                    sb.Append(recurrenceEndAfter);
                    sb.Append(" occurrences");
                    break;
                case RecurrenceEndTypeEnum.EndBy:
                    sb.Append("<br/>Ending by ");
                    // Uses the current culture's short date, while the listed dates below use the
                    // fixed MM/dd/yyyy format.
                    sb.Append(recurrenceEndBy.ToShortDateString());
                    break;
            }

            sb.Append("</p>");

            sb.Append("<p/>");

            sb.Append("<u>Scheduled Dates</u>:<br/>");
            // The start date goes first, since the generated list does not contain it.
            sb.Append(startDateTime.ToString("MM/dd/yyyy"));
            foreach (var dt in dates)
            {
                sb.Append("<br/>");
                sb.Append(dt.ToString("MM/dd/yyyy"));
            }
            sb.Append("</p>");

            sb.Append("</body>");
            sb.Append("</html>");

            return sb.ToString();
        }
    }
}
