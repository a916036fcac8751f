/*
 * Processes queued outbound download requests for one message type. It checks that integration
 * partners are enabled, maps the job parameter to an eRx message type, requires an active pharmacy
 * clearinghouse, then loads the unprocessed rows for that clearinghouse and type. Each row is
 * marked processed and passed to GetMessages; on success the row is deleted, on failure it keeps
 * the error text and the pharmacy job history is updated, and each row is saved separately. An
 * exception is logged and recorded through SaveData in its own context, and pending changes in the
 * shared context are rejected. Progress and status go to _percentCompleted and _statusMsg, and
 * setting _cancel stops the loop.
 */
using System;
using Neo.Core;
using log4net;

using cyviRixFramework = cyviRix.Framework;
using cyviRixFrameworkBO = cyviRix.FrameworkBO;
using cyviRixPrmBusinessObject = cyviRix.Prm.BusinessObject;
using cyviRixPrmBusinessObjectSystem = cyviRix.Prm.BusinessObject.SystemGuid;

namespace cyviRix.Framework.eRxCorepoint.JobTask
{
    public class ProcesseRxDSMessages_V6R1 : eRxJobTask
    {
        public ProcesseRxDSMessages_V6R1()
        { }

        protected override void ProcessJobTask(cyviRixFramework.Interfaces.IDBContext dbContext, cyviRixPrmBusinessObject.JobHistory eo, string jobTaskParams, ILog logger)
        {
            // Each early return sets 100 percent and a status message, so the job ends as complete
            // with a reason rather than failing.
            if (!eRxCorepointUtil.IsIntegrationPartnersEnabled(dbContext))
            {
                _percentCompleted = 100;
                _statusMsg = "No active Integration Partner found.";
                return;
            }

            var messageTypeUid = Guid.Empty;

            using (var ipUtil = new IntegrationPartnerUtil())
            {
                // The raw message type from the job parameters is translated to an eRx message
                // type; Guid.Empty from this call means no mapping and ends the task.
                messageTypeUid = ipUtil.PRVBRDMessageToeRxMessageTypeUid(dbContext, MessageTypeUidFromJobParams(jobTaskParams));

                if (messageTypeUid.Equals(Guid.Empty))
                {
                    _percentCompleted = 100;
                    _statusMsg = "No message type specified.";
                    return;
                }

                // Use this context for entire job task
                using (var os = dbContext.GetObjectContext("ProcesseRxDSMessages", true))
                {
                    // A null clearinghouse, or one whose Inactive is non-null and true, stops the
                    // job; a null Inactive flag is treated as active here.
                    var outboundLpch = ipUtil.GetPharmacyClearinghouse(os);

                    if (outboundLpch == null ||                //No clearinghouse
                        (!outboundLpch.IsDBNullValue("Inactive") && outboundLpch.Inactive))     //or clearinghouse is disabled
                    {
                        _percentCompleted = 100;
                        _statusMsg = "Failed to retrieve pharmacy clearinghouse setting.";
                        return;
                    }

                    // Only rows not yet processed for this clearinghouse and message type are
                    // fetched.
                    var erxPRVBRDOutboundList = new cyviRixPrmBusinessObject.eRxPRVBRDOutboundFactory(os).FetchEntityList("LoadeRxDSMessage", new object[] { "@PharmacyClearinghouseUid", outboundLpch.PharmacyClearinghouseUid, "@eRxMessageTypeUid", messageTypeUid, "@Processed", false });

                    if (erxPRVBRDOutboundList.Count == 0)
                    {
                        _percentCompleted = 100;
                        _statusMsg = $"No [{messageTypeUid}] download message found.";
                        return;
                    }

                    // count is taken once from the fetched list; when _cancel is set the loop
                    // stops before the next row, and the remaining rows stay unprocessed for a
                    // later run.
                    for (int count = erxPRVBRDOutboundList.Count, i = 0; ((i < count) && (_cancel == false)); i++)
                    {
                        cyviRixPrmBusinessObject.eRxPRVBRDOutbound erxPRVBRDOutbound = null;

                        try
                        {
                            erxPRVBRDOutbound = erxPRVBRDOutboundList[i];
                            // Processed is set before the attempt, so once saved a failed row no
                            // longer matches the Processed = false query.
                            erxPRVBRDOutbound.Processed = true;

                            if (GetMessages(dbContext, outboundLpch, erxPRVBRDOutbound, out string errorMsg))
                            {
                                erxPRVBRDOutbound.Delete();
                            }
                            else
                            {
                                erxPRVBRDOutbound.Successful = false;
                                erxPRVBRDOutbound.SendResponse = errorMsg;

                                // Update the PharmacyJobHistory row with error status
                                cyviRix.Framework.eRx.ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, erxPRVBRDOutbound);
                            }

                            // Each row is saved through its own context right away, so a later
                            // failure does not undo rows already handled.
                            erxPRVBRDOutbound.Context.SaveChanges(true, 3636);

                            // Progress counts finished rows, e.g. after the first of 4 rows it
                            // reports 1 of 4.
                            SetProgress(i + 1, count); // Set progress
                        }
                        catch (Exception exception)
                        {
                            // Log Exception
                            this.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, exception, logger);
                            // SaveData records the failure in a fresh context, so the record
                            // survives the RejectChanges on the shared context that follows.
                            SaveData(dbContext, erxPRVBRDOutbound, exception, logger);
                            // Rejecting drops this row's pending edits in the shared context, so a
                            // later row's save does not commit them.
                            if (os.HasChanges) os.RejectChanges();
                        }
                    }

                    _percentCompleted = 100;
                    _statusMsg = $"All pending [{messageTypeUid}] download message processed!";
                }
            }
        }

        /// <summary>
        /// Re-reads the row by id in a new context, marks it processed and unsuccessful, and stores
        /// the exception text, or the in-memory SendResponse when no exception is given. It then
        /// updates the pharmacy job history and saves. A null row does nothing, and errors here are
        /// only logged, so the calling loop continues.
        /// </summary>
        protected void SaveData(cyviRixFramework.Interfaces.IDBContext dbContext, cyviRixPrmBusinessObject.eRxPRVBRDOutbound erxOutbound, Exception processException, ILog logger)
        {
            if (erxOutbound != null)
            {
                try
                {
                    using (var os = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception", true))
                    {
                        var e = new cyviRixPrmBusinessObject.eRxPRVBRDOutboundFactory(os).FindObject(erxOutbound.eRxPRVBRDOutboundUid);

                        if (e != null)
                        {
                            e.Processed = true;
                            e.Successful = false;
                            e.SendResponse = processException == null ? erxOutbound.SendResponse : e.SendResponse = processException.ToString();

                            // Update the PharmacyJobHistory row with error status
                            cyviRix.Framework.eRx.ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(dbContext, e);

                            os.SaveChanges(true, 3636);
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Log Exception
                    this.LogException(this.GetType().ToString() + "-Exception", exception, logger);
                }
            }
        }

        /// <summary>
        /// Validation comes before dispatch: a missing or inactive clearinghouse, a missing row, a
        /// null message type or XML, or XML not starting with "&lt;SearchBy" fails with one fixed
        /// message. Only the pharmacy_list type is dispatched; any other type fails with a message
        /// naming its id.
        /// </summary>
        protected bool GetMessages(cyviRixFramework.Interfaces.IDBContext dbContext, cyviRixPrmBusinessObject.ListPharmacyClearinghouse lpch, cyviRixPrmBusinessObject.eRxPRVBRDOutbound erxOutbound, out string errorMsg)
        {
            errorMsg = string.Empty;

            if (lpch == null || lpch.Inactive ||
                erxOutbound == null || erxOutbound.IsDBNullValue("eRxMessageTypeUid") || erxOutbound.IsDBNullValue("MessageXML") || !erxOutbound.MessageXML.StartsWith("<SearchBy"))
            {
                errorMsg = "Clearing house is disabled, invalid message type or search criteria.";
                return false;
            }

            if (erxOutbound.eRxMessageTypeUid.Equals(cyviRixPrmBusinessObjectSystem.eRxMessageType_pharmacy_list))
            {
                return GetPharmacyMessages(dbContext, lpch, erxOutbound, out errorMsg);
            }

            errorMsg = $"Message type '{erxOutbound.eRxMessageTypeUid}' is not implemented.";
            return false;
        }

        protected bool GetPharmacyMessages(cyviRixFramework.Interfaces.IDBContext dbContext, cyviRixPrmBusinessObject.ListPharmacyClearinghouse lpch,
            cyviRixPrmBusinessObject.eRxPRVBRDOutbound erxOutbound, out string errorMsg)
        {
            errorMsg = string.Empty;
            return false;
        }
    }
}
