using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// A unit of work the app server is doing (a web service call, a startup task, a service task),
    /// as listed by TaskManager.RunningTasks.
    /// </summary>
    public class TaskBase
    {
        public TaskBase(Type type, string method = null)
        {
            ID = Guid.NewGuid();
            TypeName = type == null ? string.Empty : type.FullName;
            Method = method ?? string.Empty;
            MachineName = Environment.MachineName;
            Start = DateTime.Now;
        }

        public Guid ID { get; }

        public string TypeName { get; }

        public string Method { get; }

        public string MachineName { get; set; }

        public DateTime Start { get; }

        /// <summary>
        /// What the task was started with, for the activity monitor.
        /// </summary>
        public object Data { get; set; }

        public IDBContext DBContext { get; set; }
    }
}
