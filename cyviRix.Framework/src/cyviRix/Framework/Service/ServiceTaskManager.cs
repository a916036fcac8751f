using System;
using System.Linq;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using Framework.Activation;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Starts service tasks on threads of their own and keeps them in TaskManager's list until they
    /// are disposed (or, with autoDispose, until they end). It is also the app server's WCF service
    /// through which clients poll the tasks they started.
    /// </summary>
    public class ServiceTaskManager : IServiceTaskManager
    {
        private static readonly log4net.ILog logger = Logging.MyLogger;

        /// <summary>
        /// Runs the task on a background thread: Start gets args and the contexts; its result or
        /// exception is kept on the returned AsyncTask.
        /// </summary>
        public AsyncTask Start(IServiceTask serviceTask, bool autoDispose, object[] args, params IContext[] contexts)
        {
            if (serviceTask == null)
                throw new ArgumentNullException(nameof(serviceTask));
            contexts = contexts ?? new IContext[0];
            AsyncTask task = new AsyncTask(serviceTask)
            {
                AutoDispose = autoDispose,
                Data = args,
                DBContext = contexts.OfType<IDBContext>().FirstOrDefault()
            };
            TaskManager.Add(task);

            Thread thread = new Thread(() => Run(task, args, contexts));
            thread.IsBackground = true;
            thread.Name = task.TypeName;
            thread.Start();
            return task;
        }

        /// <summary>
        /// The task named by its (assembly-qualified) type name, made with its default constructor.
        /// </summary>
        public Guid StartServerAsyncTask(string typeName, object[] args, bool autoDispose, params IContext[] contexts)
        {
            IServiceTask serviceTask = TypeResolver.CreateInstance<IServiceTask>(typeName, new object[0]);
            return Start(serviceTask, autoDispose, args, contexts).ID;
        }

        /// <summary>
        /// Asks the task to stop and takes it off the list.
        /// </summary>
        public void Dispose(Guid id)
        {
            AsyncTask task = TaskManager.GetTask(id) as AsyncTask;
            if (task != null && task.Instance != null && !task.IsComplete)
                task.Instance.Cancel = true;
            TaskManager.Remove(id);
        }

        /// <summary>
        /// Asks every running service task to stop (at shutdown) and empties the list.
        /// </summary>
        public void StopAllRunningTask()
        {
            foreach (AsyncTask task in TaskManager.RunningAsyncTasks)
                Dispose(task.ID);
        }

        #region IServiceTaskManager

        public Guid StartPollingTask(string typeName, string server, string database, object[] args)
        {
            return StartServerAsyncTask(typeName, args, false, new DBContext(server, database));
        }

        public void GetStatus(Guid id, out bool isComplete, out string message, out int percentComplete)
        {
            AsyncTask task = GetAsyncTask(id);
            isComplete = task.IsComplete;
            message = task.ThrownException != null ? task.ThrownException.Message : task.Instance.StatusMessage;
            percentComplete = task.IsComplete ? 100 : task.Instance.StatusPercentComplete;
        }

        /// <summary>
        /// Asks the running task to stop; it stays on the list, for its result, until disposed.
        /// </summary>
        public void Cancel(Guid id)
        {
            AsyncTask task = GetAsyncTask(id);
            if (task.Instance != null && !task.IsComplete)
                task.Instance.Cancel = true;
        }

        /// <summary>
        /// The task's result; the exception it threw is thrown again here.
        /// </summary>
        public object GetResult(Guid id)
        {
            AsyncTask task = GetAsyncTask(id);
            if (task.ThrownException != null)
                throw new ApplicationException(task.ThrownException.Message, task.ThrownException);
            return task.Result;
        }

        #endregion

        private static AsyncTask GetAsyncTask(Guid id)
        {
            AsyncTask task = TaskManager.GetTask(id) as AsyncTask;
            if (task == null)
                throw new ArgumentException("The task " + id + " was not found", nameof(id));
            return task;
        }

        private static void Run(AsyncTask task, object[] args, IContext[] contexts)
        {
            object result = null;
            Exception exception = null;
            try
            {
                result = task.Instance.Start(args, contexts);
            }
            catch (Exception ex)
            {
                exception = ex;
                logger.Error("The service task " + task.TypeName + " threw an exception.", ex);
            }
            task.Complete(result, exception);
            if (task.AutoDispose)
                TaskManager.Remove(task.ID);
        }
    }
}
