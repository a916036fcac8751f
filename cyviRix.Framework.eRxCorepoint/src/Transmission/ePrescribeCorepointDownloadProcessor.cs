/*
 * Handles a Corepoint reply to an outbound prescription, held as an eRxOutbound row found through
 * the LoadeRxOutboundByTransmissionDataUid query. A "Status Update" whose DataContent is exactly
 * "Conversion Successful" is handled by reading the Response/ParsedContent element of RawMessage
 * into RequestNCPDP and marking the send successful. If RawMessage is not XML, the raw text is
 * kept instead, the send is marked failed and a send error message is raised. Every other reply is
 * passed with the outbound to eRxInboundMessageXML. Process saves the shared ObjectContext once,
 * and only if it has changes.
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
    /// Receives the XML response from Corepoint and updates the status of the outbound prescription
    /// </summary>
    public class ePrescribeCorepointDownloadProcessor : eRxCorepointDownloadProcessor<ePrescribeCorepointDownloadProcessor>
    {

        public ePrescribeCorepointDownloadProcessor() : base()
        {
        }

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true ) )
            {
                // Load eRxOutbound
                eRxOutbound outbound = objectContext.FetchObjectGraph<eRxOutbound>("LoadeRxOutboundByTransmissionDataUid", new object[] { "@TransmissionDataUid", transmissionDataUid.ToString(), "@TableName", "eRxOutbound" });
                if (outbound == null) { if (eRxCorepointUtil.Logger.IsDebugEnabled) { Logging.LogMessage(eRxCorepointUtil.Logger, "No ePrescribe to process.", null); } return; }
               

                // Load TransmissionData
                TransmissionData transmissionData = GetTransmissionData(objectContext, transmissionDataUid);
                if (transmissionData == null) {Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", GetType().ToString(), transmissionDataUid.ToString())); return; }

                // A blank Description ends the run with nothing changed or saved.
                if (string.IsNullOrEmpty(transmissionData.Description)) return;

                // Any exception from the handlers or the save is wrapped with the outbound's key.
                // Nothing after the failing step runs, including the save.
                try
                {
                    // Response
                    if (transmissionData.Description == "Status Update" && !string.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent  == "Conversion Successful")
                    {
                        ProcessUpdateParsedContent(objectContext, transmissionData, outbound);
                    }
                    else
                    {
                        ProcessResponse(dbContext, transmissionData, outbound);
                    }

                    if (objectContext.HasChanges) objectContext.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("{0} could not update eRxOutbound entry for eRxOutboundUid = {1}.", GetType().ToString(), outbound.eRxOutboundUid), ex);
                }
            }           
        }

        protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, eRxOutbound outbound)
        {
            string rawMessage = transmissionData.RawMessage;
            if (string.IsNullOrEmpty(rawMessage)) return;
            
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(rawMessage);
                XmlElement node = (XmlElement)doc.SelectSingleNode("/Response/ParsedContent");
                if (node != null)
                {
                    string base64Response = eRxCorepointUtil.FromBase64(node.InnerText);

                    // An empty result from FromBase64 stores null, not an empty string, in
                    // RequestNCPDP.
                    if (!string.IsNullOrEmpty(base64Response))
                    {
                        outbound.RequestNCPDP = base64Response; // base64Response load to our object will automatically convert from UTF16 to UTF8
                    }
                    else
                    {
                        outbound.RequestNCPDP = null;
                    }
                    outbound.Successful = true;
                    eRxCorepointUtil.SeteRxStatus(outbound, SystemGuid.eRxSentSuccessfulStatusUid);
                }
            }
            catch (XmlException)
            {
                // On XmlException the unparsed raw message itself is kept in RequestNCPDP, the
                // status is cleared with null, and an error message is created through
                // eRxCorepointUtil.
                outbound.RequestNCPDP = rawMessage;
                outbound.Successful = false;
                eRxCorepointUtil.SeteRxStatus(outbound, null);
                eRxCorepointUtil.CreateSendErrorMessage(outbound);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, ex.Message != null ? ex.Message : "NONE"), ex);
            }

            // Reached on success, when the ParsedContent node is missing, and after an
            // XmlException. An empty RawMessage returns earlier and leaves the flag as it was.
            transmissionData.MessageProcessed = true;
        }

        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxOutbound outbound)
        {
             // The early return tests RawMessage, but the text handed to the importer comes from
             // DataContent after FromBase64.
             if (string.IsNullOrEmpty(transmissionData.RawMessage)) return;
             string response = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            using (eRxInboundMessageXML importer = new eRxInboundMessageXML())
            {
                importer.ProcessMessage(dbContext, outbound, response, eRxCorepointUtil.Logger);
            }
        }
    }
}
