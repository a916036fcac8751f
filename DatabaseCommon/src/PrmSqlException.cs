/*
 * Wraps an exception and copies the server name, line number and message of the first SqlException
 * found along its inner-exception chain into properties. The three Set methods each walk the chain
 * on their own, stop at the first SqlException, and leave their property at its default when none
 * is found. GetObjectData adds the properties to serialization data. The static
 * IsRetryableException checks a chain for listed SQL error numbers.
 */
namespace DatabaseCommon
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;

    [Serializable]
    public class PrmSqlException : Exception
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }

        public string SqlCommand { get; set; }
        public int LineNumber { get; set; }
        public string SqlMessage { get; set; }

        #region Constructors
        /// <summary>
        /// Example: for an exception wrapping a SqlException, ServerName, LineNumber and SqlMessage
        /// come from the inner SqlException, while Message is fixed to SqlException.
        /// </summary>
        public PrmSqlException(Exception ex)
            : base("SqlException", ex)
        {
            SetSqlServerName(ex);
            SetSqlLineNumber(ex);
            SetSqlMessage(ex);
        }

        public PrmSqlException(string Message)
            : base(Message)
        {
        }

        public PrmSqlException(string Message,
            Exception InnerException)
            : base(Message, InnerException)
        {
        }

        protected PrmSqlException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Adds the five properties under keys prefixed with v.
            if (info != null)
            {
                info.AddValue("vServerName", ServerName);
                info.AddValue("vDatabaseName", DatabaseName);
                info.AddValue("vSqlCommand", SqlCommand);
                info.AddValue("vLineNumber", LineNumber);
                info.AddValue("vMessage", SqlMessage);
            }
        }

        private void SetSqlMessage(Exception e)
        {
            // Checks the given exception itself first, so a SqlException passed directly supplies
            // its own Message.
            if (e is SqlException)
            {
                SqlException se = e as SqlException;
                SqlMessage = se.Message;
                return;
            }
            if (e.InnerException != null)
            {
                SetSqlMessage(e.InnerException);
            }
        }

        private void SetSqlLineNumber(Exception e)
        {
            if (e is SqlException)
            {
                SqlException se = e as SqlException;
                LineNumber = se.LineNumber;
                return;
            }
            if (e.InnerException != null)
            {
                SetSqlLineNumber(e.InnerException);
            }

        }

        private void SetSqlServerName(Exception e)
        {
            if (e is SqlException)
            {
                SqlException se = e as SqlException;
                ServerName=se.Server;
                return;
            }
            if (e.InnerException != null)
            {
                SetSqlServerName(e.InnerException);
            }
        }

        public static bool IsRetryableException(Exception ex)
        {
            // Every level of the chain is checked, not just the first SqlException, so an outer
            // SqlException with an unlisted number does not stop the search.
            for (Exception ora = ex; ora != null; ora = ora.InnerException)
            {
                SqlException ex2 = ora as SqlException;
                if (ex2 != null)
                {
                    // Returns true when Number is one of the listed values; any other number, or a
                    // chain with no SqlException, yields false.
                    switch (ex2.Number)
                    {
                        case -2:
                        case 6:
                        case 11:
                        case 701:
                        case 1204:
                        case 1205:
                        case 1222:
                        case 8645:
                        case 8651:
                            return true;
                    }
                }
            }
            return false;
        }

        #endregion


    }
}
