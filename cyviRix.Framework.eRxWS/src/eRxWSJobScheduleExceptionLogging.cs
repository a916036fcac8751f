/*
 * Turns recorded job failures into support-monitor messages. It loads the job schedules named in
 * an XML list through a named fetch. For each schedule it reads that schedule's latest error
 * history in a child context, posts one message per history entry and clears the entry's
 * notification flag. It then saves the child and finally the parent context. A failure on one
 * entry is logged and skipped; any other failure is logged and ends the run.
 */
using Neo.Core;
using Neo.Core.Qualifiers;

using log4net;

using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.ExceptionLogging;
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSJobScheduleExceptionLogging : ExceptionLoggingBase
    {
        public eRxWSJobScheduleExceptionLogging() : base()
        { 
        }

        public override void JobFailureNotification(IDBContext dbContext, string JobScheduleUidsXML, ILog logger)
        {
            // A null or empty list means no schedules to check.
            if (string.IsNullOrEmpty(JobScheduleUidsXML))
            {
                return;
            }
            try
            {
                using (ObjectContext ctx = dbContext.GetObjectContext(GetType().ToString()))
                {
                    JobScheduleFactory jobScheduleFactory = new JobScheduleFactory(ctx);
                    IEntityObjectList<JobSchedule> jobScheduleList = jobScheduleFactory.FetchEntityList("LoadJobHistoryForSupportMonitor", new object[] { "@jobScheduleUidsXML", JobScheduleUidsXML });
                    foreach (JobSchedule jobSchedule in jobScheduleList)
                    {
                        // Each schedule's history is loaded, changed and saved in its own child
                        // context, disposed before the next schedule is handled.
                        using (ObjectContext childCtx = ObjectContextFactory.CreateChildContext(ctx, GetType().ToString()))
                        {
                            IEntityObjectList<JobHistory> jobList = GetLastJobError(childCtx, jobSchedule.JobScheduleUid);
                            foreach (JobHistory job in jobList)
                            {
                                try
                                {
                                    // The event source is the schedule name followed by the
                                    // upper-cased uid, e.g. "Nightly
                                    // 3F2504E0-4F89-11D3-9A0C-0305E82C3301".
                                    string eventsource = job.JobSchedule.Name + " " + job.JobScheduleUid.ToString().ToUpper();
                                    string errorInfo = job.JobInfo;
                                    CreateSupportMonitorMessage(dbContext, eventsource, errorInfo, logger);
                                    // The flag is cleared only after the message was created; if
                                    // CreateSupportMonitorMessage throws, the entry keeps its flag
                                    // set.
                                    job.NeedNotification = 0;
                                }
                                catch (Exception ex)
                                {
                                    LogException(GetType().ToString() + " - Process Error", ex, logger);
                                }
                            }
                            // Saves only when at least one flag was cleared.
                            if (childCtx.HasChanges)
                            {
                                childCtx.SaveChanges(true, 30);
                            }
                        }
                    }
                    if (ctx.HasChanges)
                    {
                        ctx.SaveChanges(true, 30);
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(GetType().ToString(), ex, logger);
            }
        }
    }
}
