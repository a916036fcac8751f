/*
 * Finds the job scheduler that runs against a given server and database and reports on it. Both
 * methods normalise a local server name to the machine name. They then scan TaskManager's running
 * asynchronous tasks for a JobScheduler instance, normalise that scheduler's server the same way,
 * and compare server and database ignoring case. Start returns the matching scheduler's running
 * jobs, or null when none matches. GetJobEngineStatus maps a match to Monitoring or Restart, and
 * no match to NotRunning.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.JobEngine.Crosscutting;
using cyviRix.JobEngine.Jobs;
using System.Collections.Generic;

namespace cyviRix.PRMAppServer
{
    public class RunningJobs : SecuredSyncTask
    {
        private static readonly log4net.ILog logger = Logging.MyLogger;
        public RunningJobs()
        { }

        public override object Start(IDBContext dbContext, params object[] parameters)
        {
            var server = dbContext.Server;
            // Only "(local)" and "." are treated as local. For example, "." on a machine named
            // APP01 becomes APP01 and matches a scheduler whose context names "app01". Other
            // aliases such as "localhost" are compared exactly as written.
            if (string.Compare(server, "(local)", true) == 0 || string.Compare(server, ".", true) == 0)
            {
                server = System.Environment.MachineName;
            }

            logger.Debug("DBContext.Server=" + dbContext.Server + " server=" + server + 
                " database=" + dbContext.Database);

            // Start walks every running task and keeps only AsyncTask instances whose service task
            // is a JobScheduler.
            foreach (TaskBase task in TaskManager.RunningTasks)
            {
                if (task is AsyncTask)
                {
                    var asynTask = task as AsyncTask;
                    IServiceTask obj = asynTask.Instance;

                    if (obj is JobScheduler)
                    {
                        JobScheduler jobSchedular = obj as JobScheduler;

                        // The scheduler's context is cast to ServerContext to read its server. A
                        // context of another type makes this cast throw, and Start does not catch
                        // it.
                        var server2 = ((ServerContext)jobSchedular.DBContext).Server;
                        if (string.Compare(server2, "(local)", true) == 0 || string.Compare(server2, ".", true) == 0)
                        {
                            server2 = System.Environment.MachineName;
                        }

                        logger.Debug("AsyncTasks: DBContext.Server=" + ((ServerContext)jobSchedular.DBContext).Server 
                            + " server=" + server2 + " database=" + jobSchedular.DBContext.Database);

                        // Both server and database must match. The first matching scheduler
                        // decides the result, and later tasks are not examined.
                        if (string.Compare(server, server2, true) == 0 
                            && string.Compare(jobSchedular.DBContext.Database, dbContext.Database, true) == 0)
                        {
                            return jobSchedular.GetRunningJobs();
                        }
                    }
                }
            }

            // Null means no scheduler runs for this server and database, so callers must handle a
            // null result.
            return null;
        }

        /// <summary>
        /// Takes the concrete DBContext and casts it to ServerContext for its server name. A
        /// context of another type makes that cast throw.
        /// </summary>
        public JobEngineStatus GetJobEngineStatus(cyviRix.Framework.Context.DBContext dbContext)
        {
            var server = ((ServerContext)dbContext).Server;
            if (string.Compare(server, "(local)", true) == 0 || string.Compare(server, ".", true) == 0)
            {
                server = System.Environment.MachineName;
            }

            logger.Debug("DBContext.Server=" + ((ServerContext)dbContext).Server + " server=" + server + 
                " database=" + dbContext.Database);

            List<AsyncTask> asynTasks = TaskManager.RunningAsyncTasks;

            foreach (AsyncTask asynTask in asynTasks)
            {
                {
                    IServiceTask obj = asynTask.Instance;

                    if (obj is JobScheduler)
                    {
                        JobScheduler jobSchedular = obj as JobScheduler;

                        var server2 = ((ServerContext)jobSchedular.DBContext).Server;
                        if (string.Compare(server2, "(local)", true) == 0 || string.Compare(server2, ".", true) == 0)
                        {
                            server2 = System.Environment.MachineName;
                        }

                        logger.Debug("AsyncTasks: DBContext.Server=" + ((ServerContext)jobSchedular.DBContext).Server 
                            + " server=" + server2 + " database=" + jobSchedular.DBContext.Database);

                        if (string.Compare(server, server2, true) == 0 
                            && string.Compare(jobSchedular.DBContext.Database, dbContext.Database, true) == 0)
                        {
                            // Monitoring when GetRunningJobsSuccess returns true, Restart when it
                            // returns false. When no scheduler matches, the loop ends and
                            // NotRunning is returned.
                            return jobSchedular.GetRunningJobsSuccess() ? 
                                JobEngineStatus.Monitoring : JobEngineStatus.Restart;
                        }
                    }
                }
            }

            return JobEngineStatus.NotRunning;
        }
    }
}
