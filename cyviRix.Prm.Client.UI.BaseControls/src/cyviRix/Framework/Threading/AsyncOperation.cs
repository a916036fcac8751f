using System;
using System.ComponentModel;
using System.Threading;

namespace cyviRix.Framework.Threading
{
    /// <summary>
    /// Work run on its own thread whose events (Completed, Cancelled, Failed and the subclass's own,
    /// raised with FireAsync) reach their handlers on the target's thread.
    /// </summary>
    public abstract class AsyncOperation
    {
        private readonly ISynchronizeInvoke target;
        private volatile bool cancelRequested;
        private Thread thread;

        public event EventHandler Completed;
        public event EventHandler Cancelled;
        public event ThreadExceptionEventHandler Failed;

        protected AsyncOperation(ISynchronizeInvoke target)
        {
            this.target = target;
        }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        /// <summary>Set by Cancel; DoWork checks it and stops early.</summary>
        protected bool CancelRequested
        {
            get { return cancelRequested; }
        }

        public void Start()
        {
            if (IsRunning)
                throw new InvalidOperationException("The operation is already running.");
            cancelRequested = false;
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void Cancel()
        {
            cancelRequested = true;
        }

        protected abstract void DoWork();

        /// <summary>Raises the event on the target's thread without waiting for the handlers.</summary>
        protected void FireAsync(Delegate handler, params object[] args)
        {
            if (handler == null)
                return;
            if (target != null && target.InvokeRequired)
                target.BeginInvoke(handler, args);
            else
                handler.DynamicInvoke(args);
        }

        private void Run()
        {
            try
            {
                DoWork();
            }
            catch (Exception ex)
            {
                FireAsync(Failed, this, new ThreadExceptionEventArgs(ex));
                return;
            }
            if (cancelRequested)
                FireAsync(Cancelled, this, EventArgs.Empty);
            else
                FireAsync(Completed, this, EventArgs.Empty);
        }
    }
}
