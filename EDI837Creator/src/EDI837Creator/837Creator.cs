/*
 * Builds EDI 837 claim output for each claim batch id and records the results in the database.
 * Start collects the DB and user contexts, stores them in static fields, starts a monitor thread
 * that can abort the working thread on cancel, and calls generateEDIClaimFiles. Each batch gets
 * its own transaction: settings come from publishApplicationSettings, a generator type is created
 * by the name in those settings, and either an IXMLClaimGenerator or an XML837Adapter produces the
 * output. XML837AdapterLogger writes file, batch and error rows through a SqlCommand bound to that
 * transaction, and its methods must be called in file, batch, detail order.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Xml;
using System.Data.SqlClient;
using System.Configuration;
using System.Threading;
using System.Collections.Specialized;
using ASCX12N837;
using Exception = System.Exception;
using EDI837Xmitter;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Exceptions;
using log4net;

using Framework.Activation;



namespace EDI837Creator
{
    /// <summary>
    /// Runs as a service task whose state lives in static fields. The monitor thread and
    /// XML837AdapterLogger read these fields while Start is running (the logger reads gUser), so
    /// Start resets them at the beginning of each run.
    /// </summary>
    public class Creator : IServiceTask
    {
        protected IXML837AdapterLogger EventLog;
        /// <summary>
        /// Set by Start from the caller's contexts and handed to
        /// IXMLClaimGenerator.GenerateXMLClaims for every batch that uses a generator.
        /// </summary>
        public static DBContext _dbContext = null;
        /// <summary>
        /// Copied from _dbContext.ConnectString in Start before any batch runs.
        /// publishApplicationSettings and generateEDIClaimFiles both open connections with it.
        /// </summary>
        public static string ClaimsDestinationConnectionString = "";
        /// <summary>
        /// When true, the finally block of each batch rolls back instead of committing, so a full
        /// run leaves the database unchanged.
        /// </summary>
        protected static bool isDebugNoCommit = false;
        protected static bool isDebugWriteClaims2LogFile = true;
        protected static ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        /// <summary>
        /// The thread that called Start. funExit aborts it, and the abort surfaces as an exception
        /// inside generateEDIClaimFiles, which rolls back the current batch.
        /// </summary>
        public static Thread mainThread;
        /// <summary>
        /// Identity of the live monitor thread. funcProperties keeps looping only while this field
        /// still refers to itself, so Start setting it to null in its finally block ends the
        /// monitor.
        /// </summary>
        public static Thread thread;
        /// <summary>
        /// Per-batch share of 100 percent, recomputed in generateEDIClaimFiles. With 3 batches, 100
        /// / 3 gives 33.
        /// </summary>
        public static int fPercent = 0;
        public static int fFactor = 0;
        public static int proPer = 0;
        public static int proConst = 0;
        public static int subPer = 0;
        public static int claimPer = 0;
        public static int patPer = 0;
        /// <summary>
        /// Counts batches that reached the transaction stage in the current run. Start resets it to
        /// zero.
        /// </summary>
        public static int fileCount = 0;
        /// <summary>
        /// Progress value returned by StatusPercentComplete. The monitor compares it with 100
        /// before aborting on cancel.
        /// </summary>
        public static int iPercent = 0;
        /// <summary>
        /// Status text for StatusMessage. SQL error handlers overwrite it, and the monitor
        /// reformats it once it starts with "finish".
        /// </summary>
        public static string strMessage = "";
        /// <summary>
        /// Cancel request flag, set by the Cancel property and funRequestStop and cleared by Start.
        /// The monitor polls it about once a second.
        /// </summary>
        public static bool bCancel = false;
        /// <summary>
        /// User recorded as LastModifiedByUid by the logger's stored procedure calls. It is
        /// Guid.Empty when no ClientRuntimeContext was supplied.
        /// </summary>
        public static Guid gUser = Guid.Empty;
        //--Exit Main thread--//
        public static void funExit()
        {
            // Raises a ThreadAbortException in the thread running Start. The catch blocks of the
            // batch loop roll back the open transaction before the exception reaches Start.
            mainThread.Abort();
        }

        /// <summary>
        /// Only sets the flag. The actual stop happens on the monitor's next pass, up to a second
        /// later, and only while iPercent is below 100.
        /// </summary>
        public void funRequestStop()
        {
            bCancel = true;
        }
        //--Thread to operate progress--//
        public static void funcProperties()
        {
            // Polls once per second until Start replaces the thread reference. Each pass refreshes
            // a "finish" message with the current percent and aborts the main thread if a cancel
            // was requested.
            while (thread == Thread.CurrentThread)
            {
                if (strMessage.StartsWith("finish"))
                {
                    strMessage = string.Format("finish {0}% of work.", iPercent);
                }

                if (bCancel && iPercent < 100)
                {
                    funExit();
                }
                Thread.Sleep(TimeSpan.FromSeconds(1));
            }

        }
        //--EDI837 file generation process--//
        private static void generateEDIClaimFiles(Object[] eClaimGuids, ref HybridDictionary hd, bool debug)
        {
            // segCount and claimCount accumulate over every transaction set of one batch.
            // thisSegmentCount and thisClaimCount receive the adapter's per-set counts by ref.
            int segCount = 0, claimCount = 0;
            int thisClaimCount = 0, thisSegmentCount = 0;
            int claimBatchCount = 0;
            // Filled per batch, either by the generator through its ref argument or by
            // logStartFile. It is returned to the caller in the "eClaimFileUid" entry.
            Guid eClaimFileUID = Guid.Empty;
            XmlDocument xDoc;

            // The logger writes to standard output and has an XML837AdapterLogger set behind it.
            // The same instance is passed to every generator created below, and each batch rebinds
            // its command.
            IXML837AdapterLogger eventLog = new XML837AdapterDebugLogger(Console.OpenStandardOutput());
            ((XML837AdapterDebugLogger)eventLog).setChainedIXML837AdapterLogger(new XML837AdapterLogger());
            XML837Adapter adapter = null;


            cyviRix.Framework.Interfaces.IXMLClaimGenerator iXMLClaimGenerator = null;
            // Kept across loop iterations so the ISA/GS header is written only when no group is
            // open. It is reset to null after each footer, so every adapter batch gets its own
            // header.
            ASCX12N837.FunctionalGroup fGroup = null; //FOR-ALL FILES
            EventLogger AppEventLog = null; //FOR-ALL FILES
            SqlConnection Connection = null; SqlTransaction Trans = null;
            SqlCommand ClaimCmd = null;
            XmlNode SiteNode;
            XmlNode SubmitterNode = null, ReceiverNode = null, ClearingHouseNode = null;


            // Connection2 aliases the same connection so the outer finally can dispose it even
            // after Connection.Close.
            SqlConnection Connection2 = Connection = new SqlConnection(ClaimsDestinationConnectionString);

            try
            {
                Connection.Open();

                AppEventLog = new EventLogger(Guid.NewGuid(), Connection);

                // Each element of eClaimGuids must produce a valid Guid from ToString(). Otherwise
                // new Guid throws, the batch's transaction is rolled back, and the whole run
                // stops.
                for (int cGuidCtr = 0; cGuidCtr < eClaimGuids.Length; cGuidCtr++)
                {
                    try
                    {
                        object ieClaimCreatorInstance = null;
                        adapter = null;
                        iXMLClaimGenerator = null;

                        // One transaction per batch. Any early continue still passes through the
                        // finally below, which commits, so the re-queue calls and any skipped
                        // batch are committed too.
                        Trans = Connection.BeginTransaction();

                        ClaimCmd = Trans.Connection.CreateCommand();
                        ClaimCmd.Transaction = Trans;
                        // Binds every logger stored-procedure call for this batch to the batch's
                        // transaction.
                        eventLog.setClaimConnection(ClaimCmd);

                        // Integer division, computed per batch. It never divides by zero because
                        // the loop body only runs when Length is at least 1, and more than 100
                        // batches gives 0.
                        fPercent = 100 / eClaimGuids.Length;
                        segCount = 0; claimCount = 0;
                        thisClaimCount = 0; thisSegmentCount = 0;
                        claimBatchCount = 0;
                        fileCount++;

                        // Subtracts 30 percent of the share using integer math. For example,
                        // fPercent 33 gives 33 - 990/100 = 33 - 9 = 24.
                        proPer = fPercent - ((30 * fPercent) / 100);

                        Guid clmGuid = new Guid(eClaimGuids[cGuidCtr].ToString());

                        String clearingHouseName = "";
                        String aqnName = "";

                        // Any failure to load the settings is only logged. aqnName then stays
                        // empty, and the check below re-queues the batch.
                        try
                        {
                            publishApplicationSettings(ref SubmitterNode, ref ReceiverNode, ref ClearingHouseNode, clmGuid);
                            aqnName = ClearingHouseNode.Attributes["ClaimCreatorAQN"] != null ? ClearingHouseNode.Attributes["ClaimCreatorAQN"].Value : "";
                            clearingHouseName = ClearingHouseNode.Attributes["ClaimClearingHouseName"] != null ? ClearingHouseNode.Attributes["ClaimClearingHouseName"].Value : "";
                        }
                        catch(Exception ex)
                        {
                            logMessage("Exception : " + ex.Message);
                        }
                        
                        // Without a creator type name the batch is handed to ClearCms1500Claims
                        // inside the current transaction, and no result entry is added for this
                        // index.
                        if (aqnName == "" || aqnName == null)
                        {
                            logMessage("Creator AQN is not available for clearinghouse : " + clearingHouseName);
                            updateSuperbillsToQueuedPrimary(Connection, Trans, clmGuid);
                            continue;
                        }
                        try
                        {
                            // Creates the generator by its type name, passing the shared logger to
                            // the constructor. The instance may implement the adapter, the
                            // generator interface, or both, and the generator path below takes
                            // precedence.
                            ieClaimCreatorInstance = TypeResolver.CreateInstance(aqnName, new object[] { eventLog });
                            if (ieClaimCreatorInstance is XML837Adapter)
                            {
                                adapter = ieClaimCreatorInstance as XML837Adapter;
                            }
                            if (ieClaimCreatorInstance is cyviRix.Framework.Interfaces.IXMLClaimGenerator)
                            {
                                iXMLClaimGenerator = ieClaimCreatorInstance as cyviRix.Framework.Interfaces.IXMLClaimGenerator;
                            }

                        }
                        catch(Exception ex)
                        {
                            logMessage("Exception Message : " + ex.Message);
                            updateSuperbillsToQueuedPrimary(Connection, Trans, clmGuid);
                            continue;
                        }
                        
                        // An instance of neither type skips the batch silently. The finally still
                        // commits the empty transaction.
                        if (adapter == null && iXMLClaimGenerator == null)
                            continue;

                        if (iXMLClaimGenerator != null)
                        {
                            using (cyviRix.Framework.Xml.XmlWriterStream xsw = new cyviRix.Framework.Xml.XmlWriterStream(false))
                            {
                                // The generator reads the claims itself through _dbContext and
                                // sets eClaimFileUID by ref. The returned XML is parsed only to
                                // count the Superbill nodes under ClaimBatch.
                                string returnxml = iXMLClaimGenerator.GenerateXMLClaims(clmGuid.ToString(), _dbContext, ref eClaimFileUID, xsw);
                                System.Xml.XmlDocument xDoc1 = new XmlDocument();
                                xDoc1.LoadXml(returnxml);
                                XmlNodeList claims = xDoc1.DocumentElement.SelectNodes("//ClaimBatch/Superbill");
                                int insertedClaimCount = claims.Count;

                                ASCIIEncoding encoding = new ASCIIEncoding();
                                // ASCII encoding replaces any character outside 7-bit ASCII with
                                // '?', so the stored file image can differ from returnxml.
                                Byte[] fileBuffer = encoding.GetBytes(returnxml);
                                // Closes the claim batch with the counted superbills and zero
                                // errors, then stores the XML as the file image with that same
                                // count.
                                eventLog.finishClaimBatch("SUCCESS", insertedClaimCount, 0);
                                eventLog.logFinishedFile(fileBuffer, fileBuffer.Length, insertedClaimCount);
                                HybridDictionary valuePair = new HybridDictionary();
                                valuePair.Add("InsertedClaimCount", insertedClaimCount);
                                valuePair.Add("eClaimFileUid", eClaimFileUID.ToString());

                                if (debug)
                                {
                                    valuePair.Add("DebugLog", xsw.Value);
                                }
                                // Results are keyed by the batch's position in the input array, so
                                // skipped positions are missing from hd.
                                hd.Add(cGuidCtr.ToString(), valuePair);
                            }
                            continue;
                        }

                        using (MemoryStream mStreamInTransaction = new MemoryStream())
                        { //memory stream for a transaction set (ST up to SE)
                            using (MemoryStream mStream = new MemoryStream())
                            {   //memory stream for a whole file (ISA up to IEA)
                                ASCX12N837.StreamWriter outStream = new ASCX12N837.StreamWriter(mStreamInTransaction);
                                eClaimFileUID = eventLog.logStartFile(clmGuid);
                                logMessage("Call to 'getDbXMLClaims'");
                                Guid claimBatchUID = clmGuid;
                                // The claim XML is read inside the batch transaction, so a
                                // rollback also undoes any work done by AR_genXMLClaims.
                                xDoc = getDbXMLClaims(Trans, clmGuid);

                                // check if OutputPR = 1 at the claim level
                                string usageIndicator = "CH";
                                string outputPr = "";
                                //iterate all the subscribers
                                XmlNodeList subscribers = xDoc.SelectNodes("//SUBSCRIBER");
                                // Scans subscribers only until a claim carries a non-empty
                                // OutputPR. That first value alone decides the usage indicator
                                // below.
                                for (int subCounter = 0; subCounter < subscribers.Count; subCounter++)
                                {
                                    XmlNodeList claims = subscribers.Item(subCounter).SelectNodes("CLAIM");
                                    // segCount is still zero for this whole scan. So when a
                                    // subscriber has a PATIENT child, the claims of its first
                                    // PATIENT are checked instead of the subscriber's own CLAIM
                                    // nodes.
                                    if (segCount <= 0)
                                    {
                                        XmlNodeList pat = subscribers.Item(subCounter).SelectNodes("PATIENT");
                                        if (pat != null && pat.Count > 0)
                                        {
                                            claims = pat.Item(0).SelectNodes("CLAIM");
                                        }
                                    }
                                    // now check the output pr at claim level
                                    // if any claim has outputPr = 1 make the file "RP"
                                    for (int claimCounter = 0; claimCounter < claims.Count; claimCounter++)
                                    {
                                        XmlNode outPutPrNode = claims.Item(claimCounter).Attributes.GetNamedItem("OutputPR");
                                        if (outPutPrNode != null)
                                        {
                                            outputPr = outPutPrNode.Value;
                                            if (!string.IsNullOrEmpty(outputPr)) break;
                                        }
                                    }
                                    // outputPr is available for only sorting purpose. so no need to iterate all claims
                                    if (!string.IsNullOrEmpty(outputPr)) break;

                                }

                                if (outputPr == "1")
                                {
                                    usageIndicator = "RP";
                                }
                                if (xDoc != null && xDoc.DocumentElement != null)
                                {
                                    // A document without a SITE element writes no header or
                                    // footer. The batch is still reported, with a count of zero.
                                    if ((SiteNode = xDoc.DocumentElement.SelectSingleNode("SITE")) != null)
                                    {
                                        if (fGroup == null)
                                        {
                                            //WRITE FIRST HEADERS (ISA, GS)
                                            fGroup = adapter.writeClaimFileHeader(outStream,
                                                ClearingHouseNode,
                                                SubmitterNode.Attributes["ElectonicSubmitterID"] != null ? SubmitterNode.Attributes["ElectonicSubmitterID"].Value : "",
                                                ReceiverNode.Attributes["ReceiverID"] != null ? ReceiverNode.Attributes["ReceiverID"].Value : "",
                                                claimBatchUID);
                                        }

                                        if (SiteNode != null) //SITE - BillingProviders
                                        {
                                            XmlNodeList financialCenters = xDoc.SelectNodes("//FINANCIALCENTER");
                                            // Each FINANCIALCENTER in the whole document becomes a
                                            // transaction set under the same SITE. Only sets for
                                            // which the adapter returns a positive value add to
                                            // the batch totals.
                                            foreach (XmlNode financialCenter in financialCenters)
                                            {
                                                if (adapter.transactionSet(fGroup, SiteNode, financialCenter,
                                                    SubmitterNode, ReceiverNode, usageIndicator, ref thisSegmentCount, ref thisClaimCount) > 0)
                                                {
                                                    claimBatchCount++;
                                                    segCount += thisSegmentCount;
                                                    claimCount += thisClaimCount;
                                                }
                                            }
                                        }

                                        if (fGroup != null)
                                        {
                                            // The footer completes the interchange in
                                            // mStreamInTransaction. The file image is stored only
                                            // when at least one segment was counted.
                                            adapter.writeClaimFileFooter();
                                            if (segCount > 0)
                                            {
                                                // GetBuffer returns the stream's whole internal
                                                // array, which can be longer than the data written,
                                                // so the real Length is passed alongside it.
                                                eventLog.logFinishedFile(mStreamInTransaction.GetBuffer(), (int)mStreamInTransaction.Length, segCount);
                                            }

                                            mStream.Write(mStreamInTransaction.GetBuffer(), 0, (int)mStreamInTransaction.Length);
                                        
                                            mStreamInTransaction.Close();
                                            fGroup = null; //close local
                                        }
                                    }
                                }

                                // Clears the adapter's state after the batch.
                                adapter.setToNull();
                                HybridDictionary valuePair = new HybridDictionary();
                                // For adapter batches the InsertedClaimCount entry holds the
                                // summed segment count, not claimCount.
                                valuePair.Add("InsertedClaimCount", segCount);
                                valuePair.Add("eClaimFileUid", eClaimFileUID.ToString());
                                hd.Add(cGuidCtr.ToString(), valuePair);
                            }
                        }
                    }
                    catch (SqlException e)
                    {
                        // Rolls back and then nulls Trans so the outer finally neither commits nor
                        // rolls back a second time.
                        try
                        {
                            if (Trans != null)
                            {
                                Trans.Rollback();
                                logMessage("Trans Rollbacked");
                            }
                        }
                        finally
                        {
                            Trans = null;

                            //error output
                            for (int ctrA = 0; ctrA < e.Errors.Count; ctrA++)
                            {
                                logMessage("SQL Exception: " + e.Errors[ctrA].Message + ":" + e.Errors[ctrA].Source + ":" + e.Errors[ctrA].Server);
                                strMessage = "SQL Exception (" + ctrA.ToString() + "):\n" +
                                    "Message: " + e.Errors[ctrA].Message + "\n" +
                                    "Source: " + e.Errors[ctrA].Source + "\n" +
                                    "Server: " + e.Errors[ctrA].Server + "\n";
                            }
                        }
                        // Rethrowing ends the whole run, so batches after the failing one are not
                        // processed. Earlier batches stay committed.
                        throw;
                    }
                    catch (Exception)
                    {
                        try
                        {
                            if (Trans != null)
                            {
                                Trans.Rollback();
                                logMessage("Trans Rollbacked");
                            }
                        }
                        finally
                        {
                            Trans = null;
                        }
                        throw;
                    }
                    finally
                    {
                        // Reached only when no exception cleared Trans. It commits the batch
                        // unless isDebugNoCommit asks for a rollback.
                        if (Trans != null)
                        {
                            if (!isDebugNoCommit)
                            {
                                Trans.Commit();
                                logMessage("Trans Commited");
                            }
                            else
                            {
                                Trans.Rollback();
                                logMessage("Trans Rollbacked");
                            }
                        }
                        Trans = null;
                    }

                }

                Connection.Close();

            }
            finally
            {
                if (Connection2 != null) Connection2.Dispose();
            }
        }

        /// <summary>
        /// Calls ClearCms1500Claims for the batch inside the caller's transaction. The outcome
        /// therefore depends on that transaction's commit or rollback.
        /// </summary>
        private static void updateSuperbillsToQueuedPrimary(SqlConnection superConnection, SqlTransaction superTrans, Guid clmBatchUid)
        {
            SqlCommand ss = new SqlCommand("ClearCms1500Claims", superConnection);
            ss.Transaction = superTrans;
            ss.CommandType = CommandType.StoredProcedure;

            SqlParameter p = new SqlParameter("@ClaimbatchUid",
                SqlDbType.UniqueIdentifier);

            p.Value = clmBatchUid;
            SqlParameter p1 = new SqlParameter("@ClaimType",
                        SqlDbType.VarChar, 2);

            // Fixed value sent as @ClaimType on every call.
            p1.Value = "11";

            ss.Parameters.Add(p);
            ss.Parameters.Add(p1);


            ss.ExecuteNonQuery();

            ss.Dispose();


        }

        /// <summary>
        /// Loads submitter, receiver and clearinghouse settings for a batch on its own connection,
        /// outside the batch transaction. It throws when any of the three nodes is missing, and the
        /// ref arguments may already be set when that happens.
        /// </summary>
        public static void publishApplicationSettings(ref XmlNode submitterNode, ref XmlNode receiverNode, ref XmlNode clearingHouseNode, Guid claimbatchUid)
        {
            SqlCommand cmd;
            XmlReader r;
            XmlDocument xDoc = new XmlDocument();
            try
            {
                using (SqlConnection Connection = new SqlConnection(ClaimsDestinationConnectionString))
                {
                    Connection.Open();
                    cmd = new SqlCommand("AR_GenXMLClaims_SubRecInfo", Connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter p = new SqlParameter("@claimbatchUid",
                        SqlDbType.UniqueIdentifier);
                    p.Value = claimbatchUid;
                    cmd.Parameters.Add(p);

                    // The procedure's XML can contain several top-level elements, so each one is
                    // read and appended under a synthetic root to form one document.
                    r = cmd.ExecuteXmlReader();
                    r.MoveToContent();

                    xDoc.LoadXml("<root/>");
                    while (!r.EOF)
                    {
                        // ReadNode moves the reader past the node it returns, which is what lets
                        // the loop reach EOF.
                        XmlNode node = xDoc.ReadNode(r);
                        xDoc.DocumentElement.AppendChild(node);
                    }
                    r.Close();
                    cmd.Dispose();
                    Connection.Close();
                }
                // The settings are looked up only as direct children of the synthetic root.
                submitterNode = xDoc.DocumentElement.SelectSingleNode("SUBMITTER");
                receiverNode = xDoc.DocumentElement.SelectSingleNode("RECEIVER");
                clearingHouseNode = xDoc.DocumentElement.SelectSingleNode("CLEARINGHSGSETTINGS");

                if (submitterNode == null)
                {
                    throw new Exception("Submitter Info(ID) is missing or Invalid");
                }
                if (receiverNode == null)
                {
                    throw new Exception("Receiver Info is missing or Invalid");
                }
                if (clearingHouseNode == null)
                {
                    throw new Exception("Clearinghouse Info is missing or Invalid");
                }
            }
            catch (ConfigurationException)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs AR_genXMLClaims for the batch inside the given transaction and returns its XML
        /// wrapped under a root element. On a SqlException it records the database name in
        /// strMessage and rethrows.
        /// </summary>
        private static XmlDocument getDbXMLClaims(SqlTransaction trans, Guid sGuid)
        {
            XmlDocument doc = new XmlDocument();
            bool exceptionFlag = false;

            String sourceDatabase = trans.Connection.Database;


            try
            {
                SqlCommand cmd = new SqlCommand("AR_genXMLClaims", trans.Connection, trans);
                cmd.CommandType = CommandType.StoredProcedure;
                // A CommandTimeout of zero means no time limit, so a slow batch waits for the
                // procedure to finish.
                cmd.CommandTimeout = 0;

                //Add claim batch parameter
                SqlParameter p = cmd.Parameters.Add("@ClaimBatchuid", System.Data.SqlDbType.UniqueIdentifier);
                p.Value = sGuid;

                XmlReader r = cmd.ExecuteXmlReader();

                logMessage("Executed SP AR_genXMLClaims Against GUID: " + sGuid.ToString());

                r.MoveToContent();

                doc.LoadXml("<root/>");
                while (!r.EOF)
                {
                    XmlNode node = doc.ReadNode(r);
                    doc.DocumentElement.AppendChild(node);
                }
                r.Close();
                cmd.Dispose();
            }
            catch (SqlException e)
            {
                for (int c = 0; c < e.Errors.Count; c++)
                {
                    strMessage = "SQL Exception (" + c.ToString() + "):\n" +
                        "Message: " + e.Errors[c].Message + "\n" +
                        "Source: " + e.Errors[c].Source + "\n" +
                        "Server: " + e.Errors[c].Server + "\n" +
                        "Database: " + sourceDatabase + "\n";
                }
                exceptionFlag = true;
                throw;
            }
            if (exceptionFlag)
            {
                return null;
            }
            else
            {
                return doc;
            }

        }
        #region IServiceTask Members
        /// <summary>
        /// Setting this to true makes the monitor thread abort the running batch on its next poll,
        /// as long as iPercent is below 100.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return bCancel;
            }
            set
            {
                bCancel = value;
            }
        }

        /// <summary>
        /// Messages are written only when debug logging is enabled for the logger.
        /// </summary>
        private static void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }

        /// <summary>
        /// Needs a DBContext among the contexts; the ClientRuntimeContext is optional. A leading
        /// Boolean parameter is taken as the debug flag and removed, and the remaining parameters
        /// are the batch ids. Errors are logged, set the exit code to -1, and return whatever
        /// results were collected.
        /// </summary>
        public object Start(object[] parameters, IContext[] contexts)
        {
            strMessage = "Processing...";
            //obtain context objects
            DBContext dbContextLocal = null;
            ClientRuntimeContext crContext = null;
            object uId = null;

            foreach (IContext ctxt in contexts)
            {
                if (ctxt != null && ctxt is DBContext)
                {
                    dbContextLocal = (DBContext)ctxt;
                }
                else if (ctxt != null && ctxt is ClientRuntimeContext)
                {
                    crContext = (ClientRuntimeContext)ctxt;
                    if ((Guid)crContext.User.UserGuid != Guid.Empty)
                    {
                        uId = (Guid)crContext.User.UserGuid;
                    }
                }
                // Stops scanning once both context kinds are found. A later duplicate of either
                // kind is then ignored, while duplicates seen before that point replace earlier
                // ones.
                if (dbContextLocal != null && crContext != null)
                {
                    break;
                }
            }
            //check to ensure context values are existing
            if (dbContextLocal == null)
            {
                throw new Exception("PostCharges: Started without DBContext");
            }


            //check to ensure supplied parameters are valid
            if (parameters.Length == 0)
            {
                throw new DeveloperException("No parameters were specified into EDI837Creator");
            }

            //obtain the parameters
            bool debug = false;
            // For example, parameters {true, id1, id2} become {id1, id2} with debug on. With {id1,
            // id2}, all entries are treated as ids and debug stays off.
            if (parameters[0] is Boolean)
            {
                debug = (Boolean)parameters[0];
                System.Collections.Generic.List<Object> lst = new System.Collections.Generic.List<Object>();

                for (int ctr = 1; ctr < parameters.Length; ctr++)
                {
                    lst.Add(parameters[ctr]);
                }

                parameters = lst.ToArray();
            }

            _dbContext = dbContextLocal;

            //Setting Connection with XML837AdapterCOmmon.dbContext for EDI Transactions
            XML837AdapterCommon.dbContext = dbContextLocal;

            if (crContext != null)
            {
                gUser = (Guid)crContext.User.UserGuid;
            }
            else
            {
                gUser = Guid.Empty;
            }

            // Recorded before the monitor starts so funExit has a target.
            mainThread = Thread.CurrentThread;

            fileCount = 0;
            iPercent = 0;
            bCancel = false;
            // The monitor is a background thread, so it never keeps the process alive. It exits
            // when Start nulls the thread field.
            thread = new Thread(new ThreadStart(funcProperties));
            thread.IsBackground = true;
            thread.Start();

            logMessage("*** BEGIN [" + DateTime.Now.ToString() + "] ***************************************************");

            HybridDictionary returnObj = new HybridDictionary();
            XmlDocument logDebug = new XmlDocument();
            logDebug.LoadXml("<Root></Root>");
            
            try
            {
                ClaimsDestinationConnectionString = _dbContext.ConnectString;
                
                // Results are collected in returnObj, keyed by batch index. With debug on, the
                // generator entries also carry a DebugLog value.
                generateEDIClaimFiles(parameters, ref returnObj, debug);
            }
            catch (Exception ex)
            {
                logMessage(ex.ToString());
                logMessage(ex.Message);
                Environment.ExitCode = -1;
            }
            finally
            {
                logMessage("*** END [" + DateTime.Now.ToString() + "] *****************************************************");
                thread = null;
            }

            return returnObj;
        }

        public int StatusPercentComplete
        {
            get
            {
                return iPercent;
            }
        }

        public string StatusMessage
        {
            get
            {
                return strMessage;
            }
        }
        #endregion
    }


    /// <summary>
    /// Writes claim file, batch detail, status and error-report rows through one shared SqlCommand.
    /// The order is logStartFile, then beginNewClaimBatch, then per-claim or error calls, then
    /// finishClaimBatch, and the GUID fields enforce it. Every method clears the command's
    /// parameters after use, because the next call reuses the same command.
    /// </summary>
    public class XML837AdapterLogger : IXML837AdapterLogger
    {

        /*
           * private: logic for writing directly to the databse
           */

        public System.Guid _eClaimFileGUID; // the current eClaim File (generated per CLaim Batch)
        /// <summary>
        /// Set by beginNewClaimBatch from the procedure's output and cleared by finishClaimBatch.
        /// It must be empty before a new batch starts.
        /// </summary>
        public System.Guid _eClaimFileDetailGUID;
        /// <summary>
        /// Created lazily by openLogOnNewSite on the first user-level error of a batch, and cleared
        /// when the batch finishes.
        /// </summary>
        public System.Guid _practiceEReportDetailGUID;
        /// <summary>
        /// Non-empty exactly while a claim batch is open. logClaimResults, logUserLevelError and
        /// openLogOnNewSite check it.
        /// </summary>
        public System.Guid _practiceEClaimBatchGUID;
        /// <summary>
        /// Supplied by the creator per batch and bound to that batch's transaction. It is null
        /// after construction until setClaimConnection is called.
        /// </summary>
        protected SqlCommand ClaimCommand;

        public XML837AdapterLogger()
        {
            _eClaimFileGUID = System.Guid.Empty;
            _eClaimFileDetailGUID = System.Guid.Empty;
            _practiceEClaimBatchGUID = System.Guid.Empty;
            _practiceEReportDetailGUID = System.Guid.Empty;
            setClaimConnection(null);
        }

        public void setClaimConnection(SqlCommand claimCommand)
        {
            ClaimCommand = claimCommand;
        }

        /// <summary>
        /// Requires logStartFile to have run and no batch to be open. Inserts a PENDING detail row
        /// holding the source XML and records the batch and detail GUIDs that later calls use.
        /// </summary>
        public void beginNewClaimBatch(System.Guid practiceEClaimBatchGUID, System.Xml.XmlNode sourceXML)
        {
            //error if eClaimFileGUID is null
            if (_eClaimFileGUID == Guid.Empty)
            {
                throw new System.Exception("beginNewClaimBatch was called before logStartFile. (An eClaimFile must be opened before you beginNewClaimBatch.)");
            };

            //error if claim batch is already in progress
            if (_practiceEClaimBatchGUID != Guid.Empty || _eClaimFileDetailGUID != Guid.Empty)
            {
                throw new System.Exception("beginNewClaimBatch was called while another claimBatch was being processed, must call finishClaimBatch to close the old batch first.");
            }

            SqlCommand cmd = ClaimCommand;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EC_insertEClaimFileDetail";
            cmd.Parameters.Clear();

            cmd.Parameters.Add("@eClaimFileGUID", System.Data.SqlDbType.UniqueIdentifier).Value = _eClaimFileGUID;
            cmd.Parameters.Add("@result", System.Data.SqlDbType.VarChar, 50).Value = "PENDING";
            cmd.Parameters.Add("@practiceEClaimBatchGUID", System.Data.SqlDbType.UniqueIdentifier).Value = practiceEClaimBatchGUID;
            cmd.Parameters.Add("@claimCount", System.Data.SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@errorCount", System.Data.SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@sourceXML", System.Data.SqlDbType.Text).Value = sourceXML.OuterXml;
            cmd.Parameters.Add("@eClaimFileDetailGUID", System.Data.SqlDbType.UniqueIdentifier).Direction = System.Data.ParameterDirection.Output;

            cmd.ExecuteNonQuery();

            _practiceEClaimBatchGUID = practiceEClaimBatchGUID;
            _eClaimFileDetailGUID = (System.Guid)cmd.Parameters["@eClaimFileDetailGUID"].Value;
            cmd.Parameters.Clear();


        }

        /// <summary>
        /// Closes the detail row with the final counts, then marks the practice batch READY TO
        /// SEND. Both run on the same command and transaction, and the batch state is reset so
        /// another batch can begin under the same file.
        /// </summary>
        public void finishClaimBatch(string status, int claimCount, int errorCount)
        {

            SqlCommand cmd = ClaimCommand;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EC_finishEClaimFileDetail";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@eClaimFileDetailGUID", System.Data.SqlDbType.UniqueIdentifier).Value = _eClaimFileDetailGUID;
            cmd.Parameters.Add("@result", System.Data.SqlDbType.VarChar, 50).Value = status;
            cmd.Parameters.Add("@claimCount", System.Data.SqlDbType.Int).Value = claimCount;
            cmd.Parameters.Add("@errorCount", System.Data.SqlDbType.Int).Value = errorCount;
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            // CommandType and CommandText are reset on the same command, and the parameters were
            // cleared above, so the second procedure starts with only its own parameters.
            cmd = ClaimCommand;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "AR_EC_markSBBatchFinished";
            cmd.Parameters.Add("@eClaimBatchGUID", System.Data.SqlDbType.UniqueIdentifier).Value = _practiceEClaimBatchGUID;
            cmd.Parameters.Add("@status", System.Data.SqlDbType.VarChar, 50).Value = "READY TO SEND";
            cmd.Parameters.Add("@LastModifiedByUid", System.Data.SqlDbType.UniqueIdentifier).Value = Creator.gUser;
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            _practiceEClaimBatchGUID = System.Guid.Empty;
            _eClaimFileDetailGUID = System.Guid.Empty;
            _practiceEReportDetailGUID = System.Guid.Empty;
        }

        /// <summary>
        /// Updates one superbill's status within the open batch. It throws if no batch is open.
        /// </summary>
        public void logClaimResults(string status, System.Guid claimID)
        {

            //error if no claim batch is in progress
            if (_practiceEClaimBatchGUID == Guid.Empty)
            {
                throw new System.Exception("logClaimResults must be called between beginNewClaimBatch and finishClaimBatch");
            }

            SqlCommand cmd = ClaimCommand;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "AR_EC_updateSBBatchDetailStatus";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@eClaimBatchGUID", System.Data.SqlDbType.UniqueIdentifier).Value = _practiceEClaimBatchGUID;
            cmd.Parameters.Add("@superbillID", System.Data.SqlDbType.UniqueIdentifier).Value = claimID;
            cmd.Parameters.Add("@status", System.Data.SqlDbType.VarChar, 50).Value = status;
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
        }
        /// <summary>
        /// Uses a separate connection opened from the command's connection string. This update is
        /// outside the batch transaction and is not undone by its rollback.
        /// </summary>
        public void updateSuperbilltoStatus(System.Guid superbillUid, string Status, System.Guid eClaimBatchUid)
        {
            using (SqlConnection Connection = new SqlConnection(ClaimCommand.Connection.ConnectionString))
            {
                Connection.Open();
                using (SqlCommand Command = Connection.CreateCommand())
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandText = "ClaimsUpdateSBStatus";

                    //Add SquerbillUid Paremeter
                    Command.Parameters.Add("@superbillUid", System.Data.SqlDbType.VarChar, 36).Value = superbillUid.ToString();

                    //Add Status Parameter
                    Command.Parameters.Add("@Status", System.Data.SqlDbType.VarChar, 50).Value = Status;

                    // The batch parameter is sent only for a non-empty GUID. Otherwise the
                    // procedure receives just the superbill and status.
                    if (eClaimBatchUid != Guid.Empty)
                    {
                        //Add ClaimBatchUid Parameter
                        Command.Parameters.Add("@ClaimBatchUid", System.Data.SqlDbType.VarChar, 36).Value = eClaimBatchUid.ToString();
                    }

                   
                    Command.ExecuteNonQuery();

                }
                Connection.Close();
            }
        }



        /// <summary>
        /// Needs an open batch. The first error in a batch creates the report header through
        /// openLogOnNewSite, and every row after that links to it.
        /// </summary>
        public void logUserLevelError(String type, String description, String additionalInformation, String providerID,
            System.Guid insuredID, System.Guid patientID, System.Guid claimID, String payerID, Guid elecPayerID )
        {

            //error if no claim batch is in progress
            if (_practiceEClaimBatchGUID == Guid.Empty)
            {
                throw new System.Exception("logUserLevelError must be called between beginNewClaimBatch and finishClaimBatch");
            }

            if (_practiceEReportDetailGUID == Guid.Empty)
            {
                openLogOnNewSite();
            }

            SqlCommand cmd = ClaimCommand;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "AR_EC_insertEReportRow";
            cmd.Parameters.Clear();
            // The @eClaimBatchGUID parameter carries the report-detail GUID created by
            // openLogOnNewSite, not the practice batch GUID.
            cmd.Parameters.Add("@eClaimBatchGUID", System.Data.SqlDbType.UniqueIdentifier).Value = _practiceEReportDetailGUID;
            cmd.Parameters.Add("@type", System.Data.SqlDbType.VarChar, 50).Value = type;
            cmd.Parameters.Add("@messageDescription", System.Data.SqlDbType.VarChar, 255).Value = description;
            cmd.Parameters.Add("@additionalInformation", System.Data.SqlDbType.VarChar, 255).Value = additionalInformation;
            // A null provider ID is sent as DBNull, while the other string arguments are passed as
            // given.
            cmd.Parameters.Add("@providerID", System.Data.SqlDbType.VarChar, 50).Value = (providerID == null) ? ((System.Object)System.DBNull.Value) : ((System.Object)providerID);
            cmd.Parameters.Add("@insuredID", System.Data.SqlDbType.UniqueIdentifier).Value = insuredID;
            cmd.Parameters.Add("@patientID", System.Data.SqlDbType.UniqueIdentifier).Value = patientID;
            cmd.Parameters.Add("@superbillID", System.Data.SqlDbType.UniqueIdentifier).Value = claimID;
            cmd.Parameters.Add("@payerID", System.Data.SqlDbType.VarChar, 25).Value = payerID;
            // Guid.Empty stands for no electronic payer and is sent as DBNull.
            if (elecPayerID == Guid.Empty)
            {
                cmd.Parameters.Add("@ElectronicPayerUid", System.Data.SqlDbType.UniqueIdentifier).Value =
                    System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@ElectronicPayerUid", System.Data.SqlDbType.UniqueIdentifier).Value = elecPayerID;
            }
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
        }

        /// <summary>
        /// Creates an ECLAIMOUT report header for the open batch with all totals left null, and
        /// keeps its output GUID for the error rows.
        /// </summary>
        public void openLogOnNewSite()
        {
            if (_practiceEClaimBatchGUID == Guid.Empty)
                throw new Exception("logUserLevelError must be called between beginNewClaimBatch and finishClaimBatch");

            SqlCommand cmd = ClaimCommand;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "AR_EC_insertEReportDetail";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@reportNumber", System.Data.SqlDbType.VarChar, 10).Value = "ECLAIMOUT";
            cmd.Parameters.Add("@eReportDetailGUID", System.Data.SqlDbType.UniqueIdentifier).Direction = System.Data.ParameterDirection.Output;
            cmd.Parameters.Add("@SBBatchRowGUID", System.Data.SqlDbType.UniqueIdentifier).Value = _practiceEClaimBatchGUID;
            cmd.Parameters.Add("@messageprocessDate", System.Data.SqlDbType.DateTime).Value = System.DBNull.Value;
            cmd.Parameters.Add("@status", System.Data.SqlDbType.VarChar, 50).Value = System.DBNull.Value;
            cmd.Parameters.Add("@totalCharge", System.Data.SqlDbType.Money).Value = System.DBNull.Value;
            cmd.Parameters.Add("@totalClaims", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
            cmd.Parameters.Add("@acceptedCharges", System.Data.SqlDbType.Money).Value = System.DBNull.Value;
            cmd.Parameters.Add("@acceptedClaims", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

            cmd.ExecuteNonQuery();

            _practiceEReportDetailGUID = (System.Guid)ClaimCommand.Parameters["@eReportDetailGUID"].Value;
            ClaimCommand.Parameters.Clear();
        }

        /*
         * Log Claims to Database Members
         */

        public Guid logStartFile(Guid gClaimBatchGUID)
        {

            SqlCommand cmd = ClaimCommand;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EC_newEClaimFileRecord";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@eClaimFileGUID", System.Data.SqlDbType.UniqueIdentifier).Direction = System.Data.ParameterDirection.Output;
            cmd.Parameters.Add("@ClaimBatchuid", System.Data.SqlDbType.UniqueIdentifier).Value = gClaimBatchGUID;
            cmd.Parameters.Add("@LastModifiedByUid", System.Data.SqlDbType.UniqueIdentifier).Value = Creator.gUser;
            Console.WriteLine("Before EC_newEClaimFileRecord SP");
            cmd.ExecuteNonQuery();
            Console.WriteLine("After EC_newEClaimFileRecord SP");
            _eClaimFileGUID = (System.Guid)cmd.Parameters["@eClaimFileGUID"].Value;
            Console.WriteLine("EClaimFile GUID is : " + _eClaimFileGUID.ToString());
            cmd.Parameters.Clear();

            return _eClaimFileGUID;

        }

        /// <summary>
        /// Stores the finished byte image against the current file record. claimsFileLength limits
        /// the parameter size, so a buffer longer than the data is cut to that length.
        /// </summary>
        public void logFinishedFile(byte[] claimsFile, int claimsFileLength, //the file is not complete until the EIA segment is written, that's why we send this
                                                int claimCount)
        {
            SqlCommand cmd = ClaimCommand;
            cmd.CommandText = "EC_eClaimFileRecord_addFileImage";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Clear();
            // The procedure's return code is captured through the RETURN_VALUE parameter once the
            // call completes.
            cmd.Parameters.Add("RETURN_VALUE", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.ReturnValue;
            cmd.Parameters.Add("@eClaimFileGUID", System.Data.SqlDbType.UniqueIdentifier).Value = _eClaimFileGUID;
            cmd.Parameters.Add("@fileImage", System.Data.SqlDbType.Image, claimsFileLength).Value = claimsFile;
            cmd.Parameters.Add("@claimCount", System.Data.SqlDbType.Int).Value = claimCount;
            cmd.Parameters.Add("@LastModifiedByUid", System.Data.SqlDbType.UniqueIdentifier).Value = Creator.gUser;
            cmd.ExecuteNonQuery();
            Console.WriteLine("EClaimFile GUID is : " + _eClaimFileGUID.ToString() + "   Length of buffer    " + claimsFile.Length.ToString());
            int returnVal = Convert.ToInt32(cmd.Parameters["RETURN_VALUE"].Value);
            cmd.Parameters.Clear();
        }
    }
}
