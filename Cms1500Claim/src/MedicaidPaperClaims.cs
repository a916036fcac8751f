/*
 * Runs a service task that takes an array of claim batch GUIDs from parameters[0] and, for each
 * one, calls the stored procedure GetMedicaidPaperClaim on its own connection and transaction,
 * adding up the inserted-claim counts it reports. Before the batches run, a background watcher
 * thread starts and checks the shared static cancel flag once a second; while cancel is set and
 * progress is below 100, it aborts the calling thread. If the outer block fails, the main
 * transaction is rolled back, cancel is set, and an error report header and row are written to
 * eReportDetails and eReportRows. The total is returned in a HybridDictionary under
 * "InsertedClaimCount". The cancel flag, progress value and both thread references are static, so
 * every instance shares them.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.Remoting;
using System.Diagnostics;
using System.Threading;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;


namespace Cms1500Claim
{
    /// <summary>
    /// Implements IServiceTask: Start does the work, and Cancel, StatusPercentComplete and
    /// StatusMessage expose the shared progress state to the host.
    /// </summary>
    public class MedicaidPaperClaims : cyviRix.Framework.Interfaces.IServiceTask
    {
        #region Variable Declaration
        /// <summary>
        /// Set from the DBContext in Start and reused for each per-batch connection and for the
        /// error-report connections.
        /// </summary>
        static protected string MedicaidClaimConnectionString = "";
        /// <summary>
        /// Read by the watcher thread in funcProperties; setting it while progress is below 100
        /// makes that thread abort the thread that called Start.
        /// </summary>
        public static bool pCancel;
        /// <summary>
        /// Grows only in the batch loop; the watcher compares it against 100.
        /// </summary>
        public static int pStatusPercentageComplete;
        protected string pStatusMessage;
        protected int TotalRecords;
        protected int records;
        /// <summary>
        /// Holds the thread that called Start, so funcExit can abort it from the watcher thread.
        /// </summary>
        public static System.Threading.Thread mainThread;
        public static System.Threading.Thread thread;
        protected EventLogger log;
        /// <summary>
        /// Batch keys cast from parameters[0]; one stored-procedure call is made per element.
        /// </summary>
        protected System.Guid[] oBatchGuids;
        protected System.Data.SqlClient.SqlConnection oSqlConnection;
        protected System.Data.SqlClient.SqlTransaction transMain;
        protected System.Guid ClaimfileGUID;
        protected System.Guid MedicaidClaimUID;
        protected static log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;

        #endregion

#region cyviRix.Framework.Interfaces.IServiceTask Members
        /// <summary>
        /// Reads and writes the static pCancel, so setting it on one instance affects every
        /// instance and the watcher thread.
        /// </summary>
        public bool Cancel
        {
            get { return pCancel; }
            set { pCancel = value; }
        }
        #endregion
        /// <summary>
        /// Resets the shared static cancel flag and progress, as well as this instance's counters.
        /// </summary>
        public MedicaidPaperClaims()
        {
            logMessage("Inside constructor");
            pCancel = false; 
            pStatusPercentageComplete = 0;
            pStatusMessage = null;
            records = 0;
            TotalRecords = 0;
            logMessage("successfully out from constructor");
        }
        public object Start(object[] parameters, cyviRix.Framework.Interfaces.IContext[] contexts)
        {
            logMessage("Inside Start: Medicaid Paper Claims");
            DBContext iDBContext = null;
            ClientRuntimeContext iClientRuntimeContext = null;
            // Takes the first non-null DBContext and ClientRuntimeContext and stops once both are
            // found; any other context types are ignored.
            foreach (IContext icontext in contexts)
            {
                if (icontext != null && icontext is DBContext)
                    iDBContext = (DBContext)icontext;
                else if (icontext != null && icontext is ClientRuntimeContext)
                {
                    iClientRuntimeContext = (ClientRuntimeContext)icontext;
                    if (iClientRuntimeContext.User.UserGuid != System.Guid.Empty)
                    {
                    }
                }
                if (iDBContext != null && iClientRuntimeContext != null)
                    break;

            }

            // A DBContext is required because it supplies the connection string; the
            // ClientRuntimeContext is optional.
            if (iDBContext == null)
                throw new Exception("PostCharges: Started without DBContext");
            mainThread = System.Threading.Thread.CurrentThread;
            thread = new System.Threading.Thread(new System.Threading.ThreadStart(funcProperties));
            logMessage("After creating thread : Medicaid Paper Claims");
            thread.IsBackground = true;
            // The watcher thread is a background thread, so it does not keep the process alive.
            thread.Start();

            // This runs outside the try, so a missing or non-Guid[] first parameter reaches the
            // caller as an exception without the error report or the finally block.
            oBatchGuids = (System.Guid[])parameters[0];
            int ista = oBatchGuids.Length;
            logMessage("obatchguids length:"+ista);
            logMessage("After creating obatchguids : Medicaid Paper Claims ");
            try
            {
                logMessage("inside try block : Medicaid Paper Claims");
                MedicaidClaimConnectionString = iDBContext.ConnectString;
                logMessage("After getting conn string : Medicaid Paper Claims");
                oSqlConnection = new SqlConnection(MedicaidClaimConnectionString);
                oSqlConnection.Open();
                logMessage("Creating connection : Medicaid Paper Claims");
                // The outer transaction stays separate from the per-batch transactions, which
                // commit on their own connections.
                transMain = oSqlConnection.BeginTransaction();

                //claim file initial

                ClaimfileGUID = Guid.NewGuid();
                log = null;
                // Each run gets a fresh ClaimfileGUID, which is passed to the EventLogger with the
                // main connection.
                log = new EventLogger(ClaimfileGUID, oSqlConnection);
                logMessage("after creating log obj : Medicaid Paper Claims");

                int totalBatchCount = 0;
                int batchCount = 0;
                        totalBatchCount = oBatchGuids.Length;

                        //if added
                        if (totalBatchCount > 0)
                        {
                             records = 0;
                             batchCount = 0;
                             for (batchCount = 0; batchCount < totalBatchCount; batchCount++)
                             {
                                  logMessage("inside for loop" );

                                  // Integer division makes the added term 0 until the last batch,
                                  // where it is 1. With 4 batches, for example, the progress goes
                                  // 0, 0, 0, 100.
                                  pStatusPercentageComplete += 100 * ((batchCount + 1) / totalBatchCount);
                                  // Each batch has its own connection and transaction, so a batch
                                  // that fails rolls back alone and earlier commits stay in place.
                                  SqlConnection oSqlConnection1 = new SqlConnection(MedicaidClaimConnectionString);
                                      oSqlConnection1.Open();
                                  SqlTransaction trans = oSqlConnection1.BeginTransaction();
                                  try
                                  {
                                      SqlCommand oOsqlCommand = new SqlCommand();
                                      oOsqlCommand.Connection = oSqlConnection1;
                                      oOsqlCommand.CommandType = CommandType.StoredProcedure;
                                      oOsqlCommand.CommandText = "GetMedicaidPaperClaim";
                                      // When a second parameter is supplied, it is converted to
                                      // the @insType value; otherwise @insType is 1. The batch key
                                      // and the output count are bound the same way in both
                                      // branches.
                                      if (parameters.Length > 1) //the InsType is supplied by the caller
                                      {
                                          oOsqlCommand.Parameters.Add("@ClaimBatchUID", SqlDbType.UniqueIdentifier);
                                          oOsqlCommand.Parameters["@ClaimBatchUID"].Value = oBatchGuids[batchCount];
                                          oOsqlCommand.Parameters.Add("@insType", SqlDbType.Int);
                                          oOsqlCommand.Parameters["@insType"].Value = Convert.ToInt32(parameters[1]);
                                          oOsqlCommand.Parameters.Add("@InsertedClaimCount", SqlDbType.Int);
                                          oOsqlCommand.Parameters["@InsertedClaimCount"].Direction = ParameterDirection.Output;
                                      }
                                      else//to call the existing stored procedure if there are no two parameters
                                      {
                                          oOsqlCommand.Parameters.Add("@ClaimBatchUID", SqlDbType.UniqueIdentifier);
                                          oOsqlCommand.Parameters["@ClaimBatchUID"].Value = oBatchGuids[batchCount];
                                          oOsqlCommand.Parameters.Add("@insType", SqlDbType.Int);
                                          oOsqlCommand.Parameters["@insType"].Value = 1;
                                          oOsqlCommand.Parameters.Add("@InsertedClaimCount", SqlDbType.Int);
                                          oOsqlCommand.Parameters["@InsertedClaimCount"].Direction = ParameterDirection.Output;
                                      }
                                      oOsqlCommand.Transaction = trans;

                                      oOsqlCommand.ExecuteNonQuery();
                                      // The output parameter is read after the commit, so a batch
                                      // that throws before this point adds nothing to records.
                                      trans.Commit();
                                      // This adds each committed batch's count to the total. A
                                      // failed batch adds nothing.
                                      records += Convert.ToInt32(oOsqlCommand.Parameters["@InsertedClaimCount"].Value);
                                      oOsqlCommand.Dispose();
                                      logMessage("After executing the SP GetMedicaidPaperClaim : Medicaid Paper Claim");
                                  }
                                  catch (Exception lEx)
                                  {
                                      // The exception is logged and swallowed, and the loop goes
                                      // on to the next batch, so per-batch failures never reach
                                      // the outer catch.
                                      logMessage(lEx.Message); trans.Rollback();
                                      ;
                                  }
                                  oSqlConnection1.Close();
                                  oSqlConnection1.Dispose();
                             }

                        } //end if no records exist
                // Reached when the batch loop finishes, even if some batches failed.
                transMain.Commit();

                logMessage("after commit transmain : Medicaid Paper Claims");
            }
            catch (Exception lEx)
            {
                // Reached on failures outside the per-batch try, such as opening the main
                // connection or beginning the outer transaction.
                logMessage("Exception occurred: " + lEx.Message.ToString());
                // A nonzero process exit code marks the failure for the hosting process.
                Environment.ExitCode = -1;
                transMain.Rollback();

                pStatusMessage = lEx.Message.ToString();
                // Once cancel is set with progress below 100, the watcher's next one-second check
                // aborts the calling thread, which may happen while the report inserts below are
                // still running.
                pCancel = true;

                // A new header row tagged 'MEDICAID' with the current date; the error row below
                // refers to it through the same GUID.
                Guid eReportDetailUid = Guid.NewGuid();
                SqlConnection cnn = new SqlConnection(MedicaidClaimConnectionString);
                cnn.Open();
                SqlCommand cmd = new SqlCommand("INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES(" + 
                    "@eReportDetailUid,Getdate(), 'MEDICAID')", cnn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier).Value = eReportDetailUid;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                cnn.Close();                

                logMessage("before next connection");
                SqlConnection cnnError;
                cnnError = new System.Data.SqlClient.SqlConnection(MedicaidClaimConnectionString);
                cnnError.Open();
                logMessage("before next transaction"); 
                SqlCommand cmd1 = new SqlCommand("INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, errorDescription, " +
                    "additionalClaimInformation, errorFlag) VALUES(NEWID(), @eReportDetailUid, @errorDescription, '', 'E')", cnnError);
                cmd1.CommandType = CommandType.Text;
                cmd1.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier).Value = eReportDetailUid;
                // A null message is stored as DBNull instead of being passed as a null parameter
                // value.
                cmd1.Parameters.Add("@errorDescription", SqlDbType.NVarChar).Value = (object)lEx.Message ?? DBNull.Value;
                logMessage("before execution of query");
                cmd1.ExecuteNonQuery();
                cmd1.Dispose();
                logMessage("after execution of query");
                cnnError.Close();


                logMessage("End of catch");
            }
            finally
            {
                logMessage("inside finally");
                try
                {
                    logMessage("inside finally / try");
                }
                catch (Exception lEx)
                {
                    logMessage(lEx.Message); ;
                }
                // Disposes the main connection whether or not the work succeeded.
                if (oSqlConnection != null)
                    oSqlConnection.Dispose();
                oSqlConnection = null;
                // Stops the watcher thread before returning, so it cannot abort the caller after
                // Start has finished.
                thread.Abort();
            }
            // Returns the sum of the committed batches' @InsertedClaimCount values, which is 0 if
            // no batch committed.
            return new HybridDictionary() { { "InsertedClaimCount", records } }; //assigning the value to the output parameter to display the number of claims inserted
        }
        /// <summary>
        /// Polls the static cancel flag once a second and ends only through an exception, such as
        /// the abort from Start's finally block or from funcExit.
        /// </summary>
        protected static void funcProperties()
        {
            try
            {
                while (true)
                {
                    if (pCancel && pStatusPercentageComplete < 100)
                        funcExit();
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }
            }
            catch (Exception lex)
            {
                // A ThreadAbortException caught here is raised again by the runtime when the catch
                // block ends, so the thread still ends.
                logMessage(lex.Message); ;
            }
        }
        /// <summary>
        /// Aborts the thread that called Start and then the current thread; the current thread's
        /// abort is raised again after the empty catch, so the thread still ends.
        /// </summary>
        public static void funcExit()
        {
            try
            {
                mainThread.Abort();
                System.Threading.Thread.CurrentThread.Abort();
            }
            catch (System.Threading.ThreadAbortException) { }
        }
        #region IServiceTaskProperties Members

        /// <summary>
        /// Exposes the shared static progress, which stays 0 until the last batch is reached.
        /// </summary>
        public int StatusPercentComplete
        {
            get
            {
                return pStatusPercentageComplete;
            }
        }

        /// <summary>
        /// Holds the message of the exception caught by the outer catch; otherwise it is null.
        /// </summary>
        public string StatusMessage
        {
            get
            {
                return pStatusMessage;
            }
        }
        #endregion
        /// <summary>
        /// To log the messages
        /// </summary>
        /// <param name="Message"></param>
        private static void logMessage(string Message)
        {
            // Writes to the log4net logger only when debug logging is on, so these messages cost
            // little when it is off.
            if (logger.IsDebugEnabled)
                logger.Debug(Message);
        }
    }
}
