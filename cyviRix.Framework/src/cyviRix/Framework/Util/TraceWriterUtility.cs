using System;
using System.Diagnostics;
using System.IO;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Where the process's System.Diagnostics trace goes: setting LogFolder writes the trace to
    /// Trace{ApplicationPort}.log in that folder.
    /// </summary>
    public static class TraceWriterUtility
    {
        private static TextWriterTraceListener listener;
        private static string logFolder;

        public static int ApplicationPort { get; set; }

        public static Environment.SpecialFolder LogFolderBase { get; set; } = Environment.SpecialFolder.CommonApplicationData;

        public static string LogFolder
        {
            get { return logFolder; }
            set
            {
                logFolder = value;
                if (listener != null)
                {
                    Trace.Listeners.Remove(listener);
                    listener.Dispose();
                    listener = null;
                }
                if (string.IsNullOrEmpty(value))
                    return;
                try
                {
                    Directory.CreateDirectory(value);
                }
                catch (UnauthorizedAccessException)
                {
                    // A user who may not write the common folder runs without a trace file.
                    return;
                }
                listener = new TextWriterTraceListener(Path.Combine(value, "Trace" + (ApplicationPort == 0 ? "" : ApplicationPort.ToString()) + ".log"));
                Trace.Listeners.Add(listener);
                Trace.AutoFlush = true;
            }
        }
    }
}
