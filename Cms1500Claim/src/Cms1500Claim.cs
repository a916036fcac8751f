/*
 * Generates CMS-1500 claim records for claim batches. Start takes batch GUIDs from parameters[0],
 * runs TORVOMEXGetClaimXML for each batch on one shared connection and transaction, and gathers
 * the returned XML into row elements, one per procedure line. Adjacent rows sharing a superbillID
 * become one claim: header values form a positional cms1500Claim insert, and up to six lines
 * become numbered columns of a cms1500claimprocs insert, both committed together on a fresh
 * connection. Validation and insert failures go to eReportDetails and eReportRows, and the run
 * continues. Static cancel and progress fields are shared with a watcher thread that aborts the
 * job when Cancel is set before progress reaches 100.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Text;
using System.Collections.Specialized;
using System.Xml;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework;

namespace Cms1500Claim
{
    /// <summary>
    /// Implements IServiceTask. A caller runs Start once per job and can read
    /// StatusPercentComplete, StatusMessage and Cancel meanwhile. Because the cancel flag,
    /// progress, connection string and thread references are static, they are shared by every
    /// instance in the process rather than held per job.
    /// </summary>
    public class Cms1500Claim : IServiceTask
    {
        #region **** Local variable ****
        /// <summary>
        /// Static cancel request flag. It is written by the Cancel property and by Start's outer
        /// catch, and the watcher loop in funcProperties polls it once a second. Being static,
        /// setting it on any instance affects every running job.
        /// </summary>
        public static bool pCancel = false;
        /// <summary>
        /// Static progress counter. For each processed row, Start adds 100 divided by the row count
        /// using integer division. With 3 rows, each step adds 33, so progress ends at 99. With
        /// more than 100 rows, each step adds 0. Only the constructor resets it, so with two
        /// batches of 4 rows it climbs 25 at a time to 200.
        /// </summary>
        public static int pStatusPercentageComplete = 0;
        /// <summary>
        /// Stays null unless Start's outer catch stores the exception message here. StatusMessage
        /// exposes it.
        /// </summary>
        protected string pStatusMessage = null;
        /// <summary>
        /// Main connection, opened in Start. It carries transMain for the claim XML query and is
        /// handed to EventLogger. Start's finally disposes it and sets it to null.
        /// </summary>
        protected SqlConnection oSqlConnection;
        /// <summary>
        /// Covers only the TORVOMEXGetClaimXML reads. Claim inserts and error reports use their own
        /// connections, so rolling this back does not undo them. Start's finally commits it after a
        /// successful run; after the catch has rolled it back, that commit throws and is only
        /// logged.
        /// </summary>
        protected SqlTransaction transMain;
        /// <summary>
        /// Identifier created fresh for each Start call and passed to the EventLogger.
        /// </summary>
        protected Guid ClaimfileGUID;
        /// <summary>
        /// Static, and set from DBContext.ConnectString at the start of Start's try. Every helper
        /// opens its own connection with it, so no helper may run before Start has set it. LogError
        /// does nothing while it is empty.
        /// </summary>
        protected static string Cms1500ClmConnectionString = "";
        /// <summary>
        /// New for every row the outer loop takes up. It is the first value of the cms1500Claim
        /// insert and the last column of the cms1500claimprocs insert, which ties a claim header to
        /// its procedure lines.
        /// </summary>
        private Guid CMS1500ClaimUId;
        /// <summary>
        /// The thread that called Start. funcExit aborts it to stop a job in progress.
        /// </summary>
        public static Thread mainThread;
        /// <summary>
        /// Background watcher thread running funcProperties. Start creates it before its try block,
        /// and its finally aborts it.
        /// </summary>
        public static Thread thread;
        #endregion

        #region **** Logging ****
        /// <summary>
        /// Created in Start with ClaimfileGUID and the open main connection. It is set to null in
        /// the finally block.
        /// </summary>
        protected EventLogger log;
        #endregion

        # region **** Variables for ClaimBatchProcess Job ****
        /// <summary>
        /// Batch identifiers cast from parameters[0]. Each one drives one TORVOMEXGetClaimXML call
        /// and fills ClaimBatchUID in both insert tables and in error reports.
        /// </summary>
        protected Guid[] oBatchGuids;
        /// <summary>
        /// Counts claims whose header and procedure inserts both committed. Start returns it as
        /// InsertedClaimCount.
        /// </summary>
        protected int records = 0;

        /// <summary>
        /// Billing-box values, cleared before each claim and then filled by
        /// ProviderBillingInformation or BillingInformation. They are stored uppercased, trimmed
        /// and with single quotes doubled, ready to be placed inside a quoted SQL literal.
        /// </summary>
        protected string sBillingName;
        /// <summary>
        /// Holds Address1 and Address2 joined by a space. When Address2 is empty, the trailing
        /// space is trimmed away.
        /// </summary>
        protected string sBillingAddress;
        /// <summary>
        /// Holds city, state, zip and phone number joined by spaces on one line.
        /// </summary>
        protected string sBillingCSZ;
        #endregion

        #region variables from CodeParserClass
        /// <summary>
        /// Replaced with a new CodeParser for every claim. Its Codes come from the row's "codes"
        /// attribute, and IsCodePresent on the row's CPTCode decides whether the billing provider
        /// may stand in as referring provider.
        /// </summary>
        public CodeParser Parser;
        #endregion

        // Only at debug time to get the logs 
        protected static log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;

        #region **** Constructor ****
        /// <summary>
        /// Constructor
        /// </summary>
        public Cms1500Claim()
        {
            // pCancel and pStatusPercentageComplete are static, so constructing any instance
            // clears the cancel flag and progress that every other instance sees.
            logMessage("inside constructor");
            pCancel = false;
            pStatusPercentageComplete = 0;
            pStatusMessage = null;
            records = 0;
            logMessage("successfully out from constructor");
        }
        #endregion

        #region **** Start Operation ****
        /// <summary>
        /// Watcher loop run on the background thread. Once a second it checks whether a cancel is
        /// pending while progress is below 100, and if so it calls funcExit. The loop has no normal
        /// exit and ends only when its thread is aborted, either by funcExit or by Start's finally.
        /// </summary>
        protected static void funcProperties()
        {
            try
            {
                while (true)
                {
                    // Once progress reaches 100, a cancel request is ignored. With 4 rows,
                    // progress goes 25, 50, 75, 100, so a cancel set after the fourth row no
                    // longer stops the job.
                    if (pCancel && pStatusPercentageComplete < 100)
                    {
                        funcExit();
                    }

                    // Polling at one-second steps means a cancel can take up to about a second to
                    // act.
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }
            }
            catch (Exception e)
            {
                // A ThreadAbortException also lands here and is logged. The runtime raises it
                // again when this catch ends, so the watcher thread still terminates.
                logMessage(e.Message);
            }
        }
        #endregion

        #region **** Abort Operation ****
        /// <summary>
        /// First aborts mainThread, the thread running Start. That raises ThreadAbortException
        /// there, which Start's outer catch handles like any failure: it rolls back transMain,
        /// writes a 'CMS1500' error report and then runs finally. funcExit then aborts the calling
        /// thread, which is the watcher when called from funcProperties.
        /// </summary>
        public static void funcExit()
        {
            // The ThreadAbortException produced by aborting the current thread is caught below so
            // that nothing is logged. The runtime re-raises it after the catch, so the thread
            // still ends.
            try
            {
                // Now abort the main thread
                mainThread.Abort();

                // When mainThread aborts, the thread need to be aborted which is created in the job
                // to get the properties and abort the job

                Thread.CurrentThread.Abort();
            }

            catch (ThreadAbortException)
            {
                // to prevent error message appearing in log file 
            }
        }
        #endregion

        #region Supporting functions
        /// <summary>
        /// Returns one address string, trimmed, uppercased and with quotes doubled. An empty
        /// Address1 yields Address2, and an empty Address2 yields Address1. When both are present,
        /// the flag chooses between both parts joined by CRLF and Address1 alone. Example: "12 Main
        /// St" and "Suite 4" give "12 MAIN ST\r\nSUITE 4" with the flag true and "12 MAIN ST" with
        /// it false. Emptiness is tested before trimming, and null inputs throw.
        /// </summary>
        private string getGroupedAddress(string sAddress1, string sAddress2, bool bFlagPayerAddress)
        {
            if (sAddress1 == "")
            {
                return (sAddress2.Trim().ToUpper().Replace("'", "''"));
            }
            else
            {
                if (sAddress2 == "")
                {
                    return (sAddress1.Trim().ToUpper().Replace("'", "''"));
                }
                else
                {
                    if (bFlagPayerAddress)
                    {
                        return (sAddress1.Trim().ToUpper().Replace("'", "''") + "\r\n" + sAddress2.Trim().ToUpper().Replace("'", "''"));
                    }
                    else
                    {
                        return (sAddress1.Trim().ToUpper().Replace("'", "''"));
                    }
                }
            }
        }
        /// <summary>
        /// Formats a date string for the form as "MM DD YY". For example, month 3, day 7 and a year
        /// ending in 24 give "03 07 24". Empty input returns "". Unparseable input throws
        /// FormatException, which the per-row catch in Start turns into an error report.
        /// </summary>
        private string convertDateToStringDate(string dDate)
        {
            if (dDate != "")
            {
                int iMonth;
                // DateTime.Parse reads the text using the current culture's date rules.
                DateTime dConvertDate = DateTime.Parse(dDate);
                string sDate;
                string sMonth = "";

                iMonth = dConvertDate.Month;
                sDate = dConvertDate.Day.ToString();
                sMonth = iMonth.ToString();

                // Pads month and day to two digits, so month 3 becomes "03" and day 12 stays "12".
                if (dConvertDate.Month < 10)
                {
                    sMonth = "0" + iMonth.ToString();
                }

                if (dConvertDate.Day < 10)
                {
                    sDate = "0" + sDate;
                }

                // Substring(2) keeps the last two digits of a four-digit year.
                return sMonth + " " + sDate + " " + dConvertDate.Year.ToString().Substring(2);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Same as convertDateToStringDate but keeps the full year, giving "MM DD YYYY". It is used
        /// for the patient, insured and other insured birth dates.
        /// </summary>
        private string convertBirthDateToStringDate(string dDate)
        {
            if (dDate != "")
            {
                int iMonth;
                DateTime dConvertDate = DateTime.Parse(dDate);
                string sDate;
                string sMonth = "";

                iMonth = dConvertDate.Month;
                sDate = dConvertDate.Day.ToString();
                sMonth = iMonth.ToString();

                if (dConvertDate.Month < 10)
                {
                    sMonth = "0" + iMonth.ToString();
                }

                if (dConvertDate.Day < 10)
                {
                    sDate = "0" + sDate;
                }

                return sMonth + " " + sDate + " " + dConvertDate.Year.ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Returns an error text when the value is empty after trimming, otherwise "". Callers
        /// treat any non-empty result as a failed check: they pass it to LogError and skip the row.
        /// A null value throws.
        /// </summary>
        private string ValidateField(string sFieldName, string sFieldValue)
        {
            if (sFieldValue.Trim() == "")
            {
                return "Value of field " + sFieldName + " is empty.";
            }

            return "";
        }
        /// <summary>
        /// Records one validation failure as a header in eReportDetails with reportNumber 'Scrub'
        /// and a detail in eReportRows with flag 'E', linked by ReportDetailGUID. Each insert runs
        /// on its own connection and transaction, so the header is already committed before the
        /// detail is tried, and a failing detail insert leaves the header in place. The batch id,
        /// superbill id and message travel as parameters.
        /// </summary>
        private void LogError(string ErrorMessage, string sSuperbillUid, string sClaimbatchUid)
        {

            logMessage("Inside LogError Function");

            if (Cms1500ClmConnectionString != "")
            {

                Guid ReportDetailGUID = Guid.NewGuid();
                string sSqlString;

                using (SqlConnection oErrSqlConnection = new SqlConnection(Cms1500ClmConnectionString))
                {
                    oErrSqlConnection.Open();
                    SqlTransaction ErrTransMain = oErrSqlConnection.BeginTransaction();

                    // A null or empty batch id selects the variant that leaves ClaimBatchUid out
                    // of the column list.
                    bool bHasClaimbatchUid = sClaimbatchUid != null && sClaimbatchUid != "";
                    if (bHasClaimbatchUid)
                    {
                        sSqlString = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber, ClaimBatchUid) VALUES('" + ReportDetailGUID.ToString() + "',Getdate(), 'Scrub',@ClaimBatchUid )";
                    }
                    else
                    {
                        sSqlString = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + ReportDetailGUID.ToString() + "',Getdate(), 'Scrub')";
                    }

                    SqlCommand errCommand = new SqlCommand(sSqlString, oErrSqlConnection) { CommandType = CommandType.Text, Transaction = ErrTransMain };
                    if (bHasClaimbatchUid)
                    {
                        errCommand.Parameters.AddWithValue("@ClaimBatchUid", sClaimbatchUid);
                    }

                    errCommand.ExecuteNonQuery();
                    errCommand.Dispose();

                    ErrTransMain.Commit();
                    ErrTransMain.Dispose();
                    oErrSqlConnection.Close();
                }

                using (SqlConnection oErrSqlConnection2 = new SqlConnection(Cms1500ClmConnectionString))
                {
                    oErrSqlConnection2.Open();
                    SqlTransaction ErrTransMain2 = oErrSqlConnection2.BeginTransaction();

                    // Uses ReportDetailGUID from the first insert to link the detail to its
                    // header. The ClaimReportStatusUid literal is the same fixed value that
                    // Start's error paths write.
                    sSqlString = "INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, ClaimReportStatusUid, superbillUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + ReportDetailGUID.ToString() + "', '00000000-0000-0000-0000-000000000010', @SuperbillUid, @ErrorDescription, '', 'E')";

                    SqlCommand errCommand2 = new SqlCommand(sSqlString, oErrSqlConnection2) { CommandType = CommandType.Text, Transaction = ErrTransMain2 };
                    // The null-coalescing operator sends "" instead of a null parameter when the
                    // superbill id or message is null.
                    errCommand2.Parameters.AddWithValue("@SuperbillUid", sSuperbillUid ?? "");
                    errCommand2.Parameters.AddWithValue("@ErrorDescription", ErrorMessage ?? "");

                    errCommand2.ExecuteNonQuery();
                    errCommand2.Dispose();

                    ErrTransMain2.Commit();
                    ErrTransMain2.Dispose();
                    oErrSqlConnection2.Close();
                }

            }
        }
        /// <summary>
        /// Fills the billing fields from the Corporation row matching the given id, reading name,
        /// address parts and phone out of its XML columns. COALESCE turns missing XML nodes into
        /// ''. If no row matches, the fields keep the empty values Start set before the call. The
        /// transaction only wraps this read and is committed.
        /// </summary>
        private void ProviderBillingInformation(string ClaimProviderCorporationUid)
        {
            SqlDataReader drProviderInfo;

            using (SqlConnection oSqlConnectionProviderInfo = new SqlConnection(Cms1500ClmConnectionString))
            {
                oSqlConnectionProviderInfo.Open();

                SqlTransaction transProviderInfo = oSqlConnectionProviderInfo.BeginTransaction();
                SqlCommand dbCommandProviderInfo = new SqlCommand(
                    "SELECT TOP 1 c.Name, " +
                    "COALESCE(c.Address.value('(/Address/Address1)[1]', 'VARCHAR(100)'), '') AS Address1, " +
                    "COALESCE(c.Address.value('(/Address/Address2)[1]' ,'VARCHAR(100)'), '') AS Address2, " +
                    "COALESCE(c.Address.value('(/Address/City)[1]', 'VARCHAR(100)'), '') AS City, " +
                    "COALESCE(c.Address.value('(/Address/State)[1]', 'VARCHAR(100)'), '') AS State, " +
                    " COALESCE(c.Address.value('(/Address/Zip)[1]', 'VARCHAR(100)'), '') AS Zip,  " +
                    "COALESCE(c.Phone1.value('(/Phone/PhoneNumber)[1]', 'VARCHAR(100)'), '') AS PhoneNumber" +
                    " From Corporation c " +
                    "WHERE c.CorporationUid = @CorporationUid",
                   oSqlConnectionProviderInfo);

                dbCommandProviderInfo.Parameters.AddWithValue("@CorporationUid", ClaimProviderCorporationUid.ToString());
                dbCommandProviderInfo.CommandType = CommandType.Text;
                dbCommandProviderInfo.Transaction = transProviderInfo;
                drProviderInfo = dbCommandProviderInfo.ExecuteReader();

                // TOP 1 limits the reader to at most one row, so the loop body runs once or not at
                // all.
                if (drProviderInfo.HasRows)
                {
                    while (drProviderInfo.Read())
                    {
                        sBillingName = drProviderInfo["Name"].ToString();
                        sBillingAddress = drProviderInfo["Address1"].ToString() + " " + drProviderInfo["Address2"].ToString();
                        // For example, City "C", State "ST", Zip "12345" and phone "5551234" give
                        // "C ST 12345 5551234". If every part is empty, trimming leaves "".
                        sBillingCSZ = drProviderInfo["City"].ToString() + " " + drProviderInfo["State"].ToString() + " " + drProviderInfo["Zip"].ToString() + " " + drProviderInfo["PhoneNumber"].ToString();

                        sBillingName = sBillingName.ToUpper().Trim().Replace("'", "''");
                        sBillingAddress = sBillingAddress.ToUpper().Trim().Replace("'", "''");
                        sBillingCSZ = sBillingCSZ.ToUpper().Trim().Replace("'", "''");
                    }
                }

                drProviderInfo.Close();
                dbCommandProviderInfo.Dispose();

                transProviderInfo.Commit();
                transProviderInfo.Dispose();
                oSqlConnectionProviderInfo.Close();
            }
        }

        /// <summary>
        /// Implementing Billing settings into the CMS1500
        /// </summary>
        private void BillingInformation()
        {
            // Same as ProviderBillingInformation but reads the PracticeSettings table, using its
            // MainAddress and MainPhone XML columns. The query has no filter or ORDER BY, so TOP 1
            // takes whichever row the server returns first.
            SqlDataReader drBillingInfo;

            using (SqlConnection oSqlConnectionBillingInfo = new SqlConnection(Cms1500ClmConnectionString))
            {
                oSqlConnectionBillingInfo.Open();
                SqlTransaction transBillingInfo = oSqlConnectionBillingInfo.BeginTransaction();
                SqlCommand dbCommandBillingInfo = new SqlCommand(
                     "SELECT TOP 1 p.Name, " +
                     "COALESCE(p.MainAddress.value('(/Address/Address1)[1]', 'VARCHAR(100)'), '') AS Address1, " +
                     "COALESCE(p.MainAddress.value('(/Address/Address2)[1]', 'VARCHAR(100)'), '') AS Address2, " +
                     "COALESCE(p.MainAddress.value('(/Address/City)[1]', 'VARCHAR(100)'), '') AS City, " +
                     "COALESCE(p.MainAddress.value('(/Address/State)[1]', 'VARCHAR(100)'), '') AS State, " +
                     " COALESCE(p.MainAddress.value('(/Address/Zip)[1]', 'VARCHAR(100)'), '') AS Zip,  " +
                     "COALESCE(p.MainPhone.value('(/Phone/PhoneNumber)[1]', 'VARCHAR(100)'), '') AS PhoneNumber" +
                     " From PracticeSettings p ",
                     oSqlConnectionBillingInfo);
                dbCommandBillingInfo.CommandType = CommandType.Text;
                dbCommandBillingInfo.Transaction = transBillingInfo;
                drBillingInfo = dbCommandBillingInfo.ExecuteReader();

                if (drBillingInfo.HasRows)
                {
                    while (drBillingInfo.Read())
                    {
                        sBillingName = drBillingInfo["Name"].ToString();
                        sBillingAddress = drBillingInfo["Address1"].ToString() + " " + drBillingInfo["Address2"].ToString();
                        sBillingCSZ = drBillingInfo["City"].ToString() + " " + drBillingInfo["State"].ToString() + " " + drBillingInfo["Zip"].ToString() + " " + drBillingInfo["PhoneNumber"].ToString();

                        sBillingName = sBillingName.ToUpper().Trim().Replace("'", "''");
                        sBillingAddress = sBillingAddress.ToUpper().Trim().Replace("'", "''");
                        sBillingCSZ = sBillingCSZ.ToUpper().Trim().Replace("'", "''");
                    }
                }
                drBillingInfo.Close();
                dbCommandBillingInfo.Dispose();
                transBillingInfo.Commit();
                transBillingInfo.Dispose();
                oSqlConnectionBillingInfo.Close();
            }
        }
        #endregion

        #region Implementing IServiceTask

        #region ** Canceling the job **
        /// <summary>
        /// Reads and writes the static pCancel, so cancelling through any instance reaches the
        /// running job, and the watcher acts on it within about a second.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return pCancel;
            }
            set
            {
                Cms1500Claim.pCancel = value;
            }
        }
        #endregion

        #region ** Posting Charges Start Operation **
        /// <summary>
        /// Generates CMS1500 claims for the given claim batches and inserts the records into
        /// the cms1500Claim and cms1500claimprocs tables.
        /// </summary>
        public object Start(object[] parameters, IContext[] contexts)
        {
            // Start returns a HybridDictionary holding InsertedClaimCount. parameters[0] must be a
            // Guid[]. If there is a parameters[1], its text is appended to the stored procedure
            // call, and when it parses to 2 it switches how the paid and balance columns are
            // filled. ProcValue tracks the superbillID that the error paths report.
            string ProcValue = "";
            DBContext odbContext = null;
            ClientRuntimeContext oClientRuntimeContext = null;
            StringBuilder sb;

            // Picks up the DBContext and ClientRuntimeContext and stops scanning once both have
            // been found. If several DBContexts appear before that point, the last one seen is
            // used.
            foreach (IContext ioContext in contexts)
            {
                if (ioContext != null && ioContext is DBContext)
                {
                    odbContext = (DBContext)ioContext;
                }
                else if (ioContext != null && ioContext is ClientRuntimeContext)
                {
                    oClientRuntimeContext = (ClientRuntimeContext)ioContext;
                    if (oClientRuntimeContext.User.UserGuid != Guid.Empty)
                    {
                        Guid oCurrentUserGuid = oClientRuntimeContext.User.UserGuid;
                    }
                }
                if (odbContext != null && oClientRuntimeContext != null)
                {
                    break;
                }
            }
            // Thrown before the watcher thread is started and before the try block, so there is
            // nothing to clean up.
            if (odbContext == null)
            {
                throw new System.Exception("PostCharges: Started without DBContext");
            }
            // The watcher has to exist before the try block because the finally block aborts it
            // unconditionally. As a background thread, it does not keep the process alive.
            Cms1500Claim.mainThread = Thread.CurrentThread;
            Cms1500Claim.thread = new Thread(funcProperties);
            Cms1500Claim.thread.IsBackground = true;
            Cms1500Claim.thread.Start();
            // This cast happens outside the try block. A parameter of the wrong type therefore
            // reaches the caller directly, without error-report rows and without the finally
            // block's cleanup.
            oBatchGuids = (Guid[])parameters[0];

            sb = new StringBuilder();
            try
            {
                logMessage("inside try block id :" + parameters[0].ToString());
                // Every helper and every per-claim connection reads this static, so it must be set
                // before any of them runs.
                Cms1500ClmConnectionString = odbContext.ConnectString;
                logMessage("After getting conn string");
                #region ** Logging in system Event **
                // This connection and transMain serve only the batch queries; each claim is
                // written on its own connection.
                oSqlConnection = new SqlConnection(Cms1500ClmConnectionString);
                oSqlConnection.Open();
                logMessage("Creating connection");
                transMain = oSqlConnection.BeginTransaction();
                ClaimfileGUID = Guid.NewGuid();
                log = null;
                log = new EventLogger(ClaimfileGUID, oSqlConnection);
                logMessage("after creating log obj");
                #endregion

                #region **** Storing values in temp tables and updating SuperBill Table ****
                int ClaimbatchGuidCount = 0;
                int xmlNodeCount = 0;

                ClaimbatchGuidCount = oBatchGuids.Length;

                // An empty batch array skips all work, and Start returns an InsertedClaimCount of
                // 0.
                if (ClaimbatchGuidCount > 0)
                {
                    // Collects, across all batches, the SQL text of each claim's header insert as
                    // INSERT elements and each procedure insert as INSERTProc elements under root.
                    XmlDocument AllQueryXMLDoc = new XmlDocument();
                    AllQueryXMLDoc.LoadXml("<?xml version='1.0'?><root></root>");

                    for (int qindex = 0; qindex < ClaimbatchGuidCount; qindex++)
                    {
                        logMessage("inside for loop");
                        XmlDocument TransformedXMLDoc = new XmlDocument();
                        TransformedXMLDoc.LoadXml("<?xml version='1.0'?><root></root>");
                        string sStorefProc = null;
                        logMessage("after creating xml doc");

                        // parameters[1] is appended unquoted as a second argument. For batch G and
                        // a parameter of 2, the text becomes TORVOMEXGetClaimXML 'G', 2.
                        if (parameters.Length > 1)
                        {
                            sStorefProc = "TORVOMEXGetClaimXML '" + oBatchGuids[qindex].ToString() + "', " + parameters[1]?.ToString();
                        }
                        else
                        {
                            sStorefProc = "TORVOMEXGetClaimXML '" + oBatchGuids[qindex].ToString() + "'";
                        }
                        
                        SqlCommand QueryCommand = new SqlCommand(sStorefProc, oSqlConnection);
                        QueryCommand.CommandType = CommandType.Text;
                        QueryCommand.Transaction = transMain;

                        // ExecuteXmlReader expects the query to return XML. It runs inside
                        // transMain on the main connection.
                        XmlReader QueryXmlReader = QueryCommand.ExecuteXmlReader();
                        logMessage("after executing xmlreader");

                        // ReadNode consumes one top-level node per call and advances the reader,
                        // which ends the loop at EOF. The cast assumes each top-level node is an
                        // element. Wrapping all of them under root lets the search below find
                        // every row element.
                        QueryXmlReader.MoveToContent();
                        while (!QueryXmlReader.EOF)
                        {
                            System.Xml.XmlElement xElmnt = (System.Xml.XmlElement)TransformedXMLDoc.ReadNode(QueryXmlReader);

                            TransformedXMLDoc.DocumentElement.AppendChild(xElmnt);
                            logMessage("inside while loop");

                        }
                        logMessage("after while loop");
                        XmlNodeList xmlQueryNodeList;
                        // Each row element is one procedure line. Rows of one superbill must be
                        // adjacent, because grouping compares each row with its NextSibling's
                        // superbillID.
                        xmlQueryNodeList = TransformedXMLDoc.DocumentElement.SelectNodes("//row");

                        xmlNodeCount = 0;
                        cyviRix.Framework.Util.Logging.LogWarning(logger, "Processing " + xmlQueryNodeList.Count.ToString() + " Node(s) returned by '" + QueryCommand.CommandText + "'...");
                        logMessage("xmlcount:" + xmlQueryNodeList.Count);
                        if (xmlQueryNodeList.Count > 0)
                        {
                            // FirstNode is the cursor into the rows. The Box 24 loop moves it
                            // forward to consume a claim's further lines.
                            XmlNode FirstNode = xmlQueryNodeList.Item(0);
                            // Scratch string reused for names, phone numbers, codes and validation
                            // results, and also as the "-1" marker for a dropped claim. Each use
                            // resets or overwrites it first.
                            string strInsuredIDNumber = "";

                            // Each pass builds one claim. The Box 24 loop also advances
                            // xmlNodeCount over the claim's extra lines, so the next pass starts
                            // at the first row of the next superbill.
                            for (xmlNodeCount = 0; xmlNodeCount < xmlQueryNodeList.Count; xmlNodeCount++)
                            {
                                // Any exception while building or inserting this claim, such as a
                                // missing attribute, an unparseable date or a bad charge, goes to
                                // the catch below, which writes an error report; processing then
                                // resumes with the next row.
                                try
                                {
                                    CMS1500ClaimUId = Guid.NewGuid();

                                    if (xmlQueryNodeList.Count > 0)
                                    {
                                        // Adds 100 divided by the row count using integer
                                        // division. With 3 rows, the total reaches 99, not 100.
                                        pStatusPercentageComplete += (100 / xmlQueryNodeList.Count);
                                    }

                                    // Re-seats the cursor from the index, because the previous
                                    // claim's Box 24 loop may have left FirstNode on a later row.
                                    FirstNode = xmlQueryNodeList.Item(xmlNodeCount);
                                    sb = new StringBuilder();
                                    cyviRix.Framework.Util.Logging.LogWarning(logger, "Processing Node '" + xmlNodeCount.ToString() + "' Claim ExternalID '" + FirstNode.Attributes["superbillID"].Value + "...");

                                    logMessage("after creating string builder obj");
                                    // The header is a bare value list: the final INSERT has no
                                    // column names, so every Append below must keep the exact
                                    // column order of cms1500Claim. It starts with the claim GUID
                                    // and the superbillID.
                                    sb.Append("'" + CMS1500ClaimUId.ToString() + "','" + FirstNode.Attributes["superbillID"].Value.Replace("'", "''") + "'");
                                    ProcValue = FirstNode.Attributes["superbillID"].Value;
                                    // An empty BOX1 defaults to '6'.
                                    if (FirstNode.Attributes["BOX1"].Value != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["BOX1"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",'6'");
                                    }

                                    logMessage("appended Ist element");


                                    // A missing payerMemberID logs an error and skips only this
                                    // row. Any further rows of the same superbill are then each
                                    // taken up as a claim of their own and checked again.
                                    strInsuredIDNumber = ValidateField("Payer MemberID", FirstNode.Attributes["payerMemberID"].Value.Trim());
                                    if (strInsuredIDNumber != "")
                                    {
                                        LogError(strInsuredIDNumber, FirstNode.Attributes["superbillID"].Value, oBatchGuids[qindex].ToString());
                                        continue;
                                    }
                                    sb.Append(",'" + FirstNode.Attributes["payerMemberID"].Value.Replace("'", "''") + "'");

                                    // Builds the patient name as "LAST SUFFIX, FIRST MIDDLE". For
                                    // example, L, S, F and M give "L S, F M". If LastName is
                                    // empty, the scratch string still holds "" from the passed
                                    // validation, so the name column is empty.
                                    if (FirstNode.Attributes["LastName"].Value != "")
                                    {
                                        strInsuredIDNumber = FirstNode.Attributes["LastName"].Value;
                                        if (FirstNode.Attributes["Suffix"].Value != "")
                                        {
                                            strInsuredIDNumber += " " + FirstNode.Attributes["Suffix"].Value;
                                        }
                                        strInsuredIDNumber += ",";
                                        if (FirstNode.Attributes["FirstName"].Value != "")
                                        {
                                            strInsuredIDNumber += " " + FirstNode.Attributes["FirstName"].Value;
                                        }
                                        if (FirstNode.Attributes["Middle"].Value != "")
                                        {
                                            strInsuredIDNumber += " " + FirstNode.Attributes["Middle"].Value;
                                        }
                                    }

                                    sb.Append(",'" + strInsuredIDNumber.Trim().ToUpper().Replace("'", "''") + "'");

                                    // The patient birth date uses the four-digit year format.
                                    sb.Append(",'" + convertBirthDateToStringDate(FirstNode.Attributes["Birthdate"].Value) + "'");

                                    sb.Append(",'" + FirstNode.Attributes["Gender"].Value.Replace("'", "''") + "'");

                                    logMessage("before insured's name");

                                    // The insured's name is "SAME" when the relation is self.
                                    // Otherwise it is "LAST, FIRST MIDDLE" from the CB0 fields, or
                                    // empty when CB0LastName is empty.
                                    strInsuredIDNumber = "";
                                    if (FirstNode.Attributes["relationToInsured"].Value.ToLower() == "self")
                                    {
                                        strInsuredIDNumber = "SAME";
                                    }
                                    else if (FirstNode.Attributes["CB0LastName"].Value != "" && strInsuredIDNumber == "")
                                    {
                                        strInsuredIDNumber = FirstNode.Attributes["CB0LastName"].Value;

                                        if (FirstNode.Attributes["CB0FirstName"].Value != "")
                                        {
                                            strInsuredIDNumber += ", " + FirstNode.Attributes["CB0FirstName"].Value;
                                        }
                                        if (FirstNode.Attributes["CB0Middle"].Value != "")
                                        {
                                            strInsuredIDNumber += " " + FirstNode.Attributes["CB0Middle"].Value;
                                        }
                                    }

                                    sb.Append(",'" + strInsuredIDNumber.Trim().ToUpper().Replace("'", "''") + "'");

                                    // With the flag false, only Address1 is written, or Address2
                                    // when Address1 is empty.
                                    sb.Append(",'" + getGroupedAddress(FirstNode.Attributes["Address1"].Value, FirstNode.Attributes["Address2"].Value, false).Trim() + "'");

                                    sb.Append(",'" + FirstNode.Attributes["City"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    sb.Append(",'" + FirstNode.Attributes["State"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    sb.Append(",'" + FirstNode.Attributes["Zip"].Value.Replace("'", "''") + "'");

                                    strInsuredIDNumber = "";
                                    // Replaces parentheses with spaces. If the result is 8
                                    // characters or fewer, it is prefixed with five spaces.
                                    // "(555)1234" becomes " 555 1234", which is 9 characters and
                                    // stays as is. "555-1234" is 8 characters and becomes "
                                    // 555-1234".
                                    strInsuredIDNumber = FirstNode.Attributes["dayPhone"].Value.ToString().Trim();
                                    if (strInsuredIDNumber != "")
                                    {
                                        strInsuredIDNumber = strInsuredIDNumber.Replace("(", " ");
                                        strInsuredIDNumber = strInsuredIDNumber.Replace(")", " ");

                                        if (strInsuredIDNumber.Length <= 8 && strInsuredIDNumber != "")
                                        {
                                            strInsuredIDNumber = "     " + strInsuredIDNumber;
                                        }
                                    }
                                    sb.Append(",'" + strInsuredIDNumber.Replace("'", "''") + "'");

                                    logMessage("before relationtoinsured");
                                    // Maps the relation to a one-letter code: self gives I, spouse
                                    // gives S, and each listed child-like relation gives C. Any
                                    // other value, including an empty one, gives O.
                                    switch (FirstNode.Attributes["relationToInsured"].Value.ToLower())
                                    {

                                        case "self":
                                            sb.Append(",'I'");
                                            break;
                                        case "spouse":
                                            sb.Append(",'S'");
                                            break;
                                        case "ward":
                                            sb.Append(",'C'");
                                            break;
                                        case "dependent of a minor dependent":
                                            sb.Append(",'C'");
                                            break;
                                        case "stepson or stepdaughter":
                                            sb.Append(",'C'");
                                            break;
                                        case "foster child":
                                            sb.Append(",'C'");
                                            break;
                                        case "grandson or granddaughter":
                                            sb.Append(",'C'");
                                            break;
                                        case "child":
                                            sb.Append(",'C'");
                                            break;
                                        case "natural child":
                                            sb.Append(",'C'");
                                            break;
                                        case "adopted child":
                                            sb.Append(",'C'");
                                            break;
                                        case "nephew or niece":
                                            sb.Append(",'C'");
                                            break;

                                        default:
                                            sb.Append(",'O'");
                                            break;
                                    }

                                    strInsuredIDNumber = "";
                                    // When the insured's address, city, state, zip and phone all
                                    // match the patient's, a single space marks the match.
                                    // Address, city and state are compared uppercased and trimmed;
                                    // zip and phone must match exactly. On a match, the five
                                    // insured columns become 'SAME' and blanks, or all blanks when
                                    // the patient has no address. Otherwise the CB0 values are
                                    // written.
                                    if (getGroupedAddress(FirstNode.Attributes["Address1"].Value, FirstNode.Attributes["Address2"].Value, false).Trim() == getGroupedAddress(FirstNode.Attributes["CB0Address1"].Value, FirstNode.Attributes["CB0Address2"].Value, false).Trim()
                                        && FirstNode.Attributes["City"].Value.ToUpper().Trim() == FirstNode.Attributes["CB0City"].Value.ToUpper().Trim()
                                        && FirstNode.Attributes["State"].Value.ToUpper().Trim() == FirstNode.Attributes["CB0State"].Value.ToUpper().Trim()
                                        && FirstNode.Attributes["Zip"].Value == FirstNode.Attributes["CB0Zip"].Value
                                        && FirstNode.Attributes["dayPhone"].Value == FirstNode.Attributes["CB0Phone"].Value)
                                    {
                                        strInsuredIDNumber = " ";
                                    }

                                    if (strInsuredIDNumber == "")
                                    {
                                        sb.Append(",'" + getGroupedAddress(FirstNode.Attributes["CB0Address1"].Value, FirstNode.Attributes["CB0Address2"].Value, false).Trim() + "'");
                                        sb.Append(",'" + FirstNode.Attributes["CB0City"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        sb.Append(",'" + FirstNode.Attributes["CB0State"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        sb.Append(",'" + FirstNode.Attributes["CB0Zip"].Value.Replace("'", "''") + "'");

                                        strInsuredIDNumber = "";
                                        // Applies the same parenthesis and padding rule as the
                                        // patient phone, but without trimming, so surrounding
                                        // spaces count toward the 8-character limit.
                                        strInsuredIDNumber = FirstNode.Attributes["CB0Phone"].Value.ToString();
                                        if (strInsuredIDNumber != "")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber.Replace("(", " ");
                                            strInsuredIDNumber = strInsuredIDNumber.Replace(")", " ");

                                            if (strInsuredIDNumber.Length <= 8 && strInsuredIDNumber != "")
                                            {
                                                strInsuredIDNumber = "     " + strInsuredIDNumber;
                                            }
                                        }
                                        sb.Append(",'" + strInsuredIDNumber.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        if (getGroupedAddress(FirstNode.Attributes["Address1"].Value, FirstNode.Attributes["Address2"].Value, false).Trim() != "")
                                        {
                                            sb.Append(",'SAME', '', '', '', ''");
                                        }
                                        else
                                        {
                                            sb.Append(",'', '', '', '', ''");
                                        }
                                    }

                                    logMessage("before maritalstatus");
                                    // single gives S, married gives M, and anything else,
                                    // including empty, gives O.
                                    switch (FirstNode.Attributes["PersonMaritalStatus"].Value.ToLower())
                                    {
                                        case "single":
                                            sb.Append(",'S'");
                                            break;
                                        case "married":
                                            sb.Append(",'M'");
                                            break;
                                        default:
                                            sb.Append(",'O'");
                                            break;
                                    }

                                    logMessage("before personemploymentstatus");
                                    // Employment status "1", "2" and "3" map to E, F and P; any
                                    // other value gives an empty column.
                                    switch (FirstNode.Attributes["PersonEmployementStatus"].Value.ToLower())
                                    {
                                        case "1":
                                            sb.Append(",'E'");
                                            break;
                                        case "2":
                                            sb.Append(",'F'");
                                            break;
                                        case "3":
                                            sb.Append(",'P'");
                                            break;
                                        default:
                                            sb.Append(",''");
                                            break;
                                    }

                                    logMessage("before IInd insured's name");


                                    // Builds the other insured's name as "LAST, FIRST MIDDLE" from
                                    // the D2 fields, or "" when D2LastName is empty.
                                    if (FirstNode.Attributes["D2LastName"].Value != "")
                                    {
                                        strInsuredIDNumber = FirstNode.Attributes["D2LastName"].Value + ",";
                                        if (FirstNode.Attributes["D2FirstName"].Value != "")
                                        {
                                            strInsuredIDNumber += " " + FirstNode.Attributes["D2FirstName"].Value;
                                        }
                                        if (FirstNode.Attributes["D2Middle"].Value != "")
                                        {
                                            strInsuredIDNumber += " " + FirstNode.Attributes["D2Middle"].Value;
                                        }

                                    }
                                    else
                                    {
                                        strInsuredIDNumber = "";
                                    }

                                    sb.Append(",'" + strInsuredIDNumber.ToUpper().Trim().Replace("'", "''") + "'");

                                    sb.Append(",'" + FirstNode.Attributes["D2PayerGroupID"].Value.Replace("'", "''") + "'");

                                    // The D2 gender is written only together with a D2 birth date.
                                    // Without a birth date, both columns are empty.
                                    if (FirstNode.Attributes["D2BirthDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertBirthDateToStringDate(FirstNode.Attributes["D2BirthDate"].Value) + "'");
                                        sb.Append(",'" + FirstNode.Attributes["D2Gender"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",'',''");
                                    }

                                    sb.Append(",'" + FirstNode.Attributes["D2Employer"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                    // The plan name comes first, then the payer name, then empty.
                                    if (FirstNode.Attributes["D2PlanName"].Value != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["D2PlanName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else if (FirstNode.Attributes["D2PayerName"].Value != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["D2PayerName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    // employment gives E, auto accident gives A, other accident
                                    // gives O, and any other value gives empty.
                                    switch (FirstNode.Attributes["conditionType"].Value.ToLower())
                                    {
                                        case "employment":
                                            sb.Append(",'E'");
                                            break;
                                        case "auto accident":
                                            sb.Append(",'A'");
                                            break;
                                        case "other accident":
                                            sb.Append(",'O'");
                                            break;

                                        default:
                                            sb.Append(",''");
                                            break;
                                    }
                                    sb.Append(",'" + FirstNode.Attributes["accidentState"].Value.Replace("'", "''") + "'");

                                    // The quotes are doubled before the check. A medicare plan
                                    // with an empty group number gets "NONE".
                                    strInsuredIDNumber = FirstNode.Attributes["payerGroupID"].Value.Replace("'", "''");
                                    if (FirstNode.Attributes["planType"].Value.ToLower() == "medicare" && strInsuredIDNumber == "")
                                    {
                                        strInsuredIDNumber = "NONE";
                                    }
                                    sb.Append(",'" + strInsuredIDNumber + "'");

                                    if (FirstNode.Attributes["CB0BirthDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertBirthDateToStringDate(FirstNode.Attributes["CB0BirthDate"].Value) + "'");
                                        sb.Append(",'" + FirstNode.Attributes["CB0Gender"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",'',''");
                                    }

                                    sb.Append(",'" + FirstNode.Attributes["CB0Employer"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                    // When planName is empty, payerName is required. If it is also
                                    // empty, the row is logged through LogError and skipped.
                                    if (FirstNode.Attributes["planName"].Value != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["planName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        strInsuredIDNumber = ValidateField("Payer Name", FirstNode.Attributes["payerName"].Value.Trim());
                                        if (strInsuredIDNumber != "")
                                        {
                                            LogError(strInsuredIDNumber, FirstNode.Attributes["superbillID"].Value, oBatchGuids[qindex].ToString());
                                            continue;
                                        }

                                        sb.Append(",'" + FirstNode.Attributes["payerName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }

                                    // '1' when a second insurance id is present, otherwise '0'.
                                    if (FirstNode.Attributes["patientInsurance2ID"].Value != "")
                                    {
                                        sb.Append(",'1'");
                                    }
                                    else
                                    {
                                        sb.Append(",'0'");
                                    }

                                    // A fixed signature text, followed by the service date as its
                                    // date. The assignment signature is filled only when
                                    // authorizeAssignment is exactly "1".
                                    sb.Append(",'SIGNATURE ON FILE'");

                                    sb.Append(",'" + convertDateToStringDate(FirstNode.Attributes["serviceDate"].Value) + "'");
                                    if (FirstNode.Attributes["authorizeAssignment"].Value == "1")
                                    {
                                        sb.Append(",'SIGNATURE ON FILE'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    // Each optional date below is converted to "MM DD YY" when
                                    // present and left empty otherwise.
                                    if (FirstNode.Attributes["onsetCurrentDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertDateToStringDate(FirstNode.Attributes["onsetCurrentDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    if (FirstNode.Attributes["onsetFirstDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertDateToStringDate(FirstNode.Attributes["onsetFirstDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    if (FirstNode.Attributes["noWorkFromDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertDateToStringDate(FirstNode.Attributes["noWorkFromDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }
                                    if (FirstNode.Attributes["noWorkToDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertDateToStringDate(FirstNode.Attributes["noWorkToDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    strInsuredIDNumber = "";

                                    // Referring provider: rProvider with its first name and UPIN
                                    // when present. Otherwise, when xrayYN is true, the billing
                                    // provider's name with bProviderUPIN. Otherwise two empty
                                    // columns.
                                    Parser = new CodeParser();
                                    bool xrayYN = false;
                                    Parser.Codes = FirstNode.Attributes["codes"].Value;

                                    if (Parser.IsCodePresent(FirstNode.Attributes["CPTCode"].Value))
                                    {
                                        xrayYN = true;
                                    }
                                    if (FirstNode.Attributes["rProvider"].Value.Trim() != "")
                                    {
                                        strInsuredIDNumber = FirstNode.Attributes["rProvider"].Value;
                                        if (FirstNode.Attributes["rProviderFN"].Value != "")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + ", " + FirstNode.Attributes["rProviderFN"].Value;
                                        }
                                        sb.Append(",'" + strInsuredIDNumber.ToUpper().Trim().Replace("'", "''") + "'");
                                        sb.Append(",'" + FirstNode.Attributes["rProviderUPIN"].Value.Replace("'", "''") + "'");
                                    }
                                    else if (FirstNode.Attributes["ProviderLastName"].Value.Trim() != "" && xrayYN != false)
                                    {
                                        strInsuredIDNumber = FirstNode.Attributes["ProviderLastName"].Value;
                                        if (FirstNode.Attributes["ProviderFirstName"].Value != "")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + ", " + FirstNode.Attributes["ProviderFirstName"].Value;
                                        }
                                        sb.Append(",'" + strInsuredIDNumber.ToUpper().Trim().Replace("'", "''") + "'");
                                        sb.Append(",'" + FirstNode.Attributes["bProviderUPIN"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",'', ''");
                                    }
                                    xrayYN = false;
                                    if (FirstNode.Attributes["hospitalizationStartDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertDateToStringDate(FirstNode.Attributes["hospitalizationStartDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    if (FirstNode.Attributes["hospitalizationEndDate"].Value != "")
                                    {
                                        sb.Append(",'" + convertDateToStringDate(FirstNode.Attributes["hospitalizationEndDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    // Box19 is uppercased and trimmed; an empty value gives an
                                    // empty column.
                                    if (FirstNode.Attributes["Box19"].Value.Trim() != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["Box19"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    logMessage("before BOX 20");
                                    // These two columns always get the fixed values 'N' and 0.
                                    sb.Append(",'N'");
                                    sb.Append(",0");

                                    // Four diagnosis columns, each uppercased and trimmed, with
                                    // empty values kept as ''.
                                    if (FirstNode.Attributes["sbdiagnosis1"].Value.Trim() != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["sbdiagnosis1"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }
                                    if (FirstNode.Attributes["sbdiagnosis2"].Value.Trim() != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["sbdiagnosis2"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }
                                    if (FirstNode.Attributes["sbdiagnosis3"].Value.Trim() != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["sbdiagnosis3"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }
                                    if (FirstNode.Attributes["sbdiagnosis4"].Value.Trim() != "")
                                    {
                                        sb.Append(",'" + FirstNode.Attributes["sbdiagnosis4"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    logMessage("after diagnosis");

                                    // Two fixed empty columns come before the authorization code.
                                    sb.Append(",'',''");
                                    sb.Append(",'" + FirstNode.Attributes["authCode"].Value.Replace("'", "''") + "'");

                                    // The tax id is written as given. The type column depends on
                                    // which tax fields are filled: if both the id and the type are
                                    // empty, it comes from TaxIdType; if both are present, it
                                    // comes from providersTaxType; if only one is present, it is
                                    // left empty. In both mappings, "social security number", "sy"
                                    // and "34" give SSN, and "employer identification number",
                                    // "ei" and "24" give EIN.
                                    sb.Append(",'" + FirstNode.Attributes["providersTaxID"].Value.Replace("'", "''") + "'");

                                    if (FirstNode.Attributes["providersTaxType"].Value == "" && FirstNode.Attributes["providersTaxID"].Value == "")
                                    {
                                        switch (FirstNode.Attributes["TaxIdType"].Value.ToLower())
                                        {
                                            case "social security number":
                                                sb.Append(",'SSN'");
                                                break;
                                            case "sy":
                                                sb.Append(",'SSN'");
                                                break;
                                            case "34":
                                                sb.Append(",'SSN'");
                                                break;
                                            case "employer identification number":
                                                sb.Append(",'EIN'");
                                                break;
                                            case "ei":
                                                sb.Append(",'EIN'");
                                                break;
                                            case "24":
                                                sb.Append(",'EIN'");
                                                break;
                                            default:
                                                sb.Append(",''");
                                                break;
                                        }
                                    }
                                    else if (FirstNode.Attributes["providersTaxType"].Value != "" && FirstNode.Attributes["providersTaxID"].Value != "")
                                    {
                                        switch (FirstNode.Attributes["providersTaxType"].Value.ToLower())
                                        {
                                            case "social security number":
                                                sb.Append(",'SSN'");
                                                break;
                                            case "sy":
                                                sb.Append(",'SSN'");
                                                break;
                                            case "34":
                                                sb.Append(",'SSN'");
                                                break;
                                            case "employer identification number":
                                                sb.Append(",'EIN'");
                                                break;
                                            case "ei":
                                                sb.Append(",'EIN'");
                                                break;
                                            case "24":
                                                sb.Append(",'EIN'");
                                                break;
                                            default:
                                                sb.Append(",''");
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        sb.Append(",''");
                                    }

                                    sb.Append(",'" + FirstNode.Attributes["ExternalID"].Value.Replace("'", "''") + "'");
                                    sb.Append(",'" + FirstNode.Attributes["assignment"].Value.Replace("'", "''") + "'");

                                    logMessage("before providers info");
                                    strInsuredIDNumber = "";
                                    // Builds the provider signature name as "LAST, SUFFIX FIRST
                                    // MIDDLE". A row with an empty ProviderLastName is skipped by
                                    // the continue below without writing any error report.
                                    if (FirstNode.Attributes["ProviderLastName"].Value != "")
                                    {
                                        strInsuredIDNumber = FirstNode.Attributes["ProviderLastName"].Value + ",";
                                        if (FirstNode.Attributes["ProviderSuffix"].Value != "")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["ProviderSuffix"].Value;
                                        }
                                        if (FirstNode.Attributes["ProviderFirstName"].Value != "")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["ProviderFirstName"].Value;
                                        }
                                        if (FirstNode.Attributes["ProviderMiddle"].Value != "")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["ProviderMiddle"].Value;
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                    sb.Append(",'" + strInsuredIDNumber.ToUpper().Trim().Replace("'", "''") + "'");
                                    // The '/' in this custom format is replaced by the current
                                    // culture's date separator.
                                    sb.Append(",'" + System.DateTime.Today.ToString("MM/dd/yyyy") + "'");

                                    // Service facility name, address and one "CITY STATE ZIP"
                                    // line.
                                    sb.Append(",'" + FirstNode.Attributes["CSSiteName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    sb.Append(",'" + getGroupedAddress(FirstNode.Attributes["CSAddress1"].Value, FirstNode.Attributes["CSAddress2"].Value, false).Trim() + "'");
                                    sb.Append(",'" + FirstNode.Attributes["CSCity"].Value.ToUpper().Trim().Replace("'", "''") + " " + FirstNode.Attributes["CSState"].Value.ToUpper().Trim().Replace("'", "''") + " " + FirstNode.Attributes["CSZip"].Value.Replace("'", "''") + "'");

                                    // Clearing these before the lookup keeps billing values from
                                    // the previous claim out of this one.
                                    sBillingName = "";
                                    sBillingAddress = "";
                                    sBillingCSZ = "";

                                    // Exactly "0" selects the corporation lookup. Any other value,
                                    // including "", uses practice settings.
                                    if (FirstNode.Attributes["UsePracticeSettingsBillingAddress"].Value.ToString() == "0")
                                    {
                                        ProviderBillingInformation(FirstNode.Attributes["ClaimProviderCorporationUid"].Value.ToString());
                                    }
                                    else
                                    {
                                        BillingInformation();
                                    }

                                    // The looked-up billing values are used only when both name
                                    // and address are non-empty. Otherwise the provider's own name
                                    // and ProvidersAddress fields fill the billing box.
                                    if (sBillingName != "" && sBillingAddress != "")
                                    {
                                        sb.Append(",'" + sBillingName + "'");
                                        sb.Append(",'" + sBillingAddress + "'");
                                        sb.Append(",'" + sBillingCSZ + "'");
                                    }
                                    else
                                    {
                                        strInsuredIDNumber = "";
                                        if (FirstNode.Attributes["ProviderLastName"].Value != "")
                                        {
                                            strInsuredIDNumber = FirstNode.Attributes["ProviderLastName"].Value + ",";
                                            if (FirstNode.Attributes["ProviderSuffix"].Value != "")
                                            {
                                                strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["ProviderSuffix"].Value;
                                            }
                                            if (FirstNode.Attributes["ProviderFirstName"].Value != "")
                                            {
                                                strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["ProviderFirstName"].Value;
                                            }
                                            if (FirstNode.Attributes["ProviderMiddle"].Value != "")
                                            {
                                                strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["ProviderMiddle"].Value;
                                            }
                                        }
                                        sb.Append(",'" + strInsuredIDNumber.ToUpper().Trim().Replace("'", "''") + "'");
                                        sb.Append(",'" + getGroupedAddress(FirstNode.Attributes["ProvidersAddress1"].Value, FirstNode.Attributes["ProvidersAddress2"].Value, false).Trim() + "'");
                                        sb.Append(",'" + FirstNode.Attributes["ProvidersCity"].Value.ToUpper().Trim().Replace("'", "''") + " " + FirstNode.Attributes["ProvidersState"].Value.ToUpper().Trim().Replace("'", "''") + " " + FirstNode.Attributes["ProvidersZip"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }

                                    // PIN and group number for the billing provider box.
                                    sb.Append(",'" + FirstNode.Attributes["BOX33PIN"].Value.Replace("'", "''") + "'");
                                    sb.Append(",'" + FirstNode.Attributes["BOX33GRP"].Value.Replace("'", "''") + "'");

                                    // The payer name is checked here for every claim, including
                                    // one whose planName was present. An empty payerName drops the
                                    // claim after most of its header has been built.
                                    strInsuredIDNumber = ValidateField("Payer Name", FirstNode.Attributes["payerName"].Value.Trim());
                                    if (strInsuredIDNumber != "")
                                    {
                                        LogError(strInsuredIDNumber, FirstNode.Attributes["superbillID"].Value, oBatchGuids[qindex].ToString());
                                        continue;
                                    }

                                    sb.Append(",'" + FirstNode.Attributes["payerName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    // With the flag true, a payer address with both lines becomes
                                    // two lines joined by CRLF.
                                    sb.Append(",'" + getGroupedAddress(FirstNode.Attributes["DA1Address1"].Value, FirstNode.Attributes["DA1Address2"].Value, true).Trim() + "'");
                                    sb.Append(",'" + FirstNode.Attributes["DA1City"].Value.ToUpper().Trim().Replace("'", "''") + " " + FirstNode.Attributes["DA1State"].Value.ToUpper().Trim().Replace("'", "''") + " " + FirstNode.Attributes["DA1Zip"].Value.Replace("'", "''") + "'");

                                    logMessage("before BOX 24");
                                    // i numbers the procedure lines from 1 to 6 and suffixes every
                                    // Box 24 column, for example DOSFrom_24a1. Column names go
                                    // into sbCMSDetails and values into sbCMSDetailsValues in the
                                    // same order, so each column Append must pair with exactly one
                                    // value Append.
                                    int i = 0;
                                    string strPOS = FirstNode.Attributes["CSSiteType"].Value;

                                    StringBuilder sbCMSDetails = new StringBuilder("Insert INTO cms1500claimprocs (Cms1500ClaimProcsUid,SuperBillUID");
                                    StringBuilder sbCMSDetailsValues = new StringBuilder("");

                                    ProcValue = "";
                                    // NEWID() and the superbillID fill the two columns named in
                                    // the statement's opening text.
                                    sbCMSDetailsValues.Append("NEWID(),'" + FirstNode.Attributes["superbillID"].Value.Replace("'", "''") + "'");

                                    // dblAmountSum totals the charge of every line taken into this
                                    // claim. ClaimNode keeps the claim's first row for amountPaid
                                    // and CSFacilityID after FirstNode has moved on.
                                    double dblAmountSum = 0;
                                    XmlNode ClaimNode = FirstNode;

                                    while (true)
                                    {
                                        logMessage("inside box 24 loop");
                                        i++;
                                        // The charge is parsed with the current culture. An empty
                                        // or non-numeric charge throws into the per-row catch.
                                        dblAmountSum += double.Parse(FirstNode.Attributes["charge"].Value);

                                        sbCMSDetails.Append(",DOSFrom_24a" + i.ToString());

                                        // The line's start date falls back to the claim's
                                        // serviceDate, and its end date to serviceEndDate.
                                        if (convertDateToStringDate(FirstNode.Attributes["ProcedureServiceDateStart"].Value) == "")
                                        {
                                            sbCMSDetailsValues.Append(",'" + convertDateToStringDate(FirstNode.Attributes["serviceDate"].Value) + "'");
                                        }
                                        else
                                        {
                                            sbCMSDetailsValues.Append(",'" + convertDateToStringDate(FirstNode.Attributes["ProcedureServiceDateStart"].Value) + "'");
                                        }

                                        sbCMSDetails.Append(",DOSTo_24a" + i.ToString());
                                        if (convertDateToStringDate(FirstNode.Attributes["ProcedureServiceDateEnd"].Value) == "")
                                        {
                                            sbCMSDetailsValues.Append(",'" + convertDateToStringDate(FirstNode.Attributes["serviceEndDate"].Value) + "'");
                                        }
                                        else
                                        {
                                            sbCMSDetailsValues.Append(",'" + convertDateToStringDate(FirstNode.Attributes["ProcedureServiceDateEnd"].Value) + "'");
                                        }

                                        sbCMSDetails.Append(",POS_24b" + i.ToString());
                                        // Every line gets the facility's CSSiteType as its place
                                        // of service.
                                        sbCMSDetailsValues.Append(",'" + strPOS.Replace("'", "''") + "'");

                                        sbCMSDetails.Append(",TOS_24c" + i.ToString());
                                        // An empty procedureType defaults to '01'.
                                        if (FirstNode.Attributes["procedureType"].Value.Trim() != "")
                                        {
                                            sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["procedureType"].Value.Replace("'", "''") + "'");
                                        }
                                        else
                                        {
                                            sbCMSDetailsValues.Append(",'01'");
                                        }

                                        sbCMSDetails.Append(",ProcedureCode_24d" + i.ToString());

                                        sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["CPTCode"].Value.Replace("'", "''") + "'");

                                        strInsuredIDNumber = "";
                                        // An empty CPT code drops the whole claim. The inner loop
                                        // advances xmlNodeCount past the superbill's remaining
                                        // rows, stopping at a new superbillID, at the list end, or
                                        // at once if this is the sixth line. The "-1" marker then
                                        // makes the code after the loop continue without inserting
                                        // anything and without an error report.
                                        strInsuredIDNumber = FirstNode.Attributes["CPTCode"].Value.Trim();
                                        if (strInsuredIDNumber == "")
                                        {
                                            strInsuredIDNumber = "-1";

                                            while (true)
                                            {
                                                ProcValue = FirstNode.Attributes["superbillID"].Value;

                                                if (xmlNodeCount >= xmlQueryNodeList.Count - 1)
                                                {
                                                    break;
                                                }

                                                FirstNode = FirstNode.NextSibling;

                                                if (ProcValue != FirstNode.Attributes["superbillID"].Value || i == 6)
                                                {
                                                    break;
                                                }

                                                xmlNodeCount++;
                                            }
                                            logMessage("xmlNodeCount: " + xmlNodeCount);

                                            strInsuredIDNumber = "-1";
                                            break;
                                        }

                                        // ProcedureModifier is always empty. ModifierList joins
                                        // the four modifiers with spaces and trims only the ends,
                                        // so "25", "", "59", "" becomes "25  59".
                                        sbCMSDetails.Append(",ProcedureModifier_24d" + i.ToString());
                                        sbCMSDetailsValues.Append(",''");

                                        strInsuredIDNumber = "";

                                        sbCMSDetails.Append(",ModifierList_24d" + i.ToString());
                                        strInsuredIDNumber = FirstNode.Attributes["bpmodifier1"].Value + " " + FirstNode.Attributes["bpmodifier2"].Value + " " + FirstNode.Attributes["bpmodifier3"].Value + " " + FirstNode.Attributes["bpmodifier4"].Value;
                                        sbCMSDetailsValues.Append(",'" + strInsuredIDNumber.Trim().Replace("'", "''") + "'");

                                        strInsuredIDNumber = "";
                                        sbCMSDetails.Append(",DiagnosisCodePointer_24e" + i.ToString());

                                        // Joins pointers 1 to 4 with spaces, skipping any that are
                                        // "" or "0". For example, "1", "0", "2", "" gives "1 2".
                                        // When every earlier pointer is empty or "0", the result
                                        // is whatever bpdiagnosis4 holds: all "0" gives "0", while
                                        // "0", "0", "0", "" gives "".
                                        strInsuredIDNumber = FirstNode.Attributes["bpdiagnosis1"].Value;
                                        if (strInsuredIDNumber == "" || strInsuredIDNumber == "0")
                                        {
                                            strInsuredIDNumber = FirstNode.Attributes["bpdiagnosis2"].Value;
                                        }
                                        else if (FirstNode.Attributes["bpdiagnosis2"].Value.ToString() != "" && FirstNode.Attributes["bpdiagnosis2"].Value.ToString() != "0")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["bpdiagnosis2"].Value;
                                        }
                                        if (strInsuredIDNumber == "" || strInsuredIDNumber == "0")
                                        {
                                            strInsuredIDNumber = FirstNode.Attributes["bpdiagnosis3"].Value;
                                        }
                                        else if (FirstNode.Attributes["bpdiagnosis3"].Value.ToString() != "" && FirstNode.Attributes["bpdiagnosis3"].Value.ToString() != "0")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["bpdiagnosis3"].Value;
                                        }
                                        if (strInsuredIDNumber == "" || strInsuredIDNumber == "0")
                                        {
                                            strInsuredIDNumber = FirstNode.Attributes["bpdiagnosis4"].Value;
                                        }
                                        else if (FirstNode.Attributes["bpdiagnosis4"].Value.ToString() != "" && FirstNode.Attributes["bpdiagnosis4"].Value.ToString() != "0")
                                        {
                                            strInsuredIDNumber = strInsuredIDNumber + " " + FirstNode.Attributes["bpdiagnosis4"].Value;
                                        }
                                        // A pointer result of "0" drops the claim through the same
                                        // skip-ahead and "-1" path as an empty CPT code. An empty
                                        // result is written as it is.
                                        if (strInsuredIDNumber.Trim() == "0")
                                        {
                                            while (true)
                                            {
                                                ProcValue = FirstNode.Attributes["superbillID"].Value;

                                                if (xmlNodeCount >= xmlQueryNodeList.Count - 1)
                                                {
                                                    break;
                                                }

                                                FirstNode = FirstNode.NextSibling;

                                                if (ProcValue != FirstNode.Attributes["superbillID"].Value || i == 6)
                                                {
                                                    break;
                                                }

                                                xmlNodeCount++;
                                            }
                                            logMessage("xmlNodeCount: " + xmlNodeCount);

                                            strInsuredIDNumber = "-1";
                                            break;
                                        }
                                        sbCMSDetailsValues.Append(",'" + strInsuredIDNumber.Replace("'", "''") + "'");

                                        sbCMSDetails.Append(",Charges_24f" + i.ToString());
                                        // Written in the invariant culture, so the decimal
                                        // separator is always a dot in the SQL text.
                                        sbCMSDetailsValues.Append("," + double.Parse(FirstNode.Attributes["charge"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture));

                                        sbCMSDetails.Append(",DaysOrUnits_24g" + i.ToString());
                                        sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["units"].Value.Replace("'", "''") + "'");

                                        sbCMSDetails.Append(",EPSDTFamilyPlan_24h" + i.ToString());
                                        sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["familyPlan"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                        sbCMSDetails.Append(",EMG_24i" + i.ToString());
                                        sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["emergency"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                        sbCMSDetails.Append(",COB_24j" + i.ToString());
                                        sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["COB"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                        sbCMSDetails.Append(",ReservedForLocalUse_24k" + i.ToString());
                                        sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["BOX24K"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                        sbCMSDetails.Append(",Note_24l" + i.ToString());
                                        sbCMSDetailsValues.Append(",'" + FirstNode.Attributes["Note"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                        // ProcValue now holds this line's superbillID, which the
                                        // next-row comparison and the error reports use.
                                        ProcValue = FirstNode.Attributes["superbillID"].Value;

                                        // This guard stops before NextSibling is read past the
                                        // last row of the list.
                                        if (xmlNodeCount >= xmlQueryNodeList.Count - 1)
                                        {
                                            break;
                                        }

                                        FirstNode = FirstNode.NextSibling;

                                        if (ProcValue != FirstNode.Attributes["superbillID"].Value || i == 6)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // Each additional line consumed here also advances
                                            // progress by the same integer step.
                                            if (xmlQueryNodeList.Count > 0)
                                            {
                                                pStatusPercentageComplete += (100 / xmlQueryNodeList.Count);
                                            }
                                        }
                                        xmlNodeCount++;
                                    }

                                    // "-1" marks a claim dropped in the Box 24 loop, so nothing is
                                    // inserted for it.
                                    if (strInsuredIDNumber == "-1")
                                    {
                                        logMessage("Continuing the next node");
                                        continue;
                                    }

                                    logMessage("after box 24 loop");

                                    sbCMSDetails.Append(",ClaimBatchUID,LastModifiedDate,Cms1500ClaimUId");
                                    sbCMSDetailsValues.Append(",'" + oBatchGuids[qindex].ToString() + "',GetUTCDate(),'" + CMS1500ClaimUId.ToString() + "'");
                                    sbCMSDetails.Append(") Values(" + sbCMSDetailsValues.ToString() + ")");
                                    logMessage("string :" + sbCMSDetails.ToString());

                                    // Writes the total charge, then the paid and balance values.
                                    // When parameters[1] parses to 2, paid is the first row's
                                    // amountPaid and balance is total minus paid, so a total of
                                    // 150 with 40 paid gives 40 and 110. Otherwise paid is 0 and
                                    // balance equals the total. A non-numeric parameters[1] throws
                                    // into the per-row catch.
                                    sb.Append("," + dblAmountSum.ToString());

                                    if (parameters.Length > 1 && int.Parse(parameters[1].ToString()) == 2)
                                    {
                                        double dblAmountPayed = double.Parse(ClaimNode.Attributes["amountPaid"].Value);
                                        sb.Append("," + dblAmountPayed.ToString());
                                        sb.Append("," + (dblAmountSum - dblAmountPayed).ToString());
                                    }
                                    else
                                    {
                                        sb.Append(",0");
                                        sb.Append("," + dblAmountSum.ToString());
                                    }

                                    logMessage("before creating connection");

                                    sb.Append(",'" + oBatchGuids[qindex].ToString() + "'");

                                    // The header text recorded here ends with ", GetUTCDate(),
                                    // 0)".
                                    System.Xml.XmlElement xmlElmtInsert = AllQueryXMLDoc.CreateElement("INSERT");
                                    xmlElmtInsert.SetAttribute("Query", "Insert into cms1500Claim Values(" + sb.ToString() + ", GetUTCDate(), 0)");
                                    AllQueryXMLDoc.DocumentElement.AppendChild(xmlElmtInsert);

                                    // Each claim gets its own connection and transaction. Its
                                    // header and procedure rows commit together or not at all,
                                    // independently of transMain and of other claims.
                                    SqlConnection oSqlConnectionInsert = new SqlConnection(Cms1500ClmConnectionString);
                                    oSqlConnectionInsert.Open();
                                    SqlTransaction transInsert = oSqlConnectionInsert.BeginTransaction();

                                    try
                                    {
                                        // Positional insert: the sb values, then GetUTCDate(),
                                        // fixed NULLs and the first row's CSFacilityID. The number
                                        // and order of these values must match the columns of
                                        // cms1500Claim.
                                        SqlCommand dbCommand = new SqlCommand(
                                            "Insert into cms1500Claim Values(" + sb.ToString() + ", GetUTCDate(), NULL, NULL, '" + ClaimNode.Attributes["CSFacilityID"].Value.Replace("'", "''") + "', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL)",
                                            oSqlConnectionInsert);
                                        dbCommand.Transaction = transInsert;
                                        dbCommand.ExecuteNonQuery();
                                        dbCommand.Dispose();
                                        logMessage("executed first query");


                                        SqlCommand dbCommandDetail = new SqlCommand(sbCMSDetails.ToString(), oSqlConnectionInsert);
                                        dbCommandDetail.Transaction = transInsert;

                                        // The procedure statement is added to the XML record
                                        // before it runs, so it is recorded even when the insert
                                        // then fails.
                                        System.Xml.XmlElement xElmtDetail = AllQueryXMLDoc.CreateElement("INSERTProc");
                                        xElmtDetail.SetAttribute("Query", sbCMSDetails.ToString());
                                        AllQueryXMLDoc.DocumentElement.AppendChild(xElmtDetail);

                                        dbCommandDetail.ExecuteNonQuery();
                                        dbCommandDetail.Dispose();

                                        transInsert.Commit();
                                        // records is counted only after the commit succeeds.
                                        records++;
                                    }
                                    catch (Exception errEx)
                                    {
                                        // The rollback removes this claim's header as well. The
                                        // failure is then reported on a separate connection, with
                                        // reportNumber '' and the superbillID that ProcValue last
                                        // held in the Box 24 loop.
                                        transInsert.Rollback();
                                        Guid ReportDetailGuid = Guid.NewGuid();
                                        SqlConnection oErrSqlConnection = new SqlConnection(Cms1500ClmConnectionString);
                                        oErrSqlConnection.Open();
                                        SqlTransaction ErrTransMain = oErrSqlConnection.BeginTransaction();
                                        string sSqlString;

                                        if (oBatchGuids[qindex].ToString() != null && oBatchGuids[qindex].ToString() != "")
                                        {
                                            sSqlString = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber, ClaimBatchUid ) VALUES('" + ReportDetailGuid.ToString() + "',Getdate(), '', '" + oBatchGuids[qindex].ToString() + "')";
                                        }
                                        else
                                        {
                                            sSqlString = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + ReportDetailGuid.ToString() + "',Getdate(), '')";
                                        }
                                        SqlCommand errCommand = new SqlCommand(sSqlString, oErrSqlConnection);

                                        errCommand.CommandType = CommandType.Text;
                                        errCommand.Transaction = ErrTransMain;
                                        errCommand.ExecuteNonQuery();
                                        errCommand.Dispose();

                                        // Quotes in the superbill id and exception message are
                                        // doubled so that they fit inside the SQL string literal.
                                        sSqlString = "INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, ClaimReportStatusUid, superbillUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + ReportDetailGuid.ToString() + "', '00000000-0000-0000-0000-000000000010', '" + ProcValue.Replace("'", "''") + "', '" + errEx.Message.Trim().Replace("'", "''") + "', '', 'E')";
                                        SqlCommand errCommand2 = new SqlCommand(sSqlString, oErrSqlConnection);
                                        errCommand2.CommandType = CommandType.Text;
                                        errCommand2.Transaction = ErrTransMain;
                                        errCommand2.ExecuteNonQuery();
                                        errCommand2.Dispose();
                                        ErrTransMain.Commit();
                                        ErrTransMain.Dispose();
                                        oErrSqlConnection.Close();
                                    }
                                    // This runs after both the success path and the reporting
                                    // catch. If the reporting itself throws, control passes to the
                                    // outer per-row catch instead.
                                    oSqlConnectionInsert.Close();
                                    oSqlConnectionInsert.Dispose();
                                    logMessage("executed second query");
                                }
                                catch (Exception errEx)
                                {
                                    // Catches failures while building a claim, and any failure of
                                    // the insert catch's own reporting. ProcValue is reset to ""
                                    // just before the Box 24 loop, so an error at the first line's
                                    // charge parse writes only the header. An error earlier in the
                                    // row reports that row's superbillID.
                                    Guid ReportDetailGuid = Guid.NewGuid();
                                    SqlConnection oErrSqlConnection = new SqlConnection(Cms1500ClmConnectionString);
                                    oErrSqlConnection.Open();
                                    SqlTransaction ErrTransMain = oErrSqlConnection.BeginTransaction();
                                    string sSqlString;

                                    if (oBatchGuids[qindex].ToString() != null && oBatchGuids[qindex].ToString() != "")
                                    {
                                        sSqlString = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber, ClaimBatchUid ) VALUES('" + ReportDetailGuid.ToString() + "',Getdate(), '', '" + oBatchGuids[qindex].ToString() + "')";
                                    }
                                    else
                                    {
                                        sSqlString = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + ReportDetailGuid.ToString() + "',Getdate(), '')";
                                    }

                                    SqlCommand errCommand = new SqlCommand(sSqlString, oErrSqlConnection);
                                    errCommand.CommandType = CommandType.Text;
                                    errCommand.Transaction = ErrTransMain;
                                    errCommand.ExecuteNonQuery();
                                    errCommand.Dispose();

                                    // The detail row is written only when a superbill id is known.
                                    if (ProcValue != "")
                                    {
                                        sSqlString = "INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, ClaimReportStatusUid, superbillUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + ReportDetailGuid.ToString() + "', '00000000-0000-0000-0000-000000000010', '" + ProcValue.Replace("'", "''") + "', '" + errEx.Message.Trim().Replace("'", "''") + "', '', 'E')";
                                        SqlCommand errCommand2 = new SqlCommand(sSqlString, oErrSqlConnection);

                                        errCommand2.CommandType = CommandType.Text;
                                        errCommand2.Transaction = ErrTransMain;
                                        errCommand2.ExecuteNonQuery();
                                        errCommand2.Dispose();
                                    }
                                    ErrTransMain.Commit();
                                    ErrTransMain.Dispose();
                                    oErrSqlConnection.Close();
                                }
                            }
                        }

                        // Per-batch cleanup of the XML reader and query command. It is not reached
                        // when an exception escapes the batch.
                        QueryXmlReader.Close();
                        xmlQueryNodeList = null;
                        QueryCommand.Dispose();
                        QueryCommand = null;
                        TransformedXMLDoc = null;

                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Handles failures that escape the per-row catches: opening the connection,
                // running or reading the batch query, errors raised by the reporting code, and the
                // ThreadAbortException from funcExit. It sets the exit code to -1, rolls back
                // transMain, and stores the message. Setting pCancel makes the watcher treat this
                // as a cancel request while progress is below 100.
                cyviRix.Framework.Util.Logging.LogException(logger, "Exception occurred while processing CMS-1500 Claims: " + e.Message.ToString(), e);
                logMessage("Exception occurred: " + e.Message.ToString());
                Environment.ExitCode = -1;
                transMain.Rollback();
                pStatusMessage = e.Message.ToString();
                pCancel = true;
                Guid ReportDetailErr = Guid.NewGuid();


                // Writes a run-level report with reportNumber 'CMS1500' and no batch id, then on a
                // second connection a detail row with no status or superbill, both linked by
                // ReportDetailErr.
                SqlConnection oErrSqlConnection = new SqlConnection(Cms1500ClmConnectionString);


                oErrSqlConnection.Open();
                SqlTransaction ErrTransMain = oErrSqlConnection.BeginTransaction();
                SqlCommand errCommand = new SqlCommand("INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + ReportDetailErr.ToString() + "',Getdate(), 'CMS1500')", oErrSqlConnection);

                errCommand.CommandType = CommandType.Text;
                errCommand.Transaction = ErrTransMain;
                errCommand.ExecuteNonQuery();
                errCommand.Dispose();
                ErrTransMain.Commit();
                ErrTransMain.Dispose();
                oErrSqlConnection.Close();
                logMessage("before next connection");

                SqlConnection oErrSqlConnection2 = new SqlConnection(Cms1500ClmConnectionString);
                oErrSqlConnection2.Open();
                logMessage("before next transaction");
                SqlTransaction ErrTransMain2 = oErrSqlConnection2.BeginTransaction();

                // The exception message has its quotes doubled so it fits inside the SQL string
                // literal.
                SqlCommand errCommand2 = new SqlCommand("INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + ReportDetailErr.ToString() + "', '" + e.Message.ToString().Replace("'", "''") + "', '', 'E')", oErrSqlConnection2);

                errCommand2.CommandType = CommandType.Text;
                errCommand2.Transaction = ErrTransMain2;
                logMessage("before execution of query");
                errCommand2.ExecuteNonQuery();
                errCommand2.Dispose();
                logMessage("after execution of query");

                ErrTransMain2.Commit();
                ErrTransMain2.Dispose();
                oErrSqlConnection2.Close();
                logMessage("End of catch");
            }

            finally
            {
                // Runs in every case. The commit succeeds after a normal run. After the catch has
                // rolled transMain back, the commit throws and is only logged. The main connection
                // is then disposed, and the watcher thread is aborted so that it stops polling.
                logMessage("inside finally");
                try
                {
                    transMain.Commit();
                }
                catch (Exception commitEx)
                {
                    logMessage(commitEx.Message);
                }
                if (oSqlConnection != null) { oSqlConnection.Dispose(); }
                oSqlConnection = null;
                log = null;
                //Abort this Job's thread which is watching for Cancel to become true and do a funcExit.

                thread.Abort();
            }

            // Returned after the catch as well, so a failed run still reports the claims committed
            // before the failure. A ThreadAbortException is an exception to this, since the
            // runtime raises it again after the catch.
            return new HybridDictionary() {
              {"InsertedClaimCount", records}};
        }
        #endregion

        #region ** percentage processed **
        /// <summary>
        /// Returns the static counter. As it builds up across batches and calls, it can exceed 100.
        /// </summary>
        public int StatusPercentComplete
        {
            get
            {
                return pStatusPercentageComplete;
            }
        }
        #endregion

        #region ** Error Message **
        /// <summary>
        /// Returns null unless Start's outer catch has recorded an exception message.
        /// </summary>
        public string StatusMessage
        {
            get { return pStatusMessage; }
        }
        #endregion ** Error Message **
        #endregion

        #region Logging
        /// <summary>
        /// Writes the message to the log4net logger only when debug output is enabled. It is static
        /// so that the watcher thread and other static methods can call it.
        /// </summary>
        private static void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }

        }
        #endregion

    }
}
