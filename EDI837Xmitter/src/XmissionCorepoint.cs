/*
 * Sends claim batches to a remote mailbox web service and brings the replies back, saving them and
 * updating claim, batch and superbill status in the database. Start reads an XML argument string
 * into batch Guids and mode flags. Depending on those flags it may import an ERA file, upload each
 * batch's queued outbound messages through SendData, wait, and then download or process replies.
 * Sends and downloads first load mailbox credentials and URLs into shared instance fields
 * (_clientID, _username, _dralanoURL and others), so one of the configuration loaders must run
 * before SendToMailbox or the peek loops. Downloaded messages become unprocessed TransmissionData
 * rows, which ProcessStatusMessages and ProcessClaimReports later read and mark as processed.
 * Progress and errors for a run go through statusProp, which every step shares.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Threading;
using System.Collections.Specialized;
using System.Xml;
using System.Text;
using System.IO;
using Neo.Core;
using Neo.Framework;
using System.Xml.Linq;


using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.FrameworkBO.Util;

using cyviRix.Prm.BusinessObject;
using Framework.Activation;
using cyviRix.Framework.InterfaceEngine;
using System.Configuration;
using System.Linq;
using Framework.Net;
using System.Text.RegularExpressions;
using System.Diagnostics;
using ApplicationServer.Interfaces;
using EDI837Xmitter.CorepointCommunityExchange;

namespace EDI837Xmitter
{
    public class XmissionCorepoint : cyviRix.Framework.Interfaces.IServiceTask, cyviRix.FrameworkBO.Interfaces.IGenericEDITransmission
    {

        /// <summary>
        /// Categories that GetReportType assigns from a response's Type text, content and filename.
        /// ProcessStatusUpdate switches on them to choose the superbill status to aim for and the
        /// eClaimFile transmission status to set. Unknown is not a failure: it maps to "leave
        /// superbill statuses unchanged", and the message is still marked processed.
        /// </summary>
        private enum ReportType { StatusUpdate_ClaimBatchReceived, StatusUpdate_ClearinghouseUploaded, StatusUpdate_837Generated, StatusUpdate_DownloadRequestRecieved, StatusUpdate_DownloadComplete, StatusUpdate_PIErrorRpt, Unknown }

        #region Protected Variables

        /// <summary>
        /// When SetTransmissionSettings has supplied this, SendData and DownloadData take
        /// credentials from it instead of the clearinghouse plug-in settings. IsFetchLimitExceeded
        /// reads its FetchLimit, so it also bounds the fast download loop.
        /// </summary>
        protected CorepointTransmissionSettings _corepointTransmissionSettings;

        /// <summary>
        /// Database context that Start and nearly every public entry point assign before doing
        /// work. Helpers such as ProcessClaimReport, CheckAndCreateMailbox, ProcessStatusUpdate and
        /// the error-wait constant lookups open contexts from it, so it must be set before they
        /// run.
        /// </summary>
        protected cyviRix.Framework.Interfaces.IDBContext _dbContext = null;
        /// <summary>
        /// Chooses the development vault URL as the default and adds "(Test Mode)" to configuration
        /// error texts. It is set by SetTestMode, or by GetTransmissionConfig when the
        /// SubmissionMode setting is "T", and stays set for the rest of the object's life.
        /// </summary>
        protected bool _isTestMode = false;

        /// <summary>
        /// Claim batch Guids parsed from the Start arguments. ProcessTransmissionErrors walks this
        /// array rather than the batch named in the message, so it must be filled before a
        /// transmission-error status message is processed.
        /// </summary>
        protected Guid[] oGuids = null;

        /// <summary>
        /// Run-mode flags read from the Start argument attributes. Each becomes true only when its
        /// attribute is exactly "1". Because they are instance fields, a flag set by one Start call
        /// stays set for later calls on the same object, except IsExporting, which Start resets.
        /// </summary>
        protected bool IsUploading = false;
        protected bool IsDownloading = false;
        protected bool IsExporting = false;
        protected bool IsImporting = false;
        /// <summary>
        /// Reloaded on every CheckAndCreateMailbox call from a database constant, with 5 as the
        /// default. It caps how many mailbox creations are attempted per transmission
        /// configuration, counted in a ListProductParameter row.
        /// </summary>
        protected int MAX_MAILBOX_CREATE_ATTEMPTS;

        /// <summary>
        /// Progress, message, cancel and error state for the current Start run. It is created only
        /// in Start, so methods that may also be called through other entry points test it for null
        /// before writing to it.
        /// </summary>
        XmissionCorepointStatus statusProp;

        /// <summary>
        /// Progress scale factor that Start halves when a run both uploads and downloads.
        /// GetOutboundFileData uses it as a floor: with 1.0 progress is raised to at least
        /// 1.0*80+10 = 90 percent, and with 0.5 to at least 0.5*80+10 = 50 percent.
        /// </summary>
        protected double multFact = 1.0;

        /// <summary>
        /// Opened by Start only to carry transMain around the upload step. It is closed after the
        /// commit and disposed in Start's finally block.
        /// </summary>
        protected SqlConnection genConn = null;
        /// <summary>
        /// Separate connection used only by the EventLogger of the current run, so log writes stay
        /// outside transMain. Start disposes it in its finally block.
        /// </summary>
        protected SqlConnection loggenConn = null;
        /// <summary>
        /// New for each Start run; it tags the EventLogger session. ProcessClaimReport uses its own
        /// local Guid instead of this one.
        /// </summary>
        protected Guid fileTransferSessionGUID;
        protected EventLogger log = null;
        protected SqlTransaction transMain;

        /// <summary>
        /// Static, so every instance shares them. Start assigns the calling thread and builds a
        /// background thread over statusProp.DoWork each time it runs.
        /// </summary>
        public static Thread thread = null;
        public static Thread mainThread = null;
        /// <summary>
        /// Static flag that Start raises when it catches an exception. It is shared by all
        /// instances and is never cleared in this class.
        /// </summary>
        public static bool pCancel = false;

        /// <summary>
        /// Shared static logger used by the static logMessage, which writes only at debug level.
        /// myLogger below is the instance logger used by Log and for configuration-update failures.
        /// </summary>
        static protected log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        protected log4net.ILog myLogger = cyviRix.Framework.Util.Logging.MyLogger;

        protected string _clientID = "";  //clientID stands for DralanoVault's RoutingID column but we call it an AKA for the object
        protected string _machineID = ""; //a client may have multiple "machines" or virtual machines for different workflows, TEST and PROD is the most common
        /// <summary>
        /// The inbound connection ID is passed to Enqueue when sending. The outbound connection ID
        /// is passed to Peek, ConfirmLast and ConfirmLastPeekNext when receiving.
        /// </summary>
        protected string _inboundConnID = "";
        protected string _outboundConnID = "";
        /// <summary>
        /// These mailbox fields are filled by one of the Get...TransmissionConfig loaders, by
        /// CheckAndCreateMailbox or by SendToWebServiceSync. The loaders first reset them to empty,
        /// so values from an earlier clearinghouse do not carry over into the next send or download
        /// on the same object.
        /// </summary>
        protected string _username = "";
        protected string _password = "";
        /// <summary>
        /// SendToMailbox uses the submission URL when one is present and falls back to _dralanoURL.
        /// The peek loops always use _dralanoURL.
        /// </summary>
        protected string _dralanoURL = "";
        protected string _dralanoSubmissionURL = "";
        protected string _ftpUsername = "";
        protected string _ftpPassword = "";
        /// <summary>
        /// Raw SubmissionMode setting. Only the exact value "T" switches GetTransmissionConfig into
        /// test mode.
        /// </summary>
        protected string _testMode = "";
        /// <summary>
        /// Debug output folder. It ends with a backslash when it comes from GetSettingPath. Empty
        /// turns off debug file writing in the download and upload paths.
        /// </summary>
        protected string _debugFiles = "";
        /// <summary>
        /// Retry switch read by the peek and enqueue loops. DownloadData overwrites it on each
        /// call. An Access Denied that leads to a new mailbox can turn it back on, and it then
        /// stays on for later calls on this object.
        /// </summary>
        protected bool _allowRetries = true;

        /// <summary>
        /// Selects the configuration loader in SendData and DownloadData and the parser in
        /// GetReportFile. It also selects the XS and CF handling in ProcessClaimReports. Its text
        /// is saved as TransmissionData.TransmissionType unless _transmissionTypeString is set.
        /// </summary>
        protected ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType _transmissionType = ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.claims;
        protected string _transmissionTypeString = "";

        /// <summary>
        /// Copied from the settings object, or from a test-mode configuration row, by
        /// GetTransmissionConfigFromObject. The loaders clear them.
        /// </summary>
        protected string _overrideDralanoURL = string.Empty;
        protected string _transmissionAQN = string.Empty;
        protected string _requestID = string.Empty;

        /// <summary>
        /// Default of 4 for Start's wait loop, the export polling rounds, the peek rounds in
        /// DownloadData and the first retry budget in GetIndividualMessageFromMailbox. The
        /// RetryCount setting or the DownloadLoopCount attribute can replace it.
        /// </summary>
        private int _downloadLoopCountMax = 4;
        /// <summary>
        /// Default of 5 seconds slept per polling round in Start and DownloadMessagesForExport. The
        /// WaitSecs setting or the WaitLoopSeconds attribute can replace it.
        /// </summary>
        private int _waitSecs = 5;
        /// <summary>
        /// Seconds slept after a failed service call or between peek rounds. It is re-read from the
        /// CorepointXmitter.errorWaitSecs constant before each wait, and the current value is the
        /// fallback when the constant is absent.
        /// </summary>
        protected int _errorWaitSecs = 5;

        /// <summary>
        /// Forward-only ranking of superbill statuses used by CalculateNextSuperbillStatus. A
        /// superbill is never moved to a status with a lower rank than its current one. Statuses
        /// not in the table rank 9999.
        /// </summary>
        private Dictionary<Guid, int> sbStatusRanks = new Dictionary<Guid, int>();

        /// <summary>
        /// Static backing field for the Cancel property, shared by every instance. Run code checks
        /// statusProp.bCancel instead.
        /// </summary>
        public static bool bCancel = false;
        public static string strMessage = "";

        /// <summary>
        /// User of the ClientRuntimeContext passed to Start. It stays Guid.Empty when no such
        /// context is supplied.
        /// </summary>
        protected System.Guid logInUserId = Guid.Empty;

        /// <summary>
        /// Connection string taken from the DBContext in Start. Start opens its two connections
        /// with it, and GetOutboundFileData also uses it.
        /// </summary>
        protected string XmitterConnectionString = "";
        /// <summary>
        /// Clearinghouse given by the Start argument. When it is set, DownloadFiles fetches only
        /// this clearinghouse instead of every matching one, and the import step processes reports
        /// for it.
        /// </summary>
        protected System.Guid ClaimClearinghouseUid = Guid.Empty;


        /// <summary>
        /// Static cache of the Guid of the active status named "Filed", shared across instances.
        /// GetFiledStatus queries again until a lookup succeeds and then keeps the result.
        /// </summary>
        private static Guid _filedStatus = System.Guid.Empty;

        /// <summary>
        /// When set by the constructor, ParseAndSaveMessage stamps it onto every TransmissionData
        /// row it creates.
        /// </summary>
        protected Guid _hl7PartnerUid = System.Guid.Empty;

        #endregion

        #region Public Functions and Properties
        /// <summary>
        /// A prefix without the closing bracket, so any message whose root element name starts with
        /// this text matches. ParseAndSaveMessage sends such messages to UpdateConfiguration
        /// instead of storing them.
        /// </summary>
        public String TransmissionConfigurationUpdateMessage { get { return "<TransmissionConfigurationUpdateMessage"; } }

        /// <summary>
        /// Negative values are clamped, so setting -3 stores 0. With 0, Start's wait loop, the
        /// export polling loop and the peek rounds in GetMessagesFromMailbox all run zero times.
        /// </summary>
        public int downloadLoopCountMax
        {
            get { return _downloadLoopCountMax; }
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
        /// Seconds per polling wait. There is no clamp here. DownloadMessagesForExport sleeps only
        /// when the value is positive.
        /// </summary>
        public int waitSecs
        {
            get { return _waitSecs; }
            set { _waitSecs = value; }
        }

        /// <summary>
        /// Each constructor calls this once. Dictionary.Add throws on a duplicate key, so a second
        /// call on the same instance would fail. The received status shares rank 2 with
        /// Queued_Rejected, so either can replace the other, because only a strictly higher current
        /// rank blocks a change.
        /// </summary>
        private void SetSBStatusRanking()
        {
            sbStatusRanks.Add(SystemGuid.ListSuperbillStatus_Queued, 1);
            sbStatusRanks.Add(SystemGuid.ListSuperbillStatus_Queued_Rejected, 2);
            sbStatusRanks.Add(new Guid("0E755DD2-6A40-47B4-A60C-D06257EE58E0"), 2);  //Claim Batch Received
            sbStatusRanks.Add(SystemGuid.ListSuperbillStatus_Filed, 3);
            sbStatusRanks.Add(SystemGuid.ListSuperbillStatus_Complete, 4);
        }

        /// <summary>
        /// Unlisted statuses rank 9999. A superbill in such a status therefore keeps it in
        /// CalculateNextSuperbillStatus, since 9999 is above every listed rank, unless the desired
        /// status is also unlisted and ties at 9999.
        /// </summary>
        private int GetSBStatusRanking(Guid key)
        {
            int intRank = 9999;

            if (!sbStatusRanks.TryGetValue(key, out intRank))
            {
                return 9999;
            }

            return intRank;
        }

        /// <summary>
        /// Names of the PlugInSettings rows that GetTransmissionConfig reads for a clearinghouse.
        /// Each property returns the row name, not the value.
        /// </summary>
        public string ClientIDSetting { get { return "CPClientID"; } }

        public string MachineIDSetting { get { return "CPMachineID"; } }

        public string InboundConnIDSetting { get { return "CPInboundConnID"; } }

        public string OutboundConnIDSetting { get { return "CPOutboundConnID"; } }

        public string UsernameSetting { get { return "CPUsername"; } }

        public string PasswordSetting { get { return "CPPassword"; } }

        public string DralanoURLSetting { get { return "DralanoURL"; } }

        public string DralanoSubmissionURLSetting { get { return "DralanoSubmissionURL"; } }

        public string TestMode { get { return "SubmissionMode"; } }

        public string FTPUserName { get { return "FTPUserName"; } }

        public string FTPPassword { get { return "FTPPassword"; } }

        /// <summary>
        /// Put in front of the FTP setting names when SubmissionMode is "T". For example,
        /// FTPUserName becomes "TestFTPUserName".
        /// </summary>
        public string TestModePrefix { get { return "Test"; } }

        public string DebugFiles { get { return "DebugFiles"; } }

        /// <summary>
        /// Names of the rows GetTransmissionConfig parses into waitSecs and downloadLoopCountMax. A
        /// row that is not an integer is ignored and the current value is kept.
        /// </summary>
        public string WaitSecs { get { return "WaitSecs"; } }

        public string RetryCount { get { return "RetryCount"; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Each constructor fills the status rank table. They differ only in the transmission type,
        /// the optional HL7 partner and the type string.
        /// </summary>
        public XmissionCorepoint(ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType transtype)
        {
            _transmissionType = transtype;
            SetSBStatusRanking();
        }

        public XmissionCorepoint(ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType transtype, System.Guid hl7PartnerUid)
        {
            _transmissionType = transtype;
            _hl7PartnerUid = hl7PartnerUid;
            SetSBStatusRanking();
        }

        /// <summary>
        /// The string overrides the enum text when ParseAndSaveMessage saves TransmissionData. The
        /// enum itself stays at claims, so configuration and parser selection follow the claims
        /// path.
        /// </summary>
        public XmissionCorepoint(string transTypeString)
        {
            _transmissionType = ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.claims;
            _transmissionTypeString = transTypeString;
            SetSBStatusRanking();
        }

        // For Service that is transmitting
        public XmissionCorepoint()
        {
            // al_ExternalClaims is the only type for which ProcessClaimReports parses XS and CF
            // files. For every other type those rows are marked processed without parsing.
            _transmissionType = ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.al_ExternalClaims;
            SetSBStatusRanking();
        }

        #endregion

        #region Public Methods & Properties

        /// <summary>
        /// Returns 0 before Start has created statusProp, for example when only SendData has been
        /// called.
        /// </summary>
        public int StatusPercentComplete
        {
            get
            {
                if (statusProp != null)
                {
                    return statusProp.pStatusPercentageComplete;
                }
                else
                {
                    return 0;
                }
            }
        }

        public String StatusMessage
        {
            get
            {
                if (statusProp != null)
                {
                    return statusProp.pStatusMessage;
                }
                else
                {
                    return "";
                }
            }
        }

        public void SetTransmissionSettings(CorepointTransmissionSettings settings)
        {
            _corepointTransmissionSettings = settings;
        }

        public void SetTestMode(bool isTestMode)
        {
            _isTestMode = isTestMode;
        }

        /// <summary>
        /// Sets the static flag shared by all instances. Start, UploadFiles and
        /// DownloadMessagesForExport read statusProp.bCancel instead.
        /// </summary>
        public bool Cancel
        {
            get { return bCancel; }
            set { bCancel = value; }
        }

        /// <summary>
        /// Sets statusUid on every superbill in the batch except those already Complete, then saves
        /// once. With updateToGreaterDisplayOrderOnly, a superbill changes only when the new
        /// status's DisplayOrder is strictly greater: new 3 over old 2 applies, 2 over 3 does not.
        /// A superbill without a loaded status counts as -1, and an unknown statusUid also gives
        /// -1, so that status never applies under the flag.
        /// </summary>
        public void UpdateSuperbillStatuses(Guid statusUid, Guid claimBatchUid, bool updateToGreaterDisplayOrderOnly)
        {
            using (ObjectContext objCtx = _dbContext.GetObjectContext("CorepointXmitter.UpdateSuperbillStatuses", true))
            {
                ClaimBatchDetailFactory cbdFact = new ClaimBatchDetailFactory(objCtx);
                IEntityObjectList<ClaimBatchDetail> itemsCBD = cbdFact.Find("ClaimBatchUid = {0}", claimBatchUid);

                // A batch without details returns before SaveChanges, so nothing is written.
                if (itemsCBD.Count <= 0)
                {
                    return;
                }

                foreach (ClaimBatchDetail itemCBD in itemsCBD)
                {
                    if (itemCBD.Superbill.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Complete)
                    {
                        if (updateToGreaterDisplayOrderOnly)
                        {
                            // GetStatusDisplayOrder opens a fresh context for each superbill, so a
                            // large batch makes one status lookup per detail.
                            int statusDisplayOrderNew = GetStatusDisplayOrder(statusUid);
                            int statusDisplayOrderOld = GetExistingSuperbillStatusDisplayOrder(itemCBD.Superbill);

                            if (statusDisplayOrderNew > statusDisplayOrderOld)
                            {
                                itemCBD.Superbill.SuperbillStatusUid = statusUid;
                            }
                        }
                        else
                        {
                            itemCBD.Superbill.SuperbillStatusUid = statusUid;
                        }
                    }
                }

                objCtx.SaveChanges();
            }
        }

        /// <summary>
        /// -1 for a superbill whose status is not loaded, so any known new status with DisplayOrder
        /// 0 or higher counts as greater.
        /// </summary>
        private int GetExistingSuperbillStatusDisplayOrder(Superbill superbill)
        {
            int displayOrder = -1;

            if (superbill.SuperbillStatus != null)
            {
                displayOrder = superbill.SuperbillStatus.DisplayOrder;
            }

            return displayOrder;
        }

        /// <summary>
        /// -1 when the Guid has no ListSuperbillStatus row. Under the display-order rule such a
        /// status never wins, because -1 is never greater than any old order.
        /// </summary>
        private int GetStatusDisplayOrder(Guid statusUid)
        {
            int displayOrder = -1;

            using (ObjectContext objCtx = _dbContext.GetObjectContext("CorepointXmitter.GetStatusDisplayOrder", true))
            {
                ListSuperbillStatusFactory ssFact = new ListSuperbillStatusFactory(objCtx);

                ListSuperbillStatus superbillStatus = ssFact.FindObject(statusUid);

                if (superbillStatus != null)
                {
                    displayOrder = superbillStatus.DisplayOrder;
                }
            }

            return displayOrder;
        }

        /// <summary>
        /// Entry point for a run. parameters[0] must be XML whose root element holds ClaimBatch
        /// children with Guid text, plus optional attributes: IsUploading, IsDownloading,
        /// Exporting, Importing, DownloadLoopCount, WaitLoopSeconds, ClaimClearinghouseUid and
        /// fileOrGuid. It returns a HybridDictionary with IsTransmissionError and StatusMessage.
        /// The import-only early return instead returns statusProp.bError as a boxed bool.
        /// </summary>
        public Object Start(object[] parameters, IContext[] contexts)
        {
            HybridDictionary returns = new HybridDictionary();

            DBContext dbCtx = null;

            ClientRuntimeContext clientRuntimeContext = null;
            // Null entries are skipped. The scan stops as soon as both a DBContext and a
            // ClientRuntimeContext have been seen.
            foreach (cyviRix.Framework.Interfaces.IContext context in contexts)
            {
                if ((context != null) && (context is DBContext))
                {
                    dbCtx = (DBContext)context;
                }
                else if ((context != null) && (context is ClientRuntimeContext))
                {
                    clientRuntimeContext = (ClientRuntimeContext)context;
                    logInUserId = clientRuntimeContext.User.UserGuid;
                }
                if (dbCtx != null && clientRuntimeContext != null)
                {
                    break;
                }
            }
            // Nothing runs without a database context. This throws before statusProp exists, so
            // the caller gets an exception rather than a result dictionary.
            if (dbCtx == null)
            {
                throw new Exception("PostCharges: Started without DBContext");
            }
            _dbContext = dbCtx;

            logMessage("TEST::Inside start");
            // A fresh status object per run, so flags and messages from an earlier run on the same
            // instance do not leak in.
            statusProp = new XmissionCorepointStatus();

            mainThread = Thread.CurrentThread;
            thread = new Thread(statusProp.DoWork);
            thread.IsBackground = true;

            logMessage("TEST::created thread object");


            try
            {
                logMessage("TEST::Inside try");

                logMessage("TEST::created objctx");
                XmitterConnectionString = dbCtx.ConnectString;
                logMessage("TEST::connectionstring: " + XmitterConnectionString);
                XmlDocument docArgs = new XmlDocument();
                // Malformed XML or a ClaimBatch text that is not a Guid throws inside the try. The
                // catch below turns it into an error result with exit code -1.
                docArgs.LoadXml((string)parameters[0]);
                // FirstChild is the root element only when the text has no XML declaration or
                // leading comment before it.
                XmlNode xNodeArgs = docArgs.FirstChild;
                XmlNodeList cbNodes = xNodeArgs.SelectNodes("ClaimBatch");
                oGuids = new Guid[cbNodes.Count];
                int i = 0;
                foreach (XmlNode cbNode in cbNodes)
                {
                    oGuids[i++] = new Guid(cbNode.InnerText);
                }

                XmlAttribute upload = xNodeArgs.Attributes["IsUploading"];
                if (upload != null && upload.Value == "1")
                {
                    IsUploading = true;
                }
                XmlAttribute download = xNodeArgs.Attributes["IsDownloading"];
                if (download != null && download.Value == "1")
                {
                    IsDownloading = true;
                }
                // Values that are not integers are ignored. Negative values pass through the
                // property, which clamps them to 0.
                XmlAttribute downloadLoopCount = xNodeArgs.Attributes["DownloadLoopCount"];
                if (downloadLoopCount != null && downloadLoopCount.Value.Length > 0)
                {
                    int intTemp;
                    if (int.TryParse(downloadLoopCount.Value, out intTemp))
                    {
                        downloadLoopCountMax = intTemp;
                    }
                }
                XmlAttribute waitSecsAttr = xNodeArgs.Attributes["WaitLoopSeconds"];
                if (waitSecsAttr != null && waitSecsAttr.Value.Length > 0)
                {
                    int intTemp;
                    if (int.TryParse(waitSecsAttr.Value, out intTemp))
                    {
                        waitSecs = intTemp;
                    }
                }
                // The ERA import runs before any upload or download. A failed import only raises
                // the error flag and does not stop the steps that follow.
                XmlAttribute fileOrGuid = xNodeArgs.Attributes["fileOrGuid"];
                if (fileOrGuid != null && fileOrGuid.Value.Length > 0)
                {
                    String fileName = "";
                    fileName = fileOrGuid.Value;
                    bool importSuccess = importFile(dbCtx, fileName, ClaimClearinghouseUid);
                    if (!importSuccess)
                    {
                        statusProp.bError = true;
                    }

                    // Example: fileOrGuid set with IsDownloading="1" and DownloadLoopCount="0" and
                    // no upload returns here, skipping connections and mailbox work.
                    // IsDownloading="1" with a positive loop count continues into the download
                    // phase.
                    if (!IsUploading && (!IsDownloading || downloadLoopCountMax <= 0))
                        return statusProp.bError;
                }

                //determine the importing or exporting
                IsExporting = false;
                XmlAttribute export = xNodeArgs.Attributes["Exporting"];
                if (export != null && export.Value == "1")
                {
                    IsExporting = true;
                }

                //We will do the importing depending upon if we get the ClaimClearingHouseUid from the import batch
                XmlAttribute importAttr = xNodeArgs.Attributes["ClaimClearinghouseUid"];
                if (importAttr != null && importAttr.Value.Length > 0)
                {
                    Guid Output;
                    // An unparsable value is ignored and ClaimClearinghouseUid keeps its current
                    // value, which is Empty on a fresh instance.
                    if (Guid.TryParse(importAttr.Value, out Output))
                    {
                        ClaimClearinghouseUid = Output;
                    }
                }

                XmlAttribute import = xNodeArgs.Attributes["Importing"];
                if (import != null && import.Value == "1")
                {
                    IsImporting = true;
                }

                // Splits the progress range between the two phases. GetOutboundFileData reads this
                // factor.
                if (IsUploading && IsDownloading)
                {
                    multFact = .5;
                }

                fileTransferSessionGUID = Guid.NewGuid();
                log = null;

                genConn = new SqlConnection(XmitterConnectionString);
                genConn.Open();
                logMessage("TEST::connection is opened");

                String database = dbCtx.Database;

                // UploadFiles works through its own object contexts. transMain is committed right
                // after it and the connection closed before any download begins. If an exception
                // skips the commit, disposing the connection in finally rolls the open transaction
                // back.
                transMain = genConn.BeginTransaction();

                loggenConn = new SqlConnection(XmitterConnectionString);
                loggenConn.Open();
                log = new EventLogger(fileTransferSessionGUID, loggenConn);

                if (statusProp != null)
                { statusProp.pStatusPercentageComplete = 5; }

                // Uploading is skipped when the run is already cancelled. A send error inside
                // UploadFiles raises bCancel and bError for the steps after it.
                if (IsUploading && !statusProp.bCancel)
                {
                    UploadFiles(dbCtx, oGuids);
                }
                logMessage("TEST::before commit transMain");
                transMain.Commit();

                logMessage("TEST::before closing gen connection");
                genConn.Close();

                // A run that uploads never downloads in the same call, even when IsDownloading was
                // requested. Download needs its own Start call.
                if (IsUploading && IsDownloading)
                {
                    IsDownloading = false;  //The problem is in DB where it is assuming transmission is still active akin in download mode
                }

                if (IsDownloading)
                {
                    if (!statusProp.bError)
                    {
                        statusProp.pStatusMessage = "Waiting for claim generation and response files.";
                        statusProp.pStatusPercentageComplete = 0;
                        // Sleeps downloadLoopCountMax times waitSecs before touching the mailbox.
                        // Example: 4 loops of 5 s wait 20 s, with progress set to 0, 25, 50, 75
                        // and then 100.
                        for (int loop = 0; loop < downloadLoopCountMax; loop++)
                        {
                            statusProp.pStatusPercentageComplete = (int)((float)loop / downloadLoopCountMax * 100);
                            Thread.Sleep(waitSecs * 1000);
                        }
                        statusProp.pStatusPercentageComplete = 100;
                    }

                    // Only one of the three follow-up branches can do work. Importing processes
                    // stored reports for the run's clearinghouse. Exporting without importing
                    // polls messages for the run's batches. Plain downloading fetches reports per
                    // clearinghouse. The status messages below are set even when their branch is
                    // skipped.
                    if (!statusProp.bError && IsImporting && !statusProp.bCancel)
                    {
                        string error = "";
                        ProcessClaimReports(dbCtx, ClaimClearinghouseUid, ref error);
                    }

                    if (!statusProp.bError)
                    {
                        statusProp.pStatusMessage = "Downloading Dralano Services Messages.";

                        if (!IsImporting && !statusProp.bCancel && IsExporting)
                        {
                            DownloadMessagesForExport(dbCtx, oGuids);
                        }
                    }

                    if (!statusProp.bError)
                    {
                        statusProp.pStatusMessage = "Downloading response files.";

                        if (!IsExporting && !IsImporting && IsDownloading && !statusProp.bCancel)
                        {
                            DownloadFiles(dbCtx);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Errors are not rethrown. The process exit code becomes -1, static pCancel is
                // raised, and the message goes back through the result dictionary.
                logMessage("TEST:: Error: " + e.Message);
                Environment.ExitCode = (-1);
                if (statusProp != null)
                {
                    statusProp.pStatusMessage = e.Message.ToString();
                    statusProp.bError = true;
                }
                pCancel = true;
            }
            finally
            {
                logMessage("TEST:: Inside finally");

                // Both connections are disposed and cleared whether or not the run succeeded, so a
                // later Start on this instance opens new ones.
                if (this.genConn != null)
                {
                    this.genConn.Dispose();
                }
                this.genConn = null;

                if (this.loggenConn != null)
                {
                    this.loggenConn.Dispose();
                }
                this.loggenConn = null;

                log = null;

                logMessage("TEST:: before aborting thread");

                logMessage("TEST:: after aborting thread");

                // statusProp is assigned before the try begins, so it is not null here.
                returns.Add("IsTransmissionError", statusProp.bError);
                returns.Add("StatusMessage", statusProp.pStatusMessage);
            }
            return returns;
        }

        /// <summary>
        /// Polls until none of the given batches still has Status "Exporting", or until
        /// downloadLoopCountMax rounds have run. A batch that cannot be found counts as complete.
        /// Example: 4 rounds with waitSecs 5 and no batch finishing gives four downloads and 20 s
        /// of sleep. Cancellation is checked only at the start of each round.
        /// </summary>
        protected void DownloadMessagesForExport(IDBContext dbContext, Guid[] claimBatchUids)
        {
            _dbContext = dbContext;
            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.DownloadMessagesForExport", true))
            {
                ClaimBatchFactory claimBatchFactory = new ClaimBatchFactory(objCtx);

                for (int loopCount = 0; loopCount < downloadLoopCountMax; loopCount++)
                {
                    if (statusProp.bCancel)
                    {
                        return;
                    }

                    statusProp.pStatusMessage = "Downloading Dralano Services Messages.";
                    DownloadMessages(dbContext, claimBatchUids);
                    bool isExportingComplete = true;

                    foreach (Guid claimBatchUid in claimBatchUids)
                    {
                        // The same context serves every round, and all batches are looked up again
                        // after each download.
                        ClaimBatch claimBatch = claimBatchFactory.FindObject(claimBatchUid);

                        if (claimBatch != null && claimBatch.Status == "Exporting")
                        {
                            isExportingComplete = false;
                            break;
                        }
                    }

                    if (isExportingComplete)
                    {
                        break;
                    }

                    if (waitSecs > 0)
                    {
                        Thread.Sleep(_waitSecs * 1000);
                    }
                }
            }
        }

        /// <summary>
        /// Groups the batches by clearinghouse so each clearinghouse is downloaded once, however
        /// many batches share it. Batches with an empty clearinghouse are skipped. Exporting uses
        /// the fast download without retries. Other runs use the retrying download.
        /// </summary>
        protected void DownloadMessages(IDBContext dbContext, Guid[] claimBatchUids)
        {
            _dbContext = dbContext;
            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.DownloadMessages", true))
            {
                List<Guid> clearinghouseUids = new List<Guid>();
                Dictionary<Guid, List<ClaimBatch>> claimBatchesForClearinghouse =
                    new Dictionary<Guid, List<ClaimBatch>>();

                foreach (Guid claimBatchUid in claimBatchUids)
                {
                    ClaimBatchFactory claimBatchFactory = new ClaimBatchFactory(objCtx);
                    ClaimBatch claimBatch = claimBatchFactory.FindObject(claimBatchUid);

                    Guid clearinghouseUid = Guid.Empty;
                    clearinghouseUid = claimBatch.ClaimClearingHouseUid;

                    if (clearinghouseUid == Guid.Empty)
                    {
                        continue;
                    }

                    // The list keeps first-seen order, so clearinghouses are downloaded in the
                    // order their first batch appears.
                    if (clearinghouseUids.Contains(clearinghouseUid) == false)
                    {
                        clearinghouseUids.Add(clearinghouseUid);
                    }

                    if (claimBatchesForClearinghouse.ContainsKey(clearinghouseUid) == false)
                    {
                        claimBatchesForClearinghouse[clearinghouseUid] = new List<ClaimBatch>();
                    }

                    claimBatchesForClearinghouse[clearinghouseUid].Add(claimBatch);
                }

                foreach (Guid clearinghouseUid in clearinghouseUids)
                {
                    string error = "";

                    if (IsExporting)
                    {
                        DownloadDataNoRetriesFast(dbContext, clearinghouseUid, ref error);
                    }
                    else
                    {
                        DownloadData(dbContext, clearinghouseUid, ref error);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Active, non-eligibility clearinghouses whose TransmissionAQN contains the given pattern.
        /// LIKE is evaluated by the database, so case matching follows its collation.
        /// </summary>
        protected IEntityObjectList<ListClaimClearingHouse> GetCorepointClearinghouses(ObjectContext oc)
        {
            ListClaimClearingHouseFactory clearinghouseFactory = new ListClaimClearingHouseFactory(oc);
            IEntityObjectList<ListClaimClearingHouse> clearinghouses = clearinghouseFactory.Find("TransmissionAQN like {0} and Inactive = 0 and IsEligibility = 0", "%XMissionCorepoint%");

            return clearinghouses;
        }

        /// <summary>
        /// The clearinghouse from the run arguments wins. Otherwise every matching clearinghouse
        /// gets a full report cycle in turn.
        /// </summary>
        protected void DownloadFiles(IDBContext dbContext)
        {
            _dbContext = dbContext;
            using (ObjectContext objCtx = dbContext.GetObjectContext("XmissionCorepoint.DownloadFiles", true))
            {
                if (ClaimClearinghouseUid != Guid.Empty)
                {
                    DownloadReports(dbContext, ClaimClearinghouseUid);
                    return;
                }

                IEntityObjectList<ListClaimClearingHouse> clearinghouses = GetCorepointClearinghouses(objCtx);

                foreach (ListClaimClearingHouse clearinghouse in clearinghouses)
                {
                    DownloadReports(dbContext, clearinghouse.ClaimClearingHouseUid);
                }
            }
        }

        /// <summary>
        /// Runs the CP_genXMLClaimDownload stored procedure and loads its XML output into a new
        /// document. CommandTimeout 0 removes the time limit. Load throws when the procedure
        /// returns no root element.
        /// </summary>
        private XmlDocument getCP_DownloadRequest(IDBContext dbContext, Guid claimClearinghouseUid)
        {
            XmlDocument response = new XmlDocument();
            var connectString = dbContext.ConnectString;
            using (SqlConnection connection = new SqlConnection(connectString))
            {
                connection.Open();
                using (SqlCommand querySqlCommand = new SqlCommand("CP_genXMLClaimDownload", connection))
                {
                    querySqlCommand.CommandType = CommandType.StoredProcedure;
                    querySqlCommand.CommandTimeout = 0; // disable timeout for long running processes.
                    SqlParameter param1 = querySqlCommand.Parameters.Add(
                                        "@ClaimClearingHouseUid",
                                        System.Data.SqlDbType.UniqueIdentifier);
                    param1.Value = claimClearinghouseUid;

                    using (XmlReader xmlReader = querySqlCommand.ExecuteXmlReader())
                    {
                        xmlReader.MoveToContent();
                        response.Load(xmlReader);
                        xmlReader.Close();
                    }

                    querySqlCommand.Dispose();
                }
            }
            return response;
        }


        /// <summary>
        /// Full report cycle for one clearinghouse. It loads the mailbox settings, enqueues a
        /// download request built by the database, peeks messages into TransmissionData for up to 4
        /// rounds, then processes status messages and claim reports from the stored rows. A
        /// configuration or enqueue failure only logs and returns, so rows stored earlier stay
        /// unprocessed until a later cycle.
        /// </summary>
        public void DownloadReports(IDBContext dbContext, Guid clearinghouseUid)
        {
            _dbContext = dbContext;
            using (ObjectContext objCtx = dbContext.GetObjectContext("XmissionCorepoint.DownloadReports", true))
            {
                ListClaimClearingHouseFactory clearinghouseFactory = new ListClaimClearingHouseFactory(objCtx);
                ListClaimClearingHouse clearinghouse = clearinghouseFactory.FindObject(clearinghouseUid);

                string error = "";
                if (!GetTransmissionConfig(dbContext, clearinghouse.ClaimClearingHouseUid, ref error))
                {
                    logMessage("Unable to download claims for clearinghouse " + clearinghouse.Name + ".  " + error);
                    return;
                }

                XmlDocument xDownloadRequest = getCP_DownloadRequest(dbContext, clearinghouseUid);
                if (xDownloadRequest == null)
                {
                    logMessage("Failed to generate download request to DralanoVault for clearinghouse " + clearinghouse.Name + ".  " + error);
                    return;
                }

                string outXMLString = xDownloadRequest.InnerXml;

                if (!SendToMailbox(outXMLString, ref error))
                {
                    logMessage("Failed to send report request to DralanoVault for clearinghouse " + clearinghouse.Name + ".  " + error);
                    return;
                }

                string debugpath = _debugFiles;
                bool writeDebugFiles = !String.IsNullOrEmpty(debugpath);

                if (statusProp != null)
                {
                    statusProp.pStatusMessage = "Downloading files from Clearinghouse mailbox.";
                    statusProp.pStatusPercentageComplete = 0;
                }
                // This path uses a fixed 4 rounds instead of downloadLoopCountMax, and it passes
                // the raw debug path without checking that the folder exists.
                int downloadCount = GetMessagesFromMailbox(dbContext, 4, clearinghouseUid, writeDebugFiles, debugpath);
                if (statusProp != null)
                {
                    statusProp.pStatusPercentageComplete = 100;
                }

                ProcessStatusMessages(objCtx, clearinghouseUid);
                ProcessClaimReports(objCtx, clearinghouseUid);
            }
        }

        /// <summary>
        /// Wraps the context-based overload in a fresh object context. It always returns true.
        /// </summary>
        public bool ProcessStatusMessages(IDBContext dbContext, Guid? claimClearinghouseUid)
        {
            _dbContext = dbContext;
            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.ProcessClaimReports", true))
            {
                ProcessStatusMessages(objCtx, claimClearinghouseUid);
            }
            return true;
        }

        /// <summary>
        /// Processes unprocessed rows of TransmissionType "Claims" for the clearinghouse, oldest
        /// received first, so later updates for the same batch are applied after earlier ones. Each
        /// row is saved as it is handled.
        /// </summary>
        public bool ProcessStatusMessages(ObjectContext oc, Guid? clearinghouseUid)
        {
            TransmissionDataFactory tdFact = new TransmissionDataFactory(oc);
            IEntityObjectList<TransmissionData> items = tdFact.Find("ClaimClearingHouseUid = {0} AND MessageProcessed = {1} AND TransmissionType = {2}", clearinghouseUid, 0, "Claims");

            items.Sort("TransmissionReceivedDate", SortDirection.Ascending);

            foreach (TransmissionData item in items)
            {
                ProcessStatusMessage(oc, item);
            }

            return true;
        }

        /// <summary>
        /// A row is marked processed only when ProcessStatusUpdate returns true. Rejected rows stay
        /// unprocessed and are tried again on the next pass. SaveChanges runs in both cases.
        /// </summary>
        public bool ProcessStatusMessage(ObjectContext oc, TransmissionData td)
        {
            bool processed = false;

            if (!processed)
            {
                processed = ProcessStatusUpdate(td);
            }

            if (processed)
            {
                td.MessageProcessed = true;
            }
            oc.SaveChanges();

            return processed;
        }

        /// <summary>
        /// Stores the report text through EC_downloadedFiles_insert. When the procedure's return
        /// value is nonzero, it parses the report with CorepointReportParser. The result says
        /// whether the row may be marked processed: true when the procedure returned 0 or parsing
        /// produced text, false when parsing produced nothing or any exception occurred, so such
        /// rows are retried.
        /// </summary>
        protected bool ProcessClaimReport(TransmissionData report)
        {
            CorepointReportParser reportParser = new CorepointReportParser(_dbContext);

            byte[] bytes = null;
            bool continueParse = false;

            try
            {
                using (ObjectContext objCtx = _dbContext.GetObjectContext("CorepointXmitter.ProcessClaimReport", true))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        SqlConnection conn = cmd.Connection = new SqlConnection(_dbContext.ConnectString);
                        try
                        {
                            cmd.Connection.Open();
                            Guid downloadedFileGUID = Guid.Empty;

                            Guid fileTransferSessionGUID = Guid.NewGuid();
                            // The Crc argument is the string length in characters, not a checksum.
                            // A 1,200-character report is stored with Crc 1200.
                            bytes = Encoding.UTF8.GetBytes(report.DataContent);

                            bool isSaved = storeFile(
                               cmd,
                               Guid.Empty,
                               "Update",
                               report.Filename,
                               report.DataContent.Length,
                               bytes,
                               fileTransferSessionGUID,
                               ref downloadedFileGUID);
                            // The connection is closed before parsing, because the parser works
                            // through objCtx and not through this command.
                            cmd.Connection.Close();
                            if (isSaved)
                            {
                                String parsedContent = "";
                                parsedContent = reportParser.ParseReportFile(report.Filename, report.TransmissionReceivedDate, report.DataContent, downloadedFileGUID, objCtx);

                                if (parsedContent.Length > 0)
                                {
                                    continueParse = true;
                                }
                            }
                            else
                                continueParse = true;
                        }
                        finally
                        {
                            if (conn != null)
                            {
                                ((IDisposable)conn).Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logMessage("Error While Processing Reports: " + e.Message);
            }

            return continueParse;
        }
        /// <summary>
        /// Wraps the context-based overload. It always returns true and never writes to error.
        /// </summary>
        public bool ProcessClaimReports(IDBContext dbContext, Guid claimClearinghouseUid, ref string error)
        {
            _dbContext = dbContext;
            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.ProcessClaimReports", true))
            {
                ProcessClaimReports(objCtx, claimClearinghouseUid);
            }
            return true;
        }


        /// <summary>
        /// Runs the 835 parser for the clearinghouse, then works through its unprocessed
        /// TransmissionData rows in fixed passes: ERA rows, then files named XA, 997 or 999, then
        /// RSP, then XS, then CF. Each pass is sorted by Filename and saved before the next one
        /// starts. Progress moves to 20, 40, 60, 80 and 90 as the passes reach rows, and to 100 at
        /// the end.
        /// </summary>
        protected void ProcessClaimReports(ObjectContext oc, Guid clearinghouseUid)
        {
            if (statusProp != null)
            {
                statusProp.pStatusMessage = "Processing 835 Reports.";
                statusProp.pStatusPercentageComplete = 0;
            }

            CorepointReportParser reportParser = new CorepointReportParser(_dbContext);

            if (reportParser != null)
            {
                if (statusProp != null)
                {
                    statusProp.pStatusMessage = "Processing 835 Reports.";
                    statusProp.pStatusPercentageComplete = 0;
                }

                // Parse835 runs first, before the ERA rows below are handled.
                reportParser.Parse835(_dbContext, clearinghouseUid);
            }

            TransmissionDataFactory tdFact = new TransmissionDataFactory(oc);
            IEntityObjectList<TransmissionData> items = tdFact.Find("MessageProcessed = {0} and ClaimClearingHouseUid = {1} AND TransmissionType = {2}", false, clearinghouseUid, "ERA");
            items.Sort("Filename", SortDirection.Ascending);
            foreach (TransmissionData report in items)
            {
                if (statusProp != null)
                {
                    statusProp.pStatusMessage = "Processing 837 Reports.";
                    statusProp.pStatusPercentageComplete = 20;
                }
                report.MessageProcessed = ProcessClaimReport(report);
            }

            oc.SaveChanges();

            // The Filename != null term leaves out rows without a file name. The LIKE prefixes
            // select rows by the start of the file name only.
            items = tdFact.Find("MessageProcessed = {0} and ClaimClearingHouseUid = {1} and Filename != {2} and " +
                " (Filename like 'XA%' OR Filename like '997%' OR Filename like '999%')",
                false, clearinghouseUid, null);

            items.Sort("Filename", SortDirection.Ascending);
            foreach (TransmissionData report in items)
            {
                if (statusProp != null)
                {
                    statusProp.pStatusMessage = "Processing 999 Reports.";
                    statusProp.pStatusPercentageComplete = 40;
                }
                report.MessageProcessed = ProcessClaimReport(report);
            }

            oc.SaveChanges();

            items = tdFact.Find("MessageProcessed = {0} and ClaimClearingHouseUid = {1} and Filename != {2} and " +
              " (Filename like 'RSP%')",
              false, clearinghouseUid, null);

            items.Sort("Filename", SortDirection.Ascending);
            foreach (TransmissionData report in items)
            {
                if (statusProp != null)
                {
                    statusProp.pStatusMessage = "Processing RSP Reports.";
                    statusProp.pStatusPercentageComplete = 60;
                }
                report.MessageProcessed = ProcessClaimReport(report);
            }

            oc.SaveChanges();

            items = tdFact.Find("MessageProcessed = {0} and ClaimClearingHouseUid = {1} and Filename != {2} " +
                " and Filename like 'XS%'",
              false, clearinghouseUid, null);

            items.Sort("Filename", SortDirection.Ascending);
            foreach (TransmissionData report in items)
            {
                if (statusProp != null)
                {
                    statusProp.pStatusMessage = "Processing 277 Reports.";
                    statusProp.pStatusPercentageComplete = 80;
                }
                // XS rows are parsed only in al_ExternalClaims runs, and only when the row has
                // content and a description other than "Status Update". Every other XS row is
                // marked processed without parsing, so it is not visited again.
                if (string.IsNullOrEmpty(report.DataContent) ||  //ignore empty data content
                    this._transmissionType != ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.al_ExternalClaims ||
                    string.IsNullOrEmpty(report.Description) || report.Description == "Status Update")
                {
                    report.MessageProcessed = true;
                }
                else
                {
                    report.MessageProcessed = ProcessClaimReport(report);
                }
            }

            oc.SaveChanges();

            items = tdFact.Find("MessageProcessed = {0} and ClaimClearingHouseUid = {1} and Filename != {2} " +
                " and Filename like 'CF%'",
              false, clearinghouseUid, null);

            items.Sort("Filename", SortDirection.Ascending);
            foreach (TransmissionData report in items)
            {
                if (statusProp != null)
                {
                    statusProp.pStatusMessage = "Processing CF Reports.";
                    statusProp.pStatusPercentageComplete = 90;
                }
                // Same rule as the XS pass: outside al_ExternalClaims, or with empty content or a
                // status-update description, CF rows are closed without parsing.
                if (string.IsNullOrEmpty(report.DataContent) ||  //ignore empty data content
                    this._transmissionType != ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.al_ExternalClaims ||
                    string.IsNullOrEmpty(report.Description) || report.Description == "Status Update")
                {
                    report.MessageProcessed = true;
                }
                else
                {
                    report.MessageProcessed = ProcessClaimReport(report);
                }
            }

            oc.SaveChanges();

            if (statusProp != null)
            {
                statusProp.pStatusMessage = "Processed Reports.";
                statusProp.pStatusPercentageComplete = 100;
            }
        }


        /// <summary>
        /// Returns the first DebugFiles setting for the clearinghouse that looks like an absolute
        /// drive path, with a trailing backslash added, so "D:\logs" becomes "D:\logs\". Returns
        /// false with an empty path when none qualifies.
        /// </summary>
        protected bool GetWriteDebugFiles(ObjectContext oc, Guid clearinghouseUid, out string debugpath)
        {
            debugpath = "";

            PlugInSettingsFactory psFact = new PlugInSettingsFactory(oc);

            IEntityObjectList<PlugInSettings> psItems = null;

            psItems = psFact.Find("ClaimClearingHouseUid = {0} and Name = {1}", clearinghouseUid, "DebugFiles");

            if (psItems != null && psItems.Count > 0)
            {
                foreach (PlugInSettings psItem in psItems)
                {
                    if (!psItem.IsDBNullValue("Value") && !string.IsNullOrEmpty(psItem.Value) && TestForPath(psItem.Value))
                    {
                        debugpath = psItem.Value;
                        if (debugpath[debugpath.Length - 1] != '\\')
                        {
                            debugpath += @"\";
                        }
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Accepts only drive-letter paths such as "C:\x". UNC paths such as "\\server\share" and
        /// strings shorter than 3 characters fail. Only the second and third characters are tested,
        /// so the first character is not checked to be a letter.
        /// </summary>
        protected bool TestForPath(string test)
        {
            if (test.Length < 3) return false;

            if ((test[1] == ':') && (test[2] == '\\'))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Re-parses the node's OuterXml and writes it indented by 4 spaces. A null node gives "".
        /// </summary>
        public static string XmlToString(XmlNode node)
        {
            if (node == null)
            {
                return "";
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(node.OuterXml);

            StringWriter sw = new StringWriter();
            XmlTextWriter xtw = new XmlTextWriter(sw);
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xmlDoc.WriteTo(xtw);
            string xmlText = sw.ToString();
            return xmlText;
        }

        /// <summary>
        /// For each batch it marks the eClaimFile InProgress. It then repeatedly takes the first
        /// queued TransmissionOutbound row of type "Claim" for the batch, sends its RawMessage and
        /// deletes the row, until none remain or a send fails. If everything succeeded, it sends
        /// the eClaimFile's SourceXML as the final message and stamps TransmissionDate.
        /// </summary>
        protected void UploadFiles(IDBContext dbContext, Guid[] claimBatchUids)
        {
            _dbContext = dbContext;

            Dictionary<Guid, bool> claimBatchUidsSent = new Dictionary<Guid, bool>();

            System.Diagnostics.Stopwatch transmissionWatch = new System.Diagnostics.Stopwatch();
            System.Diagnostics.Stopwatch transmissionOnlyWatch = new System.Diagnostics.Stopwatch();
            System.Diagnostics.Stopwatch dbOnlyWatch = new System.Diagnostics.Stopwatch();


            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.UploadFiles", true))
            {
                foreach (Guid claimBatchUid in claimBatchUids)
                {
                    // Dictionary.Add throws if the same batch Guid appears twice in the input.
                    claimBatchUidsSent.Add(claimBatchUid, false);

                    ClaimBatchFactory claimBatchFactory =
                        new ClaimBatchFactory(objCtx);
                    ClaimBatch batch = claimBatchFactory.FindObject(claimBatchUid);

                    eClaimFileFactory eClaimFileFact = new eClaimFileFactory(objCtx);

                    eClaimFile eFile = eClaimFileFact.FindObject(batch.EClaimFileUid);

                    // This change is made on objCtx and saved only when the final SourceXML send
                    // succeeds, together with TransmissionDate.
                    eFile.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_InProgress;


                    int i = 0;
                    bool success = true;
                    string error = "";
                    string ogDescription = "";
                    bool continueUpload = true;

                    do
                    {
                        // A fresh context for each message, so each deletion is saved on its own
                        // and a later failure does not undo earlier sends.
                        using (ObjectContext backgroundObjCtx = dbContext.GetObjectContext("CorepointXmitter.UpdateFilesForClaim", true))
                        {
                            i += 1;

                            // The counter labels attempts. For example, the third message of an
                            // eClaimFile with ClaimCount 10 in submission 57 is labelled "Claim
                            // Submission 57 - 3 of 10".
                            ogDescription = "Claim Submission " + batch.SubmissionNumber + " - " + i + " of " + eFile.ClaimCount;

                            transmissionWatch.Start();
                            logMessage(String.Format("Transmitting Claim XML for ClaimBatch[{0}] Desc[{1}]", claimBatchUid.ToString(), ogDescription));
                            
                            
                            dbOnlyWatch.Start();
                            TransmissionOutboundFactory factory = new TransmissionOutboundFactory(backgroundObjCtx);
                            TransmissionOutbound transmissionOut = factory.FindFirst("TransmissionType = {0} AND ForeignObjectUid = {1}", "Claim", claimBatchUid, ogDescription);
                            dbOnlyWatch.Stop();
                            
                            
                            // A missing row ends the upload loop. In a do-while, continue jumps to
                            // the loop condition, which is now false.
                            if (transmissionOut == null)
                            {
                                continueUpload = false;
                                continue;
                                //can happen if error of some sort or processing
                            }
                            // An empty RawMessage is not sent. success keeps its previous value,
                            // which is true on the first pass, so the row is deleted as if it had
                            // been sent.
                            if (transmissionOut.RawMessage.Length > 0)
                            {
                                logMessage(String.Format("Transmitting: SendData XML for ClaimBatch[{0}] Desc[{1}]", claimBatchUid.ToString(), ogDescription));
                                transmissionOnlyWatch.Start();
                                success = SendData(dbContext, batch.ClaimClearingHouseUid, transmissionOut.RawMessage, ref error);
                                transmissionOnlyWatch.Stop();
                                logMessage(String.Format("Transmitted: SendData XML for ClaimBatch[{0}] Desc[{1}]", claimBatchUid.ToString(), ogDescription));
                            }
                            WriteDebugOutboundFile(transmissionOut, _debugFiles);
                            if (success)
                            {
                                transmissionOut.Delete();
                                backgroundObjCtx.SaveChanges();

                                if (statusProp != null)
                                {
                                    // Dividing by ClaimCount + 1 leaves room for the final
                                    // SourceXML send. Message 3 of 9 claims gives 3/10*100 = 30
                                    // percent.
                                    statusProp.pStatusPercentageComplete =
                                        Convert.ToInt16(((decimal)i / (decimal)(eFile.ClaimCount + 1)) * 100);
                                    if (IsExporting)
                                    {
                                        statusProp.pStatusMessage = "Exporting: " + ogDescription;
                                    }
                                    else
                                    {
                                        statusProp.pStatusMessage = "Transmitting: " + ogDescription;
                                    }
                                }

                            }
                            else
                            {
                                transmissionOut.Delete();//dont send it again

                                if (statusProp != null)
                                {
                                    statusProp.pStatusPercentageComplete = 100;
                                    // Only the first non-empty line of the error is shown. An
                                    // error with no text shows "Exception occurred.".
                                    string[] errorLines = error.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                                    statusProp.pStatusMessage = "Transmitting Error: " + (errorLines.Length != 0 ? errorLines[0] : "Exception occurred.");

                                    logMessage(String.Format("Transmitting Claim XML for ClaimBatch[{0}] Error[{1}]", claimBatchUid.ToString(), error));
                                    // Raising bCancel stops the later download-for-export steps of
                                    // the run, but the outer loop still tries the next batch in
                                    // the list. CP_setBatchProcessError then flags the failed
                                    // batch with status -1 and Queued_Rejected, and only when
                                    // statusProp exists.
                                    statusProp.bCancel = true;
                                    statusProp.bError = true;

                                    Neo.Database.DbObjectContextCommand cmd = new Neo.Database.DbObjectContextCommand("CP_setBatchProcessError");
                                    cmd.AddParameter("@ClaimBatchUid", claimBatchUid);
                                    cmd.AddParameter("@batchProcessStatus", -1);
                                    cmd.AddParameter("@superbillStatusUid", SystemGuid.ListSuperbillStatus_Queued_Rejected);
                                    backgroundObjCtx.ExecuteNonQuery(cmd);
                                }
                            }

                            transmissionWatch.Stop();
                            logMessage(string.Format("Transmitting Claim XML for ClaimBatch[{0}] Desc[{1}] Elapsed[{2}]", claimBatchUid.ToString(), ogDescription, transmissionWatch.Elapsed.ToString()));
                            
                            transmissionWatch.Reset();

                        }

                    } while (continueUpload && success);

                    // The eClaimFile's SourceXML goes last, and only when every queued row went
                    // through.
                    if (success)
                    {
                        success = SendData(dbContext, batch.ClaimClearingHouseUid, eFile.SourceXML, ref error);

                        if (!success && statusProp != null)
                        {
                            statusProp.bError = true;
                            statusProp.pStatusMessage = "Transmitting Error: " + error;
                        }
                        else if (statusProp != null)
                        {
                            ogDescription = "Claim Submission " + batch.SubmissionNumber + " - Completing.";
                            statusProp.pStatusPercentageComplete = 100;
                            if (IsExporting)
                            {
                                statusProp.pStatusMessage = "Exported: " + ogDescription;
                            }
                            else
                            {
                                statusProp.pStatusMessage = "Transmitted: " + ogDescription;
                            }
                        }

                        if (success)
                        {
                            eFile.TransmissionDate = DateTime.UtcNow;
                            objCtx.SaveChanges();
                        }
                    }

                    // Logged for every batch, even when error is empty.
                    logMessage(error + " for ClaimBatchUid=" + claimBatchUid.ToString());
                    logMessage(String.Format("Transmitted Claim XML for ClaimBatch[{0}] TotalTransmitElapsed[{2}]", claimBatchUid.ToString(), ogDescription, transmissionOnlyWatch.Elapsed.ToString()));
                    logMessage(String.Format("Transmitted Claim XML for ClaimBatch[{0}] TotalDBElapsed[{2}]", claimBatchUid.ToString(), ogDescription, dbOnlyWatch.Elapsed.ToString()));
                    transmissionOnlyWatch.Reset();
                    dbOnlyWatch.Reset();
                }
            }
        }


        /// <summary>
        /// The status is looked up by name rather than by a fixed Guid. The result is cached in a
        /// static field for all instances once it is found.
        /// </summary>
        protected System.Guid GetFiledStatus(ObjectContext oc)
        {
            if (_filedStatus == System.Guid.Empty)
            {
                ListSuperbillStatus item = new ListSuperbillStatusFactory(oc).FindFirst("Name = {0} and Inactive = 0", "Filed");
                if (item != null)
                {
                    _filedStatus = (item).SuperbillStatusUid;
                }
            }
            return _filedStatus;
        }
        /// <summary>
        /// Reads the rows returned by EC_transferFiles_getFilesToSend for the batch. Only the last
        /// row's Data is kept, decoded as ASCII, so bytes above 127 become '?'. No rows gives "".
        /// Each row read also raises progress to the upload ceiling computed from multFact.
        /// </summary>
        protected string GetOutboundFileData(Guid claimBatchUid)
        {
            using (SqlConnection conn = new SqlConnection(XmitterConnectionString))
            {
                conn.Open();

                SqlCommand cmd2 = conn.CreateCommand();
                cmd2.Parameters.Clear();
                cmd2.CommandText = "EC_transferFiles_getFilesToSend";
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.Parameters.Add("@ClaimBatchUid", SqlDbType.UniqueIdentifier).Value = claimBatchUid; //need to send it in as a GUID

                SqlDataReader rdr = cmd2.ExecuteReader();
                cmd2.Parameters.Clear();

                byte[] btData = new byte[0];
                Int32 submissionNumber = -1;

                while (rdr.Read())
                {
                    btData = (byte[])rdr[rdr.GetOrdinal("Data")];
                    submissionNumber = Int32.Parse(rdr["SubmissionNumber"].ToString());

                    if (statusProp != null)
                    {
                        if (statusProp.pStatusPercentageComplete <= (multFact * 80 + 10))
                        {
                            statusProp.pStatusPercentageComplete = (int)(multFact * 80 + 10);
                        }
                    }
                }
                string xmlString = "";
                if (btData.Length > 0)
                {
                    xmlString = Encoding.ASCII.GetString(btData);
                }

                return xmlString;
            }
        }

        /// <summary>
        /// Inserts a downloaded file row through EC_downloadedFiles_insert. The procedure returns
        /// the new file Guid in an output parameter. Its return value decides parsing: 0 gives
        /// false and anything else true. The name is cut to its file part first, and the
        /// varchar(50) parameter size truncates longer names to 50 characters. The parameters are
        /// cleared afterwards so the command can be reused.
        /// </summary>
        protected bool storeFile(
            SqlCommand cmd,
            Guid parentFileGUID,
            String fileType,
            String fileName,
            long Crc,
            byte[] fileImage,
            Guid fileTransferSessionGUID,
            ref Guid downloadedFileGUID)
        {
            fileName = System.IO.Path.GetFileName(fileName);
            logMessage("Storing File: " + fileName + "\tCrc=" + Crc.ToString() + "\tGUID=" + downloadedFileGUID.ToString() + "\tparentGUID=" + parentFileGUID.ToString());


            cmd.CommandText = "EC_downloadedFiles_insert";
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("@fileTransferSessionGUID", System.Data.SqlDbType.UniqueIdentifier).Value =
                fileTransferSessionGUID;
            cmd.Parameters.Add("@creator", System.Data.SqlDbType.VarChar, 50).Value =
                "ImportingFiles";
            cmd.Parameters.Add("@type", System.Data.SqlDbType.VarChar, 20).Value =
                fileType;
            cmd.Parameters.Add("@fileImage", System.Data.SqlDbType.Image, fileImage.Length).Value =
                fileImage;
            cmd.Parameters.Add("@parentFileGUID", System.Data.SqlDbType.UniqueIdentifier).Value =
                parentFileGUID == Guid.Empty ? (object)DBNull.Value : parentFileGUID;
            cmd.Parameters.Add("@name", System.Data.SqlDbType.VarChar, 50).Value =
                fileName;
            cmd.Parameters.Add("@Crc", System.Data.SqlDbType.BigInt).Value =
                Crc;
            cmd.Parameters.Add("@downloadedFileGUID", System.Data.SqlDbType.UniqueIdentifier).Direction =
                ParameterDirection.Output;
            cmd.Parameters.Add("RETURN_VALUE", System.Data.SqlDbType.Int).Direction =
                ParameterDirection.ReturnValue;

            cmd.ExecuteNonQuery();

            downloadedFileGUID = new Guid(cmd.Parameters["@downloadedFileGUID"].Value.ToString());

            bool parseClaimStatus;
            if ((int)cmd.Parameters["RETURN_VALUE"].Value == 0)
            {
                parseClaimStatus = false;
            }
            else
            {
                parseClaimStatus = true;
            }

            cmd.Parameters.Clear();

            return parseClaimStatus;
        }

        /// <summary>
        /// Writes only when the shared logger has debug enabled, so these messages cost nothing
        /// otherwise.
        /// </summary>
        static void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }

        #region functions which use the webservice

        /// <summary>
        /// Picks the credential source in this order: a settings object with a ClientID or a
        /// configuration Guid; the data-exchange mailbox; the registration mailbox; otherwise the
        /// clearinghouse plug-in settings. The first one that applies decides, and if it fails to
        /// load, nothing is sent.
        /// </summary>
        public bool SendData(IDBContext dbContext, System.Guid claimsClearinghouseUid, string data, ref string error)
        {
            _dbContext = dbContext;
            error = "";

            if (_corepointTransmissionSettings != null && (!string.IsNullOrEmpty(_corepointTransmissionSettings.ClientID) || _corepointTransmissionSettings.TransmissionConfigurationUid != Guid.Empty))
            {
                if (!GetTransmissionConfigFromObject(_corepointTransmissionSettings, ref error))
                {
                    logMessage("Transmission settings are not valid");
                    return false;
                }
            }
            else if (_transmissionType == ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.cd_ClientDataExchange)
            {
                if (!GetDataExchangeTransmissionConfig(dbContext, ref error))
                {
                    logMessage("Unable to load transmission configuration for Client Data Exchange");
                    return false;
                }
            }
            else if (_transmissionType == ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.cd_RegistrationRequest)
            {
                if (!GetRegistrationRequestTransmissionConfig(dbContext, ref error))
                {
                    logMessage("Unable to load transmission configuration for Corepoint Registration Request");
                    return false;
                }
            }
            else
            {
                if (!GetTransmissionConfig(dbContext, claimsClearinghouseUid, ref error))
                {
                    return false;
                }
            }

            bool success = SendToMailbox(data, ref error);
            // A failed send without a specific message still returns a readable error.
            if (!success && string.IsNullOrEmpty(error))
                error = "Transmission to Dralano failed";
            return success;
        }

        /// <summary>
        /// Download with retries and the normal peek and confirm loop.
        /// </summary>
        public bool DownloadData(IDBContext dbContext, System.Guid claimClearinghouseUid, ref string error)
        {
            _dbContext = dbContext;
            return DownloadData(dbContext, claimClearinghouseUid, ref error, true, false);
        }

        /// <summary>
        /// Download without retries, using the normal peek loop, which drains the mailbox once.
        /// </summary>
        public bool DownloadDataNoRetries(IDBContext dbContext, System.Guid claimClearinghouseUid, ref string error)
        {
            _dbContext = dbContext;
            return DownloadData(dbContext, claimClearinghouseUid, ref error, false, false);
        }

        /// <summary>
        /// Download without retries using ConfirmLastPeekNext, which confirms and peeks in one
        /// call. DownloadMessages uses this while exporting.
        /// </summary>
        public bool DownloadDataNoRetriesFast(IDBContext dbContext, System.Guid claimClearinghouseUid, ref string error)
        {
            _dbContext = dbContext;
            return DownloadData(dbContext, claimClearinghouseUid, ref error, false, true);
        }

        /// <summary>
        /// With a settings object that has no ClientID, it returns true without contacting the
        /// mailbox. Otherwise it loads credentials, drains messages into TransmissionData and then
        /// processes every unprocessed Claims row for the clearinghouse, not only the new ones. It
        /// returns true once the steps finish. Exceptions from the peek loops propagate to the
        /// caller.
        /// </summary>
        protected bool DownloadData(IDBContext dbContext, System.Guid claimClearinghouseUid, ref string error, bool allowRetries, bool useFastDownload)
        {
            _dbContext = dbContext;
            _allowRetries = allowRetries;
            error = "";

            if (_corepointTransmissionSettings != null)
            {
                if (string.IsNullOrEmpty(_corepointTransmissionSettings.ClientID))
                {
                    //Claim Submission not configured to download
                    return true;
                }

                if (!GetTransmissionConfigFromObject(_corepointTransmissionSettings, ref error))
                {
                    logMessage("Transmission settings are not valid");
                    return false;
                }
            }
            else if (_transmissionType == ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.cd_ClientDataExchange)
            {
                if (!GetDataExchangeTransmissionConfig(dbContext, ref error))
                {
                    return false;
                }
            }
            else
            {
                if (!GetTransmissionConfig(dbContext, claimClearinghouseUid, ref error))
                {
                    return false;
                }
            }

            // Now we leverage the _allowRetries to simply do a confirm_last_peek on the files once success.
            if (useFastDownload)
            {
                GetMessagesFromMailboxFast(dbContext, _downloadLoopCountMax, claimClearinghouseUid);
            }
            else
            {
                GetMessagesFromMailbox(dbContext, _downloadLoopCountMax, claimClearinghouseUid);
            }

            ProcessStatusMessages(dbContext, claimClearinghouseUid);

            return true;
        }


        /// <summary>
        /// Peeks one message from the outbound connection, saves it through ParseAndSaveMessage,
        /// then confirms it. It returns the decoded text, or "" when the mailbox is empty.
        /// ConfirmLast is called only after the save returns, so a save that throws leaves the
        /// message unconfirmed.
        /// </summary>
        private string GetIndividualMessageFromMailbox(cyviRix.Framework.Interfaces.IDBContext dbContext, bool writeDebugFiles, Guid claimClearinghouseUid, string debugpath)
        {
            bool mailboxCreated = false;
            _dbContext = dbContext;

            string messageReceived = "";
            PartnerService ps = new PartnerService();
            ps.Url = _dralanoURL;
            ps.Proxy = PRMWebProxy.GetConfigWebProxy();

            EDI837Xmitter.Properties.Settings settings = new EDI837Xmitter.Properties.Settings();
            String messageReceived_original = null;
            string messageReceivedID = null;

            // The loop repeats only when an error catch sets bResult, retries remain and
            // _allowRetries is on. Example: with 4 and repeated WebExceptions, the counter goes 3,
            // 2, 1 with a wait after each failure, and the fourth failure reaches 0 and rethrows.
            int retryCounter = downloadLoopCountMax;
            bool bResult = false;
            do
            {
                try
                {
                    bResult = false;
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();

                    messageReceivedID = ps.Peek(
                        _clientID, //clientID stands for DralanoVault's RoutingID column but we call it an AKA for the object
                        _machineID, //a client may have multiple "machines" or virtual machines for different workflows, TEST and PROD is the most common
                        _outboundConnID,
                        _username,
                        _password,
                        out messageReceived_original);

                    stopWatch.Stop();
                    string logInfoMessage = String.Format("Total time for peek/confirm web service call: {0} milliseconds", stopWatch.ElapsedMilliseconds);
                    logger.Info(logInfoMessage);

                    // An empty ID means the mailbox has nothing waiting. bResult is false, so the
                    // loop ends and "" is returned.
                    if (messageReceivedID.Length > 0)
                    {
                        System.Console.WriteLine("peeked message ID = " + messageReceivedID);
                        System.Console.WriteLine("peeked message = " + new ASCIIEncoding().GetString(Convert.FromBase64String(messageReceived_original)));

                        Log("Calling ParseAndSaveMessage", false);

                        stopWatch = new Stopwatch();
                        stopWatch.Start();
                        // The payload arrives base64-encoded and is decoded as ASCII text before
                        // parsing.
                        ParseAndSaveMessage(dbContext, new ASCIIEncoding().GetString(Convert.FromBase64String(messageReceived_original)), writeDebugFiles, claimClearinghouseUid, debugpath);

                        stopWatch.Stop();
                        logInfoMessage = String.Format("Total time for pParseAndSaveMessage: {0} milliseconds", stopWatch.ElapsedMilliseconds);
                        logger.Info(logInfoMessage);
                        Log("Returned from ParseAndSaveMessage", false);

                        stopWatch = new Stopwatch();
                        stopWatch.Start();
                        ps.ConfirmLast(_clientID, _machineID, _outboundConnID, _username, _password, messageReceivedID, "PartnerServiceClient");

                        stopWatch.Stop();
                        logInfoMessage = String.Format("Total time for ConfirmLast: {0} milliseconds", stopWatch.ElapsedMilliseconds);
                        logger.Info(logInfoMessage);
                        // Success ends the retry loop.
                        retryCounter = 0;

                        messageReceived = new ASCIIEncoding().GetString(Convert.FromBase64String(messageReceived_original));
                    }
                }
                catch (System.Web.Services.Protocols.SoapException e)
                {
                    System.Console.WriteLine("SoapException: " + e.Message);
                    Log("SoapException: " + e.Message, true);
                    retryCounter--;

                    // Access Denied tries to create the mailbox, once per call at most. When
                    // creation succeeds, retries that are on get back the attempt just used.
                    // Retries that are off are switched on with one attempt left, and
                    // _allowRetries then stays on for later calls on this object.
                    if (e != null && !string.IsNullOrEmpty(e.Message) && e.Message.Contains("Access Denied"))
                    {
                        bool created = CheckAndCreateMailbox();
                        if (created && !mailboxCreated)
                        {
                            mailboxCreated = true;

                            if (_allowRetries)
                            {
                                retryCounter++;
                            }
                            else
                            {
                                _allowRetries = true;
                                retryCounter = 1;
                            }
                        }
                    }
                    else
                    {
                        if (_allowRetries && retryCounter > 0)
                        {
                            // get setting from Corepoint Constants everytime because
                            // this will allow the admin from the web to change the 
                            // error sleep on demand without recycling the services folder
                            _errorWaitSecs = GeneralUtil.GetConstantValue<int>(dbContext, "CorepointXmitter.errorWaitSecs", _errorWaitSecs, true);
                            System.Console.WriteLine("Retrying again in " + _errorWaitSecs.ToString() + " seconds.");
                            if (_errorWaitSecs > 0)
                            {
                                Thread.Sleep(_errorWaitSecs * 1000);
                            }
                        }

                        bResult = true;

                        // The SOAP error escapes only when retries are off or used up.
                        if (!_allowRetries || retryCounter <= 0)
                        {
                            throw;
                        }
                    }
                }
                catch (System.Net.WebException e)
                {
                    System.Console.WriteLine("WebException: " + e.Message);
                    Log("WebException: " + e.Message, true);
                    retryCounter--;
                    if (_allowRetries && retryCounter > 0)
                    {
                        // get setting from Corepoint Constants everytime because
                        // this will allow the admin from the web to change the 
                        // error sleep on demand without recycling the services folder
                        _errorWaitSecs = GeneralUtil.GetConstantValue<int>(dbContext, "CorepointXmitter.errorWaitSecs", _errorWaitSecs, false);
                        System.Console.WriteLine("Retrying again in " + _errorWaitSecs.ToString() + " seconds.");
                        if (_errorWaitSecs > 0)
                        {
                            Thread.Sleep(_errorWaitSecs * 1000);
                        }
                    }

                    bResult = true;

                    // Same budget rule as for SOAP errors, but without mailbox creation.
                    if (!_allowRetries || retryCounter <= 0)
                    {
                        throw;
                    }
                }
                catch (Exception e)
                {
                    string exceptionMessage = "Exception in GetIndividualMessageFromMailbox. messageReceivedId="
                    + messageReceivedID
                    + ", messageReceived="
                    + messageReceived_original
                    + ".\nOriginal exception message="
                    + e.Message;
                    System.Console.WriteLine(exceptionMessage);
                    System.Console.WriteLine("Corepoint _clientID=" + _clientID
                    + ", _machineID=" + _machineID
                    + ", _outboundConnID=" + _outboundConnID);

                    Log(exceptionMessage, true);
                    Log("Corepoint _clientID=" + _clientID
                    + ", _machineID=" + _machineID
                    + ", _outboundConnID=" + _outboundConnID, true);

                    throw e;
                }

            } while (bResult && retryCounter > 0 && _allowRetries);

            Log("Exiting GetIndividualMessageFromMailbox", false);
            return messageReceived;
        }


        /// <summary>
        /// connects to the remote service and gets the messages currently queued in
        /// specified mailbox.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="maxRetries"></param>
        /// <returns></returns>
        private int GetMessagesFromMailbox(IDBContext dbContext, int maxRetries, Guid claimClearinghouseUid)
        {
            _dbContext = dbContext;

            string debugpath = _debugFiles;
            bool writeDebugFiles = !String.IsNullOrEmpty(debugpath);
            // Debug writing is dropped when the folder does not exist.
            if (writeDebugFiles && !System.IO.Directory.Exists(debugpath))
                writeDebugFiles = false;
            return GetMessagesFromMailbox(dbContext, maxRetries, claimClearinghouseUid, writeDebugFiles, null);
        }

        /// <summary>
        /// Runs maxRetries rounds. Each round drains the mailbox until a peek comes back empty,
        /// then waits the error-wait time. Example: maxRetries 4, retries on, wait 5 s gives four
        /// drains and about 20 s of sleep. With retries off it drains once and stops. It returns
        /// the total number of messages taken.
        /// </summary>
        private int GetMessagesFromMailbox(IDBContext dbContext, int maxRetries, Guid claimClearinghouseUid, bool writeDebugFiles, String debugpath)
        {
            _dbContext = dbContext;

            Log("GetMessagesFromMailbox", false);
            int countOfMessages = 0;
            string message = "";
            int loopCounter = 0;

            while (loopCounter < maxRetries)
            {
                do
                {
                    Log("Calling GetIndividualMessageFromMailbox", false);
                    message = GetIndividualMessageFromMailbox(dbContext, writeDebugFiles, claimClearinghouseUid, debugpath);
                    Log("Returned from GetIndividualMessageFromMailbox", false);

                    if (!string.IsNullOrEmpty(message))
                    {
                        countOfMessages++;
                    }

                } while (!string.IsNullOrEmpty(message));

                // With retries on, this wait also follows the last round.
                if (loopCounter < maxRetries && _allowRetries)
                {
                    _errorWaitSecs = GeneralUtil.GetConstantValue<int>(dbContext, "CorepointXmitter.errorWaitSecs", _errorWaitSecs, false);
                    System.Console.WriteLine("ClaimClearinghouseUid=" + claimClearinghouseUid);
                    System.Console.WriteLine("Mailbox locked or empty.  Waiting to retry in " + _errorWaitSecs + " seconds for loop count " + (loopCounter + 1).ToString() + " of " + maxRetries.ToString() + ".");
                    if (_errorWaitSecs > 0)
                    {
                        Thread.Sleep(_errorWaitSecs * 1000);
                    }
                }
                if (!_allowRetries)
                {
                    break;
                }

                loopCounter++;
            }
            Log("Returning from GetMessagesFromMailbox", false);

            return countOfMessages;
        }

        /// <summary>
        /// Same debug-folder check as GetMessagesFromMailbox, then the fast loop.
        /// </summary>
        private int GetMessagesFromMailboxFast(IDBContext dbContext, int maxRetries, Guid claimClearinghouseUid)
        {
            _dbContext = dbContext;

            string debugpath = _debugFiles;
            bool writeDebugFiles = !String.IsNullOrEmpty(debugpath);
            if (writeDebugFiles && !System.IO.Directory.Exists(debugpath))
                writeDebugFiles = false;
            return GetMessagesFromMailboxFast(dbContext, maxRetries, claimClearinghouseUid, writeDebugFiles, null);
        }

        /// <summary>
        /// Peeks once, then for each message saves it and calls ConfirmLastPeekNext, which confirms
        /// it and returns the next message in the same call. This repeats until the ID comes back
        /// empty or the fetch limit is reached. At the limit it confirms with ConfirmLast and
        /// stops, so FetchLimit 50 handles 50 messages. There is no retry: every service error is
        /// logged and rethrown.
        /// </summary>
        private int GetMessagesFromMailboxFast(IDBContext dbContext, int maxRetries, Guid claimClearinghouseUid, bool writeDebugFiles, String debugpath)
        {
            _dbContext = dbContext;

            PartnerService ps = new PartnerService();
            ps.Url = _dralanoURL;

            EDI837Xmitter.Properties.Settings settings = new EDI837Xmitter.Properties.Settings();
            String messageReceived_original = null;
            string messageReceivedID = null;

            int countOfMessages = 0;
            try
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                messageReceivedID = ps.Peek(
                    _clientID, //clientID stands for DralanoVault's RoutingID column but we call it an AKA for the object
                    _machineID, //a client may have multiple "machines" or virtual machines for different workflows, TEST and PROD is the most common
                    _outboundConnID,
                    _username,
                    _password,
                    out messageReceived_original);

                stopWatch.Stop();
                string logInfoMessage = String.Format("Total time for Peek web service call: {0} milliseconds", stopWatch.ElapsedMilliseconds);
                logger.Info(logInfoMessage);

                while (messageReceivedID.Length > 0)
                {
                    countOfMessages++;

                    // The service can report Access Denied as the message ID. It is turned into a
                    // SoapException so the catch below tries to create the mailbox before
                    // rethrowing.
                    if (messageReceivedID == "Access Denied")
                    {
                        throw new System.Web.Services.Protocols.SoapException("Access Denied", new System.Xml.XmlQualifiedName("Access Denied"));
                    }

                    System.Console.WriteLine("peeked message ID = " + messageReceivedID);

                    // A message with no body is counted and confirmed but not saved.
                    if (messageReceived_original != null)
                    {
                        System.Console.WriteLine("peeked message = " + new ASCIIEncoding().GetString(Convert.FromBase64String(messageReceived_original)));
                    }
                    else
                    {
                        System.Console.WriteLine("peeked message = null");
                    }

                    stopWatch.Reset();
                    stopWatch.Start();

                    Log("Calling ParseAndSaveMessage", false);

                    if (messageReceived_original != null)
                    {
                        ParseAndSaveMessage(dbContext, new ASCIIEncoding().GetString(Convert.FromBase64String(messageReceived_original)), writeDebugFiles, claimClearinghouseUid, debugpath);
                    }

                    Log("Returned from ParseAndSaveMessage", false);
                    stopWatch.Stop();
                    logInfoMessage = String.Format("Total time for ParseAndSaveMessage: {0} milliseconds", stopWatch.ElapsedMilliseconds);
                    logger.Info(logInfoMessage);

                    if (!IsFetchLimitExceeded(countOfMessages))
                    {
                        stopWatch.Reset();
                        stopWatch.Start();
                        messageReceivedID = ps.ConfirmLastPeekNext(_clientID, _machineID, _outboundConnID, _username, _password, messageReceivedID, "PartnerServiceClient", out messageReceived_original);
                        stopWatch.Stop();
                        logInfoMessage = String.Format("Total time for ConfirmLastPeekNext web service call: {0} milliseconds", stopWatch.ElapsedMilliseconds);
                        logger.Info(logInfoMessage);
                    }
                    else
                    {
                        stopWatch.Reset();
                        stopWatch.Start();
                        ps.ConfirmLast(_clientID, _machineID, _outboundConnID, _username, _password, messageReceivedID, "PartnerServiceClient");

                        stopWatch.Stop();
                        logInfoMessage = String.Format("Total time for ConfirmLast web service call: {0} milliseconds", stopWatch.ElapsedMilliseconds);
                        logger.Info(logInfoMessage);
                        break;
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // Mailbox creation is attempted, but the exception is rethrown anyway, so the
                // caller sees the failure.
                if (e != null && !string.IsNullOrEmpty(e.Message) && e.Message.Contains("Access Denied"))
                {
                    CheckAndCreateMailbox();
                }
                System.Console.WriteLine("SoapException: " + e.Message);
                System.Console.WriteLine("Retrying again in 20 seconds.");
                Log("SoapException: " + e.Message, true);

                throw e;
            }
            catch (System.Net.WebException e)
            {
                System.Console.WriteLine("WebException: " + e.Message);
                System.Console.WriteLine("Retrying again in 20 seconds.");
                Log("WebException: " + e.Message, true);

                throw e;
            }
            catch (Exception e)
            {
                string exceptionMessage = "Exception in GetIndividualMessageFromMailbox. messageReceivedId="
                        + messageReceivedID
                        + ", messageReceived="
                        + messageReceived_original
                        + ".\nOriginal exception message="
                        + e.Message;
                System.Console.WriteLine(exceptionMessage);
                System.Console.WriteLine("Corepoint _clientID=" + _clientID
                + ", _machineID=" + _machineID
                + ", _outboundConnID=" + _outboundConnID);

                Log(exceptionMessage, true);
                Log("Corepoint _clientID=" + _clientID
                + ", _machineID=" + _machineID
                + ", _outboundConnID=" + _outboundConnID, true);

                throw e;
            }

            Log("Exiting GetIndividualMessageFromMailboxFast", false);

            return countOfMessages;
        }

        /// <summary>
        /// Looks the configuration up by the current credentials instead of by Guid.
        /// </summary>
        protected virtual bool CheckAndCreateMailbox()
        {
            return CheckAndCreateMailbox(System.Guid.Empty);
        }

        /// <summary>
        /// Creates the mailbox through CorepointUtil.SyncCreateMailbox and reloads credentials into
        /// the fields. Returns false for the registration mailbox, when no configuration matches,
        /// when no registration URL applies, or when the attempt counter has reached the limit.
        /// Example with limit 5: a counter at 4 becomes 5 and creation runs; the next call sees 5
        /// and returns false.
        /// </summary>
        protected virtual bool CheckAndCreateMailbox(Guid transConfigUid)
        {
            if (this._clientID == "Registration")
            {
                return false;
            }

            using (ObjectContext objCtx = _dbContext.GetObjectContext("CorepointXmitter.CheckAndCreateMailbox", true))
            {
                MAX_MAILBOX_CREATE_ATTEMPTS = GeneralUtil.GetConstantValue<int>(_dbContext, "XmissionCorepoint.MAX_MAILBOX_CREATE_ATTEMPTS", 5, false);

                TransmissionConfiguration tc = null;
                if (transConfigUid != Guid.Empty)
                {
                    tc = new TransmissionConfigurationFactory(objCtx).FindObject(transConfigUid);
                }
                else
                {
                    // Matching needs all four credential fields to equal the current ones.
                    tc = new TransmissionConfigurationFactory(objCtx).FindFirst(
                "CorepointClientID = {0} and CorepointMachineID = {1} and CorepointUsername = {2} and CorepointPassword = {3}", _clientID, _machineID, _username, _password);
                }

                if (tc == null)
                {
                    return false;
                }

                if (!tc.TestMode && string.IsNullOrEmpty(tc.RegistrationURL))
                {
                    //Production Mode with no Production Registration URL
                    return false;
                }

                if (tc.TestMode && string.IsNullOrEmpty(tc.RegistrationURL) && string.IsNullOrEmpty(tc.TestRegistrationURL))
                {
                    //Test Mode with no Production or Test Registration URL
                    return false;
                }

                ListProductParameterFactory parameterFactory = new ListProductParameterFactory(objCtx);
                ListProductParameter parameter = parameterFactory.FindFirst("ParameterName = {0} and GuidValue = {1}", "CreateCorepointMailboxAttempt", tc.TransmissionConfigurationUid);

                if (parameter == null)
                {
                    parameter = parameterFactory.CreateObject();
                    parameter.ParameterName = "CreateCorepointMailboxAttempt";
                    parameter.GuidValue = tc.TransmissionConfigurationUid;
                    parameter.IntegerValue = 1;
                }
                else
                {
                    if (parameter.IntegerValue >= MAX_MAILBOX_CREATE_ATTEMPTS)
                    {
                        return false;
                    }

                    // A missing count is treated as 0, so it becomes 1.
                    if (!parameter.IntegerValueNull.HasValue)
                    {
                        parameter.IntegerValue = 0;
                    }

                    parameter.IntegerValue = parameter.IntegerValue + 1;
                }
                // The attempt is saved before the creation call, so a creation that throws still
                // uses up an attempt.
                objCtx.SaveChanges();

                CorepointUtil.SyncCreateMailbox(_dbContext, objCtx, tc);
                // Re-reads the row so the credentials copied below match the database after the
                // creation call.
                tc.Reload();
                _clientID = tc.CorepointClientID;
                _machineID = tc.CorepointMachineID;
                _outboundConnID = tc.CorepointOutboundConnectionID;
                _inboundConnID = tc.CorepointInboundConnectionID;
                _username = tc.CorepointUsername;
                _password = tc.CorepointPassword;
                return true;
            }
        }

        /// <summary>
        /// Enqueues one message and returns the service's result string. error is written only on
        /// failure. A message starting with "&lt;RegisterDataExchange&gt;" uses the fixed
        /// registration mailbox and a registration URL. Other messages use the credentials in tc. A
        /// timeout of 0 becomes 120000 ms.
        /// </summary>
        protected virtual string SendToWebServiceSync(TransmissionConfiguration tc, string msgXml, ref string error, int timeout)
        {
            bool success = false;
            string result = "";
            System.String errorMessage = "";

            bool registration = false;
            bool mailboxCreated = false;

            if (timeout == 0)
            {
                timeout = 120000;  //This is for IB 
            }

            if (msgXml.StartsWith("<RegisterDataExchange>"))
            {
                registration = true;
                _clientID = "Registration";
                _machineID = "DataExchange";

                //We need to make the queues/connections on the fly
                _inboundConnID = "IB";
                _outboundConnID = "OB";

                _username = "DralanoUser";
                _password = "<registration-mailbox-password>";
            }
            else
            {
                _clientID = tc.CorepointClientID;
                _machineID = tc.CorepointMachineID;
                _inboundConnID = tc.CorepointInboundConnectionID;
                _outboundConnID = tc.CorepointOutboundConnectionID;
                _username = tc.CorepointUsername;
                _password = tc.CorepointPassword;
            }

            try
            {
                //if timeout = 0 then none set to a default,
                //bc otherwise ocasionally encounter issue where upload/transmitClaimBatch times out
                PartnerService ps = new PartnerService();
                ps.Timeout = timeout;

                // URL order in production: sync URL, vault URL, then the production constant. In
                // test: test sync URL, test vault URL, sync URL, vault URL, then the development
                // constant.
                if (!tc.TestMode)
                {
                    if (!string.IsNullOrEmpty(tc.DralanoVaultSyncURL))
                    {
                        ps.Url = tc.DralanoVaultSyncURL;
                    }
                    else if (!string.IsNullOrEmpty(tc.DralanoVaultURL))
                    {
                        ps.Url = tc.DralanoVaultURL;
                    }
                    else
                    {
                        ps.Url = CorepointTransmissionSettings.PRODUCTION_DRALANO_VAULT_URL;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(tc.TestDralanoVaultSyncURL))
                    {
                        ps.Url = tc.TestDralanoVaultSyncURL;
                    }
                    else if (!string.IsNullOrEmpty(tc.TestDralanoVaultURL))
                    {
                        ps.Url = tc.TestDralanoVaultURL;
                    }
                    else if (!string.IsNullOrEmpty(tc.DralanoVaultSyncURL))
                    {
                        ps.Url = tc.DralanoVaultSyncURL;
                    }
                    else if (!string.IsNullOrEmpty(tc.DralanoVaultURL))
                    {
                        ps.Url = tc.DralanoVaultURL;
                    }
                    else
                    {
                        ps.Url = CorepointTransmissionSettings.DEVELOPMENT_DRALANO_VAULT_URL;
                    }
                }

                // Registration messages switch to a registration URL when one is configured. In
                // production with no RegistrationURL, the vault URL chosen above is kept.
                if (registration)
                {
                    if (tc.TestMode)
                    {
                        if (!string.IsNullOrEmpty(tc.TestRegistrationURL))
                        {
                            ps.Url = tc.TestRegistrationURL;
                        }
                        else if (!string.IsNullOrEmpty(tc.RegistrationURL))
                        {
                            ps.Url = tc.RegistrationURL;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(tc.RegistrationURL))
                        {
                            ps.Url = tc.RegistrationURL;
                        }
                    }
                }

                // ASCII encoding turns any non-ASCII character into '?' before the base64 step.
                String base64 = System.Convert.ToBase64String(new ASCIIEncoding().GetBytes(msgXml));

                // Two attempts at most. Two WebExceptions in a row give two attempts with one wait
                // between them. Afterwards the result stays "" and error carries the last message.
                // With _allowRetries off, one attempt is made.
                int retryCounter = 2;

                do
                {
                    try
                    {
                        EDI837Xmitter.Properties.Settings settings = new EDI837Xmitter.Properties.Settings();
                        result = ps.Enqueue(
                            _clientID, //clientID stands for DralanoVault's RoutingID column but we call it an AKA for the object
                            _machineID, //a client may have multiple "machines" or virtual machines for different workflows, TEST and PROD is the most common
                            _inboundConnID,
                            _username,
                            _password,
                            "PartnerServiceClient",
                            DateTime.UtcNow,
                            base64);
                        retryCounter = 0;
                        success = true;
                    }
                    catch (System.Web.Services.Protocols.SoapException e)
                    {
                        System.Console.WriteLine("SoapException: " + e.Message);
                        errorMessage = "SoapException: " + e.Message;
                        retryCounter--;

                        // The first Access Denied drops the counter to 1, and a successful
                        // creation lifts it back to 2, so two more attempts follow. A later Access
                        // Denied may try creation again but does not restore the counter.
                        if (e != null && !string.IsNullOrEmpty(e.Message) && e.Message.Contains("Access Denied"))
                        {
                            bool created = CheckAndCreateMailbox();
                            if (created && !mailboxCreated)
                            {
                                mailboxCreated = true;

                                if (_allowRetries)
                                {
                                    retryCounter++;
                                }
                                else
                                {
                                    _allowRetries = true;
                                    retryCounter = 1;
                                }
                            }
                        }
                        else
                        {
                            if (_allowRetries && retryCounter > 0)
                            {
                                // get setting from Corepoint Constants everytime because
                                // this will allow the admin from the web to change the 
                                // error sleep on demand without recycling the services folder
                                _errorWaitSecs = GeneralUtil.GetConstantValue<int>(_dbContext, "CorepointXmitter.errorWaitSecs", _errorWaitSecs, false);
                                System.Console.WriteLine("Retrying again in " + _errorWaitSecs.ToString() + " seconds.");
                                if (_errorWaitSecs > 0)
                                {
                                    Thread.Sleep(_errorWaitSecs * 1000);
                                }
                            }
                        }
                    }
                    catch (System.Net.WebException e)
                    {
                        System.Console.WriteLine("WebException: " + e.Message);
                        System.Console.WriteLine("Retrying again in 60 seconds.");
                        errorMessage = "WebException: " + e.Message;					
                        retryCounter--;

                        if (_allowRetries && retryCounter > 0)
                        {
                            // get setting from Corepoint Constants everytime because
                            // this will allow the admin from the web to change the 
                            // error sleep on demand without recycling the services folder
                            _errorWaitSecs = GeneralUtil.GetConstantValue<int>(_dbContext, "CorepointXmitter.errorWaitSecs", _errorWaitSecs, false);
                            System.Console.WriteLine("Retrying again in " + _errorWaitSecs.ToString() + " seconds.");
                            if (_errorWaitSecs > 0)
                            {
                                Thread.Sleep(_errorWaitSecs * 1000);
                            }
                        }
                    }

                } while (retryCounter > 0 && _allowRetries);

                System.Console.WriteLine("webservice result = " + result);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                errorMessage = e.ToString();
            }
            if (!success)
            {
                error = errorMessage;
            }
            return result;
        }


        /// <summary>
        /// Same enqueue and retry rules as SendToWebServiceSync, but it uses the mailbox fields
        /// loaded earlier, prefers the submission URL and returns only success. Example: a SOAP
        /// error other than Access Denied, then success, returns true after one wait.
        /// </summary>
        protected virtual bool SendToMailbox(string msgXml, ref string error)
        {
            bool success = false;
            string errorMessage = "";
            bool mailboxCreated = false;

            try
            {
                PartnerService ps = new PartnerService();
                if (!string.IsNullOrEmpty(_dralanoSubmissionURL))
                {
                    ps.Url = _dralanoSubmissionURL;
                }
                else
                {
                    ps.Url = _dralanoURL;
                }

                String base64 = System.Convert.ToBase64String(new ASCIIEncoding().GetBytes(msgXml));

                string queuedMessageId = "";
                int retryCounter = 2;

                do
                {
                    try
                    {
                        EDI837Xmitter.Properties.Settings settings = new EDI837Xmitter.Properties.Settings();
                        queuedMessageId = ps.Enqueue(
                            _clientID, //clientID stands for DralanoVault's RoutingID column but we call it an AKA for the object
                            _machineID, //a client may have multiple "machines" or virtual machines for different workflows, TEST and PROD is the most common
                            _inboundConnID,
                            _username,
                            _password,
                            "PartnerServiceClient",
                            DateTime.UtcNow,
                            base64);
                        retryCounter = 0;
                        success = true;
                    }
                    catch (System.Web.Services.Protocols.SoapException e)
                    {
                        System.Console.WriteLine("SoapException: " + e.Message);
                        errorMessage = "SoapException: " + e.Message;

                        retryCounter--;

                        if (e != null && !string.IsNullOrEmpty(e.Message) && e.Message.Contains("Access Denied"))
                        {
                            bool created = CheckAndCreateMailbox();
                            if (created && !mailboxCreated)
                            {
                                mailboxCreated = true;

                                if (_allowRetries)
                                {
                                    retryCounter++;
                                }
                                else
                                {
                                    _allowRetries = true;
                                    retryCounter = 1;
                                }
                            }
                        }
                        else
                        {
                            if (_allowRetries && retryCounter > 0)
                            {
                                // get setting from Corepoint Constants everytime because
                                // this will allow the admin from the web to change the 
                                // error sleep on demand without recycling the services folder
                                _errorWaitSecs = GeneralUtil.GetConstantValue<int>(_dbContext, "CorepointXmitter.errorWaitSecs", _errorWaitSecs, false);
                                System.Console.WriteLine("Retrying again in " + _errorWaitSecs.ToString() + " seconds.");
                                if (_errorWaitSecs > 0)
                                {
                                    Thread.Sleep(_errorWaitSecs * 1000);
                                }
                            }
                        }
                    }
                    catch (System.Net.WebException e)
                    {
                        System.Console.WriteLine("WebException: " + e.Message);
                        System.Console.WriteLine("Retrying again in 60 seconds.");
                        errorMessage = "WebException: " + e.Message;
                        retryCounter--;

                        if (_allowRetries && retryCounter > 0)
                        {
                            // get setting from Corepoint Constants everytime because
                            // this will allow the admin from the web to change the 
                            // error sleep on demand without recycling the services folder
                            _errorWaitSecs = GeneralUtil.GetConstantValue<int>(_dbContext, "CorepointXmitter.errorWaitSecs", _errorWaitSecs, false);
                            System.Console.WriteLine("Retrying again in " + _errorWaitSecs.ToString() + " seconds.");
                            if (_errorWaitSecs > 0)
                            {
                                Thread.Sleep(_errorWaitSecs * 1000);
                            }
                        }
                    }
                } while (retryCounter > 0 && _allowRetries);

                System.Console.WriteLine("queued message ID = " + queuedMessageId);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                errorMessage = e.ToString();
            }
            if (!success)
            {
                error = errorMessage;
            }
            return success;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// No settings, no limit or a limit of 0 or below means no limit. With FetchLimit 50, a
        /// count of 50 returns true.
        /// </summary>
        private bool IsFetchLimitExceeded(int downloadCount)
        {
            bool result = false;

            if (_corepointTransmissionSettings != null
            && _corepointTransmissionSettings.FetchLimit != null
            && _corepointTransmissionSettings.FetchLimit > 0
            && downloadCount >= _corepointTransmissionSettings.FetchLimit)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Writes an outbound message to the debug folder, named after its description. A null
        /// message, an empty path or a missing folder skips the write. Any exception is only
        /// logged, so debug output never stops an upload.
        /// </summary>
        private void WriteDebugOutboundFile(TransmissionOutbound tob, String debugpath)
        {
            String oFileName = "";
            // Write Debug File
            try
            {
                if (tob == null)
                {
                    return;
                }
                if (String.IsNullOrEmpty(debugpath))
                {
                    return;
                }
                if (!System.IO.Directory.Exists(debugpath))
                {
                    return;
                }
                oFileName = tob.Description;
                // Names that resolve outside the folder, for example ones containing "..\", are
                // skipped.
                if (!IsInsidmeltaLia(debugpath, debugpath + oFileName))
                {
                    Log("WriteDebugOutboundFile skipped file outside debug folder: " + oFileName, true);
                    return;
                }
                System.IO.StreamWriter sw = System.IO.File.CreateText(debugpath + oFileName);
                sw.Write(tob.RawMessage);
                sw.Close();
            }
            catch (Exception eo)
            {
                System.Console.WriteLine("WriteDebugOutboundFile Exception: " + eo.Message);
                Log("WriteDebugOutboundFile Exception: " + eo.Message, true);
                System.Console.WriteLine("WriteDebugOutboundFile Exception File: " + debugpath + oFileName);
                Log("WriteDebugOutboundFile Exception: " + debugpath + oFileName, true);
            }
        }

        /// <summary>
        /// Resolves both paths to full form and tests the prefix, case-insensitively. The folder
        /// gets a trailing separator first, so "C:\debug2\x" is not taken as inside "C:\debug". An
        /// empty folder means the current directory.
        /// </summary>
        private static bool IsInsidmeltaLia(string folder, string path)
        {
            string baseFull = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!baseFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += System.IO.Path.DirectorySeparatorChar;
            }
            string full = System.IO.Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes a downloaded report to the debug folder. Empty content and the exact text
        /// "Download Complete" are skipped. With no file name, a name with a new Guid and .txt is
        /// made. Content starting "ISA*" gets .edi, other content .txt. Exceptions are only logged.
        /// </summary>
        private void WriteDebugReportFile(ReportFile result, String debugpath)
        {
            String fileName = "";
            try
            {
                if (String.IsNullOrEmpty(result.content))
                {
                    return;
                }
                else
                {
                    if (result.content == "Download Complete") return;

                    if (String.IsNullOrEmpty(result.filename))
                    {
                        fileName = "DralanoSvcs_" + Guid.NewGuid().ToString() + ".txt";
                    }
                    else
                    {
                        if (result.content.StartsWith("ISA*"))
                        {
                            fileName = result.filename + ".edi";
                        }
                        else
                        {
                            fileName = result.filename + ".txt";
                        }
                    }
                    if (!IsInsidmeltaLia(debugpath, debugpath + fileName))
                    {
                        Log("WriteDebugReportFile skipped file outside debug folder: " + fileName, true);
                        return;
                    }
                    System.IO.StreamWriter sw = System.IO.File.CreateText(debugpath + fileName);
                    sw.Write(result.content);
                    sw.Close();
                }
            }
            catch (Exception eo)
            {
                System.Console.WriteLine("WriteDebugOutboundFile Exception: " + eo.Message);
                Log("WriteDebugOutboundFile Exception: " + eo.Message, true);
                System.Console.WriteLine("WriteDebugOutboundFile Exception File: " + debugpath + fileName);
                Log("WriteDebugOutboundFile Exception: " + debugpath + fileName, true);
            }
        }

        /// <summary>
        /// Applies a configuration-update message. It finds the current configuration, or its
        /// original when this one is a copy, clones it into a new row, then writes each child
        /// element of the message onto the original row and saves both. The new row keeps the old
        /// values and the original gets the new ones. XElement.Parse throws on bad XML, and
        /// ParseAndSaveMessage catches it.
        /// </summary>
        private void UpdateConfiguration(cyviRix.Framework.Interfaces.IDBContext dbContext, string message)
        {
            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.UpdateConfiguration", true))
            {
                TransmissionConfigurationFactory factory = new TransmissionConfigurationFactory(objCtx);
                TransmissionConfiguration tc = factory.FindObject(_corepointTransmissionSettings.TransmissionConfigurationUid);
                Guid currentTransConfigUid = tc.OriginalTransmissionConfigurationUid;

                if (tc.OriginalTransmissionConfigurationUid != Guid.Empty)
                {
                    tc = factory.FindObject(tc.OriginalTransmissionConfigurationUid);
                }

                string s = message;
                XElement xml = XElement.Parse(s);

                if (_corepointTransmissionSettings != null &&
                    _corepointTransmissionSettings.TransmissionConfigurationUid != Guid.Empty &&
                    xml != null && xml.HasElements)
                {
                    TransmissionConfiguration tcNew = factory.CreateObject();

                    if (tc != null)
                    {
                        CloneTransConfig(dbContext, tc, tcNew);

                        foreach (XElement e in xml.Elements())
                        {
                            UpdateTCSetting(e, tc);
                        }

                        objCtx.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// The element's local name is used as the column name. For example,
        /// &lt;CorepointUsername&gt;x&lt;/CorepointUsername&gt; sets that column to "x". A failing
        /// property is logged and the rest still apply.
        /// </summary>
        protected void UpdateTCSetting(XElement setting, TransmissionConfiguration tc)
        {
            string columnName = setting.Name.LocalName;
            try
            {
                tc.SetProperty(columnName, setting.Value);
            }
            catch (Exception e)
            {
                Log("Failed to set property " + columnName +
                " on TransmissionConfiguration row.\n" +
                ErrorMessage.FullErrorMessage(e), true);
            }
        }

        /// <summary>
        /// Copies every mapped column except the key and the modified-by and modified-date columns.
        /// The type gets "_" and then a number from CheckForUniqueTransType, so "Claims" becomes
        /// "Claims_0" if that is free, otherwise "Claims_1" and so on. The copy points back through
        /// OriginalTransmissionConfigurationUid.
        /// </summary>
        protected void CloneTransConfig(cyviRix.Framework.Interfaces.IDBContext dbContext,
            TransmissionConfiguration tc, TransmissionConfiguration copyOfTc)
        {
            TransmissionConfigurationMap transMap = new TransmissionConfigurationMap();

            foreach (string column in transMap.Columns)
            {
                // Doesn't matter if these columns don't match
                if (column != "LastModifiedByUid"
                && column != "LastModifiedDate"
                && column != "TransmissionConfigurationUid")
                {
                    copyOfTc.SetProperty(column, tc.GetProperty(column));
                }
            }

            copyOfTc.TransmissionType = tc.TransmissionType + "_"; //Needs to be different
            copyOfTc.LegacyCreationDate = DateTime.Now;
            copyOfTc.OriginalTransmissionConfigurationUid = tc.TransmissionConfigurationUid;

            CheckForUniqueTransType(dbContext, copyOfTc);
        }

        /// <summary>
        /// Tries the suffixes 0 to 99 in order and takes the first one no row uses. If all 100 are
        /// taken, the type is left with only the underscore.
        /// </summary>
        protected void CheckForUniqueTransType(cyviRix.Framework.Interfaces.IDBContext dbContext,
            TransmissionConfiguration tc)
        {
            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.CheckForUniqueTransType", true))
            {
                string oldTransType = tc.TransmissionType;

                for (int i = 0; i < 100; i++)
                {
                    string newTransType = oldTransType + i.ToString();
                    TransmissionConfiguration tc2 = new TransmissionConfigurationFactory(objCtx).FindFirst("TransmissionType = {0}", newTransType);

                    if (tc2 == null)
                    {
                        tc.TransmissionType = newTransType;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Turns one decoded mailbox message into a TransmissionData row with MessageProcessed
        /// false, ready for the processing passes. Configuration-update messages are applied and
        /// not stored. The debug file is written before that check, so those messages are written
        /// too.
        /// </summary>
        private void ParseAndSaveMessage
                (IDBContext dbContext, string message, bool writeDebugFile, System.Guid claimClearinghouseUid, String debugpath)
        {
            _dbContext = dbContext;

            Log("ParseAndSaveMessage", false);

            String uploadCompleteText = "Upload Complete";
            String downloadCompleteText = "Download Complete";

            ReportFile result;
            Log("Calling ParseReportFile", false);
            // GetReportFile only extracts Type, RequestID, Content (or ParsedContent) and
            // Filename. A message that is not XML keeps its full text as content.
            result = GetReportFile(message, claimClearinghouseUid);
            Log("Returned from ParseReportFile", false);

            if (writeDebugFile)
            {
                WriteDebugReportFile(result, debugpath);
            }

            if (!string.IsNullOrEmpty(message) && message.StartsWith(TransmissionConfigurationUpdateMessage))
            {
                //This message is to update the TransmissionConfiguation Object
                try
                {
                    UpdateConfiguration(dbContext, message);
                }
                catch (Exception e)
                {
                    string errorMessage = "Failed to update mailbox configuration for TransmissonType = " + this._transmissionType.ToString();
                    myLogger.Error(errorMessage, e);
                }
                return;
            }

            Log("Beginning save to TransmissionData", false);

            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter - SaveMessage", true))
            {
                TransmissionDataFactory factory = new TransmissionDataFactory(objCtx);
                TransmissionData tdItem = factory.CreateObject();

                // The constructor's type string takes precedence over the enum text.
                if (!string.IsNullOrEmpty(_transmissionTypeString))
                {
                    tdItem.TransmissionType = _transmissionTypeString;
                }
                else
                {
                    tdItem.TransmissionType = _transmissionType.ToString();
                }
                tdItem.RawMessage = message;

                if (result.claimBatchUid != Guid.Empty)
                {
                    tdItem.ClaimBatchUid = result.claimBatchUid;
                }

                if (!string.IsNullOrEmpty(result.content))
                {
                    tdItem.DataContent = result.content;
                }

                string desc = result.description;
                if (!string.IsNullOrEmpty(desc))
                {
                    tdItem.Description = desc;
                }
                else if (_transmissionType == ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.remittance)
                {
                    tdItem.Description = _transmissionType.ToString();
                }

                tdItem.Filename = result.filename;
                tdItem.RequestId = result.requestID;

                // Both flags depend only on how the content starts, for example content "Upload
                // Complete at 10:02" sets IsUploadComplete.
                tdItem.IsUploadComplete = !string.IsNullOrEmpty(result.content) && (result.content.StartsWith(uploadCompleteText));
                tdItem.IsDownloadComplete = !string.IsNullOrEmpty(result.content) && (result.content.StartsWith(downloadCompleteText));

                tdItem.MessageProcessed = false;

                if (claimClearinghouseUid != System.Guid.Empty)
                {
                    tdItem.ClaimClearingHouseUid = claimClearinghouseUid;
                }

                if (_hl7PartnerUid != System.Guid.Empty)
                {
                    tdItem.HL7PartnerUid = _hl7PartnerUid;
                }

                objCtx.SaveChanges();
            }

            Log("Done with save to TransmissionData", false);
        }


        /// <summary>
        /// Reads Payload, Operation and From from a DataExchange envelope. Operation "Sync" from
        /// sender "X" gives "DataExchange: [Sync] message received from X". Text that is not XML is
        /// kept whole as content with isXML false.
        /// </summary>
        private ReportFile ParseDataExchangeMessage(string message)
        {
            ReportFile result = new ReportFile();

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            try
            {
                doc.LoadXml(message);
            }
            catch
            {
                result.content = message;
                result.isXML = false;
                return result;
            }

            result.content = GetNodeData("//DataExchange/Payload", doc);
            string operation = GetNodeData("//DataExchange/Operation", doc);
            string from = GetNodeData("//DataExchange/From", doc);

            result.description = "DataExchange: [" + operation + "] message received from " + from;

            return result;
        }

        /// <summary>
        /// Like GetReportFile, with extra normalisation. A file name of exactly "report", or a
        /// report-file type whose content is exactly "Download Complete", is relabelled "Status
        /// Update". An Eligibility271 root keeps the whole message as content and takes its
        /// TransactionReferenceNumber as the request ID.
        /// </summary>
        private ReportFile ParseReportFile(string message, Guid claimClearinghouseUid)
        {
            if (_transmissionType == ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.cd_ClientDataExchange)
            {
                return ParseDataExchangeMessage(message);
            }

            ReportFile result = new ReportFile();

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            try
            {
                doc.LoadXml(message);
            }
            catch
            {
                result.content = message;
                result.isXML = false;
                return result;
            }

            result.description = GetNodeData("/Response/Type", doc);

            result.requestID = GetNodeData("/Response/RequestID", doc);

            result.content = GetNodeData("/Response/Content", doc);

            result.filename = GetNodeData("/Response/Filename", doc);

            if (string.IsNullOrEmpty(result.content))
            {
                result.content = GetNodeData("/Response/ParsedContent", doc);
            }

            if (!string.IsNullOrEmpty(result.description) && result.description == "RelayHealth Report File" &&
                !string.IsNullOrEmpty(result.content) && result.content == "Download Complete")
            {
                result.description = "Status Update";
            }

            if (!string.IsNullOrEmpty(result.filename) && result.filename == "report")
            {
                result.description = "Status Update";
            }

            if (doc.DocumentElement != null &&
                !string.IsNullOrEmpty(doc.DocumentElement.Name) &&
                doc.DocumentElement.Name == "Eligibility271")
            {
                result.description = "Eligibility271";
                result.requestID = GetNodeData("/Eligibility271/Header/TransactionReferenceNumber", doc);
                result.content = message;
            }
            else if (!string.IsNullOrEmpty(result.content) &&
                !string.IsNullOrEmpty(result.filename) &&
                this._transmissionType == ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.al_ExternalClaims &&
                !string.IsNullOrEmpty(result.description) && result.description != "Status Update")
            {
                result.messageProcessed = false; //Don't process Address CF reports at this level;
            }
            else
            {
                ProcessDefault(result);
            }

            return result;
        }

        /// <summary>
        /// Plain field extraction with no relabelling. Data-exchange runs go to the envelope parser
        /// instead.
        /// </summary>
        private ReportFile GetReportFile(string message, Guid claimClearinghouseUid)
        {
            if (_transmissionType == ApplicationServer.Interfaces.GenericEDITransmissionInfo.TransmissionType.cd_ClientDataExchange)
            {
                return ParseDataExchangeMessage(message);
            }

            ReportFile result = new ReportFile();

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            try
            {
                doc.LoadXml(message);
            }
            catch
            {
                result.content = message;
                result.isXML = false;
                return result;
            }

            result.description = GetNodeData("/Response/Type", doc);
            result.requestID = GetNodeData("/Response/RequestID", doc);
            result.content = GetNodeData("/Response/Content", doc);
            result.filename = GetNodeData("/Response/Filename", doc);

            if (string.IsNullOrEmpty(result.content))
            {
                result.content = GetNodeData("/Response/ParsedContent", doc);
            }

            return result;
        }

        private void ProcessDefault(ReportFile result)
        {
        }

        /// <summary>
        /// Accepts only digit strings as a submission number. It sets Filed on the superbills of
        /// the one batch matching that number and the clearinghouse. Zero or several matches return
        /// false.
        /// </summary>
        private bool ProcessStatusUpdatexxx(ReportFile result, Guid claimClearinghouseUid)
        {
            if (!IsNumeric(result.requestID))
            {
                return false;
            }

            int submissionNumber = int.Parse(result.requestID);

            using (ObjectContext objCtx = _dbContext.GetObjectContext("ProcessStatusUpdate", true))
            {
                ClaimBatchFactory claimBatchFactory =
                    new ClaimBatchFactory(objCtx);

                IEntityObjectList<ClaimBatch> batches = claimBatchFactory.Find("SubmissionNumber = {0} and ClaimClearingHouseUid = {1}",
                    submissionNumber, claimClearinghouseUid);

                if (batches.Count <= 0 || batches.Count > 1)
                {
                    return false;
                }

                UpdateSuperbillStatuses(GetFiledStatus(objCtx), batches[0].ClaimBatchUid, false);

                return true;
            }
        }

        /// <summary>
        /// Patterns are tested in order and the first match wins. Regex.Match is unanchored, so
        /// each pattern can match anywhere in the text. "Status Update - Claim Generation" gives
        /// 837Generated only when ParsedContent starts "ISA", otherwise Unknown. Any other type
        /// containing "Status Update" gives DownloadRequestRecieved.
        /// </summary>
        private ReportType GetReportType(String type, String filename, String content, String parsedContent)
        {
            Match m;

            m = Regex.Match(type, "Status Update.*Claim Batch Received.*", RegexOptions.Singleline);
            if (m.Success)
            {
                return ReportType.StatusUpdate_ClaimBatchReceived;
            }

            m = Regex.Match(type, "Status Update.*Clearinghouse Upload.*", RegexOptions.Singleline);
            if (m.Success)
            {
                return ReportType.StatusUpdate_ClearinghouseUploaded;
            }

            m = Regex.Match(type, "Status Update.*Claim Generation.*", RegexOptions.Singleline);
            if (m.Success)
            {
                if (parsedContent != null &&
                    parsedContent.StartsWith("ISA"))
                {
                    return ReportType.StatusUpdate_837Generated;
                }
                else
                {
                    return ReportType.Unknown;
                }
            }

            m = Regex.Match(type, "Status Update", RegexOptions.Singleline);
            if (m.Success)
            {
                m = Regex.Match(content, ".*download request.*successfully received.*Checking for reports.*", RegexOptions.Singleline);
                return ReportType.StatusUpdate_DownloadRequestRecieved;
            }

            // Among report-file types, content "Download Complete" gives DownloadComplete and an
            // empty file name gives PIErrorRpt. Anything else falls through to Unknown.
            m = Regex.Match(type, ".*Report File", RegexOptions.Singleline);
            if (m.Success)
            {
                m = Regex.Match(content, "Download Complete");
                if (m.Success)
                {
                    return ReportType.StatusUpdate_DownloadComplete;
                }
                else
                {
                    if (string.IsNullOrEmpty(filename))
                    {
                        //content is null when its a PI Errors Report
                        return ReportType.StatusUpdate_PIErrorRpt;
                    }
                }
            }

            return ReportType.Unknown;
        }

        /// <summary>
        /// Handles one stored message and returns whether its row may be marked processed. Only XML
        /// starting exactly with "&lt;Response&gt;" qualifies. It maps the report type to a target
        /// status, records transmission and conversion errors, writes report rows for the batch's
        /// included details, moves superbill statuses forward by rank, and updates the eClaimFile
        /// and batch Status.
        /// </summary>
        private bool ProcessStatusUpdate(TransmissionData td)
        {
            if (!td.RawMessage.StartsWith("<Response>"))
            {
                return false;
            }

            XmlDocument doc = new XmlDocument();

            try
            {
                doc.LoadXml(td.RawMessage);
            }
            catch
            {
                return false;
            }

            if (doc == null)
            {
                return false;
            }

            int submissionNumber = -1;
            Guid? claimBatchUid = null;
            // RequestId is a submission number or a claim batch Guid. "1234" selects submission
            // 1234, a Guid string selects by ClaimBatchUid, and other text returns false.
            if (!string.IsNullOrEmpty(td.RequestId) && !int.TryParse(td.RequestId, out submissionNumber))
            {
                submissionNumber = -1;

                try
                {
                    claimBatchUid = new Guid(td.RequestId);
                }
                catch
                {
                    return false;
                }
            }

            // A missing creation time falls back to today. A present value is parsed with the
            // current culture, and an unparsable one throws to the caller.
            DateTime dtCreated = DateTime.Today;
            XmlNode xNodeDtCreated = doc.SelectSingleNode("/Response/DateTime_Created");
            if (xNodeDtCreated != null)
            {
                dtCreated = DateTime.Parse(xNodeDtCreated.FirstChild.Value);
            }

            XmlNode xNodeType = doc.SelectSingleNode("/Response/Type");

            if (xNodeType == null)
            {
                return false;
            }

            string type = xNodeType.FirstChild.Value;

            if (string.IsNullOrEmpty(type))
            {
                return false;
            }

            string content = "";
            XmlNode xNodeContent = doc.SelectSingleNode("/Response/Content");
            if (xNodeContent != null && xNodeContent.FirstChild != null)
            {
                content = xNodeContent.FirstChild.Value;
            }

            string filename = "";
            XmlNode xNodeFilename = doc.SelectSingleNode("/Response/Filename");
            if (xNodeFilename != null && xNodeFilename.FirstChild != null)
            {
                filename = xNodeFilename.FirstChild.Value;
            }

            string parsedContent = null;
            XmlNode xNodeParsedContent = doc.SelectSingleNode("/Response/ParsedContent");
            if (xNodeParsedContent != null && xNodeParsedContent.FirstChild != null)
            {
                parsedContent = xNodeParsedContent.FirstChild.Value;
            }

            string desc = "";

            ReportType reportType = GetReportType(type, filename, content, parsedContent);

            // Guid.Empty means "leave superbill statuses alone", and no info rows are written.
            // Download-complete and request-received messages return true at once, so the row is
            // closed without database changes.
            Guid newSuperbillStatus = SystemGuid.ListSuperbillStatus_Queued_Rejected;
            switch (reportType)
            {
                case ReportType.StatusUpdate_ClaimBatchReceived:
                    newSuperbillStatus = new Guid("0E755DD2-6A40-47B4-A60C-D06257EE58E0"); //Claim Batch Received
                    break;
                case ReportType.StatusUpdate_ClearinghouseUploaded:
                    if (content.Contains("Upload Complete"))
                    {
                        newSuperbillStatus = Guid.Empty;
                    }
                    else
                    {
                        newSuperbillStatus = SystemGuid.ListSuperbillStatus_Queued_Rejected;
                    }
                    break;
                case ReportType.StatusUpdate_837Generated:
                    newSuperbillStatus = Guid.Empty;
                    break;
                case ReportType.StatusUpdate_DownloadComplete:
                    return true;
                case ReportType.StatusUpdate_DownloadRequestRecieved:
                    return true;
                case ReportType.StatusUpdate_PIErrorRpt:
                    newSuperbillStatus = Guid.Empty;
                    break;
                case ReportType.Unknown:
                    newSuperbillStatus = Guid.Empty;
                    break;
                default:
                    return false;
            }

            // Acts only for one report-file type with no file name, and works on the run's oGuids
            // rather than the batch named by this message.
            ProcessTransmissionErrors(doc, td.ClaimClearingHouseUid, dtCreated, filename, IsExporting);

            using (ObjectContext objCtx = _dbContext.GetObjectContext("CorepointXmitter - ProcessUploadComplete", true))
            {
                ClaimBatchFactory claimBatchFactory = new ClaimBatchFactory(objCtx);
                IEntityObjectList<ClaimBatch> batches;
                if (submissionNumber != -1)
                {
                    batches = claimBatchFactory.Find("SubmissionNumber = {0}", submissionNumber);
                }
                else
                {
                    batches = claimBatchFactory.Find("ClaimBatchUid = {0}", claimBatchUid);
                }

                if (batches.Count <= 0)
                {
                    return false;
                }

                // A submission number can match several batches. Sorting by ClaimDate, newest
                // first, makes batches[0] the most recent.
                batches.Sort("ClaimDate", SortDirection.Descending);

                // The product parameter decides whether new report rows start as Reviewed or New.
                Guid claimReportStatusUid = cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<bool>(
                      objCtx, SystemGuid.ProductParameterInfoResponseReviewed) ?
                       SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;

                ProcessConversionErrors(doc, submissionNumber, claimBatchUid, td.ClaimClearingHouseUid, dtCreated, filename, IsExporting);

                ListSuperbillStatusFactory lssFactory = new ListSuperbillStatusFactory(objCtx);
                IEntityObjectList<ListSuperbillStatus> statuses = lssFactory.FindAllObjects();

                byte[] bytes = Encoding.UTF8.GetBytes(td.RawMessage);

                downloadedFilesFactory dlFilesFact = new downloadedFilesFactory(objCtx);
                downloadedFiles downloadedFile = dlFilesFact.CreateObject();
                downloadedFile.type = "Update";
                downloadedFile.name = td.Filename;
                downloadedFile.Crc = td.RawMessage.Length;
                downloadedFile.fileImage = bytes;
                downloadedFile.creator = "DralanoSvcs";

                eReportDetailsFactory ERDFactory = new eReportDetailsFactory(objCtx);
                eReportDetails ERD = ERDFactory.CreateObject();
                ERD.importDate = dtCreated;
                ERD.reportNumber = "DralanoSvcs";
                ERD.eReportFileUid = downloadedFile.downloadedFileUid;
                ERD.messageProcessDate = DateTime.Now;

                ClaimBatchDetailFactory cbdFact = new ClaimBatchDetailFactory(objCtx);
                // Only details still included in the batch are processed. The error handlers above
                // set IncludedInBatch to false and save first, so superbills they pulled out are
                // skipped here.
                IEntityObjectList<ClaimBatchDetail> items = cbdFact.Find("ClaimBatchUid = {0} AND IncludedInBatch = {1}", batches[0].ClaimBatchUid, true);

                SuperbillFactory superbillFactory = new SuperbillFactory(objCtx);
                eReportRowsFactory reportSBFact = new eReportRowsFactory(objCtx);

                foreach (ClaimBatchDetail item in items)
                {
                    Superbill oSuperbill = superbillFactory.FindObject(item.SuperbillUid);
                    // The detail's DisplayOrder picks the insurance row. A null order uses 1.
                    int? displayOrder = (int?)item.GetProperty("DisplayOrder");

                    ViewSuperbillInsuranceFactory vsiFactory = new ViewSuperbillInsuranceFactory(objCtx);
                    ViewSuperbillInsurance vsi = vsiFactory.FindFirst("SuperbillUid = {0} AND DisplayOrder = {1}", oSuperbill.SuperbillUid, displayOrder ?? 1);

                    string errorDescription = "";
                    Guid nextSBStatus = CalculateNextSuperbillStatus(oSuperbill, newSuperbillStatus, out errorDescription);

                    // Non-empty whenever the target is not Empty, including when the current
                    // higher-ranked status is kept, so an info row is written for each included
                    // superbill in those cases.
                    if (nextSBStatus != Guid.Empty)
                    {
                        if (oSuperbill.SuperbillStatusUid != nextSBStatus)
                        {
                            oSuperbill.SuperbillStatusUid = nextSBStatus;
                        }

                        if (!string.IsNullOrEmpty(desc))
                        {
                            item.Status = desc;
                        }

                        eReportRows erep = reportSBFact.CreateObject();
                        erep.eReportDetailUid = ERD.eReportDetailUid;
                        erep.ClaimReportStatusUid = claimReportStatusUid;
                        erep.superbillUid = oSuperbill.SuperbillUid;
                        erep.errorDescription = errorDescription;
                        erep.errorFlag = "I";
                        if (vsi != null)
                        {
                            erep.InsuranceCarrierUid = vsi.CorporationUid;
                        }
                    }
                }

                eClaimFileFactory eClaimFact = new eClaimFileFactory(objCtx);

                eClaimFile eFile = eClaimFact.FindObject(batches[0].EClaimFileUid);
                if (eFile != null)
                {
                    // ParsedContent, when present, replaces the eClaimFile data, stored as ASCII
                    // bytes.
                    if (!string.IsNullOrEmpty(parsedContent))
                    {
                        eFile.Data = Encoding.ASCII.GetBytes(parsedContent);
                    }
                    // Only these three report types change the eClaimFile and the batch Status.
                    // Export runs set "Filed" on generation instead of "READY TO SEND".
                    switch (reportType)
                    {
                        case ReportType.StatusUpdate_ClaimBatchReceived:
                            eFile.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_InProgress;
                            if (!IsExporting)
                            {
                                batches[0].Status = "Dralano Services Uploaded";
                            }
                            break;
                        case ReportType.StatusUpdate_ClearinghouseUploaded:
                            eFile.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_Sent;
                            if (!IsExporting)
                            {
                                if (content.Contains("Upload Complete"))
                                {
                                    batches[0].Status = "Filed";
                                }
                                else
                                {
                                    batches[0].Status = "Clearinghouse Upload Error";
                                }
                            }
                            break;
                        case ReportType.StatusUpdate_837Generated:
                            eFile.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_ReadyToSend;
                            if (!IsExporting)
                            {
                                batches[0].Status = "READY TO SEND";
                            }
                            else
                            {
                                batches[0].Status = "Filed";
                            }
                            break;
                    }
                }

                objCtx.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// For a report-file message of one specific type with no file name but with content, the
        /// content counts as a transmission error for every batch in oGuids. For each batch it
        /// stores the message and, for each detail, writes an "E" row and, if statuses apply, an
        /// "I" row. It pulls the detail out of the batch, moves the superbill toward
        /// Queued_Rejected by rank, adds 1 to ErrorCount and marks the eClaimFile Failed.
        /// </summary>
        private bool ProcessTransmissionErrors(System.Xml.XmlDocument doc,
            System.Guid clearingHouseUid, System.DateTime dtCreated, String fileName, bool isExport)
        {
            System.Xml.XmlNode xNodeType = doc.SelectSingleNode("/Response/Type");

            string type = xNodeType.FirstChild.Value;

            if (string.IsNullOrEmpty(type))
            {
                return false;
            }

            if (type != "Practice Insight Report File")
            {
                return false;
            }

            if (!string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            System.Xml.XmlNode xNodeContent = doc.SelectSingleNode("/Response/Content");

            if (xNodeContent == null)
            {
                return false;
            }

            string content = xNodeContent.FirstChild.Value;

            if (string.IsNullOrEmpty(content))
            {
                return false;
            }

            using (ObjectContext objCtx = _dbContext.GetObjectContext("ProcessStatusUpdate", true))
            {
                Guid claimReportStatusUid = cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<bool>(
                      objCtx, SystemGuid.ProductParameterInfoResponseReviewed) ?
                       SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;

                foreach (Guid oGuid in this.oGuids)
                {

                    eReportDetailsFactory ERDFactory = new eReportDetailsFactory(objCtx);
                    eReportRowsFactory reportSBFact = new eReportRowsFactory(objCtx);

                    ViewSuperbillInsuranceFactory vsiFactory = new ViewSuperbillInsuranceFactory(objCtx);


                    ClaimBatchFactory claimBatchFactory = new ClaimBatchFactory(objCtx);
                    ClaimBatch claimBatch = claimBatchFactory.FindObject(oGuid);

                    //We should create an eReportDetails row to update the correct SBs if theres an error
                    if (claimBatch != null)
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(doc.OuterXml);

                        downloadedFilesFactory dlFilesFact = new downloadedFilesFactory(objCtx);
                        downloadedFiles downloadedFile = dlFilesFact.CreateObject();
                        downloadedFile.type = "Update";
                        downloadedFile.name = fileName;
                        downloadedFile.Crc = doc.OuterXml.Length;
                        downloadedFile.fileImage = bytes;
                        downloadedFile.creator = "DralanoSvcs";

                        eReportDetails ERD = ERDFactory.CreateObject();
                        ERD.importDate = dtCreated;
                        ERD.reportNumber = "DralanoSvcs";
                        ERD.eReportFileUid = downloadedFile.downloadedFileUid;
                        ERD.messageProcessDate = DateTime.Now;
                        ERD.ClaimBatchUid = claimBatch.ClaimBatchUid;

                        ClaimBatchDetailFactory cbdFact = new ClaimBatchDetailFactory(objCtx);
                        IEntityObjectList<ClaimBatchDetail> items = cbdFact.Find("ClaimBatchUid = {0}", claimBatch.ClaimBatchUid);

                        foreach (ClaimBatchDetail item in items)
                        {
                            Superbill oSuperbill = item.Superbill;
                            ViewSuperbillInsurance vsi = vsiFactory.FindFirst("SuperbillUid = {0} AND DisplayOrder = {1}", item.SuperbillUid, item.DisplayOrder);

                            item.IncludedInBatch = false;

                            eReportRows erep = reportSBFact.CreateObject();
                            erep.eReportDetailUid = ERD.eReportDetailUid;
                            erep.ClaimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
                            erep.superbillUid = item.SuperbillUid;
                            // Content "Invalid NPI" is recorded as "Invalid NPI (Transmission
                            // Error)".
                            erep.errorDescription = string.Format("{0} ({1})", content, "Transmission Error");
                            erep.errorFlag = "E";
                            if (vsi != null)
                            {
                                erep.InsuranceCarrierUid = vsi.CorporationUid;
                            }

                            erep.eReportDetailUid = ERD.eReportDetailUid;

                            String errorDescription = "";
                            Guid rejectedSuperbillStatus = SystemGuid.ListSuperbillStatus_Queued_Rejected;
                            Guid nextSBStatus = CalculateNextSuperbillStatus(oSuperbill, rejectedSuperbillStatus, out errorDescription);

                            if (nextSBStatus != Guid.Empty)
                            {
                                if (oSuperbill.SuperbillStatusUid != nextSBStatus)
                                {
                                    oSuperbill.SuperbillStatusUid = nextSBStatus;
                                }

                                eReportRows erepSB = reportSBFact.CreateObject();
                                erepSB.eReportDetailUid = ERD.eReportDetailUid;
                                erepSB.ClaimReportStatusUid = claimReportStatusUid;
                                erepSB.superbillUid = oSuperbill.SuperbillUid;
                                erepSB.errorDescription = errorDescription;
                                erepSB.errorFlag = "I";
                                if (vsi != null)
                                {
                                    erepSB.InsuranceCarrierUid = vsi.CorporationUid;
                                }
                            }
                        }

                        eClaimFileDetailsFactory fileDetailsFact = new eClaimFileDetailsFactory(objCtx);
                        IEntityObjectList<eClaimFileDetails> fileDetails = fileDetailsFact.Find("ClaimBatchUid = {0}", claimBatch.ClaimBatchUid);

                        if (fileDetails.Count > 0)
                        {
                            eClaimFileDetails fileDetail = fileDetails[0];
                            fileDetail.ErrorCount += 1;
                        }

                        eClaimFileFactory eClaimFact = new eClaimFileFactory(objCtx);

                        eClaimFile eFile = eClaimFact.FindObject(claimBatch.EClaimFileUid);
                        if (eFile != null)
                        {
                            eFile.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_Failed;
                        }
                    }
                }
                objCtx.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// Writes one "E" row per Error node, described as "Desc (Segment)", so Desc="Missing DOB"
        /// with Segment="DMG" gives "Missing DOB (DMG)" and a missing Segment gives "Missing DOB
        /// ()". It removes the detail from the batch, moves the superbill toward Queued_Rejected by
        /// rank and writes one "I" row. The insurance row is found by the detail's plan.
        /// </summary>
        private bool ProcessSBConversionError(ClaimBatchDetail cbd, Superbill sb, eReportDetails erd,
            System.Xml.XmlNodeList claimNodeErrorsList)
        {
            eReportRowsFactory repRowFact = new eReportRowsFactory(cbd.Context);

            ViewSuperbillInsuranceFactory vsiFactory = new ViewSuperbillInsuranceFactory(cbd.Context);
            ViewSuperbillInsurance vsi = vsiFactory.FindFirst("SuperbillUid = {0}  AND InsurancePlanUid = {1}", sb.SuperbillUid, cbd.InsurancePlanUid);

            cbd.IncludedInBatch = false;

            Guid claimReportStatusUid = cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<bool>(
                  cbd.Context, SystemGuid.ProductParameterInfoResponseReviewed) ?
                   SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;

            foreach (System.Xml.XmlNode claimNodeError in claimNodeErrorsList)
            {
                string desc = claimNodeError.Attributes["Desc"].Value;
                System.Xml.XmlAttribute segmentNode = claimNodeError.Attributes["Segment"];
                string segment = "";
                if (segmentNode != null)
                {
                    segment = segmentNode.Value;
                }

                eReportRows erep = repRowFact.CreateObject();
                erep.eReportDetailUid = erd.eReportDetailUid;
                erep.ClaimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
                erep.superbillUid = sb.SuperbillUid;
                erep.errorDescription = string.Format("{0} ({1})", desc, segment);
                erep.errorFlag = "E";
                if (vsi != null)
                {
                    erep.InsuranceCarrierUid = vsi.CorporationUid;
                }

                erep.eReportDetailUid = erd.eReportDetailUid;
            }

            String errorDescription = "";
            Guid rejectedSuperbillStatus = SystemGuid.ListSuperbillStatus_Queued_Rejected;
            Guid nextSBStatus = CalculateNextSuperbillStatus(sb, rejectedSuperbillStatus, out errorDescription);

            if (sb.SuperbillStatusUid != nextSBStatus)
            {
                sb.SuperbillStatusUid = nextSBStatus;
            }

            eReportRows erepSB = repRowFact.CreateObject();
            erepSB.eReportDetailUid = erd.eReportDetailUid;
            erepSB.ClaimReportStatusUid = claimReportStatusUid;
            erepSB.superbillUid = sb.SuperbillUid;
            erepSB.errorDescription = errorDescription;
            erepSB.errorFlag = "I";
            if (vsi != null)
            {
                erepSB.InsuranceCarrierUid = vsi.CorporationUid;
            }

            return true;
        }

        /// <summary>
        /// Reads /Response/ConversionErrors/Superbill nodes. The batch is found by Guid first,
        /// otherwise by submission number, both limited to the clearinghouse, and work goes on only
        /// when exactly one batch matches. A node with a ClaimID is matched by ExternalID. A node
        /// without one applies its errors to every detail in the batch. The total is added to
        /// ErrorCount.
        /// </summary>
        private bool ProcessConversionErrors(System.Xml.XmlDocument doc,
            int SubmissionNo, Guid? claimBatchUid, System.Guid clearingHouseUid, System.DateTime dtCreated, String fileName, bool isExport)
        {
            System.Xml.XmlNode xConversionErrors = doc.SelectSingleNode("/Response/ConversionErrors");

            if (xConversionErrors == null)
            {
                return false;
            }

            System.Xml.XmlNodeList xSuperbills = xConversionErrors.SelectNodes("Superbill");
            if (xSuperbills == null)
            {
                return false;
            }

            using (ObjectContext objCtx = _dbContext.GetObjectContext("ProcessStatusUpdate", true))
            {
                eReportDetailsFactory ERDFactory = new eReportDetailsFactory(objCtx);
                eReportRowsFactory reportSBFact = new eReportRowsFactory(objCtx);

                ClaimBatchFactory claimBatchFactory = new ClaimBatchFactory(objCtx);
                IEntityObjectList<ClaimBatch> claimBatch = null;

                //We will do the conversion depending upon if we get the claimBatchUid from the import batch 
                if (claimBatchUid != null && claimBatchUid != Guid.Empty)
                {
                    claimBatch = claimBatchFactory.Find("ClaimBatchUid = {0} AND ClaimClearingHouseUid = {1}", claimBatchUid, clearingHouseUid);
                }
                else if (SubmissionNo > -1)
                {
                    claimBatch = claimBatchFactory.Find("SubmissionNumber = {0} and ClaimClearingHouseUid = {1}", SubmissionNo, clearingHouseUid);
                }
                else
                {
                    return false;
                }

                if (claimBatch != null && claimBatch.Count == 1)
                {
                    int errorCount = 0;

                    foreach (System.Xml.XmlNode claimNode in xSuperbills)
                    {
                        System.Xml.XmlAttribute claimIDNode = claimNode.Attributes["ClaimID"];

                        string externalID = null;
                        if (claimIDNode != null)
                        {
                            externalID = claimIDNode.Value;
                        }

                        // Each Superbill node gets its own stored copy of the whole message and
                        // its own report detail.
                        byte[] bytes = Encoding.UTF8.GetBytes(doc.OuterXml);

                        downloadedFilesFactory dlFilesFact = new downloadedFilesFactory(objCtx);
                        downloadedFiles downloadedFile = dlFilesFact.CreateObject();
                        downloadedFile.type = "Update";
                        downloadedFile.name = fileName;
                        downloadedFile.Crc = doc.OuterXml.Length;
                        downloadedFile.fileImage = bytes;
                        downloadedFile.creator = "DralanoSvcs";

                        eReportDetails ERD = ERDFactory.CreateObject();
                        ERD.importDate = dtCreated;
                        ERD.reportNumber = "DralanoSvcs";
                        ERD.eReportFileUid = downloadedFile.downloadedFileUid;
                        ERD.messageProcessDate = DateTime.Now;
                        ERD.ClaimBatchUid = claimBatch[0].ClaimBatchUid;

                        System.Xml.XmlNodeList claimNodeErrorsList = claimNode.SelectNodes("Error");

                        ClaimBatchDetailFactory cbdFact = new ClaimBatchDetailFactory(objCtx);
                        SuperbillFactory superbillFactory = new SuperbillFactory(objCtx);

                        if (claimNodeErrorsList != null)
                        {
                            if (string.IsNullOrEmpty(externalID))
                            {
                                //This parses without the ability to differentiate between superbills for the same patient 
                                IEntityObjectList<ClaimBatchDetail> details = cbdFact.Find("ClaimBatchUid = {0}", claimBatch[0].ClaimBatchUid);

                                if (details == null)
                                {
                                    continue;
                                }

                                foreach (ClaimBatchDetail detail in details)
                                {
                                    Superbill superbill = superbillFactory.FindObject(detail.SuperbillUid);
                                    if (superbill != null)
                                    {
                                        ProcessSBConversionError(detail, superbill, ERD, claimNodeErrorsList);
                                    }
                                }
                            }
                            else
                            {
                                Superbill superbillN = new SuperbillFactory(objCtx).FindFirst("ExternalID = {0}", externalID);

                                if (superbillN != null)
                                {
                                    ClaimBatchDetail detail = cbdFact.FindFirst("ClaimBatchUid = {0} AND SuperbillUid = {1}", claimBatch[0].ClaimBatchUid, superbillN.SuperbillUid);
                                    if (detail == null)
                                    {
                                        continue;
                                    }

                                    ProcessSBConversionError(detail, superbillN, ERD, claimNodeErrorsList);
                                }
                            }

                            // Counted even when no superbill has that ExternalID, but not when the
                            // superbill is outside the batch.
                            errorCount++;
                        }
                    }

                    eClaimFileDetailsFactory fileDetailsFact = new eClaimFileDetailsFactory(objCtx);
                    IEntityObjectList<eClaimFileDetails> fileDetails = fileDetailsFact.Find("ClaimBatchUid = {0}", claimBatch[0].ClaimBatchUid);

                    if (fileDetails.Count > 0)
                    {
                        eClaimFileDetails fileDetail = fileDetails[0];
                        fileDetail.ErrorCount += errorCount;
                    }
                }
                objCtx.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// Returns the status to set. It is Empty for a null superbill or an empty target, the
        /// current status when that ranks higher, and otherwise the target. Example: Filed (3)
        /// against a target of Queued_Rejected (2) keeps Filed, while Queued (1) against Filed (3)
        /// moves to Filed. description explains the outcome.
        /// </summary>
        protected Guid CalculateNextSuperbillStatus(Superbill sb, Guid desiredStatusUid, out string description)
        {
            //This should give us the order of a superbill statuses.

            //Pending, Queued, Queued/Rejected, Filed, PaymentReceived, Paid, Deleted, Complete, Denied

            description = "Superbill Status not changed.";
            if (sb == null)
            {
                return Guid.Empty;
            }

            Guid currentSuperbillStatusUid = sb.SuperbillStatusUid;
            string currentSuperbillStatus = sb.SuperbillStatus.Name;

            if (desiredStatusUid == System.Guid.Empty)
            {
                description = string.Format("Superbill status is {0} and was not changed.", currentSuperbillStatus);
                return desiredStatusUid;
            }

            int currentRank = GetSBStatusRanking(sb.SuperbillStatusUid);
            int newRank = GetSBStatusRanking(desiredStatusUid);

            if (currentRank > newRank)
            {
                description = string.Format("Superbill status is {0} and was not changed.", currentSuperbillStatus);
                return currentSuperbillStatusUid;
            }

            ListSuperbillStatusFactory lssFactory = new ListSuperbillStatusFactory(sb.Context);
            ListSuperbillStatus desiredStatus = lssFactory.FindObject(desiredStatusUid);
            if (desiredStatus != null)
            {
                description = string.Format("Superbill status changed from {0} to {1}.",
                    currentSuperbillStatus, desiredStatus.Name);
            }
            else
            {
                description = string.Format("Superbill status changed from {0} to {1}.",
                    currentSuperbillStatus, desiredStatusUid.ToString());
            }

            return desiredStatusUid;
        }

        /// <summary>
        /// An empty string counts as numeric, since no character fails the test.
        /// </summary>
        private bool IsNumeric(string numberString)
        {
            foreach (char c in numberString)
            {
                if (!char.IsDigit(c))
                {
                    return false;
                }
            }

            return true;
        }

        #region Transmission Configuration

        /// <summary>
        /// Loads the fixed registration mailbox. The URL comes from test mode and is replaced by
        /// the CorepointMailboxRegistrationURL parameter when that is non-empty. Always returns
        /// true.
        /// </summary>
        private bool GetRegistrationRequestTransmissionConfig(cyviRix.Framework.Interfaces.IDBContext dbContext, ref string error)
        {
            _dbContext = dbContext;

            _clientID = "";
            _machineID = "";
            _inboundConnID = "";
            _outboundConnID = "";
            _username = "";
            _password = "";
            _dralanoURL = "";
            _dralanoSubmissionURL = "";
            _testMode = "";
            _ftpUsername = "";
            _ftpPassword = "";

            _clientID = "Registration";
            _machineID = "DataExchange";
            _inboundConnID = "IB";
            _outboundConnID = "OB";
            _username = "DralanoUser";
            _password = "<registration-mailbox-password>";
            if (_isTestMode)
            {
                _dralanoURL = CorepointTransmissionSettings.DEVELOPMENT_DRALANO_VAULT_URL;
            }
            else
            {
                _dralanoURL = CorepointTransmissionSettings.PRODUCTION_DRALANO_VAULT_URL;
            }

            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.GetDataExchangeTransmissionConfig", true))
            {
                ListProductParameterFactory plugInFact = new ListProductParameterFactory(objCtx);
                ListProductParameter plugIn = plugInFact.FindFirst("ParameterName = {0}", "CorepointMailboxRegistrationURL");

                if (plugIn != null && !(string.IsNullOrEmpty((plugIn).StringValue)))
                {
                    _dralanoURL = plugIn.StringValue;

                }
            }

            return true;
        }

        /// <summary>
        /// Without a DataExchangeMailbox parameter it uses the registration mailbox at the
        /// production URL. With one, it reads Mailbox, UserName and Password from its
        /// DataExchangeSettings XML and uses machine "EXCH". Malformed XML or a missing element
        /// throws.
        /// </summary>
        private bool GetDataExchangeTransmissionConfig(cyviRix.Framework.Interfaces.IDBContext dbContext, ref string error)
        {
            _dbContext = dbContext;

            _clientID = "";
            _machineID = "";
            _inboundConnID = "";
            _outboundConnID = "";
            _username = "";
            _password = "";
            _dralanoURL = "";
            _dralanoSubmissionURL = "";
            _testMode = "";
            _ftpUsername = "";
            _ftpPassword = "";
            _debugFiles = "";

            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.GetDataExchangeTransmissionConfig", true))
            {
                ListProductParameterFactory plugInFact = new ListProductParameterFactory(objCtx);
                ListProductParameter plugIn = plugInFact.FindFirst("ParameterName = 'DataExchangeMailbox'");

                if (plugIn == null)
                {
                    _clientID = "Registration";
                    _machineID = "DataExchange";
                    _inboundConnID = "IB";
                    _outboundConnID = "OB";
                    _username = "DralanoUser";
                    _password = "<registration-mailbox-password>";
                    _dralanoURL = CorepointTransmissionSettings.PRODUCTION_DRALANO_VAULT_URL;
                    return true;
                }

                string xml = (plugIn).StringValue;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);

                _clientID = GetDataExchangeSetting(doc, "Mailbox");
                _username = GetDataExchangeSetting(doc, "UserName");
                _password = GetDataExchangeSetting(doc, "Password");
                _machineID = "EXCH";
                _inboundConnID = "IB";
                _outboundConnID = "OB";
                _dralanoURL = CorepointTransmissionSettings.PRODUCTION_DRALANO_VAULT_URL;
                return true;
            }
        }

        private string GetDataExchangeSetting(XmlDocument doc, String settingname)
        {
            System.Xml.XmlNode node = doc.SelectSingleNode("//DataExchangeSettings/" + settingname);
            return node.InnerText;
        }

        /// <summary>
        /// Copies credentials from the settings object. With no client ID but a configuration Guid,
        /// it first tries to create the mailbox, which fills the fields. In test mode, URLs from
        /// the configuration row replace the object's URLs. Then all six mailbox fields must be
        /// present. _dbContext must already be set.
        /// </summary>
        private bool GetTransmissionConfigFromObject(
            ApplicationServer.Interfaces.CorepointTransmissionSettings settings,
            ref string error)
        {
            _clientID = "";
            _machineID = "";
            _inboundConnID = "";
            _outboundConnID = "";
            _username = "";
            _password = "";
            _dralanoURL = "";
            _dralanoSubmissionURL = "";
            _testMode = "";
            _ftpUsername = "";
            _ftpPassword = "";
            _overrideDralanoURL = string.Empty;
            _transmissionAQN = string.Empty;
            _requestID = string.Empty;

            _clientID = settings.ClientID;
            _machineID = settings.MachineID;
            _inboundConnID = settings.InboundConnID;
            _outboundConnID = settings.OutboundConnID;
            _username = settings.Username;
            _password = settings.Password;
            _dralanoURL = settings.DralanoURL;
            _dralanoSubmissionURL = settings.DralanoSubmissionURL;
            _testMode = settings.TestMode;
            _ftpPassword = settings.FtpPassword;
            _ftpUsername = settings.FtpUsername;
            _overrideDralanoURL = settings.OverrideDralanoURL;
            _transmissionAQN = settings.TransmissionAQN;
            _requestID = settings.RequestID;

            if (string.IsNullOrEmpty(_clientID) && settings.TransmissionConfigurationUid != Guid.Empty)
            {
                CheckAndCreateMailbox(settings.TransmissionConfigurationUid);
            }

            using (ObjectContext objCtx = _dbContext.GetObjectContext("CorepointXmitter.GetTransmissionConfigFromObject", true))
            {
                if (settings.TransmissionConfigurationUid != Guid.Empty)
                {
                    TransmissionConfigurationFactory tcFactory = new TransmissionConfigurationFactory(objCtx);

                    TransmissionConfiguration tc = tcFactory.FindObject(settings.TransmissionConfigurationUid);

                    // Only test mode reads URLs from the row. Production keeps the object's URLs.
                    if (tc.TestMode)
                    {
                        if (!string.IsNullOrEmpty(tc.TestDralanoVaultSubmissionURL))
                        {
                            _dralanoSubmissionURL = tc.TestDralanoVaultSubmissionURL;
                        }
                        if (!string.IsNullOrEmpty(tc.TestDralanoVaultURL))
                        {
                            _dralanoURL = tc.TestDralanoVaultURL;
                        }
                        if (!string.IsNullOrEmpty(tc.TestOverrideDralanoVaultURL))
                        {
                            _overrideDralanoURL = tc.TestOverrideDralanoVaultURL;
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(_clientID))
            {
                error = "Missing Client ID in Transmission Settings";
                return false;
            }
            if (string.IsNullOrEmpty(_machineID))
            {
                error = "Missing Machine ID in Transmission Settings";
                return false;
            }
            if (string.IsNullOrEmpty(_inboundConnID))
            {
                error = "Missing Inbound Connection ID in Transmission Settings";
                return false;
            }
            if (string.IsNullOrEmpty(_outboundConnID))
            {
                error = "Missing Outbound Connection ID in Transmission Settings";
                return false;
            }
            if (string.IsNullOrEmpty(_username))
            {
                error = "Missing Corepoint Username in Transmission Settings";
                return false;
            }
            if (string.IsNullOrEmpty(_password))
            {
                error = "Missing Corepoint Password in Transmission Settings";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the clearinghouse plug-in settings, including the wait and retry overrides and the
        /// FTP names with a test prefix. When neither URL setting exists, it falls back to a Claims
        /// TransmissionConfiguration for this clearinghouse or for none, and takes its URLs and
        /// credentials. It then requires all six mailbox fields and defaults the URL by test mode.
        /// </summary>
        private bool GetTransmissionConfig(cyviRix.Framework.Interfaces.IDBContext dbContext,
            System.Guid clearinghouseUid, ref string error)
        {
            _dbContext = dbContext;

            _clientID = "";
            _machineID = "";
            _inboundConnID = "";
            _outboundConnID = "";
            _username = "";
            _password = "";
            _dralanoURL = "";
            _dralanoSubmissionURL = "";
            _testMode = "";
            _ftpUsername = "";
            _ftpPassword = "";
            _debugFiles = "";
            _overrideDralanoURL = string.Empty;
            _transmissionAQN = string.Empty;
            _requestID = string.Empty;

            using (ObjectContext objCtx = dbContext.GetObjectContext("CorepointXmitter.GetTransmissionConfig", true))
            {
                PlugInSettingsFactory psFactory = new PlugInSettingsFactory(objCtx);
                IEntityObjectList<PlugInSettings> settings = psFactory.Find("ClaimClearingHouseUid = {0}", clearinghouseUid);

                _clientID = GetSetting(settings, ClientIDSetting);
                _machineID = GetSetting(settings, MachineIDSetting);
                _inboundConnID = GetSetting(settings, InboundConnIDSetting);
                _outboundConnID = GetSetting(settings, OutboundConnIDSetting);
                _username = GetSetting(settings, UsernameSetting);
                _password = GetSetting(settings, PasswordSetting);
                _dralanoURL = GetSetting(settings, DralanoURLSetting);
                _dralanoSubmissionURL = GetSetting(settings, DralanoSubmissionURLSetting);
                _debugFiles = GetSettingPath(settings, DebugFiles);
                _testMode = GetSetting(settings, TestMode);
                string waitSecsString = GetSetting(settings, WaitSecs);
                int intTemp;
                if (!string.IsNullOrEmpty(waitSecsString) && int.TryParse(waitSecsString, out intTemp))
                {
                    waitSecs = intTemp;
                }
                string downloadLoopCountString = GetSetting(settings, RetryCount);
                int intTemp2;
                if (!string.IsNullOrEmpty(downloadLoopCountString) && int.TryParse(downloadLoopCountString, out intTemp2))
                {
                    downloadLoopCountMax = intTemp2;
                }

                String testModePrefix = "";
                // Only the exact value "T" enables test mode. The FTP names then become
                // "TestFTPUserName" and "TestFTPPassword".
                if (_testMode == "T")
                {
                    SetTestMode(true);
                    testModePrefix = TestModePrefix;
                }

                _ftpUsername = GetSetting(settings, testModePrefix + FTPUserName);
                _ftpPassword = GetSetting(settings, testModePrefix + FTPPassword);

                //fall back to TransmissionConfiguration when no URL settings are present
                if (string.IsNullOrEmpty(_dralanoURL) && string.IsNullOrEmpty(_dralanoSubmissionURL))
                {
                    TransmissionConfigurationFactory tcFactory = new TransmissionConfigurationFactory(objCtx);
                    IEntityObjectList<TransmissionConfiguration> mailboxSubmissionURLs =
                        tcFactory.Find("TransmissionType = {0} AND (ClaimClearingHouseUid = {1} OR ClaimClearingHouseUid = {2})", "Claims", null, clearinghouseUid);

                    if (mailboxSubmissionURLs.Count > 0)
                    {
                        // The first row after a descending sort on ClaimClearingHouseUid supplies
                        // the URLs and credentials.
                        mailboxSubmissionURLs.Sort("ClaimClearingHouseUid", SortDirection.Descending);
                        string urlConfig2 = mailboxSubmissionURLs[0].DralanoVaultURL;
                        if (string.IsNullOrEmpty(_dralanoURL) && !string.IsNullOrEmpty(urlConfig2))
                        {
                            _dralanoURL = urlConfig2;
                        }

                        string urlConfig = mailboxSubmissionURLs[0].DralanoVaultSubmissionURL;
                        if (string.IsNullOrEmpty(_dralanoSubmissionURL) && !string.IsNullOrEmpty(urlConfig))
                        {
                            _dralanoSubmissionURL = urlConfig;
                        }

                        string urlConfigO = mailboxSubmissionURLs[0].OverrideDralanoVaultURL;
                        if (!string.IsNullOrEmpty(urlConfigO))
                        {
                            // An override URL replaces both the download and the submission URL.
                            _dralanoURL = _dralanoSubmissionURL = urlConfigO;
                        }



                        // Credentials from the configuration row replace any that came from
                        // plug-in settings.
                        _clientID = mailboxSubmissionURLs[0].CorepointClientID;
                        _machineID = mailboxSubmissionURLs[0].CorepointMachineID;
                        _inboundConnID = mailboxSubmissionURLs[0].CorepointInboundConnectionID;
                        _outboundConnID = mailboxSubmissionURLs[0].CorepointOutboundConnectionID;
                        _username = mailboxSubmissionURLs[0].CorepointUsername;
                        _password = mailboxSubmissionURLs[0].CorepointPassword;
                    }
                }

                ListClaimClearingHouseFactory clearingHouseFact = new ListClaimClearingHouseFactory(objCtx);
                ListClaimClearingHouse clearingHouse = clearingHouseFact.FindObject(clearinghouseUid);

                string clearingHouseName = clearingHouse != null ? clearingHouse.Name : "";

                if (string.IsNullOrEmpty(_clientID))
                {
                    error = string.Format("Missing Corepoint Client ID in {0} Clearinghouse Settings{1}", clearingHouseName, _isTestMode ? "(Test Mode)" : "");
                    return false;
                }
                if (string.IsNullOrEmpty(_machineID))
                {
                    error = string.Format("Missing Corepoint Machine ID in {0} Clearinghouse Settings{1}", clearingHouseName, _isTestMode ? "(Test Mode)" : "");
                    return false;
                }
                if (string.IsNullOrEmpty(_inboundConnID))
                {
                    error = string.Format("Missing Corepoint Inbound Connection ID in {0} Clearinghouse Settings{1}", clearingHouseName, _isTestMode ? "(Test Mode)" : "");
                    return false;
                }
                if (string.IsNullOrEmpty(_outboundConnID))
                {
                    error = string.Format("Missing Corepoint Outbound Connection ID in {0} Clearinghouse Settings{1}", clearingHouseName, _isTestMode ? "(Test Mode)" : "");
                    return false;
                }
                if (string.IsNullOrEmpty(_username))
                {
                    error = string.Format("Missing Corepoint Username in {0} Clearinghouse Settings{1}", clearingHouseName, _isTestMode ? "(Test Mode)" : "");
                    return false;
                }
                if (string.IsNullOrEmpty(_password))
                {
                    error = string.Format("Missing Corepoint Password in {0} Clearinghouse Settings{1}", clearingHouseName, _isTestMode ? "(Test Mode)" : "");
                    return false;
                }

                if (string.IsNullOrEmpty(this._dralanoURL))
                {
                    if (_isTestMode)
                    {
                        _dralanoURL = CorepointTransmissionSettings.DEVELOPMENT_DRALANO_VAULT_URL;
                    }
                    else
                    {
                        _dralanoURL = CorepointTransmissionSettings.PRODUCTION_DRALANO_VAULT_URL;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Takes the first row with the name. A missing row or an empty value gives "".
        /// </summary>
        private string GetSetting(IEntityObjectList<PlugInSettings> settings, String settingName)
        {
            String result = "";

            PlugInSettings item = settings.FindFirst("Name = {0}", settingName);

            if (item != null && !string.IsNullOrEmpty(item.Value))
            {
                result = item.Value;
            }

            return result;
        }

        /// <summary>
        /// Adds a trailing backslash, so "C:\dbg" becomes "C:\dbg\". Empty stays empty.
        /// </summary>
        private string GetSettingPath(IEntityObjectList<PlugInSettings> settings, String settingName)
        {
            String result = GetSetting(settings, settingName);
            if (string.IsNullOrEmpty(result))
            {
                return result;
            }

            if (result[result.Length - 1] != '\\')
            {
                result += @"\";
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Returns the text of the first matching node, or "" when the node is missing or empty.
        /// </summary>
        private string GetNodeData(string xpath, System.Xml.XmlDocument doc)
        {
            string result = "";
            System.Xml.XmlNode node = doc.SelectSingleNode(xpath);

            if (node != null && !string.IsNullOrEmpty(node.InnerText))
            {
                result = node.InnerText;
            }

            return result;
        }

        /// <summary>
        /// Errors go to the error level, everything else to debug.
        /// </summary>
        private void Log(String text, bool isError = false)
        {
            if (isError)
                myLogger.Error(text);
            else
                myLogger.Debug(text);
        }
        #endregion

        #region e-ERA

        /// <summary>
        /// Creates the ERA processor from its type name at run time. When the type cannot be
        /// created or does not implement IERAInterfaceProessor, it returns false without importing.
        /// </summary>
        protected bool importFile(DBContext dbCtx, String fileName, System.Guid claimClearinghouseUid)
        {
            _dbContext = dbCtx;

            string typeName = "cyviRix.Framework.eRARules.Processor.ERADralanoVaultProcessor, eRARules";
            IERAInterfaceProessor processor = TypeResolver.CreateInstance(typeName) as IERAInterfaceProessor;

            if (processor == null)
            {
                return false;
            }

            bool success = processor.ImportERAFile(dbCtx, fileName, claimClearinghouseUid, true);

            return success;
        }


        #endregion

        #region IGenericEDITransmission Interface

        /// <summary>
        /// Sets _dbContext first, because mailbox creation and the error-wait lookups inside the
        /// send read it.
        /// </summary>
        public string SyncSendDataWithTimeout(cyviRix.Framework.Interfaces.IDBContext dbContext, TransmissionConfiguration transConfig, string data, ref string error, int timeout)
        {
            _dbContext = dbContext;
            return SendToWebServiceSync(transConfig, data, ref error, timeout);
        }

        /// <summary>
        /// A timeout of 0 makes SendToWebServiceSync use 120000 ms.
        /// </summary>
        public string SyncSendData(cyviRix.Framework.Interfaces.IDBContext dbContext, TransmissionConfiguration transConfig, string data, ref string error)
        {
            _dbContext = dbContext;
            return SendToWebServiceSync(transConfig, data, ref error, 0);
        }

        #endregion
    }
}
