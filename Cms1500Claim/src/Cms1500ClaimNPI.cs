using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Xml;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using log4net;
namespace Cms1500Claim
{
    /// <summary>
    /// Service task whose entry point is Start, which receives the batch GUIDs and contexts and
    /// returns the committed superbill count. Progress, status and cancellation are exposed through
    /// StatusPercentComplete, StatusMessage and Cancel. The progress and cancel values are static,
    /// so two instances running at once share them, and constructing a new instance resets them for
    /// both.
    /// </summary>
    public class Cms1500ClaimNPI : IServiceTask
    {
        #region "Global Variables"
        /// <summary>
        /// Set from the DBContext in Start and read by every helper that opens its own connection
        /// (LogError, the billing lookups, DeleteInsertedRows), so those helpers only work after
        /// Start has assigned it. LogError does nothing while it is still empty. Being static, it
        /// keeps the last assigned value across instances.
        /// </summary>
        public static string Cms1500ClmConnectionString ="";
        /// <summary>
        /// Cancellation request shared by all instances. It is written by the Cancel property and
        /// set to true by Start's outer catch. funcProperties acts on it only while
        /// pStatusPercentageComplete is below 100, so a cancel after completion has no effect.
        /// </summary>
        public static bool pCancel;
        /// <summary>
        /// Progress value polled by the watcher thread. Start adds the integer 100 / nodes.Count
        /// for each row consumed, so with 7 rows each step is 14, and with more than 100 rows each
        /// step is 0 and the value does not move. The finally block in Start forces it to 100,
        /// which ends the watcher loop.
        /// </summary>
        public static int pStatusPercentageComplete;
        /// <summary>
        /// Holds the message of the exception caught by Start's outer catch. The constructor clears
        /// it, so it stays null after a run that never reaches that catch.
        /// </summary>
        protected string pStatusMessage;
        /// <summary>
        /// Shared log4net logger. logMessage writes to it only when debug logging is enabled, while
        /// Start also writes warnings and exceptions through Logging directly.
        /// </summary>
        protected static ILog logger = Logging.MyLogger;
        /// <summary>
        /// Main connection opened in Start; it carries transMain, runs the batch stored procedure
        /// and is handed to EventLogger. The billing helpers and DeleteInsertedRows declare locals
        /// with the same name, which hide this field inside those methods.
        /// </summary>
        protected SqlConnection oSqlConnection;
        /// <summary>
        /// Transaction on the main connection, attached only to the batch stored-procedure command.
        /// Claim inserts use their own connections, so rolling this back in the outer catch does
        /// not undo claims already committed. The finally block commits it; after a rollback that
        /// commit throws, and the exception is caught and logged there.
        /// </summary>
        protected SqlTransaction transMain;
        /// <summary>
        /// Generated once per Start call and passed to EventLogger together with the main
        /// connection.
        /// </summary>
        protected Guid ClaimfileGUID;
        /// <summary>
        /// A fresh GUID for each claim built in Start. It is the first value of the cms1500Claim
        /// insert and the last value of the cms1500claimprocs insert, which ties a header row to
        /// its service-line row.
        /// </summary>
        private Guid CMS1500ClaimUId;

        /// <summary>
        /// The thread that called Start, saved so funcExit can abort it from the watcher thread.
        /// </summary>
        public static Thread mainThread;
        /// <summary>
        /// Watcher thread running funcProperties, created as a background thread on each Start
        /// call.
        /// </summary>
        public static Thread thread;
        /// <summary>
        /// Event logger created in Start for ClaimfileGUID on the main connection and cleared in
        /// the finally block.
        /// </summary>
        protected EventLogger log;

        /// <summary>
        /// Batch GUIDs taken from parameters[0]. Start runs the stored procedure once per entry,
        /// and the current entry also tags error reports and inserted rows with their batch.
        /// </summary>
        protected Guid[] oBatchGuids;
        /// <summary>
        /// Running count of claims committed by Start, lowered by the number of service-line rows
        /// that DeleteInsertedRows removes.
        /// </summary>
        protected int records;
        /// <summary>
        /// Number of superbills whose final claim part committed; Start returns it as
        /// InsertedClaimCount. A superbill split into several claims is counted once, when its last
        /// part commits.
        /// </summary>
        protected int CommittedSuperBills;
        /// <summary>
        /// Billing name for box 33. Start clears it before each claim, and the billing helpers set
        /// it from the database.
        /// </summary>
        protected string sBillingName;
        /// <summary>
        /// Billing address, set by the billing helpers and possibly overwritten by
        /// PayToBillingInformation, which Start calls after them.
        /// </summary>
        public string sBillingAddress;
        /// <summary>
        /// Billing city, state and zip held in one string, joined with single spaces and
        /// upper-cased.
        /// </summary>
        public string sBillingCSZ;
        /// <summary>
        /// Billing phone. Start replaces parentheses with spaces and pads short numbers before
        /// writing it into the NPI fields.
        /// </summary>
        protected string sBillingPhoneNo;
        // The Quick Parser
        public CodeParser Parser;
        #endregion

        #region "Default Constructor"
        /// <summary>
        /// Resets the static progress and cancel values, so creating an instance while another run
        /// is active changes what that run's watcher sees. The counters start at zero; the billing
        /// fields and connection are left for Start to fill.
        /// </summary>
        public Cms1500ClaimNPI()
        {
            logMessage("inside constructor");
            Cms1500ClaimNPI.pCancel = false;
            Cms1500ClaimNPI.pStatusPercentageComplete = 0;
            pStatusMessage = null;
            records = 0;

            CommittedSuperBills = 0;
            logMessage("successfully out from constructor");
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// Watcher loop run on the background thread started by Start. Once a second it checks the
        /// shared flags: a cancel seen while progress is below 100 calls funcExit, and progress
        /// reaching 100 ends the loop. While neither happens it keeps polling; as a background
        /// thread it does not keep the process alive.
        /// </summary>
        protected static void funcProperties()
        {
            try
            {
                while (true)
                {
                    if (Cms1500ClaimNPI.pCancel == true && Cms1500ClaimNPI.pStatusPercentageComplete < 100)
                    {
                        // funcExit aborts the thread that called Start first and then this watcher
                        // thread, so control does not come back to the loop.
                        funcExit();
                    }
                    if (Cms1500ClaimNPI.pStatusPercentageComplete >= 100)
                    {
                        break;
                    }
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }
            }
            catch (Exception e)
            {
                // Any exception ends the watcher and is logged at debug level. A
                // ThreadAbortException raised by funcExit also passes through here on its way out
                // of the thread.
                Cms1500ClaimNPI.logMessage(e.Message);
            }
        }
        #endregion

        #region "Function to exit thread"
        /// <summary>
        /// Aborts mainThread and then the current thread. The order matters: aborting the current
        /// thread first would raise ThreadAbortException here before mainThread was reached. The
        /// empty catch handles the exception raised by the self-abort; the runtime raises it again
        /// at the end of the catch block, so the thread still ends.
        /// </summary>
        public static void funcExit()
        {
            try
            {
                mainThread.Abort();
                Thread.CurrentThread.Abort();
            }
            catch (ThreadAbortException)
            {
            }
        }
        #endregion

        #region "Functions for processing item"
        /// <summary>
        ///  This method will return the Address without any empty spaces.
        ///  Ex 1) Address1 = "123 Main St" Address2 = "" Return Address1.
        ///  Ex 2) Address1 = "" Address2 = "123 Main St" Return Address2.
        ///  Ex 3) Address1 = "123 Main St" Address2 = "APT 1" Return "123 Main St" with a New Line "APT 1"
        /// </summary>
        /// <param name="sAddress1">First Portion of the Address</param>
        /// <param name="sAddress2">Second Portion of the Address</param>
        /// <param name="bFlagPayerAddress">True if you need to print the Second Portion Address >true otherwise false.</param>

        private string getGroupedAddress(string sAddress1, string sAddress2, bool bFlagPayerAddress)
        {
            // Empty means exactly "" here, so a first line holding only spaces goes to the else
            // branches. Each branch trims, upper-cases and doubles single quotes so the result can
            // sit inside a quoted SQL literal; for example "a'b" becomes "A''B". When both lines
            // are empty the result is "".
            if (sAddress1 == "")
            {
                return sAddress2.Trim().ToUpper().Replace("'", "''");
            }
            else if (sAddress2 == "")
            {
                return sAddress1.Trim().ToUpper().Replace("'", "''");
            }
            else
            {
                // Only the payer address in Start passes true, which keeps both lines joined by CR
                // LF. Every other caller gets just the first line when both lines are present.
                if (bFlagPayerAddress == true)
                {
                    return sAddress1.Trim().ToUpper().Replace("'", "''") + "\r\n" + sAddress2.Trim().ToUpper().Replace("'", "''");
                }
                return sAddress1.Trim().ToUpper().Replace("'", "''");
            }
        }

        /// <summary>
        /// Formats a date string as "MM DD YY" separated by spaces: month 3 and day 7 give "03 07",
        /// followed by the last two digits of the year. An empty string gives "". Text that
        /// DateTime.Parse cannot read under the current culture throws, which in Start lands in the
        /// per-claim catch.
        /// </summary>
        private string convertDateToStringDate(string dDate)
        {
            if (dDate != "")
            {
                DateTime sDate;

                int iMonth;
                String sDay;
                sDate = DateTime.Parse(dDate);


                iMonth = sDate.Month;
                sDay = sDate.Day.ToString();
                String sConvertedMonth = iMonth.ToString();

                // Manual zero padding keeps month and day two characters wide, so month 11 stays
                // "11" while month 4 becomes "04".
                if (sDate.Month < 10)
                {
                    sConvertedMonth = "0" + iMonth.ToString();
                }
                if (sDate.Day < 10)
                {
                    sDay = "0" + sDay;
                }
                // Substring(2) drops the first two digits of a four-digit year, leaving the
                // two-digit year used for service, onset, work and hospital dates.
                return sConvertedMonth + " " + sDay + " " + sDate.Year.ToString().Substring(2);
            }
            return "";
        }
        /// <summary>
        /// Same as convertDateToStringDate but keeps the full year, giving "MM DD YYYY". Start uses
        /// it for the patient, insured and secondary insured birth dates.
        /// </summary>
        private string convertBirthDateToStringDate(string dDate)
        {
            if (dDate != "")
            {
                DateTime sDate = DateTime.Parse(dDate);

                int iMonth;
                string sDay;

                iMonth = sDate.Month;
                sDay = sDate.Day.ToString();
                String sConvertedMonth = iMonth.ToString();

                if (sDate.Month < 10)
                {
                    sConvertedMonth = "0" + iMonth.ToString();
                }
                if (sDate.Day < 10)
                {
                    sDay = "0" + sDay;
                }

                return sConvertedMonth + " " + sDay + " " + sDate.Year.ToString();
            }
            return "";
        }

        /// <summary>
        /// This function will validate the given string for any invalid entry.
        /// </summary>
        /// <param name="sFieldName">Name of the string you want to validate.</param>
        /// <param name="sFieldValue">Value of the string you want to validate.</param>
        /// <returns>If validation fails it will return an error string.</returns>
        private string ValidateField(string sFieldName, string sFieldValue)
        {
            // Returns "Value of field <name> is empty." for blank or whitespace-only input and ""
            // otherwise. Callers in Start treat any non-empty result as a failure, pass it to
            // LogError and skip the row. Start also calls it with "" on purpose to build the
            // message for a missing diagnosis or provider.
            if (sFieldValue.Trim() == "")
            {
                return "Value of field " + sFieldName + " is empty.";
            }
            return "";
        }

        /// <summary>
        /// Function to log/insert into error tables
        /// </summary>
        private void LogError(string ErrorMessage, string sSuperbillUid, string sClaimbatchUid)
        {
            // Writes a scrub error as a detail row in eReportDetails with report number 'Scrub'
            // and one linked row in eReportRows. The two inserts run on separate connections and
            // transactions, so the detail row is already committed when the second insert runs.
            logMessage("Inside LogError Function");
            // The whole method is skipped until Start has set the connection string.
            if (Cms1500ClmConnectionString != "")
            {

                // This GUID is placed into both statements and is what links the error row to its
                // detail row.
                Guid myGUID = Guid.NewGuid();
                string sQuery;
                using (SqlConnection conn = new SqlConnection(Cms1500ClmConnectionString))
                {
                    conn.Open();
                    using (SqlTransaction transaction = conn.BeginTransaction())
                    {
                        // The batch column is filled only when a batch uid is given; null or ""
                        // leaves the column out of the insert.
                        if (sClaimbatchUid != null && sClaimbatchUid != "")
                        {
                            sQuery = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber, ClaimBatchUid) VALUES('" + myGUID + "',Getdate(), 'Scrub', @ClaimBatchUid )";
                        }
                        else
                        {
                            sQuery = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + myGUID + "',Getdate(), 'Scrub')";
                        }

                        SqlCommand mycmd = new SqlCommand(sQuery, conn);
                        mycmd.CommandType = CommandType.Text;
                        mycmd.Transaction = transaction;
                        // The parameter is added in both branches, with null sent as DBNull.Value.
                        mycmd.Parameters.AddWithValue("@ClaimBatchUid", (object)sClaimbatchUid ?? DBNull.Value);
                        mycmd.ExecuteNonQuery();
                        mycmd.Dispose();
                        transaction.Commit();
                        transaction.Dispose();
                        conn.Close();
                    }
                }

                using (SqlConnection conn0 = new SqlConnection(Cms1500ClmConnectionString))
                {
                    conn0.Open();
                    SqlTransaction transaction0 = conn0.BeginTransaction();
                    // ClaimReportStatusUid is a fixed value and errorFlag is 'E'. Superbill and
                    // message go in as parameters, and a null message is stored as an empty
                    // string.
                    sQuery = "INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, ClaimReportStatusUid, superbillUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + myGUID + "', '00000000-0000-0000-0000-000000000010', @SuperbillUid, @ErrorMessage, '', 'E')";
                    SqlCommand mycmd0 = new SqlCommand(sQuery, conn0);
                    mycmd0.CommandType = CommandType.Text;
                    mycmd0.Transaction = transaction0;
                    mycmd0.Parameters.AddWithValue("@SuperbillUid", (object)sSuperbillUid ?? DBNull.Value);
                    mycmd0.Parameters.AddWithValue("@ErrorMessage", (object)ErrorMessage ?? string.Empty);
                    mycmd0.ExecuteNonQuery();
                    mycmd0.Dispose();
                    transaction0.Commit();
                    transaction0.Dispose();
                    conn0.Close();
                }
            }
        }

