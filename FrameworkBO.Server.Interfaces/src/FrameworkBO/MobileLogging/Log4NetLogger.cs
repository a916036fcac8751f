/*
 * Adapts a log4net ILog to IMobileLog, formatting composite strings itself before passing them on.
 * MobileLogger creates one with the parameterless constructor when no other log is installed.
 */
using System;
using System.Globalization;
using log4net;

namespace FrameworkBO.MobileLogging
{
    /// <summary>
    /// An IMobileLog that writes through log4net. Messages go out at Info level.
    /// </summary>
    public class Log4NetLogger : IMobileLog
    {
        private readonly ILog _log;

        /// <summary>
        /// Without a given ILog, writes to the log4net logger named MobileWebApi.
        /// </summary>
        public Log4NetLogger() : this(LogManager.GetLogger("MobileWebApi"))
        {
        }

        public Log4NetLogger(ILog log)
        {
            _log = log;
        }

        public bool IsDebugEnabled => _log.IsDebugEnabled;

        public void Debug(string format, params object[] args)
        {
            // Debug and Info check the level first, so no formatting happens when the message
            // would be dropped; the other methods format unconditionally.
            if (_log.IsDebugEnabled)
                _log.Debug(Format(format, args));
        }

        public void Info(string format, params object[] args)
        {
            if (_log.IsInfoEnabled)
                _log.Info(Format(format, args));
        }

        public void Message(string message)
        {
            _log.Info(message);
        }

        public void MessageFormat(string format, params object[] args)
        {
            _log.Info(Format(format, args));
        }

        public void Warn(string format, params object[] args)
        {
            _log.Warn(Format(format, args));
        }

        public void Error(string format, params object[] args)
        {
            _log.Error(Format(format, args));
        }

        public void Error(string message, Exception exception)
        {
            _log.Error(message, exception);
        }

        private static string Format(string format, object[] args)
        {
            // With no arguments the text passes through unformatted, so a message holding literal
            // braces such as "{id}" does not throw FormatException.
            if (args == null || args.Length == 0)
                return format;
            // Invariant culture keeps output stable across server locales: Format("took {0} s",
            // 1.5) gives "took 1.5 s" even where the decimal separator is a comma.
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
