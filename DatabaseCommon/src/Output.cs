using System.Diagnostics;

namespace DatabaseCommon
{
    /// <summary>
    /// Progress text of the database tools, written to the trace listeners (the log, and the
    /// console when one listens).
    /// </summary>
    public static class Output
    {
        public static bool Consolemode { get; set; }

        public static void Write(string format, params object[] args)
        {
            Trace.Write(string.Format(format, args));
        }

        public static void WriteLine(string text = "")
        {
            Trace.WriteLine(text);
        }
    }
}
