/*
 * Builds and transmits claim batches through a batch-process framework. For each detail,
 * GenerateDetailInfo can scrub the superbill first, then asks the CP_genXMLClaims stored procedure
 * for that superbill's claim XML, stores it on the detail and records any rejection through
 * SetBatchProcessDetailErrors. Once details are done, CompletedDetailGeneration fetches and checks
 * the batch summary XML, merges it into 837I or 837P XML, converts that to a raw 837 file saved as
 * an eClaimFile, marks the batch Completed and hands it to BPPI_Transmit. The upload methods
 * instead send a detail's DetailXml or the batch's IntermediateXml to the claim batch's clearing
 * house. Status changes and error records go through stored procedures or sibling object contexts
 * rather than the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System.Xml;
using ApplicationServer.Interfaces;
using Framework.Activation;

namespace EDI837Creator
{
	/// <summary>
	/// Several interface members here are empty or throw; the real work happens in detail
	/// generation, batch completion and the two upload methods.
	/// </summary>
	internal class BPPI_GenerateClaims : IGenerateBatchProcessDetailHandlers, IBatchProcessHandlers
	{
        /// <summary>
        /// logMessage writes to this logger only at debug level, while transmission failures are
        /// written with logger.Error directly.
        /// </summary>
        protected ILog logger = cyviRix.Framework.Util.Logging.MyLogger;

        //IGenerateBatchProcessDetailHandlers implementation
        #region GenerateBatchProcessDetail

        public void GenerateBatchProcessDetail(BatchProcess batchProcess, Guid userUid,
                System.Threading.CancellationToken ct)
        {
        }

        /// <summary>
        /// Delete things that were created from this batch process
        /// </summary>
        /// <param name="batchProcess"></param>
        public void DeleteBatchProcessTypeSpecificData(BatchProcess batchProcess)
        {
        }

        /// <summary>
        /// Returns true on every path, including a missing claim batch detail, scrub errors and
        /// generation errors. Outcomes are reported only through DetailXml, Error, IncludedInBatch
        /// and the superbill status.
        /// </summary>
        public bool GenerateDetailInfo(BatchProcessDetail batchProcessDetail)
        {
            /*
             * Create XML structure as of result XML
             * The result xml is returned as true don't need to recalc the status
             * if the status is calc'd then the generatedetail routine will recalc the status
             * otherwise the status is left as processing
             */
            ClaimBatchDetail cbdTemp = null;
            // The ClaimBatchDetail is looked up by the BatchProcessDetailUid, so both records
            // share one uid. When no match exists, the method logs and returns without changing
            // the detail.
            ObjectContext oc = batchProcessDetail.Context;
            ClaimBatchDetailFactory cbdFactory = new ClaimBatchDetailFactory(oc);
            cbdTemp = cbdFactory.FindObject(batchProcessDetail.BatchProcessDetailUid);

            // The first placeholder is always 0. The superbill uid is boxed so that a missing
            // detail formats as an empty value instead of failing.
            logMessage(String.Format("[{0}] Generating Claim XML for ClaimBatch[{1}], ClaimBatchDetail[{2}], Superbill[{3}]",
                0,
                batchProcessDetail.BatchProcessUid.ToString(),
                batchProcessDetail.BatchProcessDetailUid.ToString(),
                cbdTemp != null ? (object)cbdTemp.SuperbillUid : null));

            if (cbdTemp != null)
            {
                BatchProcess bp = batchProcessDetail.BatchProcess;
                Neo.Core.Qualifiers.DynamicQualifier dQ = new Neo.Core.Qualifiers.DynamicQualifier();
                dQ.AppendCondition("SuperbillUid",Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal,cbdTemp.SuperbillUid);
                // nErrors stays 0 when the batch has no parameters or no Scrub element, so
                // generation proceeds without scrubbing.
                int nErrors = 0;
                //Check Scrub Option (skip if no parameters passed in
                if (bp != null)
                {
                    string xParams = bp.Parameters;
                    if (!string.IsNullOrEmpty(xParams))
                    {
                        // Rewriting " />" as "/>" lets the substring test match both "<Scrub/>"
                        // and "<Scrub />". This is a text search, not XML parsing, so a
                        // "<Scrub></Scrub>" form would not match.
                        xParams = xParams.Replace(" />", "/>");
                        if (xParams.Contains("<Scrub/>"))
                        {
                            ScrubSuperbills sScrub = new ScrubSuperbills();
                            nErrors = sScrub.ScrubSuperbillClaim(cbdTemp.SuperbillUid, cbdTemp.ClaimBatchUid, bp.Context, false);
                        }
                    }
                }
                if (nErrors == 0)
                {
                    //set include in batch first as that is the only way the sp will generate the xml
                    cbdTemp.IncludedInBatch = true;
                    // IncludedInBatch is set before this call, as the comment above requires. A
                    // null result leaves DetailXml unchanged, and checkClaimBatchDetailResults
                    // then treats it as a failure and sets IncludedInBatch back to false.
                    XmlDocument claimsXml = getCP_genXMLClaims(oc, cbdTemp.ClaimBatchUid, cbdTemp.SuperbillUid, 1);

                    if (claimsXml != null)
                    {
                        batchProcessDetail.DetailXml = claimsXml.OuterXml;
                    }

                    // Check for bproc errors
                    if (!checkClaimBatchDetailResults(claimsXml, batchProcessDetail))
                    {
                        // error found
                        cbdTemp.IncludedInBatch = false;
                    }
                }
                else
                {
                    // The text includes the scrub count. For example, 3 scrub errors give "Scrub
                    // Validation Errors(3)". No claim XML is generated in this case.
                    batchProcessDetail.Error = String.Format("Scrub Validation Errors({0})", nErrors);
                }
            }
            return true;
        }
		#endregion

        #region UploadBatchProcessDetail

        /// <summary>
        /// The transmitter is resolved by its assembly-qualified type name on every call. The claim
        /// batch is found with the detail's BatchProcessUid, and its ClaimClearingHouseUid chooses
        /// the destination. sw times the whole call, and swSend times only the send.
        /// </summary>
        public void UploadBatchProcessDetail(BatchProcessDetail bpd)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            System.Diagnostics.Stopwatch swSend = new System.Diagnostics.Stopwatch();
            sw.Start();
            string typeName = "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter";
            IGenericEDITransmission edi = TypeResolver.CreateInstance<IGenericEDITransmission>(typeName, null);

            ClaimBatchFactory cbFactory = new ClaimBatchFactory(bpd.Context);
            ClaimBatch cb = cbFactory.FindObject(bpd.BatchProcessUid);
            
            logMessage(String.Format("Transmitting Claim {0} XML for BatchProcessDetail[{1}]",
                bpd.BatchProcessUid,
                bpd.BatchProcessDetailUid));

            bool resp = false;
            string respMsg = "";
            string xml = bpd.DetailXml;
            // An empty DetailXml skips the send without setting any error, so only the overall
            // elapsed time is logged.
            if (xml.Length > 0)
            {
                // Give the intermediate XML to the gateway to send to the payer
                cyviRix.Framework.Context.DBContext dbc = new cyviRix.Framework.Context.DBContext(
                    ((Neo.Core.ISqlDataStore)(bpd.Context.DbDataStore)).DatabaseServer,
                    ((Neo.Core.ISqlDataStore)(bpd.Context.DbDataStore)).Database);
                // The DBContext handed to the transmitter names the same server and database as
                // the detail's SQL data store.
                swSend.Start();
                // SendData reports success as a bool. respMsg, filled by ref, is used only in the
                // failure texts.
                resp = edi.SendData(dbc, cb.ClaimClearingHouseUid, xml, ref respMsg);
                swSend.Stop();
                logMessage(String.Format("Transmitted Claim {0} XML for BatchProcessDetail[{1}] Elapsed[{2}]",
                    bpd.BatchProcessUid,
                    bpd.BatchProcessDetailUid,
                    swSend.Elapsed.ToString()));
                if (!resp)
                {
                    // On failure only Error is set on the detail. Its status is left alone, unlike
                    // UploadBatchProcess, which also sets Error status.
                    bpd.Error = String.Format("Transmission failed: {0}", respMsg);
                    logger.Error(String.Format("Transmission failed for BatchProcessDetail[{0}]: {1}",
                        bpd.BatchProcessDetailUid, respMsg));
                }
            }
            sw.Stop();
            logMessage(String.Format("Uploaded Claim {0} XML for BatchProcessDetail[{1}] Elapsed[{2}]",
                bpd.BatchProcessUid,
                bpd.BatchProcessDetailUid,
                sw.Elapsed.ToString()));
        }

        /// <summary>
        /// Same flow as UploadBatchProcessDetail, but it sends the batch's IntermediateXml, the
        /// summary XML that CompletedDetailGeneration stores.
        /// </summary>
        public void UploadBatchProcess(BatchProcess bp)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            System.Diagnostics.Stopwatch swSend = new System.Diagnostics.Stopwatch();
            sw.Start();
            string typeName = "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter";
            IGenericEDITransmission edi = TypeResolver.CreateInstance<IGenericEDITransmission>(typeName, null);

            ClaimBatchFactory cbFactory = new ClaimBatchFactory(bp.Context);
            ClaimBatch cb = cbFactory.FindObject(bp.BatchProcessUid);


            bool resp = false;
            string respMsg = "";
            string xml = bp.IntermediateXml;
            if (xml.Length > 0)
            {
                // Give the intermediate XML to the gateway to send to the payer
                cyviRix.Framework.Context.DBContext dbc = new cyviRix.Framework.Context.DBContext(
                    ((Neo.Core.ISqlDataStore)(bp.Context.DbDataStore)).DatabaseServer,
                    ((Neo.Core.ISqlDataStore)(bp.Context.DbDataStore)).Database);
                swSend.Start();
                resp = edi.SendData(dbc, cb.ClaimClearingHouseUid, xml, ref respMsg);
                swSend.Stop();
                logMessage(String.Format("Transmitted Claim {0} XML for BatchProcess[{1}] Elapsed[{2}]",
                    bp.BatchProcessUid,
                    bp.BatchProcessUid,
                    swSend.Elapsed.ToString()));
                if (!resp)
                {
                    // Error and Status are set on the in-memory batch process only. This method
                    // makes no SaveChanges call.
                    bp.Error = String.Format("Transmission failed: {0}", respMsg);
                    bp.Status = cyviRix.Prm.BusinessObject.BatchProcess.Statuss.Error;
                    logger.Error(String.Format("Transmission failed for BatchProcess[{0}]: {1}",
                        bp.BatchProcessUid, respMsg));
                }
            }
            sw.Stop();
            logMessage(String.Format("Uploaded Claim {0} XML for BatchProcessDetail[{1}] Elapsed[{2}]",
                bp.BatchProcessUid,
                bp.BatchProcessUid,
                sw.Elapsed.ToString()));
        }


        #endregion

        #region GenerateSummaryInfo
        public void GenerateSummaryInfo(BatchProcess batchProcess)
        {
        }
        #endregion

        #region CompletedDetailGeneration
        /// <summary>
        /// Runs after all details are generated. It works in a sibling context that is saved on its
        /// own. If any exception occurs, it records the error through a fresh sibling context and
        /// then rethrows.
        /// </summary>
        public void CompletedDetailGeneration(BatchProcess batchProcess)
        {
            try
            {
                using (ObjectContext oc = batchProcess.Context.CreateSiblingContext())
                {
                    // Marks the batch Transmitting before any generation, so a batch that fails
                    // midway shows Transmitting or Error rather than its earlier status.
                    SetBatchProcessStatus(oc, batchProcess.BatchProcessUid, BatchProcess.Statuss.Transmitting);
                    ClaimBatch objClaimBatch = null;
                    BatchProcessFactory bpFactory = new BatchProcessFactory(oc);
                    // The batch process and claim batch are reloaded in oc by the same uid, so the
                    // changes made to them here are committed by oc.SaveChanges.
                    BatchProcess objBatchProcess = bpFactory.FindObject(batchProcess.BatchProcessUid);
                    ClaimBatchFactory claimBatchFactory = new ClaimBatchFactory(oc);
                    objClaimBatch = claimBatchFactory.FindObject(batchProcess.BatchProcessUid);

                    XmlDocument claimBatchXml = null;
                    logMessage(String.Format("[{0}] Generating Claim XML for ClaimBatch[{1}]",
                            0,
                            batchProcess.BatchProcessUid.ToString()));
                    if (objClaimBatch != null)
                    {
                        // The summary XML is requested only when the claim batch exists. Otherwise
                        // claimBatchXml stays null, and checkClaimBatchResults reports the error.
                        claimBatchXml = getCP_genXMLClaims_Results(oc, objBatchProcess.BatchProcessUid);
                        if (claimBatchXml != null)
                        {
                            objBatchProcess.IntermediateXml = claimBatchXml.OuterXml;
                        }
                    }
                    // Check for bproc errors
                    if (!checkClaimBatchResults(claimBatchXml, objBatchProcess))
                    {
                        // error found
                        SetBatchProcessStatus(oc, batchProcess.BatchProcessUid, BatchProcess.Statuss.Error);
                        // SaveChanges is not reached on this path, so the Error text and
                        // IntermediateXml set on objBatchProcess are not saved by this method.
                        // Only the stored-procedure status change takes effect.
                        return;
                    }

                    IBPPI_MergeXML mergeXml;
                    // Only the 837I format selects the institutional merger. Every other
                    // ClaimFormatTypeUid falls through to the 5010P merger.
                    if (objClaimBatch.ClaimFormatTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.ClaimFormatElectronic837I)
                    {
                        mergeXml = new BPPI_MergeXML5010I(objBatchProcess);
                    }
                    else
                    {
                        mergeXml = new BPPI_MergeXML5010P(objBatchProcess);
                    }
                    // GenerateClaimXML fills mergeXml.xml837, which BP_XMLto837 then renders as
                    // raw 837 text.
                    mergeXml.GenerateClaimXML(objBatchProcess);
                    //save the eclaimFile and associate with claimBatch
                    eClaimFileFactory eFactory = new eClaimFileFactory(oc);
                    eClaimFile eCf = null;
                    BP_XMLto837 xml837 = new BP_XMLto837() { XDoc = mergeXml.xml837 };
                    string raw837;
                    // If get837 returns false, no eClaimFile is created and EClaimFileUid on the
                    // claim batch is left unchanged. The batch still moves to Completed and is
                    // transmitted.
                    if (xml837.get837(out raw837))
                    {
                        eCf = eFactory.CreateObject();
                        objClaimBatch.EClaimFileUid = eCf.EClaimFileUid;
                        eCf.SourceXML = mergeXml.xml837.ToString();
                        // Encoding.ASCII replaces any non-ASCII character with '?', so the stored
                        // bytes contain only ASCII.
                        eCf.Data = System.Text.Encoding.ASCII.GetBytes(raw837);
                        eCf.CreateDate = DateTime.Now;
                        // The new file is marked ready to send and is tied to the same clearing
                        // house as its claim batch.
                        eCf.TransmissionStatusUid = SystemGuid.ListClaimBatchStatus_ReadyToSend;
                        eCf.ClaimClearingHouseUid = objClaimBatch.ClaimClearingHouseUid;
                    }

                    // Saves the claim file, its link on the claim batch and the IntermediateXml
                    // before the status moves to Completed and transmission starts.
                    oc.SaveChanges();
                    // This status update runs immediately through a stored procedure, separate
                    // from the SaveChanges just above.
                    SetBatchProcessStatus(oc, batchProcess.BatchProcessUid, BatchProcess.Statuss.Completed);

                    // BPPI_Transmit receives the reloaded objBatchProcess. msg is filled only for
                    // the failure branch.
                    BPPI_Transmit tx = new BPPI_Transmit();
                    string msg = "";
                    if (tx.Transmit(objBatchProcess, out msg))
                    {
                        //update status
                        Neo.Database.DbObjectContextCommand stpBatched = new Neo.Database.DbObjectContextCommand("CP_setBatchProcessBatched");
                        // CP_setBatchProcessBatched is called only after a successful transmit,
                        // keyed by the claim batch uid.
                        stpBatched.AddParameter("@ClaimBatchUid", objClaimBatch.ClaimBatchUid);
                        oc.ExecuteNonQuery(stpBatched);
                    }
                    else
                    {
                        // A separate sibling context records the failure. It passes Error status,
                        // the Queued_Rejected superbill status and the transmit message to
                        // CP_setBatchProcessError.
                        using (ObjectContext oc2 = batchProcess.Context.CreateSiblingContext())
                        {
                            SetBatchProcessStatusError(oc2, batchProcess.BatchProcessUid,
                                    SystemGuid.ListSuperbillStatus_Queued_Rejected, msg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // oc has already been disposed by its using block, so a new sibling context is
                // opened to record ex.Message. The bare throw that follows rethrows the original
                // exception with its stack trace.
                using (ObjectContext oc3 = batchProcess.Context.CreateSiblingContext())
                {
                    SetBatchProcessStatusError(oc3, batchProcess.BatchProcessUid,
                            SystemGuid.ListSuperbillStatus_Queued_Rejected, ex.Message);
                }
                throw;
            }
            return;
        }
        #endregion

        #region SetStatusAfterDetailGeneration
        /// <summary>
        /// Sets Processing on the in-memory object only.
        /// </summary>
        public void SetStatusAfterDetailGeneration(BatchProcess batchProcess)
        {
            // Documentation in IGenerateBatchProcessDetailHandlers.cs
            batchProcess.Status = BatchProcess.Statuss.Processing;
        }
        #endregion

        #region PreviewGenerateSummary
        public IBatchProcessPreviewSummaryResult PreviewGenerateSummary(
            ListBatchProcessType batchProcessType,
                string parametersAsXml,
                    Guid userUid,
                        System.Threading.CancellationToken ct)
        {
            // Always throws; previews are not supported by this handler.
            throw new NotImplementedException("BPPI_GenerateClaims.PreviewGenerateSummary");
        }
        #endregion

        #region DB Calls
        /// <summary>
        /// ExecuteScalar returns the procedure's single value, which is cast to string and parsed
        /// as XML. A null result returns a null document. A non-string value would fail the cast,
        /// and malformed text makes LoadXml throw. Both catch blocks rethrow.
        /// </summary>
        protected XmlDocument getCP_genXMLClaims(ObjectContext oc, Guid claimBatchUid, Guid SuperbillUid, int count)
        {
            XmlDocument xDocument = new XmlDocument();
            try
            {
                object resp = oc.ExecuteScalar("CP_genXMLClaims",
                    new List<System.Data.IDataParameter>() 
                    {
                        new Neo.Database.DbDataParameter("ClaimBatchUid", claimBatchUid),
                        new Neo.Database.DbDataParameter("SuperbillUid", SuperbillUid),
                        new Neo.Database.DbDataParameter("Count", count)
                    }
                );

                if (resp == null)
                {
                    return null;
                }
                xDocument.LoadXml((string)resp);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                xDocument = null;
                throw e;
            }
            catch (System.Exception e)
            {
                xDocument = null;
                throw e;
            }
            return xDocument;
        }

        /// <summary>
        /// Same pattern as getCP_genXMLClaims, but keyed only by ClaimBatchUid, which yields the
        /// summary XML for the whole batch.
        /// </summary>
        protected XmlDocument getCP_genXMLClaims_Results(ObjectContext oc, Guid claimBatchUid)
        {
            
            XmlDocument xDocument = new XmlDocument();
            try
            {
                object resp = oc.ExecuteScalar("CP_genXMLClaims_Results",
                    new List<System.Data.IDataParameter>() 
                        {
                            new Neo.Database.DbDataParameter("ClaimBatchUid", claimBatchUid)
                        }
                    );

                if (resp == null)
                {
                    return null;
                }
                xDocument.LoadXml((string)resp);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                xDocument = null;
                throw e;
            }
            catch (System.Exception e)
            {
                xDocument = null;
                throw e;
            }
            return xDocument;
        }
        #endregion

        /// <summary>
        /// Send log messages to log4net
        /// </summary>
        /// <param name="Message"></param>
        private void logMessage(string Message)
        {
            // Callers format their messages before this check, so the formatting cost is paid even
            // when debug logging is off.
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }

        #region checkResults
        /// <summary>
        /// Success requires a document whose root element is ClaimBatchEnd, carrying a Count
        /// attribute that is not the string "0". For example, &lt;ClaimBatchEnd Count="0"/&gt;
        /// fails with "No valid claims included in claim batch". Count is compared as text, so "00"
        /// would pass. Each failure sets Error and Status on bp in memory.
        /// </summary>
        private bool checkClaimBatchResults(XmlDocument xResults, BatchProcess bp)
        {
            if (xResults == null)
            {
                bp.Error = "Unable to generate correct summary xml.";
                bp.Status = cyviRix.Prm.BusinessObject.BatchProcess.Statuss.Error;
                return false;
            }

            XmlNode sN = xResults.SelectSingleNode("ClaimBatchEnd");
            if (sN == null)
            {
                bp.Error = "Unable to generate correct summary xml (Missing ClaimBatchEnd).";
                bp.Status = cyviRix.Prm.BusinessObject.BatchProcess.Statuss.Error;
                return false;
            }
            XmlAttribute atCnt = sN.Attributes["Count"];
            if (atCnt == null)
            {
                bp.Error = "Unable to generate correct summary xml (Missing ClaimBatchEnd.Count).";
                bp.Status = cyviRix.Prm.BusinessObject.BatchProcess.Statuss.Error;
                return false;
            }
            if (atCnt.Value == "0")
            {
                bp.Error = "No valid claims included in claim batch";
                bp.Status = cyviRix.Prm.BusinessObject.BatchProcess.Statuss.Error;
                return false;
            }
            return true;
        }
        /// <summary>
        /// A root ClaimErrors element means failure, and any other root means success. The Value
        /// attributes of its ClaimError children are joined with "\n"; for example, values "A" and
        /// "B" give "A\nB". When none carry a Value, a generic message is used. Every failure also
        /// writes report rows through SetBatchProcessDetailErrors.
        /// </summary>
        private bool checkClaimBatchDetailResults(XmlDocument xResults, BatchProcessDetail bpd)
        {
            if (xResults == null)
            {
                bpd.Error = "Unable to generate correct detail xml.";
                SetBatchProcessDetailErrors(bpd, cyviRix.Prm.BusinessObject.SystemGuid.ListSuperbillStatus_Queued_Rejected, bpd.Error);
                return false;
            }

            XmlNode sN = xResults.SelectSingleNode("ClaimErrors");
            if (sN != null)
            {
                bpd.Error = "";
                XmlNodeList lstErrors = sN.SelectNodes("ClaimError");
                foreach (XmlNode dN in lstErrors)
                {
                    XmlAttribute atVal = dN.Attributes["Value"];
                    if (atVal != null)
                    {
                        if (bpd.Error.Length > 0) bpd.Error += "\n";
                        bpd.Error += atVal.Value;
                    }
                }
                if (String.IsNullOrEmpty(bpd.Error))
                {
                    bpd.Error += "Error occurred generationg claim batch detail for superbill.";
                }
                SetBatchProcessDetailErrors(bpd, cyviRix.Prm.BusinessObject.SystemGuid.ListSuperbillStatus_Queued_Rejected, bpd.Error);
                return false;
            }
            return true;
        }
        #endregion #region checkResults
        
        #region Get Info
        /// <summary>
        /// An unknown uid yields an empty name, so the status-change text still formats.
        /// </summary>
        private string GetSuperbillStatusName(ObjectContext oc, Guid superbillStatusUid)
        {
            ListSuperbillStatusFactory listSuperbillStatusFactory = new ListSuperbillStatusFactory(oc);
            ListSuperbillStatus objSuperbillStatus = listSuperbillStatusFactory.FindObject(superbillStatusUid);
            if (objSuperbillStatus != null)
            {
                return objSuperbillStatus.Name;
            }
            return "";
        }
        #endregion 

        #region Set Status
        private void SetBatchProcessStatus(ObjectContext oc, Guid batchProcessUid, BatchProcess.Statuss bpStatus)
        {
            Neo.Database.DbObjectContextCommand stp = new Neo.Database.DbObjectContextCommand("CP_setBatchProcessStatus");
            stp.AddParameter("@ClaimBatchUid", batchProcessUid);
            stp.AddParameter("@batchProcessStatus", bpStatus);
            oc.ExecuteNonQuery(stp);
        }
        /// <summary>
        /// Always passes Error as the batch status, along with the given superbill status and error
        /// text.
        /// </summary>
        private void SetBatchProcessStatusError(ObjectContext oc, Guid batchProcessUid, Guid superbillStatusUid, string error)
        {
            Neo.Database.DbObjectContextCommand stp = new Neo.Database.DbObjectContextCommand("CP_setBatchProcessError");
            stp.AddParameter("@ClaimBatchUid", batchProcessUid);
            stp.AddParameter("@batchProcessStatus", BatchProcess.Statuss.Error);
            stp.AddParameter("@superbillStatusUid", superbillStatusUid);
            stp.AddParameter("@errorTxt", error);
            oc.ExecuteNonQuery(stp);
        }

        /// <summary>
        /// Loads the claim batch detail and its superbill in a sibling context, then sets the
        /// superbill to the given status. It creates one "SB Note" report header dated today, one
        /// error row per message line, and one extra row if the status changed. All of these are
        /// committed by a single SaveChanges.
        /// </summary>
        private void SetBatchProcessDetailErrors(BatchProcessDetail bpd, Guid superbillStatusUid, string errors)
        {
            using (ObjectContext oc = bpd.Context.CreateSiblingContext())
            {
                ClaimBatchDetailFactory claimBatchDetailFactory = new ClaimBatchDetailFactory(oc);
                ClaimBatchDetail claimBatchDetail = claimBatchDetailFactory.FindObject(bpd.BatchProcessDetailUid);
                SuperbillFactory superbillFactory = new SuperbillFactory(oc);
                Superbill objSuperbill = superbillFactory.FindObject(claimBatchDetail.SuperbillUid);
                Guid statusBefore = objSuperbill.SuperbillStatusUid;
                objSuperbill.SuperbillStatusUid = superbillStatusUid;

                eReportDetailsFactory eReportDetailsFactory = new eReportDetailsFactory(oc);
                eReportDetails eRD = eReportDetailsFactory.CreateObject();
                eRD.importDate = DateTime.Today;
                eRD.reportNumber = "SB Note";
                eRD.LastModifiedByUid = claimBatchDetail.LastModifiedByUid;

                bool bProductParameterInfoResponseReviewed = cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<bool>(
					oc, cyviRix.Prm.BusinessObject.SystemGuid.ProductParameterInfoResponseReviewed);

                // Splitting on '\n' undoes the joining done in checkClaimBatchDetailResults, so
                // each ClaimError Value becomes its own report row.
                string[] errorLines = errors.Split('\n');
                if (errorLines == null || errorLines.Length == 0)
                {
                    errorLines = new string[] { "Error occurred generationg claim batch detail for superbill." };
                }
				eReportRowsFactory rowsFactory = new eReportRowsFactory(oc);
                foreach (string errorLine in errorLines)
                {
                    eReportRows rows = rowsFactory.CreateObject();
                    rows.eReportDetailUid = eRD.eReportDetailUid;
                    rows.superbillUid = claimBatchDetail.SuperbillUid;
                    rows.ClaimReportStatusUid = cyviRix.Prm.BusinessObject.SystemGuid.ClaimReportStatusNewUid;
                    rows.errorFlag = "E";
                    // Descriptions are capped at 2500 characters. For example, a 3000-character
                    // line is stored as its first 2500 characters.
                    if (errorLine.Length > 2500) rows.errorDescription = errorLine.Substring(0, 2500);
                    else rows.errorDescription = errorLine;
                    rows.LastModifiedByUid = claimBatchDetail.LastModifiedByUid;
                }

                // When the Status on the superbill changes, write a message
                if (statusBefore != superbillStatusUid)
                {
                    // The status-change row carries the patient uid but no error flag. Its text
                    // uses status names from GetSuperbillStatusName, so an unknown status shows as
                    // an empty name.
                    eReportRows rows = rowsFactory.CreateObject();
                    rows.eReportDetailUid = eRD.eReportDetailUid;
                    rows.superbillUid = objSuperbill.SuperbillUid;
                    rows.patientUid = objSuperbill.PatientUid;
                    rows.ClaimReportStatusUid = cyviRix.Prm.BusinessObject.SystemGuid.ClaimReportStatusNewUid;
                    rows.errorDescription = String.Format("Superbill validation changed status from {0} to {1}.", GetSuperbillStatusName(oc, statusBefore), GetSuperbillStatusName(oc, superbillStatusUid));
                    rows.LastModifiedByUid = claimBatchDetail.LastModifiedByUid;
                }
                // One save commits the superbill status change, the report header and every row
                // together.
                oc.SaveChanges();
            }
        }
        #endregion
    }
}
