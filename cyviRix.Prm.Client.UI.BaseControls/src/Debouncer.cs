/*
 * Delays an action until calls stop arriving. Each Debounce call replaces the pending action and
 * restarts the countdown, and one background thread counts it down in steps and then runs the
 * latest action. End cuts the wait to one step. Setting Disabled, or calling Dispose, makes the
 * thread quit without running the action.
 */
using System;
using System.Threading;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Used as lost focus handler to debounce successive calls to the web server
    /// </summary>
    public class Debouncer : IDisposable
    {
        Thread thread;
        private volatile Action _action;
        volatile int _delay;
        volatile int _frequency;
        private volatile bool _disabled;

        public void Debounce(Action action, int delay = 250, int frequency = 10)
        {
            if (!Disabled)
            {
                _action = action;
                _delay = delay;
                // Steps below 10 ms are raised to 10, so delay 250 with frequency 10 gives about
                // 25 sleeps.
                _frequency = Math.Max(frequency, 10);

                if (thread == null)
                {
                    thread = new Thread(() => RunThread());
                    thread.IsBackground = true;
                    thread.Start();
                }
                else
                {
                    // A thread that has run its action and exited is replaced; a live thread
                    // simply picks up the new action and delay.
                    if (thread.ThreadState == System.Threading.ThreadState.Stopped)
                    {
                        thread = new Thread(() => RunThread());
                        thread.IsBackground = true;
                        thread.Start();
                    }
                }
            }
        }


        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
            }
        }

        /// <summary>
        /// called from lostfocus event
        /// </summary>
        public void End()
        {
            // With the delay at 0, the countdown ends after the next sleep and the pending action
            // runs.
            _delay = 0;
            _frequency = 10;
        }

        private void RunThread()
        {
            while (_action != null)
            {
                do
                {
                    _delay -= _frequency;
                    Thread.Sleep(_frequency);
                    if (Disabled)
                    {
                        _action = null;
                        return;
                    }
                } while (_delay > 0);

                // Taking and clearing the action in one step means it runs once; an action stored
                // meanwhile keeps the outer loop going for another countdown.
                var action = Interlocked.Exchange(ref _action, null);
                if (action != null)
                {
                    action();
                }
            }
        }

        public void Dispose()
        {
            Disabled = true;
            _action = null;
            thread = null;
        }
    }
}
