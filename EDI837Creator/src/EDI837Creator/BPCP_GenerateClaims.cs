/*
 * Handles claim-batch processing callbacks. For each batch detail it can scrub the superbill
 * first, then takes that claim's XML from the CP_genXMLClaims procedure, stores it in DetailXml
 * and transmits it. At batch completion it fetches CP_genXMLClaims_Results for the whole batch
 * into IntermediateXml and transmits that as well. Transmission uses an IGenericEDITransmission
 * created at runtime from a type name and sent to the claim batch's clearinghouse. A failed send
 * throws InvalidOperationException carrying the transmitter's reply, while database or XML parse
 * errors pass up unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using ApplicationServer.Interfaces;
using Framework.Activation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using static cyviRix.Framework.Util.Logging;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using static cyviRix.Prm.BusinessObject.BatchProcessBase;

namespace EDI837Creator
{
    class BPCP_GenerateClaims : IGenerateBatchProcessDetailHandlers, IBatchProcessHandlers
    {
        #region IBatchProcessHandlers Members

        /// <summary>
        /// The body is empty; the per-detail work is done in GenerateDetailInfo.
        /// </summary>
        public void GenerateBatchProcessDetail(BatchProcess batchProcess, Guid userUid, CancellationToken ct)
        {
        }

        public void DeleteBatchProcessTypeSpecificData(BatchProcess batchProcess)
        {

        }

        #endregion

        #region IGenerateBatchProcessDetailHandlers Members

        /// <summary>
        /// The batch-process detail's Uid is used directly as the ClaimBatchDetail key. The method
        /// returns true on every path that does not throw, including when no ClaimBatchDetail is
        /// found or the scrub rejects the claim.
        /// </summary>
        public bool GenerateDetailInfo(BatchProcessDetail batchProcessDetail)
        {
            ClaimBatchDetail cbd = null;

            ObjectContext oc = batchProcessDetail.Context;
            ClaimBatchDetailFactory cbdFactory = new ClaimBatchDetailFactory(oc);
            cbd = cbdFactory.FindObject(batchProcessDetail.BatchProcessDetailUid);

            // The first placeholder is always 0, and the superbill prints empty when no detail was
            // found.
            logMessage(string.Format("[{0}] Generating Claim XML for ClaimBatch[{1}], ClaimBatchDetail[{2}], Superbill[{3}]",
                                    0, batchProcessDetail.BatchProcessUid.ToString(), batchProcessDetail.BatchProcessDetailUid.ToString(), cbd?.SuperbillUid));

            if (cbd != null)
            {
                Guid claimBatchUid = cbd.ClaimBatchUid;
                Guid superbillUid = cbd.SuperbillUid;

                BatchProcess bpOptions = batchProcessDetail.BatchProcess;

                DynamicQualifier dq = new DynamicQualifier();
                dq.AppendCondition("SuperbillUid",
                                    DynamicQualifier.ComparisonType.Equal,
                                    cbd.SuperbillUid);

                // A value of 0 means go ahead; it stays 0 when the batch has no parameters or no
                // Scrub flag, so the claim is then generated without scrubbing.
                int status = 0;
                if (bpOptions != null)
                {
                    string parameters = bpOptions.Parameters;
                    if (!string.IsNullOrEmpty(parameters))
                    {
                        // Removing the space before "/>" lets both "<Scrub />" and "<Scrub/>"
                        // match the check below; "<Scrub></Scrub>" still does not match.
                        parameters = parameters.Replace(" />", "/>");
                        if (parameters.Contains("<Scrub/>"))
                        {
                            ScrubSuperbills scrub = new ScrubSuperbills();
                            // Any nonzero result skips generation and upload for this detail,
                            // which leaves IncludedInBatch and DetailXml as they were.
                            status = scrub.ScrubSuperbillClaim(cbd.SuperbillUid, cbd.ClaimBatchUid, bpOptions.Context, false);
                        }
                    }
                }

                if (status == 0)
                {                   
                    // The flag is set before the XML is built, so it stays set in memory even if
                    // generation or upload then throws.
                    cbd.IncludedInBatch = true;
                    XmlDocument claimXML = getCP_genXMLClaims(oc, cbd.ClaimBatchUid, cbd.SuperbillUid, 1);
                    // A null result from the procedure becomes an empty string, which makes
                    // UploadBatchProcessDetail skip the send.
                    batchProcessDetail.DetailXml = claimXML?.OuterXml ?? "";
                    UploadBatchProcessDetail(batchProcessDetail);
                }

            }
            return true;
        }

        /// <summary>
        /// The ClaimBatch is found by BatchProcessUid, so the batch process and the claim batch
        /// share a key, and the batch's ClaimClearingHouseUid chooses the destination.
        /// </summary>
        public void UploadBatchProcessDetail(BatchProcessDetail bpd)
        {
            // swTotal times the whole method including the lookups, while sw times only the
            // SendData call.
            Stopwatch swTotal = new Stopwatch();
            Stopwatch sw = new Stopwatch();

            swTotal.Start();

            string tempStr = "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter";
            // The transmitter is loaded at runtime from an assembly-qualified type name, so that
            // assembly must be resolvable when this method runs.
            IGenericEDITransmission xMiss = TypeResolver.CreateInstance<IGenericEDITransmission>(tempStr, null);

            ClaimBatchFactory cbFactory = new ClaimBatchFactory(bpd.Context);
            ClaimBatch cb = cbFactory.FindObject(bpd.BatchProcessUid);

            logMessage(string.Format("Transmitting Claim {0} XML for BatchProcessDetail[{1}]", bpd.BatchProcessUid, bpd.BatchProcessDetailUid));

            bool status = false;
            string rtnString = "";
            string outgoingXML = bpd.DetailXml;
            // When DetailXml is empty there is nothing to send, and the method only logs and
            // returns.
            if (outgoingXML.Length > 0)
            {
                // The transmitter gets its own DBContext, built from the server and database names
                // of this object context's store.
                IDBContext dbContext = new DBContext(bpd.Context.DbDataStore.DatabaseServer, bpd.Context.DbDataStore.Database);

                sw.Start();
                // SendData returns success as a bool and writes its reply into rtnString, which
                // becomes the exception message on failure.
                status = xMiss.SendData(
                                        dbContext,
                                        cb.ClaimClearingHouseUid,
                                        outgoingXML,
                                        ref rtnString);
                sw.Stop();

                logMessage(string.Format("Transmitted Claim {0} XML for BatchProcessDetail[{1}] Elapsed[{2}]", bpd.BatchProcessUid, bpd.BatchProcessDetailUid, sw.Elapsed.ToString()));

                if (!status)
                    throw new InvalidOperationException(string.Format("Transmission failed for BatchProcessDetail[{0}]: {1}", bpd.BatchProcessDetailUid, rtnString));
            }

            swTotal.Stop();

            logMessage(string.Format("Uploaded Claim {0} XML for BatchProcessDetail[{1}] Elapsed[{2}]", bpd.BatchProcessUid, bpd.BatchProcessDetailUid, swTotal.Elapsed.ToString()));
        }

        /// <summary>
        /// This is the batch-level counterpart of UploadBatchProcessDetail: it sends
        /// IntermediateXml, using the same lookup, send and failure rules.
        /// </summary>
        public void UploadBatchProcess(BatchProcess bp)
        {
            Stopwatch swTotal = new Stopwatch();
            Stopwatch sw = new Stopwatch();

            swTotal.Start();

            string tempStr = "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter";
            IGenericEDITransmission xMiss = TypeResolver.CreateInstance<IGenericEDITransmission>(tempStr, null);

            ClaimBatchFactory cbFactory = new ClaimBatchFactory(bp.Context);
            ClaimBatch cb = cbFactory.FindObject(bp.BatchProcessUid);

            bool status = false;
            string rtnString = "";
            string outgoingXML = bp.IntermediateXml;
            if (outgoingXML.Length > 0)
            {
                IDBContext dbContext = new DBContext(bp.Context.DbDataStore.DatabaseServer, bp.Context.DbDataStore.Database);

                sw.Start();
                status = xMiss.SendData(
                                        dbContext,
                                        cb.ClaimClearingHouseUid,
                                        outgoingXML,
                                        ref rtnString);
                sw.Stop();

                logMessage(string.Format("Transmitted Claim {0} XML for BatchProcess[{1}] Elapsed[{2}]", bp.BatchProcessUid, bp.BatchProcessUid, sw.Elapsed.ToString()));

                if (!status)
                    throw new InvalidOperationException(string.Format("Transmission failed for BatchProcess[{0}]: {1}", bp.BatchProcessUid, rtnString));
            }

            swTotal.Stop();

            logMessage(string.Format("Uploaded Claim {0} XML for BatchProcessDetail[{1}] Elapsed[{2}]", bp.BatchProcessUid, bp.BatchProcessUid, swTotal.Elapsed.ToString()));
        }

        public void GenerateSummaryInfo(BatchProcess batchProcess)
        {
        }

        /// <summary>
        /// The ClaimBatch is only checked for existence. When one exists with this batch process's
        /// Uid, the combined result XML is stored in IntermediateXml and transmitted; otherwise the
        /// method only logs.
        /// </summary>
        public void CompletedDetailGeneration(BatchProcess batchProcess)
        {
            ClaimBatch cb = null;

            ObjectContext oc = batchProcess.Context;
            XmlDocument claimXML = null;
            ClaimBatchFactory cbdFactory = new ClaimBatchFactory(oc);
            cb = cbdFactory.FindObject(batchProcess.BatchProcessUid);

            logMessage(string.Format("[{0}] Generating Claim XML for ClaimBatch[{1}]",
                                    0, batchProcess.BatchProcessUid.ToString()));

            if (cb != null)
            {
                claimXML = getCP_genXMLClaims_Results(oc, batchProcess.BatchProcessUid);

                // A null result becomes an empty string, so UploadBatchProcess then sends nothing.
                batchProcess.IntermediateXml = claimXML?.OuterXml ?? "";

                UploadBatchProcess(batchProcess);
            }
        }

        /// <summary>
        /// Marks the batch completed once detail generation has finished.
        /// </summary>
        public void SetStatusAfterDetailGeneration(BatchProcess batchProcess)
        {
            batchProcess.Status = Statuss.Completed;
        }

        public IBatchProcessPreviewSummaryResult PreviewGenerateSummary(ListBatchProcessType batchProcessType,
                                                                        string parametersAsXml, Guid userUid,
                                                                        System.Threading.CancellationToken ct)
        {
            throw new NotImplementedException("BPCP_GenerateClaims.PreviewGenerateSummary");
        }

        #endregion

        #region Data Access

        /// <summary>
        /// The method runs CP_genXMLClaims through ExecuteScalar and parses the returned string as
        /// XML. A null scalar gives null rather than an empty document, and database errors or
        /// malformed XML pass up to the caller with no document returned.
        /// </summary>
        protected XmlDocument getCP_genXMLClaims(ObjectContext oc,
                                                Guid claimBatchUid,
                                                Guid SuperbillUid,
                                                int count)
        {
            XmlDocument xml = new XmlDocument();

            try
            {
                // The parameter names must match those of the stored procedure; Count arrives as 1
                // from GenerateDetailInfo.
                object result = oc.ExecuteScalar("CP_genXMLClaims",
                                                new List<IDataParameter>() {
                                                        new DbDataParameter("ClaimBatchUid", claimBatchUid),
                                                        new DbDataParameter("SuperbillUid", SuperbillUid),
                                                        new DbDataParameter("Count", count)
                                                });
                if (result == null)
                    return null;

                xml.LoadXml((string)result);
            }
            catch (SqlException sqlEx)
            {
                xml = null;
                throw sqlEx;
            }
            catch (Exception ex)
            {
                xml = null;
                throw ex;
            }
            return xml;
        }

        /// <summary>
        /// This follows the same pattern as getCP_genXMLClaims, but for CP_genXMLClaims_Results,
        /// and it is keyed only by the claim batch.
        /// </summary>
        protected XmlDocument getCP_genXMLClaims_Results(ObjectContext oc,
                                                            Guid claimBatchUid)
        {
            XmlDocument xml = new XmlDocument();

            try
            {
                object result = oc.ExecuteScalar("CP_genXMLClaims_Results",
                                                new List<IDataParameter>() {
                                                        new DbDataParameter("ClaimBatchUid", claimBatchUid)
                                                });
                if (result == null)
                    return null;

                xml.LoadXml((string)result);
            }
            catch (SqlException sqlEx)
            {
                xml = null;
                throw sqlEx;
            }
            catch (Exception ex)
            {
                xml = null;
                throw ex;
            }
            return xml;
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// The message is written only when debug logging is on, but callers still pay for
        /// string.Format, because the message is built before the call.
        /// </summary>
        private void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
                logger.Debug(Message);
        }

        #endregion
        #region Private Fields

        /// <summary>
        /// The logger comes from MyLogger, which is imported through the static using of the
        /// Logging class.
        /// </summary>
        protected ILog logger = MyLogger;
        #endregion
    }
}
