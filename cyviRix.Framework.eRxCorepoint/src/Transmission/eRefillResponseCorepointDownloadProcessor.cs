/*
 * Handles a Corepoint reply to an outbound refill response, held as an eRxOutbound row. Process
 * loads that row and the TransmissionData, then routes on Description and DataContent. A
 * "Conversion Successful" status update is handled by parsing RawMessage as XML and copying the
 * decoded ParsedContent into RequestNCPDP with a successful status, or by recording a failed send
 * when RawMessage is not XML. Every other reply is imported by eRxInboundMessageXML. All changes
 * share one ObjectContext, which is saved once at the end when it has changes.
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
    /// Receives the XML response from Corepoint and updates the status of the RefillResponse
    /// </summary>
    public class eRefillResponseCorepointDownloadProcessor : eRxCorepointDownloadProcessor<eRefillResponseCorepointDownloadProcessor>
    {
         public eRefillResponseCorepointDownloadProcessor() : base()
        {
        }

        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true ) )
            {
                // Load eRxOutbound
                eRxOutbound outbound = objectContext.FetchObjectGraph<eRxOutbound>("LoadeRxOutboundByTransmissionDataUid", new object[] { "@TransmissionDataUid", transmissionDataUid.ToString(), "@TableName", "eRxOutbound" });
                if (outbound == null) { if (eRxCorepointUtil.Logger.IsDebugEnabled) { Logging.LogMessage(eRxCorepointUtil.Logger, "No eRefillResponse process.", null); } return; }

                // Load TransmissionData
                TransmissionData transmissionData = GetTransmissionData(objectContext, transmissionDataUid);
                if (transmissionData == null) {Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", GetType().ToString(), transmissionDataUid.ToString())); return; }

                // Nothing is done for a reply without a Description, and no save is attempted.
                if (string.IsNullOrEmpty(transmissionData.Description)) return;

                try
                {
                    // Response
                    if (transmissionData.Description == "Status Update" && !string.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
                    {
                        // Example: Description "Status Update" with DataContent "Conversion
                        // Successful" comes here. The same Description with any other DataContent
                        // goes to ProcessResponse.
                        ProcessUpdateParsedContent(objectContext, transmissionData, outbound);
                    }
                    else
                    {
                        ProcessResponse(dbContext, transmissionData, outbound);
                    }

                    // The save runs inside the try, so a failing save is also reported with the
                    // outbound's key.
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
            // An empty raw message leaves the outbound and the processed flag unchanged.
            if (string.IsNullOrEmpty(rawMessage)) return;

            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(rawMessage);
                // If the XML has no /Response/ParsedContent element, the outbound keeps its
                // previous values, but the message is still marked processed below.
                XmlElement node = (XmlElement)doc.SelectSingleNode("/Response/ParsedContent");
                if (node != null)
                {
                    string base64Response = eRxCorepointUtil.FromBase64(node.InnerText);

                    // A ParsedContent that yields empty text clears RequestNCPDP to null while
                    // still counting the send as successful.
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
                // Invalid XML is treated as a failed send: the raw text replaces RequestNCPDP, the
                // status is set to null, and a send error message is created for this outbound.
                outbound.RequestNCPDP = rawMessage;
                outbound.Successful = false;
                eRxCorepointUtil.SeteRxStatus(outbound, null);
                eRxCorepointUtil.CreateSendErrorMessage(outbound);
            }
            catch (Exception ex)
            {
                // Any other exception is rethrown with the RequestId; Process then wraps it once
                // more with the outbound's key.
                throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, ex.Message != null ? ex.Message : "NONE"), ex);
            }

            // Set after both the success and the XmlException path, so a failed send still counts
            // as handled.
            transmissionData.MessageProcessed = true;
        }

        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxOutbound outbound)
        {
             // Only RawMessage decides whether to import; the importer works on DataContent passed
             // through FromBase64.
             if (string.IsNullOrEmpty(transmissionData.RawMessage)) return;
             string response = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            using (eRxInboundMessageXML importer = new eRxInboundMessageXML())
            {
                // The importer gets the database context and the outbound row, and is disposed by
                // the using block after it returns.
                importer.ProcessMessage(dbContext, outbound, response, eRxCorepointUtil.Logger);
            }
        }
    }
}
