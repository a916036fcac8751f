using System;
using System.Text;

namespace cyviRix.Framework.Exceptions
{
    public static class ErrorMessage
    {
        /// <summary>
        /// The exception's message followed by the messages of its inner exceptions, one a line.
        /// </summary>
        public static string FullErrorMessage(Exception exception)
        {
            StringBuilder text = new StringBuilder();
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                if (text.Length > 0)
                    text.AppendLine();
                text.Append(e.Message);
            }
            return text.ToString();
        }

        /// <summary>
        /// The full error message followed by the exception's stack trace, inner exceptions included.
        /// </summary>
        public static string FullExceptionAndStack(Exception exception)
        {
            return FullErrorMessage(exception) + Environment.NewLine + exception;
        }
    }
}
