/*
 * Sends claim batch files to a clearinghouse and imports the clearinghouse's response files and
 * text reports into the database. Start reads an XML parameter into the batch GUIDs, the upload
 * and download flags and a clearinghouse key, then opens genConn with transMain and calls
 * TransferPI(Guid). That call takes its connection settings from plugin settings or from
 * per-clearinghouse transmission XML, tries an HTTPS upload, and then connects over FTP, where the
 * overridable OptionFunction does the session work before Disconnect. Downloaded zips are
 * CRC-checked and stored through stored procedures, and each embedded report is parsed line by
 * line with regexes into eReportDetails and eReportRows. Most state lives in instance fields
 * (oGuids, settings, FileRdr, Connection, the current report values), so the parse helpers only
 * work after ParseReportFile has opened its reader and connection, and progress is exposed through
 * static fields.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Collections;
using System.Configuration;
using System.Collections.Generic;

using System.Collections.Specialized;

using Prm = cyviRix.Prm.BusinessObject;
using cyviRix.Framework.InterfaceEngine.Transmission;
using cyviRix.Framework.InterfaceEngine;
using log4net;
using cyviRix.Framework.Util;


using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;
using System.Linq;
using Neo.Core;
using System.Net;
using FrameworkBO.Server.Financials.Clearinghouse.eMedix;
using cyviRix.FrameworkBO.Services.Financials.Models;
using System.Threading.Tasks;
using FrameworkBO.Server.Financials;

namespace EDI837Xmitter
{
    /// <summary>
    /// Service task that runs one transmission per Start call. The virtual members (TransferPI,
    /// OptionFunction, ListAndReceive, importZip, storeZipFile, StoreMsgFile, Disconnect) let a
    /// subclass replace the transfer, receive and import steps while reusing the settings lookup,
    /// zip building and report parsing here.
    /// </summary>
    public class Xmitter : cyviRix.Framework.Interfaces.IServiceTask
    {
        #region Fields

        //function variables
        protected string XmitterConnectionString = "";
        /// <summary>
        /// Main connection, opened in Start and disposed in its finally block. transMain is begun
        /// on it, and Execute, buildZipFile and GetFilePath issue commands through it, so they only
        /// work while Start's try block is running.
        /// </summary>
        protected SqlConnection genConn;
        /// <summary>
        /// Second connection handed to EventLogger, so log writes go through a connection other
        /// than the one holding transMain.
        /// </summary>
        protected SqlConnection loggenConn;
        /// <summary>
        /// Transaction on genConn that Start commits after TransferPI returns and rolls back in
        /// either catch block.
        /// </summary>
        protected SqlTransaction transMain;
        /// <summary>
        /// FTP client built by prmFTPFactory from FTPProtocol the first time TransferPIFTP needs
        /// it, and disposed when that method's using block ends.
        /// </summary>
        protected prmIFTP iFtp;
        /// <summary>
        /// Claim batch GUIDs parsed from the ClaimBatch elements of Start's XML. When the array is
        /// empty, GetSetting and Start's lookups fall back to ClaimClearinghouseUid, and the
        /// per-batch loops do nothing.
        /// </summary>
        protected Guid[] oGuids;
        /// <summary>
        /// Clearinghouse key from the ClaimClearinghouseUid attribute. It stays Guid.Empty when
        /// that attribute is missing or is not a valid GUID.
        /// </summary>
        protected Guid ClaimClearinghouseUid = Guid.Empty;
        private DBContext _dbContext;

        //Upload status variables
        protected bool IsUploading = false;
        /// <summary>
        /// IsUploading and IsDownloading are true only when the XML attribute is exactly "1".
        /// TransferPIFTP connects only if one of them is still true, and a successful HTTPS upload
        /// clears IsUploading so FTP does not send the claims a second time.
        /// </summary>
        protected bool IsDownloading = false;
        /// <summary>
        /// Local work folders. CreateUploadDirectory fills the first two; DownloadPIHttps,
        /// ListAndReceive and StoreMsgFile rebind sDownloadDirectory to folders under
        /// GetWorkFolder.
        /// </summary>
        protected string sUploadDirectory;
        protected string sDownloadDirectory;
        protected string sRemotePath;
        /// <summary>
        /// Full path of the last file written by saveBufferToFile, or "" when nothing was written.
        /// UpdateZipFileName records its base name and deletes it.
        /// </summary>
        protected string sFileName;
        /// <summary>
        /// Submitter ID used to name zip entries and the saved zip file. ListAndReceive overwrites
        /// it with the FTP login.
        /// </summary>
        protected string sElectronicSubmitterId;

        //runtime status variables
        public static bool pCancel = false;
        /// <summary>
        /// Static, so cancel and percent are shared by every Xmitter in the process; the
        /// constructor resets both. funcProperties polls pCancel, and Start sets it to true after
        /// an error.
        /// </summary>
        public static int pStatusPercentageComplete = 0;
        protected string pStatusMessage = null;
        /// <summary>
        /// Collects error lines, each ending in CRLF. When it is still empty at the end of Start,
        /// pStatusMessage is returned in its place as the StatusMessage entry.
        /// </summary>
        protected string returnErrorMessage = null;
        /// <summary>
        /// New GUID for each Start run, passed to storeFile and storeFileOC so that every
        /// downloaded-file row of this run shares one session key.
        /// </summary>
        protected Guid fileTransferSessionGUID;
        /// <summary>
        /// EventLogger created inside Start's using block and set back to null in finally.
        /// ReportTransmissionError, ZipBatchFile and the import code call log.LogEvent, so they
        /// need to run inside that window.
        /// </summary>
        protected EventLogger log = null;
        /// <summary>
        /// mainThread is the thread that called Start and is the one funcExit aborts. thread is the
        /// watcher built around funcProperties.
        /// </summary>
        public static System.Threading.Thread mainThread = null;
        public static System.Threading.Thread thread = null;
        /// <summary>
        /// Overall failure flag, returned as IsTransmissionError. Connection errors, failed imports
        /// and exceptions set it.
        /// </summary>
        protected bool isTransmissionError;

        //additional packaging variables
        protected double multFact = 1;

        //ftp configuration variables
        protected string XmissionMode = null;
        /// <summary>
        /// Remote folders, with the host, user and password below. TransferPI fills them from
        /// plugin settings or from transmission XML before any connection is made.
        /// </summary>
        protected string FTPDownloadPath = null;
        protected string FTPUploadPath = null;
        protected string passPhrase = null;
    	/// <summary>
    	/// Chooses which branch ListAndReceive takes: a PGP listing download, or a lock-file
    	/// protocol for zip files.
    	/// </summary>
    	private bool DownLoadPGPFiles = false;
        /// <summary>
        /// Shared log4net logger. logMessage writes to it only when debug logging is enabled.
        /// </summary>
        protected log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        /// <summary>
        /// Result of getFTPProtocol, used when the FTP client is created.
        /// </summary>
        protected TransferProtocol FTPProtocol;
        /// <summary>
        /// Kept as text. TransferPIFTP applies it to the client only when it parses as an integer;
        /// otherwise the client's own port stays in use.
        /// </summary>
        protected string FTPPort = null;

        // Additional secure blackbox variables
        protected string ftpHostName = null;
        protected string ftpUserName = null;
        protected string ftpUserPassword = null;
        #endregion

        #region LogVariables
        #region Created for Reading Report Data File
        /// <summary>
        /// Reader over the report file being parsed. ParseReportFile opens it, and every Parse*
        /// helper and GetSummery advances it through the same shared position.
        /// </summary>
        private System.IO.StreamReader FileRdr = null;
        /// <summary>
        /// Current report line. Each helper leaves it on the line that made it stop, so the
        /// dispatcher in ParseReportFile can test that line again; null means end of file.
        /// </summary>
        private string sContent = "";
        /// <summary>
        /// Connection opened by ParseReportFile and closed in its finally block. It carries the
        /// superbill, payer and status lookups and the superbill status updates, while report rows
        /// go through the caller's command.
        /// </summary>
        private SqlConnection Connection = null;

        /// <summary>
        /// Adapters and data sets rebuilt by InsertReportRows and GetPayer for each row. They hold
        /// the superbill and payer rows that the insert and the status update read.
        /// </summary>
        private SqlDataAdapter daSuperbill;
        private SqlDataAdapter daPayer;


        private System.Data.DataSet dsPayer;
        private System.Data.DataSet dsSuperbill;

        //Variable to hold reportnuber. To be used in main function.
        private string sReportDate = "";
        /// <summary>
        /// Header code of the current section, such as "H020" or "P041". InsertReportRows uses it
        /// to decide between a rejected and a succeeded superbill status.
        /// </summary>
        private string sReportNumber = "";
        private string sTrackingNumber = "";
        private string sPayerName = "";
        private string sPayerID = "";
        private string sPatientFirst = "";
        private string sPatientLast = "";
        private string sPatientPhone = "";
        private string sDateOfService = "";
        private string sSuperbillId = "";
        private string sMoney = "";
        /// <summary>
        /// Error fields of the current claim. sErrorFlag is "E" for an error, "W" for a warning or
        /// "I" for information, and it is written into eReportRows.errorFlag.
        /// </summary>
        private string sErrorID = "";
        private string sErrorDesc = "";
        private string sErrorData = "";
        private string sErrorFlag = "";
        /// <summary>
        /// Summary figures kept as text from GetSummery. UpdateReportDetails writes "" as NULL.
        /// </summary>
        private string sAcceptedCliams = "";
        private string sTotalClaims = "";
        private string sAcceptedCharg = "";
        private string sTotalCharg = "";
        /// <summary>
        /// Status GUIDs in text form, filled by GetSuperbillStatusUids for each parsed file. They
        /// stay "" when the status name is not in ListSuperbillStatus.
        /// </summary>
        private string SucceededPrimary = "";
        private string SucceededSecondary = "";
        private string RejectedPrimary = "";
        private string RejectedSecondary = "";
        /// <summary>
        /// Set by ParseH020File after it has read an error block, so the loop inserts a row instead
        /// of reading the next line.
        /// </summary>
        private bool boolInsert = false;
        /// <summary>
        /// Status GUID text waiting to be applied to the current superbill.
        /// Update_Superbill_ClaimBatchDetail_Status clears it after a successful update.
        /// </summary>
        private string SuperbillStatus = "";


        /// <summary>
        /// Key of the eReportDetails row inserted last. InsertReportRows and UpdateReportDetails
        /// attach to it, so each section's details insert has to come before its rows and its
        /// summary.
        /// </summary>
        private Guid ReportDetailUid;

        /// <summary>
        /// User taken from the ClientRuntimeContext and written as creator and recipient by
        /// CreateMessage. It stays Guid.Empty when no such context is passed.
        /// </summary>
        protected Guid logInUserId = Guid.Empty;
        protected String sClearinghouseName = "";
        public string sServerName = "";
        public string sDBName = "";
        /// <summary>
        /// Start calls TransferPI only when the loop count is above zero, and it sets this from the
        /// DownloadLoopCount attribute.
        /// </summary>
        private int _downloadLoopCountMax = 4;
        private int _waitSecs = 30;

        /// <summary>
        /// Max number of times to poll and get 
        /// attachment
        /// </summary>
        public int downloadLoopCountMax
        {
            get
            {
                return _downloadLoopCountMax;
            }
            // Negative values are clamped, so DownloadLoopCount="-3" is stored as 0, and Start
            // then skips the transfer step.
            set
            {
                _downloadLoopCountMax = value;
                if (_downloadLoopCountMax < 0)
                {
                    _downloadLoopCountMax = 0;
                }
            }
        }

        /// <summary>
        /// Number of seconds to wait between polling attempts
        /// </summary>
        public int waitSecs
        {
            get
            {
                return _waitSecs;
            }
            // Unlike the loop count, this value is stored without clamping.
            set
            {
                _waitSecs = value;
            }
        }

        #region Report Message

        /// <summary>
        /// Raw report lines collected by the H021, H031 and P030 branches. ParseReportFile starts a
        /// new builder for each file.
        /// </summary>
        private StringBuilder ReportText;
        #endregion

        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Resets the static progress fields along with the instance state, because statics keep
        /// their values from a previous run in the same process.
        /// </summary>
        public Xmitter()
        {
            pCancel = false;
            pStatusPercentageComplete = 0;
            pStatusMessage = null;
            sUploadDirectory = "";
            sDownloadDirectory = "";
            sRemotePath = "";
            multFact = 1;
            sElectronicSubmitterId = "";
        }

        
        #endregion
        /// <summary>
        /// Watcher loop run once per second. When a cancel has been requested and progress is still
        /// under 100, it calls funcExit, which ends both threads.
        /// </summary>
        protected static void funcProperties()
        {
            while (true)
            {
                if (pCancel && pStatusPercentageComplete < 100)
                {
                    funcExit();
                }
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
            }
        }
        /// <summary>
        /// Aborts the transmitting thread first and then the watcher thread itself. mainThread has
        /// to have been set by Start beforehand.
        /// </summary>
        public static void funcExit()
        {
            mainThread.Abort();
            System.Threading.Thread.CurrentThread.Abort();
        }

        // An error occurred while connecting to or disconnecting from the FTP server.
        protected void prmFtp_Connected(int ErrorCode, string ErrorText)
        {


            // Runs only for a non-zero error code when there are batches. For each batch it logs
            // the error, adds the text to returnErrorMessage and calls the stored procedure on a
            // new connection of its own, so the change is outside transMain. After the loop it
            // sets the error flag, and GenerateConnectionErrorMessage replaces the per-batch
            // status text with the generic message.
            if ((ErrorCode != 0) && (oGuids.Length > 0))
            {
                for (int i = 0; i < oGuids.Length; i++)
                {
                    logMessage("Error :: " + ErrorText + " ErrorCode :: " + ErrorCode.ToString());
                    pStatusMessage = "Error occurred while connecting to FTP server: " + ErrorText;
                    returnErrorMessage = returnErrorMessage + pStatusMessage + "\r\n";
                    using (SqlConnection connection = new SqlConnection(XmitterConnectionString))
                    using (SqlCommand command = new SqlCommand())
                    {
                        // ClearCms1500Claims is the store procedure to update the Claim statuses to Queued
                        command.CommandText = "EXEC ClearCms1500Claims '" + oGuids[i].ToString() + "', '22'";
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        connection.Open();
                        command.ExecuteNonQuery();
                        connection.Close();
                        logMessage("Inside FTP_Connected method");
                    }
                }
                isTransmissionError = true;
                GenerateConnectionErrorMessage();
            }
        }

        // An error occurred while transmitting FTP commands.
        protected void prmFtp_Done(int ErrorCode, string ErrorText)
        {
            // Same per-batch revert as prmFtp_Connected for a failed FTP command, but it adds the
            // raw error text to returnErrorMessage and leaves isTransmissionError and the generic
            // message unchanged.
            if ((ErrorCode != 0) && (oGuids.Length > 0))
            {
                for (int i = 0; i < oGuids.Length; i++)
                {
                    logMessage("Inside prmFtp_Done method:: Error : " + ErrorText);
                    pStatusMessage = "Error FTP server: " + ErrorText;
                    pStatusMessage = "Error occurred while connecting to FTP server: " + ErrorText;
                    returnErrorMessage = returnErrorMessage + ErrorText + "\r\n";
                    using (SqlConnection connection = new SqlConnection(XmitterConnectionString))
                    using (SqlCommand command = new SqlCommand())
                    {
                        // ClearCms1500Claims is the store procedure to update the Claim statuses to Queued
                        command.CommandText = "EXEC ClearCms1500Claims '" + oGuids[i].ToString() + "', '22'";
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        connection.Open();
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
        }


        #region create upload/download directory
        /// <summary>
        /// Creates a fresh numbered pair of Upload and Download folders under the user's temp
        /// folder, built from the system drive letter. It then points sUploadDirectory and
        /// sDownloadDirectory at them.
        /// </summary>
        protected void CreateUploadDirectory()
        {
            sUploadDirectory = "";
            // An empty user name becomes "System". A domain-qualified name keeps only the part
            // after the last backslash, in lower case, so "DOM\Bob" becomes "bob".
            string userName = System.Environment.UserName.ToString();
            if (userName == "")
            {
                userName = "System";
            }
            if (userName.IndexOf("\\") != -1)
            {
                userName = userName.Substring(userName.LastIndexOf("\\") + 1).ToLower();
            }

            //First Create the Root folder if it does not exist and then create inside it.
            if (!Directory.Exists(System.Environment.SystemDirectory.Substring(0, 1) + ":\\Documents and Settings\\" + userName + "\\Local Settings\\Temp")) //WINNT
            {
                // The root temp folder is created when it is missing, so the numbered folders
                // below always have a parent.
                DirectoryInfo o = Directory.CreateDirectory(System.Environment.SystemDirectory.Substring(0, 1) + ":\\Documents and Settings\\" + userName + "\\Local Settings\\Temp");
            }
            {
                string strDirectory = "";
                int count = 1;
                // Tries Temp\1, Temp\2 and so on until one does not exist. If 1 and 2 exist, the
                // method creates 3\Upload and 3\Download.
                do
                {
                    strDirectory = System.Environment.SystemDirectory.Substring(0, 1) + ":\\Documents and Settings\\" + userName + "\\Local Settings\\Temp\\" + count.ToString();
                    if (Directory.Exists(strDirectory))
                    {
                        count += 1;
                    }
                    else
                    {
                        DirectoryInfo o = Directory.CreateDirectory(strDirectory + "\\Upload");
                        DirectoryInfo p = Directory.CreateDirectory(strDirectory + "\\Download");
                        sUploadDirectory = strDirectory + "\\Upload";
                        sDownloadDirectory = strDirectory + "\\Download";
                        // -1 is the stop signal for the do-while loop; it is set only after both
                        // folders are created.
                        count = -1;
                    }
                } while (count != -1);
            }
        }
        #endregion

        #region Local File Functions
        protected string getFileExtension(string fileName)
        {
            string retMe;
            int post;
            // The dot must sit after the first character. "report.zip" gives "ZIP", while ".zip"
            // and "report" give "UKN", and "a.b.zip" yields "ZIP" because the last dot is used.
            // Callers compare the result in lower case.
            if ((post = fileName.LastIndexOf(".")) > 0)
            {
                // post++ compares the dot's position and then moves one past it, so Substring
                // starts at the first extension character. A trailing dot, as in "abc.", gives "".
                if (post++ <= fileName.Length)
                {
                    retMe = fileName.Substring(post, fileName.Length - post).ToUpper();
                }
                else
                {
                    retMe = "UKN";
                }
            }
            else
            {
                retMe = "UKN";
            }
            return retMe;
        }


        #endregion

        #region Database Functions

        /// <summary>
        /// Reads one PluginSettings value for the current clearinghouse. It returns "" when there
        /// is no row, the value is NULL or the query throws, and the exception is only logged.
        /// </summary>
        protected string GetSetting(string fieldName)
        {
            // This function takes a field name and returns it's corresponding value

            string retMe = "";
            try
            {
                //create the command object, store the sql,
                //and pass in the connection string
                using (SqlCommand dbCommandObj = new SqlCommand())
                using (SqlConnection connection = new SqlConnection(XmitterConnectionString))
                {
                    connection.Open();
                    dbCommandObj.Connection = connection;
                    dbCommandObj.CommandType = CommandType.Text;
                    String SQL;
                    // The name is bound as a parameter but compared with LIKE, so a "%" or "_" in
                    // fieldName acts as a wildcard, and only the first row read is used.
                    SQL = "Select Value from PluginSettings where Name like @Name and ClaimClearingHouseUid = ";
                    dbCommandObj.Parameters.Add("@Name", SqlDbType.VarChar).Value = (object)fieldName ?? DBNull.Value;
                    // With batches, the clearinghouse comes from the first batch's ClaimBatch row;
                    // without them, the ClaimClearinghouseUid field is used.
                    if (oGuids.Length > 0)
                    {
                        SQL += "(Select ClaimClearingHouseUid From Claimbatch Where ClaimbatchUid = '" + oGuids[0].ToString() + "')";
                    }
                    else
                    {
                        SQL += "'" + ClaimClearinghouseUid.ToString() + "'";
                    }
                    dbCommandObj.CommandText = SQL;
                    //open connection, execute SQL and get datareader
                    using (SqlDataReader dbReaderObj = dbCommandObj.ExecuteReader())
                    {
                        // Read is called before HasRows is checked. An empty result leaves retMe
                        // as "", and a single row is consumed by that one Read.
                        dbReaderObj.Read();
                        //See if the DataReader has information
                        if (dbReaderObj.HasRows)
                        {
                            object o = dbReaderObj.GetValue(0);
                            if (o == null || o is System.DBNull)
                            {
                                retMe = "";
                            }
                            else
                            {
                                retMe = (String)dbReaderObj.GetValue(0);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logMessage("GetSettings()::" + e.Message);
            }
            // Every lookup is logged with its result, passed through MaskSecretSetting so that
            // password and passphrase values never reach the log.
            if (oGuids.Length > 0)
            {
                logMessage("GetPlugInSettings  " + fieldName + "  " + oGuids[0].ToString() + " value " + MaskSecretSetting(fieldName, retMe));
            }
            else
            {

                logMessage("GetPlugInSettings  " + fieldName + "  " + ClaimClearinghouseUid.ToString() + " value " + MaskSecretSetting(fieldName, retMe));
            }
            return retMe;
        }

        // Hides the values of password settings in log output
        private static string MaskSecretSetting(string fieldName, string value)
        {
            // Case-insensitive substring test on the setting name. "TestFTPPassword" and
            // "PassPhrase" are logged as "****", while "FTPUserName" is logged as it is.
            if (fieldName != null
                && (fieldName.IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0
                    || fieldName.IndexOf("PassPhrase", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                return "****";
            }
            return value;
        }

        /// <summary>
        /// Runs a statement on genConn with no transaction assigned. genConn therefore has to be
        /// open, as it is only during Start.
        /// </summary>
        protected void Execute(string SQLString)
        {
            // This function Executes a Non Query(no return value) SQL statement

            //create the new command and set the properties from our sql string and database connection
            using (SqlCommand cmdExec = new SqlCommand())
            {
                cmdExec.Connection = genConn;
                cmdExec.CommandText = SQLString;
                // execute the sql statement
                cmdExec.ExecuteNonQuery();
            }
        }
        #endregion

        /// <summary>
        /// Turns the comma-separated FTPHTTPS setting into flags and a full HTTPS upload address,
        /// falling back to an address built from serverName.
        /// </summary>
        public (bool boolFtpOnly, bool boolHttpOnly, string enteredHttpsUrl) getUploadUrl(string enteredHttpUrl, string serverName)
        {
            bool boolFtpOnly, boolHttpOnly;

            boolFtpOnly = boolHttpOnly = false;
            string enteredsHttpsUrl = "";

            char[] splitChar = ",".ToCharArray();
            char[] trimChar = "\\/".ToCharArray();

            // When both inputs are empty, a built-in default upload address is used in place of
            // the setting.
            if (string.IsNullOrEmpty(enteredHttpUrl) && string.IsNullOrEmpty(serverName))
            {
                enteredHttpUrl = "https://s2.ediinsight.com/transfer/upload.php";
            }

            /*
             * for each url split by comma
             *  1. ftpOnly -> ignore HTTPS connection
             *  2. httpOnly -> ignore ftp connection
             *  3. https.../upload.php -> use complete url specified
             *  4. if https...transfer -> append 'upload.php'
             *  5. if https...com/test -> append '/transfer/upload.php'
             * if no eligible url is found, build the url from 'serverName'
            */
            var UrlArray = enteredHttpUrl.Split(splitChar);

            // For each entry, prefixes are tested case-insensitively and endings case-sensitively
            // after trailing slashes are removed. A full ".../upload.php" entry is always taken,
            // so a later one replaces an earlier one. The "transfer" and ".com" forms fill the
            // address only while it is still empty.
            foreach (var url in UrlArray)
            {
                if (url.Trim().ToLower().StartsWith("ftponly")) boolFtpOnly = true;

                if (url.Trim().ToLower().StartsWith("httponly")) boolHttpOnly = true;

                // choice 3. if url is full https url, and ends with upload.php, use it as is
                if (url.Trim().ToLower().StartsWith("https") && (url.TrimEnd(trimChar).EndsWith("upload.php")))
                {
                    enteredsHttpsUrl = url.Trim();
                }

                // if url ends with 'transfer' without 'upload.php', 
                //   use url/upload.php
                if (string.IsNullOrEmpty(enteredsHttpsUrl) && url.Trim().ToLower().StartsWith("https") && (url.TrimEnd(trimChar).EndsWith("transfer")))
                    enteredsHttpsUrl = url.Trim().TrimEnd(trimChar) + "/upload.php";

                // if url ends with 'com', without 'transfer', and without 'upload.php'
                // make full url
                if (string.IsNullOrEmpty(enteredsHttpsUrl) && url.Trim().ToLower().StartsWith("https") && (url.TrimEnd(trimChar).EndsWith(".com")))
                    enteredsHttpsUrl = url.Trim().TrimEnd(trimChar) + "/transfer/upload.php";
            }

            // A usable entry wins over serverName; the flags are returned either way.
            if (!string.IsNullOrEmpty(enteredsHttpsUrl))
            {
                return (boolFtpOnly, boolHttpOnly, enteredsHttpsUrl);
            }

            // if none of the urls entered honors above rules, 
            // use serverName
            if (string.IsNullOrEmpty(serverName)) serverName = "s2.ediinsight.com";
            char[] chDot = ".".ToCharArray();
            UrlArray = serverName.Split(chDot);
            if (UrlArray == null || UrlArray.Length < 1) UrlArray = new string[] { "s2" };

            enteredsHttpsUrl = "https://" + UrlArray[0] + ".ediinsight.com/transfer/upload.php";
            return (boolFtpOnly, boolHttpOnly, enteredsHttpsUrl);
        }

        #region Https Mode Of Transmission
        /// <summary>
        /// Tries to send the batches over HTTPS with production or test credentials. It returns
        /// true only when UploadPIHttps returns true, and in that case TransferPI clears
        /// IsUploading so FTP does not upload again.
        /// </summary>
        private bool TransferPIHttps()
        {
            // FTPSubmissionMode takes precedence over SubmissionMode.
            string mode = GetSetting("FTPSubmissionMode");
            if (string.IsNullOrEmpty(mode)) mode = GetSetting("SubmissionMode");
            string FTPHTTPS = "";
            string UserName = "";
            string Password = "";
            // An empty mode, or one whose first letter is P in either case, selects production
            // settings; every other mode uses the Test* settings. TransferPI compares only with
            // the exact string "P", so the two methods can pick different sets.
            if (string.IsNullOrEmpty(mode) || char.ToUpper(mode[0]) == 'P')
            {
                FTPHTTPS = GetSetting("FTPHTTPS");
                UserName = GetSetting("FTPUserName");
                Password = GetSetting("FTPPassword");
            }
            else
            {
                FTPHTTPS = GetSetting("TestFTPHTTPS");
                UserName = GetSetting("TestFTPUserName");
                Password = GetSetting("TestFTPPassword");
            }

            (bool boolFtpOnly, bool boolHttpOnly, string enteredHttpsUrl) = getUploadUrl(FTPHTTPS, ftpHostName);

            // ftpOnly returns false so TransferPI goes on with FTP. httpOnly clears IsDownloading,
            // so FTP is left with at most an upload to do.
            if (boolFtpOnly)
                return false;
            if (boolHttpOnly) IsDownloading = false;

            FTPHTTPS = enteredHttpsUrl;

            // HTTPS is attempted only with an address, a user and a password. A value of just "a"
            // in any of them is treated as not configured.
            if (string.IsNullOrEmpty(FTPHTTPS) || string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password))
                return false;

            if (FTPHTTPS == "a" || UserName == "a" || Password == "a")
                return false;

            FTPHTTPS = FTPHTTPS.TrimEnd(new char[] { '/' });
            FTPHTTPS = FTPHTTPS.TrimEnd(new char[] { '\\' });
            FTPHTTPS = FTPHTTPS.Replace("\\", "/");

            return UploadPIHttps(FTPHTTPS, UserName, Password);
        }
        #endregion


        /**
        * Transfer eClaims to Clearing House and store records of the Transaction
        */
        protected virtual void TransferPI()
        {
            // Settings-driven transfer, used when there is no usable transmission XML.
            logMessage("TEST::inside connect function");
            string connectionMode = GetSetting("Protocol");

            // The Protocol setting is read but then replaced with "https", and both branches below
            // call TransferPIFTP.
            connectionMode = "https";

            string mode = GetSetting("FTPSubmissionMode");
            if (string.IsNullOrEmpty(mode)) mode = GetSetting("SubmissionMode");
            // Only the exact mode "P" is production here. Every other value, including an empty
            // one, reads the Test* keys.
            FTPProtocol = getFTPProtocol(mode == "P" ? "FTPSecureServer" : "TestFTPSecureServer");

            // Production values are trimmed; the test branch trims only the port.
            if (mode == "P")
            {
                FTPUploadPath = GetSetting("FTPUploadPath").Trim();
                FTPDownloadPath = GetSetting("FTPDownloadPath").Trim();
                FTPPort = GetSetting("FTPPort").Trim();
                FTPProtocol = getFTPProtocol("FTPSecureServer");
                ftpHostName = GetSetting("FTPServer").Trim();
                ftpUserName = GetSetting("FTPUserName").Trim();
                ftpUserPassword = GetSetting("FTPPassword").Trim();
            }
            else
            {
                FTPUploadPath = GetSetting("TestFTPUploadPath");
                FTPDownloadPath = GetSetting("TestFTPDownloadPath");
                FTPPort = GetSetting("TestFTPPort").Trim();
                FTPProtocol = getFTPProtocol("TestFTPSecureServer");
                ftpHostName = GetSetting("TestFTPServer");
                ftpUserName = GetSetting("TestFTPUserName");
                ftpUserPassword = GetSetting("TestFTPPassword");
            }

            // try to use the new https submission
            if (TransferPIHttps()) IsUploading=false;

            if (String.Compare(connectionMode, "https", true) == 0)
            {
                TransferPIFTP();
            }
            else
            {
                TransferPIFTP();
            }
        }

        // Connects to the FTP server and hands over to OptionFunction for the actual transfer
        protected void TransferPIFTP()
        {

            // When neither flag is set, for example after an HTTPS upload with httpOnly, no
            // connection is opened.
            if (IsDownloading || IsUploading)
            {
                logMessage("TEST::inside ConnectEx function");

                // An existing client is reused, but the using block disposes it when the method
                // ends.
                if (iFtp == null)
                {
                    iFtp = prmFTPFactory.Create(FTPProtocol);
                }
                using (iFtp)
                {
                    // Access to the Host name that you want to use to connect.
                    iFtp.hostName = ftpHostName;

                    // User name to use to login to the server
                    iFtp.login = ftpUserName;

                    // Password to use to login to the server
                    iFtp.password = ftpUserPassword;

                    // Get called after a call to Connect returns.
                    iFtp.Connected += new ConnectedHandler(prmFtp_Connected);

                    //Occurs when an outstanding asynchronous operation completes.
                    iFtp.Done += new DoneHandler(prmFtp_Done);

                    // The time allotted for all send and receive attempts on the control socket
                    iFtp.Timeout = 300000;
                    // The passphrase is read after connecting and kept in a field; nothing in this
                    // method reads it.
                    passPhrase = GetSetting("PassPhrase");

                    int port;
                    // A port that is empty or not numeric leaves the client's default port in
                    // place.
                    if (FTPPort != null && FTPPort.Length > 0 && Int32.TryParse(FTPPort, out port))
                        iFtp.port = port;



                    pStatusMessage = "Connecting...";
                    logMessage("TEST::before connecting");
                    // ListDir on "." is run right after Connect so that a bad login or path fails
                    // here, inside the catch that reverts the batch statuses.
                    try
                    {

                        logMessage(iFtp.hostName + "::" + iFtp.port.ToString());
                        logMessage(iFtp.login + "::****");
                        // Connect to server
                        iFtp.Connect();

                        // List the contents to make sure everything is working fine
                        iFtp.ListDir(".");
                        sRemotePath = FTPDownloadPath;
                        iFtp.RemotePath = sRemotePath;

                    }
                    catch (Exception ex)
                    {

                        // On a connection failure the generic message and error flag are set, and
                        // every batch is returned to its earlier status. The exception is then
                        // rethrown, so Start's catch rolls back transMain.
                        GenerateConnectionErrorMessage();
                        isTransmissionError = true;

                        for (int i = 0; i < oGuids.Length; i++)
                        {
                            logMessage(ex.Message.ToString());
                            ChangeStatusForFTPnotEstablished(i);
                        }
                        throw;
                    }

                    pStatusMessage = "Successfully Connected";
                    logMessage("TEST::Successfully connected");
                    // Connecting adds 5 points, capped so progress never passes 100.
                    if (pStatusPercentageComplete + 5 <= 100)
                        pStatusPercentageComplete += 5;


                    // The actual upload or download happens in the overridable OptionFunction
                    // while the session is open, and Disconnect runs after it.
                    OptionFunction(sServerName, sDBName);
                    logMessage("TEST::before call to disconnect");
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// If the ftp couldnot be established ,the jobs whose status are grayed out has to be get back to Queued status
        /// </summary>
        /// <param name="i">Passing index of oguids</param>
        protected void ChangeStatusForFTPnotEstablished(int i)
        {
            // Reverts the batch at index i through the stored procedure on a new connection,
            // independent of genConn and transMain.
            using (SqlConnection connection = new SqlConnection(XmitterConnectionString))
            using (SqlCommand command = new SqlCommand())
            {
                // ClearCms1500Claims is the store procedure to update the Claim statuses to Queued
                command.CommandText = "EXEC ClearCms1500Claims '" + oGuids[i].ToString() + "', '22'";
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();

                logMessage("Inside FTP_Connected method and reverted the statuses of filed claims as ftp connection is not established");
            }
        }

        protected virtual void Disconnect()
        {
            this.pStatusMessage = "Disconnecting from the FTP Server";

            // Disconnects with the flag argument set to true. The status text changes to
            // "Disconnected" only if the client reports state None afterwards.
            this.iFtp.Disconnect(true);

            if (this.iFtp.State == States.None)
            {
                this.pStatusMessage = "Disconnected from the FTP Server";
            }
        }

        // Intended to be overriden to do something when connected
        protected virtual void OptionFunction(string sServerName, string sDBName)
        {
        }

        // This updates the filename in the database so it will be known if someone needs to optain this data again
        protected void UpdateZipFileName()
        {
            string sSubmissionNumber = string.Empty;
            // For each batch, its own connection is opened, the submission number is read and
            // FileName is set to the base name of sFileName.
            for (int i = 0; i < oGuids.Length; i++)
            {
                using (SqlConnection conn = new SqlConnection(XmitterConnectionString))
                {

                    SqlCommand cmdSubmissionNo = new SqlCommand();
                    conn.Open();
                    cmdSubmissionNo.CommandText = "SELECT SubmissionNumber FROM Claimbatch WHERE ClaimbatchUid = '" + oGuids[i].ToString() + "'";
                    cmdSubmissionNo.CommandType = CommandType.Text;
                    cmdSubmissionNo.Connection = conn;

                    sSubmissionNumber = cmdSubmissionNo.ExecuteScalar().ToString();

                    cmdSubmissionNo.CommandText = "Update ClaimBatch Set FileName = @FileName Where ClaimbatchUid = '" + oGuids[i].ToString() + "'";
                    // Only the part after the last backslash is stored, so "C:\W\ID.zip.pgp" is
                    // saved as "ID.zip.pgp". sFileName must already have been set by
                    // saveBufferToFile.
                    cmdSubmissionNo.Parameters.Add("@FileName", SqlDbType.VarChar).Value = sFileName.Substring(sFileName.LastIndexOf('\\') + 1);
                    cmdSubmissionNo.ExecuteNonQuery();


                    conn.Close();
                    cmdSubmissionNo.Dispose();

                }
            }
             logMessage("TEST::Successfully transmitted");
                    // Both the file itself and the same name without ".pgp" are deleted, which
                    // covers the encrypted copy and the plain zip.
                    File.Delete(sFileName);
                    File.Delete(sFileName.Replace(".pgp", ""));
                    logMessage("TEST::Successfully deleted the file" + sFileName);
        }

        // This functions find the Total claims file count in ready to send status
        protected SqlCommand FindTotalClaimfiles()
        {
            // Builds a count of how many clearinghouses for a batch have both a clearinghouse
            // public key file and a submitter private key file. The @ClaimBatchUid parameter is
            // added without a value, for the caller to set.
            using (SqlCommand cmdBuildZip = new SqlCommand())
            using (SqlConnection connection = new SqlConnection(XmitterConnectionString))
            {
                connection.Open();
                cmdBuildZip.Connection = connection;
                cmdBuildZip.CommandText = "SELECT COUNT(*) FROM ListClaimClearingHouse lcch" +
                                          "  INNER JOIN ClaimBatch cb ON cb.ClaimClearingHouseUid=lcch.ClaimClearingHouseUid" +
                                          "  WHERE ClaimBatchUid=@ClaimBatchUid" +
                                          "  AND ClearingHousePublicKeyFile IS NOT NULL" +
                                          "  AND SubmitterPrivateKeyFile IS NOT NULL";
                cmdBuildZip.Parameters.Add("@ClaimBatchUid", SqlDbType.UniqueIdentifier);
                logMessage("TEST::before for loop to create zip file");
                return cmdBuildZip;
            }

        }
        /// <summary>
        /// Packs the files of every batch into one in-memory zip and saves it through
        /// saveBufferToFile. fileImage must be at least 512 bytes long and fileText at least 512
        /// chars, because they are used as read buffers. fileCount is a running total taken from
        /// the caller.
        /// </summary>
        protected void ZipBatchFile(ref Int64 submissionNumber, ref int iFileIds, ref int fileCount, ref byte[] fileImage, char[] fileText, out long bytesRead, out long lastReadLength)
        {
            bytesRead = 0;
            lastReadLength = 0;
            MemoryStream ms = new MemoryStream();
            ZipOutputStream s = new ZipOutputStream(ms);

            iFileIds = 0;

            // One query per batch; each returned row becomes one zip entry.
            while (iFileIds < oGuids.Length)
            {
                ZipEntry entry;
                using (SqlConnection conn = new SqlConnection(XmitterConnectionString))
                {
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.Parameters.Clear();
                        cmd.CommandText = "EC_transferFiles_getFilesToSend";
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@ClaimBatchUid", SqlDbType.UniqueIdentifier).Value = oGuids[iFileIds];

                        //execute stored procedure
                        SqlDataReader reader = (SqlDataReader)cmd.ExecuteReader();
                        cmd.Parameters.Clear();
                        while (reader.Read())
                        {
                            if (fileCount == 0)
                            {
                                pStatusMessage = "Building a Zip File...";
                            }

                            logMessage("Before ZIP entry");
                            // The submission number is parsed as an int; a non-numeric value
                            // throws out of the loop.
                            submissionNumber = int.Parse((reader["SubmissionNumber"]).ToString());
                            // The entry name is the submitter ID plus the submission number padded
                            // with zeros to 14 characters, plus the file type. "AB1234" (6
                            // characters) with 42 becomes "AB123400000042.837" when the type is
                            // "837".
                            entry = new ZipEntry(sElectronicSubmitterId + submissionNumber.ToString().PadLeft(getSubmissionNumber(sElectronicSubmitterId), '0') + "." + (String)reader["fileType"]);
                            s.PutNextEntry(entry);

                            logMessage("Afetr ZIP entry");
                            // The offset restarts for each entry, because GetBytes and GetChars
                            // read from the given offset within the current row.
                            bytesRead = 0;
                            // Binary Data is copied when present; otherwise the fileText column is
                            // copied.
                            if (!reader.IsDBNull(reader.GetOrdinal("Data")))
                            {
                                while ((lastReadLength = reader.GetBytes(reader.GetOrdinal("Data"), bytesRead, fileImage, 0, 512)) > 0)
                                {
                                    s.Write(fileImage, 0, (int)lastReadLength);
                                    bytesRead += lastReadLength;
                                }
                            }
                            else
                            {
                                while ((lastReadLength = reader.GetChars(reader.GetOrdinal("fileText"), bytesRead, fileText, 0, 512)) > 0)
                                {
                                    // Code page 1252 is single-byte, so the encoded byte count
                                    // equals the character count passed as the write length.
                                    s.Write(System.Text.Encoding.GetEncoding(1252).GetBytes(fileText, 0, (int)lastReadLength), 0, (int)lastReadLength);
                                    bytesRead += lastReadLength;
                                }
                            }
                            logMessage("After writing the ZIP file");
                            s.CloseEntry();

                            if (pStatusPercentageComplete + (int)(multFact * 80d / oGuids.Length) >= 0)
                                pStatusPercentageComplete = 100;
                            else
                                pStatusPercentageComplete += (int)(multFact * 80d / oGuids.Length);
                            fileCount += 1;
                        }


                        reader.Close();
                        reader = null;
                        cmd.Dispose();
                        conn.Close();
                        cmd = null;


                        // The log entry is written for each batch processed while no file has been
                        // found yet.
                        if (fileCount == 0)
                        {
                            log.LogEvent(Guid.Empty, "Claim File Transmission", "No claim file is present in 'READY TO SEND' status.");
                        }
                    }
                    finally
                    {
                        if (conn != null)
                        {
                            conn.Dispose();
                        }
                    }

                }
                iFileIds += 1;
            }

            s.Finish();
            logMessage("finsidhed the ZIP stream");
            // The zip is written only if at least one entry was added. Otherwise fileImage becomes
            // null and sFileName "", which tells the caller nothing was built.
            if (fileCount > 0)
            {
                // The stream is rewound before reading because writing left its position at the
                // end.
                ms.Position = 0;
                fileImage = new byte[ms.Length];
                ms.Read(fileImage, 0, fileImage.Length);

                //Check for PI client version
                logMessage("TEST::before call to savebuffertofile function");
                saveBufferToFile("CLAIMFile", fileImage, "zip", true);
            }
            else
            {
                fileImage = null;

                sFileName = "";
            }

        }
        /// <summary>
        /// Maps a secure-server setting to a protocol. "" gives Default, "True" or "true" gives
        /// FTPSSL and "False" or "false" gives FTP, and the two system protocol GUIDs in text form
        /// map the same way. Any other value, including "TRUE", gives Default.
        /// </summary>
        protected TransferProtocol getFTPProtocol(string val)
        {
            string FTPSecureServer = GetSetting(val).Trim();
            if (FTPSecureServer == "")
            {
                
                return TransferProtocol.Default;
            }
            else
            {
                if (FTPSecureServer == "True" || FTPSecureServer == "true")
                    return TransferProtocol.FTPSSL;
                if (FTPSecureServer == "False" || FTPSecureServer == "false")
                    return TransferProtocol.FTP;
                if (FTPSecureServer == cyviRix.Prm.BusinessObject.SystemGuid.FtpProtocol_FTP.ToString())
                {
                    return TransferProtocol.FTP;
                }
                else if (FTPSecureServer == cyviRix.Prm.BusinessObject.SystemGuid.FtpProtocol_FTPSSL.ToString())
                {
                    return TransferProtocol.FTPSSL;
                }
                else
                {
                    return TransferProtocol.Default;
                }
            }
        }

        // This Function Transfers eClaims to the specified clearinghouse using FTP
        // to be overridden by clearinghouse clients
        protected virtual void TransferPI(Guid claimClearinghouseUid)
        {
       

            // Clearinghouses recognised by EmedixXmitter bypass FTP and HTTPS completely and go
            // through TransferEmedix.
            if (EmedixXmitter.IsEmedixClearingHouse(claimClearinghouseUid))
            {
                TransferEmedix(dbContext, oGuids);
            }
            else
            {
                // With no transmission configuration, no AdditionalOutboundXML or no
                // TransmissionSettings node, the settings-based TransferPI() is used, which tries
                // HTTPS before FTP.
                using (ObjectContext oc = _dbContext.GetObjectContext("EDI837Xmitter.Xmitter.Connect"))
                {
                    Prm.TransmissionConfigurationFactory fac = new Prm.TransmissionConfigurationFactory(oc);
                    Prm.TransmissionConfiguration transConfig = fac.FindFirst("ClaimClearingHouseUid={0}", claimClearinghouseUid);
                    if (transConfig == null)
                    {
                        TransferPI();
                        return;
                    }
                    else if (String.IsNullOrEmpty(transConfig.AdditionalOutboundXML))
                    {
                        TransferPI();
                        return;
                    }
                    else
                    {
                        XmlAttribute val = null;
                        XmlDocument xmlConfig = new XmlDocument();

                        // When the XML is present its attributes supply the FTP details. Only
                        // FTPProtocol still comes from plugin settings, and this route goes
                        // straight to TransferPIFTP without trying HTTPS.
                        xmlConfig.LoadXml(transConfig.AdditionalOutboundXML);
                        XmlNode root = xmlConfig.SelectSingleNode("//TransmissionSettings");
                        if (root == null)
                        {
                            TransferPI();
                            return;
                        }
                        else
                        {
                            XmissionMode = "Production";       // implied production mode
                            val = root.Attributes["ClearinghouseSubmissionMode"];
                            // A missing attribute means production, and only the exact value
                            // "Test" selects the test attributes.
                            XmissionMode = val == null ? "Production" : val.Value;
                            if (XmissionMode == "Test")
                            {
                                XmissionMode = "T";
                                FTPProtocol = getFTPProtocol("TestFTPSecureServer");

                                val = root.Attributes["ClearinghouseTestFtpUploadPath"];
                                FTPUploadPath = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseTestFtpDownloadPath"];
                                FTPDownloadPath = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseTestPort"];
                                FTPPort = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseTestServer"];
                                ftpHostName = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseTestUsername"];
                                ftpUserName = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseTestPassword"];
                                ftpUserPassword = val == null ? "" : val.Value;
                            }
                            else        // implied production
                            {
                                // Any missing attribute becomes "", so the connection attempt
                                // fails rather than falling back to plugin settings.
                                XmissionMode = "P";
                                FTPProtocol = getFTPProtocol("FTPSecureServer");

                                val = root.Attributes["ClearinghouseFtpUploadPath"];
                                FTPUploadPath = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseFtpDownloadPath"];
                                FTPDownloadPath = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghousePort"];
                                FTPPort = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseServer"];
                                ftpHostName = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghouseUsername"];
                                ftpUserName = val == null ? "" : val.Value;

                                val = root.Attributes["ClearinghousePassword"];
                                ftpUserPassword = val == null ? "" : val.Value;
                            }
                        }
                    }
                }
                TransferPIFTP();
            }
        }
        #region Https Code To Transmit Data


        /// <summary>
        /// Posts data, or an empty body when data is null, with basic credentials and returns the
        /// response text. On failure it stores the error in strError and also returns that same
        /// text, which starts with "Error", so UploadPIHttps sees it as a failed response.
        /// </summary>
        private string TransmitHTTPS(byte[] data, string strUrl, string strUser, string strPassword, ref string strError)
        {
            string response = string.Empty;
            // 180000 ms, which is three minutes, is applied as the request timeout.
            int timeout = 180000;
            // DefaultConnectionLimit is process-wide, so it raises the per-host limit for every
            // web request in the process.
            System.Net.ServicePointManager.DefaultConnectionLimit = 1000;

            System.Net.ICredentials credentials = new System.Net.NetworkCredential(strUser, strPassword);
            System.Net.WebRequest Req = System.Net.WebRequest.Create(strUrl);

            Req.Method = "POST";
            // A null body gives ContentLength 0 and no request stream is opened; the list and
            // download calls use this.
            if (data == null)
                Req.ContentLength = 0;
            else
                Req.ContentLength = data.Length;
            Req.ContentType = "application/x-www-form-urlencoded";
            Req.Credentials = credentials;

            // The Authorization header is set by hand so the first POST already carries the
            // credentials, instead of waiting for a server challenge the way Credentials alone
            // would.
            string encoded = strUser + ":" + strPassword;
            encoded = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(encoded));
            Req.Headers["Authorization"] = "Basic " + encoded;

            if (data != null)
            {
                System.IO.Stream reqStream = Req.GetRequestStream();
                try
                {
                    reqStream.Write(data, 0, data.Length);
                    reqStream.Close();
                }
                catch (System.Exception ex)
                {

                    // A write failure returns the error without reading any response.
                    strError = "Error sending data for code scrubbing to server.  Error: " + ex.Message.ToString();
                    return strError;
                }
            }
            System.Net.WebResponse WResp = null;
            try
            {
                Req.Timeout = timeout;
                WResp = Req.GetResponse();
                using (System.IO.StreamReader RespStream = new System.IO.StreamReader(WResp.GetResponseStream()))
                {
                    response = RespStream.ReadToEnd();
                    WResp.Close();
                }
            }
            catch (System.Exception ex)
            {

                // A response stream that is still open is closed before the error text is
                // returned.
                strError = "Error receiving data from the server " + strUrl + ".  Error: " + ex.Message.ToString();
                if (WResp != null)
                    WResp.Close();
                return strError;
            }
            return response;
        }

        #region error handling Https Mode

        /// <summary>
        /// Marks the run as failed and logs the cause and the user-facing text. log must already
        /// exist, as it does during Start's try block.
        /// </summary>
        public void ReportTransmissionError(string Message)
        {
            isTransmissionError = true;

            pStatusMessage = "The clearinghouse cannot be reached at this time. No claims were sent. Please try again later.";
            returnErrorMessage = returnErrorMessage + pStatusMessage + "\r\n";
            log.LogEvent(System.Guid.Empty, "Error Transmitting file", "Error occurred while transmitting files: " + Message);
            log.LogEvent(System.Guid.Empty, "Error Transmitting file", "The clearinghouse cannot be reached at this time. No claims were sent. Please try again later. Superbills will remain in a status of Queued.");
        }

        public void SetTransmissionStatus(cyviRix.Prm.BusinessObject.eClaimFile ecf, Guid claimBatchStatusUid)
        {
            // A null file is ignored. Status changes are kept only when the caller saves the
            // object context.
            if (ecf == null)
                return;

            ecf.TransmissionStatusUid = claimBatchStatusUid;

            // Only the Sent status also records a UTC transmission date.
            if (claimBatchStatusUid == cyviRix.Prm.BusinessObject.SystemGuid.ListClaimBatchStatus_Sent)
                ecf.TransmissionDate = DateTime.UtcNow;
        }

        #endregion error handling


        /// <summary>
        /// For each batch, the batched records are fetched and each linked claim file is posted
        /// over HTTPS. The method stops and returns false at the first rejected response; an
        /// exception goes to ReportTransmissionError.
        /// </summary>
        private bool UploadPIHttps(string httpsURL, string userName, string userPassword)
        {
            try
            {
                for (int i = 0; i < oGuids.Length; i++)
                {
                    using (ObjectContext oc = _dbContext.GetObjectContext("EDI837Xmitter.Xmitter.Connect"))
                    {
                        IEntityObjectList<cyviRix.Prm.BusinessObject.ClaimBatch> records = (IEntityObjectList<cyviRix.Prm.BusinessObject.ClaimBatch>)oc.FetchEntityList("CP_genXMLClaims_Getbatched", "@ClaimBatchUid", oGuids[i]);

                        foreach (cyviRix.Prm.BusinessObject.ClaimBatch cb in records)
                        {
                            // Browse for file that needs to be sent
                            cyviRix.Prm.BusinessObject.eClaimFileFactory ecf_factory = new cyviRix.Prm.BusinessObject.eClaimFileFactory(oc);
                            cyviRix.Prm.BusinessObject.eClaimFile ecf = ecf_factory.FindObject(cb.EClaimFileUid);

                            // Files that are missing, have no data, or are not in ReadyToSend
                            // status are skipped, so a batch that was already sent is not posted
                            // again.
                            if (ecf == null)
                                continue;

                            if (ecf.Data == null)
                                continue;

                            if (ecf.TransmissionStatusUid != cyviRix.Prm.BusinessObject.SystemGuid.ListClaimBatchStatus_ReadyToSend)
                                continue;

                            string strError = string.Empty;
                            string response = TransmitHTTPS(ecf.Data, httpsURL, userName, userPassword, ref strError);

                            // A response starting with "error", "duplicate" or "<html>" in any
                            // case counts as failure; TransmitHTTPS's own error texts start with
                            // "Error", so they are caught here too. Batches after the failing one
                            // are not tried.
                            if (response.ToLower().StartsWith("error") || response.ToLower().StartsWith("duplicate") || response.ToLower().StartsWith("<html>"))
                            {
                                pStatusMessage = "Batch Send Failed";
                                SetTransmissionStatus(ecf, cyviRix.Prm.BusinessObject.SystemGuid.ListClaimBatchStatus_Failed);
                                log.LogEvent(System.Guid.Empty, "Error Transmitting file", "Error occurred while transmitting files: " + response);
                                return false;
                            }

                            // Any other response is taken as the acknowledgement and passed on to
                            // be stored and parsed.
                            pStatusMessage = "Batch Sent";
                            Process999Response(response, cb, ecf, oc);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ReportTransmissionError(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Saves the acknowledgement text as a downloaded file, marks the claim file Sent, saves,
        /// and then has the report parser process the stored file. It returns the parser's message
        /// file name.
        /// </summary>
        public string Process999Response(string response, cyviRix.Prm.BusinessObject.ClaimBatch cb, cyviRix.Prm.BusinessObject.eClaimFile ecf, ObjectContext oc)
        {
            PracticeInsightReportParser ReportsFile = new PracticeInsightReportParser(dbContext.ConnectString, dbContext, cb.ClaimClearingHouseUid);

            Guid downloadedFileGUID = Guid.Empty;

            byte[] fileData;
            // The response is stored as ASCII bytes, so characters outside ASCII become "?".
            fileData = System.Text.Encoding.ASCII.GetBytes(response);
            // The name is built from the submission number, so submission 57 gives "999 https
            // Claim Response 57.999". A file with the same name already stored makes storeFileOC
            // return false and leaves downloadedFileGUID empty.
            string filename = string.Format("999 https Claim Response {0}.999", cb.SubmissionNumber);

            storeFileOC(oc, Guid.Empty, "999", filename, fileData.Length, fileData, fileTransferSessionGUID, ref downloadedFileGUID);

            SetTransmissionStatus(ecf, cyviRix.Prm.BusinessObject.SystemGuid.ListClaimBatchStatus_Sent);

            // The new file row and the Sent status are saved before parsing begins.
            oc.SaveChanges(true, 30);

            string strMsgFileName = ReportsFile.ParseReportFile(filename, ecf.ClaimClearingHouseUid, downloadedFileGUID, oc);

            return strMsgFileName;
        }

        /// <summary>
        /// Fetches the semicolon-separated file list, downloads each file into a folder for each
        /// server and database, stores non-remittance files, has each one parsed, and deletes the
        /// local copy.
        /// </summary>
        private void DownloadPIHttps(string FTPHTTPS, string userName, string userPassword)
        {
            string strError = string.Empty;
            // The list and download endpoints are built by adding fixed paths to the base address.
            string strUrl = FTPHTTPS + "/transfer/list.php";

            string response = TransmitHTTPS(null, strUrl, userName, userPassword, ref strError);
            if (!string.IsNullOrEmpty(response))
            {
                sDownloadDirectory = GetWorkFolder() + "\\Downloaded";
                if (!Directory.Exists(sDownloadDirectory))
                {
                    Directory.CreateDirectory(sDownloadDirectory);
                }

                // Files go under Downloaded\<server>_<database>, so runs against different
                // databases on one machine do not mix files.
                sDownloadDirectory = sDownloadDirectory + "\\" + sServerName + "_" + sDBName;

                if (!Directory.Exists(sDownloadDirectory))
                {
                    Directory.CreateDirectory(sDownloadDirectory);
                }

                PracticeInsightReportParser ReportsFile = new PracticeInsightReportParser(XmitterConnectionString, dbContext, this.ClaimClearinghouseUid);
                ReportsFile.GetInformationResponseSetting();
                char[] splitChar = ";".ToCharArray();
                // Empty entries are dropped, so "a.rsp;;b.rsp;" yields two downloads.
                var filesArray = response.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);

                foreach (var fileName in filesArray)
                {
                    string fileUrl = FTPHTTPS + "/transfer/download.php?file=" + fileName;
                    Guid downloadedFileGUI = Guid.Empty;
                    response = TransmitHTTPS(null, fileUrl, userName, userPassword, ref strError);
                    // strError is declared once outside the loop and is passed by reference to
                    // each download.
                    if (string.IsNullOrEmpty(strError))
                    {
                        string sdatafile = sDownloadDirectory + "\\" + fileName;
                        // The text is written to disk first because ParseReportFile takes a path.
                        File.WriteAllText(sdatafile, response);
                        // ERA 835 files are not stored as downloaded files here

                        if (!(response.StartsWith("ISA") && response.Contains("ST*835")))
                        {
                            byte[] fileData;
                            fileData = System.Text.Encoding.ASCII.GetBytes(response);

                            using (SqlConnection conn = new SqlConnection(XmitterConnectionString))
                            {
                                SqlCommand cmdDownloadedFile = new SqlCommand();
                                cmdDownloadedFile.Connection = conn;
                                cmdDownloadedFile.Connection.Open();
                                // Stored as type "rsp" with no parent on a short-lived connection,
                                // and the new row's GUID is handed to the parser. For remittance
                                // files the GUID stays Guid.Empty.
                                storeFile(cmdDownloadedFile, Guid.Empty, "rsp", fileName, fileData.Length, fileData, fileTransferSessionGUID, ref downloadedFileGUI);
                                cmdDownloadedFile.Connection.Close();
                                cmdDownloadedFile.Dispose();
                            }
                        }

                        // Each file is parsed and saved in its own object context, and the local
                        // file is deleted after the save.
                        using (ObjectContext oc = dbContext.GetObjectContext(GetType().ToString()))
                        {
                            string ReportName = ReportsFile.ParseReportFile(sdatafile, this.ClaimClearinghouseUid, downloadedFileGUI, oc);
                            oc.SaveChanges(true, 30);
                            File.Delete(sdatafile);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the Submission Number according to the Electronic Submitter ID
        /// </summary>
        /// <param name="loginId">Electronic Submitter ID</param>
        /// <returns></returns>
        protected int getSubmissionNumber(string loginId)
        {
            // Returns how many zeros are needed to pad the submission number so the submitter ID
            // plus the number reach 14 characters. "SUB1234" (7 characters) gives 7, and an ID of
            // 14 or more characters gives 0.
            if (loginId.Length < 14)
            {
                return 14 - loginId.Length;
            }
            return 0;

        }


        /// <summary>
        /// Builds a zip from the files whose IDs are listed in sFileIds (at most 1000 characters),
        /// inside its own transaction on genConn, and saves it through saveBufferToFile.
        /// </summary>
        protected void buildZipFile(StringBuilder sFileIds, int NoOfItems)
        {
            byte[] fileImage = new byte[512];
            char[] fileText = new char[512];
            long bytesRead;
            long lastReadLength;

            int fileCount = 0;

            SqlCommand cmdBuildZip;
            SqlDataReader reader;

            // genConn must be open, so this only works while Start is running.
            cmdBuildZip = genConn.CreateCommand();
            SqlTransaction trans = genConn.BeginTransaction();
            cmdBuildZip.Transaction = trans;

            MemoryStream ms = new MemoryStream();
            ZipOutputStream s = new ZipOutputStream(ms);

            cmdBuildZip.Parameters.Clear();
            cmdBuildZip.CommandText = "EC_transferFiles_getFilesToSend";
            cmdBuildZip.CommandType = CommandType.StoredProcedure;

            cmdBuildZip.Parameters.Add("@sFileIds", SqlDbType.VarChar, 1000).Value = sFileIds.ToString();

            //execute stored procedure
            reader = (SqlDataReader)cmdBuildZip.ExecuteReader();
            cmdBuildZip.Parameters.Clear();
            while (reader.Read())
            {
                if (fileCount == 0)
                {
                    pStatusMessage = "Building a Zip File...";
                }

                // Entries are named from the FileName column, not from the submitter ID.
                ZipEntry entry = new ZipEntry(reader["FileName"].ToString());

                s.PutNextEntry(entry);

                bytesRead = 0;
                // Rows with NULL Data still get an entry, with nothing written to it.
                if (!reader.IsDBNull(reader.GetOrdinal("Data")))
                {
                    while ((lastReadLength = reader.GetBytes(reader.GetOrdinal("Data"), bytesRead, fileImage, 0, 512)) > 0)
                    {
                        s.Write(fileImage, 0, (int)lastReadLength);
                        bytesRead += lastReadLength;
                    }
                }
                s.CloseEntry();

                // Each file adds multFact*80/NoOfItems points when the total stays within 100.
                // With 4 items and multFact 1, that is 20 points each.
                if (pStatusPercentageComplete + (int)(multFact * 80d / NoOfItems) <= 100)
                    pStatusPercentageComplete += (int)(multFact * 80d / NoOfItems);

                fileCount += 1;
            }

            reader.Close();
            s.Finish();

            // The zip is saved only when at least one row was read.
            if (fileCount > 0)
            {
                ms.Position = 0;
                fileImage = new byte[ms.Length];
                ms.Read(fileImage, 0, fileImage.Length);
            }
            else
            {
                fileImage = null;
            }
            if (fileImage != null)
                saveBufferToFile("ClaimFile", fileImage, "zip", true);

            // Progress is raised to at least multFact*80+10, so 90 for a single-direction run and
            // 50 when upload and download share the bar.
            if (pStatusPercentageComplete <= multFact * 80d + 10)
                pStatusPercentageComplete = (int)(multFact * 80d) + 10;

            trans.Commit();

        }

        /// <summary>
        /// The machine-wide application data folder that holds the saved zip, the download folders
        /// and the status file.
        /// </summary>
        protected string GetWorkFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        protected string GetDownloadDirectory()
        {
            if (!String.IsNullOrEmpty(this.ftpUserName))
            {
                return GetWorkFolder() + "\\Downloaded\\" + this.ftpUserName + "_" + sDBName;
            }
            else
            {
                return GetWorkFolder() + "\\Downloaded\\" + this.sServerName + "_" + sDBName;
            }

        }

        /// <summary>
        /// Writes a buffer to the work folder, replacing any existing file, and records the path in
        /// sFileName. The file is named after the submitter ID when UseElectronicSubmitterID is
        /// true and an ID is set, otherwise after sFile.
        /// </summary>
        protected void saveBufferToFile(string sFile, byte[] lpBuffer, string sExtension, bool UseElectronicSubmitterID)
        {
            string fileName = "";
            if (UseElectronicSubmitterID && sElectronicSubmitterId != "")
            {
                fileName = GetWorkFolder() + "\\" + sElectronicSubmitterId + "." + sExtension;
            }
            else
            {
                fileName = GetWorkFolder() + "\\" + sFile + "." + sExtension;
            }
            // An existing file with the same name is removed first, so each run starts with a new
            // file.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            using (FileStream fs = File.Create(fileName))
            {
                // The buffer is written in 512-byte pieces. 1300 bytes are written as 512, 512 and
                // 276.
                int bytesToWrite = 512;
                int positionMarker = 0;
                int toWrite;
                int totalBytes = lpBuffer.Length;

                if (totalBytes < bytesToWrite)
                    toWrite = totalBytes;
                else
                    toWrite = bytesToWrite;

                do
                {
                    fs.Write(lpBuffer, positionMarker, toWrite);
                    positionMarker += toWrite;

                    if (totalBytes < positionMarker + bytesToWrite)
                        toWrite = totalBytes - positionMarker;
                    else
                        toWrite = bytesToWrite;
                }
                while (totalBytes > positionMarker);

                fs.Close();

                // An empty buffer creates an empty file and leaves sFileName "", so callers see
                // that nothing was produced.
                if (File.Exists(fileName) && totalBytes > 0)
                    this.sFileName = fileName;
                else
                    this.sFileName = "";
            }
        }

        /** 
         * Lists the clearinghouse download folder on the FTP server and downloads
         * the response files found there
         */
        protected virtual void ListAndReceive()
        {
            // The FTP login is used as the submitter ID, both to match PGP files and to skip the
            // submitter's own zip.
            sElectronicSubmitterId = iFtp.login;

            // PGP route: the download folder is listed once and every .pgp file is fetched into
            // Downloaded, without importing or deleting anything.
            if (DownLoadPGPFiles)
            {
                logMessage("ElectronicSubmitterId: " + sElectronicSubmitterId);
                string listItems = "";
                string sData = "";
                sDownloadDirectory = GetWorkFolder() + "\\Downloaded";
                if (!Directory.Exists(sDownloadDirectory))
                {
                    Directory.CreateDirectory(sDownloadDirectory);
                }
                iFtp.RemotePath = FTPDownloadPath;
                logMessage("remotePath:" + iFtp.RemotePath);
                iFtp.ListNames(iFtp.RemotePath);
                listItems = iFtp.ListItem;
                logMessage("listitems: " + listItems);
                iFtp.RemotePath = FTPDownloadPath;
                iFtp.LocalPath = sDownloadDirectory;
                // The listing is split on carriage returns. A listing of just "" means the folder
                // is empty.
                string[] remoteFiles = listItems.Split(new char[] { '\r' });
                if (remoteFiles.Length == 1 && remoteFiles[0].ToString() == "")
                {
                    logMessage("No files found for download");
                    return;
                }
                for (int i = 0; i < remoteFiles.Length; i++)
                {
                    sData = remoteFiles[i].ToString();
                    if (getFileExtension(sData).ToLower() == "pgp")
                    {
                        logMessage("string:" + sElectronicSubmitterId + ".pgp".ToUpper());
                        logMessage("sdata:" + sData.ToUpper() + "::");
                        logMessage("Before GetFile :" + iFtp.RemotePath + sData);
                        // The remote name is built by joining RemotePath and the listed name
                        // directly, so FTPDownloadPath is expected to end with a separator.
                        iFtp.GetFile(sDownloadDirectory, iFtp.RemotePath + sData);
                    }
                }
                return;
            }

            // Lock-file route: each zip is fetched only while no mail.lck is present, a
            // download.lck is posted during the fetch, and the zip is imported and then removed.
            logMessage("Non PGP Code...");
            string listItem = "";
            string remoteFileName = "";
            string lockCheckItem = "";
            // A temporary folder holds the downloads and the local lock file, and it is removed at
            // the end.
            sDownloadDirectory = GetWorkFolder() + "\\TmpDownload";
            if (!Directory.Exists(sDownloadDirectory))
            {
                Directory.CreateDirectory(sDownloadDirectory);
            }
            // The empty local lock file is created once and later uploaded as the download marker.
            if (!File.Exists(sDownloadDirectory + "\\download.lck"))
            {
                FileStream lockFile = new FileStream(sDownloadDirectory + "\\download.lck", FileMode.Create);
                lockFile.Close();
                lockFile = null;
            }
            iFtp.RemotePath = FTPDownloadPath;
            logMessage("remotePath:" + iFtp.RemotePath);
            pStatusMessage = "Checking for MAIL.lck";
            logMessage("listitems: " + listItem);
            // wait until the clearinghouse has released its mail lock
            do
            {
                // The listing is repeated for as long as it contains "mail.lck", so this loop ends
                // only after the remote side removes that file.
                iFtp.ListNames(iFtp.RemotePath);
                listItem = iFtp.ListItem;
                logMessage(listItem);
            }
            while (listItem.IndexOf("mail.lck", 0) >= 0);
            logMessage("No mail.lck");
            iFtp.ListNames(iFtp.RemotePath);
            listItem = iFtp.ListItem;
            // After the wait, a new listing decides which files to fetch.
            string[] items = listItem.Split(new char[] { '\r' });
            if (items.Length == 1 && items[0].ToString() == "")
            {
                logMessage("No files are found for Download");
            }
            else
            {
                for (int j = 0; j < items.Length; j++)
                {
                    remoteFileName = items[j].ToString();
                    // Only zip files are processed, and any file whose name equals or contains the
                    // submitter's own zip name is skipped. With ID "AB", "AB.zip" is left alone
                    // while "RPT1.zip" is fetched.
                    if (getFileExtension(remoteFileName).ToLower() == "zip" && remoteFileName.Trim().ToUpper() != sElectronicSubmitterId + ".zip".Trim().ToUpper() && remoteFileName.IndexOf(sElectronicSubmitterId + ".zip", 0) < 0)
                    {
                        logMessage("string:" + sElectronicSubmitterId + ".zip".ToUpper());
                        logMessage("sdata:" + remoteFileName.ToUpper() + "::");
                        prmIFTP lockFtp;
                        // Right before each file, a separate connection with the same protocol,
                        // host, login and port checks again for mail.lck, so the main session is
                        // not used for polling.
                        do
                        {
                            lockFtp = prmFTPFactory.Create(iFtp.Protocol);
                            lockFtp.hostName = iFtp.hostName;
                            lockFtp.login = iFtp.login;
                            lockFtp.password = iFtp.password;
                            lockFtp.port = iFtp.port;
                            lockFtp.Connect();
                            lockFtp.RemotePath = FTPDownloadPath;
                            lockFtp.LocalPath = sDownloadDirectory;
                            lockFtp.ListNames(lockFtp.RemotePath);
                            lockCheckItem = lockFtp.ListItem;
                            lockFtp.Disconnect(true);
                            lockFtp = null;
                            sRemotePath = FTPDownloadPath;
                        }
                        while (lockCheckItem.IndexOf("mail.lck", 0) >= 0);
                        // Uploading download.lck marks the folder as in use while the file is
                        // fetched and imported.
                        iFtp.PutFile(sDownloadDirectory + "\\download.lck", sRemotePath);
                        iFtp.GetFile(sDownloadDirectory, FTPDownloadPath + remoteFileName);
                        try
                        {
                            // The remote zip is deleted only when the import reports success. An
                            // import exception is logged and the remote file is kept.
                            bool imported = importZip(log, remoteFileName);
                            if (imported)
                            {
                                logMessage("Deleting file " + FTPDownloadPath + "/" + remoteFileName + " from FTP...");
                                pStatusMessage = "Deleting file " + remoteFileName + " from FTP...";
                                iFtp.DeleteFile(FTPDownloadPath + remoteFileName);
                                pStatusMessage = "Deleted file " + remoteFileName + " from FTP";
                            }
                        }
                        catch (Exception ex)
                        {
                            logMessage("FTP Download:" + ex.Message);
                            log.LogEvent(Guid.Empty, "Error Importing file", "Error occurred while importing file into database: " + ex.Message);
                        }
                        // The remote marker is removed whatever the import result was.
                        iFtp.DeleteFile(FTPDownloadPath + "/download.lck");
                    }
                    // The local copy of each processed name is removed, apart from .lck files.
                    if (File.Exists(sDownloadDirectory + "\\" + remoteFileName) && getFileExtension(remoteFileName).ToLower() != "lck")
                    {
                        File.Delete(sDownloadDirectory + "\\" + remoteFileName);
                    }
                }
            }
            if (File.Exists(sDownloadDirectory + "\\download.lck"))
            {
                File.Delete(sDownloadDirectory + "\\download.lck");
            }
            // Directory.Delete without recursion needs the folder to be empty by this point.
            if (Directory.Exists(sDownloadDirectory))
            {
                Directory.Delete(sDownloadDirectory);
            }
        }

        /// <summary>
        /// Reads a downloaded zip from sDownloadDirectory and passes its bytes to storeZipFile. It
        /// returns false when the file is missing.
        /// </summary>
        protected virtual bool importZip(EventLogger log, string fileName)
        {
            bool retVal = false;
            pStatusMessage = "Importing file into database...";

            if (File.Exists(sDownloadDirectory + "\\" + fileName))
            {
                logMessage("Zip File " + sDownloadDirectory + "\\" + fileName + " found, reading contents... \n");

                pStatusMessage = "Zip File " + sDownloadDirectory + "\\" + fileName + " found, reading contents... \n";

                // FileShare.ReadWrite lets the file be opened while another handle still has it
                // open for writing.
                FileStream fs = new FileStream(sDownloadDirectory + "\\" + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                byte[] inputArray = new byte[fs.Length];
                fs.Read(inputArray, 0, (int)fs.Length);
                fs.Close();
                retVal = storeZipFile(log, inputArray, fileName);
                inputArray = null;
            }

            return retVal;
        }

        /// <summary>
        /// In one transaction it stores the zip, then each entry as a child row, and hands .msg
        /// entries to StoreMsgFile. Any exception leaves the transaction uncommitted, and disposing
        /// the connection rolls it back.
        /// </summary>
        protected virtual bool storeZipFile(EventLogger log, byte[] lpZipFile, string fileName)
        {
            byte[] data;
            long len;
            long prevLen;

            // Sizes and CRCs are kept in arrays of 256 slots, which allows at most 256 entries per
            // zip.
            long[] Length = new long[256];
            long[] crc = new long[256];

            int x, y;
            Guid downloadedFileGUID = Guid.Empty;
            Guid uploadedFileGUID = Guid.Empty;

            // A missing connection string stops the import before anything is written.
            if (XmitterConnectionString == null)
            {
                throw new ConfigurationErrorsException("'ConnectionString' is a required application setting please verify that it is in the .config file.");
            }
            using (SqlConnection conn = new SqlConnection(XmitterConnectionString))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmdBuildZip = conn.CreateCommand();
                    // The command carries this transaction, so the stored files and the report
                    // rows written through it commit together.
                    SqlTransaction trans = conn.BeginTransaction();
                    cmdBuildZip.Transaction = trans;

                    Crc32 crc32 = new Crc32();
                    crc32.Update(lpZipFile);

                    // A CRC32 of the whole zip is stored with it. A return of false means the
                    // stored procedure did not store it, which is logged as a duplicate; the
                    // entries are then skipped and the method still commits and returns true.
                    if (storeFile(cmdBuildZip, Guid.Empty, this.getFileExtension(fileName), fileName, crc32.Value, lpZipFile, log.fileTransferSessionGUID, ref downloadedFileGUID) == false)
                    {
                        log.LogEvent(Guid.Empty, "Duplicate File", "The file '" + fileName.ToString() + "' was identified as a duplicate file based on its checksum of " + crc32.Value.ToString() + ".");
                    }
                    else
                    {
                        // Create a zip object from the memory stream
                        ZipFile zinp = new ZipFile(new MemoryStream(lpZipFile));

                        // Variable for holding hold the input stream for
                        // each file inside the zip input

                        Stream ztmpInpStream = null;
                        prevLen = 0;


                        // now Create a loop to loop thru all the entries in
                        // the input zip file
                        y = 0;

                        // First pass: record each entry's size and CRC. A size of -1 means unknown
                        // and is measured by reading the stream to its end, which requires a
                        // seekable stream.
                        foreach (ZipEntry ze in zinp)
                        {
                            ztmpInpStream = zinp.GetInputStream(ze);
                            prevLen = 0;

                            if (ze.Size == -1)
                            {
                                // If we cannot seek on the input zStream, there is no way to determine the
                                // size of the zEntry
                                if (!ztmpInpStream.CanSeek)
                                {
                                    throw (new Exception("If file size is unknown we must be able to use seeking on the zStream."));
                                }

                                // determine the size by reading to the end of the stream
                                long tmpSt;
                                tmpSt = ztmpInpStream.Position;
                                len = 0;

                                int dataLen = 0;
                                data = new byte[256];
                                dataLen = ztmpInpStream.Read(data, 0, 256);
                                prevLen = prevLen + dataLen;
                                while (dataLen > 0)
                                {
                                    dataLen = ztmpInpStream.Read(data, 0, 256);
                                    prevLen = prevLen + dataLen;
                                }
                                len = prevLen;

                            }
                            else
                            {
                                len = ze.Size;
                            }

                            Length[y] = len;
                            crc[y] = ze.Crc;
                            y = y + 1;
                        }

                        if (ztmpInpStream != null)
                            ztmpInpStream.Close();
                        zinp.Close();

                        // The archive is opened again for the second pass, because the first pass
                        // may have read the entry streams to their end.
                        zinp = new ZipFile(new MemoryStream(lpZipFile));

                        y = 0;

                        foreach (ZipEntry ze in zinp)
                        {
                            ztmpInpStream = zinp.GetInputStream(ze);
                            data = new byte[Length[y]];
                            x = 0;

                            // Read may return fewer bytes than asked, so the loop continues until
                            // the recorded length is filled.
                            while (x < Length[y])
                            {
                                x = x + ztmpInpStream.Read(data, x, (int)(Length[y] - x));
                            }


                            // Each entry's data is checked against its archive CRC before storing,
                            // and a mismatch aborts the whole import.
                            crc32.Reset();
                            crc32.Update(data);

                            if (crc32.Value != ze.Crc)
                            {
                                throw new Exception("An error was encountered while attempting to extract a file: The CRC of the uncompressed data does not match the .ZIP archive CRC for this file.");
                            }

                            // Each entry is stored with the zip's row as its parent. Only entries
                            // that were actually stored go on to report parsing.
                            if (storeFile(cmdBuildZip, downloadedFileGUID, this.getFileExtension(ze.Name), ze.Name, crc[y], data, log.fileTransferSessionGUID, ref uploadedFileGUID) == false)
                            {
                                log.LogEvent(Guid.Empty, "Duplicate File", "The file '" + ze.Name.ToString() + "' was identified as a duplicate file based on its checksum of " + crc[y].ToString() + ".");
                            }
                            else
                            {
                                StoreMsgFile(cmdBuildZip, data, ze.Name, uploadedFileGUID);
                            }
                            y = y + 1;
                        }

                        if (ztmpInpStream != null)
                            ztmpInpStream.Close();
                        zinp.Close();
                    }
                    trans.Commit();
                    pStatusMessage = "Imported file into database...";
                    conn.Close();
                    return true;
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }

        }

        /// <summary>
        /// Only .msg entries are handled. The bytes are written to a temporary file, parsed with
        /// the transactional command, and the file is deleted.
        /// </summary>
        protected virtual void StoreMsgFile(SqlCommand cmd, byte[] lpUnzippedFile, string fName, Guid insertedGuid)
        {

            logMessage("Inside storemsgfile :" + fName);
            if (getFileExtension(fName).ToLower() == "msg")
            {
                logMessage("Inside processing loop :" + fName);
                string strFileName = "";
                strFileName = sDownloadDirectory + "\\" + fName;



                // Written in 512-byte pieces in the same way as saveBufferToFile, because
                // ParseReportFile reads from a path.
                System.IO.FileStream fstr = System.IO.File.Create(strFileName);
                int bytesToWrite = 512;
                int positionMarker = 0;
                int toWrite;
                int totalBytes = lpUnzippedFile.Length;

                if (totalBytes < bytesToWrite)
                    toWrite = totalBytes;
                else
                    toWrite = bytesToWrite;

                do
                {
                    fstr.Write(lpUnzippedFile, positionMarker, toWrite);
                    positionMarker += toWrite;

                    if (totalBytes < positionMarker + bytesToWrite)
                        toWrite = totalBytes - positionMarker;
                    else
                        toWrite = bytesToWrite;
                }
                while (totalBytes > positionMarker);

                fstr.Close();
                fstr = null;

                logMessage("before call to parse report file:");

                ParseReportFile(cmd, strFileName, insertedGuid);

                logMessage("after call of parse report file :" + fName);


                System.IO.File.Delete(strFileName);
            }
        }

        /// <summary>
        /// Reads a clearinghouse text report and sends each section, identified by its header code,
        /// to a parser that inserts detail and row records and updates superbill statuses. Errors
        /// are logged rather than thrown.
        /// </summary>
        protected void ParseReportFile(SqlCommand cmd, string fileName, System.Guid insertedGuid)
        {
            try
            {
                logMessage("################ Inside ParseReportFile Method ################");
                // All report values are cleared first so nothing is left over from an earlier file
                // parsed by the same instance.
                sContent = "";

                //Variable to hold reportnuber. To be used in main function.
                sReportDate = "";
                sReportNumber = "";
                sTrackingNumber = "";
                sPayerName = "";
                sPayerID = "";
                sPatientFirst = "";
                sPatientLast = "";
                sPatientPhone = "";
                sDateOfService = "";
                sSuperbillId = "";
                sMoney = "";
                sErrorID = "";
                sErrorDesc = "";
                sErrorData = "";
                sAcceptedCliams = "";
                sTotalClaims = "";
                sAcceptedCharg = "";
                sTotalCharg = "";


                FileRdr = new System.IO.StreamReader(fileName);


                // The lookup connection is separate from cmd. Report rows follow cmd's
                // transaction, while status updates go through this connection.
                Connection = new SqlConnection();
                Connection.ConnectionString = XmitterConnectionString;
                Connection.Open();


                // H020 and H030 headers end with a date and an hour:minute time with AM or PM.
                // H021 and H031 also need seconds, and the P and H040 patterns only need their
                // labels.
                Regex rgReportHeader_020 = new Regex(@"\s*(H020):.*(\d{2}/\d{2}/\d{4}\s\d{2}:\d{2}(A|P)M)");   //03/19/2008 18:29PM
                Regex rg_Header_021 = new Regex(@"\s*(H021):.*(\d{2}/\d{2}/\d{4}\s\d{2}:\d{2}:\d{2}\s*(A|P)M)");     // PM 03/19/2008 18:28:15PM
                Regex rgReportHeader_030 = new Regex(@"\s*(H030):.*(\d{2}/\d{2}/\d{4}\s\d{2}:\d{2}(A|P)M)");      //03/19/2008 18:29PM
                Regex rg_Header_031 = new Regex(@"\s*(H031):.*(\d{2}/\d{2}/\d{4}\s\d{2}:\d{2}:\d{2}\s*(A|P)M)");  // 03/19/2008 18:28:15PM
                Regex rg_P030 = new Regex(@"\s*(P030).*Rejected Claims.*(\d{2}/\d{2}/\d{2,4})");
                Regex rg_P020 = new Regex(@"\s*(P020)\s*Accepted Claims.*(\d{2}/\d{2}/\d{2,4}).*");
                Regex rg_H040 = new Regex(@"\s*(H040).*File Totals");
                Regex rg_P041 = new Regex(@"\s*(P041).*Claim Status Exceptions.*(\d{2}/\d{2}/\d{2,4})");

                ReportText = new StringBuilder();
                // The status GUIDs are loaded once per file before any row can need them.
                GetSuperbillStatusUids();

                // sContent starts as "", so the first pass matches nothing and goes straight to
                // the skip loop, which finds the first header.
                while (sContent != null)
                {
                    #region rgReportHeader_020

                    // Group 1 holds the header code and group 2 the date, and they are copied into
                    // sReportNumber and sReportDate before the section parser runs.
                    if (rgReportHeader_020.Match(sContent).Groups[1].ToString() == "H020")
                    {
                        logMessage("!!!!!! Parse H020");
                        sReportNumber = rgReportHeader_020.Match(sContent).Groups[1].ToString();
                        sReportDate = rgReportHeader_020.Match(sContent).Groups[2].ToString();
                        // H020 and H030 share one parser. Because there is no continue, the skip
                        // loop after these branches reads on to the next header, passing over the
                        // line the parser stopped on.
                        ParseH020File(cmd, insertedGuid);
                        ResetAllValues();
                        logMessage("!!!!!! After Parsing H020");
                    }
                    else if (rgReportHeader_030.Match(sContent).Groups[1].ToString() == "H030")
                    {
                        logMessage("!!!!!! Parse H030");
                        sReportNumber = rgReportHeader_030.Match(sContent).Groups[1].ToString();
                        sReportDate = rgReportHeader_030.Match(sContent).Groups[2].ToString();
                        ParseH020File(cmd, insertedGuid);
                        ResetAllValues();
                        logMessage("!!!!!! After Parsing H030");

                    }
                    else if (rg_Header_021.Match(sContent).Groups[1].ToString() == "H021")
                    {
                        logMessage("!!!!!! Parse H021");
                        sReportNumber = rg_Header_021.Match(sContent).Groups[1].ToString();
                        sReportDate = rg_Header_021.Match(sContent).Groups[2].ToString();
                        // The H021, H031, P030, P020, H040 and P041 branches use continue, so the
                        // line their parser stopped on is checked against the headers again.
                        ReportText.Append(sContent + "\n");
                        ParseH021_H031File(cmd, insertedGuid);
                        ResetAllValues();
                        logMessage("!!!!!! After Parsing H021");
                        continue;
                    }
                    else if (rg_Header_031.Match(sContent).Groups[1].ToString() == "H031")
                    {
                        logMessage("!!!!!! Parse H031");
                        sReportNumber = rg_Header_031.Match(sContent).Groups[1].ToString();
                        sReportDate = rg_Header_031.Match(sContent).Groups[2].ToString();
                        ReportText.Append(sContent + "\n");
                        ParseH021_H031File(cmd, insertedGuid);
                        ResetAllValues();
                        logMessage("!!!!!! After Parsing H031");
                        continue;
                    }
                    else if (rg_P030.Match(sContent).Groups[1].ToString() == "P030")
                    {
                        logMessage("!!!!!! Parse P030");
                        sReportNumber = rg_P030.Match(sContent).Groups[1].ToString();
                        sReportDate = rg_P030.Match(sContent).Groups[2].ToString();
                        ReportText.Append(sContent);
                        ParseP030File(cmd, insertedGuid);
                        ResetAllValues();
                        logMessage("!!!!!! After Parsing P030");
                        continue;
                    }
                    else if (rg_P020.Match(sContent).Groups[1].ToString() == "P020")
                    {

                        sReportNumber = rg_P020.Match(sContent).Groups[1].ToString();
                        sReportDate = rg_P020.Match(sContent).Groups[2].ToString();
                        ParseP020File(cmd, insertedGuid);
                        ResetAllValues();
                        continue;
                    }
                    else if (rg_H040.Match(sContent).Groups[1].ToString() == "H040")
                    {
                        logMessage("!!!!!! Parse H040");
                        sReportNumber = rg_H040.Match(sContent).Groups[1].ToString();
                        sReportDate = "";
                        ParseH040File(cmd, insertedGuid);
                        ResetAllValues();
                        logMessage("!!!!!! After Parsing H040");
                        continue;
                    }
                    else if (rg_P041.IsMatch(sContent))
                    {
                        // P041 uses IsMatch, while the other branches compare group 1 with the
                        // expected code.
                        logMessage("!!!!!! Parse P041");
                        sReportNumber = rg_P041.Match(sContent).Groups[1].ToString();
                        sReportDate = rg_P041.Match(sContent).Groups[2].ToString();
                        ParseP041File(cmd, insertedGuid);
                        ResetAllValues();
                        logMessage("!!!!!! After Parsing P041");
                        continue;
                    }
                    #endregion

                    // Skips lines until one matches one of the seven header patterns or the file
                    // ends. P020 is not in this list, so a P020 section is dispatched only when a
                    // parser stops on its line.
                    while ((sContent = FileRdr.ReadLine()) != null && !rg_P030.IsMatch(sContent) && !rgReportHeader_020.IsMatch(sContent) && !rg_H040.IsMatch(sContent) && !rg_P041.IsMatch(sContent) && !rg_Header_021.IsMatch(sContent) && !rgReportHeader_030.IsMatch(sContent) && !rg_Header_031.IsMatch(sContent))
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions end the parse; the stack trace goes to the console.
                logMessage("!!!!!! Exception Block");
                Console.Write("Exception: " + ex.StackTrace);
            }
            finally
            {
                // The lookup connection and reader are closed whichever way the parse ended.
                logMessage("!!!!!! Finally Block");
                Connection.Close();                
                if (Connection != null)
                {
                    Connection.Dispose();
                }
                    Connection = null;
                FileRdr.Close();

            }

        }
        /// <summary>
        /// Parses an H020 or H030 section: the tracking number, then payer lines, patient claim
        /// lines and error lines, inserting one row per error, and finally the summary.
        /// </summary>
        protected void ParseH020File(SqlCommand cmd, System.Guid insertedGuid)
        {
            Regex rgTransTracking = new Regex(@"TRANSMISSION TRACKING NUMBER:\s*(.*)");

            Regex rgH020 = new Regex(@"\s*H020:.*(?:\d{2}/\d{2}/\d{4}\s\d{2}:\d{2}(A|P)M)");
            // A payer line ends in " - " and digits, so "PLAN A - 12345" gives the name "PLAN A"
            // and the ID "12345".
            Regex rgPayerName = new Regex(@"(.+) - (\d+)\s*$");
            // Patient claim lines contain three asterisks, a space and a bracketed digit, such as
            // "*** [1]".
            Regex rgOPEN_PATIENTID_CHRG = new Regex(@"\*{3}\s\[\d\]");
            Regex rgPatientName = new Regex(@"(\w+), (\w+)");
            Regex rgPhoneNumber = new Regex(@"(\(\d{3}\)\d{3}-\d{4})");
            Regex rgDateOfService = new Regex(@"(\d{2}/\d{2}/\d{4})");
            // The first hyphen followed by non-space text gives the superbill ID, so "-SB100"
            // gives "SB100". A hyphen earlier in the line would be taken instead.
            Regex rgSuperbillId = new Regex(@"-([^\s\r\n]+)");
            Regex rgMoney = new Regex(@"\$\d+\.\d{2}");
            // An error line ends with a bracketed part. rgErrorSplit then takes the leading word
            // as the code, the text up to the last "(" as the description, and the bracketed text
            // as data.
            Regex rgErrors = new Regex(@".+\(.*\)$");
            Regex rgErrorSplit = new Regex(@"(^\w+)(.*)\((.*)\)");


            // Lines before the tracking number are skipped. A file without one ends the section
            // without any detail row.
            while ((sContent = FileRdr.ReadLine()) != null && !rgTransTracking.Match(sContent).Success)
            {
            }
            if (sContent == null)
                return;
            // The detail row is inserted once the tracking number is known, and the rows below
            // attach to it.
            sTrackingNumber = rgTransTracking.Match(sContent).Groups[1].ToString().Trim();
            InsertReportDetails(cmd, insertedGuid);

            while ((sContent = FileRdr.ReadLine()) != null && !rgPayerName.Match(sContent).Success)
            {
                // A summary header before any payer line means the section has no claims, so only
                // the totals are read.
                if (sContent.IndexOf("#Claims     Value($)    %Total") != -1)
                {
                    logMessage("!!!! Summery At Start");
                    GetSummery(cmd);
                    return;
                }
            }
            if (sContent == null)
                return;

            do
            {
                if (rgPayerName.Match(sContent.Trim()).Success) //check Payer Name
                {
                    ResetAllValues();
                    sPayerName = rgPayerName.Match(sContent).Groups[1].Value;
                    sPayerID = rgPayerName.Match(sContent).Groups[2].Value;
                }
                else if (rgOPEN_PATIENTID_CHRG.Match(sContent).Success) //check [***] [1]
                {
                    // A new claim line clears the patient and error fields but keeps the current
                    // payer.
                    PartiallyResetValues(false);
                    if (rgPatientName.Match(sContent).Success)
                    {
                        sPatientLast = rgPatientName.Match(sContent).Groups[1].ToString();
                        sPatientFirst = rgPatientName.Match(sContent).Groups[2].ToString();
                    }
                    if (rgSuperbillId.Match(sContent).Success)
                    {
                        sSuperbillId = rgSuperbillId.Match(sContent).Groups[0].ToString().Replace("-", "");
                    }
                    if (rgMoney.Match(sContent).Success)
                    {
                        sMoney = rgMoney.Match(sContent).Groups[0].ToString().Replace("$", "");
                    }
                    if (rgPhoneNumber.Match(sContent).Success)
                    {
                        sPatientPhone = rgPhoneNumber.Match(sContent).Groups[0].ToString();
                    }
                    if (rgDateOfService.Match(sContent).Success)
                    {
                        sDateOfService = rgDateOfService.Match(sContent).Groups[0].ToString();
                    }

                }
                else if (rgErrors.Match(sContent).Success) //check for error 
                {
                    // MoreErrors is true here, so the claim's patient fields are kept and only the
                    // error fields are reset before the next error line is read.
                    PartiallyResetValues(true);
                    if (rgErrorSplit.Match(sContent.Trim()).Success)
                    {
                        sErrorID = rgErrorSplit.Match(sContent.Trim()).Groups[1].Value;
                        sErrorDesc = rgErrorSplit.Match(sContent.Trim()).Groups[2].Value;
                        // A code starting with W or w is a warning; any other non-empty code is an
                        // error. "W123 Missing field (NM1)" gives the flag "W", the description
                        // "Clearing House Warning:  Missing field " and the data "NM1".
                        if (sErrorID != "" && (sErrorID[0] == 'w' || sErrorID[0] == 'W'))
                        { sErrorFlag = "W"; sErrorDesc = "Clearing House Warning: " + sErrorDesc; }
                        else if (sErrorID != "")
                        { sErrorFlag = "E"; sErrorDesc = "Clearing House Error: " + sErrorDesc; }

                        sErrorData = rgErrorSplit.Match(sContent.Trim()).Groups[3].Value;
                    }
                    boolInsert = true;
                    // Following lines are added to the description until another error, payer,
                    // claim, summary, H020 or asterisk line appears. That stopping line is left in
                    // sContent for the next pass of the loop.
                    while ((sContent = FileRdr.ReadLine()) != null && !rgErrors.IsMatch(sContent) && !rgPayerName.IsMatch(sContent) && !rgOPEN_PATIENTID_CHRG.IsMatch(sContent) && sContent.IndexOf("#Claims     Value($)    %Total") == -1 && !rgH020.IsMatch(sContent) && sContent.IndexOf("*****") == -1)
                    {
                        sErrorDesc += " " + sContent.Trim();
                    }
                }

                // After an error block sContent already holds the next marker, so a row is
                // inserted instead of reading ahead; otherwise the next line is read.
                if (boolInsert)
                {
                    boolInsert = false;
                    InsertReportRows(cmd);
                }
                else
                {
                    sContent = FileRdr.ReadLine();
                }
            }
            while (sContent != null && sContent.IndexOf("#Claims     Value($)    %Total") == -1);
            // If the file ends before the summary header, the totals stay unset.
            if (sContent != null)
                GetSummery(cmd);
        }

        /// <summary>
        /// Parses an H021 or H031 acknowledgement section and inserts an information row for each
        /// listed claim, stopping at the page footer line.
        /// </summary>
        protected void ParseH021_H031File(SqlCommand cmd, System.Guid insertedGuid)
        {
            // A claim line has two comma-separated name parts before a date, and the superbill ID
            // is the first word of the line that follows it.
            Regex rg_H021_H031 = new Regex(@".+,.+\s+.+,.+\s+.*\d{2}/\d{2}/\d{2,4}");
            Regex rgGetSuperbillID = new Regex(@"^(\w+)");
            Regex rgPageBreak = new Regex(@"\s+(\d{2}/\d{2}/\d{2,4}).*(Page|PAGE)");
            InsertReportDetails(cmd, insertedGuid);
            sErrorFlag = "I";
            // The footer line that stops the loop stays in sContent, and ParseReportFile checks it
            // again as a possible header.
            while ((sContent = FileRdr.ReadLine()) != null && !rgPageBreak.IsMatch(sContent))
            {
                ReportText.Append(sContent + "\n");
                if (rg_H021_H031.IsMatch(sContent))
                {
                    // The line after the match is read here, so that line is not itself tested as
                    // another claim line.
                    sContent = FileRdr.ReadLine();
                    ReportText.Append(sContent + "\n");
                    sSuperbillId = rgGetSuperbillID.Match(sContent).Groups[1].ToString();
                    sErrorDesc = "Clearing House Acknowledgement: This claim has been processed successfully.";
                    InsertReportRows(cmd);
                }
            }
        }

        /// <summary>
        /// Finds the line containing "Clear" and reads accepted and total counts and charges from
        /// it and the next line into the current detail row, then clears them.
        /// </summary>
        protected void GetSummery(SqlCommand cmd)
        {
            // Group 2 is the count and group 3 the amount. "Clear 12 1,234.56" gives claims "12"
            // and charges "1,234.56".
            Regex rgSummeryNumber = new Regex(@"(\w+)\s+(\w+)\s+([0-9]*,{0,1}[0-9]+.\d+)");

            // If no "Clear" line exists, the file is read to its end and no update is made.
            while ((sContent = FileRdr.ReadLine()) != null && sContent.IndexOf("Clear") == -1)
            {
            }
            if (sContent != null)
            {
                if (rgSummeryNumber.Match(sContent).Success == true)
                {
                    sAcceptedCliams = rgSummeryNumber.Match(sContent).Groups[2].ToString();
                    sAcceptedCharg = rgSummeryNumber.Match(sContent).Groups[3].ToString();
                }
                sContent = FileRdr.ReadLine();
                if (sContent != null && rgSummeryNumber.Match(sContent).Success)
                {
                    sTotalClaims = rgSummeryNumber.Match(sContent).Groups[2].ToString();
                    sTotalCharg = rgSummeryNumber.Match(sContent).Groups[3].ToString();
                }
                // The update goes to ReportDetailUid, the detail row inserted last.
                UpdateReportDetails(cmd);
            }

            // The summary values are cleared so they cannot end up in a later section's update.
            sAcceptedCliams = "";
            sTotalClaims = "";
            sAcceptedCharg = "";
            sTotalCharg = "";
        }

        /// <summary>
        /// Parses a P030 rejected-claims section. Each claim line is followed by an error line and
        /// possibly continuation lines, and each claim becomes one error row.
        /// </summary>
        protected void ParseP030File(SqlCommand cmd, System.Guid insertedGuid)
        {
            // Group 1 is the word after the two comma-separated name parts, used as the superbill
            // ID. Group 2 is the date of service, which may be made of blanks and slashes only.
            Regex rg_P030 = new Regex(@".+,.+\s+(\w+)\s+\w+\s+((?:\d{2}|\s+)/(?:\d{2}|\s+)/(?:\d{2,4}|\s+)).*\s+(\d+.\d+)");
            Regex rgError = new Regex(@"\s*(\w+)\s+(.*)");
            Regex rgPageBreak = new Regex(@"\s+(\d{2}/\d{2}/\d{2,4}).*(Page|PAGE)");
            InsertReportDetails(cmd, insertedGuid);
            // All rows in this section are errors, so InsertReportRows marks their superbills as
            // rejected.
            sErrorFlag = "E";
            do
            {
                if (rg_P030.Match(sContent).Success)
                {
                    sSuperbillId = rg_P030.Match(sContent).Groups[1].ToString();
                    sDateOfService = rg_P030.Match(sContent).Groups[2].ToString();
                    // if date of service is blank the match returns only the separators
                    if(sDateOfService.Trim()[0] == '/') sDateOfService = "";
                    sMoney = rg_P030.Match(sContent).Groups[2].ToString();
                    // The error for a claim is on the line after the claim line.
                    sContent = FileRdr.ReadLine();
                    ReportText.Append(sContent + "\n");
                    if (rgError.Match(sContent).Success)
                    {
                        sErrorDesc = rgError.Match(sContent).Groups[1].ToString();
                        // A line carrying "INV:" keeps that marker in front of the code. "INV: E12
                        // NOT FOUND" gives "Payer Error: INV:E12 NOT FOUND".
                        if (sContent.IndexOf("INV:") != -1)
                        { sErrorDesc = "INV:" + sErrorDesc; }
                        sErrorDesc = "Payer Error: " + sErrorDesc + " " + rgError.Match(sContent).Groups[2].ToString();
                        // Continuation lines are appended until the next claim line or a page
                        // footer. A footer without "P030" ends the whole section after inserting
                        // the current row.
                        while ((sContent = FileRdr.ReadLine()) != null)
                        {
                            if (!rgPageBreak.IsMatch(sContent) && !rg_P030.IsMatch(sContent))
                            {
                                sErrorDesc += sContent.Replace("\n", "");
                                ReportText.Append(sContent + "\n");
                            }
                            else
                            {
                                if (rgPageBreak.IsMatch(sContent) && sContent.IndexOf("P030") == -1)
                                { InsertReportRows(cmd); return; }
                                ReportText.Append(sContent + "\n");
                                break;
                            }
                        }
                    }
                    InsertReportRows(cmd);
                    // When the stop line was the next claim, the loop goes round again without
                    // reading, so that claim is handled next.
                    if (rg_P030.IsMatch(sContent))
                        continue;
                    if (sContent == null)
                        return;
                }
                else if (rgPageBreak.IsMatch(sContent) && sContent.IndexOf("P030") == -1)
                { return; }
                sContent = FileRdr.ReadLine();
                ReportText.Append(sContent + "\n");
            }
            while (sContent != null);
        }

        /// <summary>
        /// Parses a P020 accepted-claims section, inserting an information row for each claim line
        /// until the page footer.
        /// </summary>
        private void ParseP020File(SqlCommand cmd, System.Guid insertedGuid)
        {
            Regex rg_P020 = new Regex(@".+, .+\s+(\w+)\s+\w+\s+(?:(?:\d{2}|\s+)/(?:\d{2}|\s+)/(?:\d{2,4}|\s+))");
            Regex rgPageBreak = new Regex(@".*\s+(\d{2}/\d{2}/\d{2,4}).*(Page|PAGE)");
            InsertReportDetails(cmd, insertedGuid);
            sErrorFlag = "I";
            // The footer line is left in sContent for the dispatcher.
            while ((sContent = FileRdr.ReadLine()) != null && !rgPageBreak.IsMatch(sContent))
            {
                if (rg_P020.IsMatch(sContent))
                {
                    sSuperbillId = rg_P020.Match(sContent).Groups[1].ToString();
                    sErrorDesc = "Payer Information: The claim had been accepted by the payer";
                    InsertReportRows(cmd);
                }
            }
        }

        /// <summary>
        /// Parses an H040 file-totals section. Each rejected file line gives a submission number,
        /// and every superbill in that submission gets an error row.
        /// </summary>
        protected void ParseH040File(SqlCommand cmd, System.Guid insertedGuid)
        {
            // Group 1 is the batch text before a date and a time, group 2 is that timestamp, and
            // the file name is the last word of the line.
            Regex rgFileUpload = new Regex(@"(.+)((?:\d{2}|\s+)/(?:\d{2}|\s+)/(?:\d{2,4}|\s+)\s+(?:\d{2}|\s+):(?:\d{2}|\s+):(?:\d{2}|\s+))");
            Regex rgCriticalError = new Regex(@"Addt'l Info:\s+(.+)");
            Regex rgPageBreak = new Regex(@"\s+(\d{2}/\d{2}/\d{2,4}).*(Page|PAGE)");
            sErrorFlag = "E";
            string strMainbatch = "";
            // Footers that contain "H040" do not stop the section; other footers do.
            while ((sContent = FileRdr.ReadLine()) != null && (!rgPageBreak.IsMatch(sContent) || sContent.IndexOf("H040") != -1))
            {
                if (rgFileUpload.IsMatch(sContent))
                {
                    strMainbatch = rgFileUpload.Match(sContent).Groups[1].ToString().Trim();
                    sReportDate = rgFileUpload.Match(sContent).Groups[2].ToString();
                    InsertReportDetails(cmd, insertedGuid);
                    sContent = sContent.Trim();
                    sErrorDesc = "Clearing House Error: File Name- ";
                    string strsub = sContent.Substring(sContent.LastIndexOf(" "), (sContent.Length - sContent.LastIndexOf(" ")));
                    // The submission number is the last word up to its first dot, with the batch
                    // prefix removed and leading zeros trimmed. Batch "SUB1" and file
                    // "SUB100000042.837" give "42".
                    strsub = strsub.Substring(0, strsub.IndexOf('.'));

                    strsub = strsub.Replace(strMainbatch, "");
                    sErrorDesc = sErrorDesc + sContent.Substring(sContent.LastIndexOf(" "), (sContent.Length - sContent.LastIndexOf(" ")));
                    // The critical-error text is expected on the third line after the file line,
                    // so two lines are skipped.
                    FileRdr.ReadLine();
                    FileRdr.ReadLine();
                    sContent = FileRdr.ReadLine();
                    if (rgCriticalError.IsMatch(sContent))
                    {
                        sErrorDesc = sErrorDesc + " Critical Batch Rejected. " + rgCriticalError.Match(sContent).Groups[1].ToString().Trim();
                    }
                    SqlCommand cmdSubmissionNumber = new SqlCommand();
                    cmdSubmissionNumber.Connection = Connection;
                    cmdSubmissionNumber.CommandText = "SELECT sb.ExternalID FROM Superbill sb INNER JOIN ClaimBatchDetail cbd ON cbd.SuperbillUid=sb.SuperbillUid " +
                                                      " INNER JOIN ClaimBatch cb ON cb.ClaimBatchUid=cbd.ClaimBatchUid " +
                                                      " WHERE cb.SubmissionNumber=@SubmissionNumber";
                    cmdSubmissionNumber.Parameters.Add("@SubmissionNumber", SqlDbType.VarChar);
                    cmdSubmissionNumber.Parameters[0].Value = strsub.Trim().TrimStart(new char[] { '0' });
                    DataSet submissionNoDs = new cyviRix.Framework.NeoWrapper.PrmDataSet();
                    SqlDataAdapter submissionNumberDa = new SqlDataAdapter(cmdSubmissionNumber);
                    submissionNumberDa.Fill(submissionNoDs);
                    // One row is inserted for each superbill in the submission, all sharing the
                    // same file error text.
                    for (int pt = 0; pt < submissionNoDs.Tables[0].Rows.Count; pt++)
                    {
                        sSuperbillId = submissionNoDs.Tables[0].Rows[pt][0].ToString();
                        InsertReportRows(cmd);
                    }
                }
            }
        }

        /// <summary>
        /// Parses a P041 claim-status section. Status lines set the current flag and text, and each
        /// claim line inserts a row with whatever values are current at that point.
        /// </summary>
        protected void ParseP041File(SqlCommand cmd, System.Guid insertedGuid)
        {
            Regex rgRejectResubmit = new Regex(@"Status:(.*)");
            // Group 1 is the superbill ID. Group 2 is whatever follows the amount and the date,
            // stored as the tracking number.
            Regex rg_P041 = new Regex(@".+, .+\s+(\w+)\s+\w+\s+(?:(?:\d{2}|\s+)/(?:\d{2}|\s+)/(?:\d{2,4}|\s+)).+\d+.\d{2}\s+(?:(?:\d{2}|\s+)/(?:\d{2}|\s+)/(?:\d{2,4}|\s+))(.*)");
            Regex rgPageBreak = new Regex(@"\s+(\d{2}/\d{2}/\d{2,4}).*(Page|PAGE)");
            InsertReportDetails(cmd, insertedGuid);

            // As in H040, footers that carry the section code are read past.
            while ((sContent = FileRdr.ReadLine()) != null && (!rgPageBreak.IsMatch(sContent) || sContent.IndexOf("P041") != -1))
            {
                if (rg_P041.IsMatch(sContent))
                {
                    sSuperbillId = rg_P041.Match(sContent).Groups[1].ToString();
                    sTrackingNumber = rg_P041.Match(sContent).Groups[2].ToString().Trim();
                    InsertReportRows(cmd);
                }
                else if (rgRejectResubmit.IsMatch(sContent))
                {
                    sErrorDesc = rgRejectResubmit.Match(sContent).Groups[1].ToString();
                    // Only statuses containing "-RESUBMIT EMC" are errors. "Status: PAID-GENERAL
                    // STATUS MESSAGE" becomes the information text "Payer Information: PAID".
                    if (sErrorDesc.IndexOf("-RESUBMIT EMC") == -1)
                    { sErrorFlag = "I"; sErrorDesc = "Payer Information: " + rgRejectResubmit.Match(sContent).Groups[1].ToString().Replace("-GENERAL STATUS MESSAGE", "").Trim(); }
                    else
                    { sErrorFlag = "E"; sErrorDesc = "Payer Error: " + rgRejectResubmit.Match(sContent).Groups[1].ToString().Trim(); }
                }
            }
        }

        
        

        #region Database superbill report sataus update
        //Get the SuperbillStatus Guids for Rejected and Succeeded
        private void GetSuperbillStatusUids()
        {
            // Loads the four status GUIDs by exact name on the report connection. A name not found
            // leaves its field as it was.
            SqlDataAdapter daSuperbillStatus = new SqlDataAdapter("select SuperbillStatusUid, Name from ListSuperbillStatus where "
                + " Name in ('Rejected Primary','Rejected Secondary','Succeeded Primary','Succeeded Secondary')", Connection);
            DataSet dsSuperBillStatus = new cyviRix.Framework.NeoWrapper.PrmDataSet("SuperbillStatus");
            daSuperbillStatus.Fill(dsSuperBillStatus);
            if (dsSuperBillStatus.Tables.Count > 0 && dsSuperBillStatus.Tables[0].Rows.Count > 0)
            {
                for (int iStatus = 0; iStatus < dsSuperBillStatus.Tables[0].Rows.Count; iStatus++)
                {
                    if (dsSuperBillStatus.Tables[0].Rows[iStatus][1].ToString() == "Succeeded Primary")
                        SucceededPrimary = dsSuperBillStatus.Tables[0].Rows[iStatus][0].ToString();
                    else if (dsSuperBillStatus.Tables[0].Rows[iStatus][1].ToString() == "Succeeded Secondary")
                        SucceededSecondary = dsSuperBillStatus.Tables[0].Rows[iStatus][0].ToString();
                    else if (dsSuperBillStatus.Tables[0].Rows[iStatus][1].ToString() == "Rejected Primary")
                        RejectedPrimary = dsSuperBillStatus.Tables[0].Rows[iStatus][0].ToString();
                    else if (dsSuperBillStatus.Tables[0].Rows[iStatus][1].ToString() == "Rejected Secondary")
                        RejectedSecondary = dsSuperBillStatus.Tables[0].Rows[iStatus][0].ToString();
                }
            }
            logMessage("Rejected Primary :" + RejectedPrimary);
            logMessage("Rejected Secondary :" + RejectedSecondary);
            logMessage("Succeeded Primary :" + SucceededPrimary);
            logMessage("Succeeded Secondary :" + SucceededSecondary);
        }

        protected void Update_Superbill_ClaimBatchDetail_Status()
        {
            // The update runs only when both the superbill and the payer lookups returned rows and
            // a status is waiting to be applied.
            if (dsSuperbill.Tables.Count > 0 && dsSuperbill.Tables[0].Rows.Count > 0 && dsPayer.Tables.Count > 0 && dsPayer.Tables[0].Rows.Count > 0)
            {
                if (SuperbillStatus != "")
                {
                    SqlCommand cmd;
                    cmd = daSuperbill.UpdateCommand = new System.Data.SqlClient.SqlCommand();

                    try
                    {
                        daSuperbill.UpdateCommand.Connection = Connection;
                        // The update matches on the external ID and leaves superbills that are
                        // already in one fixed status unchanged.
                        daSuperbill.UpdateCommand.CommandText = "Update Superbill set SuperbillStatusUid=@SuperbillStatus where ExternalID=@ExternalID " +
                            " and SuperbillStatusUid <> '30F64D66-55CB-4438-BB2F-7A6250399312'";
                        daSuperbill.UpdateCommand.Parameters.Add("@SuperbillStatus", SqlDbType.UniqueIdentifier);
                        daSuperbill.UpdateCommand.Parameters.Add("@ExternalID", SqlDbType.VarChar);
                        daSuperbill.UpdateCommand.Parameters["@ExternalID"].Value = sSuperbillId;
                        // The waiting status must be GUID text, as GetSuperbillStatusUids supplies
                        // it.
                        daSuperbill.UpdateCommand.Parameters["@SuperbillStatus"].Value = new Guid(SuperbillStatus);
                        daSuperbill.UpdateCommand.ExecuteNonQuery();
                        // The waiting status is cleared only after a successful update.
                        SuperbillStatus = "";
                    }
                    finally
                    {
                        if (cmd != null)
                        {
                            cmd.Dispose();
                        }
                    }
                }
            }
        }
        #endregion

        #region Reset Variables
        /// <summary>
        /// Clears the payer as well as all claim and error fields; used when a new payer or a new
        /// section starts.
        /// </summary>
        protected void ResetAllValues()
        {
            sPayerName = "";
            sPayerID = "";
            PartiallyResetValues(false);
        }

        protected void PartiallyResetValues(bool MoreErrors)
        {
            // With MoreErrors false the claim identity is cleared too; with true only the error
            // fields are cleared, so several errors can be attached to the same claim.
            if (!MoreErrors)
            {
                sPatientFirst = "";
                sPatientLast = "";
                sSuperbillId = "";
                sMoney = "";
                sDateOfService = "";
                sPatientPhone = "";
            }
            sErrorID = "";
            sErrorDesc = "";
            sErrorData = "";
        }
        #endregion

        #region InsertRecords into DataBase

        /// <summary>
        /// Inserts the detail row for a section through the caller's command and stores its new
        /// key. A failure is only logged, and ReportDetailUid still points at the key that was not
        /// inserted.
        /// </summary>
        protected void InsertReportDetails(SqlCommand cmd, Guid erptfileUid)
        {
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Clear();
                cmd.CommandText = "insert into eReportDetails "
                    + " (eReportDetailUid,importDate,messageProcessDate,reportNumber,eReportFileUid) "
                    + " values(@eReportDetailUid,@importDate,@messageProcessDate,@reportNumber,@eReportFileUid)";
                cmd.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier);
                cmd.Parameters.Add("@importDate", SqlDbType.DateTime);
                cmd.Parameters.Add("@messageProcessDate", SqlDbType.DateTime);
                cmd.Parameters.Add("@reportNumber", SqlDbType.VarChar);
                cmd.Parameters.Add("@eReportFileUid", SqlDbType.UniqueIdentifier);
                // The key is generated here so the later rows and the summary update can refer to
                // it.
                ReportDetailUid = Guid.NewGuid();
                cmd.Parameters["@eReportDetailUid"].Value = ReportDetailUid;
                // The report date text is used for both the import date and the process date. H040
                // passes "" until a file line supplies a timestamp.
                cmd.Parameters["@importDate"].Value = sReportDate;
                cmd.Parameters["@messageProcessDate"].Value = sReportDate;
                cmd.Parameters["@reportNumber"].Value = sReportNumber;
                // An empty file GUID is stored as NULL, which happens when the report file itself
                // was not stored.
                if (erptfileUid == Guid.Empty)
                {
                    cmd.Parameters["@eReportFileUid"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@eReportFileUid"].Value = erptfileUid;
                }
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            catch (Exception e)
            {
                cmd.Parameters.Clear();
                logMessage(e.Message);
            }
        }

        /// <summary>
        /// Writes the summary figures onto the detail row last inserted. An empty string becomes
        /// NULL and the text is converted to Money or Int by the parameter.
        /// </summary>
        protected void UpdateReportDetails(SqlCommand cmdUpdate)
        {
            try
            {
                cmdUpdate.CommandType = CommandType.Text;
                cmdUpdate.Parameters.Clear();
                cmdUpdate.CommandText = "UPDATE [eReportDetails]SET [totalCharge]=@TotalCharg, [totalClaims]=@TotalClaims,[acceptedCharges]=@AcceptedCharges, [acceptedClaims]=@AcceptedClaims WHERE eReportDetailUid=@eReportaDetailUid";
                cmdUpdate.Parameters.Add("@TotalCharg", SqlDbType.Money);
                cmdUpdate.Parameters.Add("@TotalClaims", SqlDbType.Int);
                cmdUpdate.Parameters.Add("@AcceptedCharges", SqlDbType.Money);
                cmdUpdate.Parameters.Add("@AcceptedClaims", SqlDbType.Int);
                cmdUpdate.Parameters.Add("@eReportaDetailUid", SqlDbType.UniqueIdentifier);
                if (sTotalCharg != "")
                {
                    cmdUpdate.Parameters["@TotalCharg"].Value = sTotalCharg;
                }
                else
                {
                    cmdUpdate.Parameters["@TotalCharg"].Value = DBNull.Value;
                }
                if (sTotalClaims != "")
                {
                    cmdUpdate.Parameters["@TotalClaims"].Value = sTotalClaims;
                }
                else
                {
                    cmdUpdate.Parameters["@TotalClaims"].Value = DBNull.Value;
                }
                if (sAcceptedCharg != "")
                {
                    cmdUpdate.Parameters["@AcceptedCharges"].Value = sAcceptedCharg;
                }
                else
                {
                    cmdUpdate.Parameters["@AcceptedCharges"].Value = DBNull.Value;
                }
                if (sAcceptedCliams != "")
                {
                    cmdUpdate.Parameters["@AcceptedClaims"].Value = sAcceptedCliams;
                }
                else
                {
                    cmdUpdate.Parameters["@AcceptedClaims"].Value = DBNull.Value;
                }

                cmdUpdate.Parameters["@eReportaDetailUid"].Value = ReportDetailUid;
                cmdUpdate.ExecuteNonQuery();
                cmdUpdate.Parameters.Clear();
            }
            catch (Exception e)
            {
                cmdUpdate.Parameters.Clear();
                logMessage(e.Message);
            }
        }

        #region Insert Rows

        /// <summary>
        /// Looks up the current superbill and its payer, inserts one report row through the
        /// caller's command, then works out and applies a rejected or succeeded superbill status.
        /// Errors are logged.
        /// </summary>
        protected void InsertReportRows(SqlCommand cmdInsert)
        {
            try
            {
                daSuperbill = new SqlDataAdapter();

                using (SqlCommand cmd = daSuperbill.SelectCommand = new System.Data.SqlClient.SqlCommand())
                {
                    daSuperbill.SelectCommand.Connection = Connection;
                    // The superbill is matched by external ID, with its primary insurance
                    // (DisplayOrder 1) taken from the account period that covers the service end
                    // date.
                    daSuperbill.SelectCommand.CommandText = "select sb.SuperbillUid,sb.SuperbillStatusUid,sb.ExternalID'SuperbillExternalID',sb.PatientUid ,pat.LastName as 'PatientLast', pat.FirstName 'PatientFirst',sb.ClaimingProviderUid , clmprv.LastName 'ClaimingLast',clmprv.FirstName 'ClaimingFirst',sb.RenderingProviderUid, rendprv.LastName 'RenderingLast', rendprv.FirstName 'RenderingFirst', pip.PlanMemberID 'PlanMemberID',pip.PlanGroupID 'PlanGroupID', COALESCE(pip.PersonUid,pip.CorporationUid) 'InsuredUid', CASE WHEN pip.CorporationUid IS NULL THEN  + per.LastName + ',' + per.FirstName   ELSE corp.Name END 'InsuaredName' from Superbill sb inner join Person pat on sb.PatientUid=pat.PersonUid  inner join Person clmprv on clmprv.PersonUid=sb.ClaimingProviderUid inner join Person rendprv on rendprv.PersonUid=sb.RenderingProviderUid " +
"	inner join  AccountPeriod ap on ap.AccountUid=sb.AccountUid " +
@"               AND (ap.EffectiveDate IS NULL OR ap.EffectiveDate <= sb.ServiceDateEnd) 
              AND (ap.ExpirationDate IS NULL OR ap.ExpirationDate >= sb.ServiceDateEnd)  inner JOIN AccountInsurance ai ON ai.AccountPeriodUid = ap.AccountPeriodUid LEFT JOIN PersonInsurancePlan pip ON pip.PersonInsurancePlanUid = ai.PersonInsurancePlanUid 
	LEFT JOIN Person per on per.Personuid=pip.PersonUid  LEFT Join Corporation
	corp on corp.CorporationUid = pip.CorporationUid
	where sb.ExternalID=@SupebillID and ai.DisplayOrder=1";
                    daSuperbill.SelectCommand.Parameters.Add("@SupebillID", SqlDbType.VarChar);
                    dsSuperbill = new cyviRix.Framework.NeoWrapper.PrmDataSet("Superbill");
                    cmdInsert.CommandType = CommandType.Text;
                    cmdInsert.Parameters.Clear();
                    cmdInsert.CommandText = "INSERT INTO [eReportRows]([eReportDetailUid], " +
                                            " [providerUid], [superbillUid],[patientUid], [insuredUid], [InsuranceCarrierUid], " +
                                            " [providerName], [payerName], [claimProcessDate],[patientAccountNumber], " +
                                            " [patientLastName], [patientFirstName],[insuredIDNumber], [insuredGroupNumber]," +
                                            " [insuredLastName], [insuredFirstName],[renderingDoctorUid],[renderingPhysicianName], " +
                                            " [errorDescription],[clientClaimControlNumber], [transmissionTrackingNumber]," +
                                            " [perSeErrorCode], [errorFlag], [epayerUid],[ClaimReportStatusUid],[patientPhone]," +
                                            " [serviceLine1FromDate])" +
                                            "values(@eReportDetailUid,@providerUid,@superbillUid,@patientUid,@insuredUid," +
                                            " @InsuranceCarrierUid,@providerName,@payerName,@claimProcessDate,@patientAccountNumber," +
                                            " @patientLastName,@patientFirstName,@insuredIDNumber,@insuredGroupNumber,@insuredLastName," +
                                            " @insuredFirstName,@renderingDoctorUid,@renderingPhysicianName,@errorDescription," +
                                            " @clientClaimControlNumber ,@transmissionTrackingNumber,@perSeErrorCode,@errorFlag, " +
                                            " @ElectronicPayerUid,@ClaimReportStatusUid,@PatientPhone,@DateOfService)";

                    cmdInsert.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@providerUid", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@superbillUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@patientUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@insuredUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@InsuranceCarrierUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@providerName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@payerName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@claimProcessDate", SqlDbType.DateTime);
                    cmdInsert.Parameters.Add("@patientAccountNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@patientLastName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@patientFirstName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredIDNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredGroupNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredLastName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@insuredFirstName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@renderingDoctorUid", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@renderingPhysicianName", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@errorDescription", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@clientClaimControlNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@transmissionTrackingNumber", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@perSeErrorCode", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@errorFlag", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@ElectronicPayerUid", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@ClaimReportStatusUid", SqlDbType.UniqueIdentifier);
                    cmdInsert.Parameters.Add("@PatientPhone", SqlDbType.VarChar);
                    cmdInsert.Parameters.Add("@DateOfService", SqlDbType.DateTime);

                    daSuperbill.SelectCommand.Parameters["@SupebillID"].Value = sSuperbillId;
                    daSuperbill.Fill(dsSuperbill);
                    // GetPayer reads dsSuperbill, so it must run after the Fill above. It also
                    // replaces sPayerName with the payer name from the database.
                    GetPayer();
                    // A superbill with no match produces no row, but the status step below still
                    // runs.
                    if (dsSuperbill.Tables.Count > 0 && dsSuperbill.Tables[0].Rows.Count > 0)
                    {
                        cmdInsert.Parameters["@eReportDetailUid"].Value = ReportDetailUid;

                        if (dsSuperbill.Tables[0].Rows[0]["ClaimingProviderUid"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@providerUid"].Value = dsSuperbill.Tables[0].Rows[0]["ClaimingProviderUid"].ToString();
                        }
                        else
                        {
                            cmdInsert.Parameters["@providerUid"].Value = DBNull.Value;
                        }
                        if (dsSuperbill.Tables[0].Rows[0]["SuperbillUid"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@superbillUid"].Value = new Guid(dsSuperbill.Tables[0].Rows[0]["SuperbillUid"].ToString());
                        }
                        else
                        {
                            cmdInsert.Parameters["@superbillUid"].Value = DBNull.Value;
                        }
                        if (dsSuperbill.Tables[0].Rows[0]["PatientUid"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@patientUid"].Value = new Guid(dsSuperbill.Tables[0].Rows[0]["PatientUid"].ToString());
                        }
                        else
                        {
                            cmdInsert.Parameters["@patientUid"].Value = DBNull.Value;
                        }
                        if (dsSuperbill.Tables[0].Rows[0]["InsuredUid"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@insuredUid"].Value = new Guid(dsSuperbill.Tables[0].Rows[0]["InsuredUid"].ToString());
                        }
                        else
                        {
                            cmdInsert.Parameters["@insuredUid"].Value = DBNull.Value;
                        }
                        // The payer's corporation GUID is used as the insurance carrier and, in
                        // text form, as the electronic payer.
                        if (dsPayer.Tables.Count > 0 && dsPayer.Tables[0].Rows.Count > 0 && dsPayer.Tables[0].Rows[0]["CorporationUid"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@InsuranceCarrierUid"].Value = new Guid(dsPayer.Tables[0].Rows[0]["CorporationUid"].ToString());
                        }
                        else
                        {
                            cmdInsert.Parameters["@InsuranceCarrierUid"].Value = DBNull.Value;
                        }

                        string strProvderName = dsSuperbill.Tables[0].Rows[0]["ClaimingFirst"].ToString() + " " + dsSuperbill.Tables[0].Rows[0]["ClaimingLast"].ToString(); //from Provider table
                        if (strProvderName.Trim() != "")
                        {
                            cmdInsert.Parameters["@providerName"].Value = strProvderName.Trim();
                        }
                        else
                        {
                            cmdInsert.Parameters["@providerName"].Value = DBNull.Value;
                        }

                        cmdInsert.Parameters["@payerName"].Value = sPayerName.Trim();

                        if (sReportDate.Trim() != "")
                        {
                            cmdInsert.Parameters["@claimProcessDate"].Value = sReportDate.Trim();
                        }
                        else
                        {
                            cmdInsert.Parameters["@claimProcessDate"].Value = DBNull.Value;
                        }
                        cmdInsert.Parameters["@patientAccountNumber"].Value = dsSuperbill.Tables[0].Rows[0]["SuperbillExternalID"].ToString();
                        if (dsSuperbill.Tables[0].Rows[0]["PatientLast"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@patientLastName"].Value = dsSuperbill.Tables[0].Rows[0]["PatientLast"].ToString();
                        }
                        else
                        {
                            cmdInsert.Parameters["@patientLastName"].Value = DBNull.Value;
                        }
                        if (dsSuperbill.Tables[0].Rows[0]["PatientFirst"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@patientFirstName"].Value = dsSuperbill.Tables[0].Rows[0]["PatientFirst"].ToString();
                        }
                        else
                        {
                            cmdInsert.Parameters["@patientFirstName"].Value = DBNull.Value;
                        }
                        if (dsSuperbill.Tables[0].Rows[0]["PlanMemberID"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@insuredIDNumber"].Value = dsSuperbill.Tables[0].Rows[0]["PlanMemberID"].ToString();
                        }
                        else
                        {
                            cmdInsert.Parameters["@insuredIDNumber"].Value = DBNull.Value;
                        }

                        // Fill blanks with null and not with 0 for PlanGroupId
                        if (dsSuperbill.Tables[0].Rows[0]["PlanGroupID"] == DBNull.Value)
                        {
                            cmdInsert.Parameters["@insuredGroupNumber"].Value = DBNull.Value;
                        }
                        else
                        {
                            cmdInsert.Parameters["@insuredGroupNumber"].Value = dsSuperbill.Tables[0].Rows[0]["PlanGroupID"].ToString();
                        }
                        string[] str = new string[2];
                        // "LAST,FIRST" gives last "LAST" and first "FIRST". A corporation name
                        // without a comma goes wholly into the last name, with "" as the first
                        // name.
                        if (dsSuperbill.Tables[0].Rows[0]["InsuaredName"].ToString().IndexOf(",") != -1)
                        {
                            str = dsSuperbill.Tables[0].Rows[0]["InsuaredName"].ToString().Split(',');
                        }
                        else
                        {
                            str[0] = dsSuperbill.Tables[0].Rows[0]["InsuaredName"].ToString();
                            str[1] = "";
                        }


                        cmdInsert.Parameters["@insuredLastName"].Value = str[0];
                        cmdInsert.Parameters["@insuredFirstName"].Value = str[1];
                        if (dsSuperbill.Tables[0].Rows[0]["RenderingProviderUid"] != System.DBNull.Value)
                        {
                            cmdInsert.Parameters["@renderingDoctorUid"].Value = dsSuperbill.Tables[0].Rows[0]["RenderingProviderUid"].ToString();
                        }
                        else
                        {
                            cmdInsert.Parameters["@renderingDoctorUid"].Value = DBNull.Value;
                        }
                        string strRenderName = dsSuperbill.Tables[0].Rows[0]["RenderingFirst"].ToString() + " " + dsSuperbill.Tables[0].Rows[0]["RenderingLast"].ToString(); //from Rendering table
                        if (strRenderName.Trim() != "")
                        {
                            strRenderName = strRenderName.Trim();
                            // Rendering names are cut to 50 characters.
                            if (strRenderName.Length > 50)
                            {
                                strRenderName = strRenderName.Substring(0, 50);
                            }
                            cmdInsert.Parameters["@renderingPhysicianName"].Value = strRenderName;
                        }
                        else
                        {
                            cmdInsert.Parameters["@renderingPhysicianName"].Value = DBNull.Value;
                        }
                        // Error data is appended in quotes, so the description "Missing field"
                        // with data "NM1" becomes "Missing field - 'NM1'".
                        if (sErrorData != "")
                        {
                            sErrorDesc = sErrorDesc.Trim() + " - '" + sErrorData + "'";
                        }
                        // The description is cut to 255 characters before the 13-character
                        // "ClaimReport: " prefix is added, so the stored text is at most 268
                        // characters.
                        cmdInsert.Parameters["@errorDescription"].Value = "ClaimReport: " + sErrorDesc.Substring(0, (sErrorDesc.Length > 255 ? 255 : sErrorDesc.Length));
                        // The tracking number is written to both the control-number column and the
                        // tracking-number column.
                        cmdInsert.Parameters["@clientClaimControlNumber"].Value = sTrackingNumber;
                        cmdInsert.Parameters["@transmissionTrackingNumber"].Value = sTrackingNumber;
                        cmdInsert.Parameters["@perSeErrorCode"].Value = sErrorID;
                        cmdInsert.Parameters["@errorFlag"].Value = sErrorFlag;
                        if (dsPayer.Tables.Count > 0 && dsPayer.Tables[0].Rows.Count > 0 && dsPayer.Tables[0].Rows[0]["CorporationUid"].ToString() != "")
                        {
                            cmdInsert.Parameters["@ElectronicPayerUid"].Value = dsPayer.Tables[0].Rows[0]["CorporationUid"].ToString();
                        }
                        else
                        {
                            cmdInsert.Parameters["@ElectronicPayerUid"].Value = DBNull.Value;
                        }
                        // Every row gets the same fixed report status GUID.
                        cmdInsert.Parameters["@ClaimReportStatusUid"].Value = new Guid("00000000-0000-0000-0000-000000000010");

                        if (sPatientPhone != "")
                        {
                            cmdInsert.Parameters["@PatientPhone"].Value = sPatientPhone;
                        }
                        else
                        {
                            cmdInsert.Parameters["@PatientPhone"].Value = DBNull.Value;
                        }

                        if (sDateOfService != "")
                        {
                            cmdInsert.Parameters["@DateOfService"].Value = sDateOfService;
                        }
                        else
                        {
                            cmdInsert.Parameters["@DateOfService"].Value = DBNull.Value;
                        }
                        //execute
                        cmdInsert.ExecuteNonQuery();
                    }
                    cmdInsert.Parameters.Clear();
                    // The superbill's current status name decides whether the primary or the
                    // secondary form of the new status is used.
                    string superBillStatus = GetSuperbillStatus();

                    //if Error in case of H020, H030 claim rejected or P030,P041 rejected or resubmitted exception then update superbill status to rejected accordingly
                    if ((sReportNumber == "H020" || sReportNumber == "H030" || sReportNumber == "P030" || sReportNumber == "P041")
                        && sErrorFlag == "E")
                    {
                        // A superbill whose status names neither primary nor secondary gets no new
                        // status value.
                        if (superBillStatus == "Primary")
                            SuperbillStatus = RejectedPrimary;
                        else if (superBillStatus == "Secondary")
                            SuperbillStatus = RejectedSecondary;
                        logMessage("Update Superbill Reject:" + SuperbillStatus);
                    }
                    //if success in case of H021, H031 claim succeeded or P041 exception acknowledgement success, then update superbill status to succeeded accordingly
                    else if (sReportNumber == "H021" || sReportNumber == "H031" || sReportNumber == "P041")
                    {
                        // P041 rows that are not errors count as succeeded, so a P041 status line
                        // sets either outcome depending on its flag.
                        if (superBillStatus == "Primary")
                            SuperbillStatus = SucceededPrimary;
                        else if (superBillStatus == "Secondary")
                            SuperbillStatus = SucceededSecondary;
                        logMessage("Update Superbill Success:" + SuperbillStatus);
                    }
                    // The status update is applied right after each row.
                    Update_Superbill_ClaimBatchDetail_Status();
                }
            }
            catch (Exception e)
            {
                cmdInsert.Parameters.Clear();
                logMessage(e.Message);
            }
            finally
            {
                // The data sets are cleared after each row so the next lookup starts empty. This
                // relies on GetPayer having set dsPayer and daPayer.
                dsPayer.Clear();
                dsSuperbill.Clear();
                daPayer.SelectCommand.Parameters.Clear();
            }
        }

        /// <summary>
        /// Inserts a row with only the detail key and the description, using a new command on
        /// Connection in place of the command passed in.
        /// </summary>
        protected void InsertReportRows(SqlCommand cmdInsert, int iPlaceHolder)
        {
            //For Error which has no preceding superbill values
            using (cmdInsert = new SqlCommand())
            {
                cmdInsert.Connection = Connection;
                cmdInsert.CommandText = "INSERT INTO eReportRows(eReportDetailUid, errorDescription) " +
                                        " values(@eReportDetailUid,@errorDescription)";

                cmdInsert.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier);
                cmdInsert.Parameters.Add("@errorDescription", SqlDbType.VarChar);

                cmdInsert.Parameters["@eReportDetailUid"].Value = ReportDetailUid;

                // An empty description is stored as NULL; otherwise it gets the same prefix and
                // 255-character cut as the full insert.
                if (sErrorDesc == "")
                {
                    cmdInsert.Parameters["@errorDescription"].Value = DBNull.Value;
                }
                else
                {
                    cmdInsert.Parameters["@errorDescription"].Value = "ClaimReport: " + sErrorDesc.Substring(0, (sErrorDesc.Length > 255 ? 255 : sErrorDesc.Length));
                }
                cmdInsert.ExecuteNonQuery();
                cmdInsert.Parameters.Clear();
            }
        }

        /// <summary>
        /// Finds the insurance carrier whose plan sits at the display order matching the
        /// superbill's current status, and copies its name into sPayerName, which becomes "" when
        /// none is found.
        /// </summary>
        protected void GetPayer()
        {
            daPayer = new SqlDataAdapter();

            using (SqlCommand cmd = daPayer.SelectCommand = new System.Data.SqlClient.SqlCommand())
            {
                // Returns the payer of the insurance matching the primary or secondary status of the superbill
                daPayer.SelectCommand.Connection = Connection;

                daPayer.SelectCommand.CommandText = "select corp.Corporationuid,corp.Name from Superbill sb inner join Account ac on sb.AccountUid=ac.AccountUid inner join AccountPeriod ap on ac.AccountUid=ap.AccountUid " +
"              AND (ap.EffectiveDate IS NULL OR ap.EffectiveDate <= sb.ServiceDateEnd) " +
"              AND (ap.ExpirationDate IS NULL OR ap.ExpirationDate >= sb.ServiceDateEnd)  inner join AccountInsurance ai on ai.AccountperiodUid=ap.AccountPeriodUid inner join PersonInsurancePlan pip on pip.PersonInsurancePlanUid=ai.PersonInsurancePlanUid inner join InsurancePlan ip on ip.InsurancePlanUid=pip.InsurancePlanUid inner join InsuranceCarrier ic on ic.CorporationUid=ip.InsuranceCarrierUid inner join Corporation corp on corp.CorporationUid=ic.CorporationUid where sb.ExternalID=@SuperbillId and ai.DisplayOrder=@DisplayOrder and (sb.ServiceDateEnd >= ap.EffectiveDate OR ap.EffectiveDate IS NULL ) " +
" and (ap.ExpirationDate >= sb.ServiceDateEnd OR ap.ExpirationDate IS NULL)";

                daPayer.SelectCommand.Parameters.Add("@SuperbillId", SqlDbType.VarChar);
                daPayer.SelectCommand.Parameters.Add("@DisplayOrder", SqlDbType.Int);
                daPayer.SelectCommand.Parameters["@SuperbillId"].Value = sSuperbillId;
                // Secondary status selects display order 2; primary status, an unknown status and
                // a superbill that was not found all use 1.
                if (dsSuperbill.Tables.Count > 0 && dsSuperbill.Tables[0].Rows.Count > 0 && dsSuperbill.Tables[0].Rows[0]["SuperbillStatusUid"] != System.DBNull.Value)
                {
                    string superBillStatus = GetSuperbillStatus();
                    if (superBillStatus == "Primary")
                        daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 1;
                    else if (superBillStatus == "Secondary")
                        daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 2;
                    else
                        daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 1; //Default to 1
                }
                else
                {
                    daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 1;
                }
                dsPayer = new cyviRix.Framework.NeoWrapper.PrmDataSet("Payer");

                daPayer.Fill(dsPayer);
                if (dsPayer.Tables.Count > 0 && dsPayer.Tables[0].Rows.Count > 0)
                {
                    sPayerName = dsPayer.Tables[0].Rows[0]["Name"].ToString();
                }
                else
                {
                    sPayerName = "";
                }
            }
        }
        /// <summary>
        /// Returns "Primary" when the superbill's status name contains "Primary", otherwise
        /// "Secondary" when it contains "Secondary", otherwise "". A name containing both counts as
        /// primary.
        /// </summary>
        protected string GetSuperbillStatus()
        {
            using (SqlCommand cmdPayerSBStatus = new SqlCommand())
            {
                cmdPayerSBStatus.Connection = Connection;
                cmdPayerSBStatus.CommandText = "SELECT  Name FROM ListSuperbillStatus lsb INNER JOIN Superbill sb on lsb.SuperbillStatusUid=sb.SuperbillStatusUid "
                                             + " WHERE sb.ExternalID=@ExternalID AND Name LIKE '%Primary%'";
                cmdPayerSBStatus.Parameters.Add("@ExternalID", SqlDbType.VarChar, 50);
                cmdPayerSBStatus.Parameters["@ExternalID"].Value = sSuperbillId;
                // ExecuteScalar returns null when the join finds no row, which is how each test
                // fails.
                object strStatus = cmdPayerSBStatus.ExecuteScalar();
                if (strStatus != null)
                {
                    return "Primary";
                }
                else
                {
                    cmdPayerSBStatus.CommandText = "SELECT  Name FROM ListSuperbillStatus lsb INNER JOIN Superbill sb on lsb.SuperbillStatusUid=sb.SuperbillStatusUid "
                                            + " WHERE sb.ExternalID=@ExternalID AND Name LIKE '%Secondary%'";
                    strStatus = cmdPayerSBStatus.ExecuteScalar();
                    if (strStatus != null)
                    {
                        return "Secondary";
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Adds a downloaded-file entity to the object context unless a file with the same name
        /// already exists. The caller has to save the context.
        /// </summary>
        protected bool storeFileOC(ObjectContext oc, Guid parentFileGUID, string fileType, string fileName, long Crc, byte[] fileImage, Guid fileTransferSessionGUID, ref Guid downloadedFileGUID)
        {
            cyviRix.Prm.BusinessObject.downloadedFilesFactory _downloadFile_factory = new cyviRix.Prm.BusinessObject.downloadedFilesFactory(oc);
            cyviRix.Prm.BusinessObject.downloadedFiles _downloadFile = _downloadFile_factory.FindFirst("name={0}", fileName);

            // Duplicates are found by name alone here, not by CRC as in storeFile.
            if (_downloadFile != null)  // a file with name fileName already exists, so there isnt anything to insert
            {
                return false;
            }
            {
                // The new entity's key is returned through downloadedFileGUID before its fields
                // are set.
                _downloadFile = _downloadFile_factory.CreateObject();
                downloadedFileGUID = _downloadFile.downloadedFileUid;

                _downloadFile.fileTransferSessionUid = fileTransferSessionGUID;
                _downloadFile.type = fileType;

                if (parentFileGUID != Guid.Empty)
                {
                    _downloadFile.parentFileUid = parentFileGUID;
                }
                _downloadFile.creator = "ImportingFiles";
                _downloadFile.name = fileName;
                _downloadFile.Crc = Crc;
                _downloadFile.fileImage = fileImage;
                return true;
            }
        }

        /// <summary>
        /// Stores a file through the insert stored procedure using the caller's command and
        /// transaction. It returns true when the procedure reports a stored row and sets
        /// downloadedFileGUID to that row's key.
        /// </summary>
        protected bool storeFile(SqlCommand cmd, Guid parentFileGUID, string fileType, string fileName, long Crc, byte[] fileImage, Guid fileTransferSessionGUID, ref Guid downloadedFileGUID)
        {
            logMessage("Storing File: " + fileName + "\tCrc=" + Crc + "\tGUID=" + downloadedFileGUID.ToString() + "\tparentGUID=" + parentFileGUID.ToString());
            cmd.CommandText = "EC_downloadedFiles_insert";
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("@fileTransferSessionGUID", SqlDbType.UniqueIdentifier).Value = fileTransferSessionGUID;
            cmd.Parameters.Add("@creator", SqlDbType.VarChar, 50).Value = "ImportingFiles";
            cmd.Parameters.Add("@type", SqlDbType.VarChar, 20).Value = fileType;
            // The image parameter is sized to the file's length.
            cmd.Parameters.Add("@fileImage", SqlDbType.Image, fileImage.Length).Value = fileImage;

            if (parentFileGUID == Guid.Empty)
            {
                cmd.Parameters.Add("@parentFileGUID", SqlDbType.UniqueIdentifier).Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@parentFileGUID", SqlDbType.UniqueIdentifier).Value = parentFileGUID;
            }

            cmd.Parameters.Add("@name", SqlDbType.VarChar, 50).Value = fileName;
            cmd.Parameters.Add("@Crc", SqlDbType.BigInt).Value = Crc;
            // The procedure reports the row key as an output parameter and success as its return
            // value.
            cmd.Parameters.Add("@downloadedFileGUID", SqlDbType.UniqueIdentifier).Direction = ParameterDirection.Output;

            // A return value of 0 means the file was not stored; callers log that as a duplicate
            // by checksum.
            cmd.Parameters.Add("RETURN_VALUE", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            cmd.ExecuteNonQuery();

            downloadedFileGUID = new Guid(cmd.Parameters["@downloadedFileGUID"].Value.ToString());

            int retCode;
            retCode = (int)cmd.Parameters["RETURN_VALUE"].Value;

            bool retVal;
            if (retCode == 0)
            {
                // file not stored
                retVal = false;
            }
            else
            {
                //file stored
                retVal = true;
            }
            // Parameters are cleared so storeZipFile can reuse the same command for each entry.
            cmd.Parameters.Clear();
            return retVal;
        }

        /// <summary>
        /// Loads the remittance import processor by type name at runtime and imports the given file
        /// or GUID with it. It returns false when the type cannot be created.
        /// </summary>
        protected bool importFile(DBContext dbCtx, string fileOrGuid, Guid claimClearinghouseUid)
        {
            string instanceType = "cyviRix.Framework.eRARules.Processor.ERADralanoVaultProcessor, eRARules";
            IERAInterfaceProessor processor = Framework.Activation.TypeResolver.CreateInstance(instanceType) as IERAInterfaceProessor;
            if (processor == null) return false; // the import functionality is not available
            bool returnResult = processor.ImportERAFile(dbCtx, fileOrGuid, claimClearinghouseUid, true);
            return returnResult;
        }
        /// <summary>
        /// Writes a batch's claim file into the upload folder, creating that folder on first use,
        /// and returns its path. It returns "" when the batch has no file.
        /// </summary>
        protected string GetFilePath(string sGuid)
        {
            string retVal = "";
            if (sUploadDirectory == "")
            {
                CreateUploadDirectory();
            }
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = genConn;
                cmd.CommandType = CommandType.Text;

                // The query joins the batch to its claim file and reads the data and the file name
                // through genConn.
                cmd.CommandText = "Select ecf.Data, cb.FileName From ClaimBatch cb inner join EClaimFile ecf on cb.EClaimFileUid = ecf.EClaimFileUid Where cb.ClaimBatchUid = @ClaimBatchUid";
                cmd.Parameters.Add("@ClaimBatchUid", SqlDbType.VarChar).Value = (object)sGuid ?? DBNull.Value;

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    if (dr.HasRows)
                    {
                        retVal = sUploadDirectory + "\\" + (String)dr.GetValue(1);
                        // An existing file is kept rather than written again.
                        if (!File.Exists(retVal))
                        {
                            using (StreamWriter debugger = File.CreateText(retVal))
                            {

                                debugger.WriteLine((String)dr.GetValue(0));
                            }
                        }

                    }
                    dr.Close();
                }
            }
            return retVal;
        }

        #endregion
        #endregion
        public bool Cancel
        {

            get { return pCancel; }
            // Setting it also ends every running process with the fixed client name, whether the
            // value set is true or false.
            set
            {
                pCancel = value;
                Process[] p = Process.GetProcessesByName("stclient");
                foreach (Process temp in p)
                {
                    temp.Kill();
                }
            }
        }

        // This Procedure is used to form a message for user easy identification
        protected void CreateMessage(string strMessage)
        {
            // Creates an inbox message for the logged-in user holding the report text and, when
            // the attachment type exists, attaches the same text as a file.
            using (SqlConnection conn = new SqlConnection(XmitterConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    conn.Open();

                    // One message GUID ties the message, task, user and attachment-link rows
                    // together.
                    Guid guidMessage = Guid.NewGuid();
                    logMessage("find out the logonuserid");
                    cmd.CommandText = "INSERT INTO Message(MessageUid, CreatedByUid, MessageTypeUid, MessageSubtypeUid, Header, MessageUrgencyUid, CreatedDate, CreatedDateTime, LastModifiedDate, LastModifiedByUid) VALUES ('" + guidMessage.ToString() + "' ,'" + logInUserId.ToString() + "' , '" + Prm.SystemGuid.MessageAttachmentType.ToString() + "' , '" + Prm.SystemGuid.ClaimReportMessageSubType.ToString() + "', 'Claim Report', '" + Prm.SystemGuid.RoutineMessageUrgency.ToString() + "' , CAST(GETDATE() AS DATE), GetUTCDATE(), GetUTCDATE(), '" + logInUserId.ToString() + "')";
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                    // The report text is passed as a Text parameter because it can be long.
                    cmd.CommandText = "INSERT INTO MessageTask(MessageUid, Note, LastModifiedDate, LastmodifiedByUid) VALUES('" + guidMessage.ToString() + "', @ActualText , GetUTCDATE(), '" + logInUserId.ToString() + "')";
                    SqlParameter parameter = new SqlParameter("@ActualText", SqlDbType.Text);
                    cmd.Parameters.Add(parameter);
                    parameter.Value = strMessage;
                    cmd.ExecuteNonQuery();



                    Guid guidMessageUser = Guid.NewGuid();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "INSERT INTO MessageUser(MessageUserUid, UserUid, MessageUid, LastModifiedDate, LastModifiedByUid) VALUES('" + guidMessageUser.ToString() + "','" + logInUserId.ToString() + "' ,'" + guidMessage.ToString() + "', GetUTCDATE(),'" + logInUserId.ToString() + "')";
                    cmd.ExecuteNonQuery();

                    // Without a "Scheduled Report" attachment type, the message is sent with no
                    // attachment.
                    cmd.CommandText = "SELECT AttachmentTypeUid FROM ListAttachmentType WHERE Name='Scheduled Report'";
                    object attchmentTypeUid = cmd.ExecuteScalar();
                    if (attchmentTypeUid != null)
                    {
                        Guid AttachmentGroupUid = Guid.NewGuid();
                        cmd.CommandText = "INSERT INTO AttachmentGroup (AttachmentGroupUid,AttachmentTypeUid,Name) VALUES ('" + AttachmentGroupUid.ToString() + "','" + attchmentTypeUid.ToString() + "','Claim Report')";
                        cmd.ExecuteNonQuery();
                        Guid AttachmentUid = Guid.NewGuid();
                        // The attachment holds the text as ASCII, so its size is the character
                        // count and any non-ASCII character is stored as "?".
                        byte[] arrayByte = System.Text.Encoding.ASCII.GetBytes(strMessage);
                        cmd.CommandText = "INSERT INTO Attachment(AttachmentUID,AttachmentGroupUID,AttachmentTypeUid,AttachmentContentType,AttachmentContentSize,Name,FileExtension,FileName,DisplayOrder) VALUES (@AttachmentUID,@AttachmentGroupUID,@AttachmentTypeUid,'TXT',@AttachmentContentSize,'Claim Report.txt','txt','Claim Report.txt',1)";
                        cmd.Parameters.Add("@AttachmentUid", SqlDbType.UniqueIdentifier).Value = AttachmentUid;
                        cmd.Parameters.Add("@AttachmentGroupUID", SqlDbType.UniqueIdentifier).Value = AttachmentGroupUid;
                        cmd.Parameters.Add("@AttachmentTypeUid", SqlDbType.UniqueIdentifier).Value = new Guid(attchmentTypeUid.ToString());
                        cmd.Parameters.Add("@AttachmentContentSize", SqlDbType.Int).Value = arrayByte.Length;
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        // The raw content is inserted on a second connection with the same
                        // connection string, and the link row is written back on the first
                        // command.
                        using (SqlConnection connAttachment = new SqlConnection(XmitterConnectionString))
                        {
                            using (SqlCommand cmdAttachment = new SqlCommand())
                            {
                                cmdAttachment.Connection = connAttachment;
                                connAttachment.Open();
                                cmdAttachment.CommandText = "INSERT INTO RawAttachment(AttachmentUID,AttachmentContent)" +
                                                     "VALUES(@AttachmentUID,@AttachmentContent)";
                                cmdAttachment.Parameters.Add("@AttachmentUID", SqlDbType.UniqueIdentifier).Value = AttachmentUid;
                                cmdAttachment.Parameters.Add("@AttachmentContent", SqlDbType.Image).Value = arrayByte;
                                cmdAttachment.ExecuteNonQuery();
                                cmdAttachment.Parameters.Clear();

                                cmd.CommandText = "INSERT INTO RelAttachmentGroup(RelAttachmentGroupUid,AttachmentGroupUID, MessageUid) VALUES (@RelAttachmentGroupUID,@AttachmentGroupUID, @MessageUid)";
                                cmd.Parameters.Add("@RelAttachmentGroupUID", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                                cmd.Parameters.Add("@AttachmentGroupUid", SqlDbType.UniqueIdentifier).Value = AttachmentGroupUid;
                                cmd.Parameters.Add("@MessageUid", SqlDbType.UniqueIdentifier).Value = guidMessage;
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                        }
                    }
                    conn.Close();
                    logMessage("executed successfully.");
                }
            }
        }
        
        
       public DBContext dbContext
        {
            get { return _dbContext; }
            set { _dbContext = value; }
        }

        #region Fucntions
        /// <summary>
        /// Entry point of the service task. It reads contexts and the XML parameter, may import a
        /// given file, marks batches, processes waiting reports and runs the transfer inside
        /// transMain. It returns a dictionary with IsTransmissionError and StatusMessage.
        /// </summary>
        public object Start(object[] parameters, IContext[] contexts)
        {
            
           
            HybridDictionary resultDictionary = new HybridDictionary();

         
            ClientRuntimeContext clientContext = null;

            // The scan stops once both a DBContext and a ClientRuntimeContext have been found;
            // null entries are skipped.
            foreach (IContext context in contexts)
            {
                if (context != null && context is DBContext)
                {
                    dbContext = (DBContext)context;
                }
                else if (context != null && context is ClientRuntimeContext)
                {
                    clientContext = (ClientRuntimeContext)context;
                    logInUserId = clientContext.User.UserGuid;
                }
                if (dbContext != null && clientContext != null)
                {
                    break;
                }
            }

            // A run without a database context ends before anything is changed.
            if (dbContext == null)
            {
                throw new Exception("PostCharges: Started without DBContext");
            }

            logMessage("TEST::Inside start");
            
            // The calling thread is recorded so funcExit can abort it. The watcher thread is built
            // around funcProperties as a background thread.
            mainThread = System.Threading.Thread.CurrentThread;
            thread = new System.Threading.Thread(funcProperties);
            thread.IsBackground = true;
            logMessage("TEST::created thread object");
            sServerName = dbContext.Server;
            sDBName = dbContext.Database;
            try
            {
                logMessage("TEST::Inside try");
                
                logMessage("TEST::created objctx");
                XmitterConnectionString = dbContext.ConnectString;
                logMessage("TEST::connectionstring: " + XmitterConnectionString);

                XmlDocument xdoc = new XmlDocument();
                // parameters[0] must be XML whose first child holds ClaimBatch elements with GUID
                // text, for example a root with IsUploading="1" containing one ClaimBatch element.
                xdoc.LoadXml((string)parameters[0]);
                System.Xml.XmlNode wrapperNode = xdoc.FirstChild;

                System.Xml.XmlNodeList list = wrapperNode.SelectNodes("ClaimBatch");
                oGuids = new Guid[list.Count];
                int index = 0;
                foreach (System.Xml.XmlNode node in list)
                {
                    oGuids[index++] = new Guid(node.InnerText);
                }

                System.Xml.XmlAttribute val = wrapperNode.Attributes["IsUploading"];
                if (val != null && val.Value == "1")
                {
                    IsUploading = true;
                }
                val = wrapperNode.Attributes["IsDownloading"];
                if (val != null && val.Value == "1")
                {
                    IsDownloading = true;
                }
                // Non-numeric DownloadLoopCount and WaitLoopSeconds values are ignored and the
                // defaults of 4 and 30 are kept.
                val = wrapperNode.Attributes["DownloadLoopCount"];
                int n;
                if (val != null && val.Value.Length > 0 && Int32.TryParse(val.Value, out n))
                {
                    downloadLoopCountMax = n;
                }

                val = wrapperNode.Attributes["WaitLoopSeconds"];
                int secs;
                if (val != null && val.Value.Length > 0 && Int32.TryParse(val.Value, out secs))
                {
                    waitSecs = secs;
                }

                val = wrapperNode.Attributes["ClaimClearinghouseUid"];
                Guid gValue;
                if (val != null && val.Value.Length > 0 && Guid.TryParse(val.Value, out gValue))
                {
                    ClaimClearinghouseUid = gValue;
                }

                // A fileOrGuid attribute triggers an import before any transfer, and a failed
                // import sets the error flag.
                val = wrapperNode.Attributes["fileOrGuid"];
                if (val != null && val.Value.Length > 0)
                {
                    string fileOrGuid = "";
                    fileOrGuid = val.Value;
                    bool importResult;
                    importResult = importFile(dbContext, fileOrGuid, ClaimClearinghouseUid);
                    if (!importResult)
                    { isTransmissionError = true; }

                    // When not uploading, and either not downloading or with a loop count of 0 or
                    // less, the run ends here. This early return yields the bool flag, not the
                    // dictionary, although the finally block still runs.
                    if (!IsUploading)
                    {
                        if (!IsDownloading || downloadLoopCountMax <= 0)
                        {
                            return isTransmissionError;
                        }
                    }
                }

                // multFact halves each file's share of the 80 progress points when one run both
                // uploads and downloads.
                if (IsUploading && IsDownloading)
                {
                    multFact = 0.5;
                }
                // A new session GUID is made for each run, and the logger is reset until it is
                // created below.
                fileTransferSessionGUID = Guid.NewGuid();
                log = null;

                XmitterUtiliity util = new XmitterUtiliity();
                // Batches are marked through the utility before the transfer, with IsUploading
                // passed in.
                util.SetAsBatched(dbContext, oGuids, IsUploading);

                genConn = new SqlConnection(XmitterConnectionString);
                genConn.Open();
                logMessage("TEST::connection is opened");
                #region Code to process ERA report data
                string sTempDataBase = dbContext.Database + "_Attachment";
                string sMainDataBase = dbContext.Database;
                // The attachment database is found by text replacement. With database "Main",
                // "Database=Main" becomes "Database=Main_Attachment"; a connection string written
                // another way, such as with Initial Catalog, is left unchanged.
                string sTempConnString = XmitterConnectionString.Replace("Database=" + sMainDataBase, "Database=" + sTempDataBase);

                try
                {
                    // Waiting claim reports are processed before any transfer. Their error text is
                    // appended to the status, and an exception adds only its first 25 characters.
                    XmissionCorepoint corePointObj = new XmissionCorepoint();
                    string strErrorMessage="";
                    corePointObj.ProcessClaimReports(dbContext, this.ClaimClearinghouseUid, ref strErrorMessage);
                    this.pStatusMessage += strErrorMessage;
                }
                catch (Exception e)
                {
                    logMessage("TransmissionData Read Error: " + e.Message);
                    pStatusMessage += e.Message.Substring(0, Math.Min(25, e.Message.Length));
                }

                #endregion

                using (SqlConnection connAttachment = new SqlConnection(sTempConnString))
                {
                    connAttachment.Open();


                    // Commands on genConn from here on need Transaction set to transMain, as the
                    // two lookups below do.
                    transMain = genConn.BeginTransaction();

                    loggenConn = new SqlConnection(XmitterConnectionString);
                    loggenConn.Open();

                    log = new EventLogger(fileTransferSessionGUID, loggenConn);

                    // Progress starts at 5 before the transfer, and the connection step adds
                    // another 5.
                    pStatusPercentageComplete = 5;

                    using (SqlCommand cmdCheckProtocol = new SqlCommand())
                    {
                        cmdCheckProtocol.Connection = genConn;
                        cmdCheckProtocol.Transaction = transMain;

                        Console.Write("Before Protocol Decision");
                        string strSQLCheckProtocol = "SELECT COUNT(*) FROM ListClaimClearingHouse lcch";

                        // With batches, the first batch decides the clearinghouse; without them,
                        // the ClaimClearinghouseUid field does.
                        if (oGuids.Length > 0)
                        {
                            strSQLCheckProtocol += " INNER JOIN ClaimBatch cb ON cb.ClaimClearingHouseUid=lcch.ClaimClearingHouseUid WHERE ClaimBatchUid=@ClaimBatchUid";
                            cmdCheckProtocol.Parameters.Add("@ClaimBatchUid", SqlDbType.UniqueIdentifier);
                            cmdCheckProtocol.Parameters[0].Value = oGuids[0];
                        }
                        else
                        {
                            strSQLCheckProtocol += " WHERE ClaimClearingHouseUid = @ClaimClearingHouseUid";
                            cmdCheckProtocol.Parameters.Add("@ClaimClearingHouseUid", SqlDbType.UniqueIdentifier);
                            cmdCheckProtocol.Parameters[0].Value = ClaimClearinghouseUid;
                        }
                        strSQLCheckProtocol += " AND ClearingHousePublicKeyFile IS NOT NULL AND SubmitterPrivateKeyFile IS NOT NULL";

                        //set the sql properties
                        cmdCheckProtocol.CommandText = strSQLCheckProtocol;

                        string temp = cmdCheckProtocol.ExecuteScalar().ToString();
                    }

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = genConn;
                        cmd.Transaction = transMain;

                        // The clearinghouse name is read the same way and kept for display. A
                        // missing row gives "".
                        string sSql = "SELECT Name FROM ListClaimClearinghouse";
                        if (oGuids.Length > 0)
                            sSql += " INNER JOIN ClaimBatch ON ClaimBatch.ClaimClearingHouseUid = ListClaimClearinghouse.ClaimClearingHouseUid WHERE ClaimBatch.ClaimBatchUid = '" + oGuids[0] + "' ";
                        else
                            sSql += " WHERE ClaimClearingHouseUid = '" + ClaimClearinghouseUid.ToString() + "'";

                        cmd.CommandText = sSql;
                        object ret = cmd.ExecuteScalar();
                        sClearinghouseName = Convert.ToString( ret);
                    }
                    Console.Write("After Protocol Decision : " + FTPProtocol);

                    logMessage("TEST::before call to connect");
                    // A loop count of 0, for example after a negative DownloadLoopCount, skips the
                    // transfer but still commits.
                    if (downloadLoopCountMax > 0)
                    {
                        TransferPI(ClaimClearinghouseUid);
                    }
                    logMessage("TEST::before commit transMain");
                    // The commit covers the work done through genConn during the transfer.
                    transMain.Commit();

                    logMessage("TEST::before closing gen connection");
                    genConn.Close();
                    connAttachment.Close();
                }
            }
            catch (TransmissionException te)
            {
                // Transmission errors add their message to the returned error text and a hint to
                // check the connection settings.
                logMessage("TEST:: Transmission Error: " + te.Message);
                returnErrorMessage = returnErrorMessage +"\r\n" + te.Message;
                // Both catch blocks roll back transMain, set the process exit code to -1 and set
                // the static cancel flag.
                if (transMain != null)
                    transMain.Rollback();
                Environment.ExitCode = -1;
                pStatusMessage = pStatusMessage + "\n\n Please verify connection settings for clearinghouse.";
                pCancel = true;
            }
            catch (Exception e)
            {
                // Any other exception sets the error flag and adds its message to the status text.
                logMessage("TEST:: Error: " + e.Message);
                
                if (transMain != null)
                    transMain.Rollback();
                Environment.ExitCode = -1;
                isTransmissionError = true;
                pStatusMessage = pStatusMessage + "\r\n" + e.Message.ToString();
                pCancel = true;
            }
            finally
            {
                // The connections are always disposed and the logger released, so a later run
                // starts with new ones.
                logMessage("TEST:: Inside finally");
                if (genConn != null)
                {
                    genConn.Dispose();
                }
                    genConn = null;
                if (loggenConn != null)
                {
                    loggenConn.Dispose();
                }
                    loggenConn = null;
                log = null;
                logMessage("TEST:: before aborting thread");

                // When no error text was collected, the final status message is returned as
                // StatusMessage.
                resultDictionary.Add("IsTransmissionError", isTransmissionError);
                if (String.IsNullOrEmpty(returnErrorMessage))
                {
                    returnErrorMessage = this.pStatusMessage;
                }
                resultDictionary.Add("StatusMessage", returnErrorMessage);
            }

            return resultDictionary;
        }

        #endregion
        #region Misc. Functions

        /// <summary>
        /// Reads the first line of the client's status file in the work folder and turns its
        /// FileDriveStatus value into a readable message. An unknown value or an empty file gives
        /// "".
        /// </summary>
        protected string DisplayStatus()
        {

            string statusMessage = "";
            using (FileStream fs = new FileStream(GetWorkFolder() + "/STClient/status.bat", FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    string rptFileData = sr.ReadLine();
                    if (rptFileData != null)
                    {
                        if (rptFileData.Contains("FileDriveStatus=DONE"))
                        {
                            pStatusMessage = statusMessage = "Transfer is done";
                        }
                        else if (rptFileData.Contains("FileDriveStatus=ACTIVE"))
                        {
                            pStatusMessage = statusMessage = "Transfer is active";
                        }
                        else if (rptFileData.Contains("FileDriveStatus=STOP"))
                        {
                            pStatusMessage = statusMessage = "Transfer has been stopped";
                        }
                        else if (rptFileData.Contains("FileDriveStatus=INVALID"))
                        {
                            pStatusMessage = statusMessage = "Transfer remote URL or local input is invalid";
                        }
                        else if (rptFileData.Contains("FileDriveStatus=ERROR"))
                        {
                            pStatusMessage = statusMessage = "An error has occurred";
                        }
                        else if (rptFileData.Contains("FileDriveStatus=WAITING"))
                        {
                            pStatusMessage = statusMessage = "Waiting to retransfer";
                        }
                        else if (rptFileData.Contains("FileDriveStatus=NOTEXIST"))
                        {
                            pStatusMessage = statusMessage = "Cannot find the source file(s) to be transferred";
                        }
                    }
                    return statusMessage;
                }
            }
        }


        // Change the special characters to it's equivalent hex code
        protected string ReplaceSpecialCharacter(string StringtoReplace)
        {
            // Percent-encodes eight reserved characters, so "a b;c" becomes "a%20b%3Bc". Other
            // characters, including "%", are left as they are.
            StringtoReplace = StringtoReplace.Replace(";", "%3B");
            StringtoReplace = StringtoReplace.Replace("/", "%2F");
            StringtoReplace = StringtoReplace.Replace("?", "%3F");
            StringtoReplace = StringtoReplace.Replace(":", "%3A");
            StringtoReplace = StringtoReplace.Replace("@", "%40");
            StringtoReplace = StringtoReplace.Replace("&", "%26");
            StringtoReplace = StringtoReplace.Replace("=", "%3D");
            StringtoReplace = StringtoReplace.Replace(" ", "%20");
            return StringtoReplace;
        }

        // This function splits the string & Replaces the Specail Character to it's equivalent hex code
        public string splitString(string path)
        {
            // Encodes each "/"-separated part of a path and joins them with slashes at both ends,
            // so "a b//c?" becomes "/a%20b/c%3F/".
            string stringtoSplit = path;
            // The second separator slot keeps its default null character, so that character also
            // splits the path.
            char[] splitter = new char[2]; splitter[0] = '/';
            string[] Origianl = null;
            Origianl = stringtoSplit.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
            ArrayList arrtor = new ArrayList();
            string strpath = "";

            for (int i = 0; i < Origianl.Length; i++)
            {
                arrtor.Add(ReplaceSpecialCharacter(Origianl[i]));
            }
            strpath = "/";

            // Join the encoded path segments again
            for (int i = 0; i < arrtor.Count; i++)
            {
                strpath = strpath + arrtor[i] + "/";
            }
            return strpath;
        }
        #endregion

        #region IServiceTaskInterface
        /// <summary>
        /// Status in number of percent
        /// </summary>
        public int StatusPercentComplete { get { return pStatusPercentageComplete; } }

        /// <summary>
        /// Status in string.  Reports the overall status of the task for end user viewing
        /// </summary>
        public string StatusMessage { get { return pStatusMessage; } }
        #endregion
        /// <summary>
        /// Writes only when debug logging is enabled, so the many trace lines cost nothing
        /// otherwise.
        /// </summary>
        private void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }

        /// <summary>
        /// Builds the user message from the flags, adding that no claims were sent when uploading
        /// and that no files were downloaded when downloading.
        /// </summary>
        private void GenerateConnectionErrorMessage()
        {
            pStatusMessage = "The clearinghouse cannot be reached at this time.  Please try again later.";

            if (IsUploading)
            {
                pStatusMessage += "  No claims were sent.  Superbills may change a status.";
            }
            if (IsDownloading)
            {
                pStatusMessage += "  No files were downloaded.";
            }
        }

        // Sends the ready to send claim files of the batches through the clearinghouse portal
        public void TransferEmedix(DBContext dbContext, Guid[] claimBatchUids)
        {
            // Sends each ReadyToSend claim file of the given batches through the portal proxy,
            // sets Sent or Failed and saves after every file. A failed file does not stop the
            // remaining ones.
            try
            {
                EmedixTransactionPortalConnectionMode connectionMode = new EmedixTransactionPortalConnectionMode()
                {
                    Type = EmedixTransactionPortalConnectionModeTypeEnum.ClaimClearingHouse,
                    Uid = Prm.SystemGuid.ClaimClearingHouseEmedixUid
                };
                // One proxy is created for the whole run, keyed by the fixed clearinghouse
                // connection mode.
                IEmedixPortalProxy emedixProxy = EmedixPortalProxy.GetInstance(dbContext, connectionMode);

                for (int i = 0; i < claimBatchUids.Length; i++)
                {
                    using (ObjectContext oc = dbContext.GetObjectContext("EDI837Xmitter.Xmitter.Connect"))
                    {
                        IEntityObjectList<cyviRix.Prm.BusinessObject.ClaimBatch> records = (IEntityObjectList<cyviRix.Prm.BusinessObject.ClaimBatch>)oc.FetchEntityList("CP_genXMLClaims_Getbatched", "@ClaimBatchUid", claimBatchUids[i]);

                        foreach (cyviRix.Prm.BusinessObject.ClaimBatch cb in records)
                        {
                            cyviRix.Prm.BusinessObject.eClaimFileFactory ecf_factory = new cyviRix.Prm.BusinessObject.eClaimFileFactory(oc);
                            cyviRix.Prm.BusinessObject.eClaimFile ecf = ecf_factory.FindObject(cb.EClaimFileUid);

                            // The same skip rules as the HTTPS upload apply: a missing file, no
                            // data, or a status other than ReadyToSend.
                            if (ecf == null)
                                continue;

                            if (ecf.Data == null)
                                continue;

                            if (ecf.TransmissionStatusUid != cyviRix.Prm.BusinessObject.SystemGuid.ListClaimBatchStatus_ReadyToSend)
                                continue;

                            SendFileRequest request = new SendFileRequest()
                            {
                                SourceId = SourceIdEnum.Prm,
                                FileType = FileTypeEnum.Claim,
                                Attachment = ecf.Data
                            };
                            // Result blocks until the send completes. A failure inside the task
                            // surfaces as an exception and is caught below.
                            Task<SendFileResponse> sendTask = emedixProxy.SendFileAsync(request);
                            SendFileResponse response = sendTask.Result;
                            pStatusMessage = response.Message;

                            // A failed response is logged and marked Failed, and the proxy's
                            // message becomes the status text.
                            if (!response.Success)
                            {
                                SetTransmissionStatus(ecf, cyviRix.Prm.BusinessObject.SystemGuid.ListClaimBatchStatus_Failed);
                                log.LogEvent(System.Guid.Empty, "Error Transmitting file", "Error occurred while transmitting files: " + response.Message);
                            }
                            else
                            {
                                SetTransmissionStatus(ecf, cyviRix.Prm.BusinessObject.SystemGuid.ListClaimBatchStatus_Sent);
                            }
                            // Saving after each file keeps statuses already saved if a later file
                            // throws.
                            oc.SaveChanges(true, 30);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including one from the blocking wait, is reported as a
                // transmission error.
                ReportTransmissionError(ex.Message);
            }
        }
    }

}