        /// <summary>
        /// This function gets the Provider billing information
        /// </summary>
        /// <param name="SuperbillUid">Superbill Uid.</param>
        /// <param name="SuperbillOrCorporation">Can be passed as either S or C Where S is Provider Billing and C is for Corporation Billing. </param>

        private void ProviderBillingInformation(string SuperbillUid, string SuperbillOrCorporation)
        {
            // Fills the shared billing fields from one database row. With "C" the first argument
            // is matched against Corporation.CorporationUid, so Start passes
            // ClaimProviderCorporationUid; with any other value it is a superbill uid joined
            // through ViewSuperbillFinancialDetails to the claiming provider's Person row. The
            // read runs on its own connection and short transaction.
            using (SqlConnection oSqlConnection = new SqlConnection(Cms1500ClmConnectionString))
            {
                oSqlConnection.Open();
                SqlTransaction transaction = oSqlConnection.BeginTransaction();
                SqlCommand oSqlCommand;
                string sqlQuery = "";

                //If billing for corporation
                if (SuperbillOrCorporation == "C")
                {
                    // Address and phone are stored as XML. .value extracts the first matching
                    // element, and COALESCE turns a missing element into '', so the reader never
                    // sees NULL for these columns.
                    sqlQuery = "SELECT TOP 1 c.Name, COALESCE(c.Address.value('(/Address/Address1)[1]', 'VARCHAR(100)'), '') AS Address1, COALESCE(c.Address.value('(/Address/Address2)[1]' ,'VARCHAR(100)'), '') AS Address2";
                    sqlQuery += ", COALESCE(c.Address.value('(/Address/City)[1]', 'VARCHAR(100)'), '') AS City, COALESCE(c.Address.value('(/Address/State)[1]', 'VARCHAR(100)'), '') AS State";
                    sqlQuery += ", COALESCE(c.Address.value('(/Address/Zip)[1]', 'VARCHAR(100)'), '') AS Zip,  COALESCE(c.Phone1.value('(/Phone/PhoneNumber)[1]', 'VARCHAR(100)'), '') AS PhoneNumber";
                    sqlQuery += " FROM Corporation c  WHERE c.CorporationUid = @Uid";

                }
                else //If billing is not corporation, if specified provider
                {
                    sqlQuery = "Select TOP 1 ISNULL(p.LastName, '') LastName, ISNULL(p.FirstName, '') FirstName, ISNULL(p.MiddleName, '') MiddleName";
                    sqlQuery += ", COALESCE(p.Address1.value('(/Address/Address1)[1]', 'VARCHAR(100)'), '') AS Address1, COALESCE(p.Address1.value('(/Address/Address2)[1]', 'VARCHAR(100)'), '') AS Address2";
                    sqlQuery += ", COALESCE(p.Address1.value('(/Address/City)[1]', 'VARCHAR(100)'), '') AS City, COALESCE(p.Address1.value('(/Address/State)[1]', 'VARCHAR(100)'), '') AS State";
                    sqlQuery += ", COALESCE(p.Address1.value('(/Address/Zip)[1]', 'VARCHAR(100)'), '') AS Zip,  COALESCE(p.Phone1.value('(/Phone/PhoneNumber)[1]', 'VARCHAR(100)'), '') AS PhoneNumber";
                    sqlQuery += " From Person p INNER JOIN ViewSuperbillFinancialDetails s ON p.PersonUid = s.ClaimingProviderUid ";
                    sqlQuery += " WHERE s.SuperbillUid = @Uid";
                }

                oSqlCommand = new SqlCommand(sqlQuery, oSqlConnection);
                oSqlCommand.CommandType = CommandType.Text;
                oSqlCommand.Transaction = transaction;
                // The argument is sent as a string parameter for either query.
                oSqlCommand.Parameters.AddWithValue("@Uid", SuperbillUid.ToString());
                SqlDataReader myReader = oSqlCommand.ExecuteReader();

                // TOP 1 means the loop body runs at most once. With no row the billing fields keep
                // whatever the caller set, which in Start is "", so Start falls back to the
                // provider attributes.
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        if (SuperbillOrCorporation == "C")
                        {
                            sBillingName = myReader["Name"].ToString();
                        }
                        else
                        {
                            // The person name is built as "LAST, FIRST, MIDDLE", and the middle
                            // name is added only when a first name exists. For last L, first F and
                            // middle M the result is "L, F, M"; with no first name it is just "L".
                            sBillingName = myReader["LastName"].ToString();
                            if (myReader["FirstName"].ToString() != "")
                            {
                                sBillingName = sBillingName + ", " + myReader["FirstName"].ToString();
                                if (myReader["MiddleName"].ToString() != "")
                                {
                                    sBillingName = sBillingName + ", " + myReader["MiddleName"].ToString();
                                }
                            }
                        }
                        // The lines are joined with CR LF plus a space. The Trim below removes
                        // that tail when Address2 is empty but keeps it between two non-empty
                        // lines.
                        sBillingAddress = myReader["Address1"].ToString() + "\r\n " + myReader["Address2"].ToString();
                        sBillingCSZ = myReader["City"].ToString() + " " + myReader["State"].ToString() + " " + myReader["Zip"].ToString();
                        sBillingPhoneNo = myReader["PhoneNumber"].ToString();
                        // Upper-casing and quote doubling prepare the values for Start, which
                        // places them in quoted SQL literals without escaping them again.
                        sBillingName = sBillingName.ToUpper().Trim().Replace("'", "''");
                        sBillingAddress = sBillingAddress.ToUpper().Trim().Replace("'", "''");
                        sBillingCSZ = sBillingCSZ.ToUpper().Trim().Replace("'", "''");
                        // Parentheses become spaces; Start replaces them again and pads numbers of
                        // eight characters or fewer.
                        sBillingPhoneNo = sBillingPhoneNo.Trim().Replace("(", " ").Replace(")", " ");
                    }
                }
                myReader.Close();
                oSqlCommand.Dispose();
                transaction.Commit();
                transaction.Dispose();
                oSqlConnection.Close();
            }
        }

        /// <summary>
        /// This function gets the Practice Settings or Financial Center information
        /// </summary>
        /// <param name="FinancilaCenterUid">Provide a Financial Center UID to get Billing information for the Financial Center.</param>

        private void BillingInformation(string FinancilaCenterUid)
        {
            // Fills the shared billing fields from the first PracticeSettings row when the uid is
            // empty, or from the FinancialCenter row with the given uid. Start uses the empty form
            // when a claim asks for the practice billing address, and the uid form when the claim
            // is filed as a group.
            using (SqlConnection oSqlConnection = new SqlConnection(Cms1500ClmConnectionString))
            {
                oSqlConnection.Open();
                SqlTransaction transaction = oSqlConnection.BeginTransaction();
                SqlCommand oSqlCommand;
                string sqlQuery = "";
                // Only "" selects practice settings. That query has no WHERE clause, so TOP 1
                // takes whichever row the server returns first.
                if (FinancilaCenterUid == "")
                {
                    //Get Practice Settings Billing Address
                    sqlQuery = "SELECT TOP 1 p.Name, COALESCE(p.MainAddress.value('(/Address/Address1)[1]', 'VARCHAR(100)'), '') AS Address1, COALESCE(p.MainAddress.value('(/Address/Address2)[1]', 'VARCHAR(100)'), '') AS Address2";
                    sqlQuery += ", COALESCE(p.MainAddress.value('(/Address/City)[1]', 'VARCHAR(100)'), '') AS City, COALESCE(p.MainAddress.value('(/Address/State)[1]', 'VARCHAR(100)'), '') AS State";
                    sqlQuery += ", COALESCE(p.MainAddress.value('(/Address/Zip)[1]', 'VARCHAR(100)'), '') AS Zip,  COALESCE(p.MainPhone.value('(/Phone/PhoneNumber)[1]', 'VARCHAR(100)'), '') AS PhoneNumber";
                    sqlQuery += " From PracticeSettings p  ";

                }
                else
                {
                    //Get Specified Financial Center Billing Address
                    sqlQuery = "SELECT TOP 1 f.Name, COALESCE(f.Address.value('(/Address/Address1)[1]', 'VARCHAR(100)'), '') AS Address1, COALESCE(f.Address.value('(/Address/Address2)[1]', 'VARCHAR(100)'), '') AS Address2";
                    sqlQuery += ", COALESCE(f.Address.value('(/Address/City)[1]', 'VARCHAR(100)'), '') AS City, COALESCE(f.Address.value('(/Address/State)[1]', 'VARCHAR(100)'), '') AS State";
                    sqlQuery += ", COALESCE(f.Address.value('(/Address/Zip)[1]', 'VARCHAR(100)'), '') AS Zip,  COALESCE(f.Phone1.value('(/Phone/PhoneNumber)[1]', 'VARCHAR(100)'), '') AS PhoneNumber";
                    sqlQuery += " FROM FinancialCenter f ";
                    sqlQuery += " WHERE f.FinancialCenterUid = @FinancialCenterUid";
                }

                oSqlCommand = new SqlCommand(sqlQuery, oSqlConnection);
                oSqlCommand.CommandType = CommandType.Text;
                oSqlCommand.Transaction = transaction;
                // The parameter is supplied in both cases; the practice-settings query does not
                // reference it.
                oSqlCommand.Parameters.AddWithValue("@FinancialCenterUid", FinancilaCenterUid.ToString());
                SqlDataReader myReader = oSqlCommand.ExecuteReader();

                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {

                        sBillingName = myReader["Name"].ToString();
                        // Here the two address lines are joined by a single space, not by CR LF as
                        // in ProviderBillingInformation.
                        sBillingAddress = myReader["Address1"].ToString() + " " + myReader["Address2"].ToString();
                        sBillingCSZ = myReader["City"].ToString() + " " + myReader["State"].ToString() + " " + myReader["Zip"].ToString();
                        sBillingPhoneNo = myReader["PhoneNumber"].ToString();
                        sBillingName = sBillingName.ToUpper().Trim().Replace("'", "''");
                        sBillingAddress = sBillingAddress.ToUpper().Trim().Replace("'", "''");
                        sBillingCSZ = sBillingCSZ.ToUpper().Trim().Replace("'", "''");
                        // Only "(" is turned into a space here, and no Trim is applied. Start
                        // later replaces both parentheses before writing the phone.
                        sBillingPhoneNo = sBillingPhoneNo.Replace("(", " ").Replace(" ", " ");
                    }
                }
                myReader.Close();
                oSqlCommand.Dispose();
                transaction.Commit();
                transaction.Dispose();
                oSqlConnection.Close();
            }
        }

        /// <summary>
        /// This function gets the Pay To Billing Address
        /// </summary>
        /// <param name="node">xmlNode for a claim</param>
        /// <returns>true if pay to billing address exists, false otherwise</returns>
        /// 
        public bool PayToBillingInformation(XmlNode node)
        {
            // Replaces only the billing address and city/state/zip with the financial center's
            // pay-to address; name and phone stay as the earlier billing lookup set them. It
            // returns false without touching any field unless the row carries a
            // PayToClaimFormatValueTypeUid that matches the fixed uid below after ToUpper, and a
            // non-empty FinCenterUid. Start calls it after the billing lookups and relies on the
            // fields, not on the returned flag.
            bool result = false;
            XmlAttribute payToClaimFormatValueTypeUid = node.Attributes["PayToClaimFormatValueTypeUid"];
            if (payToClaimFormatValueTypeUid == null)
            {
                return result;
            }
            string payToClaimFormatValueTypeUidValue = payToClaimFormatValueTypeUid.Value;
            if (string.IsNullOrEmpty(payToClaimFormatValueTypeUidValue) || payToClaimFormatValueTypeUidValue.ToUpper() != "145E4D94-991D-4329-9F51-8E45519F88C2")
            {
                return result;
            }
            // Unlike PayToClaimFormatValueTypeUid, this attribute is read without a null check, so
            // a row that passes the uid test must carry FinCenterUid.
            string finCenterUid = node.Attributes["FinCenterUid"].Value.ToString();
            if (string.IsNullOrEmpty(finCenterUid))
            {
                return result;
            }

            using (SqlConnection oSqlConnection = new SqlConnection(Cms1500ClmConnectionString))
            {
                oSqlConnection.Open();
                SqlTransaction transaction = oSqlConnection.BeginTransaction();
                SqlCommand oSqlCommand = new SqlCommand(@"
                    SELECT  COALESCE(fc.PayToAddress.value('(/Address/Address1)[1]', 'VARCHAR(100)'), '') AS Address1,
                            COALESCE(fc.PayToAddress.value('(/Address/Address2)[1]', 'VARCHAR(100)'), '') AS Address2,
                            COALESCE(fc.PayToAddress.value('(/Address/City)[1]', 'VARCHAR(100)'), '') AS City,
                            COALESCE(fc.PayToAddress.value('(/Address/State)[1]', 'VARCHAR(100)'), '') AS State,
                            COALESCE(fc.PayToAddress.value('(/Address/Zip)[1]', 'VARCHAR(100)'), '') AS Zip
                            FROM FinancialCenter fc WHERE fc.FinancialCenterUid = @FinCenterUid
                            ", oSqlConnection);
                oSqlCommand.CommandType = CommandType.Text;
                oSqlCommand.Transaction = transaction;
                oSqlCommand.Parameters.AddWithValue("@FinCenterUid", finCenterUid);
                SqlDataReader myReader = oSqlCommand.ExecuteReader();

                // If both pay-to address lines are empty, the loop stops with result still false
                // and the earlier billing address stays in place.
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        string address1 = myReader["Address1"].ToString();
                        string address2 = myReader["Address2"].ToString();
                        if (string.IsNullOrEmpty(address1) && string.IsNullOrEmpty(address2))
                        {
                            break;
                        }
                        // Same CR LF plus space joining as ProviderBillingInformation; the Trim
                        // after upper-casing removes it when Address2 is empty.
                        string address = address1 + "\r\n " + address2;
                        string addr = myReader["City"].ToString() + " " + myReader["State"].ToString() + " " + myReader["Zip"].ToString();
                        sBillingAddress = address.ToUpper().Trim().Replace("'", "''");
                        sBillingCSZ = addr.ToUpper().Trim().Replace("'", "''");
                        result = true;
                    }
                }
                myReader.Close();
                oSqlCommand.Dispose();
                transaction.Commit();
                transaction.Dispose();
                oSqlConnection.Close();
            }
            return result;
        }

        /// <summary>
        /// Function to check cancel flag
        /// </summary>

        public bool Cancel
        {
            // Backed by the static field, so setting Cancel on any instance requests cancellation
            // of the run the watcher thread is watching.
            get { return Cms1500ClaimNPI.pCancel; }
            set { Cms1500ClaimNPI.pCancel = value; }
        }

        /// <summary>
        /// Gets the Provider information
        /// </summary>

        public string GetProviderInfo(XmlNode node, string lastName, string firstName, string suffix, string NPI)
        {
            // The four string arguments are attribute names, not values. When the last-name
            // attribute is blank the result is ""; otherwise it is a fragment ready to append to a
            // VALUES list: a comma, the quoted name "FIRST LAST SUFFIX", a comma and the quoted
            // value of the fourth attribute. For first "ann", last "lee", suffix "jr" and an id of
            // "X1" it returns ",'ANN LEE JR','X1'". All four named attributes must exist on the
            // node.
            string box17 = "";
            string result = "";
            if (node.Attributes[lastName].Value.Trim() != "")
            {
                // Each part is added only when non-empty, with a single space between the parts
                // that are present.
                if (node.Attributes[firstName].Value != "")
                {
                    box17 = box17 + node.Attributes[firstName].Value;
                }
                if (node.Attributes[lastName].Value != "")
                {
                    if (!string.IsNullOrEmpty(box17))
                    {
                        box17 = box17 + " ";
                    }
                    box17 = box17 + node.Attributes[lastName].Value;
                }
                if (node.Attributes[suffix].Value != "")
                {
                    if (!string.IsNullOrEmpty(box17))
                    {
                        box17 = box17 + " ";
                    }
                    box17 = box17 + node.Attributes[suffix].Value;
                }
                result = result + ",'" + box17.ToUpper().Trim().Replace("'", "''") + "'";
                // The id is quote-escaped but neither trimmed nor upper-cased. Start passes the
                // Box17A attribute of the chosen person here and reads the matching NPI attribute
                // separately.
                string referringID = node.Attributes[NPI].Value.Replace("'", "''");
                result += ",'" + referringID + "'";
                return result;
            }
            return result;
        }

        /// <summary>
        /// Looks up the onsetFirstQualifier attribute of the first row in the batch document whose
        /// superbillID equals the given id after spaces are removed and letters upper-cased, so the
        /// stored id must already be in that form to match. It returns "" when no row matches or
        /// the attribute is empty; a matching row without the attribute throws.
        /// </summary>
        public string GetOnsetFirstQualifier(XmlDocument xmlDoc, string SuperbillUid)
        {
            XmlElement root = xmlDoc.DocumentElement;
            SuperbillUid = SuperbillUid.Replace(" ", "").ToUpper();
            // The id is placed inside single quotes in the XPath. Start passes the superbill id
            // held at the end of the service-line loop.
            string xpath = string.Format("//row[@superbillID='{0}']", SuperbillUid);
            XmlNodeList nodes = xmlDoc.SelectNodes(xpath);
            if (nodes.Count == 0)
            {
                return "";
            }
            string qualifier = nodes[0].Attributes["onsetFirstQualifier"].Value;
            if (string.IsNullOrEmpty(qualifier))
            {
                return "";
            }
            return qualifier;
        }

        /// <summary>
        /// Main function to load XML and execute queries
        /// </summary>
        public object Start(object[] parameters, IContext[] contexts)
        {
            // Tracks the superbill id for error reports and for GetOnsetFirstQualifier. It is
            // reset to "" when the service-line section starts, so an exception raised before a
            // later step sets it again leaves the inner catch without a superbill, and only the
            // detail row is written.
            string strSuperbillUid = "";
            DBContext dbContext = null;
            ClientRuntimeContext contextClientRuntime = null;

            // Holds the NPI-related values built per claim. They are appended after the text
            // snapshot stored in oMRxml, so they appear only in the statement actually executed.
            string strNPIFields = "";
            // Takes the first DBContext and the first ClientRuntimeContext from the array,
            // skipping null entries, and stops once both are found.
            foreach (IContext context in contexts)
            {
                if (context != null && context is DBContext)
                    dbContext = (DBContext)context;
                else if (context != null && context is ClientRuntimeContext)
                {
                    contextClientRuntime = (ClientRuntimeContext)context;
                    if (contextClientRuntime.User.UserGuid != Guid.Empty)
                    {
                        Guid objUserGuid = contextClientRuntime.User.UserGuid;
                    }
                }
                if (dbContext != null && contextClientRuntime != null)
                    break;
            }

            // Without a DBContext there is no connection string, so the method throws before the
            // watcher thread or any connection is created.
            if (dbContext == null)
                throw new Exception("PostCharges: Started without DBContext");
            // Saved before the watcher starts, so funcExit has a thread to abort.
            mainThread = Thread.CurrentThread;
            // The watcher runs funcProperties; IsBackground lets the process exit even while the
            // watcher is still polling.
            thread = new Thread(funcProperties);
            thread.IsBackground = true;
            thread.Start();
            // parameters[0] must be a Guid[]. The cast is outside the try block, so an invalid
            // cast propagates to the caller instead of passing through the error-report catch
            // below.
            oBatchGuids = (Guid[])parameters[0];

            StringBuilder sConfSqlString = new StringBuilder();
            // Counts claims that reached the insert step across all batches. Its current value is
            // written into each header row, and it rises whether or not that insert succeeds.
            int rowsInserted = 0;

            try
            {
                logMessage("inside try block id :" + parameters[0].ToString());
                // From here on the helper methods can open their own connections.
                Cms1500ClmConnectionString = (dbContext).ConnectString;
                logMessage("After getting conn string");
                oSqlConnection = new SqlConnection(Cms1500ClmConnectionString);
                oSqlConnection.Open();
                logMessage("Creating connection");
                // transMain covers only the batch stored-procedure reads on this connection.
                transMain = oSqlConnection.BeginTransaction();
                ClaimfileGUID = Guid.NewGuid();
                log = null;
                log = new EventLogger(ClaimfileGUID, oSqlConnection);
                logMessage("after creating log obj");
                // bucount is the number of batch GUIDs; with zero batches nothing is read and the
                // method returns a count of 0.
                int bucount, count = 0;
                bucount = oBatchGuids.Length;

                if (bucount > 0)
                {
                    // oMRxml collects the text of each header and service-line insert as INSERT
                    // and INSERTProc elements, across all batches of this run.
                    XmlDocument oMRxml = new XmlDocument();
                    oMRxml.LoadXml("<?xml version='1.0'?><root></root>");
                    count = 0;
                    for (; count < bucount; count++)
                    {
                        logMessage("inside for loop");
                        // Each batch gets its own document, whose root collects the fragments the
                        // stored procedure returns.
                        XmlDocument oXmlBatch = new XmlDocument();
                        oXmlBatch.LoadXml("<?xml version='1.0'?><root></root>");
                        logMessage("after creating xml doc");

                        SqlCommand oBatchCommand;
                        // A second parameter is passed on as @InsuranceOrder, with null sent as
                        // DBNull. The batch GUID itself is placed in the command text as a quoted
                        // literal. With only one parameter the procedure is called with the batch
                        // GUID alone.
                        if (parameters.Length > 1)
                        {
                            oBatchCommand = new SqlCommand("TORVOMEXGetClaimXML_NPI_V2 '" + oBatchGuids[count].ToString() + "', @InsuranceOrder", oSqlConnection);
                            oBatchCommand.Parameters.AddWithValue("@InsuranceOrder", parameters[1] ?? DBNull.Value);
                        }
                        else
                        {
                            oBatchCommand = new SqlCommand("TORVOMEXGetClaimXML_NPI_V2 '" + oBatchGuids[count].ToString() + "'", oSqlConnection);
                        }
                        oBatchCommand.CommandType = CommandType.Text;
                        oBatchCommand.Transaction = transMain;
                        // Allows the procedure up to 180 seconds per batch.
                        oBatchCommand.CommandTimeout = 180;
                        // The procedure returns XML. ReadNode imports each top-level fragment into
                        // oXmlBatch and advances the reader, so the while loop ends when the
                        // reader reaches EOF.
                        XmlReader MyXmlReader = oBatchCommand.ExecuteXmlReader();
                        logMessage("after executing xmlreader");
                        MyXmlReader.MoveToContent();

                        while (!MyXmlReader.EOF)
                        {
                            XmlElement xmlNode = (XmlElement)oXmlBatch.ReadNode(MyXmlReader);
                            oXmlBatch.DocumentElement.AppendChild(xmlNode);
                            logMessage("inside while loop");
                        }
                        logMessage("after while loop");

                        // Rows are taken in document order. The service-line loop below walks from
                        // a row to its NextSibling and compares superbillID, so all rows of one
                        // superbill must be adjacent siblings to land in the same claim.
                        XmlNodeList nodes = oXmlBatch.DocumentElement.SelectNodes("//row");
                        int xmlNodeCount = 0;
                        // The warning includes the command text, which contains the batch GUID.
                        Logging.LogWarning(logger, "Processing " + nodes.Count.ToString() + " Node(s) returned by '" + oBatchCommand.CommandText + "'...");
                        logMessage("xmlcount:" + nodes.Count.ToString());
                        // An empty result skips the claim loop; the reader and command are still
                        // closed below.
                        if (nodes.Count > 0)
                        {
                            XmlNode node = nodes.Item(0);
                            string strField = "";
                            // One pass builds one claim. xmlNodeCount is also advanced inside the
                            // service-line loop, so the next pass starts at the first row not yet
                            // consumed.
                            for (xmlNodeCount = 0; xmlNodeCount < nodes.Count; xmlNodeCount++)
                            {
                                try
                                {
                                    // A new claim uid even when the same superbill continues from
                                    // the previous pass because it had more than six lines or a
                                    // change of service provider.
                                    CMS1500ClaimUId = Guid.NewGuid();
                                    if (nodes.Count > 0)
                                    {
                                        // Integer division: with 3 rows each step adds 33, and
                                        // with 150 rows it adds 0.
                                        pStatusPercentageComplete = pStatusPercentageComplete + (100 / nodes.Count);
                                    }
                                    node = nodes.Item(xmlNodeCount);

                                    sConfSqlString = new StringBuilder();

                                    Logging.LogWarning(logger, "Processing Node '" + xmlNodeCount.ToString() + "' Claim ExternalID '" + node.Attributes["superbillID"].Value + "...");


                                    logMessage("after creating string builder obj");
                                    // The header insert has no column list, so the order of every
                                    // Append from here on must match the column order of
                                    // cms1500Claim. Values are written as literals with single
                                    // quotes doubled.
                                    sConfSqlString.Append("'" + CMS1500ClaimUId + "','" + node.Attributes["superbillID"].Value.Replace("'", "''") + "'");
                                    strSuperbillUid = node.Attributes["superbillID"].Value;

                                    // An empty BOX1 defaults to '6'.
                                    if (node.Attributes["BOX1"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["BOX1"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",'6'");
                                    }
                                    logMessage("appended Ist element");
                                    // payerMemberID must be non-blank. On failure the error is
                                    // logged and continue moves to the next row, not to the next
                                    // claim, so each remaining row of the same superbill is built
                                    // and checked as a claim of its own.
                                    strField = ValidateField("Payer MemberID", node.Attributes["payerMemberID"].Value.Trim());
                                    if (strField != "")
                                    {
                                        LogError(strField, node.Attributes["superbillID"].Value, oBatchGuids[count].ToString());
                                        continue;
                                    }
                                    sConfSqlString.Append(",'" + node.Attributes["payerMemberID"].Value.Replace("'", "''") + "'");

                                    // Patient name as "LAST SUFFIX, FIRST MIDDLE": last "lee",
                                    // suffix "jr", first "ann" and middle "b" give "LEE JR, ANN
                                    // B". The comma is added whenever a last name exists. Without
                                    // a last name strField is still "" from ValidateField, so an
                                    // empty name is written.
                                    if (node.Attributes["LastName"].Value != "")
                                    {
                                        strField = node.Attributes["LastName"].Value;
                                        if (node.Attributes["Suffix"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["Suffix"].Value;
                                        }
                                        strField = strField + ",";
                                        if (node.Attributes["FirstName"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["FirstName"].Value;
                                        }
                                        if (node.Attributes["Middle"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["Middle"].Value;
                                        }
                                    }
                                    sConfSqlString.Append(",'" + strField.Trim().ToUpper().Replace("'", "''") + "'");
                                    // Birth dates keep the four-digit year; an empty value becomes
                                    // ''.
                                    sConfSqlString.Append(",'" + convertBirthDateToStringDate(node.Attributes["Birthdate"].Value) + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["Gender"].Value.Replace("'", "''") + "'");

                                    logMessage("before insured's name");
                                    strField = "";
                                    // A patient who is the insured gets "SAME" as insured name,
                                    // and the CB0 name below is skipped.
                                    if (node.Attributes["relationToInsured"].Value.ToLower() == "self")
                                    {
                                        strField = "SAME";
                                    }
                                    // Insured name from the CB0 attributes as "LAST SUFFIX, FIRST
                                    // MIDDLE", with the comma added only when a first name exists.
                                    if (node.Attributes["CB0LastName"].Value != "" && strField == "")
                                    {
                                        strField = node.Attributes["CB0LastName"].Value;
                                        if (node.Attributes["CB0Suffix"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["CB0Suffix"].Value;
                                        }
                                        if (node.Attributes["CB0FirstName"].Value != "")
                                        {
                                            strField = strField + ", " + node.Attributes["CB0FirstName"].Value;
                                        }
                                        if (node.Attributes["CB0Middle"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["CB0Middle"].Value;
                                        }
                                    }

                                    sConfSqlString.Append(",'" + strField.Trim().ToUpper().Replace("'", "''") + "'");
                                    // Passing false keeps only the first address line when both
                                    // are present.
                                    sConfSqlString.Append(",'" + getGroupedAddress(node.Attributes["Address1"].Value, node.Attributes["Address2"].Value, false).Trim() + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["City"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["State"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["Zip"].Value.Replace("'", "''") + "'");
                                    strField = "";
                                    // Phone clean-up: parentheses become spaces, and a value of
                                    // eight characters or fewer gets five leading spaces.
                                    // "123-4567" becomes "     123-4567", while "(800)123-4567"
                                    // becomes " 800 123-4567" with no padding.
                                    strField = node.Attributes["dayPhone"].Value.ToString().Trim();
                                    if (strField != "")
                                    {
                                        strField = strField.Replace("(", " ");
                                        strField = strField.Replace(")", " ");
                                        if (strField.Length <= 8 && strField != "")
                                        {
                                            strField = "     " + strField;
                                        }
                                    }
                                    sConfSqlString.Append(",'" + strField.Replace("'", "''") + "'");
                                    logMessage("before relationtoinsured");
                                    // Relationship text is compared lower-cased against exact
                                    // phrases: "self" maps to I, "spouse" to S, the listed
                                    // child-type phrases to C, and anything else, including empty,
                                    // to O.
                                    switch (node.Attributes["relationToInsured"].Value.ToLower())
                                    {
                                        case "self":
                                            sConfSqlString.Append(",'I'");
                                            break;
                                        case "spouse":
                                            sConfSqlString.Append(",'S'");
                                            break;
                                        case "dependent of a minor dependent":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "grandson or granddaughter":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "child":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "foster child":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "stepson or stepdaughter":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "ward":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "natural child":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "adopted child":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        case "nephew or niece":
                                            sConfSqlString.Append(",'C'");
                                            break;
                                        default:
                                            sConfSqlString.Append(",'O'");
                                            break;
                                    }

                                    strField = "";
                                    // The insured address block is written only when it differs
                                    // from the patient's. Address, city and state are compared
                                    // after grouping, trimming and upper-casing; zip and phone are
                                    // compared exactly. Each branch below appends five values
                                    // (address, city, state, zip, phone), keeping the column count
                                    // fixed.
                                    if ((getGroupedAddress(node.Attributes["Address1"].Value, node.Attributes["Address2"].Value, false).Trim() == getGroupedAddress(node.Attributes["CB0Address1"].Value, node.Attributes["CB0Address2"].Value, false).Trim()) && (node.Attributes["City"].Value.ToUpper().Trim() == node.Attributes["CB0City"].Value.ToUpper().Trim()) && (node.Attributes["State"].Value.ToUpper().Trim() == node.Attributes["CB0State"].Value.ToUpper().Trim()) && (node.Attributes["Zip"].Value == node.Attributes["CB0Zip"].Value) && (node.Attributes["dayPhone"].Value == node.Attributes["CB0Phone"].Value))
                                    {
                                        // A single space marks "same as patient", so the branches
                                        // below can test for it.
                                        strField = " ";
                                    }
                                    if (strField == "")
                                    {
                                        sConfSqlString.Append(",'" + getGroupedAddress(node.Attributes["CB0Address1"].Value, node.Attributes["CB0Address2"].Value, false).Trim() + "'");
                                        sConfSqlString.Append(",'" + node.Attributes["CB0City"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        sConfSqlString.Append(",'" + node.Attributes["CB0State"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        sConfSqlString.Append(",'" + node.Attributes["CB0Zip"].Value.Replace("'", "''") + "'");

                                        strField = "";
                                        // CB0Phone gets the same parenthesis and padding treatment
                                        // as the patient phone, but without trimming first.
                                        strField = node.Attributes["CB0Phone"].Value.ToString();
                                        if (strField != "")
                                        {
                                            strField = strField.Replace("(", " ");
                                            strField = strField.Replace(")", " ");
                                            if (strField.Length <= 8 && strField != "")
                                            {
                                                strField = "     " + strField;
                                            }
                                        }
                                        sConfSqlString.Append(",'" + strField.Replace("'", "''") + "'");

                                    }
                                    else if (getGroupedAddress(node.Attributes["Address1"].Value, node.Attributes["Address2"].Value, false).Trim() != "")
                                    {
                                        // When the addresses match and are non-empty, the address
                                        // column carries "SAME" and the other four are empty.
                                        sConfSqlString.Append(",'SAME', '', '', '', ''");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",'', '', '', '', ''");
                                    }
                                    logMessage("before maritalstatus");
                                    // Only "single" and "married" (any case) map to S and M;
                                    // everything else, including empty, becomes O.
                                    switch (node.Attributes["PersonMaritalStatus"].Value.ToLower())
                                    {
                                        case "single":
                                            sConfSqlString.Append(",'S'");
                                            break;
                                        case "married":
                                            sConfSqlString.Append(",'M'");
                                            break;
                                        default:
                                            sConfSqlString.Append(",'O'");
                                            break;
                                    }
                                    logMessage("before personemploymentstatus");
                                    // Employment status arrives as a code string: "1" gives E, "2"
                                    // gives F, "3" gives P, and anything else ''.
                                    switch (node.Attributes["PersonEmployementStatus"].Value.ToLower())
                                    {
                                        case "1":
                                            sConfSqlString.Append(",'E'");
                                            break;
                                        case "2":
                                            sConfSqlString.Append(",'F'");
                                            break;
                                        case "3":
                                            sConfSqlString.Append(",'P'");
                                            break;
                                        default:
                                            sConfSqlString.Append(",''");
                                            break;
                                    }
                                    logMessage("before IInd insured's name");
                                    strField = "";
                                    // Secondary insured name from the D2 attributes, formatted
                                    // "LAST SUFFIX, FIRST MIDDLE" with the comma always added once
                                    // a last name exists; the suffix is read from the CB0Suffix
                                    // attribute.
                                    if (node.Attributes["D2LastName"].Value != "")
                                    {
                                        strField = node.Attributes["D2LastName"].Value;
                                        if (node.Attributes["CB0Suffix"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["CB0Suffix"].Value;
                                        }
                                        strField = strField + ",";
                                        if (node.Attributes["D2FirstName"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["D2FirstName"].Value;
                                        }
                                        if (node.Attributes["D2Middle"].Value != "")
                                        {
                                            strField = strField + " " + node.Attributes["D2Middle"].Value;
                                        }
                                    }
                                    sConfSqlString.Append(",'" + strField.ToUpper().Trim().Replace("'", "''") + "'");
                                    // Secondary policy id: the member id, or the group id when the
                                    // member id is empty.
                                    string strD2PolID = node.Attributes["D2PayerMemberID"].Value.Replace("'", "''");
                                    if (string.IsNullOrEmpty(strD2PolID))
                                    { strD2PolID = node.Attributes["D2PayerGroupID"].Value.Replace("'", "''"); }
                                    if (string.IsNullOrEmpty(strD2PolID))
                                    { strD2PolID = ""; }

                                    sConfSqlString.Append(",'" + strD2PolID + "'");
                                    // Birth date and gender are written as a pair only when the
                                    // birth date is present; otherwise two empty values keep the
                                    // column count.
                                    if (node.Attributes["D2BirthDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertBirthDateToStringDate(node.Attributes["D2BirthDate"].Value) + "'");
                                        sConfSqlString.Append(",'" + node.Attributes["D2Gender"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",'',''");
                                    }

                                    sConfSqlString.Append(",'" + node.Attributes["D2Employer"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    // The secondary plan name falls back to the payer name, then
                                    // to ''.
                                    if (node.Attributes["D2PlanName"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["D2PlanName"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                    }
                                    else if (node.Attributes["D2PayerName"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["D2PayerName"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");

                                    }

                                    // Condition type maps "employment", "auto accident" and "other
                                    // accident" to E, A and O; other text gives ''.
                                    switch (node.Attributes["conditionType"].Value.ToLower())
                                    {
                                        case "employment":
                                            sConfSqlString.Append(",'E'");
                                            break;
                                        case "auto accident":
                                            sConfSqlString.Append(",'A'");
                                            break;
                                        case "other accident":
                                            sConfSqlString.Append(",'O'");
                                            break;
                                        default:
                                            sConfSqlString.Append(",''");
                                            break;
                                    }
                                    sConfSqlString.Append(",'" + node.Attributes["accidentState"].Value.Replace("'", "''") + "'");
                                    // For a plan type of "medicare" (any case) an empty group id
                                    // is written as "NONE"; other plan types keep it empty.
                                    strField = node.Attributes["payerGroupID"].Value.Replace("'", "''");
                                    if (node.Attributes["planType"].Value.ToLower() == "medicare")
                                    {
                                        if (strField == "")
                                        {
                                            strField = "NONE";
                                        }
                                    }
                                    sConfSqlString.Append(",'" + strField + "'");
                                    // Same birth date and gender pairing as for the secondary
                                    // insured, here from the CB0 attributes.
                                    if (node.Attributes["CB0BirthDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertBirthDateToStringDate(node.Attributes["CB0BirthDate"].Value) + "'");
                                        sConfSqlString.Append(",'" + node.Attributes["CB0Gender"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",'',''");
                                    }
                                    sConfSqlString.Append(",'" + node.Attributes["CB0Employer"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                    // The plan name falls back to the payer name; if both are
                                    // blank the row is logged and skipped.
                                    if (node.Attributes["planName"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["planName"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                    }
                                    else
                                    {
                                        strField = "";
                                        strField = ValidateField("Payer Name", node.Attributes["payerName"].Value.Trim());
                                        if (strField != "")
                                        {
                                            LogError(strField, node.Attributes["superbillID"].Value, oBatchGuids[count].ToString());
                                            continue;
                                        }

                                        sConfSqlString.Append(",'" + node.Attributes["payerName"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                    }



                                    // '1' when a second insurance id is present, otherwise '0'.
                                    if (node.Attributes["patientInsurance2ID"].Value != "")
                                    {
                                        sConfSqlString.Append(",'1'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",'0'");
                                    }
                                    // The patient signature value is fixed text, followed by the
                                    // service date as "MM DD YY".
                                    sConfSqlString.Append(",'SIGNATURE ON FILE'");
                                    sConfSqlString.Append(",'" + convertDateToStringDate(node.Attributes["serviceDate"].Value) + "'");
                                    // The authorization text is written only when
                                    // authorizeAssignment is exactly "1".
                                    if (node.Attributes["authorizeAssignment"].Value == "1")
                                    {
                                        sConfSqlString.Append(",'SIGNATURE ON FILE'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    // Each optional date is formatted "MM DD YY", or written as ''
                                    // when empty, one column each in the order shown.
                                    if (node.Attributes["onsetCurrentDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertDateToStringDate(node.Attributes["onsetCurrentDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }

                                    if (node.Attributes["onsetFirstDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertDateToStringDate(node.Attributes["onsetFirstDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }

                                    if (node.Attributes["noWorkFromDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertDateToStringDate(node.Attributes["noWorkFromDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    if (node.Attributes["noWorkToDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertDateToStringDate(node.Attributes["noWorkToDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }

                                    #region ProvidersInformation
                                    strField = "";
                                    // A new parser per claim, loaded from this row's codes
                                    // attribute. isPresent becomes true when IsCodePresent returns
                                    // true for the CPTCode of any row in the batch, not only the
                                    // rows of this claim.
                                    Parser = new CodeParser();
                                    bool isPresent = false;
                                    Parser.Codes = node.Attributes["codes"].Value;
                                    // Walk through all of the procedures in the batch
                                    for (int iProcNode = 0; iProcNode < nodes.Count; iProcNode++)
                                    {
                                        XmlNode tempNode = nodes.Item(iProcNode);
                                        if (Parser.IsCodePresent(tempNode.Attributes["CPTCode"].Value))
                                        {
                                            isPresent = true;
                                        }
                                    }
                                    // Chooses who fills box 17 and its qualifier: DQ uses the
                                    // s-prefixed attributes, DK the o-prefixed and DN the
                                    // r-prefixed. Any other qualifier, including empty, becomes DK
                                    // with the billing provider's attributes when isPresent is
                                    // true, or DN with the r-prefixed attributes otherwise.
                                    // Whenever GetProviderInfo finds no last name, the qualifier
                                    // is cleared and two empty values are appended, so the column
                                    // count stays the same.
                                    string Box17Qualifier1 = node.Attributes["box17Qualifier"].Value;
                                    string sBox17_1 = "";
                                    string sBox17_2 = "";

                                    if (Box17Qualifier1 == "DQ")
                                    {
                                        strField = GetProviderInfo(node, "sProvider", "sProviderFN", "sProviderSuffix", "sBox17A");
                                        if (string.IsNullOrEmpty(strField))
                                        {
                                            Box17Qualifier1 = "";
                                            strField = ", '', ''";
                                        }
                                        sConfSqlString.Append(strField);
                                        // sBox17_2 holds the matching NPI attribute, later
                                        // written, cut to at most ten characters, into the NPI
                                        // fields.
                                        sBox17_2 = node.Attributes["sProviderNPI"].Value;
                                        sBox17_1 = node.Attributes["sBox17A"].Value;
                                    }
                                    else if (Box17Qualifier1 == "DK")
                                    {
                                        strField = GetProviderInfo(node, "oProvider", "oProviderFN", "oProviderSuffix", "oBox17A");
                                        if (string.IsNullOrEmpty(strField))
                                        {
                                            Box17Qualifier1 = "";
                                            strField = ", '', ''";
                                        }
                                        sConfSqlString.Append(strField);
                                        sBox17_2 = node.Attributes["oProviderNPI"].Value;
                                        sBox17_1 = node.Attributes["oBox17A"].Value;
                                    }
                                    else if (Box17Qualifier1 == "DN")
                                    {
                                        strField = GetProviderInfo(node, "rProvider", "rProviderFN", "rProviderSuffix", "rBox17A");
                                        if (string.IsNullOrEmpty(strField))
                                        {
                                            Box17Qualifier1 = "";
                                            strField = ", '', ''";
                                        }
                                        sConfSqlString.Append(strField);
                                        sBox17_2 = node.Attributes["rProviderNPI"].Value;
                                        sBox17_1 = node.Attributes["rBox17A"].Value;
                                    }
                                    else if (isPresent == true)
                                    {
                                        Box17Qualifier1 = "DK";
                                        strField = GetProviderInfo(node, "ProviderLastName", "ProviderFirstName", "ProviderSuffix", "bBox17A");
                                        if (string.IsNullOrEmpty(strField))
                                        {
                                            Box17Qualifier1 = "";
                                            strField = ", '', ''";
                                        }
                                        sConfSqlString.Append(strField);
                                        sBox17_2 = node.Attributes["bProviderNPI"].Value;
                                        sBox17_1 = node.Attributes["bBox17A"].Value;
                                    }
                                    else
                                    {
                                        Box17Qualifier1 = "DN";
                                        strField = GetProviderInfo(node, "rProvider", "rProviderFN", "rProviderSuffix", "rBox17A");
                                        if (string.IsNullOrEmpty(strField))
                                        {
                                            Box17Qualifier1 = "";
                                            strField = ", '', ''";
                                        }
                                        sConfSqlString.Append(strField);
                                        sBox17_2 = node.Attributes["rProviderNPI"].Value;
                                        sBox17_1 = node.Attributes["rBox17A"].Value;
                                    }
                                    isPresent = false;
                                    #endregion

                                    // Hospitalization dates follow the same "MM DD YY" or '' rule
                                    // as the other optional dates.
                                    if (node.Attributes["hospitalizationStartDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertDateToStringDate(node.Attributes["hospitalizationStartDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    if (node.Attributes["hospitalizationEndDate"].Value != "")
                                    {
                                        sConfSqlString.Append(",'" + convertDateToStringDate(node.Attributes["hospitalizationEndDate"].Value) + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    // Box19 is written upper-cased and trimmed; a blank value
                                    // gives ''.
                                    if (node.Attributes["Box19"].Value.Trim() != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["Box19"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }

                                    #region BOX 20
                                    logMessage("before BOX 20");
                                    // BOX 20 is 'Y' plus the purchased charge only when both
                                    // attributes exist. The charge is parsed with double.Parse and
                                    // written unquoted with two decimals, so "12.5" becomes 12.50.
                                    // A non-numeric charge throws and sends the claim to the
                                    // per-claim catch. Without the attributes the pair is 'N', 0.
                                    XmlAttribute MedicalServicesProviderUid = node.Attributes["MedicalServicesProviderUid"];
                                    XmlAttribute PurchasedServiceCharge = node.Attributes["PurchasedServiceCharge"];
                                    if (MedicalServicesProviderUid != null && PurchasedServiceCharge != null &&
                                        MedicalServicesProviderUid.Value != null && PurchasedServiceCharge.Value != null)
                                    {
                                        sConfSqlString.Append(",'Y'");
                                        sConfSqlString.Append(string.Format(",{0:0.00}", double.Parse(PurchasedServiceCharge.Value)));
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",'N'");
                                        sConfSqlString.Append(",0");
                                    }
                                    #endregion

                                    #region BOX 21

                                    // BOX 21 writes four diagnosis columns, each the upper-cased
                                    // value or ''. strField ends up holding the last non-blank
                                    // diagnosis; it stays "" only when all four are blank, and
                                    // then the claim is logged as "Value of field Diagnosis is
                                    // empty." and the row skipped.
                                    strField = "";
                                    if (node.Attributes["sbdiagnosis1"].Value.Trim() != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["sbdiagnosis1"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        strField = node.Attributes["sbdiagnosis1"].Value.ToString();
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    if (node.Attributes["sbdiagnosis2"].Value.Trim() != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["sbdiagnosis2"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        strField = node.Attributes["sbdiagnosis2"].Value.ToString();
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    if (node.Attributes["sbdiagnosis3"].Value.Trim() != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["sbdiagnosis3"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        strField = node.Attributes["sbdiagnosis3"].Value.ToString();
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    if (node.Attributes["sbdiagnosis4"].Value.Trim() != "")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["sbdiagnosis4"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        strField = node.Attributes["sbdiagnosis4"].Value.ToString();
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    if (strField == "")
                                    {
                                        LogError(ValidateField("Diagnosis", strField), node.Attributes["superbillID"].Value, oBatchGuids[count].ToString());
                                        continue;
                                    }

                                    #endregion

                                    strField = "";
                                    logMessage("after diagnosis");
                                    // Resubmission code, original reference, authorization code
                                    // and tax id are copied with only quote doubling.
                                    sConfSqlString.Append(",'" + node.Attributes["ResubmissionCode"].Value.Replace("'", "''") + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["OriginalRefNumber"].Value.Replace("'", "''") + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["authCode"].Value.Replace("'", "''") + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["providersTaxID"].Value.Replace("'", "''") + "'");
                                    // Tax id type: when both providersTaxType and providersTaxID
                                    // are empty, the type comes from TaxIdType; when both are
                                    // present, it comes from providersTaxType; when only one is
                                    // present the column is ''. Recognized texts, in any case, are
                                    // "social security number", "sy" or "34" for SSN and "employer
                                    // identification number", "ei" or "24" for EIN; anything else
                                    // gives ''.
                                    if (node.Attributes["providersTaxType"].Value == "" && node.Attributes["providersTaxID"].Value == "")
                                    {
                                        if (node.Attributes["TaxIdType"].Value.ToLower() == "social security number" || node.Attributes["TaxIdType"].Value.ToLower() == "sy" || node.Attributes["TaxIdType"].Value.ToLower() == "34")
                                        {
                                            sConfSqlString.Append(",'SSN'");
                                        }
                                        else if (node.Attributes["TaxIdType"].Value.ToLower() == "employer identification number" || node.Attributes["TaxIdType"].Value.ToLower() == "ei" || node.Attributes["TaxIdType"].Value.ToLower() == "24")
                                        {
                                            sConfSqlString.Append(",'EIN'");
                                        }
                                        else
                                        {
                                            sConfSqlString.Append(",''");
                                        }
                                    }
                                    else if (node.Attributes["providersTaxType"].Value != "" && node.Attributes["providersTaxID"].Value != "")
                                    {
                                        if (node.Attributes["providersTaxType"].Value.ToLower() == "social security number" || node.Attributes["providersTaxType"].Value.ToLower() == "sy" || node.Attributes["providersTaxType"].Value.ToLower() == "34")
                                        {
                                            sConfSqlString.Append(",'SSN'");
                                        }
                                        else if (node.Attributes["providersTaxType"].Value.ToLower() == "employer identification number" || node.Attributes["providersTaxType"].Value.ToLower() == "ei" || node.Attributes["providersTaxType"].Value.ToLower() == "24")
                                        {
                                            sConfSqlString.Append(",'EIN'");
                                        }
                                        else
                                        {
                                            sConfSqlString.Append(",''");
                                        }
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    // ExternalID and assignment are copied as given, with quotes
                                    // doubled.
                                    sConfSqlString.Append(",'" + node.Attributes["ExternalID"].Value.Replace("'", "''") + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["assignment"].Value.Replace("'", "''") + "'");

                                    strField = "";
                                    logMessage("before providers info");

                                    // Rendering provider name as "FIRST MIDDLE LAST SUFFIX"; a
                                    // leading space left by a missing first name is trimmed when
                                    // written. A blank ProviderLastName logs "Value of field
                                    // Provider is empty." and skips the row.
                                    string strProvider = "";

                                    if (node.Attributes["ProviderLastName"].Value != "")
                                    {
                                        if (node.Attributes["ProviderFirstName"].Value != "")
                                        {
                                            strProvider = strProvider + node.Attributes["ProviderFirstName"].Value;
                                        }
                                        if (node.Attributes["ProviderMiddle"].Value != "")
                                        {
                                            strProvider = strProvider + " " + node.Attributes["ProviderMiddle"].Value;
                                        }
                                        strProvider = strProvider + " " + node.Attributes["ProviderLastName"].Value;
                                        if (node.Attributes["ProviderSuffix"].Value != "")
                                        {
                                            strProvider = strProvider + " " + node.Attributes["ProviderSuffix"].Value;
                                        }
                                    }
                                    else
                                    {
                                        LogError(ValidateField("Provider", ""), node.Attributes["superbillID"].Value, oBatchGuids[count].ToString());
                                        continue;
                                    }

                                    sConfSqlString.Append(",'" + strProvider.ToUpper().Trim().Replace("'", "''") + "'");
                                    // Today's date as MM/dd/yyyy; in a custom format string, "/"
                                    // is replaced by the current culture's date separator.
                                    sConfSqlString.Append(",'" + DateTime.Today.ToString("MM/dd/yyyy") + "'");
                                    // Service site: name, first address line, then city, state and
                                    // zip combined in one column.
                                    sConfSqlString.Append(",'" + node.Attributes["CSSiteName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    sConfSqlString.Append(",'" + getGroupedAddress(node.Attributes["CSAddress1"].Value, node.Attributes["CSAddress2"].Value, false).Trim() + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["CSCity"].Value.ToUpper().Trim().Replace("'", "''") + " " + node.Attributes["CSState"].Value.ToUpper().Trim().Replace("'", "''") + " " + node.Attributes["CSZip"].Value.Replace("'", "''") + "'");
                                    // Cleared so billing values from the previous claim cannot
                                    // carry into this one when a lookup finds no row.
                                    sBillingName = "";
                                    sBillingAddress = "";
                                    sBillingCSZ = "";
                                    sBillingPhoneNo = "";
                                    // Billing source: with FileAsGroup "0", a
                                    // UsePracticeSettingsBillingAddress of "1" uses the practice
                                    // address with the rendering provider's name; "0" without a
                                    // corporation name uses the claiming provider of the
                                    // superbill; anything else uses the corporation from
                                    // ClaimProviderCorporationUid. A FileAsGroup other than "0"
                                    // uses the financial center from FinCenterUid.
                                    // PayToBillingInformation may then replace the address and
                                    // city/state/zip.
                                    if (node.Attributes["FileAsGroup"].Value.ToString() == "0")
                                    {
                                        if (node.Attributes["UsePracticeSettingsBillingAddress"].Value.ToString() == "1")
                                        {
                                            this.BillingInformation("");
                                            // The name here is strProvider with quotes doubled but
                                            // not upper-cased, unlike the names set by the
                                            // lookups.
                                            sBillingName = strProvider.Replace("'", "''");
                                        }
                                        else if (node.Attributes["UsePracticeSettingsBillingAddress"].Value.ToString() == "0" && node.Attributes["ClaimProviderCorporationName"].Value.ToString() == "")
                                        {
                                            this.ProviderBillingInformation(node.Attributes["superbillID"].Value.ToString(), "S");
                                        }
                                        else
                                        {
                                            this.ProviderBillingInformation(node.Attributes["ClaimProviderCorporationUid"].Value.ToString(), "C");

                                        }
                                    }
                                    else
                                    {
                                        this.BillingInformation(node.Attributes["FinCenterUid"].Value.ToString());
                                    }
                                    // Check if Pay To Address exists
                                    PayToBillingInformation(node);
                                    // Both billing name and address are needed to use the
                                    // looked-up billing block; otherwise the provider attributes
                                    // fill the same three columns.
                                    if (sBillingName != "" && sBillingAddress != "")
                                    {
                                        sConfSqlString.Append(",'" + sBillingName + "'");
                                        sConfSqlString.Append(",'" + sBillingAddress + "'");
                                        sConfSqlString.Append(",'" + sBillingCSZ + "'");
                                    }
                                    else
                                    {

                                        strField = "";
                                        // Fallback name as "LAST, SUFFIX FIRST MIDDLE": last
                                        // "lee", suffix "jr" and first "ann" give "LEE, JR ANN".
                                        if (node.Attributes["ProviderLastName"].Value != "")
                                        {
                                            strField = node.Attributes["ProviderLastName"].Value + ",";

                                            if (node.Attributes["ProviderSuffix"].Value != "")
                                            {
                                                strField = strField + " " + node.Attributes["ProviderSuffix"].Value;
                                            }
                                            if (node.Attributes["ProviderFirstName"].Value != "")
                                            {
                                                strField = strField + " " + node.Attributes["ProviderFirstName"].Value;
                                            }
                                            if (node.Attributes["ProviderMiddle"].Value != "")
                                            {
                                                strField = strField + " " + node.Attributes["ProviderMiddle"].Value;
                                            }
                                        }
                                        sConfSqlString.Append(",'" + strField.ToUpper().Trim().Replace("'", "''") + "'");
                                        sConfSqlString.Append(",'" + getGroupedAddress(node.Attributes["ProvidersAddress1"].Value, node.Attributes["ProvidersAddress2"].Value, false).Trim() + "'");
                                        sConfSqlString.Append(",'" + node.Attributes["ProvidersCity"].Value.ToUpper().Trim().Replace("'", "''") + " " + node.Attributes["ProvidersState"].Value.ToUpper().Trim().Replace("'", "''") + " " + node.Attributes["ProvidersZip"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    }
                                    // The PIN is written only when SendNPI is exactly "1".
                                    if (node.Attributes["SendNPI"].Value.ToString() == "1")
                                    {
                                        sConfSqlString.Append(",'" + node.Attributes["BOX33PIN"].Value.Replace("'", "''") + "'");
                                    }
                                    else
                                    {
                                        sConfSqlString.Append(",''");
                                    }
                                    sConfSqlString.Append(",'" + node.Attributes["BOX33GRP"].Value.Replace("'", "''") + "'");

                                    strField = "";
                                    // payerName is checked here even when planName was used above;
                                    // a blank value logs and skips the row.
                                    strField = ValidateField("Payer Name", node.Attributes["payerName"].Value.Trim());
                                    if (strField != "")
                                    {
                                        LogError(strField, node.Attributes["superbillID"].Value, oBatchGuids[count].ToString());
                                        continue;
                                    }
                                    sConfSqlString.Append(",'" + node.Attributes["payerName"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                    // The payer address keeps both lines, joined by CR LF.
                                    sConfSqlString.Append(",'" + getGroupedAddress(node.Attributes["DA1Address1"].Value, node.Attributes["DA1Address2"].Value, true).Trim() + "'");
                                    sConfSqlString.Append(",'" + node.Attributes["DA1City"].Value.ToUpper().Trim().Replace("'", "''") + " " + node.Attributes["DA1State"].Value.ToUpper().Trim().Replace("'", "''") + " " + node.Attributes["DA1Zip"].Value.Replace("'", "''") + "'");

                                    // NPI fields, appended after the oMRxml snapshot: Box17aType,
                                    // referring NPI, Box32bType, service site NPI, Box33GRPType
                                    // and billing phone. Each NPI is written as '' when SendNPI is
                                    // "0" and is otherwise cut to its first ten characters,
                                    // measured after quote doubling, so a 12-character value keeps
                                    // its first 10. Any SendNPI other than "0" writes the NPI,
                                    // while the PIN above needed exactly "1".
                                    strNPIFields = "";
                                    strNPIFields = strNPIFields + ",'" + node.Attributes["Box17aType"].Value.ToUpper().Trim().Replace("'", "''") + "'";
                                    if (node.Attributes["SendNPI"].Value.ToString() == "0")
                                    {
                                        strNPIFields += ",''";
                                    }
                                    else if (sBox17_2.ToUpper().Trim().Replace("'", "''").Length > 10)
                                    {
                                        strNPIFields = strNPIFields + ",'" + sBox17_2.ToUpper().Trim().Replace("'", "''").Substring(0, 10) + "'";
                                    }
                                    else
                                    {
                                        strNPIFields = strNPIFields + ",'" + sBox17_2.ToUpper().Trim().Replace("'", "''") + "'";
                                    }
                                    strNPIFields = strNPIFields + ",'" + node.Attributes["Box32bType"].Value.ToUpper().Trim().Replace("'", "''") + "'";
                                    if (node.Attributes["SendNPI"].Value.ToString() == "0")
                                    {
                                        strNPIFields += ",''";
                                    }
                                    else if (node.Attributes["ServiceSiteNPI"].Value.ToUpper().Trim().Replace("'", "''").Length > 10)
                                    {
                                        strNPIFields = strNPIFields + ",'" + node.Attributes["ServiceSiteNPI"].Value.ToUpper().Trim().Replace("'", "''").Substring(0, 10) + "'";
                                    }
                                    else
                                    {
                                        strNPIFields = strNPIFields + ",'" + node.Attributes["ServiceSiteNPI"].Value.ToUpper().Trim().Replace("'", "''") + "'";
                                    }
                                    strNPIFields = strNPIFields + ",'" + node.Attributes["Box33GRPType"].Value.ToUpper().Trim().Replace("'", "''") + "'";

                                    // The billing phone gets the same parenthesis and padding
                                    // rules as the patient phone.
                                    if (sBillingPhoneNo != "")
                                    {
                                        sBillingPhoneNo = sBillingPhoneNo.Replace("(", " ");
                                        sBillingPhoneNo = sBillingPhoneNo.Replace(")", " ");
                                        if ((sBillingPhoneNo != "") && (sBillingPhoneNo.Length <= 8))
                                        {
                                            sBillingPhoneNo = "     " + sBillingPhoneNo;
                                        }
                                    }
                                    else
                                    {
                                        sBillingPhoneNo = "";
                                    }
                                    strNPIFields = strNPIFields + ",'" + sBillingPhoneNo.Replace("'", "''") + "'";

                                    #region BOX 24
                                    logMessage("before BOX 24");
                                    int count1 = 0;

                                    // Place of service is taken once from the claim's first row
                                    // and repeated on every line.
                                    string strSite = node.Attributes["CSSiteType"].Value;
                                    // The column list and value list are built in step. This
                                    // insert names its columns, so what matters is that each
                                    // column and its value are appended together.
                                    StringBuilder sConfSqlInsert = new StringBuilder("Insert INTO cms1500claimprocs (Cms1500ClaimProcsUid,SuperBillUID");
                                    StringBuilder sValues = new StringBuilder("");
                                    strSuperbillUid = "";
                                    // The first value, generated by the server, pairs with
                                    // Cms1500ClaimProcsUid.
                                    sValues.Append("NEWID(),'" + node.Attributes["superbillID"].Value.Replace("'", "''") + "'");
                                    // Running totals over the lines consumed. They include each
                                    // row that reaches the parsing step below, even when the loop
                                    // then ends on that row.
                                    double TotalDBoxF24F = 0;
                                    double totalAdj = 0;
                                    double T_AssignedAdj = 0;
                                    double totalDist = 0;
                                    double T_AssignedDist = 0;
                                    double AmountPaid = 0;
                                    // claimNode keeps the claim's first row, because node moves on
                                    // as lines are consumed and may end on the next claim's row.
                                    XmlNode claimNode = node;

                                    // Each pass consumes one row as a service line. Whenever node
                                    // moves to NextSibling, xmlNodeCount is raised to match,
                                    // except when the move lands on a row that must start a new
                                    // claim; the outer for loop's increment then moves onto that
                                    // row.
                                    while (true)
                                    {
                                        // PQRI rows are skipped unless SendPQRIproc is "1". The
                                        // loop steps to the next row of the same superbill without
                                        // using a line number, and stops at the end of the batch,
                                        // at a new superbill, or when six lines are already
                                        // filled.
                                        if ((node.Attributes["SendPQRIproc"].Value != "1") && (node.Attributes["ProcedureCodeName"].Value == "PQRI"))
                                        {
                                            if (xmlNodeCount < (nodes.Count - 1))
                                            {
                                                strSuperbillUid = node.Attributes["superbillID"].Value;
                                                node = node.NextSibling;
                                                // On a new superbill the loop ends with node on that
                                                // row and xmlNodeCount still on this claim's last
                                                // row, so the for loop's increment lands on it.
                                                if (strSuperbillUid != node.Attributes["superbillID"].Value)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    if (count1 == 6)
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        xmlNodeCount++;
                                                        continue;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                        logMessage("inside box 24 loop");
                                        // The five amounts are parsed with double.Parse, so each
                                        // row that reaches this point needs numeric charge,
                                        // Adjustment, AssignedAdjustment, Distribution and
                                        // AssignedDistribution values; otherwise the claim goes to
                                        // the per-claim catch.
                                        count1++;
                                        TotalDBoxF24F = TotalDBoxF24F + double.Parse(node.Attributes["charge"].Value);
                                        totalAdj += double.Parse(node.Attributes["Adjustment"].Value);
                                        T_AssignedAdj += double.Parse(node.Attributes["AssignedAdjustment"].Value);
                                        totalDist += double.Parse(node.Attributes["Distribution"].Value);
                                        T_AssignedDist += double.Parse(node.Attributes["AssignedDistribution"].Value);

                                        // Dates of service fall back from the procedure dates to
                                        // the claim's service dates; each is written as "MM DD
                                        // YY".
                                        sConfSqlInsert.Append(",DOSFrom_24a" + count1);
                                        if (convertDateToStringDate(node.Attributes["ProcedureServiceDateStart"].Value) == "")
                                        {
                                            sValues.Append(",'" + convertDateToStringDate(node.Attributes["serviceDate"].Value) + "'");
                                        }
                                        else
                                        {
                                            sValues.Append(",'" + convertDateToStringDate(node.Attributes["ProcedureServiceDateStart"].Value) + "'");
                                        }

                                        sConfSqlInsert.Append(",DOSTo_24a" + count1);
                                        if (convertDateToStringDate(node.Attributes["ProcedureServiceDateEnd"].Value) == "")
                                        {
                                            sValues.Append(",'" + convertDateToStringDate(node.Attributes["serviceEndDate"].Value) + "'");
                                        }
                                        else
                                        {
                                            sValues.Append(",'" + convertDateToStringDate(node.Attributes["ProcedureServiceDateEnd"].Value) + "'");
                                        }


                                        sConfSqlInsert.Append(",POS_24b" + count1);
                                        sValues.Append(",'" + strSite.Replace("'", "''") + "'");
                                        sConfSqlInsert.Append(",TOS_24c" + count1);
                                        // The TOS column takes the emergency attribute,
                                        // upper-cased.
                                        sValues.Append(",'" + node.Attributes["emergency"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                        sConfSqlInsert.Append(",ProcedureCode_24d" + count1);
                                        sValues.Append(",'" + node.Attributes["CPTCode"].Value.Replace("'", "''") + "'");
                                        strField = "";
                                        strField = node.Attributes["CPTCode"].Value.Trim();
                                        // A line without a CPT code ends the claim. The remaining
                                        // rows of this superbill are stepped over while fewer than
                                        // six lines are filled, and the claim is then inserted
                                        // with the columns built so far, including this line's
                                        // dates, place, type and empty code.
                                        if (strField == "")
                                        {
                                            strField = "-1";

                                            while (true)
                                            {
                                                strSuperbillUid = node.Attributes["superbillID"].Value;
                                                if (xmlNodeCount < (nodes.Count - 1))
                                                {
                                                    node = node.NextSibling;
                                                    // count1 does not change inside this loop, so with
                                                    // six lines filled it stops after the first
                                                    // look-ahead and leaves that row for the outer loop.
                                                    if ((strSuperbillUid == node.Attributes["superbillID"].Value) && (count1 != 6))
                                                    {
                                                        xmlNodeCount++;
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }
                                                }
                                                else break;
                                            }
                                            logMessage("xmlNodeCount: " + xmlNodeCount.ToString());
                                            strField = "-1";
                                            break;
                                        }
                                        else
                                        {
                                            sConfSqlInsert.Append(",ProcedureModifier_24d" + count1);
                                            sValues.Append(",''");
                                            strField = "";
                                            sConfSqlInsert.Append(",ModifierList_24d" + count1);
                                            // Up to four modifiers joined by spaces. Trim removes
                                            // only outer blanks, so modifiers "25", "", "59", ""
                                            // give "25  59" with two spaces.
                                            strField = node.Attributes["bpmodifier1"].Value + " " + node.Attributes["bpmodifier2"].Value + " " + node.Attributes["bpmodifier3"].Value + " " + node.Attributes["bpmodifier4"].Value;
                                            sValues.Append(",'" + strField.Trim().Replace("'", "''") + "'");
                                            strField = "";
                                            sConfSqlInsert.Append(",DiagnosisCodePointer_24e" + count1);
                                            // Diagnosis pointers bpdiagnosis1 to bpdiagnosis12 are
                                            // concatenated, where present, without separators, so
                                            // "1" and "2" give "12".
                                            for (int iBillingDiagNode = 1; iBillingDiagNode <= 12; iBillingDiagNode++)
                                            {
                                                XmlAttribute oDiagnosisAttribute = node.Attributes["bpdiagnosis" + iBillingDiagNode.ToString()];
                                                if (oDiagnosisAttribute != null)
                                                {
                                                    strField += oDiagnosisAttribute.Value;
                                                }
                                            }
                                            // A pointer string of exactly "0" after trimming
                                            // writes '' and ends the claim the same way as a
                                            // missing CPT code.
                                            if (strField.Trim() == "0")
                                            {
                                                sValues.Append(",''");
                                                strSuperbillUid = node.Attributes["superbillID"].Value;
                                                while (strSuperbillUid == node.Attributes["superbillID"].Value)
                                                {
                                                    strSuperbillUid = node.Attributes["superbillID"].Value;
                                                    if (xmlNodeCount < (nodes.Count - 1))
                                                    {
                                                        node = node.NextSibling;
                                                        if ((strSuperbillUid == node.Attributes["superbillID"].Value) && count1 != 6)
                                                        {
                                                            xmlNodeCount++;
                                                            continue;
                                                        }
                                                        else
                                                        {
                                                            break;
                                                        }

                                                    }
                                                    else break;
                                                }
                                                logMessage("xmlNodeCount: " + xmlNodeCount.ToString());

                                                strField = "-1";
                                                break;
                                            }
                                            else
                                            {
                                                sValues.Append(",'" + strField.Replace("'", "''") + "'");
                                            }
                                            // Scrub out procedures with a charge of 0.00 when scrubbing is on
                                            if ((node.Attributes["ScrubValue"].Value == "1") && (node.Attributes["charge"].Value == "0.00"))
                                            {
                                                while (true)
                                                {
                                                    strSuperbillUid = node.Attributes["superbillID"].Value;
                                                    if (xmlNodeCount < (nodes.Count - 1))
                                                    {
                                                        node = node.NextSibling;
                                                        if (strSuperbillUid == node.Attributes["superbillID"].Value)
                                                        {
                                                            xmlNodeCount++;
                                                            continue;
                                                        }
                                                        else
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    else
                                                        break;

                                                }

                                                // xmlNodeCount is the row index within the whole
                                                // batch, so this test counts from the start of the
                                                // batch. DeleteInsertedRows removes the rows already
                                                // stored for this superbill in this batch, and
                                                // records is lowered by the number of service-line
                                                // rows removed.
                                                if (xmlNodeCount > 5)
                                                {
                                                    string temp_BatchConstraint = oBatchGuids[count].ToString();
                                                    int tTotal = DeleteInsertedRows(strSuperbillUid, temp_BatchConstraint);
                                                    records = records - tTotal;
                                                }
                                                logMessage("xmlNodeCount: " + xmlNodeCount.ToString());
                                                strField = "-1";
                                                break;
                                            }

                                            // The charge is written unquoted, as the parsed
                                            // double's default string.
                                            sConfSqlInsert.Append(",Charges_24f" + count1);
                                            sValues.Append("," + double.Parse(node.Attributes["charge"].Value).ToString());
                                            sConfSqlInsert.Append(",DaysOrUnits_24g" + count1);
                                            // Units, family plan and the BOX24JType value are
                                            // copied with quotes doubled; the last two are also
                                            // upper-cased and trimmed.
                                            sValues.Append(",'" + node.Attributes["units"].Value.Replace("'", "''") + "'");
                                            sConfSqlInsert.Append(",EPSDTFamilyPlan_24h" + count1);
                                            sValues.Append(",'" + node.Attributes["familyPlan"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                            sConfSqlInsert.Append(",EMG_24i" + count1);
                                            sValues.Append(",'" + node.Attributes["BOX24JType"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                            sConfSqlInsert.Append(",COB_24j" + count1);
                                            // The provider NPI, cut to ten characters after quote
                                            // doubling, fills COB_24j; BOX24J fills
                                            // ReservedForLocalUse_24k, and the note fills
                                            // Note_24l.
                                            string proNPI = node.Attributes["providersNPI"].Value.ToUpper().Trim().Replace("'", "''");
                                            if (proNPI.Length > 10)
                                                sValues.Append(",'" + node.Attributes["providersNPI"].Value.ToUpper().Trim().Replace("'", "''").Substring(0, 10) + "'");
                                            else
                                                sValues.Append(",'" + node.Attributes["providersNPI"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                            sConfSqlInsert.Append(",ReservedForLocalUse_24k" + count1);
                                            sValues.Append(",'" + node.Attributes["BOX24J"].Value.ToUpper().Trim().Replace("'", "''") + "'");
                                            sConfSqlInsert.Append(",Note_24l" + count1);
                                            sValues.Append(",'" + node.Attributes["Note"].Value.ToUpper().Trim().Replace("'", "''") + "'");

                                            int insuranceOrder = 1;
                                            Int32.TryParse(parameters.Length > 1 ? parameters[1]?.ToString() : null, out insuranceOrder);
                                            // Without a Box29Type attribute the DEFAULT rule
                                            // applies. AmountPaid is recomputed on each line from
                                            // the running totals, so the value left after the loop
                                            // covers the lines that reached this step.
                                            string box29Mode = "DEFAULT";
                                            if (node.Attributes["Box29Type"] != null)
                                            {
                                                box29Mode = node.Attributes["Box29Type"].Value;
                                            }
                                            AmountPaid = Box29_Value(box29Mode, node, insuranceOrder,
                                                totalAdj, totalDist, T_AssignedAdj, T_AssignedDist);

                                            strSuperbillUid = node.Attributes["superbillID"].Value;
                                            // At the last row of the batch the loop ends with
                                            // xmlNodeCount on that row.
                                            if (xmlNodeCount >= (nodes.Count - 1))
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                // The claim also ends when the next row belongs to
                                                // another superbill, has a different
                                                // MedicalServicesProviderUid (a missing attribute
                                                // counts as ""), or six lines are filled. In the
                                                // last two cases the outer loop starts another claim
                                                // for the same superbill.
                                                string strMedicalServicesProviderUid = "";
                                                XmlAttribute nodzenmeRiaServicesProviderUid = node.Attributes["MedicalServicesProviderUid"];
                                                if (nodzenmeRiaServicesProviderUid != null)
                                                {
                                                    strMedicalServicesProviderUid = nodzenmeRiaServicesProviderUid.Value;
                                                }

                                                node = node.NextSibling;
                                                string next_node_MedicalServiceProviderUid = "";
                                                XmlAttribute next_nodzenmeRiaServicesProviderUid = node.Attributes["MedicalServicesProviderUid"];
                                                if (next_nodzenmeRiaServicesProviderUid != null)
                                                {
                                                    next_node_MedicalServiceProviderUid = next_nodzenmeRiaServicesProviderUid.Value;
                                                }
                                                if ((strSuperbillUid != node.Attributes["superbillID"].Value) || (strMedicalServicesProviderUid != next_node_MedicalServiceProviderUid) || (count1 == 6))
                                                {
                                                    break;
                                                }
                                            }

                                            // Progress grows by the same integer step for each
                                            // extra row consumed.
                                            if (nodes.Count > 0)
                                            {
                                                pStatusPercentageComplete = pStatusPercentageComplete + (100 / nodes.Count);
                                            }
                                            // Keeps xmlNodeCount pointing at node before the next
                                            // pass.
                                            xmlNodeCount++;
                                        }

                                        if (strField == "-1")
                                        {
                                            logMessage("Continuing the next node");
                                        }
                                    }
                                    logMessage("after box 24 loop");
                                    // Closes the service-line insert with the batch, UTC
                                    // modification time and the claim uid shared with the header
                                    // row.
                                    sConfSqlInsert.Append(",ClaimBatchUID,LastModifiedDate,Cms1500ClaimUId");
                                    sValues.Append(",'" + oBatchGuids[count] + "',GetUTCDate(),'" + CMS1500ClaimUId + "'");
                                    sConfSqlInsert.Append(") Values(" + sValues.ToString() + ")");

                                    // The full service-line insert is also written to the debug
                                    // log.
                                    logMessage("string :" + sConfSqlInsert.ToString());
                                    #endregion
                                    #region BOX 29 etc
                                    // Totals: charges, amount paid from Box29_Value, and balance
                                    // as charges minus paid. Lines of 100 and 50 with 30 paid give
                                    // 150, 30 and 120.
                                    sConfSqlString.Append("," + TotalDBoxF24F.ToString());
                                    sConfSqlString.Append("," + AmountPaid.ToString());
                                    sConfSqlString.Append("," + (TotalDBoxF24F - AmountPaid).ToString());
                                    logMessage("before creating connection");
                                    sConfSqlString.Append(",'" + oBatchGuids[count] + "'");
                                    #endregion
                                    XmlElement insertNode = oMRxml.CreateElement("INSERT");
                                    // This snapshot ends with GetUTCDate() and 0; the statement
                                    // actually executed continues with the columns appended below.
                                    insertNode.SetAttribute("Query", "Insert into cms1500Claim Values(" + sConfSqlString.ToString() + ", GetUTCDate(), 0)");
                                    oMRxml.DocumentElement.AppendChild(insertNode);
                                    // CSFacilityID comes from claimNode, the first row of the
                                    // claim, because node may now point at a later row.
                                    sConfSqlString.Append(", GetUTCDate(), NULL, NULL, '" + claimNode.Attributes["CSFacilityID"].Value.Replace("'", "''") + "', NULL, NULL, NULL, NULL, NULL");
                                    sConfSqlString.Append(strNPIFields);
                                    // strSuperbillUid holds the superbill id of the last row
                                    // examined in the service-line loop, or "" if the loop ended
                                    // before any step set it.
                                    string onsetFirstQualifier = GetOnsetFirstQualifier(oXmlBatch, strSuperbillUid);
                                    onsetFirstQualifier = string.Format("'{0}'", onsetFirstQualifier == null ? "" : onsetFirstQualifier.Replace("'", "''"));
                                    sConfSqlString.Append("," + onsetFirstQualifier);
                                    string box17QualifierValue = Box17Qualifier1;
                                    box17QualifierValue = string.Format("'{0}'", box17QualifierValue == null ? "" : box17QualifierValue.Replace("'", "''"));
                                    sConfSqlString.Append("," + box17QualifierValue);
                                    // The run-wide counter goes in as the last header column
                                    // before it is raised.
                                    sConfSqlString.Append(string.Format(", {0}", rowsInserted));
                                    rowsInserted++;

                                    // Each claim commits on its own connection and transaction:
                                    // the header insert and the service-line insert succeed
                                    // together or are rolled back together.
                                    using (SqlConnection conn = new SqlConnection(Cms1500ClmConnectionString))
                                    {
                                        conn.Open();
                                        SqlTransaction transaction = conn.BeginTransaction();
                                        try
                                        {
                                            // The executed header statement holds everything built
                                            // in sConfSqlString, including the NPI fields and
                                            // qualifiers added after the snapshot.
                                            SqlCommand oSqlCommand1 = new SqlCommand("Insert into cms1500Claim Values(" + sConfSqlString.ToString() + ")", conn);
                                            oSqlCommand1.Transaction = transaction;
                                            oSqlCommand1.ExecuteNonQuery();
                                            oSqlCommand1.Dispose();
                                            logMessage("executed first query");
                                            SqlCommand oSqlCommand2 = new SqlCommand(sConfSqlInsert.ToString(), conn);
                                            oSqlCommand2.Transaction = transaction;
                                            // The service-line text is recorded in oMRxml before
                                            // it is executed.
                                            XmlElement insertNode1 = oMRxml.CreateElement("INSERTProc");
                                            insertNode1.SetAttribute("Query", sConfSqlInsert.ToString());
                                            oMRxml.DocumentElement.AppendChild(insertNode1);
                                            oSqlCommand2.ExecuteNonQuery();
                                            oSqlCommand2.Dispose();
                                            transaction.Commit();
                                            records++;
                                            // CommittedSuperBills rises only when this claim is
                                            // the last part of its superbill: either node has
                                            // moved to a different superbill, or the batch's last
                                            // row has been consumed. If node still shares the
                                            // superbill, because of a split at six lines or by
                                            // provider, the count waits for the final part.
                                            if (xmlNodeCount < nodes.Count - 1)
                                            {
                                                if (strSuperbillUid != node.Attributes["superbillID"].Value)
                                                {
                                                    CommittedSuperBills++;
                                                }
                                            }
                                            else if (xmlNodeCount == nodes.Count - 1)
                                            {
                                                CommittedSuperBills++;
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            // After the rollback the insert error is reported with
                                            // its own detail and row, committed together in one
                                            // transaction, with reportNumber '' and the batch uid.
                                            transaction.Rollback();
                                            Guid eReportDetailUid = Guid.NewGuid();
                                            //Write to reports table as scrubbing error is different from insert error
                                            using (SqlConnection conn0 = new SqlConnection(Cms1500ClmConnectionString))
                                            {
                                                conn0.Open();
                                                SqlTransaction transaction0 = conn0.BeginTransaction();
                                                string sQuery;
                                                // Guid.ToString() yields a non-empty string, so the
                                                // batch uid is recorded.
                                                if (oBatchGuids[count].ToString() != null && oBatchGuids[count].ToString() != "")
                                                {
                                                    sQuery = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber, ClaimBatchUid ) VALUES('" + eReportDetailUid + "',Getdate(), '', '" + oBatchGuids[count] + "')";
                                                }
                                                else
                                                {
                                                    sQuery = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + eReportDetailUid + "',Getdate(), '')";
                                                }
                                                SqlCommand mycmd0 = new SqlCommand(sQuery, conn0);
                                                mycmd0.CommandType = CommandType.Text;
                                                mycmd0.Transaction = transaction0;
                                                mycmd0.ExecuteNonQuery();
                                                mycmd0.Dispose();
                                                // The superbill id and exception message are written
                                                // as literals with quotes doubled.
                                                sQuery = "INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, ClaimReportStatusUid, superbillUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + eReportDetailUid + "', '00000000-0000-0000-0000-000000000010', '" + strSuperbillUid.Replace("'", "''") + "', '" + e.Message.Trim().Replace("'", "''") + "', '', 'E')";
                                                SqlCommand mycmd1 = new SqlCommand(sQuery, conn0);
                                                mycmd1.CommandType = CommandType.Text;
                                                mycmd1.Transaction = transaction0;
                                                mycmd1.ExecuteNonQuery();
                                                mycmd1.Dispose();
                                                transaction0.Commit();
                                                transaction0.Dispose();
                                                conn0.Close();
                                            }
                                        }
                                        conn.Close();
                                        conn.Dispose();
                                        logMessage("executed second query");
                                    }
                                }

                                catch (Exception e)
                                {
                                    Guid eReportDetailUid = Guid.NewGuid();
                                    using (SqlConnection conn0 = new SqlConnection(Cms1500ClmConnectionString))
                                    {
                                        conn0.Open();
                                        SqlTransaction transaction0 = conn0.BeginTransaction();
                                        string sQuery;
                                        if (oBatchGuids[count].ToString() != null && oBatchGuids[count].ToString() != "")
                                        {
                                            sQuery = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber, ClaimBatchUid ) VALUES('" + eReportDetailUid + "',Getdate(), '', '" + oBatchGuids[count] + "')";
                                        }
                                        else
                                        {
                                            sQuery = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + eReportDetailUid + "',Getdate(), '')";
                                        }
                                        SqlCommand mycmd0 = new SqlCommand(sQuery, conn0);
                                        mycmd0.CommandType = CommandType.Text;
                                        mycmd0.Transaction = transaction0;
                                        mycmd0.ExecuteNonQuery();
                                        mycmd0.Dispose();
                                        // The report row is written only when a superbill id is
                                        // known.
                                        if (strSuperbillUid != "")
                                        {
                                            sQuery = "INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, ClaimReportStatusUid, superbillUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + eReportDetailUid + "', '00000000-0000-0000-0000-000000000010', '" + strSuperbillUid.Replace("'", "''") + "', '" + e.Message.Trim().Replace("'", "''") + "', '', 'E')";
                                            SqlCommand mycmd1 = new SqlCommand(sQuery, conn0);
                                            mycmd1.CommandType = CommandType.Text;
                                            mycmd1.Transaction = transaction0;
                                            mycmd1.ExecuteNonQuery();
                                            mycmd1.Dispose();
                                        }
                                        transaction0.Commit();
                                        transaction0.Dispose();
                                        conn0.Close();
                                    }
                                }
                            }//for
                        }
                        // Per-batch clean-up before the next batch GUID.
                        MyXmlReader.Close();
                        nodes = null;
                        oBatchCommand.Dispose();
                        oBatchCommand = null;
                        oXmlBatch = null;
                    }
                }
            }


            catch (Exception e)
            {
                // Reached by failures outside the per-claim handling, such as opening the main
                // connection or running the batch procedure. The process exit code is set to -1
                // and transMain is rolled back; claims already committed on their own connections
                // remain.
                Logging.LogException(logger, "Exception occurred while processing CMS-1500 Claims: " + e.Message.ToString(), e);
                logMessage("Exception occurred: " + e.Message.ToString());
                System.Environment.ExitCode = -1;
                transMain.Rollback();
                pStatusMessage = e.Message.ToString();
                #region Function to logErrors
                // Setting pCancel while progress is below 100 makes the watcher call funcExit at
                // its next one-second check.
                Cms1500ClaimNPI.pCancel = true;
                Guid eReportDetailUid = Guid.NewGuid();

                using (SqlConnection conn0 = new SqlConnection(Cms1500ClmConnectionString))
                {
                    conn0.Open();
                    SqlTransaction transaction0 = conn0.BeginTransaction();
                    // The detail row uses report number 'CMS1500' and no batch. The row below
                    // links to it on a separate connection, without a status or superbill.
                    string sQuery = "INSERT INTO eReportDetails (eReportDetailUid, importDate, reportNumber) VALUES('" + eReportDetailUid + "',Getdate(), 'CMS1500')";
                    SqlCommand mycmd0 = new SqlCommand(sQuery, conn0);
                    mycmd0.CommandType = CommandType.Text;
                    mycmd0.Transaction = transaction0;
                    mycmd0.ExecuteNonQuery();
                    mycmd0.Dispose();
                    transaction0.Commit();
                    transaction0.Dispose();
                    conn0.Close();
                }

                logMessage("before next connection");
                using (SqlConnection conn1 = new SqlConnection(Cms1500ClmConnectionString))
                {
                    conn1.Open();
                    logMessage("before next transaction");
                    SqlTransaction transaction1 = conn1.BeginTransaction();
                    string sQuery = "INSERT INTO eReportRows(eReportRowUid, eReportDetailUid, errorDescription, additionalClaimInformation, errorFlag) VALUES(NEWID(),'" + eReportDetailUid + "', '" + e.Message.ToString().Replace("'", "''") + "', '', 'E')";
                    SqlCommand mycmd1 = new SqlCommand(sQuery, conn1);
                    mycmd1.CommandType = CommandType.Text;
                    mycmd1.Transaction = transaction1;
                    logMessage("before execution of query");
                    mycmd1.ExecuteNonQuery();
                    mycmd1.Dispose();
                    logMessage("after execution of query");
                    transaction1.Commit();
                    transaction1.Dispose();
                    conn1.Close();
                }
                logMessage("End of catch");
                #endregion
            }
            finally
            {
                logMessage("inside finally");
                try
                {
                    // Commits transMain after a normal run; after the rollback in the catch this
                    // commit throws, and the exception is logged here.
                    transMain.Commit();
                }
                catch (Exception exx)
                {
                    logMessage(exx.Message);
                }
                if (oSqlConnection != null)
                {
                    oSqlConnection.Dispose();
                }
                oSqlConnection = null;
                log = null;
                // Forcing 100 ends the watcher loop.
                pStatusPercentageComplete = 100;
            }
            // Returns the number of superbills whose final claim part committed.
            return new HybridDictionary() {{ "InsertedClaimCount", this.CommittedSuperBills}};


        }

        /// <summary>
        /// Computes the Box 29 amount paid from the running totals. "ZERO" gives 0 and "ALL" gives
        /// adjustments plus distributions. "" or "DEFAULT" gives distributions minus assigned
        /// distributions when PayerAccountType is "MB", and adjustments plus distributions
        /// otherwise. Any other text is treated as an arithmetic expression over placeholders.
        /// </summary>
        private double Box29_Value(string box29Mode, XmlNode node, int insuranceOrder,
            double totalAdj, double totalDist,
            double assignedAdj, double assignedDist)
        {
            // Mode matching ignores case because the mode is upper-cased first; Start passes
            // either the attribute value or "DEFAULT".
            box29Mode = box29Mode.ToUpper();
            if (string.IsNullOrEmpty(box29Mode))
            {
                box29Mode = "";
            }
            switch (box29Mode)
            {
                case "ZERO":
                    return 0;
                case "ALL":
                    // Total of all Adjustments and Payments
                    return totalAdj + totalDist;
                case "":
                case "DEFAULT":
                    // The row must carry PayerAccountType for these two modes.
                    string patientInsuranceIDType = node.Attributes["PayerAccountType"].Value;
                    if (!string.IsNullOrEmpty(patientInsuranceIDType)
                        && (patientInsuranceIDType == "MB"))
                    {
                        return totalDist - assignedDist;
                    }
                    return totalAdj + totalDist;
                default:
                    // Expression that might have the following fields
                    // {PMT}
                    // {ADJ}
                    // {PTADJ}
                    // {INSADJ}
                    // {PTDIST}
                    // {INSDIST}

                    // the expression might use "PATIENT" instead of "PT"
                    // the expression might use "INSURANCE" instead of "INS"
                    // the expression might use "ADJUSTMENT" instead of "ADJ"
                    // the expression might use "DISTRIBUTION" instead of "DIST"

                    string expr = box29Mode;
                    // Normalizes the expression: spaces are removed, then long names are shortened
                    // (PATIENT to PT, INSURANCE to INS, ADJUSTMENT to ADJ, and DISTRIBUTION,
                    // PAYMENT and PMT to DIST). Placeholders are then replaced by numbers: {PTADJ}
                    // is totalAdj minus assignedAdj, {PTDIST} is totalDist minus assignedDist,
                    // {INSADJ} and {INSDIST} are the assigned amounts, and {ADJ} and {DIST} are
                    // the totals.
                    expr = expr.Replace(" ", "");
                    expr = expr.ToUpper();
                    expr = expr.Replace("PATIENT", "PT");
                    expr = expr.Replace("INSURANCE", "INS");
                    expr = expr.Replace("ADJUSTMENT", "ADJ");
                    expr = expr.Replace("DISTRIBUTION", "DIST");
                    expr = expr.Replace("PAYMENT", "DIST");
                    expr = expr.Replace("PMT", "DIST");
                    // For "{PT DIST} + {INS ADJ}" with totalDist 80, assignedDist 50 and
                    // assignedAdj 10, the text becomes "30+10".
                    expr = expr.Replace("{PTADJ}", string.Format("{0}", totalAdj - assignedAdj));
                    expr = expr.Replace("{PTDIST}", string.Format("{0}", totalDist - assignedDist));
                    expr = expr.Replace("{INSADJ}", string.Format("{0}", assignedAdj));
                    expr = expr.Replace("{INSDIST}", string.Format("{0}", assignedDist));
                    expr = expr.Replace("{ADJ}", string.Format("{0}", totalAdj));
                    expr = expr.Replace("{DIST}", string.Format("{0}", totalDist));
                    double result;
                    try
                    {
                        // DataTable.Compute evaluates the text, so "30+10" gives 40. A result that
                        // does not parse leaves result at 0 through TryParse, and an expression
                        // Compute rejects is logged and returns 0.
                        DataTable t = new DataTable();
                        double.TryParse(t.Compute(expr, "").ToString(), out result);
                    }
                    catch (Exception ex)
                    {
                        logMessage("Invalid Box 29 Code Expression: " + ex.Message);
                        return 0;
                    }
                    return result;
            }
        }

        /// <summary>
        /// Deletes the service-line rows and then the header rows for one superbill and batch, on a
        /// separate connection with no transaction. It returns only the number of service-line rows
        /// deleted, which Start subtracts from records.
        /// </summary>
        private int DeleteInsertedRows(string SuperBillUid, string BatchUid)
        {
            int iRetval;
            using (SqlConnection oSqlConnection = new SqlConnection(Cms1500ClmConnectionString))
            {
                oSqlConnection.Open();

                using (SqlCommand oSqlCommand = new SqlCommand("DELETE FROM cms1500ClaimProcs WHERE SuperBillUid=@SuperBillUid AND ClaimBatchUid=@BatchUid"))
                {
                    oSqlCommand.Connection = oSqlConnection;
                    oSqlCommand.Parameters.AddWithValue("@SuperBillUid", (object)SuperBillUid ?? DBNull.Value);
                    oSqlCommand.Parameters.AddWithValue("@BatchUid", (object)BatchUid ?? DBNull.Value);
                    iRetval = oSqlCommand.ExecuteNonQuery();
                    using (SqlCommand oSqlCommand1 = new SqlCommand("DELETE FROM cms1500Claim WHERE SuperBillUid=@SuperBillUid AND ClaimBatchUid=@BatchUid"))
                    {
                        oSqlCommand1.Connection = oSqlConnection;
                        oSqlCommand1.Parameters.AddWithValue("@SuperBillUid", (object)SuperBillUid ?? DBNull.Value);
                        oSqlCommand1.Parameters.AddWithValue("@BatchUid", (object)BatchUid ?? DBNull.Value);
                        oSqlCommand1.ExecuteNonQuery();
                        oSqlConnection.Close();
                        return iRetval;
                    }
                }
            }

        }
        #endregion

        #region "StatusPercentComplete - Get current complete %"
        public int StatusPercentComplete
        {
            // Reads the static progress value, so it reflects whichever run last changed it.
            get { return pStatusPercentageComplete; }
        }

        #endregion

        #region "StatusMessage - Get the processed message"
        public string StatusMessage
        {
            // Null unless Start's outer catch stored an exception message.
            get { return pStatusMessage; }
        }

        /// <summary>
        /// Writes at debug level only; Start uses it for its step-by-step trace messages.
        /// </summary>
        private static void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }
        #endregion;
    }
}
