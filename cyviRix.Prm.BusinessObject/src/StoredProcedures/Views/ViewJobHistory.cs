// The database's view ViewJobHistory, written for the data-file store (SQL Server computes the database's view): each run of a job schedule (JobHistory) with its schedule's and its job's names, as the job history lists it.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewJobHistory : StoredProcedure
    {
        public ViewJobHistory() : base("ViewJobHistory")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewJobHistory));
            foreach (JobHistory history in new JobHistoryFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "JobHistoryUid", "JobScheduleUid", "DateStarted", "DateEnded", "Status", "JobInfo", "NeedNotification", "LastModifiedDate", "AuditWorkflowLogUid" })
                    row[column] = history.Row[column];
                JobSchedule schedule = history.JobSchedule;
                if (schedule != null)
                {
                    row["JobScheduleName"] = schedule.Name;
                    row["JobUid"] = schedule.Row["JobUid"];
                    row["JobName"] = (object)schedule.Job?.Name ?? DBNull.Value;
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
