/*
 * Handles a Corepoint reply to a formulary download request. Process loads the eRxPRVBRDOutbound
 * row tied to the transmission, then its TransmissionData, and picks a handler from the
 * Description text. A "Formulary Download Response" is fed to ProcessFormularyUpdate_V3R0, and its
 * outcome is written to the outbound's SendResponse. An "Error Report" copies the error text onto
 * both records. Both handlers only change objects held by the shared ObjectContext and mark the
 * message processed; Process alone saves, and only when something changed.
 */
using System;
using Neo.Core;
using Neo.Framework;
using log4net;
using cyviRix.Framework.CustomAttributes;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxCorepoint;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Receives the XML response from Corepoint and imports the formulary download.
    /// </summary>
    public class FormularyDownloadProcessor : eRxCorepointDownloadProcessor<FormularyDownloadProcessor>
    {
        public FormularyDownloadProcessor():base()
        {
        }

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            // One ObjectContext spans the whole call, so whatever either handler changes is
            // committed together by the single SaveChanges at the end.
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true ) )
            {
                // Load eRxOutbound
                eRxPRVBRDOutbound outbound = objectContext.FetchObjectGraph<eRxPRVBRDOutbound>("LoadeRxOutboundByTransmissionDataUid", new object[] { "@TransmissionDataUid", transmissionDataUid.ToString(), "@TableName", "eRxPRVBRDOutbound" });
                // With no outbound row there is nothing to update, so the run ends quietly and
                // logs only at debug level.
                if (outbound == null) { if (eRxCorepointUtil.Logger.IsDebugEnabled) {Logging.LogMessage(eRxCorepointUtil.Logger, "No formulary download to process.", null); } return; }

                // Load TransmissionData
                TransmissionData transmissionData = GetTransmissionData(objectContext, transmissionDataUid);
                if (transmissionData == null) {Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", GetType().ToString(), transmissionDataUid.ToString())); return; }

                if (string.IsNullOrEmpty(transmissionData.Description)) return;

                // Any other Description matches neither branch and leaves both records untouched,
                // so the HasChanges check below finds nothing to save.
                if (transmissionData.Description == "Formulary Download Response")
                {
                    ProcessResponse(dbContext, transmissionData, outbound, eRxCorepointUtil.Logger);
                }
                else if (transmissionData.Description == "Error Report")
                {
                    ProcessErrorReport(dbContext, transmissionData, outbound, eRxCorepointUtil.Logger);
                }
                if (objectContext.HasChanges) objectContext.SaveChanges();
            }           
        }

        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
        {
            string raw = string.Empty;
            string clientOutputFileName = string.Empty;
            // Only a RawMessage that begins with "<Response" is unpacked with DataFromRawMessage.
            // Otherwise, or when that yields no text, DataContent passed through FromBase64 is
            // used instead.
            if (!transmissionData.IsDBNullValue("RawMessage") && !string.IsNullOrEmpty(transmissionData.RawMessage)
                && transmissionData.RawMessage.StartsWith("<Response"))
            {
                eRxCorepointUtil.DataFromRawMessage(transmissionData.RawMessage, out raw, out clientOutputFileName);
            }
            string response = !string.IsNullOrEmpty(raw) ? raw : eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            if (!string.IsNullOrEmpty(response))
            {
                using (ProcessFormularyUpdate_V3R0 importer = new ProcessFormularyUpdate_V3R0(dbContext, response))
                {
                    importer.ProcessInboundMessage();
                    // Successful is set once the importer returns without throwing; any error text
                    // the importer reports is stored in SendResponse rather than failing the
                    // outbound.
                    outbound.Successful = true;
                    outbound.SendResponse = string.IsNullOrEmpty(importer.getErrorMessage()) ? "All records processed successfully" : importer.getErrorMessage();
                }

                eRxCorepointUtil.RetrieveResponseFromQueue(dbContext, response, outbound, logger);
            }

            // Set even when no response text was found, so an empty reply still counts as handled.
            transmissionData.MessageProcessed = true;
        }



        protected void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
        {
            string response = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            // An error already on the record is kept as it is; only a non-empty report arriving
            // while IsError is false is copied into LastError.
            if (!string.IsNullOrEmpty(response) && !transmissionData.IsError)
            {
                transmissionData.IsError = true;
                transmissionData.LastError = response;
            }

            // Example: an empty report with IsError false gives Successful true and a DB null
            // SendResponse. A non-empty report gives Successful false, with the report text
            // stored.
            outbound.Successful = !transmissionData.IsError;
            outbound.SetProperty("SendResponse", string.IsNullOrEmpty(response) ? DBNull.Value : (object)response);

            transmissionData.MessageProcessed = true;
        }
    }
}
