/*
 * Handles one downloaded ePA poll transmission. It loads the TransmissionData by id, the
 * TransmissionOutbound whose id is the data's RequestId, and through its ForeignObjectUid the
 * RelVisitMedication. ProcessResponse reads the JSON inside the raw message's Content element and
 * applies the status, the response and the authorization number to the medication's eRx request.
 * If the raw message is not parseable XML, the transmission is marked failed and the raw text goes
 * to the NCPDP message processor. The data is then flagged processed and everything is saved in
 * one context; failed lookups log and return unsaved, and processing errors are rethrown wrapped
 * with the outbound id.
 */
using System;
using Neo.Core;
using System.Xml.Linq;
using log4net;

using cyviRix.Framework.Util;
using cyviRixFramework = cyviRix.Framework;
using cyviRixFrameworkBO = cyviRix.FrameworkBO;
using cyviRixPrmBusinessObject = cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    [cyviRixFramework.CustomAttributes.JobDependencyInjection]
    public class ePAPollCorepointDownloadProcessor : eRxCorepointDownloadProcessor<ePAPollCorepointDownloadProcessor>
    {
        /// <summary>
        /// Set on each Process call so ProcessResponse can pass the database context to the NCPDP
        /// processor; it holds the most recent call's context.
        /// </summary>
        protected cyviRixFramework.Interfaces.IDBContext _dbContext = null;
        protected readonly cyviRixFrameworkBO.Services.NCPDP.IPrescribeService _prescribeService = new cyviRixFrameworkBO.Services.NCPDP.PrescribeService();

        public ePAPollCorepointDownloadProcessor() { }

        protected override void Process(cyviRixFramework.Interfaces.IDBContext dbContext, Guid transmissionDataUid)
        {
            _dbContext = dbContext;

            using (var objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                var transmissionData = new cyviRixPrmBusinessObject.TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{this.GetType().ToString()} could not retrieve TransmissionData entry for TransmissionDataUid = '{transmissionDataUid.ToString()}'.");
                    return;
                }

                // Parse RequestId for TransmissionOutbound object
                var transmissionOb = new cyviRixPrmBusinessObject.TransmissionOutboundFactory(objectContext).FindObject(transmissionData.RequestId);
                // A missing outbound row is logged only when debug logging is on, and nothing is
                // saved.
                if (transmissionOb == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                        Logging.LogMessage(eRxCorepointUtil.Logger, $"No ePAPoll to process.");
                    return;
                }

                // An empty Description ends processing without marking the data processed or
                // saving.
                if (string.IsNullOrEmpty(transmissionData.Description)) return; // No eRxRequest message to be updated

                var rvm = objectContext.GetObjectFromTable<cyviRixPrmBusinessObject.RelVisitMedication>(transmissionOb.ForeignObjectUid, Neo.Core.ObjectContext.LoadRules.Preferred);

                if (rvm == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{this.GetType().ToString()} could not retrieve RelVisitMedication entry for MessageUid = '{transmissionOb.ForeignObjectUid.ToString()}'.");
                    return;
                }

                try
                {
                    ProcessResponse(objectContext, transmissionData, transmissionOb, rvm);

                    // This flag is set only after ProcessResponse returns; if it throws, the catch
                    // rethrows before any save, so the data stays unprocessed.
                    transmissionData.MessageProcessed = true;

                    rvm.eRxRequest.SetChanged(true);

                    if (objectContext.HasChanges) objectContext.SaveChanges(true, 3636);
                }
                catch (Exception exception)
                {
                    // The original exception is kept as the inner exception.
                    throw new Exception($"{this.GetType().ToString()} could not update RelVisitMedication entry for TransmissionOutboundUid = {transmissionOb.TransmissionOutboundUid}.", exception);
                }
            }
        }

        protected void ProcessResponse(Neo.Core.ObjectContext objectContext, cyviRixPrmBusinessObject.TransmissionData transmissionData, cyviRixPrmBusinessObject.TransmissionOutbound ob, cyviRixPrmBusinessObject.RelVisitMedication rvm)
        {
            var rm = transmissionData.RawMessage;

            // An empty raw message changes nothing here, but the caller still marks the data
            // processed and saves.
            if (string.IsNullOrEmpty(rm)) return;

            XDocument doc = new XDocument();
            try
            {
                // The raw message must be XML; the text of its Content element, empty by default,
                // is parsed as ePA JSON. A non-XML message makes XDocument.Parse throw
                // XmlException and takes the fallback branch below.
                var epaPollResponse = cyviRixFrameworkBO.Util.Surescripts.Epa.EpaJson.DeserializeResponse(cyviRix.Framework.Xml.XUtil.GetElementValue<string>(XDocument.Parse(rm), "//Content", string.Empty));
                // The tasks list is cleared before the response is stored on the eRx request, so
                // it is not kept with it.
                epaPollResponse.tasks = null;

                rvm.SetStatus(epaPollResponse.GetStatuss(), epaPollResponse.GetStatusMessage(rvm.StatusMessage));
                rvm.eRxRequest.EpaPollResponse = epaPollResponse;
                cyviRixFrameworkBO.Util.Surescripts.Epa.EpaJson.SetAuthorizationNumber(rvm, epaPollResponse);
                rvm.eRxRequest.SetChanged(true);
            }
            catch (System.Xml.XmlException)
            {
                // Not a valid xml, RawMessage may contain soap header
                rvm.eRxRequest.TransmissionInfo.Successful = false;
                // The request is marked failed and its status cleared before ProcessMessage
                // handles the raw text.
                rvm.eRxRequest.eRxStatusUid = Guid.Empty;

                using (var eRxUtil = new cyviRixFrameworkBO.Services.NCPDP.eRxMessageXML_V6R1())
                {
                    eRxUtil.ProcessMessage(_dbContext, ob, rm, eRxCorepointUtil.Logger, transmissionData, true);
                }
            }
            catch (Exception e)
            {
                // Any exception other than XmlException is rethrown with the RequestId, and
                // Process wraps it once more.
                throw new Exception($"RawMessage does not contain valid XML for SubmissionID = '{transmissionData.RequestId}' Error = {(e.Message == null ? "NONE" : e.Message)}", e);
            }
        }
    }
}
