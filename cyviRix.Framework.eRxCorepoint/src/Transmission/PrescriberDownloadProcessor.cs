/*
 * Handles an inbound transmission that answers a prescriber directory download request. Process
 * loads the linked eRxPRVBRDOutbound row and the TransmissionData entry, then picks a handler from
 * the transmission's Description: a response is fed to a V4R6 prescriber update processor, and an
 * error report copies the decoded error onto both rows. Both handlers edit objects held in the
 * single context opened by Process, and Process saves that context once at the end if anything
 * changed. When the response is handled and RetrieveResponseFromQueue returns false, the
 * clearinghouse record is flagged for a full prescriber list and given today's date.
 */
using System;
using log4net;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Framework.Service;
using cyviRix.Framework.Audit;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class PrescriberDownloadProcessor : eRxCorepointDownloadProcessor<PrescriberDownloadProcessor>
    {
        public PrescriberDownloadProcessor() : base()
        {
        }

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            // The context is named after the runtime type, so a subclass gets its own name. The
            // outbound and transmission objects the handlers modify live in this context.
            using (var ctx = dbContext.GetObjectContext(GetType().ToString()))
            {
                // The table name tells the shared stored procedure which outbound table to search.
                // A null result means this transmission is not a prescriber download, and the
                // method returns without any change.
                var outbound = ctx.FetchObjectGraph<eRxPRVBRDOutbound>("LoadeRxOutboundByTransmissionDataUid", "@TransmissionDataUid", transmissionDataUid.ToString(),
                    "@TableName", "eRxPRVBRDOutbound");
                if (outbound == null)
                {    // no prescriber download to process.
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No prescriber directory to process.");
                    }
                    return;
                }
                var transmissionData = GetTransmissionData(ctx, transmissionDataUid);
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }
                // With no Description the message type can't be chosen, so it returns without
                // setting MessageProcessed or saving. Any Description other than the two matched
                // below also leaves everything unchanged.
                if (string.IsNullOrEmpty(transmissionData.Description))
                    return;
                if (transmissionData.Description == "Prescriber Download Response")
                {
                    ProcessResponse(dbContext, transmissionData, outbound, eRxCorepointUtil.Logger);
                }
                else if (transmissionData.Description == "Error Report")
                {
                    ProcessErrorReport(dbContext, transmissionData, outbound, eRxCorepointUtil.Logger);
                }

                // Saves only when one of the handlers modified an object in this context.
                if (ctx.HasChanges)
                {
                    ctx.SaveChanges(true, 3636, null, null);
                }
            }

        }

        /// <summary>
        /// The response text comes from RawMessage when it starts with "&lt;Response" and
        /// DataFromRawMessage extracts a non-empty payload. Otherwise it falls back to DataContent
        /// decoded from base64.
        /// </summary>
        protected virtual void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
        {
            var rawMessage = string.Empty;
            var extraData = string.Empty;
            if (!transmissionData.IsDBNullValue(TransmissionData.Columns.RawMessage) && !string.IsNullOrEmpty(transmissionData.RawMessage) && transmissionData.RawMessage.StartsWith("<Response"))
            {
                eRxCorepointUtil.DataFromRawMessage(transmissionData.RawMessage, out rawMessage, out extraData);
            }
            var response = !string.IsNullOrEmpty(rawMessage) ? rawMessage : transmissionData.DataContent.FromBase64();

            if (!string.IsNullOrEmpty(response))
            {
                // Successful is set to true even when the update processor reports errors. In that
                // case SendResponse holds the error text in place of the fixed success text.
                using (var prescriberUpdate = new ProcessPrescriberUpdate_V4R6(dbContext, response))
                {
                    prescriberUpdate.ProcessInboundMessage();
                    outbound.Successful = true;
                    outbound.SendResponse = string.IsNullOrEmpty(prescriberUpdate.getErrorMessage())
                         ? "All records processed successfully" : prescriberUpdate.getErrorMessage();
                }
                // The download date is updated only when RetrieveResponseFromQueue returns false.
                if (!eRxCorepointUtil.RetrieveResponseFromQueue(dbContext, response, outbound, logger))
                {
                    UpdateLastSuccessfullDownloadDate(outbound);
                }
            }

            // Set even when no response text was found, so the transmission is marked handled in
            // every branch of this method.
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// The decoded DataContent is the error text. IsError and LastError are written only when
        /// the transmission is not already an error, so an earlier LastError is kept.
        /// outbound.Successful then mirrors IsError, so a transmission already marked as an error
        /// stays unsuccessful even when the body is empty.
        /// </summary>
        protected void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
        {
            string lastError = transmissionData.DataContent.FromBase64();
            if (!string.IsNullOrEmpty(lastError) && !transmissionData.IsError)
            {
                transmissionData.IsError = true;
                transmissionData.LastError = lastError;
            }
            outbound.Successful = !transmissionData.IsError;
            // Stores DBNull when there is no error text, so the column is cleared rather than set
            // to an empty string.
            outbound.SetProperty("SendResponse", string.IsNullOrEmpty(lastError) ? DBNull.Value : (object)lastError);

            transmissionData.MessageProcessed = true;
        }

        protected void UpdateLastSuccessfullDownloadDate(eRxPRVBRDOutbound outbound)
        {
            // The null check on the column comes before the Successful read.
            if (!outbound.IsDBNullValue(eRxPRVBRDOutbound.Columns.Successful) && outbound.Successful)
            {
                var ph = eRxCorepointUtil.GetPharmacyClearinghouse(outbound.Context, SystemGuid.PharmacyClearinghouseSureScriptsUid);
                if (ph != null)
                {
                    ph.GetFullPrescriberList = true;
                    // Stores the current UTC date as a short date string, formatted by the current
                    // culture.
                    ph.LastPrescriberSuccessfullDownloadDate = DateTime.UtcNow.ToShortDateString();
                }
            }
        }

    }

}
