using System;

namespace FrameworkBO.MobileLogging
{
    /// <summary>
    /// The log the web API and its services write to. The string forms take a composite format
    /// and its arguments.
    /// </summary>
    public interface IMobileLog
    {
        bool IsDebugEnabled { get; }

        void Debug(string format, params object[] args);

        void Info(string format, params object[] args);

        void Message(string message);

        void MessageFormat(string format, params object[] args);

        void Warn(string format, params object[] args);

        void Error(string format, params object[] args);

        void Error(string message, Exception exception);
    }
}
