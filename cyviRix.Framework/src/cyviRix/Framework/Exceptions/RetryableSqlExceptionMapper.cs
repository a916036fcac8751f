using System;
using System.Data.SqlClient;
using System.Linq;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// Tells the database failures worth running the work again for: a deadlock, a timeout or a
    /// dropped or refused connection, in the exception or any exception inside it.
    /// </summary>
    public static class RetryableSqlExceptionMapper
    {
        /// <summary>
        /// SQL Server error numbers: timeout (-2), deadlock victim (1205), lock request timeout (1222),
        /// and the network/login failures of a server that is restarting or failing over.
        /// </summary>
        private static readonly int[] RetryableNumbers = { -2, 53, 121, 233, 1205, 1222, 4060, 4221, 10053, 10054, 10060, 40143, 40197, 40501, 40613 };

        public static bool IsRetryableException(Exception exception)
        {
            string message = null;
            return IsRetryableException(exception, ref message);
        }

        /// <summary>A retryable failure's message comes back in message.</summary>
        public static bool IsRetryableException(Exception exception, ref string message)
        {
            for (Exception ex = exception; ex != null; ex = ex.InnerException)
            {
                SqlException sqlException = ex as SqlException;
                if (ex is TimeoutException || (sqlException != null && sqlException.Errors.Cast<SqlError>().Any(e => RetryableNumbers.Contains(e.Number))))
                {
                    message = ex.Message;
                    return true;
                }
            }
            return false;
        }
    }
}
