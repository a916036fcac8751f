/*
 * Handles a Corepoint reply to an outbound cancellation prescription. Process finds the
 * TransmissionData, then the TransmissionOutbound whose key is its RequestId, then the
 * RelPatientMedication named by that outbound's ForeignObjectUid, and stops early if any of them
 * is missing. A "Status Update" whose DataContent is exactly "Conversion Successful" goes to
 * ProcessUpdateParsedContent, which records the medication's eRx status from the reply XML. Every
 * other reply goes to the eRxInboundMessageXML_V10R6 importer. Process then marks the message
 * processed and saves everything through one ObjectContext.
 */
using System;
using System.Xml;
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
    /// Receives the XML response from Corepoint and updates the status of the outbound Cancellation Rx
    /// </summary>
    [JobDependencyInjection]
    public class eCancelRxCorepointDownloadProcessor : eRxCorepointDownloadProcessor<eCancelRxCorepointDownloadProcessor>
    {
        public eCancelRxCorepointDownloadProcessor() : base()
        {
        }

        protected override void Process(IDBContext dbContext, System.Guid transmissionDataUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true ) )
            {
                // Load TransmissionData
                TransmissionDataFactory transmissionDataFactory = new TransmissionDataFactory(objectContext);
                TransmissionData transmissionData = transmissionDataFactory.FindObject(transmissionDataUid);
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }

                // Load TransmissionOutbound
                var transmissionOutboundF = new TransmissionOutboundFactory(objectContext);
                // RequestId is passed to FindObject as the outbound's key, so it is this id that
                // links the reply to the request it answers.
                TransmissionOutbound ob = transmissionOutboundF.FindObject((Object)transmissionData.RequestId);
                if (ob == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No ChangeRx to process.", null);
                    }
                    return;
                }

                // A blank Description ends the run after both lookups, with nothing changed or
                // saved.
                if (string.IsNullOrEmpty(transmissionData.Description)) return;

                // Load RelPatientMedication
                RelPatientMedication rpm = objectContext.GetObjectFromTable<RelPatientMedication>(ob.ForeignObjectUid);
                if (rpm == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelPatientMedication entry for MessageUid = '{1}'.", GetType().ToString(), ob.ForeignObjectUid.ToString()));
                    return;
                }

                // Errors from either handler or from the save are rethrown wrapped, naming the
                // outbound's key. A failure in a handler skips the save.
                try
                {
                    // Response
                    if (transmissionData.Description == "Status Update" && !string.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
                    {
                        ProcessUpdateParsedContent(objectContext, transmissionData, ob, rpm);
                    }
                    else
                    {
                        ProcessResponse(dbContext, transmissionData, ob, rpm);
                    }

                    // Set here rather than in the handlers, so it applies on both paths, including
                    // when a handler returns early on an empty RawMessage.
                    transmissionData.MessageProcessed = true;
                    // These two steps run on both paths, before HasChanges is read for the save
                    // below.
                    rpm.DataXML.SetChanged();
                    rpm.PatientUid = rpm.PatientUid;

                    if (objectContext.HasChanges) objectContext.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("{0} could not update RelPatientMedication entry for TransmissionOutboundUid = {1}.", GetType().ToString(), ob.TransmissionOutboundUid), ex);
                }
            }
        }

        protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, TransmissionOutbound ob, RelPatientMedication rpm)
        {
             string rawMessage = transmissionData.RawMessage;
             // With no raw message the status is left as it was; the caller still marks the
             // message processed.
             if (string.IsNullOrEmpty(rawMessage)) return;

            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(rawMessage);
                // Only the /Response/ParsedContent element is read. If it is absent, neither
                // success nor failure is recorded.
                XmlElement node = (XmlElement)doc.SelectSingleNode("/Response/ParsedContent");
                if (node != null)
                {
                    string base64Response = eRxCorepointUtil.FromBase64(node.InnerText);

                    rpm.DataXML.TransmissionInfo.Successful = true;
                     rpm.DataXML.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
                }
            }
            catch (XmlException)
            {
                // A raw message that is not XML counts as a failed send: success is cleared, the
                // status is reset to Guid.Empty, and an error Message carrying the raw text is
                // created.
                rpm.DataXML.TransmissionInfo.Successful = false;
                rpm.DataXML.eRxStatusUid = Guid.Empty;
                CreateSendErrorMessage(ob, rpm.PatientUid, rawMessage);
            }
            catch (Exception ex)
            {
                // Other errors are rethrown with the TransmissionData's RequestId, and Process
                // wraps them again.
                throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, ex.Message != null ? ex.Message : "NONE"), ex);
            }
        }

        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, TransmissionOutbound ob, RelPatientMedication rpm)
        {
             if (string.IsNullOrEmpty(transmissionData.RawMessage)) return;
             // RawMessage only gates the call; the importer is given DataContent after it passes
             // through FromBase64.
             string response = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            using (eRxInboundMessageXML_V10R6 importer = new eRxInboundMessageXML_V10R6())
            {
                // The importer receives the medication record itself and is disposed by the using
                // block once it returns.
                importer.ProcessMessage(dbContext, rpm, response, eRxCorepointUtil.Logger);
            }
        }

        public static MessageRx CreateSendErrorMessage(TransmissionOutbound ob, System.Guid patientUid, string rawData)
        {
            // Everyone is the fallback recipient group. When any PracticeSettings rows exist, the
            // first one's RouteRxMessageSendErrorToUserGroupUid replaces it.
            System.Guid routeToUserGroup = SystemGuid.Everyone;
            PracticeSettingsFactory ps = new PracticeSettingsFactory(ob.Context);
            IEntityObjectList<PracticeSettings> psl = ps.FindAllObjects();
            if (psl.Count > 0) routeToUserGroup = psl[0].RouteRxMessageSendErrorToUserGroupUid;

            // The Message, its MessageRx and its MessageUser are all created through factories on
            // the outbound's context, so they are stored when that context is saved.
            MessageFactory mFactory = new MessageFactory(ob.Context);
            Message m = mFactory.CreateObject();
            m.PersonUid = patientUid;
            m.MessageTypeUid = ListMessageType.RxMessageType;
            m.Header = "ePrescription Error";
            // The MessageRx is created under the new Message's MessageUid before its Body is set
            // through m.MessageRxMessage.
            new MessageRxFactory(m.Context).CreateObject(m.MessageUid);
            m.MessageRxMessage.Body = "ePrescribe Send Error: " + rawData;
            m.MessageSubTypeUid = ListMessageSubType.ElectronicTransmissionErrorSubTypeUid;
            MessageUserFactory muf = new MessageUserFactory(m.Context);
            // The MessageUser ties the message to the chosen group. It is left in the context and
            // not returned.
            MessageUser mu = muf.CreateObject();
            mu.MessageUid = m.MessageUid;
            mu.UserGroupUid = routeToUserGroup;
            
            return m.MessageRxMessage;
        }
    }
}
