/*
 * Holds a job schedule's repeat settings in two forms: typed properties for each time base
 * (seconds, minutes, hourly, daily, weekly, monthly) and the comma-separated JobRepeatInterval
 * string on the base entity. SetRepeatInterval builds the string from the properties of the time
 * base selected by JobScheduleTimeBaseUid. ParseRepeatInterval clears every property and refills
 * only that time base's ones from the string, so JobScheduleTimeBaseUid must be set before either
 * call. Scheduled-report options are kept separately as JSON in MethodParams, written by
 * SetMethodParamsForScheduledReport and read back by ParseMethodParamsForScheduledReport.
 */
using System;
using System.Data;
using Neo.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Job Schedule
    /// </summary>
    public partial class JobSchedule : JobScheduleBase
    {
        #region properties

        #region Repeat Interval

        /// <summary>
        /// Used only when the time base is seconds, where it is the single field of
        /// JobRepeatInterval.
        /// </summary>
        public int? TimeBaseNthSecond { get; set; }

        public int? TimeBaseNthMinute { get; set; }

        public int? TimeBaseHour { get; set; }

        public TimeBaseDailyType? TimeBaseDailyType { get; set; }

        /// <summary>
        /// Only Hour and Minute are written to the string, so the date part is lost, and parsing
        /// supplies today's date.
        /// </summary>
        public DateTime? TimeBaseDailyTime { get; set; }
        
        public DateTime? TimeBaseWeeklyTime { get; set; }

        /// <summary>
        /// Weekday flags for the weekly time base; null and false are both written as "0".
        /// </summary>
        public Boolean? TimeBaseWeeklySunday { get; set; }

        public Boolean? TimeBaseWeeklyMonday { get; set; }

        public Boolean? TimeBaseWeeklyTuesday { get; set; }

        public Boolean? TimeBaseWeeklyWednesday { get; set; }

        public Boolean? TimeBaseWeeklyThursday { get; set; }

        public Boolean? TimeBaseWeeklyFriday { get; set; }

        public Boolean? TimeBaseWeeklySaturday { get; set; }

        public int? TimeBaseMonthlyDayOfMonth { get; set; }

        public DateTime? TimeBaseMonthlyTime { get; set; }

        #endregion Repeat Interval

        #endregion properties

        #region Constructors

        protected internal JobSchedule(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Rebuilds JobRepeatInterval from the properties of the current time base; a Uid that
        /// matches none of the six time bases gives an empty string.
        /// </summary>
        public void SetRepeatInterval()
        {
            string repeatedIntervalString = "";

            if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalSeconds)
            {
                // A null count gives an empty string, because a Nullable without a value returns
                // "" from ToString.
                repeatedIntervalString = this.TimeBaseNthSecond.ToString();
            }
            else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalMinutes)
            {
                repeatedIntervalString = this.TimeBaseNthMinute.ToString();
            }
            else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalHourly)
            {
                repeatedIntervalString = this.TimeBaseHour.ToString();
            }
            else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalDaily)
            {
                // Daily format is hour,minute,type, so 14:30 with type value 2 gives "14,30,2".
                // With no time the string stays empty, and with a time but no type it ends in a
                // trailing comma: "14,30,".
                repeatedIntervalString += this.TimeBaseDailyTime.HasValue ? this.TimeBaseDailyTime.Value.Hour.ToString() + "," : "";
                repeatedIntervalString += this.TimeBaseDailyTime.HasValue ? this.TimeBaseDailyTime.Value.Minute.ToString() + "," : "";
                repeatedIntervalString += this.TimeBaseDailyTime.HasValue && this.TimeBaseDailyType.HasValue ? String.Format("{0}", (int)this.TimeBaseDailyType.Value) : "";
            }
            else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalWeekly)
            {
                // Weekly format is hour,minute followed by seven 0/1 flags from Sunday to
                // Saturday, so 9:05 on Monday and Friday gives "9,5,0,1,0,0,0,1,0". Without a time
                // the string starts with a comma and has only eight fields, which
                // ParseRepeatInterval then ignores.
                repeatedIntervalString = this.TimeBaseWeeklyTime.HasValue ? this.TimeBaseWeeklyTime.Value.Hour.ToString() + "," + this.TimeBaseWeeklyTime.Value.Minute.ToString() : "";
                repeatedIntervalString += "," + ((this.TimeBaseWeeklySunday.HasValue && this.TimeBaseWeeklySunday.Value) == false ? "0" : "1");
                repeatedIntervalString += "," + ((this.TimeBaseWeeklyMonday.HasValue && this.TimeBaseWeeklyMonday.Value) == false ? "0" : "1");
                repeatedIntervalString += "," + ((this.TimeBaseWeeklyTuesday.HasValue && this.TimeBaseWeeklyTuesday.Value) == false ? "0" : "1");
                repeatedIntervalString += "," + ((this.TimeBaseWeeklyWednesday.HasValue && this.TimeBaseWeeklyWednesday.Value) == false ? "0" : "1");
                repeatedIntervalString += "," + ((this.TimeBaseWeeklyThursday.HasValue && this.TimeBaseWeeklyThursday.Value) == false ? "0" : "1");
                repeatedIntervalString += "," + ((this.TimeBaseWeeklyFriday.HasValue && this.TimeBaseWeeklyFriday.Value) == false ? "0" : "1");
                repeatedIntervalString += "," + ((this.TimeBaseWeeklySaturday.HasValue && this.TimeBaseWeeklySaturday.Value) == false ? "0" : "1");
            }
            else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalMonthly)
            {
                // Monthly format is day,hour,minute, so the 15th at 8:00 gives "15,8,0". The whole
                // value is empty when no time is set, even if a day is set.
                repeatedIntervalString = this.TimeBaseMonthlyTime.HasValue ? this.TimeBaseMonthlyDayOfMonth.ToString() + "," + this.TimeBaseMonthlyTime.Value.Hour.ToString() + "," + this.TimeBaseMonthlyTime.Value.Minute.ToString() : "";
            }
            this.JobRepeatInterval = repeatedIntervalString;
        }

        /// <summary>
        /// Reverses SetRepeatInterval by reading JobRepeatInterval according to the current time
        /// base.
        /// </summary>
        public void ParseRepeatInterval()
        {
            // Clearing first means values from another time base never survive a parse, and a null
            // or blank string leaves every property null.
            InitializeRepeatIntervals();
            if (!String.IsNullOrWhiteSpace(this.JobRepeatInterval))
            {
                // Fields are positional, so their order must match the order SetRepeatInterval
                // writes.
                string[] intervals = this.JobRepeatInterval.Replace("\\s+", "").Split(',');
                if (intervals != null && intervals.Length > 0)
                {
                    if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalSeconds)
                    {
                        // Text that cannot be parsed becomes 0 through ParseInteger, not null.
                        this.TimeBaseNthSecond = ParseInteger(intervals[0]);
                    }
                    else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalMinutes)
                    {
                        this.TimeBaseNthMinute = ParseInteger(intervals[0]);
                    }
                    else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalHourly)
                    {
                        this.TimeBaseHour = ParseInteger(intervals[0]);
                    }
                    else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalDaily)
                    {
                        // Needs at least three fields; a shorter string leaves the daily
                        // properties null.
                        if (intervals.Length > 2)
                        {
                            TimeBaseDailyType timeBaseDailyType;
                            // If the third field cannot be parsed, such as the empty field after
                            // "14,30,", TryParse yields the enum's default value, and that value
                            // is still stored.
                            Enum.TryParse(intervals[2], out timeBaseDailyType);
                            this.TimeBaseDailyType = timeBaseDailyType;
                            this.TimeBaseDailyTime = ParseTime(intervals[0], intervals[1]);
                        }
                    }
                    else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalWeekly)
                    {
                        // Requires all nine fields; a weekly string written without a time has
                        // eight and is skipped.
                        if (intervals.Length > 8)
                        {
                            TimeBaseWeeklyTime = ParseTime(intervals[0], intervals[1]);
                            // Any field other than exactly "1" reads as false.
                            TimeBaseWeeklySunday = ParseDayOfWeek(intervals[2]);
                            TimeBaseWeeklyMonday = ParseDayOfWeek(intervals[3]);
                            TimeBaseWeeklyTuesday = ParseDayOfWeek(intervals[4]);
                            TimeBaseWeeklyWednesday = ParseDayOfWeek(intervals[5]);
                            TimeBaseWeeklyThursday = ParseDayOfWeek(intervals[6]);
                            TimeBaseWeeklyFriday = ParseDayOfWeek(intervals[7]);
                            TimeBaseWeeklySaturday = ParseDayOfWeek(intervals[8]);
                        }
                    }
                    else if (this.JobScheduleTimeBaseUid == SystemGuid.JobTimeIntervalMonthly)
                    {
                        // Needs day, hour and minute; fewer fields leave the monthly properties
                        // null.
                        if (intervals.Length > 2)
                        {
                            TimeBaseMonthlyDayOfMonth = ParseInteger(intervals[0]);
                            TimeBaseMonthlyTime = ParseTime(intervals[1], intervals[2]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a time on today's date by adding the parsed hours and minutes to midnight. Text
        /// that fails to parse counts as 0, so "8" and "x" give 08:00. Parsing as double also
        /// accepts fractions, which AddHours and AddMinutes carry through.
        /// </summary>
        private DateTime ParseTime(string hour, string minute)
        {
            double _hour;
            double _minute;
            double.TryParse(hour, out _hour);
            double.TryParse(minute, out _minute);
            DateTime today = DateTime.Today;
            today = today.AddHours(_hour);
            return today.AddMinutes(_minute);
        }

        private bool ParseDayOfWeek(string dayOfWeek)
        {
            return dayOfWeek == "1";
        }

        /// <summary>
        /// Returns 0 when the text is not a valid Int32, because TryParse sets its out value to 0
        /// on failure.
        /// </summary>
        private int ParseInteger(string number)
        {
            int result;
            Int32.TryParse(number, out result);
            return result;
        }

        /// <summary>
        /// Sets every repeat-interval property back to null so that a parse starts from a blank
        /// state.
        /// </summary>
        private void InitializeRepeatIntervals()
        {
            this.TimeBaseNthSecond = null;
            this.TimeBaseNthMinute = null;
            this.TimeBaseHour = null;
            this.TimeBaseDailyType = null;
            this.TimeBaseDailyTime = null;
            this.TimeBaseWeeklyTime = null;
            this.TimeBaseWeeklySunday = null;
            this.TimeBaseWeeklyMonday = null;
            this.TimeBaseWeeklyTuesday = null;
            this.TimeBaseWeeklyWednesday = null;
            this.TimeBaseWeeklyThursday = null;
            this.TimeBaseWeeklyFriday = null;
            this.TimeBaseWeeklySaturday = null;
            this.TimeBaseMonthlyDayOfMonth = null;
            this.TimeBaseMonthlyTime = null;
        }

        /// <summary>
        /// Serializes the options with Json.NET into MethodParams; OutputFormType is written by
        /// name because of its StringEnumConverter attribute.
        /// </summary>
        public void SetMethodParamsForScheduledReport(ScheduledReportMethodParamsObject methodParams)
        {
            this.MethodParams = JObject.FromObject(methodParams).ToString();
        }

        /// <summary>
        /// Returns a new default object (empty Guids, null recipients) when MethodParams is null or
        /// blank, and the deserialized JSON otherwise.
        /// </summary>
        public ScheduledReportMethodParamsObject ParseMethodParamsForScheduledReport()
        {
            var scheduledReportMethodParams = new ScheduledReportMethodParamsObject();
            if(!String.IsNullOrWhiteSpace(this.MethodParams))
            {
                scheduledReportMethodParams = JsonConvert.DeserializeObject<ScheduledReportMethodParamsObject>(this.MethodParams);
            }

            return scheduledReportMethodParams;
        }

        #endregion methods
    }

    /// <summary>
    /// class that represents Method Params for Scheduled Report job schedule.
    /// </summary>
    public class ScheduledReportMethodParamsObject
    {
        public Guid ReportUid { get; set; }

        public Guid UiFilterUid { get; set; }

        public String[] RecipientUids { get; set; }

        /// <summary>
        /// The enum is stored by member name, so stored JSON depends on those names staying the
        /// same.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ScheduledReportOutputFormType OutputFormType { get; set; }
    }
}
