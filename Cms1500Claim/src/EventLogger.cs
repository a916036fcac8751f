using System;
using System.Data;
using System.Data.SqlClient;

namespace Cms1500Claim {
    /// <summary>
    /// Records application events
    /// </summary>
    public class EventLogger {

        public Guid fileTransferSessionGUID;
        protected SqlConnection conn;
        protected SqlCommand cmd;

        /// <summary>
        /// Initializes a new instance of the EventLogger class
        /// </summary>
        /// <param name="fileTransferSessionGUID">Identifies the electronic file transfer session</param>
        /// <param name="openConnection">Opened connection to database</param>
        public EventLogger(Guid fileTransferSessionGUID, SqlConnection openConnection) {
            // Assume that db connection is open
            cmd = null;
            conn = openConnection;
            this.fileTransferSessionGUID = fileTransferSessionGUID;
        }

        protected void openCmd() {
            // The connection must already be open when logging.
            cmd = conn.CreateCommand();
        }

        /// <summary>Log file download event to database</summary>
        /// <param name="downloadedFileGUID">Identifies the downloaded file (if applicable)</param>
        /// <param name="label">Event short abstract </param>
        /// <param name="description">Event long description</param>
        public void LogEvent(Guid downloadedFileGUID, string label, string description) {
            // The command is created once on first use and reused for every later event on the
            // same connection.
            if (cmd == null) { openCmd();  }
            // Parameters are cleared before adding, because Add would otherwise fail on the second
            // call with duplicate names.
            cmd.Parameters.Clear();
            cmd.CommandText = "EC_transferFiles_logEvent";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@fileTransferSessionGUID", SqlDbType.UniqueIdentifier).Value = fileTransferSessionGUID;
            object targetGUID;
            // Guid.Empty stands for "no downloaded file", so it is written as SQL NULL rather than
            // as an all-zero identifier.
            if (downloadedFileGUID==Guid.Empty) { targetGUID = DBNull.Value;  } else { targetGUID = downloadedFileGUID; }
            cmd.Parameters.Add("@downloadedFileGUID", SqlDbType.UniqueIdentifier).Value = targetGUID;
            // Values longer than 50 characters for the label or 255 for the description are cut to
            // the parameter size when sent.
            cmd.Parameters.Add("@label", SqlDbType.VarChar, 50).Value = label;
            cmd.Parameters.Add("@description", SqlDbType.VarChar, 255).Value = description;
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
        }
    }
}
