/*
 * Generates UB04 paper claims as a service task by running the UB04GetClaim stored procedure once
 * for each claim batch GUID and adding up the claim counts it reports. Start finds the database
 * and session contexts and starts a background watcher thread. It then runs each batch on its own
 * connection and transaction, while an outer transaction on a separate connection spans the whole
 * run. The watcher and the Cancel property share static flags, so setting cancel before 100
 * percent makes the watcher abort the calling thread. A failure outside the per-batch handling
 * writes an error report to eReportDetails and eReportRows, and the total count is returned in a
 * HybridDictionary.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using log4net;

namespace UB04Creator
{
    /// <summary>
    /// The cancel flag, progress value and both thread references are static, so they are shared by
    /// every instance; the constructor resets the flag and the progress so a new run does not
    /// inherit a cancel left over from an earlier run.
    /// </summary>
    public class UB04Claim : IServiceTask
    {
		#region Private Class Variables
        /// <summary>
        /// Static and filled by Start from the DBContext, then used to open every per-batch and
        /// error-report connection.
        /// </summary>
        protected static string UB04ClaimConnectionString = "";
        /// <summary>
        /// Shared log4net logger; logMessage writes to it only when debug output is enabled.
        /// </summary>
        protected static ILog logger = Logging.MyLogger;
		#endregion

		#region Part 2.a - ServiceTask Method Starting Here

		#region Start Method Starting Here
        /// <summary>
        /// This method will start the claim file generation using the parameters.
        /// </summary>
        /// <param name="parameters">
        /// parameters[0] holds the claim batch GUIDs; parameters[1] optionally holds the insurance type.
        /// </param>
        /// <param name="contexts">
        /// Runtime contexts
        /// </param>
        public Object Start(Object[] parameters, cyviRix.Framework.Interfaces.IContext[] contexts) 
		{
			logMessage("Inside Start: UB04 Paper Claims");
			DBContext dbContext = null;
            ClientRuntimeContext sessionContext = null;

            // Scans the contexts for the first DBContext and ClientRuntimeContext and stops early
            // once both are found; null entries and other context types are skipped.
            foreach (IContext context in contexts)
            {
				if (context != null && context is DBContext)
                {
                    dbContext = (DBContext)context;
                }
                else if (context != null && context is ClientRuntimeContext)
                {
                    sessionContext = (ClientRuntimeContext)context;
                    if (sessionContext.User.UserGuid != Guid.Empty)
                    {
                        Guid LoggedInUserGuid = sessionContext.User.UserGuid;
                    }

                }
                if (dbContext != null && sessionContext != null)
                {
                    break;
                }

            }
            // A session context is optional, but without a database context there is no connection
            // string, so the run stops before any thread or connection is created.
            if (dbContext == null)
            {
                throw new Exception("PostCharges: Started without DBContext");
            }
            // The calling thread is stored before the watcher starts so that funcExit always has a
            // main thread to abort.
            mainThread = Thread.CurrentThread;
            thread = new Thread(funcProperties);
			logMessage("After creating thread : UB04 Paper Claims");
            // A background thread does not keep the process alive if Start never reaches the
            // finally block that aborts it.
            thread.IsBackground = true;
            thread.Start();
            // parameters[0] must be a Guid array; the cast happens before the try, so a wrong type
            // is not caught by the error-report path below.
            oBatchGuids = (Guid[])parameters[0];
			logMessage("obatchguids length:" + oBatchGuids.Length);
			logMessage("After creating obatchguids : UB04 Paper Claims ");
            try
			{
					logMessage("inside try block : UB04 Paper Claims");
					UB04ClaimConnectionString = dbContext.ConnectString;
					logMessage("After getting conn string : UB04 Paper Claims");
					oSqlConnection = new SqlConnection(UB04ClaimConnectionString);
					oSqlConnection.Open();
					logMessage("Creating connection : UB04 Paper Claims");
					transMain = oSqlConnection.BeginTransaction();

					ClaimfileGUID=Guid.NewGuid();
					log = new EventLogger(ClaimfileGUID,oSqlConnection);

					logMessage("after creating log obj : UB04 Paper Claims");

					int batchCountTotal = 0;
					int batchCountProcessed = 0;

					batchCountTotal = oBatchGuids.Length;

					// With an empty batch array no stored procedure runs, the outer transaction
					// commits with no work, and the returned count stays 0.
					if (batchCountTotal > 0)
					{
						records = 0;
						for (batchCountProcessed = 0; batchCountProcessed<batchCountTotal; batchCountProcessed++)
						{
							logMessage("inside for loop");
							pStatusPercentageComplete += 100 * ((batchCountProcessed + 1) / batchCountTotal);
							// Each batch gets a fresh connection and transaction, so one batch can
							// be rolled back without undoing batches that already committed.
							using (SqlConnection sqlConnection = new SqlConnection(UB04ClaimConnectionString))
							{
								sqlConnection.Open();
								SqlTransaction transaction = sqlConnection.BeginTransaction();
								try
								{
									SqlCommand cmd = new SqlCommand();
									cmd.Connection = sqlConnection;
									cmd.CommandType = CommandType.StoredProcedure;
									cmd.CommandText = "UB04GetClaim";

									// The insurance type comes from parameters[1] when a second
									// parameter is passed, for example "2" becomes 2; with only
									// the GUID array it defaults to 1.
									if (parameters.Length >1)
									{
										cmd.Parameters.Add("@ClaimBatchUID", SqlDbType.UniqueIdentifier);
										cmd.Parameters["@ClaimBatchUID"].Value = oBatchGuids[batchCountProcessed];
										cmd.Parameters.Add("@insType", SqlDbType.Int);
										cmd.Parameters["@insType"].Value = Convert.ToInt32(parameters[1]);
										cmd.Parameters.Add("@InsertedClaimCount", SqlDbType.Int);
										cmd.Parameters["@InsertedClaimCount"].Direction = ParameterDirection.Output;
									}
									else
									{
										cmd.Parameters.Add("@ClaimBatchUID", SqlDbType.UniqueIdentifier);
										cmd.Parameters["@ClaimBatchUID"].Value = oBatchGuids[batchCountProcessed];
										cmd.Parameters.Add("@insType", SqlDbType.Int);
										cmd.Parameters["@insType"].Value = 1;
										cmd.Parameters.Add("@InsertedClaimCount", SqlDbType.Int);
										cmd.Parameters["@InsertedClaimCount"].Direction = ParameterDirection.Output;
									}
									cmd.Transaction = transaction;
									cmd.ExecuteNonQuery();
									// The batch is committed before its count is read, so a batch
									// whose procedure throws is rolled back and adds nothing to
									// records. For example, batches reporting 3 and 5 with a
									// failing one in between give 8.
									transaction.Commit();
									// The output parameter is read only after ExecuteNonQuery has
									// run. records adds up the inserted count of every batch
									// that succeeded, as a running total.
									records += Convert.ToInt32(cmd.Parameters["@InsertedClaimCount"].Value);
									cmd.Dispose();

									logMessage("After executing the SP UB04GetClaim : UB04 Paper Claim");

								}
								catch (Exception err)
								{
									logMessage(err.Message);
									transaction.Rollback();
								}

								sqlConnection.Close();
								sqlConnection.Dispose();
							}
						}
					}
					transMain.Commit();
            }
            catch (System.Exception err)
            {
                logMessage("Exception occurred: " + (err.Message.ToString()));
                System.Environment.ExitCode = -1;
                transMain.Rollback();
                pStatusMessage = err.Message.ToString();
                pCancel = true;
				Guid reportGuid = Guid.NewGuid();

                // The report header and its error row are linked by reportGuid, and each is
                // written on its own new connection outside the rolled-back transaction.
                using (SqlConnection conn = new SqlConnection(UB04ClaimConnectionString))
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand("INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES(@reportGuid,Getdate(), 'UB04')", conn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@reportGuid", SqlDbType.UniqueIdentifier).Value = reportGuid;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();

                    conn.Close();
                }

                logMessage("before next connection");

                using (SqlConnection conn = new SqlConnection(UB04ClaimConnectionString))
                {

                    conn.Open();

                    logMessage("before next transaction");

                    // Each row gets a new id from NEWID(), carries the exception message as its
                    // description and is flagged 'E'; an exception here leaves Start.
                    SqlCommand cmd = new SqlCommand(@"INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(), @reportGuid, @errorDescription, '', 'E')", conn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@reportGuid", SqlDbType.UniqueIdentifier).Value = reportGuid;
                    cmd.Parameters.Add("@errorDescription", SqlDbType.NVarChar).Value = err.Message.ToString();

                    logMessage("before execution of query");

                    cmd.ExecuteNonQuery();
                    cmd.Dispose();

                    logMessage("after execution of query");

                    conn.Close();
                }
                logMessage("End of catch");
            }
            finally
            {
                logMessage("inside finally");
                try
                {
                    logMessage("inside finally / try");

                }
                catch (Exception sanErr)
                {
                    logMessage(sanErr.Message);
                } 
                // The main connection is disposed whether the run succeeded or failed, and the
                // watcher thread is then aborted so it stops polling.
                if (oSqlConnection != null)
                {
                    oSqlConnection.Dispose();
                }
                oSqlConnection = null;
                thread.Abort();
            }

            // The caller reads the total from the "InsertedClaimCount" key.
            HybridDictionary ReturnValues = new HybridDictionary();
			ReturnValues.Add("InsertedClaimCount", records);
            return ReturnValues;

		}
        #endregion

        #region Supporting Methods starting here
        #region method to start the thread
        /// <summary>
        /// Watcher loop run on the background thread. It checks the shared flags once a second and
        /// hands over to funcExit when cancel is set while progress is still below 100.
        /// </summary>
        protected static void funcProperties()
        {
            try
            {
                // The loop has no exit of its own; it ends only when funcExit or the finally block
                // in Start aborts this thread.
                while (true)
                {
                    if ((pCancel == true) && (pStatusPercentageComplete < 100))
                    {
                        funcExit();
                    }

                    //Just pause the worker thread for a bit so CPU not pegged at 100%
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                }
            }
            catch (Exception e)
            {
                logMessage(e.Message);
            }
        }
        #endregion
        #region funcExit method starting here
        /// <summary>
        /// This method used to trap aborting thread.
        /// </summary>

        public static void funcExit()
        {
            // Aborts the thread that called Start first and then the watcher itself. The
            // ThreadAbortException raised on the current thread is caught here, and the runtime
            // raises it again when the catch ends.
            try
            {
                //  The Abort method raises a ThreadAbortException in the thread that calls it.
                // source: http://msdn.microsoft.com/en-us/library/system.threading.thread.abort.aspx
                mainThread.Abort();
                Thread.CurrentThread.Abort();
            }

            catch (ThreadAbortException)
            {
                //  The Abort method raises a ThreadAbortException in the thread that calls it.
                // source: http://msdn.microsoft.com/en-us/library/system.threading.thread.abort.aspx
            }
        }
        #endregion
        #endregion


        #region Private Class Members Starting Here
        /// <summary>
        /// Static cancel flag written by the Cancel property and by Start's error path, and read by
        /// the watcher loop.
        /// </summary>
        public static bool pCancel;        
        /// <summary>
        /// Static progress value reported through StatusPercentComplete and read by the watcher
        /// when it decides whether a cancel should abort.
        /// </summary>
        public static int pStatusPercentageComplete;
        protected string pStatusMessage;        
        protected int TotalRecords;
        /// <summary>
        /// Running total of inserted claims across committed batches; it is returned by Start.
        /// </summary>
        protected int records;
        protected EventLogger log;
        public static Thread mainThread;
        public static Thread thread;
        protected Guid[] oBatchGuids;
        /// <summary>
        /// Holds the outer transaction and is handed to EventLogger; it is disposed and set to null
        /// in Start's finally block.
        /// </summary>
        protected SqlConnection oSqlConnection; 
        protected SqlTransaction transMain;
        protected Guid ClaimfileGUID;
        protected Guid UB04ClaimUID;        
        #endregion

        #endregion
		
		#region Part 2.b - Class Constructor starting here
        public UB04Claim()
        {
			logMessage("Inside constructor");
            pCancel = false;            
            pStatusPercentageComplete = 0;
            pStatusMessage = null;
            records = 0;
            TotalRecords = 0;
			logMessage("successfully out from constructor");
        }
        #endregion

		#region Part 2.c - Class Properties starting here
        /// <summary>
        /// This property indicates that the service should aborted.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return (pCancel);
            }
            // Setting this to true while progress is below 100 makes the watcher thread abort the
            // running Start within about one second.
            set
            {
                pCancel = value;
            }
        }

        /// <summary>
        /// This property returns how much of the task has been completed.
        /// This property will be polled constantly by the service engine once the task has
        /// been started.  As soon as this value is 100, the service engine will shutdown the 
        /// the service task.
        /// </summary>
        public int StatusPercentComplete
        {
            get
            {
                return (pStatusPercentageComplete);
            }
        }

        /// <summary>
        /// This property returns the current status of the task running.
        /// </summary>
        public string StatusMessage
        {
            get
            {
                return (pStatusMessage);
            }
        }

		#endregion

		#region Part 2.d - Extra Methods starting here
		private static void logMessage (string Message)
		{
			if (logger.IsDebugEnabled)
			{
				logger.Debug (Message);
			}
		}
		#endregion
	
    }

	#region Part 3 - Internal Supporting Classes starting here
	/// <summary>
	/// Writes event rows through the EC_transferFiles_logEvent procedure on a connection it does
	/// not open, close or own.
	/// </summary>
	public class EventLogger
	{
		public Guid fileTransferSessionGUID;
		protected SqlConnection conn;
		protected SqlCommand cmd;
		public EventLogger (Guid fileTransferSessionGUID, SqlConnection openConnection)
		{
			// prepare the logging utilities
			cmd = null;
			conn = openConnection;
			this.fileTransferSessionGUID = fileTransferSessionGUID;
		}
		
		/// <summary>
		/// Creates the command on the shared connection; it is called lazily so that one command
		/// object is reused for every event.
		/// </summary>
		protected void openCmd ()
		{
			cmd = conn.CreateCommand ();
		}

		/// <summary>
		/// Logs an event message.  Call it whenever a noteworthy event occurs.
		/// </summary>
		/// <param name="downloadedFileGUID"></param>
		/// <param name="label"></param>
		/// <param name="description"></param>
		public void LogEvent (Guid downloadedFileGUID, string label, string description)
		{
			if (cmd == null)
			{
				openCmd ();
			}
			
			// Parameters are cleared before and after each call, because the reused command would
			// otherwise collect duplicate parameter names.
			cmd.Parameters.Clear ();
			cmd.CommandText = "EC_transferFiles_logEvent";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.Add ("@fileTransferSessionGUID", SqlDbType.UniqueIdentifier).Value = fileTransferSessionGUID;
			object objDownloadedFileGUID;
			// An empty GUID is sent as SQL NULL, so events not tied to a downloaded file store no
			// file id.
			if (downloadedFileGUID == Guid.Empty)
				objDownloadedFileGUID = DBNull.Value;
			else
				objDownloadedFileGUID = downloadedFileGUID;
			cmd.Parameters.Add ("@downloadedFileGUID", SqlDbType.UniqueIdentifier).Value = objDownloadedFileGUID;
			// The label is sent as varchar(50) and the description as varchar(255).
			cmd.Parameters.Add ("@label", SqlDbType.VarChar, 50).Value = label;
			cmd.Parameters.Add ("@description", SqlDbType.VarChar, 255).Value = description;
			cmd.ExecuteNonQuery ();

			cmd.Parameters.Clear ();
		}
	}
	#endregion

}
