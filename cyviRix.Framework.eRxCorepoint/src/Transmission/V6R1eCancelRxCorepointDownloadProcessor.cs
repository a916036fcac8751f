/*
 * Handles a downloaded Corepoint transmission that answers an outbound prescription message. It
 * finds the TransmissionData row, then the TransmissionOutbound named by its RequestId, then the
 * RelPatientMedication that the outbound's ForeignObjectUid points to. It branches on Description
 * and DataContent. A "Status Update" whose content is "Conversion Successful" goes to
 * ProcessUpdateParsedContent and is saved afterwards. Every other message is saved first and then
 * decoded and passed to eRxMessageXML_V6R1 by ProcessResponse. Process stores its db context in
 * _dbContext, which ProcessUpdateParsedContent reads, so Process must run first.
 */
using cyviRix.Framework.CustomAttributes;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Xml;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    [JobDependencyInjection]
    public class V6R1eCancelRxCorepointDownloadProcessor : eRxCorepointDownloadProcessor<V6R1eCancelRxCorepointDownloadProcessor>
    {
        /// <summary>
        /// Assigned at the start of each Process call and read by ProcessUpdateParsedContent's
        /// non-XML path; it is null until Process has run.
        /// </summary>
        protected IDBContext _dbContext;

        protected readonly IPrescribeService _prescribeService = new PrescribeService();

        public V6R1eCancelRxCorepointDownloadProcessor()
        {
        }

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            _dbContext = dbContext;
            // All lookups and saves in this method share this context, which is disposed when the
            // using block ends.
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString()))
            {
                // retrieve TransmissionData object
                TransmissionData transmissionData = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
                // A missing TransmissionData row is logged and skipped without an exception, so
                // the caller sees a normal return.
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }

                // RequestId
                TransmissionOutbound transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionData.RequestId);
                // With no outbound row there is nothing to update; the note is logged only when
                // debug logging is on.
                if (transmissionOutbound == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No ChangeRx to process.");
                    }
                    return;
                }

                // An empty Description returns before MessageProcessed is set, so the row stays
                // unprocessed.
                if (String.IsNullOrEmpty(transmissionData.Description))
                {
                    return;
                }

                RelPatientMedication relPatientMedication = null;

                // The outbound's ForeignObjectUid is the key of the medication row this message
                // belongs to.
                relPatientMedication = objectContext.GetObjectFromTable<RelPatientMedication>(transmissionOutbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);
                if (relPatientMedication == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve RelPatientMedication entry for MessageUid = '{1}'.", this.GetType().ToString(), transmissionOutbound.ForeignObjectUid.ToString()));
                    return;
                }

                try
                {
                    // Both the description and the exact DataContent text must match; any other
                    // combination takes the else branch.
                    if (transmissionData.Description == "Status Update" && !String.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
                    {
                        ProcessUpdateParsedContent(objectContext, transmissionData, transmissionOutbound, relPatientMedication);
                        transmissionData.MessageProcessed = true;
                        // DataXML is flagged as changed so the save includes it;
                        // ProcessUpdateParsedContent writes only to fields inside DataXML.
                        relPatientMedication.DataXML.SetChanged(true);
                        // Assigning PatientUid its own value runs the property setter on the row
                        // before HasChanges is checked.
                        relPatientMedication.PatientUid = relPatientMedication.PatientUid;
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges(true, 3636);
                        }
                    }
                    else
                    {
                        // This branch saves MessageProcessed and the medication row before
                        // ProcessResponse runs, so the saved state stays even if decoding or
                        // message processing later throws.
                        transmissionData.MessageProcessed = true;
                        relPatientMedication.DataXML.SetChanged(true);
                        relPatientMedication.PatientUid = relPatientMedication.PatientUid;
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges(true, 3636);
                        }
                        // ProcessResponse receives dbContext rather than objectContext, and no
                        // save of objectContext follows it here.
                        ProcessResponse(dbContext, transmissionData, transmissionOutbound, relPatientMedication);
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in either branch is rethrown with the outbound uid, and the
                    // original is kept as the inner exception.
                    throw new Exception(String.Format("{0} could not update RelPatientMedication entry for TransmissionOutboundUid = {1}.", this.GetType().ToString(), transmissionOutbound.TransmissionOutboundUid), ex);
                }
            }
        }

        /// <summary>
        /// If RawMessage parses as XML and has a /Response/ParsedContent node, the medication is
        /// marked sent and successful. XML without that node changes nothing. Text that is not XML
        /// marks the transmission unsuccessful and is handed to eRxMessageXML_V6R1 as is.
        /// </summary>
        protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, TransmissionOutbound ob, RelPatientMedication rpm)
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
                    // An exception from this decode is not an XmlException, so the general catch
                    // wraps it and the status lines below never run.
                    eRxCorepointUtil.FromBase64(text);

                    rpm.DataXML.TransmissionInfo.Successful = true;
                    rpm.DataXML.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
                }
            }
            catch (System.Xml.XmlException)
            {
                // not a valid XML anymore, must have been the decoded content
                rpm.DataXML.TransmissionInfo.Successful = false;
                // The status is cleared before the raw text is handed to the message processor.
                rpm.DataXML.eRxStatusUid = Guid.Empty;

                using (eRxMessageXML_V6R1 eRx = new eRxMessageXML_V6R1())
                {
                    // This uses the _dbContext field, not a parameter, so it depends on Process
                    // having set it.
                    eRx.ProcessMessage(_dbContext, ob, parsedContent, eRxCorepointUtil.Logger, transmissionData, true);
                }
            }
            catch (Exception ex)
            {
                // The wrapped message carries the RequestId and uses "NONE" when the caught
                // exception has no message.
                throw new Exception(String.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, ex.Message == null ? "NONE" : ex.Message), ex);
            }
        }

        /// <summary>
        /// An empty RawMessage stops processing here, even though the content that gets decoded
        /// comes from DataContent.
        /// </summary>
        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, TransmissionOutbound ob, RelPatientMedication rpm)
        {
            string parsedContent = transmissionData.RawMessage;
            if (String.IsNullOrEmpty(parsedContent))
            {
                return;
            }

            // decode contents
            string strRawMessage = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            // A fresh processor is created for each message and disposed once ProcessMessage
            // returns.
            using (eRxMessageXML_V6R1 eRx = new eRxMessageXML_V6R1())
            {
                eRx.ProcessMessage(dbContext, ob, strRawMessage, eRxCorepointUtil.Logger, transmissionData, true);
            }
        }
    }
}
