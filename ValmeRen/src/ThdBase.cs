/*
 * Runs one worker thread at a chosen priority, lets the worker poll a lock-guarded ending flag,
 * then joins it with an optional timeout; a static helper measures tick intervals across counter
 * wraparound.
 */
using System.Threading;

namespace ValmeRen
{
    //support class to handle common threading issues
    internal class ThdBase
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern uint GetTickCount();

        private Thread m_WorkerThd = null;

        private bool m_Ending = false;

        protected object thisLock = new object();

        public ThdBase()
        {
            m_WorkerThd = null;
            m_Ending = false;
        }

        public void CreateAndStartThread(ThreadPriority Priority, Thread WorkerThd)
        {
            m_WorkerThd = WorkerThd;
            m_WorkerThd.Priority = Priority;
            m_WorkerThd.Start();
        }

        public bool EndThread(int WaitInterval)
        {
            // The flag is raised before joining so a polling worker can exit; with no thread
            // stored the call succeeds at once.
            IsEnding = true;

            if (m_WorkerThd == null)
            {
                return true;
            }

            // Zero waits without limit; otherwise Join returns false if the thread outlives
            // WaitInterval milliseconds.
            if (WaitInterval == 0)
            {
                m_WorkerThd.Join();

                return true;
            }
            else
            {
                return m_WorkerThd.Join(WaitInterval);
            }

        }

        public bool IsEnding
        {
            get { lock (thisLock) { return m_Ending; } }
            set { lock (thisLock) { m_Ending = value; } }
        }

        protected System.Threading.ThreadPriority CurrentThreadPriority
        {
            get { return m_WorkerThd.Priority; }
            set { m_WorkerThd.Priority = value; }
        }

        //common support functions
        public static uint ElapsedTime(uint StartTime,
                                uint EndTime)
        {
            // A larger start means the 32-bit tick counter wrapped: start uint.MaxValue-5, end 10
            // gives 15.
            if (StartTime > EndTime)
            {
                return uint.MaxValue - StartTime + EndTime;
            }
            else
            {
                return EndTime - StartTime;
            }
        }
    }
}
