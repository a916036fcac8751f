using System;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Lists a task among the running tasks for the length of a using block.
    /// </summary>
    public class TaskManagerUsing : IDisposable
    {
        private readonly TaskBase task;
        private readonly bool registered;

        public TaskManagerUsing(TaskBase task, bool register)
        {
            this.task = task;
            registered = register && task != null;
            if (registered)
                TaskManager.Add(task);
        }

        public void Dispose()
        {
            if (registered)
                TaskManager.Remove(task.ID);
        }
    }
}
