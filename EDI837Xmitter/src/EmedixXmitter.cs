/*
 * Runs a claim transmission task: it reads an XML parameter that lists claim batch ids and flags,
 * can import an ERA file first, and marks the batches as batched. It then opens a transaction on
 * the main database, looks up the clearinghouse for the first batch, and, when the download loop
 * count is positive, uploads claim files to an Emedix portal and downloads the generated reports.
 * The upload path builds a request from each batch's eClaimFile, sends it through a cached portal
 * proxy, and records the outcome on the file, the batch, its details and its superbills. Start
 * must run first, because it sets dbContext and the EventLogger that later status and error
 * methods write through. Progress and cancel state live in static fields, so every instance shares
 * them.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Framework.InterfaceEngine.Transmission;
using cyviRix.Framework.InterfaceEngine;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Services.Financials.Interfaces;
using FrameworkBO.Server.Financials.Clearinghouse.eMedix;
using cyviRix.FrameworkBO.Services.Financials.Models;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Specialized;
using System.Collections.Generic;
using log4net;
using cyviRix.Framework.Util;

namespace EDI837Xmitter
{
    public class EmedixXmitter : cyviRix.Framework.Interfaces.IServiceTask

    {
        /// <summary>
        /// Assigned in Start from the first DBContext found in the supplied contexts; the portal
        /// proxies, object contexts and connection string all come from it.
        /// </summary>
        public cyviRix.Framework.Context.DBContext dbContext
        {
            get
            {
                return _dbContext;
            }
            set
            {
                _dbContext = value;
            }
        }

        private cyviRix.Framework.Context.DBContext _dbContext;
        /// <summary>
        /// Static, so shared by all instances: mainThread is the thread that last called Start, and
        /// thread wraps funcProperties; funcExit aborts both.
        /// </summary>
        public static System.Threading.Thread mainThread;
        public static System.Threading.Thread thread;

        public string[] reportMessages = null;   // optionally provided messages to display during the pause period
        /// <summary>
        /// Claim batch ids parsed from the ClaimBatch elements of the start parameter; when there
        /// is at least one, the first id alone decides which clearinghouse the SQL lookups in Start
        /// read.
        /// </summary>
        protected System.Guid[] oGuids;
        protected bool IsUploading = false;
        protected bool IsDownloading = false;
        /// <summary>
        /// Once set, this also stops TransferPI from downloading reports after a failed upload.
        /// </summary>
        public bool isTransmissionError = false;
        protected System.Guid logInUserId = System.Guid.Empty;

        protected System.Guid fileTransferSessionGUID;
        public string returnErrorMessage;
        protected EventLogger log;
        protected log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        /// <summary>
        /// Static flags shared with other instances; Start sets pCancel on any error, and
        /// funcProperties polls _cancel together with the progress value.
        /// </summary>
        public static bool pCancel = false;

        public string sServerName = "", sDBName = "";
        public static int pStatusPercentageComplete;
        protected string _StatusMessage;
        public static bool _cancel;
        /// <summary>
        /// Copied from dbContext.ConnectString in Start; the attachment connection string and the
        /// report parser are both derived from it.
        /// </summary>
        protected string XmitterConnectionString = "";
        private int _downloadLoopCountMax = 4;
        protected Guid ClaimClearinghouseUid = System.Guid.Empty;
        /// <summary>
        /// Start sets this to 0.5 when the run both uploads and downloads; otherwise it stays 1.
        /// </summary>
        protected double multFact = 1;
        /// <summary>
        /// Negative values are clamped to 0, so DownloadLoopCount="-3" acts like 0; Start calls
        /// TransferPI only when this is above 0, so 0 turns off both upload and download.
        /// </summary>
        public int downloadLoopCountMax
        {
            get
            {
                return _downloadLoopCountMax;
            }
            set
            {
                _downloadLoopCountMax = value;
                if (_downloadLoopCountMax < 0) _downloadLoopCountMax = 0;
            }
        }

        /// <summary>
        /// The default of 30 survives only while reportMessages is also set, because
        /// GetEmedixWaitInfo reloads both values whenever either one is missing.
        /// </summary>
        private System.Nullable<int> _waitSeconds = 30; // how long to wait during XMLTransfer before downloading response report
        public System.Nullable<int> waitSeconds
        {
            get
            {
                return _waitSeconds;
            }
            set
            {
                _waitSeconds = value;
            }
        }

        /// <summary>
        /// Caches one portal proxy per clearinghouse uid for the life of this instance.
        /// </summary>
        private Dictionary<Guid, IEmedixPortalProxy> _emedixPortalProxyDictionary = new Dictionary<Guid, IEmedixPortalProxy>();
        /// <summary>
        /// Returns the cached proxy if there is one; otherwise builds a proxy in ManualProxy mode
        /// whose Uid is the clearinghouse uid, caches it and returns it.
        /// </summary>
        public IEmedixPortalProxy GetEmedixPortalProxy(Guid claimClearingHouseEmedixUid)
        {
            if (_emedixPortalProxyDictionary.ContainsKey(claimClearingHouseEmedixUid)) return _emedixPortalProxyDictionary[claimClearingHouseEmedixUid];
            EmedixTransactionPortalConnectionMode connectionModelOverride = new EmedixTransactionPortalConnectionMode()
            {
                Type = EmedixTransactionPortalConnectionModeTypeEnum.ManualProxy,
                Uid = claimClearingHouseEmedixUid
            };
            IEmedixPortalProxy emedixPortalProxy = EmedixPortalProxy.GetInstance(dbContext, connectionModelOverride);
            _emedixPortalProxyDictionary.Add(claimClearingHouseEmedixUid, emedixPortalProxy);
            return emedixPortalProxy;
        }
        /// <summary>
        /// Adds or replaces the cached proxy, so later SendFile calls for this clearinghouse use
        /// the supplied one and no new proxy is built.
        /// </summary>
        public void SetEmedixPortalProxy(Guid claimClearingHouseEmedixUid, IEmedixPortalProxy emedixPortalProxy)
        {
            _emedixPortalProxyDictionary[claimClearingHouseEmedixUid] = emedixPortalProxy;
        }

        /// <summary>
        /// Resolves the processor type from its assembly-qualified name at run time and returns
        /// false when the created object does not implement IERAInterfaceProessor; otherwise it
        /// returns the import's own status.
        /// </summary>
        protected bool importFile(cyviRix.Framework.Context.DBContext dbCtx, string fileOrGuid, Guid claimClearinghouseUid)
        {
            const string proc = "cyviRix.Framework.eRARules.Processor.ERADralanoVaultProcessor, eRARules";

            // retrieve the factory instance
            var processor = Framework.Activation.TypeResolver.CreateInstance(proc) as IERAInterfaceProessor;
            if (processor == null) return false;
            bool returnStatus = processor.ImportERAFile(dbCtx, fileOrGuid, claimClearinghouseUid, true);
            return returnStatus;
        }

        /// <summary>
        /// Entry point: it parses the parameters, runs the import and transfer steps, and returns a
        /// HybridDictionary with IsTransmissionError and StatusMessage. Both values come from
        /// returnErrorMessage, so the dictionary reports an error only when some step appended text
        /// to it.
        /// </summary>
        public System.Object Start(System.Object[] parameters, cyviRix.Framework.Interfaces.IContext[] contexts)
        {

            System.Collections.Specialized.HybridDictionary outVar = new System.Collections.Specialized.HybridDictionary();


            cyviRix.Framework.Context.ClientRuntimeContext clientRuntimeContext = null;
            System.Data.SqlClient.SqlTransaction tran = null;

            // The loop stops as soon as both a DBContext and a ClientRuntimeContext have been
            // seen; null entries are skipped.
            foreach (cyviRix.Framework.Interfaces.IContext context in contexts)
            {
                if (context != null && context is cyviRix.Framework.Context.DBContext)
                {
                    dbContext = (cyviRix.Framework.Context.DBContext)context;
                }
                else if (context != null && context is cyviRix.Framework.Context.ClientRuntimeContext)
                {
                    clientRuntimeContext = (cyviRix.Framework.Context.ClientRuntimeContext)context;
                    // The login user id is taken only from a ClientRuntimeContext; without one it
                    // stays Guid.Empty.
                    this.logInUserId = clientRuntimeContext.User.UserGuid;
                }

                if (dbContext != null && clientRuntimeContext != null)
                {
                    break;
                }
            }


            if (dbContext == null)
            {
                throw new System.Exception("PostCharges: Started without DBContext");
            }
            logMessage("TEST::Inside start");
            // Records the calling thread so funcExit can abort it; the watcher thread is created
            // as a background thread so it does not keep the process alive.
            mainThread = System.Threading.Thread.CurrentThread;
            thread = new Thread(new ThreadStart(funcProperties));
            thread.IsBackground = true;

            this.logMessage("TEST::created thread object");

            // The cast throws InvalidCastException if the supplied DBContext is not also a
            // ServerContext.
            this.sServerName = ((cyviRix.Framework.Context.ServerContext)dbContext).Server;
            this.sDBName = dbContext.Database;


            System.Data.SqlClient.SqlConnection xmitterConnection = null;
            System.Data.SqlClient.SqlConnection claimsConnection = null;

            try
            {
                logMessage("TEST::Inside try");

                logMessage("TEST::created objctx");
                XmitterConnectionString = dbContext.ConnectString;
                logMessage("TEST::connectionstring: " + (string.IsNullOrEmpty(XmitterConnectionString) ? "(empty)" : "(set)"));
                XmlDocument doc = new XmlDocument();
                // parameters[0] must be an XML string whose first node is the root, for example
                // <Job IsUploading="1" IsDownloading="1"
                // DownloadLoopCount="2"><ClaimBatch>{guid}</ClaimBatch></Job>.
                doc.LoadXml((string)parameters[0]);
                XmlNode node = doc.FirstChild;
                XmlNodeList qGs = node.SelectNodes("ClaimBatch");

                oGuids = new Guid[qGs.Count];

                int i = 0;
                foreach (XmlNode qG in qGs)
                {
                    // A ClaimBatch text that is not a GUID throws FormatException, which the outer
                    // catch turns into an error result.
                    oGuids[i++] = new Guid(qG.InnerText);
                }
                XmlAttribute a;
                a = node.Attributes["IsUploading"];
                // Only the exact value "1" turns a flag on; a missing attribute or any other value
                // leaves it false.
                if (a != null && a.Value == "1") IsUploading = true;
                a = node.Attributes["IsDownloading"];
                if (a != null && a.Value == "1") IsDownloading = true;
                a = node.Attributes["DownloadLoopCount"];
                int downloadLoopCountValue;
                // Values that are missing, empty or not integers leave the current defaults in
                // place; a negative number is clamped by the property setter.
                if (a != null && a.Value.Length > 0 && int.TryParse(a.Value, out downloadLoopCountValue)) downloadLoopCountMax = downloadLoopCountValue;
                a = node.Attributes["WaitLoopSeconds"];
                int waitSecondsMaxValue;
                if (a != null && a.Value.Length > 0 && int.TryParse(a.Value, out waitSecondsMaxValue)) waitSeconds = waitSecondsMaxValue;

                a = node.Attributes["ClaimClearinghouseUid"];
                Guid ClaimClearinghouseUidValue;
                if (a != null && a.Value.Length > 0 && Guid.TryParse(a.Value, out ClaimClearinghouseUidValue)) ClaimClearinghouseUid = ClaimClearinghouseUidValue;


                /*  IF requested sets task to trigger import of file and to download and process associated streamtransfer 
                        as part of the ongoing ClaimProcessor pass   */
                a = node.Attributes["fileOrGuid"];
                // When fileOrGuid is present, the ERA import runs before any claim batch work; a
                // failed import only sets isTransmissionError. The early return for runs with no
                // upload and no download hands back that bool instead of outVar, although the
                // finally block still runs.
                if (a != null && a.Value.Length > 0)
                {
                    string fileOrGuid = "";
                    fileOrGuid = a.Value;
                    bool importFileStatus = importFile(dbContext, fileOrGuid, ClaimClearinghouseUid);
                    if (importFileStatus == false) isTransmissionError = true;
                    // return immediately if we are not working with claim batches or we don't have a down load loop... 
                    if (IsUploading == false && (IsDownloading == false || _downloadLoopCountMax <= 0)) return isTransmissionError;
                }

                if (IsUploading && IsDownloading) multFact = 0.5;

                // Fresh id for this run; the EventLogger created below tags its events with it.
                this.fileTransferSessionGUID = System.Guid.NewGuid();
                XmitterUtiliity xu = new XmitterUtiliity();
                // Marks the listed batches as batched before any transmission, passing the upload
                // flag along.
                xu.SetAsBatched(this.dbContext, this.oGuids, this.IsUploading);

                xmitterConnection = new SqlConnection(XmitterConnectionString);
                xmitterConnection.Open();
                logMessage("TEST::connection is opened");
                string claimConnStr;
                // Builds the attachment connection string by text replacement, e.g.
                // "Database=Clinic" becomes "Database=Clinic_Attachment"; if the connection string
                // does not contain "Database=" followed by the current name, it is left unchanged.
                string AttachmentDB = dbContext.Database + "_Attachment";
                string currentDB = dbContext.Database;
                claimConnStr = XmitterConnectionString.Replace("Database=" + currentDB, "Database=" + AttachmentDB);
                // Claim report processing gets its own try, so a failure here adds only the first
                // 25 characters of the message to the status (a 40-character message is cut to 25)
                // and the run continues.
                try
                {
                    XmissionCorepoint xc = new XmissionCorepoint();
                    string progressMessage = "";

                    xc.ProcessClaimReports(dbContext, ClaimClearinghouseUid, ref progressMessage);
                    _StatusMessage += progressMessage;   // give a little feedback on the current connection being made...
                }
                catch (System.Exception exTransmission)
                {
                    this.logMessage("TransmissionData Read Error: " + exTransmission.Message);
                    this._StatusMessage += exTransmission.Message.Substring(0, Math.Min(25, exTransmission.Message.Length));   // give a little feedback on the current connection being made...
                }

                using (SqlConnection ClaimsDBconnection = new SqlConnection(claimConnStr))
                {
                    ClaimsDBconnection.Open();


                    // Both lookup queries below run on this transaction; it is committed only
                    // after TransferPI returns and is rolled back in the catch blocks.
                    tran = xmitterConnection.BeginTransaction();

                    // The EventLogger needs this second connection on the main database, and it
                    // must exist before TransferPI, because UpdateTransmissionStatus and
                    // ReportTransmissionError write through log.
                    claimsConnection = new SqlConnection(XmitterConnectionString);
                    claimsConnection.Open();

                    this.log = new EventLogger(this.fileTransferSessionGUID, claimsConnection);
                    pStatusPercentageComplete = 5;



                    // Counts clearinghouse rows that have both key files set; with batch ids it
                    // joins through the first batch, otherwise it filters on
                    // ClaimClearinghouseUid, and in both cases the appended AND clause extends the
                    // WHERE already built.
                    using (SqlCommand cmdChk = new SqlCommand())
                    {
                        cmdChk.Connection = xmitterConnection;
                        cmdChk.Transaction = tran;

                        System.Console.Write("Before Protocol Decision");
                        String sql = "SELECT COUNT(*) FROM ListClaimClearingHouse lcch";
                        if (this.oGuids.Length > 0)
                        {

                            sql += " INNER JOIN ClaimBatch cb ON cb.ClaimClearingHouseUid=lcch.ClaimClearingHouseUid WHERE ClaimBatchUid=@ClaimBatchUid";
                            cmdChk.Parameters.Add("@ClaimBatchUid", System.Data.SqlDbType.UniqueIdentifier);
                            cmdChk.Parameters[0].Value = this.oGuids[0];
                        }
                        else
                        {
                            sql += " WHERE ClaimClearingHouseUid = @ClaimClearingHouseUid";
                            cmdChk.Parameters.Add("@ClaimClearingHouseUid", System.Data.SqlDbType.UniqueIdentifier);
                            cmdChk.Parameters[0].Value = this.ClaimClearinghouseUid;
                        }
                        sql += " AND ClearingHousePublicKeyFile IS NOT NULL AND SubmitterPrivateKeyFile IS NOT NULL";

                        cmdChk.CommandText = sql;
                        Object nPGP_ClaimBatchCount = cmdChk.ExecuteScalar().ToString();
                    }

                    // Looks up the clearinghouse name the same way; Convert.ToString gives an
                    // empty string when no row matches.
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                    {
                        cmd.Connection = xmitterConnection;
                        cmd.Transaction = tran;

                        String sql = "SELECT Name FROM ListClaimClearinghouse";

                        if (this.oGuids.Length > 0)
                        {
                            sql += " INNER JOIN ClaimBatch ON ClaimBatch.ClaimClearingHouseUid = ListClaimClearinghouse.ClaimClearingHouseUid WHERE ClaimBatch.ClaimBatchUid = @ClaimBatchUid ";
                            cmd.Parameters.Add("@ClaimBatchUid", System.Data.SqlDbType.UniqueIdentifier);
                            cmd.Parameters[0].Value = this.oGuids[0];
                        }
                        else
                        {
                            sql += " WHERE ClaimClearingHouseUid = @ClaimClearingHouseUid";
                            cmd.Parameters.Add("@ClaimClearingHouseUid", System.Data.SqlDbType.UniqueIdentifier);
                            cmd.Parameters[0].Value = this.ClaimClearinghouseUid;
                        }
                        cmd.CommandText = sql;
                        Object ClearingHouseObject = cmd.ExecuteScalar();
                        String ClearingHouseTrimmed = Convert.ToString(ClearingHouseObject);
                    }

                    logMessage("TEST::before call to connect");

                    // Upload and download both sit behind this check, so a run with
                    // DownloadLoopCount="0" transmits nothing even when IsUploading is set.
                    if (downloadLoopCountMax > 0) { TransferPI(ClaimClearinghouseUid); }

                    logMessage("TEST::before commit transMain");
                    tran.Commit();

                    logMessage("TEST::before closing gen connection");
                    xmitterConnection.Close();
                    ClaimsDBconnection.Close();
                }

            }
            catch (System.Exception TransmisionEx)
            {
                // A TransmissionException sets the exit code, pCancel and a status hint, but it
                // does not add to returnErrorMessage, so this branch on its own leaves the
                // returned IsTransmissionError false.
                if (TransmisionEx is TransmissionException)
                {
                    var transmissionException = (TransmissionException)TransmisionEx;
                    logMessage("TEST:: Transmission Error: " + transmissionException.Message);
                    if (tran != null) tran.Rollback();
                    Environment.ExitCode = -1;
                    _StatusMessage += "\n\n Please verify connection settings for clearinghouse.";
                    pCancel = true;
                }
                else
                {
                    // Any other exception appends its message to both the status and
                    // returnErrorMessage, which makes the returned dictionary report an error.
                    logMessage("TEST:: Error: " + TransmisionEx.Message);
                    if (tran != null) tran.Rollback();
                    Environment.ExitCode = -1;
                    this.isTransmissionError = true;
                    this._StatusMessage = _StatusMessage + "\r\n" + TransmisionEx.Message.ToString();
                    this.returnErrorMessage += TransmisionEx.Message + "\r\n";
                    pCancel = true;
                }
            }
            finally
            {
                logMessage("TEST:: Inside finally");
                // Connections are disposed and log is cleared on every path, so the error and
                // status helpers that write to log cannot be used after Start returns.
                if (xmitterConnection != null) xmitterConnection.Dispose();
                xmitterConnection = null;
                if (claimsConnection != null) claimsConnection.Dispose();
                claimsConnection = null;
                log = null;
                logMessage("TEST:: before aborting thread");
                outVar.Add("IsTransmissionError", !String.IsNullOrEmpty(returnErrorMessage));
                outVar.Add("StatusMessage", returnErrorMessage);

            }


            return outVar;


        }
        /// <summary>
        /// Returns 60 when the parameter is missing or has no integer value; otherwise it returns
        /// the stored integer.
        /// </summary>
        public int GetEmedixWaitSeconds(ListProductParameter lpp)
        {
            // note: as with most of the utility functions in this class, lpp can be null in which case we just return a default:
            if (lpp == null || lpp.IntegerValueNull == null) return 60;
            return lpp.IntegerValue;
        }

        /// <summary>
        /// Falls back to four built-in messages; a stored value is split on commas without
        /// trimming, so "A, B" gives "A" and " B".
        /// </summary>
        public string[] GetEmedixWaitMessages(ListProductParameter lpp)
        {
            if (lpp == null || string.IsNullOrEmpty(lpp.StringValue))
            {
                return (new[]
                       {
                           "Waiting for Transmission Acknowledgement",
                           "Waiting for Claim Acknowledgement",
                           "Waiting for Implementation Acknowledgement",
                           "Waiting for Claim Status Responses"
                       });
            }
            return lpp.StringValue.Split(',');
        }

        /// <summary>
        /// Returns at once only when both the wait time and the messages are already set; otherwise
        /// it overwrites both from the Emedix wait-time product parameter.
        /// </summary>
        public void GetEmedixWaitInfo(DBContext dbContext, ref int? waitSeconds, ref string[] messages)
        {
            if (waitSeconds.HasValue && messages != null)
                return;
            using (ObjectContext objContext = dbContext.GetObjectContext("EDI837Xmitter.Xmitter.Connect", true))
            {
                var waitProductParameter = new ListProductParameterFactory(objContext).FindObject(SystemGuid.ProductParameterEmedixWaitTime);
                waitSeconds = GetEmedixWaitSeconds(waitProductParameter);
                messages = GetEmedixWaitMessages(waitProductParameter);
            }
        }

        /// <summary>
        /// Sleeps through the wait in one slice per message. The wait is taken as seconds, because
        /// each slice is multiplied by 1000. Example: 30 seconds and 4 messages give slices of 30/4
        /// = 7 seconds, with progress set to 0, 25, 50 and 75 and then 100, for 28 seconds in
        /// total. An empty message array throws DivideByZeroException, and fewer seconds than
        /// messages gives slices of zero. It always returns true.
        /// </summary>
        public bool PauseForProcessing(Action<int> PauseForEffect, int? seconds, string[] reportMsgs, ref string statusMsg, ref int percentComplete)
        {
            int waitMilliSeconds = seconds ?? 60;

            int timeInterval = waitMilliSeconds / reportMsgs.Length; // break up waiting period into pieces to display progress...

            for (decimal j = 0; j < (decimal)reportMsgs.Length; j++)
            {
                statusMsg = reportMsgs[(int)j];

                percentComplete = (int)((j / (decimal)reportMsgs.Length) * (decimal)100);
                PauseForEffect((int)(timeInterval * (decimal)1000));
            }

            percentComplete = 100;

            return true;
        }

        /// <summary>
        /// Does nothing unless the clearinghouse is one of the two Emedix ids. It uploads first,
        /// then downloads only if nothing has failed so far, and it waits for the clearinghouse
        /// only when this run also uploaded.
        /// </summary>
        protected virtual void TransferPI(Guid claimClearinghouseUid)
        {
            if (IsEmedixClearingHouse(claimClearinghouseUid))
            {
                if (IsUploading) UploadEmedix(dbContext, oGuids, claimClearinghouseUid);
                if (IsDownloading && !isTransmissionError)
                {
                    if (IsUploading)
                    {
                        // Fills any missing wait time and messages from the product parameter
                        // before pausing; the pause updates the shared status text and the static
                        // progress value as it goes.
                        GetEmedixWaitInfo(dbContext, ref _waitSeconds, ref reportMessages);
                        PauseForProcessing(Thread.Sleep, _waitSeconds, reportMessages, ref _StatusMessage, ref pStatusPercentageComplete);
                    }
                    _StatusMessage = "Downloading generated report data";
                    // The processor proxy downloads the reports and passes them to the parser,
                    // which is bound to the same connection string, context and clearinghouse.
                    IEmedixProcessorProxy emedixProcessorProxy = EmedixProcessorProxy.GetInstance(dbContext);
                    var practiceInsightReportParser = new PracticeInsightReportParser(XmitterConnectionString, dbContext, claimClearinghouseUid);
                    emedixProcessorProxy.Process(this.XmitterConnectionString, claimClearinghouseUid, practiceInsightReportParser);
                    pStatusPercentageComplete = 100;
                }
            }
        }

        /// <summary>
        /// Returns null unless the batch's eClaimFile exists, has data and is ReadyToSend; callers
        /// skip the batch on null. Otherwise it wraps the file data as an 837P claims attachment
        /// from the Superbill source.
        /// </summary>
        public SendFileRequest CreateSendFileRequest(ClaimBatch cb, ObjectContext oc)
        {
            var ecf = new eClaimFileFactory(oc).FindObject(cb.EClaimFileUid);
            if (ecf == null || ecf.Data == null || ecf.TransmissionStatusUid != SystemGuid.ListClaimBatchStatus_ReadyToSend)
            {
                return null;
            }
            var SendFileRequest = new SendFileRequest
            {
                SourceId = SourceIdEnum.Superbill,
                FileType = FileTypeEnum.Claims837P,
                Attachment = ecf.Data
            };
            return SendFileRequest;
        }

        /// <summary>
        /// Blocks until the asynchronous send completes; a faulted task throws here (as
        /// AggregateException) and reaches the catch in UploadEmedix.
        /// </summary>
        public bool SendFile(Guid claimClearinghouseUid, SendFileRequest sendFileRequest, out string Message)
        {
            var emedixPortalProxy = this.GetEmedixPortalProxy(claimClearinghouseUid);
            Task<SendFileResponse> sendFileAsyncResponse = emedixPortalProxy.SendFileAsync(sendFileRequest);
            sendFileAsyncResponse.Wait();

            Message = sendFileAsyncResponse.Result.Message;
            return sendFileAsyncResponse.Result.Success;
        }

        /// <summary>
        /// Returns false only when the eClaimFile is missing. On failure it marks the file Failed
        /// and logs the portal message, which needs log to be set by Start.
        /// </summary>
        public bool UpdateTransmissionStatus(bool Success, ClaimBatch cb, ObjectContext oc, string message)
        {
            var ecf = new eClaimFileFactory(oc).FindObject(cb.EClaimFileUid);
            if (ecf == null)
            {
                return false;
            }
            if (Success) SetTransmissionStatus(ecf, SystemGuid.ListClaimBatchStatus_Sent);
            else
            {
                SetTransmissionStatus(ecf, SystemGuid.ListClaimBatchStatus_Failed);
                log.LogEvent(System.Guid.Empty, "Error Transmitting file", "Error occurred while transmitting files: " + message);
            }
            return true;
        }

        /// <summary>
        /// Matches the superbill by ExternalID after trimming and returns Guid.Empty if the
        /// superbill, its aggregate or the account insurance for the current carrier is missing. It
        /// returns the carrier uid even when no Corporation is found, in which case payerName stays
        /// empty.
        /// </summary>
        public System.Guid GetPayerUid(string sbID, ObjectContext oc, out string payerName)
        {
            payerName = "";
            var sb = new SuperbillFactory(oc).FindFirst("ExternalID = {0}", sbID.Trim());
            if (sb == null)
                return System.Guid.Empty;
            var sa = new SuperbillAggregateFactory(oc).FindObject(sb.SuperbillUid);
            if (sa == null)
                return System.Guid.Empty;
            var ai = sb.GetAccountInsurance(sa.CurrentCarrier);
            if (ai == null)
                return System.Guid.Empty;
            var carrierUid = ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid;
            var payer = new CorporationFactory(oc).FindObject(carrierUid);
            if (payer != null)
                payerName = payer.Name;
            return carrierUid;
        }
        /// <summary>
        /// Creates a report header with zero totals; the import and message process dates are both
        /// derived from detailsDate.
        /// </summary>
        public eReportDetails CreateReportDetails(ObjectContext oc, string detailsDate, string reportNumber = "SB Note")
        {
            var erd = new eReportDetailsFactory(oc).CreateObject();
            erd.importDate = EmedixProcessor.GetFileDateAsNowTime(detailsDate);
            erd.messageProcessDate = erd.importDate;
            erd.reportNumber = reportNumber;
            erd.totalClaims = 0;
            erd.totalCharge = 0;
            erd.acceptedClaims = 0;
            erd.acceptedCharges = 0;
            return erd;
        }
        /// <summary>
        /// Adds one error row ("E") in New status for the superbill and sets the carrier only when
        /// one was found; it always returns true.
        /// </summary>
        public bool CreateReportRow(ObjectContext oc, eReportDetails erd, Superbill sb, string errorDescription)
        {
            var erd_row = new eReportRowsFactory(oc).CreateObject();
            erd_row.eReportDetailUid = erd.eReportDetailUid;
            erd_row.ClaimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
            erd_row.providerUid = sb.ClaimingProviderUid.ToString();
            erd_row.superbillUid = sb.SuperbillUid;
            erd_row.patientUid = sb.PatientUid;
            erd_row.errorDescription = errorDescription;

            string payerName;
            var payerUid = GetPayerUid(sb.ExternalID, oc, out payerName);
            erd_row.payerName = payerName;
            if (payerUid != System.Guid.Empty)
                erd_row.InsuranceCarrierUid = payerUid;
            erd_row.errorFlag = "E";
            return true;
        }
        /// <summary>
        /// Writes one report header per batch and one error row per superbill, all carrying the
        /// same message. With transmissionError it replaces returnErrorMessage rather than
        /// appending to it.
        /// </summary>
        public bool UpdateClaimBatchSuperbillsStatusWithMessage(bool transmissionError, ClaimBatch cb, ObjectContext oc, string message)
        {
            var sbs = oc.FetchEntityList("LoadSuperbillsByClaimBatch", "@ClaimBatchUid", cb.ClaimBatchUid);
            if (sbs == null)
            {
                return false;
            }
            var erd = CreateReportDetails(oc, cb.ClaimDate.ToString(), "SB Note");
            foreach (Superbill sb in sbs)
            {
                CreateReportRow(oc, erd, sb, message);
            }

            if (transmissionError)
            {
                isTransmissionError = true;
                returnErrorMessage = message;
            }
            return true;
        }
        /// <summary>
        /// Only a successful send marks every superbill in the batch as Filed; it returns false on
        /// failure or when the superbill list is null.
        /// </summary>
        public bool UpdateClaimBatchSuperbillStatus(bool Success, ClaimBatch cb, ObjectContext oc)
        {
            if (!Success)
            {
                return false;
            }
            var sbs = oc.FetchEntityList("LoadSuperbillsByClaimBatch", "@ClaimBatchUid", cb.ClaimBatchUid);
            if (sbs == null)
            {
                return false;
            }
            foreach (Superbill sb in sbs)
            {
                sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Filed;
            }
            return true;
        }

        /// <summary>
        /// Copies "Filed" or "NOT TRANSMITTED" onto the batch and each of its details, and sets
        /// IncludedInBatch to match; it always returns true.
        /// </summary>
        public bool UpdateClaimBatchStatus(bool Success, ClaimBatch cb, ObjectContext oc)
        {
            cb.Status = Success ? "Filed" : "NOT TRANSMITTED";
            String ccLinkWhere = String.Format("ClaimBatchUid = {0}", cb.ClaimBatchUid);
            foreach (ClaimBatchDetail cbd in new cyviRix.Prm.BusinessObject.ClaimBatchDetailFactory(oc).Find("ClaimBatchUid = {0}", cb.ClaimBatchUid))
            {
                cbd.Status = cb.Status;
                cbd.IncludedInBatch = Success;
            }
            return true;
        }

        /// <summary>
        /// Uses a new object context per batch id and saves after each batch that was sent. Any
        /// exception stops the remaining batches: batches already saved keep their new status, and
        /// the error is reported through ReportTransmissionError.
        /// </summary>
        public void UploadEmedix(cyviRix.Framework.Context.DBContext dbContext, Guid[] claimBatchUids, Guid claimClearinghouseUid)
        {
            try
            {
                foreach (var currentClaimBatchUid in claimBatchUids)
                {
                    using (ObjectContext objContext1 = dbContext.GetObjectContext("EDI837Xmitter.Xmitter.Connect", true))
                    {
                        var claimBatches = objContext1.FetchEntityList("CP_genXMLClaims_Getbatched", "@ClaimBatchUid", currentClaimBatchUid);
                        foreach (cyviRix.Prm.BusinessObject.ClaimBatch cb in claimBatches)
                        {
                            SendFileRequest sendFileRequest = CreateSendFileRequest(cb, objContext1);
                            if (sendFileRequest != null)
                            {
                                // The out argument writes the portal's reply straight into the
                                // shared status text, and the same text then becomes the logged
                                // and reported message.
                                bool sendFileAsyncSuccess = SendFile(claimClearinghouseUid, sendFileRequest, out _StatusMessage);
                                UpdateTransmissionStatus(sendFileAsyncSuccess, cb, objContext1, _StatusMessage);
                                UpdateClaimBatchStatus(sendFileAsyncSuccess, cb, objContext1);
                                if (sendFileAsyncSuccess)
                                {
                                    UpdateClaimBatchSuperbillStatus(sendFileAsyncSuccess, cb, objContext1);

                                }
                                // A failed send records error report rows instead of filing the
                                // superbills, which also marks the whole run as failed.
                                if (!sendFileAsyncSuccess)
                                {
                                    UpdateClaimBatchSuperbillsStatusWithMessage(true, cb, objContext1, _StatusMessage);
                                }
                                objContext1.SaveChanges();
                            }
                        }
                    }
                }

            }
            catch (Exception exTransmission)
            {

                ReportTransmissionError(exTransmission.Message);

            }
        }

        /// <summary>
        /// Ignores a null file; the transmission date is stamped in UTC only for the Sent status.
        /// </summary>
        public void SetTransmissionStatus(eClaimFile ecf, Guid claimBatchStatusUid)
        {
            if (ecf == null) return;
            ecf.TransmissionStatusUid = claimBatchStatusUid;
            if (claimBatchStatusUid == SystemGuid.ListClaimBatchStatus_Sent)
            {
                ecf.TransmissionDate = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Appends a fixed "cannot be reached" notice to returnErrorMessage, so Start's result
        /// reports an error, and logs both the raw message and the notice.
        /// </summary>
        public void ReportTransmissionError(string Message)
        {
            isTransmissionError = true;
            _StatusMessage = "The clearinghouse cannot be reached at this time. No claims were sent. Please try again later.";
            returnErrorMessage += this._StatusMessage + "\r\n";
            log.LogEvent(System.Guid.Empty, "Error Transmitting file", "Error occurred while transmitting files: " + Message);
            log.LogEvent(System.Guid.Empty, "Error Transmitting file", "The clearinghouse cannot be reached at this time. No claims were sent. Please try again later. Superbills will remain in a status of Queued.");


        }

        /// <summary>
        /// Setting this to any value, false included, also kills every local process named
        /// "stclient".
        /// </summary>
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;

                Process[] procs = Process.GetProcessesByName("stclient");

                foreach (Process p in procs)
                {
                    p.Kill();
                }

            }
        }

        /// <summary>
        /// Reads the static progress value, so every instance reports the same number.
        /// </summary>
        public int StatusPercentComplete
        {
            get
            {
                return pStatusPercentageComplete;
            }
        }
        public string StatusMessage
        {
            get
            {
                return _StatusMessage;
            }
        }

        /// <summary>
        /// Checks once a second and calls funcExit when cancel is set before progress reaches 100.
        /// </summary>
        protected static void funcProperties()
        {
            while (true)
            {
                if (_cancel && pStatusPercentageComplete < 100)
                    funcExit();

                Thread.Sleep(TimeSpan.FromSeconds(1));
            }
        }

        // abort the tasks
        public static void funcExit()
        {
            // Aborts the recorded main thread first and then the calling thread.
            mainThread.Abort();
            Thread.CurrentThread.Abort();
        }
        /// <summary>
        /// True only for the two Emedix clearinghouse system ids.
        /// </summary>
        public static bool IsEmedixClearingHouse(System.Guid clearingHouseUid)
        {
            return (new Guid[] { SystemGuid.ClaimClearingHouseEmedixUid, SystemGuid.ClaimClearingHouseEmedixFQHCUid }).Contains(clearingHouseUid);
        }

        #region Logging

        /// <summary>
        /// Writes only when debug logging is on, so all the TEST:: trace messages are silent at
        /// higher log levels.
        /// </summary>
        private void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }

        #endregion
    }
}
