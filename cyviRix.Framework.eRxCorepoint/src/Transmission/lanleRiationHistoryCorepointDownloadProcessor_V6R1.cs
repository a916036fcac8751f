/*
 * Handles downloaded Corepoint transmissions for medication history requests stored as
 * eRxMedicationHistoryOutbound rows. Process loads the outbound row and its TransmissionData, then
 * dispatches on Description. "Status Update" goes to either the conversion-successful handler or
 * the general handler, "RHXRES Response" goes to ProcessResponse, and "Error Report" goes to
 * ProcessErrorReport. Each handler writes to the outbound row and sets MessageProcessed, and
 * Process then saves once. ProcessResponse unwraps the Response envelope, parses the NCPDP
 * Message, and either stores an outgoing request or passes a reply to eRxMessageXML_V6R1. All
 * handlers are virtual so subclasses can replace single steps.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using Neo.Core;
using System;
using System.Xml.Linq;
using System.Xml.XPath;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Overrides Process from the base download processor and exposes each message kind as a
    /// virtual handler.
    /// </summary>
    public class lanleRiationHistoryCorepointDownloadProcessor_V6R1 : Transmission.lanleRiationHistoryCorepointDownloadProcessor
    {
        #region Constructors

        /// <summary>
        /// initialize the lanleRiationHistoryCorepointProcessor
        /// </summary>
        public lanleRiationHistoryCorepointDownloadProcessor_V6R1()
        {
        }

        #endregion

        #region Implementation CorepointDownloadProcessor

        /// <summary>
        /// process the downloaded Corepoint transmission response
        /// </summary>
        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            // One context, named after the runtime type, holds the outbound row and the
            // transmission row, so the single save at the end covers both.
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString()))
            {
                // The outbound row is looked up first through the named load
                // "LoadeRxOutboundByTransmissionDataUid", so a missing outbound ends processing
                // before TransmissionData is read.
                var eMedHxOutbound = objectContext.FetchObjectGraph<eRxMedicationHistoryOutbound>("LoadeRxOutboundByTransmissionDataUid",
                    "@TransmissionDataUid", transmissionDataUid.ToString(),
                    "@TableName", "eRxMedicationHistoryOutbound");
                if (eMedHxOutbound == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                    {
                        Logging.LogMessage(eRxCorepointUtil.Logger, "No eMed-Hx to process.");
                    }
                    return;
                }

                // retrieve TransmissionData object
                TransmissionData transmissionData = this.GetTransmissionData(objectContext, transmissionDataUid);
                // A missing TransmissionData row is logged as an error and returns without
                // throwing.
                if (transmissionData == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }

                // An empty Description returns with nothing changed or saved and MessageProcessed
                // left unset.
                if (String.IsNullOrEmpty(transmissionData.Description))
                {
                    return;
                }

                try
                {
                    // A Description matching none of the three texts runs no handler, so
                    // MessageProcessed stays false.
                    if (transmissionData.Description == "Status Update")
                    {
                        if (!String.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
                        {
                            ProcessUpdateParsedContent(dbContext, transmissionData, eMedHxOutbound);
                        }
                        else
                        {
                            ProcessGeneralStatusUpdate(dbContext, transmissionData, eMedHxOutbound);
                        }
                    }
                    else if (transmissionData.Description == "RHXRES Response")
                    {
                        ProcessResponse(dbContext, transmissionData, eMedHxOutbound);
                    }
                    else if(transmissionData.Description == "Error Report")
                    {
                        ProcessErrorReport(dbContext, transmissionData, eMedHxOutbound);
                    }

                    // Saves whatever the chosen handler changed in this context; the save is
                    // skipped when nothing changed.
                    if (objectContext.HasChanges)
                    {
                        objectContext.SaveChanges(true, 3636);
                    }
                }
                catch (Exception ex)
                {
                    // Any handler or save failure is rethrown with the outbound uid, and the
                    // original is kept as the inner exception.
                    throw new Exception(String.Format("{0} could not update eRxMedicationHistoryOutbound entry for eRxMedicationHistoryOutboundUid = {1}.", GetType().ToString(), eMedHxOutbound.eRxMedicationHistoryOutboundUid), ex);
                }
            }
        }

        /// <summary>
        /// process a CT5025 - Response Receipt Acknowledgment Request status update, i.e. dataContent = Conversion Successful
        ///     this would be a normal response to a CT5022 request with the response contained in two formats:
        ///     1. transmissionData.RawMessage = <Response Action="CT5025" Status="200">10429772</Response> (NOT USED - CorePoint sends a CT5026 instead)
        ///     2. transmissionData.RawMessage = <Response Action="CT5025" Status="200"><ParsedContent>PFJ4SGlzdG9yeVJlc3BvbnNlIHhtbG9ucy.....</ParsedContent></Response> (MASTER COPY - EMH Response Receipt Ack Response)
        /// </summary>
        protected virtual void ProcessUpdateParsedContent(IDBContext dbContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            // Raw text that starts with "<Response" is parsed. If it has a ParsedContent child,
            // the whole message goes to ProcessResponse and this method returns. If it does not,
            // e.g. "<Response Action=\"CT5025\" Status=\"200\">10429772</Response>", parsedContent
            // is emptied, so RequestNCPDP is left alone and only the status is updated. Text that
            // fails to parse, or text without the prefix, is stored as RequestNCPDP.
            string parsedContent = transmissionData.RawMessage;
            if (!String.IsNullOrEmpty(parsedContent) && parsedContent.StartsWith("<Response"))
            {
                try
                {
                    XElement responseXML = XElement.Parse(parsedContent);
                    // XPathSelectElement with a bare name looks only for a ParsedContent element
                    // directly under the Response root.
                    var parsedContentXML = responseXML.XPathSelectElement("ParsedContent");
                    if (parsedContentXML == null)
                    {
                        parsedContent = String.Empty;
                    }
                    else
                    {
                        // ProcessResponse sets the status and MessageProcessed itself, so
                        // returning here avoids doing both twice.
                        ProcessResponse(dbContext, transmissionData, eMedHxOutbound);
                        return;
                    }
                }
                catch (System.Xml.XmlException)
                {
                    // not a valid XML anymore, must have been the decoded content
                    parsedContent = transmissionData.RawMessage;
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, ex.Message ?? "NONE"), ex);
                }
            }

            // RHXREQ request going to Check with Plan - store it so we can save it for each subsequent refill for this message
            if (!String.IsNullOrEmpty(parsedContent))
            {
                // Only non-empty text replaces RequestNCPDP, so a previously stored request
                // survives an empty update.
                eMedHxOutbound.RequestNCPDP = parsedContent;
            }

            // UpdateStatus comes from the base processor and runs whether or not a request was
            // stored.
            UpdateStatus(transmissionData, eMedHxOutbound);

            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// process a General, i.e. not a CT5025 - Response Receipt Acknowledgment Request status update
        /// </summary>
        protected virtual void ProcessGeneralStatusUpdate(IDBContext dbContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            // A general update copies the status text, marks the outbound successful and clears
            // eRxStatus before the shared status update.
            eMedHxOutbound.ProcessStatus = transmissionData.DataContent;
            eMedHxOutbound.Successful = true;
            eMedHxOutbound.eRxStatus = null;

            UpdateStatus(transmissionData, eMedHxOutbound);

            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// process a Error Report
        /// </summary>
        protected virtual void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            // When DataContent gives no status (DBNull or empty) and the transmission is flagged
            // as an error, LastError is used instead. SendResponse then mirrors whichever text was
            // chosen. This handler does not call UpdateStatus.
            eMedHxOutbound.ProcessStatus = transmissionData.DataContent;

            // DFS255361 - For EMH Cross API Testing where no valid eMH request profiles exist
            // check the LastError and map event if DataContent is null
            // <TransmissionDataObj.DataContent Is DBNull.Value>
            if ((eMedHxOutbound.IsDBNullValue("ProcessStatus") || String.IsNullOrEmpty(eMedHxOutbound.ProcessStatus)) && transmissionData.IsError)
            {
                eMedHxOutbound.ProcessStatus = transmissionData.LastError;
            }

            eMedHxOutbound.Successful = false;
            eMedHxOutbound.eRxStatus = null;
            eMedHxOutbound.SendResponse = eMedHxOutbound.ProcessStatus;

            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// process a CT5026 - Request NCPDP Transaction Response
        /// </summary>
        protected virtual void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            string pharmacyStatus = string.Empty;
            string messageText = string.Empty;
            XElement ncpdpXml = null;
            XElement messageXml = null;

            string parsedContent = string.Empty;
            // parsedContent is filled only when RawMessage is present and starts with "<Response";
            // DataFromRawMessage also returns a transaction id, which is not used here. Otherwise
            // parsedContent stays empty, and the check below throws "Invalid message".
            if (!transmissionData.IsDBNullValue("RawMessage") && !String.IsNullOrEmpty(transmissionData.RawMessage) && transmissionData.RawMessage.StartsWith("<Response"))
            {
                string transactionId = string.Empty;
                eRxCorepointUtil.DataFromRawMessage(transmissionData.RawMessage, out transactionId, out parsedContent);
            }

            try
            {
                if (!String.IsNullOrEmpty(parsedContent))
                {
                    // Content without "<Message" is never parsed and ends in the "Invalid message"
                    // exception. Malformed XML makes XElement.Parse throw, and Process wraps that
                    // exception.
                    if (parsedContent.Contains("<Message"))
                    {

                        ncpdpXml = XElement.Parse(parsedContent);
                        if (ncpdpXml != null)
                        {
                            // Body is looked up as a direct child of the parsed root element.
                            messageXml = ncpdpXml.XPathSelectElement("Body");
                        }
                    }
                }

                if (ncpdpXml == null || messageXml == null)
                {
                    throw new Exception(String.Format("Invalid message.\r\nMessage={0}", transmissionData.RawMessage));
                }

                // The message type is the name of Body's last child. For example,
                // <Body><RxHistoryResponse/></Body> takes the eRxMessageXML_V6R1 branch.
                switch ((messageXml.LastNode as XElement).Name.LocalName)
                {
                    // An outgoing request is only stored; nothing is sent to the message
                    // processor.
                    case "RxHistoryRequest":           // request is going to Surescripts/PBM
                        // store it so we can save it for each subsequent refill for this message
                        eMedHxOutbound.RequestNCPDP = ncpdpXml.ToString();
                        break;
                    case "RxHistoryResponse":          // response from Surescripts/PBM
                    case "Error":
                    case "Status":
                    case "Verify":
                        using (eRxMessageXML_V6R1 eRx = new FrameworkBO.Services.NCPDP.eRxMessageXML_V6R1())
                        {
                            // The outbound row is passed as the target, with null in place of the
                            // TransmissionData.
                            eRx.ProcessMessage(dbContext, eMedHxOutbound, ncpdpXml.ToString(), eRxCorepointUtil.Logger, null, true);
                        }
                        break;
                    default:
                        // An unknown element type throws NotSupportedException, which Process
                        // wraps, so neither UpdateStatus nor MessageProcessed below runs.
                        throw new NotSupportedException();
                }
            }
            finally
            {
                // The finally block only drops the XML references; when an exception is thrown it
                // still propagates and skips the status steps.
                messageXml = null;
                ncpdpXml = null;
            }

            // The status is updated and the message is marked processed only after the switch
            // completes without throwing.
            UpdateStatus(transmissionData, eMedHxOutbound);

            transmissionData.MessageProcessed = true;
        }

        #endregion
    }
}
