/*
 * Logs each exception reaching the AppDomain handler as fatal, noting whether the process ends.
 */
using System;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// Logs the exceptions no code caught (AppDomain.UnhandledException).
    /// </summary>
    public static class ExceptionHandler
    {
        public static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // A thrown object that is not an Exception passes null as the exception.
            Logging.MyLogger.Fatal("Unhandled exception" + (e.IsTerminating ? " (the process ends)" : "") + ".", e.ExceptionObject as Exception);
        }
    }
}
