using System;
using System.Diagnostics;
using System.Text;

namespace DatabaseCommon
{
    /// <summary>
    /// Writes an exception and its inner exceptions to the trace or to a string.
    /// </summary>
    public static class ExceptionWriter
    {
        public static void WriteExceptions(Exception ex)
        {
            Trace.WriteLine(WriteExceptionString(ex, true));
        }

        public static string WriteExceptionString(Exception ex, bool withStackTrace)
        {
            StringBuilder sb = new StringBuilder();
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.GetType().Name + ": " + e.Message);
                if (withStackTrace && e.StackTrace != null)
                {
                    sb.AppendLine(e.StackTrace);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The message of the innermost exception, which names the cause.
        /// </summary>
        public static string WriteExceptionMessage(Exception ex)
        {
            return ex.GetBaseException().Message;
        }
    }
}
