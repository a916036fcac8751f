/*
 * Keeps the server's background tasks running. Run blocks in a loop that does a first pass and
 * then one pass every 60 seconds until Stop signals the wait handle. Each pass initialises pending
 * databases, starts any configured persistent task that is missing or has failed, and starts
 * replication tasks. Tasks are looked up in TaskManager by type and database, so a pass restarts
 * only tasks that are absent or have thrown. Startup tasks from the runtime context run once, each
 * on its own thread; all settings come from PRMServer.RuntimeContext, so PRMServer.Start must have
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Configuration;
using log4net;
using Neo.Core;
using Neo.Database;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.JobEngine.Jobs;

namespace cyviRix.PrmAppServer
{
    public class PrmAppServer
    {
        private log4net.ILog logger;

        private readonly IPersistentServiceTaskFactory _persistentServiceTaskFactory;
        private readonly IStartupTaskFactory _startupTaskFactory;
        /// <summary>
        /// A one-element array so it can be passed to WaitHandle.WaitAny; Stop sets it to end the
        /// loop.
        /// </summary>
        private readonly AutoResetEvent[] _taskEvent = new[] { new AutoResetEvent(false) };
        /// <summary>
        /// Startup threads add a task here only after its Startup returns without throwing.
        /// </summary>
        private readonly IList<global::ApplicationServer.Interfaces.IStartupTask> startupTasks = new List<global::ApplicationServer.Interfaces.IStartupTask>();

        public PrmAppServer(IPersistentServiceTaskFactory persistentServiceTaskFactory,
                                        IStartupTaskFactory startupTaskFactory)
        {
            _persistentServiceTaskFactory = persistentServiceTaskFactory;
            _startupTaskFactory = startupTaskFactory;
        }

        /// <summary>
        /// Returns at once; the running loop sees the signal during its current wait, which cuts
        /// the 60-second timeout short.
        /// </summary>
        public void Stop()
        {
            _taskEvent[0].Set();
        }

        /// <summary>
        /// Blocks the calling thread until Stop is called.
        /// </summary>
        public void Run(log4net.ILog logger)
        {
            this.logger = logger;

            RunPersistentServiceTasks();
        }

        /// <summary>
        /// Each StartUpTask gets its own background STA thread, so this returns without waiting for
        /// them; the registration task is then ensured with no database context.
        /// </summary>
        protected void RunStartupTasks()
        {
            foreach (StartUpTask task in PRMServer.RuntimeContext.StartUpTasks)
            {
                Thread thd = new Thread(RunStartupTaskThread);
                thd.IsBackground = true;
                thd.Name ="RunStartupTasks";
                thd.SetApartmentState(ApartmentState.STA);
                thd.Start(task);
            }

            EnsurePersistentServiceTaskIsRunning(typeof(global::FrameworkBO.WebServices.RegistrationStartupTask), null, null);
        }

        protected void RunStartupTaskThread(object parameter)
        {
            // The type is resolved from the task's partial assembly-qualified name, and Startup
            // runs inside a TaskManagerUsing scope. Any failure, including an unresolved type, is
            // logged, and that task is not kept for StopStartupTasks.
            StartUpTask task = (StartUpTask)parameter;

            try
            {
                Type startupTaskType = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(task.aqn, true);

                using (new TaskManagerUsing(new TaskBase(startupTaskType), true))
                {
                    global::ApplicationServer.Interfaces.IStartupTask startupTask = _startupTaskFactory.CreateStartupTask(startupTaskType);

                    startupTask.Startup(logger, task.parameters);
                    startupTasks.Add(startupTask);
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, "Exception when starting startup task " + task.aqn + ".", ex);
            }
        }

        /// <summary>
        /// Stops only the tasks that reached startupTasks.
        /// </summary>
        public void StopStartupTasks()
        {
            foreach (var task in startupTasks)
            {
                task.Stop();
            }
        }

        protected void RunPersistentServiceTasks()
        {
            // Empty arrays stand for no tasks when a setting is missing or blank.
            string[] serviceTasks = new string[0];
            string[] singletonServiceTasks = new string[0];
            // The job engine database stays in this list until InitDB succeeds, so initialisation
            // is retried on every pass.
            List<IDBContext> databasesNotInititalized = new List<IDBContext>();
            if (PRMServer.RuntimeContext.EnableJobEngine)
            {
                databasesNotInititalized.Add(PRMServer.RuntimeContext.DBConnection);
            }
            var setting = ConfigurationManager.AppSettings["serviceTask"];
            // Settings hold semicolon-separated type names that are trimmed and loaded with
            // Type.GetType, so "A.Task, A;B.Task, B" yields two entries.
            if (setting != null && setting.Trim().Length > 0) serviceTasks = setting.Split(';');

            setting = ConfigurationManager.AppSettings["singletonServiceTask"];
            if (setting != null && setting.Trim().Length > 0) singletonServiceTasks = setting.Split(';');


            bool firstTime = true;
            // Each pass is followed by a wait of up to 60 seconds on _taskEvent: a timeout starts
            // another pass, and a Stop signal ends the loop.
            do
            {
                try
                {
                    // Walks backwards so RemoveAt does not shift entries that have not been
                    // visited yet.
                    for (int i = databasesNotInititalized.Count - 1; i >= 0; i--)
                    {
                        if (InitDB(databasesNotInititalized[i]))
                            databasesNotInititalized.RemoveAt(i);
                    }

                    // Singleton tasks are ensured without any database context; names that do not
                    // resolve are logged on the first pass only.
                    foreach (string singletonServiceTask in singletonServiceTasks)
                    {
                        Type type = Type.GetType(singletonServiceTask.Trim());
                        if (type == null)
                        {
                            if (firstTime == true)
                            {
                                Logging.LogError(logger, "Can't find class,assembly " + singletonServiceTask);
                            }
                        }
                        else
                        {
                            EnsurePersistentServiceTaskIsRunning(type, null, null);
                        }

                    }


                    // Service tasks start only when the job engine is enabled, each against the
                    // runtime DBConnection, and the registration task is also ensured for that
                    // database.
                    foreach (string serviceTask in serviceTasks)
                    {
                        Type type = Type.GetType(serviceTask.Trim());
                        if (type == null)
                        {
                            if (firstTime == true)
                            {
                                Logging.LogError(logger, "Can't find class,assembly " + serviceTask);
                            }
                        }
                        else
                        {
                            if (PRMServer.RuntimeContext.EnableJobEngine)
                            {
                                IDBContext dbcontext = PRMServer.RuntimeContext.DBConnection;
                                EnsurePersistentServiceTaskIsRunning(type, null, dbcontext);
                                EnsurePersistentServiceTaskIsRunning(typeof(global::FrameworkBO.WebServices.RegistrationStartupTask), null, dbcontext);
                            }
                        }

                    }

                    // The replication type is resolved only when PRM.config names replication
                    // clients; it throws if that type cannot be found.
                    if (PRMServer.RuntimeContext.ReplicationClients.Count > 0)
                    {
                        Type replicationServiceType = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(PRMServer.RuntimeContext.ReplicationAQN, true);
                        foreach (PRMServerPairContext clientPair in PRMServer.RuntimeContext.ReplicationClients)
                        {
                            // One replication task is ensured per client pair, with the pair
                            // itself and its cache server's PRM database passed as contexts.
                            EnsurePersistentServiceTaskIsRunning(replicationServiceType, null, clientPair, clientPair.CacheServer.PrmDatabase);
                        }
                    }

                    // Startup tasks are launched only when the first pass gets this far.
                    if (firstTime)
                    {
                       RunStartupTasks();
                    }
                }
                catch (Exception ex)
                {
                    Logging.LogException(logger, "Exception when starting persistent service.", ex);
                }
                // Cleared even when the pass threw, so later passes neither log missing types nor
                // launch startup tasks.
                firstTime = false;
            }

            while (WaitHandle.WaitAny(_taskEvent, 60 * 1000, false) == WaitHandle.WaitTimeout);

        }


        /// <summary>
        /// Takes the first DBContext in contexts (contexts is null when a caller passes a bare
        /// null) and uses it with the type to find the existing task. A new task is created from
        /// the factory when there is none or when the old one has thrown, in which case the failed
        /// one is disposed first. The new task receives all contexts, not only the database.
        /// </summary>
        protected void EnsurePersistentServiceTaskIsRunning(Type type, object[] args, params IContext[] contexts)
        {
            DBContext dbContext = null;
            if (contexts != null)
            {
                foreach (IContext context in contexts)
                {
                    if (context is DBContext)
                    {
                        dbContext = (DBContext)context;
                        break;
                    }
                }
            }


            AsyncTask task = TaskManager.GetAsyncTask(type, dbContext);
            if (task == null || task.ThrownException != null)
            {
                ServiceTaskManager stm = new ServiceTaskManager();
                IServiceTask serviceTask;
                string dbstatus;
                if (task != null && task.ThrownException != null)
                {
                    String ns = dbContext == null ? "(no associated database)" : dbContext.ConnectString;
                    Logging.LogError(logger, string.Format("The persistent task {0} has thrown an exception and is being restarted {1} {2}", type.ToString(), ns, task.ThrownException.Message));
                    stm.Dispose(task.ID);
                }
                serviceTask = _persistentServiceTaskFactory.CreatePersistentServiceTask(type);
                task = stm.Start(serviceTask, false, args, contexts);

                if (dbContext != null)
                {
                    dbstatus = string.Format("** Service '{0}' was started against database {1}\\{2} **", type.ToString(), dbContext.Server, dbContext.Database);
                }
                else
                {
                    dbstatus = string.Format("** Service '{0}' was started **", type.ToString());
                }

                Logging.LogMessage(logger, dbstatus);

                // A JobScheduler is given the ID of the task that now runs it.
                if (serviceTask is cyviRix.JobEngine.Jobs.JobScheduler)
                {
                    ((cyviRix.JobEngine.Jobs.JobScheduler)serviceTask).JobEngineID = task.ID;
                }


            }

        }



        /// <summary>
        /// Runs the InitDB stored procedure through an object context for the database and returns
        /// true only when it completes. Otherwise it logs the server, database and error message
        /// and returns false.
        /// </summary>
        protected bool InitDB(IDBContext dbContext)
        {
            bool initialized = false;
            try
            {
                using (Neo.Core.ObjectContext scope = dbContext.GetObjectContext("Init database", true, null))
                {
                    DbObjectContextCommand command = new Neo.Database.DbObjectContextCommand("exec InitDB");
                    scope.ExecuteNonQuery(command);
                    initialized = true;
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(logger, "Error initializing DB " + dbContext.Server + "\\" + dbContext.Database + " " + ex.Message);
            }
            return initialized;
        }
    }
}
