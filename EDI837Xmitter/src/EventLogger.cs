/*
 * Records file-transfer events by calling a stored procedure over a connection the caller
 * supplies, tagging each event with the session GUID given at construction. One command is created
 * on the first LogEvent call and reused after that. Its parameters are cleared before each call.
 * Any exception is caught and written to the debug log only, so it is not passed back to the
 * caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using cyviRix.Framework.Util;
using log4net;

namespace EDI837Xmitter
{
    public class EventLogger
    {
        public Guid fileTransferSessionGUID;
        /// <summary>
        /// The constructor does not open or close this connection, so it must already be open when
        /// LogEvent runs.
        /// </summary>
        protected SqlConnection conn;
        protected SqlCommand cmd;
        private ILog logger = Logging.MyLogger;

        public EventLogger(Guid fileTransferSessionGUID, SqlConnection openConnection)
        {
            cmd = null;
            conn = openConnection;
            this.fileTransferSessionGUID = fileTransferSessionGUID;
        }

        protected void openCmd()
        {
            cmd = conn.CreateCommand();
        }

        public void LogEvent(Guid downloadedFileGUID, string label, string description)
        {
            try
            {

                if (cmd == null)
                {
                    openCmd();
                }
                // Clearing here removes parameters left behind if an earlier call threw before the
                // Clear that follows execution.
                cmd.Parameters.Clear();

                cmd.CommandText = "EC_transferFiles_logEvent";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@fileTransferSessionGUID", SqlDbType.UniqueIdentifier).Value = fileTransferSessionGUID;

                // Guid.Empty is sent as SQL NULL, so the event is linked to the session but to no
                // file.
                if (downloadedFileGUID != Guid.Empty)
                {
                    cmd.Parameters.Add("@downloadedFileGUID", SqlDbType.UniqueIdentifier).Value = downloadedFileGUID;
                }
                else
                {
                    cmd.Parameters.Add("@downloadedFileGUID", SqlDbType.UniqueIdentifier).Value = DBNull.Value;
                }
                
                cmd.Parameters.Add("@label", SqlDbType.VarChar).Value = label;
                cmd.Parameters.Add("@description", SqlDbType.VarChar).Value = description;

                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            catch (Exception err)
            {
                // The error is logged only when debug logging is enabled; otherwise nothing is
                // recorded.
                logMessage("LogEvent::Error- " + err.Message);
            }

        }
        private void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }

        }

    }
}
