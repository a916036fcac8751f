using System;

namespace cyviRix.FrameworkBO.ServerLogging.BatchProcessLogging
{
    /// <summary>The log of batch processing (statement and patient-marketing batches); Current is set up before each use.</summary>
    public abstract class BatchProcessLogger
    {
        private static BatchProcessLogger current;

        public static BatchProcessLogger Current
        {
            get { return current ?? (current = new Log4NetBatchProcessLogger("BatchProcessLogging")); }
            protected set { current = value; }
        }

        public abstract void Info(string format, params object[] args);

        public abstract void Error(string message, Exception exception);

        public abstract void Error(string format, params object[] args);
    }
}
