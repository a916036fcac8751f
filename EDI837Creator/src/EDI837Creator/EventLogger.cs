using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using System.Xml.XPath; //XPathNavigator
using cyviRix.Framework.Configuration;

namespace EDI837Creator
{
	/// <summary>
	/// This class is responsible for encapsulating the logic
    /// required for logging that goes to the eClaimEvents table
	/// </summary>
	public class EventLogger
	{
        /// <summary>
        /// The eClaimSession for which we're logging
        /// </summary>
        public Guid eClaimSessionGUID;

        /// <summary>
        /// the database connection our spawning Updater was given. We keep this around
        /// for use in storing our event logs.
        /// </summary>
        protected SqlConnection conn;

        /// <summary>
        /// the command which stores the current event. initially null until logEvent is first called and
        /// initializes the command.
        /// </summary>
        protected SqlCommand cmd;

        /// <summary>
        /// Create a new event logger with the given connection and eclaimSessionGUID
        /// </summary>
        /// <param name="eClaimSessionGUID"></param>
        /// <param name="openConnection"></param>
        public EventLogger(Guid eClaimSessionGUID, SqlConnection openConnection)
		{
            //the first time we use our command to log a event, we'll make our event log command and prepare it
            // once, for this rather than preparing it each time...
            //our cmd is initialized on the first use of logEvent
            cmd = null;
            //set our connection to the one we were given when constructed
            conn = openConnection;
            this.eClaimSessionGUID = eClaimSessionGUID;
		}

        /// <summary>
        /// Opens cmd
        /// </summary>
        protected void openCmd()
        {
            cmd = conn.CreateCommand();
        }

        /// <summary>
        /// Logs an event through the EC_eClaim_logEvent stored procedure, relating it to the
        /// active eClaimSession
        /// </summary>
        /// <param name="label">text giving the category of the event used for sorting, limit 50, required</param>
        /// <param name="description">text giving the description of the event, limit 255, required</param>
        public void LogEvent(string label, String description)
        {
            // The command is created on first use and then reused, so every event runs on the
            // connection given to the constructor, which must already be open.
            if (cmd == null)
            {
                openCmd();
            }
            // Parameters are cleared before and after each call, so none carry over from one event
            // to the next.
            cmd.Parameters.Clear();
            cmd.CommandText = "EC_eClaim_logEvent";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@eClaimSessionGUID", SqlDbType.UniqueIdentifier).Value = eClaimSessionGUID;
            // The label goes as VarChar(50) and the description as VarChar(255); longer text is
            // handed to the procedure at those declared sizes.
            cmd.Parameters.Add("@label", SqlDbType.VarChar, 50).Value = label;
            cmd.Parameters.Add("@description", SqlDbType.VarChar, 255).Value = description;
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
        }
	}
}
