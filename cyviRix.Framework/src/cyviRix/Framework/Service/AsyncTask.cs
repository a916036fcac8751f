using System;
using System.Threading;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// A service task running on its own thread (see ServiceTaskManager): its instance, its result
    /// or the exception it threw, and, for a job, the schedule and the job engine that started it.
    /// </summary>
    public class AsyncTask : TaskBase
    {
        private readonly ManualResetEvent completed = new ManualResetEvent(false);

        public AsyncTask(IServiceTask instance)
            : base(instance.GetType())
        {
            Instance = instance;
        }

        public IServiceTask Instance { get; }

        public object Result { get; internal set; }

        public Exception ThrownException { get; internal set; }

        public DateTime? TimeCompleted { get; internal set; }

        public bool IsComplete => TimeCompleted.HasValue;

        public string JobScheduleName { get; set; }

        public Guid JobEngineID { get; set; }

        /// <summary>
        /// Removed from the running tasks as soon as it ends (nobody polls it).
        /// </summary>
        public bool AutoDispose { get; set; }

        /// <summary>
        /// Waits for the task to end; false when the timeout passes first.
        /// </summary>
        public bool Wait(int millisecondsTimeout = Timeout.Infinite)
        {
            return completed.WaitOne(millisecondsTimeout);
        }

        internal void Complete(object result, Exception exception)
        {
            Result = result;
            ThrownException = exception;
            TimeCompleted = DateTime.Now;
            completed.Set();
        }
    }
}
