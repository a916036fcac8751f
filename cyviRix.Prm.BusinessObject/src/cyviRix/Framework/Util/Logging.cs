using System;
using System.Diagnostics;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// The PRM's log (log4net). When the host program configures no log4net itself, the first use
    /// writes every log to a rolling file PRM[ApplicationPort].log in LogFolder.
    /// </summary>
    public static class Logging
    {
        private static Environment.SpecialFolder logFolderBase = Environment.SpecialFolder.CommonApplicationData;
        private static string logFolder;
        private static readonly object configureLock = new object();

        public static ILog MyLogger { get; } = LogManager.GetLogger("PRM");

        /// <summary>The app server's port, added to the log file's name.</summary>
        public static string ApplicationPort { get; set; } = "";

        /// <summary>The special folder the log folder lies under; setting it resets LogFolder.</summary>
        public static Environment.SpecialFolder LogFolderBase
        {
            get { return logFolderBase; }
            set { logFolderBase = value; logFolder = null; }
        }

        /// <summary>The log folder, ending with a separator: [LogFolderBase]/cyviRix/Logs/ unless set.</summary>
        public static string LogFolder
        {
            get { return logFolder ?? (logFolder = Path.Combine(Environment.GetFolderPath(logFolderBase), "cyviRix", "Logs") + Path.DirectorySeparatorChar); }
            set { logFolder = value; }
        }

        public static ILog MyAppLogger
        {
            get { return GetDefaultLogger(); }
        }

        /// <summary>The log named after the class of the caller.</summary>
        public static ILog MyClassLogger
        {
            get
            {
                Configure();
                return LogManager.GetLogger(new StackFrame(1, false).GetMethod().DeclaringType);
            }
        }

        public static ILog GetDefaultLogger()
        {
            Configure();
            return MyLogger;
        }

        /// <summary>A named log; the level, when given, is the least level it writes.</summary>
        public static ILog GetLogger(string name, log4net.Core.Level level = null)
        {
            Configure();
            ILog log = LogManager.GetLogger(name);
            if (level != null && log.Logger is Logger logger)
                logger.Level = level;
            return log;
        }

        private static void Configure()
        {
            lock (configureLock)
            {
                if (LogManager.GetRepository().Configured)
                    return;
                try
                {
                    Directory.CreateDirectory(LogFolder);
                }
                catch (UnauthorizedAccessException)
                {
                    // A user who may not write the common folder runs without a log file; log4net reports it.
                }
                PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
                layout.ActivateOptions();
                RollingFileAppender appender = new RollingFileAppender
                {
                    File = Path.Combine(LogFolder, "PRM" + ApplicationPort + ".log"),
                    AppendToFile = true,
                    RollingStyle = RollingFileAppender.RollingMode.Size,
                    MaximumFileSize = "10MB",
                    MaxSizeRollBackups = 5,
                    Layout = layout
                };
                appender.ActivateOptions();
                log4net.Config.BasicConfigurator.Configure(appender);
            }
        }

        public static void LogMessage(ILog log, string message, Exception exception = null)
        {
            (log ?? GetDefaultLogger()).Info(message, exception);
        }

        public static void LogInfo(ILog log, string message)
        {
            (log ?? GetDefaultLogger()).Info(message);
        }

        public static void LogWarning(ILog log, string message)
        {
            (log ?? GetDefaultLogger()).Warn(message);
        }

        public static void LogError(ILog log, string message, Exception exception = null)
        {
            (log ?? GetDefaultLogger()).Error(message, exception);
        }

        public static void LogFatal(ILog log, string message)
        {
            (log ?? GetDefaultLogger()).Fatal(message);
        }

        public static void LogException(string message, Exception exception)
        {
            LogException(GetDefaultLogger(), message, exception);
        }

        public static void LogException(ILog log, string message, Exception exception)
        {
            (log ?? GetDefaultLogger()).Error(message, exception);
        }
    }
}
