using System.Linq;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace DORDEREX.Vsm
{
    /// <summary>
    /// Owns one worker thread and a locked ending flag that the worker polls so it can stop.
    /// </summary>
    class ThdBase
    {
        /// <summary>Milliseconds since the system started, wrapping at 32 bits like kernel32's GetTickCount.</summary>
        public static uint GetTickCount() => unchecked((uint)System.Environment.TickCount);

        /// <summary>
        /// The thread for sending and receiving messages with the vital sign meter
        /// </summary>
        private Thread m_WorkerThd;
        /// <summary>
        /// This flag determines if the thread is ending
        /// </summary>
        private bool m_Ending;

        public ThdBase()
        {
            m_WorkerThd = null;
            // The flag starts false, so a new worker runs until EndThread or IsEnding asks it to
            // stop.
            m_Ending = false;              // assume that thread is NOT ending
        }
        /// <summary>
        /// This function assigns the thread, sets its priority and starts it.
        /// </summary>
        /// <param name="Priority">The priority of the thread</param>
        /// <param name="WorkerThd">The thread to start</param>
        public void CreateAndStartThread(ThreadPriority Priority, Thread WorkerThd)
        {
            // assign ThreadStart Function delegate to thread
            m_WorkerThd = WorkerThd;
            // priority of the thread
            m_WorkerThd.Priority = Priority;            
            // start the thread
            m_WorkerThd.Start();
        }
        /// <summary>
        /// This function shuts down the thread
        /// </summary>
        /// <param name="WaitInterval">Amount of time to give up while the thread is shutting
        ///     down</param>
        /// <returns>true=thread ended</returns>
        public bool EndThread(int WaitInterval)
        {
            // indicate the data processing thread to quit
            IsEnding = true;
            // if m_WorkerThd is null then there is no thread to end.
            if (m_WorkerThd == null) return true;
            // WaitInterval = 0, wait forever
            if (WaitInterval == 0)
            {
                // wait on thread to end before posting disconnection
                m_WorkerThd.Join();
                // thread completed
                return true;
            }
            else
                return m_WorkerThd.Join(WaitInterval);
        }
        /// <summary>
        /// This function returns and assigns the ending state of the thread.  The state of this member
        /// is used to determine when to end the thread
        /// </summary>
        public bool IsEnding
        {
            get
            {
                bool RetValue;
                // The flag is read and written under the same lock as its setter, so the worker
                // thread and the caller of EndThread share one value.
                lock (this)
                {
                    RetValue = m_Ending;
                }
                return RetValue;
            }
            set
            {
                lock (this)
                {
                    m_Ending = value;
                }
            }
        }
        /// <summary>
        /// The elapsed time in milli-seconds between two tick counts
        /// </summary>
        /// <param name="StartTime">The time the clock started</param>
        /// <param name="EndTime">The time the clock stopped</param>
        /// <returns>
        /// The total time in milli-second.
        /// </returns>
        public static uint ElapsedTime(uint StartTime, uint EndTime)
        {
            // GetTickCount is 32-bit and wraps about every 49.7 days. For example, start
            // 0xFFFFFFF0 and end 0x10 give uint.MaxValue - start + end = 0x1F (31). A direct
            // subtraction would be off by one at the wrap.
            if (StartTime > EndTime)
                return uint.MaxValue - StartTime + EndTime;
            else
                return EndTime - StartTime;
        }
    }
}
