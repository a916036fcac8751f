/*
 * Checks JobScheduler.IsDue directly on unsaved schedules, passing the last run time and the
 * current time, for the interval, daily weekday, weekly and monthly time bases. It also checks
 * that SetRepeatInterval writes a daily time into JobRepeatInterval. Every schedule shares the
 * same fixed JobRepeatFrom.
 */
using System;
using System.IO;
using cyviRix.Framework.Context;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace Framework.Tests
{
    /// <summary>
    /// When the job engine finds a schedule due (JobScheduler.IsDue), for the time bases the job
    /// configuration screen offers.
    /// </summary>
    public class JobScheduleTests : IDisposable
    {
        private readonly string dataDir;
        private readonly ObjectContext oc;

        public JobScheduleTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "fw-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            // One context per test; the schedules are created in it but never saved.
            oc = new DBContext("(local)", "Schedules").GetObjectContext("test");
        }

        public void Dispose()
        {
            oc.Dispose();
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        private JobSchedule Schedule(Guid timeBase, string interval)
        {
            JobSchedule schedule = new JobScheduleFactory(oc).CreateObject(Guid.NewGuid());
            schedule.JobScheduleTimeBaseUid = timeBase;
            schedule.JobRepeatInterval = interval;
            schedule.JobRepeatFrom = new DateTime(2026, 1, 1);
            return schedule;
        }

        [Fact]
        public void An_interval_schedule_is_due_once_the_interval_has_passed_since_the_last_run()
        {
            JobSchedule everyTenMinutes = Schedule(SystemGuid.JobTimeIntervalMinutes, "10");
            DateTime now = new DateTime(2026, 3, 2, 12, 0, 0);
            // With a ten-minute interval, a schedule with no earlier run is due, a run nine
            // minutes ago is not, exactly ten minutes ago is, and a time before JobRepeatFrom is
            // not.
            Assert.True(JobScheduler.IsDue(everyTenMinutes, null, now));
            Assert.False(JobScheduler.IsDue(everyTenMinutes, now.AddMinutes(-9), now));
            Assert.True(JobScheduler.IsDue(everyTenMinutes, now.AddMinutes(-10), now));
            Assert.False(JobScheduler.IsDue(everyTenMinutes, null, new DateTime(2025, 12, 31)));
        }

        [Fact]
        public void A_weekday_schedule_skips_the_weekend_and_runs_once_per_day()
        {
            // 02:30 on weekdays ("hour,minute,type").
            JobSchedule weekdays = Schedule(SystemGuid.JobTimeIntervalDaily, "2,30," + (int)TimeBaseDailyType.WeekDay);
            DateTime friday = new DateTime(2026, 3, 6, 2, 30, 0);
            DateTime sunday = new DateTime(2026, 3, 8, 23, 0, 0);
            // With the last run on Friday at 02:31, Sunday 23:00 is not due over the weekend.
            // Sunday plus 3.6 hours is Monday 02:36 and is due, and with that as the last run,
            // Monday 19:00 is not due again.
            Assert.False(JobScheduler.IsDue(weekdays, friday.AddMinutes(1), sunday));
            Assert.True(JobScheduler.IsDue(weekdays, friday.AddMinutes(1), sunday.AddHours(3.6)));
            Assert.False(JobScheduler.IsDue(weekdays, sunday.AddHours(3.6), sunday.AddHours(20)));
        }

        [Fact]
        public void Weekly_and_monthly_schedules_fall_due_at_their_day_and_time()
        {
            // Mondays and Thursdays at 18:00 ("hour,minute,Sunday..Saturday").
            JobSchedule weekly = Schedule(SystemGuid.JobTimeIntervalWeekly, "18,0,0,1,0,0,1,0,0");
            DateTime monday = new DateTime(2026, 3, 2, 18, 0, 0);
            // The seven flags 0,1,0,0,1,0,0 select Monday and Thursday. With the last run on the
            // Thursday before, Monday 18:00 is due; after Monday's run, Wednesday is not due and
            // Thursday is.
            Assert.True(JobScheduler.IsDue(weekly, monday.AddDays(-4), monday));
            Assert.False(JobScheduler.IsDue(weekly, monday, monday.AddDays(2)));
            Assert.True(JobScheduler.IsDue(weekly, monday, monday.AddDays(3)));

            // The 31st at 01:00 is the last day of a shorter month.
            JobSchedule monthly = Schedule(SystemGuid.JobTimeIntervalMonthly, "31,1,0");
            // With the last run on the 31st at 01:00, in the following 30-day month the 30th at
            // 01:00 is due and the 29th at 23:00 is not.
            Assert.True(JobScheduler.IsDue(monthly, new DateTime(2026, 3, 31, 1, 0, 0), new DateTime(2026, 4, 30, 1, 0, 0)));
            Assert.False(JobScheduler.IsDue(monthly, new DateTime(2026, 3, 31, 1, 0, 0), new DateTime(2026, 4, 29, 23, 0, 0)));
        }

        [Fact]
        public void A_daily_schedule_with_a_time_and_no_day_type_saves_its_time()
        {
            JobSchedule daily = Schedule(SystemGuid.JobTimeIntervalDaily, "");
            daily.TimeBaseDailyTime = new DateTime(2026, 1, 1, 8, 15, 0);
            daily.TimeBaseDailyType = null;
            daily.SetRepeatInterval();
            // 08:15 gives the hour and minute without zero padding, and the null day type leaves
            // the third field empty.
            Assert.Equal("8,15,", daily.JobRepeatInterval);
        }
    }
}
