/*
 * Writes batch process log lines through a log4net logger of a given name. CreateWithLoggingLevel
 * makes a new logger and sets it as BatchProcessLogger.Current; until something sets Current,
 * BatchProcessLogger creates one named "BatchProcessLogging" on first use.
 */
using System;
using cyviRix.Framework.Interfaces;
using log4net;

namespace cyviRix.FrameworkBO.ServerLogging.BatchProcessLogging
{
    public class Log4NetBatchProcessLogger : BatchProcessLogger
    {
        private readonly ILog log;

        public Log4NetBatchProcessLogger(string loggerName)
        {
            log = LogManager.GetLogger(loggerName);
        }

        /// <summary>Makes a logger of the given name, whose level the log4net configuration sets, the current batch process logger.</summary>
        public static BatchProcessLogger CreateWithLoggingLevel(IDBContext dbContext, string loggerName)
        {
            // Current is static, so every later caller of BatchProcessLogger.Current gets this
            // logger.
            Current = new Log4NetBatchProcessLogger(loggerName);
            return Current;
        }

        public override void Info(string format, params object[] args)
        {
            // Info lines are built only when info logging is on. With no args the format text is
            // logged as it is, so braces in it do not reach string.Format.
            if (log.IsInfoEnabled)
                log.Info(args == null || args.Length == 0 ? format : string.Format(format, args));
        }

        public override void Error(string message, Exception exception)
        {
            log.Error(message, exception);
        }

        public override void Error(string format, params object[] args)
        {
            // Same rule as Info: with no args the text is logged unformatted.
            log.Error(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
