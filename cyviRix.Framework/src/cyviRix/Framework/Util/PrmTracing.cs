/*
 * Wraps a log4net logger named at construction and maps trace calls onto log levels. Errors go to
 * Error, information to Info and verbose tracing to Debug.
 */
using System.Globalization;
using log4net;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// A named trace of one area (e.g. "DirectMessage"), written to the log under that name.
    /// </summary>
    public class PrmTracing
    {
        private readonly ILog log;

        public PrmTracing(string name)
        {
            log = LogManager.GetLogger(name);
        }

        public bool IsTraceInformationEnabled
        {
            get { return log.IsInfoEnabled; }
        }

        public bool IsTraceErrorEnabled
        {
            get { return log.IsErrorEnabled; }
        }

        public void TraceError(string format, params object[] args)
        {
            log.Error(Format(format, args));
        }

        /// <summary>
        /// The exception is passed to log4net on its own, so its stack trace is logged with the
        /// message.
        /// </summary>
        public void TraceError(System.Exception exception, string message)
        {
            log.Error(message, exception);
        }

        public void TraceInformation(string format, params object[] args)
        {
            log.Info(Format(format, args));
        }

        public void TraceVerbose(string format, params object[] args)
        {
            log.Debug(Format(format, args));
        }

        private static string Format(string format, object[] args)
        {
            // Without arguments the text is logged as given, so any braces in it are never read as
            // placeholders. With arguments it is formatted in the invariant culture, so 1.5 always
            // prints with a dot.
            return args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
