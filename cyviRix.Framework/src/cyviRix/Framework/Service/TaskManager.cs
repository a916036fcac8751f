using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// The tasks this app server is running, for the activity monitor, the job engine's status and
    /// the client's polling.
    /// </summary>
    public static class TaskManager
    {
        private static readonly List<TaskBase> tasks = new List<TaskBase>();

        public static List<TaskBase> RunningTasks
        {
            get { lock (tasks) return new List<TaskBase>(tasks); }
        }

        public static List<AsyncTask> RunningAsyncTasks
        {
            get { lock (tasks) return tasks.OfType<AsyncTask>().ToList(); }
        }

        public static TaskBase GetTask(Guid id)
        {
            lock (tasks) return tasks.FirstOrDefault(t => t.ID == id);
        }

        /// <summary>
        /// The task of this type started on this database (or with none, for a null database).
        /// </summary>
        public static AsyncTask GetAsyncTask(Type type, IDBContext dbContext)
        {
            lock (tasks)
            {
                return tasks.OfType<AsyncTask>().FirstOrDefault(t => t.Instance != null && t.Instance.GetType() == type
                    && (dbContext == null ? t.DBContext == null : SameDatabase(t.DBContext, dbContext)));
            }
        }

        internal static void Add(TaskBase task)
        {
            lock (tasks) tasks.Add(task);
        }

        internal static bool Remove(Guid id)
        {
            lock (tasks) return tasks.RemoveAll(t => t.ID == id) > 0;
        }

        private static bool SameDatabase(IDBContext a, IDBContext b)
        {
            return a != null && string.Equals(a.Server, b.Server, StringComparison.OrdinalIgnoreCase)
                && string.Equals(a.Database, b.Database, StringComparison.OrdinalIgnoreCase);
        }
    }
}
