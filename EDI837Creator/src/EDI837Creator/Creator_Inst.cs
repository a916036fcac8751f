/*
 * Turns claim batches into institutional 837 EDI claim files and reports progress and results to
 * the caller of the service task. Start takes the database context and user from the supplied
 * contexts and starts a background thread that refreshes the status text. It then calls
 * generateEDIClaimFiles, which first fills missing UB admission defaults on the batches'
 * superbills. Then, for each batch in its own SQL transaction, it reads the submitter, receiver
 * and clearing-house settings and resolves a creator object by type name. That object either
 * builds the claim XML itself or writes header, per-financial-center transaction sets and footer
 * from stored-procedure XML into a memory stream. Progress, cancel and connection state live in
 * static fields, so every instance in the process shares them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

using System.Threading;

using ASCX12N837;
using Exception = System.Exception;
using Framework.Activation;
using log4net;
using log4net.Config;

using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;

using Neo.Core;
using Neo.Core.Qualifiers;

namespace EDI837Creator
{
    public class Creator_Inst : IServiceTask
    {

        #region "Declarations & Constructor"
        /// <summary>
        /// Set by Start from the DBContext connect string and used both for the per-batch
        /// transaction connection and for the separate settings connection opened in
        /// publishApplicationSettings.
        /// </summary>
        protected static string ClaimsDestinationConnectionString = "";
        /// <summary>
        /// When true, the finally block in generateEDIClaimFiles rolls back each batch transaction
        /// that would otherwise be committed.
        /// </summary>
        protected static bool isDebugNoCommit = false;
        protected static bool isDebugWriteClaims2LogFile = true;
        protected static ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        /// <summary>
        /// Progress and cancel state shared between the thread that runs Start, the monitor thread
        /// started by Start and callers of Cancel, StatusPercentComplete and StatusMessage.
        /// </summary>
        public static int iPercent = 0;
        public static string strMessage = "";
        public static bool bCancel = false;

        /// <summary>
        /// Share of 100 percent per batch, computed by integer division in generateEDIClaimFiles,
        /// so with 3 batches it is 33 and the shares add up to 99.
        /// </summary>
        public static int fPercent = 0;
        public static int fFactor = 0;
        public static int proPer = 0;
        public static int proConst = 0;
        public static int subPer = 0;
        public static int claimPer = 0;
        public static int patPer = 0;
        public static int fileCount = 0;
        protected IXML837AdapterLogger EventLog;

        /// <summary>
        /// mainThread is the thread that called Start and is the one aborted on cancel; thread is
        /// the current progress monitor, and setting it to null or replacing it ends the monitor
        /// loop.
        /// </summary>
        public static System.Threading.Thread mainThread, thread;

        /// <summary>
        /// User of the current run, taken from the ClientRuntimeContext in Start, or Guid.Empty
        /// when no such context was supplied.
        /// </summary>
        public static Guid gUser;

        public Creator_Inst() { }
        #endregion

        #region "Declarations & methods"

        // Variable added for user defined Proc on 29 Mar 2016
        protected string use_ClaimStoredProcedure = "";
        #region "Testing worker threads"

        /// <summary>
        /// Ends the run from the monitor thread rather than from the worker itself.
        /// </summary>
        public static void funExit()
        {
            // Abort raises a ThreadAbortException in the thread that last called Start, so the
            // catch and finally blocks along its current path run, including the rollback of an
            // open batch transaction in generateEDIClaimFiles.
            mainThread.Abort();
        }

        /// <summary>
        /// This loops on a background thread while it is the current progress thread and refreshes
        /// the status text every second. A cancel requested before 100% aborts the thread that
        /// called Start.
        /// </summary>
        public static void funcProperties()
        {

            // The loop ends within about a second after Start's finally sets thread to null, or
            // after a later Start call replaces it with a new monitor thread.
            for (; thread == System.Threading.Thread.CurrentThread; )
            {
                strMessage = String.Format("finish {0}% of work.", iPercent);

                // The thread check is repeated so that a monitor which has already been replaced
                // does not abort the new run's thread.
                if ((bCancel == true) && (iPercent < 100) && (thread == System.Threading.Thread.CurrentThread))
                {

                    funExit();
                }
                System.Threading.Thread.Sleep(
                    TimeSpan.FromSeconds(1));
            }
        }

        #endregion
        /// <summary>
        /// Fills empty UB admission type, admission source and patient status values on the
        /// superbills of the given batches from the insurance carrier's institutional 837 format
        /// settings, and saves only when something changed.
        /// </summary>
        private void SetEI837defaults(object[] eClaimGuids)
        {
            // Without a shared context there is nothing to query, so the defaults step is skipped
            // silently; Start sets this context before generation begins.
            if (null == XML837AdapterCommon.dbContext)
            {
                return;
            }
            if (null == eClaimGuids)
            {
                return;
            }

            // Only elements that are boxed Guid values are used here, while generateEDIClaimFiles
            // parses each element's ToString, so a batch passed as a Guid string gets no defaults
            // but is still generated.
            List<Guid> claimBatchUids = new List<Guid>();
            foreach (object obj in eClaimGuids)
            {
                if (obj is Guid)
                {
                    claimBatchUids.Add((Guid)obj);
                }
            }
            if (claimBatchUids.Count == 0)
            {
                return;
            }
            // One object context covers the reads and the single save at the end, so all created
            // or changed UB records are written together.
            using (ObjectContext bizObjectContext = XML837AdapterCommon.dbContext.GetObjectContext("SetEI837defaults", true, null))
            {
                List<Guid> superbillUids = new List<Guid>();
                DynamicQualifier dynamicQualifier = new DynamicQualifier();
                dynamicQualifier.AppendInCondition("ClaimBatchUid", claimBatchUids.ToArray());
                // Loads every batch detail row of the given batches with one IN query on
                // ClaimBatchUid.
                FetchSpecification<ClaimBatchDetail> fetch = new FetchSpecification<ClaimBatchDetail>(bizObjectContext);
                fetch.Qualifier = dynamicQualifier.Qualifer;
                var details = fetch.GetObjects(false);
                foreach (var item in details)
                {
                    // Collects each non-empty superbill uid once; for example, details pointing to
                    // superbills A, A and B give the list A, B.
                    if (item.SuperbillUid != Guid.Empty && !superbillUids.Contains(item.SuperbillUid))
                    {
                        superbillUids.Add(item.SuperbillUid);
                    }
                }
                if (superbillUids.Count == 0)
                {
                    return;
                }
                dynamicQualifier = new DynamicQualifier();
                dynamicQualifier.AppendInCondition("SuperbillUid", superbillUids.ToArray());
                FetchSpecification<Superbill> fetchSuperbill = new FetchSpecification<Superbill>(bizObjectContext);
                fetchSuperbill.Qualifier = dynamicQualifier.Qualifer;
                // The span loads each superbill's UB record with the superbill, so reading
                // SuperbillUBSuperbill below can yield null when the superbill has no UB record
                // yet.
                fetchSuperbill.Spans = new string[] { "SuperbillUBSuperbill" };
                var objList = fetchSuperbill.GetObjects(false);
                foreach (var superbill in objList)
                {
                    var ubSuperbill = superbill.SuperbillUBSuperbill;
                    Guid admissionTypeUid = ubSuperbill != null ? ubSuperbill.AdmissionTypeUid : Guid.Empty;
                    Guid admissionSourceUid = ubSuperbill != null ? ubSuperbill.AdmissionSourceUid : Guid.Empty;
                    Guid patientStatusUBUid = ubSuperbill != null ? ubSuperbill.PatientStatusUBUid : Guid.Empty;
                    // The carrier lookup runs only when at least one of the three values is
                    // missing; a superbill with all three set is left untouched.
                    if (admissionTypeUid == Guid.Empty || admissionSourceUid == Guid.Empty || patientStatusUBUid == Guid.Empty)
                    {
                        // Finds the account's carrier that uses the electronic institutional 837
                        // claim format as of the superbill's service start date; no such carrier
                        // means no defaults for this superbill.
                        Guid? insCarrierUid = Account.GetCarrierUidWithElectronicClamFormatType(bizObjectContext, superbill.AccountUid, (DateTime)superbill.ServiceDateStart, SystemGuid.ListClaimFormatType_ElectronicInstitutional837);
                        if (insCarrierUid.HasValue)
                        {
                            var ubs837FormatDto = InsuranceCarrier.GetUBSEI837FormatDTO(bizObjectContext, insCarrierUid.Value);
                            if (null != ubs837FormatDto)
                            {
                                // Each missing value is filled only if the carrier supplies one,
                                // and values already set are never overwritten; for example, with
                                // type set, source and status empty and a carrier giving only a
                                // source, only the source is filled.
                                if (admissionTypeUid == Guid.Empty && ubs837FormatDto.AdmissionTypeUid.HasValue)
                                {
                                    // The UB record is created lazily, and once created it is
                                    // reused by the following checks, so at most one record is
                                    // created per superbill.
                                    if (null == ubSuperbill)
                                    {
                                        ubSuperbill = new SuperbillUBFactory(bizObjectContext).CreateObject(superbill.SuperbillUid);
                                    }
                                    ubSuperbill.AdmissionTypeUid = ubs837FormatDto.AdmissionTypeUid.Value;
                                }
                                if (admissionSourceUid == Guid.Empty && ubs837FormatDto.AdmissionSourceUid.HasValue)
                                {
                                    if (null == ubSuperbill)
                                    {
                                        ubSuperbill = new SuperbillUBFactory(bizObjectContext).CreateObject(superbill.SuperbillUid);
                                    }
                                    ubSuperbill.AdmissionSourceUid = ubs837FormatDto.AdmissionSourceUid.Value;
                                }
                                if (patientStatusUBUid == Guid.Empty && ubs837FormatDto.PatientStatusUBUid.HasValue)
                                {
                                    if (null == ubSuperbill)
                                    {
                                        ubSuperbill = new SuperbillUBFactory(bizObjectContext).CreateObject(superbill.SuperbillUid);
                                    }
                                    ubSuperbill.PatientStatusUBUid = ubs837FormatDto.PatientStatusUBUid.Value;
                                }
                            }
                        }
                    }
                }
                // Nothing is saved when no superbill needed defaults or no carrier supplied any.
                if (bizObjectContext.HasChanges)
                {
                    bizObjectContext.SaveChanges(true, 30, null, null);
                }
            }
        }

        /// <summary>
        /// Processes each batch uid in order, opening its own transaction on one shared connection,
        /// and adds one result entry to hd, keyed by the batch's index as a string, for each batch
        /// that produced output. A skipped batch adds no entry, and an exception stops the loop
        /// after rolling back only the current batch.
        /// </summary>
        protected virtual void generateEDIClaimFiles(object[] eClaimGuids, ref HybridDictionary hd)
        {
            int AccFileCountSub = 0;
            int AccFileCountClaim = 0;

            int TransactionSetCountSub = 0;
            int TransactionSetCountClaim = 0;
            int TransactionSetCount = 0;

            Guid eActivityLogUid = Guid.Empty;

            // Defaults must be saved before any claim XML is read, so the stored procedures below
            // see the filled UB values.
            SetEI837defaults(eClaimGuids);

            XmlDocument dbXMLClaims;
            // The debug logger writes to standard output and chains to an XML837AdapterLogger; it
            // is given to each creator object and receives the batch's transaction command so its
            // log writes share that transaction.
            IXML837AdapterLogger EventLogDebug = new XML837AdapterDebugLogger(System.Console.OpenStandardOutput());
            ((XML837AdapterDebugLogger)EventLogDebug).setChainedIXML837AdapterLogger(new XML837AdapterLogger());
            XML837_Inst_Adapter adapter = null;
            cyviRix.Framework.Interfaces.IXMLClaimGenerator claimGenerator = null;
            FunctionalGroup myFunctionalGroup = null;

            EventLogger elogger;
            // Kept outside the loop so the catch and finally blocks can roll back or commit the
            // current batch's transaction and then reset it to null.
            SqlTransaction superTrans = null;

            // Generate claims for each 837 clearing house	in the logical trading partner group
            // Open up a connection to the claims database
            using (SqlConnection claimsConnection = new SqlConnection(ClaimsDestinationConnectionString))
            {
                claimsConnection.Open();
                elogger = new EventLogger(Guid.NewGuid(), claimsConnection);
                // An empty array skips the loop, which also keeps the division by the array length
                // below from ever dividing by zero.
                for (int dwIndex = 0; dwIndex < eClaimGuids.Length; dwIndex++)
                {
                    try
                    {

                        object claimsCreatorObject = null;
                        adapter = null;
                        claimGenerator = null;
                        // Open a transaction on the _connection
                        superTrans = claimsConnection.BeginTransaction();

                        // Every command used for the batch's logging is bound to the batch
                        // transaction, so committing or rolling back the batch also covers its log
                        // rows.
                        SqlCommand superMainCmd = superTrans.Connection.CreateCommand();
                        superMainCmd.Transaction = superTrans;

                        EventLogDebug.setClaimConnection(superMainCmd);

                        // Progress values are recomputed per batch from the batch count, not
                        // accumulated.
                        fPercent = 100 / eClaimGuids.Length;
                        AccFileCountSub = 0;
                        AccFileCountClaim = 0;
                        TransactionSetCountSub = 0;
                        TransactionSetCountClaim = 0;
                        TransactionSetCount = 0;
                        fileCount++;
                        // Subtracts 30 percent of the batch share using integer arithmetic; for a
                        // share of 33 that is 33 - 990/100 = 33 - 9 = 24.
                        proPer = fPercent - ((30 * fPercent) / 100);

                        // Parsing the element's text throws for a value that is not a Guid; the
                        // general catch below then rolls back and wraps the error, which ends the
                        // whole run.
                        Guid gclaimBatchUid = new Guid(eClaimGuids[dwIndex].ToString());


                        string claimClearingHouseName = "";
                        string claimGeneratorName = "";

                        XmlNode nSubmitterNode = null;
                        XmlNode nReceiverNode = null;
                        XmlNode tradingPartnerNode = null;

                        try
                        {
                            // Reads the batch's submitter, receiver and clearing-house nodes over
                            // a separate connection outside the batch transaction.
                            publishApplicationSettings(ref nSubmitterNode, ref nReceiverNode, ref tradingPartnerNode, gclaimBatchUid);


                            claimGeneratorName = tradingPartnerNode.Attributes["ClaimCreatorAQN"] != null ? tradingPartnerNode.Attributes["ClaimCreatorAQN"].Value : "";

                            // Maps a non-institutional creator name onto its institutional
                            // variant, for example "X_Creator" becomes "X_Inst_Creator", while
                            // names that already contain "_Inst_Creator" are left as they are.
                            if (claimGeneratorName.Contains("_Creator")
                                && !claimGeneratorName.Contains("_Inst_Creator"))
                            {
                                claimGeneratorName = claimGeneratorName.Replace("_Creator", "_Inst_Creator");
                            }

                            claimClearingHouseName = tradingPartnerNode.Attributes["ClaimClearingHouseName"] != null ? tradingPartnerNode.Attributes["ClaimClearingHouseName"].Value : "";
                        }
                        catch (Exception ex)
                        {
                            // A failure while reading settings is only logged; the names stay
                            // empty and the default creator is used below.
                            this.logMessage("Exception : " + ex.Message, "E");
                        }

                        // If no 837 Creator is specified, we use the default one
                        if (claimGeneratorName == "" || claimGeneratorName == null)
                        {
                            // Default creator type name used when the clearing house names none,
                            // when the named type cannot be created, or when it creates something
                            // that is neither an adapter nor a generator.
                            claimGeneratorName = "Inst_837Creator";
                        }

                        if (claimGeneratorName == "" || claimGeneratorName == null)
                        {
                            logMessage("Creator AQN is not available for clearinghouse : " + claimClearingHouseName, "E");
                            updateSuperbillsToQueuedPrimary(claimsConnection, superTrans, gclaimBatchUid);
                            continue;
                        }

                        try
                        {
                            // The created object gets the debug logger as its only constructor
                            // argument; it may be an adapter, a generator or both, and when it is
                            // both the generator path below wins.
                            claimsCreatorObject = TypeResolver.CreateInstance(claimGeneratorName, new object[] { EventLogDebug });
                            if (claimsCreatorObject is XML837_Inst_Adapter)
                            {
                                adapter = claimsCreatorObject as XML837_Inst_Adapter;
                            }

                            if (claimsCreatorObject is IXMLClaimGenerator)
                            {
                                claimGenerator = claimsCreatorObject as IXMLClaimGenerator;
                            }
                        }
                        catch (Exception ex)
                        {
                            // When even the default creator fails, the batch's superbills are
                            // reset and the batch is skipped; the continue still passes through
                            // finally, which commits that reset.
                            if (claimGeneratorName == "Inst_837Creator")
                            {
                                logMessage("Exception Message : " + ex.Message, "E");
                                updateSuperbillsToQueuedPrimary(claimsConnection, superTrans, gclaimBatchUid);
                                continue;
                            }

                            // A failing custom creator falls back once to the default creator
                            // before the batch is given up.
                            try
                            {
                                claimGeneratorName = "Inst_837Creator";
                                adapter = TypeResolver.CreateInstance(claimGeneratorName, new object[] { EventLogDebug }) as XML837_Inst_Adapter;
                            }
                            catch (Exception e1)
                            {
                                logMessage("Exception Message : " + e1.Message, "E");
                                updateSuperbillsToQueuedPrimary(claimsConnection, superTrans, gclaimBatchUid);
                                continue;
                            }
                        }

                        // If no 837 Creator is specified, we use the default one
                        if (adapter == null && claimGenerator == null)
                        {
                            // Used when the named type was created but is neither an adapter nor a
                            // generator; if the default is not an adapter either, the batch is
                            // skipped and its empty transaction committed in finally.
                            claimGeneratorName = "Inst_837Creator";
                            adapter = TypeResolver.CreateInstance(claimGeneratorName, new object[] { EventLogDebug }) as XML837_Inst_Adapter;
                            if (adapter == null)
                            {
                                continue;
                            }
                        }

                        // Using XMLClaimGenerator
                        if (claimGenerator != null)
                        {
                            // The generator builds the whole batch itself and returns its XML as a
                            // string, and it sets eActivityLogUid through the ref argument.
                            using (XmlWriterStream writer = new XmlWriterStream(false))
                            {
                                string result = claimGenerator.GenerateXMLClaims(gclaimBatchUid.ToString(), XML837AdapterCommon.dbContext, ref eActivityLogUid, writer);
                                XmlDocument retXmlDoc = new XmlDocument();
                                retXmlDoc.LoadXml(result);
                                // The claim count is the number of Superbill elements under
                                // ClaimBatch anywhere in the returned XML.
                                var claims = retXmlDoc.DocumentElement.SelectNodes("//ClaimBatch/Superbill");
                                int claimCount = claims.Count;
                                // ASCII encoding turns any character outside ASCII into a question
                                // mark in the logged bytes.
                                ASCIIEncoding encoding = new ASCIIEncoding();
                                byte[] bytes = encoding.GetBytes(result);

                                EventLogDebug.finishClaimBatch("SUCCESS", claimCount, 0);
                                EventLogDebug.logFinishedFile(bytes, bytes.Length, claimCount);
                                HybridDictionary parameters = new HybridDictionary();
                                parameters.Add("InsertedClaimCount", claimCount);
                                parameters.Add("eClaimFileUid", eActivityLogUid.ToString());
                                // HybridDictionary.Add throws on a duplicate key, so each batch
                                // index gets at most one entry; the continue that follows commits
                                // the transaction in finally.
                                hd.Add(dwIndex.ToString(), parameters);
                            }
                            continue;
                        }


                        // End Claim generator	

                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (MemoryStream tsmemorystream = new MemoryStream())
                            {
                                #region Writing into Memory Stream intially


                                // The adapter writes the interchange through this writer into the
                                // in-memory stream, and nothing is written to disk here.
                                ASCX12N837.StreamWriter streamASCII = new ASCX12N837.StreamWriter(stream);

                                // Starts the file log entry for the batch and returns its uid,
                                // which is reported as eClaimFileUid.
                                eActivityLogUid = EventLogDebug.logStartFile(gclaimBatchUid);

                                logMessage("Call to 'getDbXMLClaims':", "D");

                                // Here the variable of user defined procedure got used
                                //*******************************************************

                                use_ClaimStoredProcedure = adapter.claimStoredProcedure;

                                //*******************************************************

                                dbXMLClaims = getDbXMLClaims(superTrans, gclaimBatchUid);


                                logMessage("Select Subscriber Node");


                                // SelectSingleNode returns null when the document has no
                                // SUBSCRIBER, and then no claim node is looked up.
                                XmlNode subscriberNode = dbXMLClaims.SelectSingleNode("//SUBSCRIBER");
                                logMessage("Select Claim Node");
                                // A path starting with "//" searches from the document root, so
                                // the claim lookup is not limited to the found subscriber.
                                XmlNode claimNode = subscriberNode != null ? subscriberNode.SelectSingleNode("//CLAIM") : null;
                                // The same fixed name is passed to the adapter for every financial
                                // center.
                                string financialCenterName = "CH";

                                if (dbXMLClaims != null && dbXMLClaims.DocumentElement != null)
                                {
                                    XmlNode siteNode;
                                    // SITE must be a top-level row of the procedure's result,
                                    // since getDbXMLClaims wraps those rows in a root element;
                                    // without it the batch writes no file and reports zero claims.
                                    if ((siteNode = dbXMLClaims.DocumentElement.SelectSingleNode("SITE")) != null)
                                    {
                                        // The header is written once per batch, and the group it
                                        // returns is reset to null after the footer so the next
                                        // batch writes its own header.
                                        if (myFunctionalGroup == null)
                                        {
                                            myFunctionalGroup = adapter.writeClaimFileHeader(streamASCII,
                                                tradingPartnerNode,
                                                nSubmitterNode.Attributes["ElectonicSubmitterID"] != null ? nSubmitterNode.Attributes["ElectonicSubmitterID"].Value : "",
                                                nReceiverNode.Attributes["ReceiverID"] != null ? nReceiverNode.Attributes["ReceiverID"].Value : "");


                                        }

                                        if (siteNode != null)
                                        {
                                            // Code added for intial Build though it will be achieved while running thru each financialcenter element
                                            XmlNodeList financialCenters = dbXMLClaims.SelectNodes("//FINANCIALCENTER");
                                            // Each financial center element anywhere in the
                                            // document becomes one call to the adapter within the
                                            // same functional group.
                                            foreach (XmlNode wNode in financialCenters)
                                            {

                                                // A positive return counts as one written
                                                // transaction set, and the adapter's subscriber and
                                                // claim counts for that center are added to the file
                                                // totals; for example, two centers reporting 3 and 2
                                                // subscribers give AccFileCountSub 5 and
                                                // TransactionSetCount 2.
                                                if (adapter.transactionSet(myFunctionalGroup, siteNode, wNode, nSubmitterNode, nReceiverNode, financialCenterName, ref TransactionSetCountSub, ref TransactionSetCountClaim) > 0)
                                                {
                                                    TransactionSetCount++;
                                                    AccFileCountSub = AccFileCountSub + TransactionSetCountSub;
                                                    AccFileCountClaim = AccFileCountClaim + TransactionSetCountClaim;
                                                }
                                            }

                                        }

                                        if (myFunctionalGroup != null)
                                        {
                                            // The footer closes the interchange in the stream
                                            // before its bytes are read.
                                            adapter.writeClaimFileFooter();
                                            if (AccFileCountSub > 0)
                                            {
                                                // GetBuffer returns the underlying array, which can
                                                // be longer than the data, so the stream length
                                                // bounds what is logged; a file with no subscribers
                                                // is not logged as finished.
                                                EventLogDebug.logFinishedFile(stream.GetBuffer(), (int)(stream.Length), AccFileCountSub);
                                            }

                                            // Copies the finished bytes before the stream is
                                            // closed, since the buffer is read from the same
                                            // stream.
                                            tsmemorystream.Write(stream.GetBuffer(), 0, (int)(stream.Length));
                                            stream.Close();

                                            // Code added for intial Build
                                            myFunctionalGroup = null;
                                        }
                                    }
                                }

                                // The adapter's state is reset after each batch.
                                adapter.setToNull(); // set starts as undone

                                // Construct the return object
                                HybridDictionary parameters = new HybridDictionary();
                                // In this path the reported count is the accumulated subscriber
                                // total from the transaction sets, while the generator path
                                // reports the number of Superbill elements.
                                parameters.Add("InsertedClaimCount", AccFileCountSub);
                                parameters.Add("eClaimFileUid", eActivityLogUid.ToString());
                                hd.Add(dwIndex.ToString(), parameters);
                                #endregion
                            }
                        }
                    }
                    catch (SqlException ex1)
                    {
                        // A SQL error rolls back only the current batch; batches already committed
                        // stay committed.
                        this.logMessage("generatedEDIClaimFiles: SqlException");
                        try
                        {
                            if (superTrans != null)
                            {
                                superTrans.Rollback();
                                this.logMessage("Trans Rollbacked 1", "W");
                            }
                        }
                        finally
                        {
                            this.logMessage(string.Format("generatedEDIClaimFiles: SqlException count[{0}]", ex1.Errors.Count));
                            superTrans = null;
                            for (int i = 0; i < ex1.Errors.Count; i++)
                            {
                                this.logMessage("SQL Exception (" + i.ToString() + "):\nMessage: " + ex1.Errors[i].Message + "\nSource: " + ex1.Errors[i].Source + "\nServer: " + ex1.Errors[i].Server + "\nDatabase: " + claimsConnection.Database + "\nStack Trace:\n" + ex1.StackTrace + "\n", "E");
                            }
                        }
                        // Rethrowing ends the loop, so later batches are not processed, and Start
                        // logs the error and sets the exit code.
                        throw;
                    }
                    catch (Exception ex1)
                    {
                        try
                        {
                            if (superTrans != null)
                            {
                                superTrans.Rollback();
                                this.logMessage("Trans Rollbacked 2", "W");
                            }
                        }
                        finally
                        {
                            superTrans = null;
                        }
                        // Other errors are wrapped with the class name and also end the loop after
                        // the rollback.
                        throw new Exception("Creator_Inst", ex1);
                    }
                    finally
                    {
                        // Both catch blocks have already set the transaction to null, so it is
                        // committed here only on success or on a continue that skipped the batch.
                        if (superTrans != null)
                        {
                            if (!isDebugNoCommit) // enabling Debug No Commit should block any transactions to the Claim Database.
                            {
                                superTrans.Commit();
                                this.logMessage("Trans Commited");
                            }
                            else
                            {
                                superTrans.Rollback();
                                this.logMessage("Trans Rollbacked");
                            }
                        }
                        superTrans = null;
                    }
                }
                // The using block would also dispose the connection; closing here happens only
                // after every batch has finished without an exception.
                claimsConnection.Close();
            }
        }


        //stp_9  - UpdateSuperbillsToQueuedPrimary begin

        protected void updateSuperbillsToQueuedPrimary(SqlConnection superConnection, SqlTransaction superTrans, Guid clmBatchUid)
        {
            // Runs inside the batch transaction, so the reset of the batch's superbills is
            // committed or rolled back together with the batch.
            SqlCommand command = new SqlCommand("ClearCms1500Claims", superConnection);
            command.Transaction = superTrans;
            command.CommandType = System.Data.CommandType.StoredProcedure;

            SqlParameter pClaimbatchUid = new SqlParameter("@ClaimbatchUid", System.Data.SqlDbType.UniqueIdentifier);
            pClaimbatchUid.Value = clmBatchUid;
            SqlParameter pClaimType = new SqlParameter("@ClaimType", System.Data.SqlDbType.VarChar, 2);
            // Fixed two-character claim type code sent with every reset.
            pClaimType.Value = "11";

            command.Parameters.Add(pClaimbatchUid);
            command.Parameters.Add(pClaimType);

            // The command is disposed only after a successful execute; an exception propagates to
            // the caller's catch blocks.
            command.ExecuteNonQuery();
            command.Dispose();
        }
        //stp_9  - UpdateSuperbillsToQueuedPrimary ends



        protected void publishApplicationSettings(ref XmlNode submitterNode, ref XmlNode receiverNode, ref XmlNode clearingHouseNode, Guid claimbatchUid)
        {
            // Uses its own connection, not the batch transaction, so the settings read does not
            // see the batch's uncommitted changes.
            XmlDocument dbXMLClaims = new XmlDocument();
            try
            {
                using (SqlConnection superConnection = new SqlConnection(ClaimsDestinationConnectionString))
                {
                    superConnection.Open();
                    SqlCommand SubmitterReceiverEntityCmd = new SqlCommand("AR_GenXMLClaims_SubRecInfo", superConnection);
                    SubmitterReceiverEntityCmd.CommandType = System.Data.CommandType.StoredProcedure;

                    SqlParameter _claimBatchUid = new SqlParameter("@claimbatchUid", System.Data.SqlDbType.UniqueIdentifier);
                    _claimBatchUid.Value = claimbatchUid;
                    SubmitterReceiverEntityCmd.Parameters.Add(_claimBatchUid);
                    XmlReader Xreader = SubmitterReceiverEntityCmd.ExecuteXmlReader();
                    Xreader.MoveToContent();
                    dbXMLClaims.LoadXml("<root/>");

                    // ReadNode consumes one whole top-level element each time, so the result's
                    // fragments become children of the single root element.
                    while (!Xreader.EOF)
                    {
                        XmlNode n1 = dbXMLClaims.ReadNode(Xreader);
                        dbXMLClaims.DocumentElement.AppendChild(n1);
                    }
                    Xreader.Close();
                    SubmitterReceiverEntityCmd.Dispose();
                    superConnection.Close();
                }
                // Each lookup takes only a direct child of the root, and a missing element leaves
                // its out node null.
                submitterNode = dbXMLClaims.DocumentElement.SelectSingleNode("SUBMITTER");
                receiverNode = dbXMLClaims.DocumentElement.SelectSingleNode("RECEIVER");
                clearingHouseNode = dbXMLClaims.DocumentElement.SelectSingleNode("CLEARINGHSGSETTINGS");
            }
            catch (System.Configuration.ConfigurationException)
            {
                // Configuration errors are rethrown unchanged; other exceptions are not caught
                // here and propagate as well.
                throw;
            }
        }

        protected XmlDocument getDbXMLClaims(SqlTransaction trans, Guid sGuid)
        {
            // Returns the batch's claim XML with the procedure's top-level rows wrapped under a
            // single root element.
            XmlDocument returnDoc = new XmlDocument();
            // The database name is kept only for error messages.
            string conn = trans.Connection.Database;
            bool failed = false;

            // Using the user-defined GSP if any.
            //***************************************
            string ActiveSP = @"AR_genXMLClaims_Inst";
            // A procedure name supplied by the adapter replaces the default one; an empty name
            // keeps the default.
            if (use_ClaimStoredProcedure != "")
                ActiveSP = use_ClaimStoredProcedure;
            //***************************************
            try
            {

                // Runs on the batch transaction's connection and transaction, so it sees the
                // defaults and any earlier writes of the same batch.
                SqlCommand myCmd = new SqlCommand(ActiveSP, trans.Connection, trans);

                myCmd.CommandType = CommandType.StoredProcedure;
                // A timeout of zero lets the command run with no time limit.
                myCmd.CommandTimeout = 0;

                SqlParameter pClaimBatchUid = myCmd.Parameters.Add("@ClaimBatchuid", SqlDbType.UniqueIdentifier);
                pClaimBatchUid.Value = sGuid;

                // ExecuteXmlReader expects the procedure to return XML, such as a FOR XML result.
                XmlReader xReader = myCmd.ExecuteXmlReader();
                logMessage("Executed SP AR_genXMLClaims Against GUID: " + sGuid.ToString());

                xReader.MoveToContent();

                returnDoc.LoadXml("<root/>");
                while (!xReader.EOF)
                {
                    XmlNode n1 = returnDoc.ReadNode(xReader);
                    returnDoc.DocumentElement.AppendChild(n1);
                }


                xReader.Close();
                myCmd.Dispose();
            }
            catch (SqlException ex)
            {
                logMessage("getDbXMLClaims exception");
                logMessage(String.Format("Error count: [{0}]", ex.Errors.Count));
                for (int i = 0; i < ex.Errors.Count; i++)
                {
                    string errorMsg = "SQL Exception (" + i.ToString() + "):\nMessage: " + ex.Errors[i].Message + "\nSource: " + ex.Errors[i].Source + "\nServer: " + ex.Errors[i].Server + "\nDatabase: " + conn + "\n";

                    logMessage(errorMsg);
                    // The last error message also becomes the status text returned by
                    // StatusMessage.
                    strMessage = errorMsg;
                }
                failed = true;
                // The exception is rethrown to generateEDIClaimFiles, which rolls back the batch
                // and stops the run.
                throw;
            }
            if (failed)
                return null;
            else
                return returnDoc;
        }

        /// <summary>
        /// Setting this while a run is below 100 percent makes the monitor thread abort the thread
        /// that called Start.
        /// </summary>
        public bool Cancel
        {
            get { return bCancel; }
            set { bCancel = value; }
        }

        /// <summary>
        /// Formats the message by type letter and writes it at the matching log4net level;
        /// alwaysPrint moves a message whose level is off to the next higher enabled level with an
        /// "(Always Print)" prefix.
        /// </summary>
        protected void logMessage(string Message, string msgType, bool alwaysPrint)
        {
            if (string.IsNullOrEmpty(msgType))
            {
                msgType = "D";
            }
            string msgTypeString = "";
            if (msgType == "D")
            {
                msgTypeString = "Debug";
            }
            else if (msgType == "W")
            {
                msgTypeString = "Warning";
            }
            else if (msgType == "I")
            {
                msgTypeString = "Info";
            }
            else if (msgType == "E")
            {
                msgTypeString = "Error";
            }

            StringBuilder builder = new StringBuilder();
            // Warnings and errors are wrapped in markers that make them easy to find in the claim
            // log.
            if ((msgType == "W") || (msgType == "E"))
            {
                builder.Append("CLAIM ***  ");
                builder.Append(Message);
                builder.Append(" ***       ");
            }
            else
            {
                builder.Append(Message);
            }
            Message = builder.ToString();
            // An error with alwaysPrint is passed to logger.Error even when the error level is
            // off.
            if (msgType == "E")
            {
                if (((logger.IsErrorEnabled) || alwaysPrint))
                {
                    logger.Error(Message);
                }
            }
            else if (msgType == "W")
            {
                if (logger.IsWarnEnabled)
                {
                    logger.Warn(Message);
                }
                else if (alwaysPrint && logger.IsErrorEnabled)
                {
                    logger.Error("- " + msgTypeString + " (Always Print): " + Message);
                }
            }
            else if (msgType == "I")
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info(Message);
                }
                else if (alwaysPrint)
                {
                    if (logger.IsWarnEnabled)
                    {
                        logger.Warn("- " + msgTypeString + " (Always Print): " + Message);
                    }
                    else if (logger.IsErrorEnabled)
                    {
                        logger.Error("- " + msgTypeString + " (Always Print): " + Message);
                    }
                }
            }
            else if (msgType == "D")
            {
                // For example, a debug message with alwaysPrint while only warnings are enabled is
                // written at warn level as "- Debug (Always Print): " followed by the message.
                if (logger.IsDebugEnabled)
                {
                    logger.Debug(Message);
                }
                else if (alwaysPrint)
                {
                    if (logger.IsInfoEnabled)
                    {
                        logger.Info("- " + msgTypeString + " (Always Print): " + Message);
                    }
                    else if (logger.IsWarnEnabled)
                    {
                        logger.Warn("- " + msgTypeString + " (Always Print): " + Message);
                    }
                    else if (logger.IsErrorEnabled)
                    {
                        logger.Error("- " + msgTypeString + " (Always Print): " + Message);
                    }
                }
            }
        }

        /// <summary>
        /// Shorthand for a debug message without alwaysPrint.
        /// </summary>
        protected void logMessage(string Message)
        {
            string msgType = "D";
            bool alwaysPrint = false;
            this.logMessage(Message, msgType, alwaysPrint);
        }

        /// <summary>
        /// Shorthand for a message of the given type without alwaysPrint.
        /// </summary>
        protected void logMessage(string Message, string msgType)
        {
            bool alwaysPrint = false;
            this.logMessage(Message, msgType, alwaysPrint);
        }
        #region IServiceTask members

        /// <summary>
        /// Entry point of the task: parameters are the batch uids and the result is a
        /// HybridDictionary of per-batch results. An error during generation is logged and sets a
        /// failing process exit code instead of being thrown, so the returned dictionary then holds
        /// only the batches finished before the error.
        /// </summary>
        public object Start(object[] parameters, IContext[] contexts)
        {
            strMessage = "Processing...";

            DBContext theDBContext = null;
            cyviRix.Framework.Context.ClientRuntimeContext oRuntimeContext = null;
            object oUser = null;
            // A later context of the same type replaces an earlier one until both kinds have been
            // found.
            foreach (IContext context in contexts)
            {
                if (context != null && context is DBContext)
                {
                    theDBContext = (DBContext)context;
                }
                else if (context != null && context is cyviRix.Framework.Context.ClientRuntimeContext)
                {
                    oRuntimeContext = (cyviRix.Framework.Context.ClientRuntimeContext)context;
                    if (oRuntimeContext.User.UserGuid != Guid.Empty)
                        oUser = oRuntimeContext.User.UserGuid;
                }

                // The scan stops as soon as both a database context and a runtime context have
                // been found.
                if (theDBContext != null && oRuntimeContext != null)
                    break;
            }

            // A run without a database context is refused before any shared state is changed.
            if (theDBContext == null)
                throw new Exception("PostCharges: Started without DBContext");

            // Published in a static field so SetEI837defaults and the claim generators can use the
            // same context.
            XML837AdapterCommon.dbContext = theDBContext;
            string strConnectionString = theDBContext.ConnectString;

            if (oRuntimeContext != null)
            {
                gUser = oRuntimeContext.User.UserGuid;
            }
            else
            {
                gUser = Guid.Empty;
            }


            // Recorded so that a cancel from the monitor thread aborts this thread, the one
            // running generation.
            mainThread = System.Threading.Thread.CurrentThread;

            fileCount = 0;

            iPercent = 0;
            bCancel = false;
            // Counters and the cancel flag are reset before the monitor starts, so a cancel left
            // over from an earlier run does not abort this one.
            thread = new Thread(new ThreadStart(funcProperties));
            thread.IsBackground = true;
            thread.Start();


            logMessage("*** BEGIN [" + DateTime.Now.ToString() + "] ***************************************************");
            HybridDictionary ht = new HybridDictionary();
            XmlDocument oDoc = new XmlDocument();
            oDoc.LoadXml("<Root></Root>");
            try
            {

                {
                    // Generation uses the database context's connection string for both the claims
                    // transactions and the settings reads.
                    ClaimsDestinationConnectionString = strConnectionString;
                    generateEDIClaimFiles(parameters, ref ht);


                }
            }
            catch (Exception exp)
            {
                logMessage(exp.ToString(), "E");
                logMessage(exp.Message, "E");
                // The exception is not rethrown; the caller sees the failure only through the exit
                // code, the log and a result with fewer entries.
                System.Environment.ExitCode = -1;
            }
            finally
            {
                // Clearing the monitor reference makes the monitor loop exit on its next check, so
                // it cannot abort this thread after the run has ended.
                thread = null;
                logMessage("*** END [" + DateTime.Now.ToString() + "] *****************************************************");
            }

            return ht;
        }

        /// <summary>
        /// Returns the shared iPercent value that Start resets to zero and that the monitor thread
        /// includes in its status text.
        /// </summary>
        public int StatusPercentComplete
        {
            get { return iPercent; }
        }

        public string StatusMessage
        {
            get { return strMessage; }
        }

        #endregion



        #endregion

    }
}
