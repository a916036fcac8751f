/*
 * Works through the pending PRVBRD outbound rows for one clearinghouse, asking the clearinghouse
 * processor to fetch each row's messages. Each row is marked processed before the call. On success
 * the row is deleted. On failure it is flagged unsuccessful with the processor's error, the
 * download job history is updated, and formulary download data for the row is cleared by a stored
 * procedure. When a row throws, SaveData writes the same failed state through a fresh context and
 * then clears the formulary download, after which the core context's changes are rejected and the
 * exception is logged. The loop stops early once the task is cancelled.
 */
using System;
using System.Xml;

using Neo.Core;
using Neo.Database;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Audit;

using cyviRix.JobEngine.Jobs;

using cyviRix.Prm.BusinessObject;

using log4net;

using FrameworkBO.Util.Surescripts;


namespace cyviRix.Framework.eRx.JobTask
{
    public class ProcessPRVBRDUpdateMessages : eRxJobTask
    {
        public ProcessPRVBRDUpdateMessages()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {

            using (ObjectContext coreContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                eRxPRVBRDOutboundFactory factory = new eRxPRVBRDOutboundFactory(coreContext);
                IEntityObjectList<eRxPRVBRDOutbound> eRxOutboundList = (IEntityObjectList<eRxPRVBRDOutbound>)factory.FetchEntityList("LoadeRxPRVBRDOutboundMessage", new object[] { "@Processed", false, "@PharmacyClearinghouseUid", pharmacyClearinghouse.PharmacyClearinghouseUid });

                // This returns before the processor is built or the interface XML is parsed, so an
                // empty run touches neither.
                if (eRxOutboundList.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No PRVBRD update messages found.";
                    return;
                }

                // A single processor serves every row, since all rows were fetched for this one
                // clearinghouse.
                ClearinghouseProcessor processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);

                XmlDocument clearinghouseInterface = new XmlDocument();
                // The interface XML is parsed once and the same document is passed to every
                // GetMessages call.
                clearinghouseInterface.LoadXml(pharmacyClearinghouse.InterfaceDetails);

                int qtyMessages = eRxOutboundList.Count;

                // _cancel is checked before each row. A cancel stops before the next row, and rows
                // already handled stay saved.
                for (int idx = 0; idx < qtyMessages && !_cancel; idx++)
                {
                    eRxPRVBRDOutbound erxOutbound = null;
                    try
                    {
                        erxOutbound = eRxOutboundList[idx];

                        // Processed is set before the call, so the row is saved as processed in
                        // whichever branch runs below.
                        erxOutbound.Processed = true;

                        if (processor.GetMessages(clearinghouseInterface, erxOutbound))
                        {
                            // Delete Message
                            erxOutbound.Delete();
                        }
                        else
                        {
                            erxOutbound.Successful = false;
                            erxOutbound.SendResponse = processor.ErrorMessage;
                            // The job history is updated before the formulary clear, and both are
                            // given the in-memory row carrying the failure details just set.
                            ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, erxOutbound);
                            ClearFormularyDownload(dbContext, erxOutbound, logger);
                        }

                        // The save goes through the row's own Context after each row, whether the
                        // row was deleted or marked failed.
                        erxOutbound.Context.SaveChanges(true, 3636);

                        SetProgress(idx + 1, qtyMessages);
                    }
                    catch (Exception e)
                    {
                        // erxOutbound is still null if reading the list item threw, and SaveData
                        // returns at once in that case.
                        SaveData(dbContext, erxOutbound, logger);
                        coreContext.RejectChanges();
                        eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, e, logger);
                    }
                }

                _percentCompleted = 100;
                _statusMsg = "All Pending PRVBRD update message Sent!";
            }
        }

        #region  Save & Clear Logic

        /// <summary>
        /// Reloads the row by uid in a separate context and saves it as processed and unsuccessful,
        /// keeping the SendResponse held by the in-memory row. It then updates the job history.
        /// ClearFormularyDownload runs after the try block, so it runs even when that save failed.
        /// </summary>
        private void SaveData(IDBContext dbContext, eRxPRVBRDOutbound erxOutbound, ILog logger)
        {
            if (erxOutbound == null)
                return;

            try
            {
                using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception", true))
                {
                    eRxPRVBRDOutboundFactory factory = new eRxPRVBRDOutboundFactory(context);
                    // When the row cannot be found, nothing is saved, but the formulary clear
                    // below still runs.
                    eRxPRVBRDOutbound outbound = factory.FindObject(erxOutbound.eRxPRVBRDOutboundUid);
                    if (outbound != null)
                    {
                        outbound.Processed = true;
                        outbound.Successful = false;
                        outbound.SendResponse = erxOutbound.SendResponse;
                        ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, outbound);
                        context.SaveChanges(true, 3636);
                    }
                }
            }
            catch (Exception e)
            {
                eRxJobUtil.LogException(this, this.GetType().ToString() + "-Exception", e, logger);
            }

            ClearFormularyDownload(dbContext, erxOutbound, logger);
        }

        /// <summary>
        /// Acts only for rows whose message type is formulary update or formulary list; any other
        /// type opens a context and does nothing. Exceptions, including the rethrow from the retry
        /// loop, are logged here and not passed on.
        /// </summary>
        private void ClearFormularyDownload(IDBContext dbContext, eRxPRVBRDOutbound erxOutbound, ILog logger)
        {
            if (erxOutbound == null) return;
            try
            {
                using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception", true))
                {
                    if (erxOutbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_formularyupdate) ||
                        erxOutbound.eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_formularylist))
                    {
                        DbObjectContextCommand objectCmd = new DbObjectContextCommand("exec CleareRxFormularyDownload @eRxPRVBRDOutboundUid");

                        objectCmd.AddParameter("@eRxPRVBRDOutboundUid", erxOutbound.eRxPRVBRDOutboundUid);

                        objectCmd.CommandTimeout = 3636; //Command that need long time to execute, this value is requested by the application

                        // Allows up to four executions. Attempts 0 to 2 retry when
                        // RetryableSqlExceptionMapper classifies the exception as retryable, while
                        // attempt 3 or any non-retryable error rethrows. There is no delay between
                        // attempts. Example: two retryable failures followed by a success means
                        // three executions.
                        for (int attempt = 0; attempt < 4; attempt++)
                        {
                            try
                            {
                                context.ExecuteNonQuery(objectCmd);
                                break;
                            }
                            catch (Exception e)
                            {
                                //Retry only for specific SQL errors
                                if (attempt >= 3 || !RetryableSqlExceptionMapper.IsRetryableException(e))
                                {
                                    throw; //Rethrow if specific SQL errors are not found or number of attempts are over
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                eRxJobUtil.LogException(this, this.GetType().ToString() + "-Exception", e, logger);
            }
        }
        #endregion
    }
}
