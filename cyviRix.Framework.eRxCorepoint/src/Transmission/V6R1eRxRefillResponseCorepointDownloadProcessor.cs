/*
 * Handles a downloaded reply to an outbound refill renewal request. Process loads the transmission
 * record, its outbound request, the linked message and the refill item. It then takes one of two
 * paths: a conversion-status path, where ProcessUpdateParsedContent records success or failure on
 * the refill item and any linked visit medication, or a response path, where ProcessResponse
 * decodes DataContent and passes it to the V6R1 message handler. After saving, a second object
 * context reloads the rows for the EPCS audit, and then the patient renewal notification runs.
 * ProcessUpdateParsedContent reads the DB context that Process stores, so Process must run first.
 */
using cyviRix.Framework.CustomAttributes;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Services.DrFirst;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Xml;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Handles refill renewal replies: updates the refill item, then in a fresh context writes the
    /// EPCS audit and notifies the patient.
    /// </summary>
    public class V6R1eRxRefillResponseCorepointDownloadProcessor : eRxCorepointDownloadProcessor<V6R1eRxRefillResponseCorepointDownloadProcessor>
    {
        /// <summary>
        /// Created in the constructor and used to find the refill item, to mark the refill data
        /// changed, and by the EPCS audit.
        /// </summary>
        private readonly IPrescribeService _prescribeService;

        /// <summary>
        /// Called once at the very end of Process, and keyed only by the transmission data id.
        /// </summary>
        private readonly IPatientRxNotificationService _patientRxNotificationService;

        /// <summary>
        /// Set at the start of every Process call and read in the non-XML branch of
        /// ProcessUpdateParsedContent, so it holds the context from the most recent Process call.
        /// </summary>
        protected IDBContext _dbContext;

        /// <summary>
        /// Each instance builds its own two service objects; no constructor accepts them from
        /// outside.
        /// </summary>
        public V6R1eRxRefillResponseCorepointDownloadProcessor()
        {
            _prescribeService = new PrescribeService();
            _patientRxNotificationService = new PatientRxNotificationService();
        }

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            _dbContext = dbContext;
            // Every return inside this first context exits Process as a whole, so a dropped reply
            // gets neither the audit nor the patient notification.
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString()))
            {
                // retrieve TransmissionData object
                TransmissionData transmissionData = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }

                // RequestId
                TransmissionOutbound transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionData.RequestId);
                if (transmissionOutbound == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No Refill to process.");
                    }
                    return;
                }

                // An empty Description means there is nothing to process, and the method returns
                // without logging.
                if (String.IsNullOrEmpty(transmissionData.Description))
                {
                    return;
                }

                // The outbound request's ForeignObjectUid is used here as a Message id.
                Message message = objectContext.GetObjectFromTable<Message>(transmissionOutbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);
                if (message == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve Message entry for MessageUid = '{1}'.", this.GetType().ToString(), transmissionOutbound.ForeignObjectUid.ToString()));
                    return;
                }

                // Without a matching refill item the reply is dropped after logging, before
                // anything is saved.
                var rxRefillItem = _prescribeService.GetRxRefillItem(transmissionOutbound);
                if(rxRefillItem == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve Message entry for MessageUid = '{1}'.", this.GetType().ToString(), transmissionOutbound.ForeignObjectUid.ToString()));
                    return;
                }

                try
                {
                    // Only the exact pair Description "Status Update" and DataContent "Conversion
                    // Successful" takes the parsed-content path. For example, "Status Update" with
                    // any other DataContent goes to ProcessResponse, which then treats that
                    // DataContent as base64.
                    if (transmissionData.Description == "Status Update" && !String.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
                    {
                        // Saves the refill data before handling the reply;
                        // ProcessUpdateParsedContent changes made afterwards on this context are
                        // saved once it returns.
                        _prescribeService.GetMessageRxRefillData(message).SetChanged(true);
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges(true, 3636);
                        }
                        ProcessUpdateParsedContent(objectContext, transmissionData, transmissionOutbound, message, rxRefillItem);
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges(true, 3636);
                        }
                    }
                    else
                    {
                        // On this path the only save comes before ProcessResponse. ProcessResponse
                        // works through the DB context and not through this object context, and no
                        // later save is made on this context.
                        _prescribeService.GetMessageRxRefillData(message).SetChanged(true);
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges(true, 3636);
                        }
                        ProcessResponse(dbContext, transmissionData, transmissionOutbound, message, rxRefillItem);
                    }
                }
                catch (Exception ex)
                {
                    // Failures from either path, including errors already wrapped by
                    // ProcessUpdateParsedContent, are wrapped again with the outbound uid and
                    // rethrown, so the audit and the notification are skipped.
                    throw new Exception(String.Format("{0} could not update Message entry for TransmissionOutboundUid = {1}.", this.GetType().ToString(), transmissionOutbound.TransmissionOutboundUid), ex);
                }
            }
            // Everything is reloaded in a new context so the audit sees the state saved above;
            // these lookups assume the rows still exist.
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString()))
            {
                var transmissionData = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
                var transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionData.RequestId);
                var message = objectContext.GetObjectFromTable<Message>(transmissionOutbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);
                // After the reload only the message is null-checked, and returning here also skips
                // the patient notification.
                if (message == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve Message entry for MessageUid = '{1}'.", this.GetType().ToString(), transmissionOutbound.ForeignObjectUid.ToString()));
                    return;
                }
                
                // The audit receives the freshly loaded records together with the shared prescribe
                // service instance.
                eRxCorepointUtil.EPCSAudit(dbContext, transmissionOutbound, transmissionData, message, _prescribeService);
            }   
            // The patient is notified after the audit, and also when only a general status
            // arrived.
            _patientRxNotificationService.ProcessRxRenewalResponse(dbContext, transmissionDataUid);
        }

        /// <summary>
        /// The outcome depends on whether RawMessage parses as XML. If it parses and has a
        /// /Response/ParsedContent element, the item is marked successful. If it parses without
        /// that element, only MessageProcessed changes. If it does not parse, the item is marked
        /// failed and the raw text goes to the message handler.
        /// </summary>
        protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, TransmissionOutbound ob, Message msg, MessageRxRefillData.RxRefillItem rxRefillItem)
        {
            string parsedContent = transmissionData.RawMessage;
            if (String.IsNullOrEmpty(parsedContent))
            {
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.LoadXml(parsedContent);

                var node = (XmlElement)xmlDoc.SelectSingleNode("/Response/ParsedContent");
                if (node != null)
                {
                    var text = node.InnerText;
                    // The decoded text is not used; this only checks that the content decodes.
                    eRxCorepointUtil.FromBase64(text);

                    // After the success flag and the visit medication status are set,
                    // SetTransmissionInfoChanged is called with the message, and the caller's
                    // second save writes whatever the context then reports as changed.
                    rxRefillItem.TransmissionInfo.Successful = true;
                    if (rxRefillItem.RelVisitMedicationUid != Guid.Empty)
                    {
                        // A visit medication is updated only when the item links to one; a
                        // non-empty id with no row would fail at the next line.
                        var relVisitMedication = new RelVisitMedicationFactory(msg.Context).FindObject(rxRefillItem.RelVisitMedicationUid);
                        relVisitMedication.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
                    }
                    rxRefillItem.SetTransmissionInfoChanged(msg);
                }
            }
            catch (System.Xml.XmlException)
            {
                // not a valid XML anymore, must have been the decoded content
                rxRefillItem.TransmissionInfo.Successful = false;
                if (rxRefillItem.RelVisitMedicationUid != Guid.Empty)
                {
                    var relVisitMedication = new RelVisitMedicationFactory(msg.Context).FindObject(rxRefillItem.RelVisitMedicationUid);
                    // On failure the visit medication status is cleared to Guid.Empty; it is not
                    // set to a separate failure status.
                    relVisitMedication.eRxStatusUid = Guid.Empty;
                }
                rxRefillItem.SetTransmissionInfoChanged(msg);

                using (eRxMessageXML_V6R1 eRx = new FrameworkBO.Services.NCPDP.eRxMessageXML_V6R1())
                {
                    // This call uses the stored field and not objectContext, and it hands over the
                    // unparsed RawMessage text, while ProcessResponse hands over decoded
                    // DataContent.
                    eRx.ProcessMessage(_dbContext, ob, parsedContent, eRxCorepointUtil.Logger, transmissionData, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception other than XmlException ends up here, for example one thrown by
                // the decode check, and its text is reported with RequestId as the submission id.
                throw new Exception(String.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, ex.Message == null ? "NONE" : ex.Message), ex);
            }

            // Set only after both paths succeed; an empty RawMessage returns early and leaves the
            // message unprocessed.
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// On this path RawMessage only has to be non-empty; the text that is decoded and processed
        /// is DataContent.
        /// </summary>
        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, TransmissionOutbound ob, Message msg, MessageRxRefillData.RxRefillItem rxRefillItem)
        {
            string parsedContent = transmissionData.RawMessage;
            if (String.IsNullOrEmpty(parsedContent))
            {
                return;
            }

            // decode contents
            string strRawMessage = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            using (eRxMessageXML_V6R1 eRx = new FrameworkBO.Services.NCPDP.eRxMessageXML_V6R1())
            {
                // In Process this dbContext argument is the same object that Process stored in
                // _dbContext.
                eRx.ProcessMessage(dbContext, ob, strRawMessage, eRxCorepointUtil.Logger, transmissionData, true);
            }
        }
    }
}
