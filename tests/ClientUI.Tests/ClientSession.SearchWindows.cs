using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;

namespace ClientUI.Tests
{
    // The search windows' part of the session (the commands that open FormSearch with a filter control): the window a
    // command opens, searched with the criteria set as the user sets them, and the rows its grid shows.
    internal partial class ClientSession
    {
        /// <summary>
        /// The side navigation's command, then in the window it opens (its caption starting with the caption given), once
        /// loaded, the criteria set and Search clicked, on the window's thread; answers the window and its grid once the grid
        /// lists rows.
        /// </summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> Search(string command, string caption, Action<FormSearch> criteria = null)
        {
            OpenWindow(command);
            FormSearch window = WaitForForm<FormSearch>(f => f.Text.StartsWith(caption));
            WaitUntilShown(window);
            PrmSpreadSingleSheetNeo grid = null;
            window.Invoke(new Action(() =>
            {
                grid = window.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single();
                criteria?.Invoke(window);
                ((ControlFilter)window.Controls.Find("controlFilter", true).Single()).ButtonSearch.PerformClick();
            }));
            WaitFor(() => (bool)window.Invoke(new Func<bool>(() => grid.RowCount > 0)));
            return Tuple.Create(window, grid);
        }

        /// <summary>The texts of the grid's cells, a row per line, read on the window's thread.</summary>
        public static string[][] Rows(Tuple<FormSearch, PrmSpreadSingleSheetNeo> search)
        {
            PrmSpreadSingleSheetNeo grid = search.Item2;
            return (string[][])search.Item1.Invoke(new Func<string[][]>(() => Enumerable.Range(0, grid.RowCount)
                .Select(r => Enumerable.Range(0, grid.ColumnCount).Select(c => grid.Sheet.Cells[r, c].Text).ToArray()).ToArray()));
        }

        /// <summary>The job of the job class, its schedule and a run of it as the job engine's host records one that ended.</summary>
        public static Guid SeedJobRun(ObjectContext ctx, Type jobClass, JobHistory.JobStatus status, string info)
        {
            string job = jobClass.Name;
            ListJob listJob = new ListJobFactory(ctx).FindFirst("Name = {0}", job);
            JobSchedule schedule = listJob == null ? null : new JobScheduleFactory(ctx).FindFirst("JobUid = {0}", listJob.JobUid);
            if (listJob == null)
            {
                listJob = new ListJobFactory(ctx).CreateObject(Guid.NewGuid());
                listJob.Name = job;
                listJob.AssemblyQualifiedName = jobClass.AssemblyQualifiedName;
                schedule = new JobScheduleFactory(ctx).CreateObject(Guid.NewGuid());
                schedule.JobUid = listJob.JobUid;
                schedule.Name = job + " nightly";
                schedule.JobScheduleTimeBaseUid = SystemGuid.JobTimeIntervalMinutes;
                schedule.JobRepeatInterval = "1440";
                schedule.JobRepeatFrom = DateTime.Today.AddDays(1);
            }
            JobHistory run = new JobHistoryFactory(ctx).CreateObject(Guid.NewGuid());
            run.JobScheduleUid = schedule.JobScheduleUid;
            run.DateStarted = DateTime.Now.AddMinutes(-5);
            run.DateEnded = DateTime.Now;
            run.Status = (short)status;
            run.JobInfo = info;
            ctx.SaveChanges();
            return listJob.JobUid;
        }
    }
}
