/*
 * Turns inbound Corepoint transmissions that belong to an outbound medication history request into
 * updates on that request row. Process loads the outbound row and its TransmissionData, then picks
 * a handler by the transmission's Description: parsed-content updates, general status updates,
 * NCPDP responses or error reports. Every handler works in the one ObjectContext that Process
 * opens, and Process saves it once at the end. An approved history response is rebuilt as a
 * medicationHistory document, its pharmacies and prescribers are tagged with local uids, an import
 * procedure is queued, and a reason code of AQ clones a follow-up request. UpdateStatus then
 * copies any transmission error onto the outbound row.
 */
#region Namespace

using System;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework;
using System.Xml;
using cyviRix.Framework.Types;
using cyviRix.Framework.Util;
using ApplicationServer.Interfaces;
using System.Data;
using System.Collections.Generic;
using cyviRix.Framework.Xml;
using cyviRix.Framework.eRx;
using System.Linq;
using cyviRix.Framework.NeoWrapper;
#endregion

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Class responsible for receiving medication history from eRx corepoint.
    /// </summary>
    public class lanleRiationHistoryCorepointDownloadProcessor : eRxCorepointDownloadProcessor<lanleRiationHistoryCorepointDownloadProcessor>
    {
        #region Constructor

        /// <summary>
        /// No setup is done here. The class has no fields, so nothing is carried from one
        /// transmission to the next.
        /// </summary>
        public lanleRiationHistoryCorepointDownloadProcessor()
        {
        }

        #endregion
        #region Overridden Methods

        /// <summary>
        /// Returns quietly when there is no outbound row, no TransmissionData or no Description. A
        /// Description that matches no branch changes nothing, so HasChanges stays false and
        /// nothing is saved. Any failure during dispatch or save is rethrown wrapped, with the
        /// outbound uid in the message and the original as the inner exception.
        /// </summary>
        protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
        {
            // The context is named after the runtime type. It is disposed when the using block
            // ends, so an early return leaves nothing saved.
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                // The stored procedure is keyed by the transmission data uid and this table's
                // name. A null result means the transmission is not tied to any medication history
                // outbound row.
                eRxMedicationHistoryOutbound eMedHxOutbound = objectContext.FetchObjectGraph<eRxMedicationHistoryOutbound>(
                    "LoadeRxOutboundByTransmissionDataUid",
                    "@TransmissionDataUid", transmissionDataUid.ToString(),
                    "@TableName", "eRxMedicationHistoryOutbound");
                // A transmission without an outbound row is not treated as an error. It is logged
                // only when debug logging is on, and then skipped.
                if (eMedHxOutbound == null)
                {
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
                        Util.Logging.LogMessage(eRxCorepointUtil.Logger, "No eMed-Hx to process.", null);

                    return;
                }

                // Unlike a missing outbound row, a missing TransmissionData row is logged as an
                // error before returning.
                TransmissionData transmissionData = this.GetTransmissionData(objectContext, transmissionDataUid);
                if (transmissionData == null)
                {
                    Util.Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
                    return;
                }

                // With no Description there is nothing to dispatch on, so the transmission is left
                // unprocessed and unsaved.
                if (string.IsNullOrEmpty(transmissionData.Description))
                    return;

                try
                {
                    // Description and DataContent are compared as exact, case-sensitive strings.
                    if (transmissionData.Description == "Status Update")
                    {
                        // Only the exact content "Conversion Successful" goes to the
                        // parsed-content path. Any other status text, including an empty one, goes
                        // to the general status handler.
                        if (!string.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful")
                        {
                            this.ProcessUpdateParsedContent(objectContext, transmissionData, eMedHxOutbound);
                        }
                        else
                        {
                            this.ProcessGeneralStatusUpdate(objectContext, transmissionData, eMedHxOutbound);
                        }
                    }
                    else if (transmissionData.Description == "RHXRES Response")
                    {
                        this.ProcessResponse(objectContext, transmissionData, eMedHxOutbound);
                    }
                    else if (transmissionData.Description == "Error Report")
                    {
                        this.ProcessErrorReport(objectContext, transmissionData, eMedHxOutbound);
                    }

                    // Save runs only when a handler changed an entity. The arguments are passed
                    // through as they stand.
                    if (objectContext.HasChanges)
                    {
                        objectContext.SaveChanges(true,
                            3636, null, null);
                    }
                }
                catch (Exception ex)
                {
                    // eMedHxOutbound is known to be non-null here, so its uid can always go into
                    // the message.
                    throw new Exception(string.Format("{0} could not update eRxMedicationHistoryOutbound entry for eRxMedicationHistoryOutboundUid = {1}.", this.GetType().ToString(), eMedHxOutbound.eRxMedicationHistoryOutboundUid), ex);
                }
            }
        }

        /// <summary>
        /// Pulls the parsed NCPDP request out of the raw message and stores it as RequestNCPDP.
        /// Malformed XML falls back to storing the raw text. Any other failure is rethrown with the
        /// RequestId. Whatever happens to RequestNCPDP, UpdateStatus runs and the transmission is
        /// marked processed.
        /// </summary>
        protected virtual void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            string rawContent = transmissionData.RawMessage;

            XmlDocument oRawMessage = new XmlDocument();
            XmlElement oElement;
            try
            {
                // Raw content that does not begin exactly with "<Response", including text with
                // leading whitespace, leaves RequestNCPDP untouched. The transmission is still
                // marked processed.
                if (!string.IsNullOrEmpty(rawContent) && rawContent.StartsWith("<Response"))
                {
                    oRawMessage.LoadXml(rawContent);
                    oElement = (XmlElement)oRawMessage.SelectSingleNode("Response/ParsedContent");
                    // When the ParsedContent node is missing, RequestNCPDP keeps its previous
                    // value.
                    if (oElement != null)
                    {
                        // The node text is base64. If it decodes to an empty string, the column is
                        // set to null rather than to "".
                        string strParsedContent = eRxCorepointUtil.FromBase64(oElement.InnerText);
                        if (!string.IsNullOrEmpty(strParsedContent))
                            eMedHxOutbound.RequestNCPDP = strParsedContent;
                        else
                            eMedHxOutbound.RequestNCPDP = null;
                    }
                }
            }
            catch (XmlException)
            {
                // A malformed document is not fatal. The whole raw text is kept as the request, so
                // the submitted content is not lost.
                if (!string.IsNullOrEmpty(rawContent))
                    eMedHxOutbound.RequestNCPDP = rawContent;
                else
                    eMedHxOutbound.RequestNCPDP = null;
            }
            catch (Exception ex)
            {
                // A null exception message is shown as "NONE". RequestId identifies the submission
                // in the log.
                throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}",
                    transmissionData.RequestId,
                    ex.Message == null ? "NONE" : ex.Message), ex);
            }
            finally
            {
                // Clearing these locals only drops references and does not change the result.
                oElement = null;
                oRawMessage = null;
            }

            // UpdateStatus acts only when the transmission is flagged as an error, and then it
            // overrides the outbound row's success and status fields.
            this.UpdateStatus(transmissionData, eMedHxOutbound);
            transmissionData.MessageProcessed = true;
        }


        /// <summary>
        /// Gets the NCPDP response text from the raw message or from DataContent and parses it into
        /// XML. It wraps the XML in an inbound processor and classifies the message by the
        /// processor's request type. A history request is stored as RequestNCPDP. Every other known
        /// type is stored as ResponseNCPDP and routed to the handler that matches both its type and
        /// the root of the parsed content; if none matches, it goes to the processor's own
        /// ProcessInboundMessage. A failure reported by a handler sets IsError and LastError on the
        /// transmission.
        /// </summary>
        protected virtual void ProcessResponse(ObjectContext objectContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            string base64encodedResponse = string.Empty;
            string parsedContent = string.Empty;
            Guid messageTypeUid = Guid.Empty;

            // get the startResponse and parsedContent
            if (!transmissionData.IsDBNullValue("RawMessage") &&
                !string.IsNullOrEmpty(transmissionData.RawMessage) &&
                transmissionData.RawMessage.StartsWith("<Response"))
            {
                // Only a raw message that begins with "<Response" is split into response text and
                // parsed content. Otherwise both stay empty strings.
                eRxCorepointUtil.DataFromRawMessage(transmissionData.RawMessage, out base64encodedResponse, out parsedContent);
            }

            // Response text taken from the raw message is used as returned, while DataContent is
            // base64-decoded here. For example, a transmission with no raw message takes its text
            // from the decoded DataContent.
            string rxHResponse = !string.IsNullOrEmpty(base64encodedResponse) ? base64encodedResponse : eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            XmlDocument oResponseXMLDoc = null;
            IeRxProcessInbound oeRxProcessInbound = null;
            try
            {
                // Empty response text skips parsing and routing. The status is still updated and
                // the transmission is marked processed.
                if (!string.IsNullOrEmpty(rxHResponse))
                {
                    // The parser is disposed as soon as the XML is obtained. Only the XmlDocument
                    // is kept.
                    using (var parsedRXHResponseMessage = new ncpdpParser(rxHResponse))
                    {
                        oResponseXMLDoc = parsedRXHResponseMessage.getMessageAsXML();
                    }

                    // The processor is always created with the history-response message type. The
                    // request type it then reports decides the routing.
                    oeRxProcessInbound = this.CreateIeRxProcessInbound(objectContext,
                        SystemGuid.eRxMessageType_rx_history_response,
                        oResponseXMLDoc,
                        eMedHxOutbound);

                    // Upper-casing makes the comparison case-insensitive. A type not listed leaves
                    // messageTypeUid empty.
                    switch (oeRxProcessInbound.getRequestType().ToUpper())
                    {
                        case "ERROR":
                            messageTypeUid = SystemGuid.eRxMessageType_error_script;
                            break;
                        case "STATUS":
                            messageTypeUid = SystemGuid.eRxMessageType_status;
                            break;
                        case "VERIFY":
                            messageTypeUid = SystemGuid.eRxMessageType_verify;
                            break;
                        case "RXHREQ":
                            messageTypeUid = SystemGuid.eRxMessageType_rx_history_request;
                            break;
                        case "RXHRES":
                            messageTypeUid = SystemGuid.eRxMessageType_rx_history_response;
                            break;
                        default:
                            break;
                    }

                    // For an unrecognised type, neither NCPDP field is written and no handler
                    // runs.
                    if (!messageTypeUid.Equals(Guid.Empty))
                    {
                        // A message classified as a history request is kept as the request text,
                        // and no response handler runs for it.
                        if (messageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_request))
                        {
                            if (!string.IsNullOrEmpty(rxHResponse))
                                eMedHxOutbound.RequestNCPDP = rxHResponse;
                            else
                                eMedHxOutbound.RequestNCPDP = null;
                        }
                        else
                        {
                            // The NCPDP text is stored as ResponseNCPDP before routing, so it is
                            // kept even when the handler below fails.
                            if (!string.IsNullOrEmpty(rxHResponse))
                                eMedHxOutbound.ResponseNCPDP = rxHResponse;

                            string responseProcessErrorMessage = string.Empty;
                            // Each specific handler needs both the right type and parsed content
                            // that starts with the matching root element. For example, an RXHRES
                            // message whose raw message held no parsed content still has an empty
                            // parsedContent, so it falls through to ProcessInboundMessage.
                            if (messageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_response) && parsedContent.StartsWith("<RxHistoryResponse.eRxService"))
                            {
                                // A false result with an empty message is not an error. For
                                // example, ProcessResponse returns false when the outbound row has
                                // no PatientUid, and the transmission is not flagged.
                                if (!this.ProcessResponse(objectContext, eMedHxOutbound, parsedContent, out responseProcessErrorMessage))
                                {
                                    if (!string.IsNullOrEmpty(responseProcessErrorMessage))
                                    {
                                        transmissionData.IsError = true;
                                        transmissionData.LastError = responseProcessErrorMessage;
                                    }
                                }
                            }
                            else if (messageTypeUid.Equals(SystemGuid.eRxMessageType_error_script) && parsedContent.StartsWith("<Error.eRxService"))
                            {
                                // ProcessErrorResponse returns true when the error is final. It
                                // returns false with a summary when the error can be retried, and
                                // that summary becomes LastError.
                                if (!this.ProcessErrorResponse(objectContext, eMedHxOutbound, parsedContent, out responseProcessErrorMessage))
                                {
                                    if (!string.IsNullOrEmpty(responseProcessErrorMessage))
                                    {
                                        transmissionData.IsError = true;
                                        transmissionData.LastError = responseProcessErrorMessage;
                                    }
                                }
                            }
                            else if (messageTypeUid.Equals(SystemGuid.eRxMessageType_status) && parsedContent.StartsWith("<Status.eRxService"))
                            {
                                // ProcessStatusResponse returns false with an empty message on
                                // every path that returns, so a status reply only sets
                                // SendResponse and never flags the transmission.
                                if (!this.ProcessStatusResponse(objectContext, eMedHxOutbound, parsedContent, out responseProcessErrorMessage))
                                {
                                    if (!string.IsNullOrEmpty(responseProcessErrorMessage))
                                    {
                                        transmissionData.IsError = true;
                                        transmissionData.LastError = responseProcessErrorMessage;
                                    }
                                }
                            }
                            else if (!oeRxProcessInbound.ProcessInboundMessage())
                            {
                                transmissionData.IsError = true;
                                transmissionData.LastError = oeRxProcessInbound.getErrorMessage();
                            }
                        }
                    }
                }
            }
            finally
            {
                // The finally block only releases references. Exceptions from the parser or the
                // handlers reach Process, which wraps them.
                oResponseXMLDoc = null;
                oeRxProcessInbound = null;
            }

            // Runs after routing, so an error just set on the transmission overwrites the
            // SendResponse a handler built.
            this.UpdateStatus(transmissionData, eMedHxOutbound);
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// The decoded DataContent becomes ProcessStatus. If it is empty, the previous
        /// ProcessStatus is kept. The row is first marked successful with no status object, but
        /// UpdateStatus then marks it failed again when the transmission carries an error.
        /// </summary>
        protected virtual void ProcessGeneralStatusUpdate(ObjectContext objectContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            string rawContent = eRxCorepointUtil.FromBase64(transmissionData.DataContent);
            if (!string.IsNullOrEmpty(rawContent))
            {
                eMedHxOutbound.ProcessStatus = rawContent;
            }

            eMedHxOutbound.Successful = true;
            eMedHxOutbound.eRxStatus = null;
            this.UpdateStatus(transmissionData, eMedHxOutbound);
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Records an error report as a failure with no status object, and mirrors the status text
        /// into SendResponse. Unlike the other transmission handlers, it does not call
        /// UpdateStatus.
        /// </summary>
        protected virtual void ProcessErrorReport(ObjectContext objectContext, TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            string errorContent = eRxCorepointUtil.FromBase64(transmissionData.DataContent);
            if (!string.IsNullOrEmpty(errorContent))
            {
                eMedHxOutbound.ProcessStatus = errorContent;
            }

            // Falls back to the transmission's LastError only when ProcessStatus is still null or
            // empty after decoding and the transmission is flagged as an error. For example, an
            // empty DataContent and an empty earlier status take LastError.
            if (eMedHxOutbound.IsDBNullValue("ProcessStatus") || string.IsNullOrEmpty(eMedHxOutbound.ProcessStatus))
            {
                if (transmissionData.IsError)
                {
                    eMedHxOutbound.ProcessStatus = transmissionData.LastError;
                }
            }

            eMedHxOutbound.Successful = false;
            eMedHxOutbound.eRxStatus = null;
            // SendResponse copies ProcessStatus as it stands, which can still be null.
            eMedHxOutbound.SendResponse = eMedHxOutbound.ProcessStatus;

            transmissionData.MessageProcessed = true;
        }
        #endregion
        #region Virtual Methods

        /// <summary>
        /// Interprets a history response. It returns true exactly when the outbound row has a
        /// non-empty PatientUid, whether the response was approved or denied. Only an approved
        /// response with a patient builds and imports history; that path may also clone a follow-up
        /// request. SendResponse always gets the note plus a record count. The download status is
        /// updated only when a patient is present.
        /// </summary>
        protected virtual bool ProcessResponse(ObjectContext objectContext, eRxMedicationHistoryOutbound eMedHxOutbound, string parsedContent, out string errorMessage)
        {
            bool successful = false;
            errorMessage = string.Empty;
            eMedHxOutbound.ResponseXML = parsedContent;

            XmlDocument oXmlRxHistoryResponse = new XmlDocument();

            XmlElement oElementPatient;

            // The status starts as completed-with-error. Only the approved path with a patient
            // switches it to completed-successful, so denied responses keep the error status.
            Guid eRxStatusUid = SystemGuid.eRxDownloadCompletedWithErrorStatusUid;
            // Starts as "A", the same code the Approved branch leaves in place. A response with
            // neither an Approved nor a Denied element is therefore mapped as if it were approved.
            string rxhResult = "A";
            string denialCode = string.Empty;
            string strNote = string.Empty;

            try
            {
                oXmlRxHistoryResponse.LoadXml(parsedContent);

                oElementPatient = XmlUtil.GetElement(oXmlRxHistoryResponse, "RxHistoryResponse.eRxService/Response/Approved");
                if (oElementPatient != null)
                {
                    // The ApprovalReasonCode is read into denialCode. With AQ, "MORE HISTORY
                    // AVAILABLE" is appended unless the note already equals it exactly. For
                    // example, the note "Partial" becomes "Partial; MORE HISTORY AVAILABLE".
                    denialCode = XmlUtil.GetElementValue<string>(oElementPatient, "ApprovalReasonCode");
                    strNote = XmlUtil.GetElementValue<string>(oElementPatient, "Note");

                    if (denialCode.Equals("AQ") && (string.IsNullOrEmpty(strNote) || !strNote.Equals("MORE HISTORY AVAILABLE")))
                    {
                        if (!string.IsNullOrEmpty(strNote))
                            strNote += "; ";

                        strNote += "MORE HISTORY AVAILABLE";
                    }
                }
                else
                {
                    oElementPatient = XmlUtil.GetElement(oXmlRxHistoryResponse, "RxHistoryResponse.eRxService/Response/Denied");
                    if (oElementPatient != null)
                    {
                        rxhResult = "D";
                        // On a denial, the note comes from DenialReason. denialCode stays empty,
                        // so no follow-up request is made.
                        strNote = XmlUtil.GetElementValue<string>(oElementPatient, "DenialReason");
                    }
                }

                // Mapping is done after both branches. Only the exact result "Approved" leads to
                // building history.
                rxhResult = eRxCorepointUtil.MapRXResponse(rxhResult);

                // Without a patient, nothing is imported or cloned, the status is left alone and
                // the method returns false.
                if (!eMedHxOutbound.IsDBNullValue("PatientUid") &&
                    !eMedHxOutbound.PatientUid.Equals(Guid.Empty))
                {
                    successful = true;
                    if (rxhResult.Equals("Approved"))
                    {
                        eRxStatusUid = SystemGuid.eRxDownloadCompletedSuccessfulStatusUid;
                        XmlDocument oXmlMedicationHistory = new XmlDocument();
                        try
                        {
                            // The new root copies five header attributes from the response root.
                            // XmlElement.GetAttribute returns an empty string for an absent
                            // attribute, so each attribute is present even when the response lacks
                            // it.
                            oXmlMedicationHistory.LoadXml("<medicationHistory></medicationHistory>");
                            oXmlMedicationHistory.DocumentElement.SetAttribute("version", oXmlRxHistoryResponse.DocumentElement.GetAttribute("version"));
                            oXmlMedicationHistory.DocumentElement.SetAttribute("release", oXmlRxHistoryResponse.DocumentElement.GetAttribute("release"));
                            oXmlMedicationHistory.DocumentElement.SetAttribute("MessageID", oXmlRxHistoryResponse.DocumentElement.GetAttribute("MessageID"));
                            oXmlMedicationHistory.DocumentElement.SetAttribute("RelatesToMessageID", oXmlRxHistoryResponse.DocumentElement.GetAttribute("RelatesToMessageID"));
                            oXmlMedicationHistory.DocumentElement.SetAttribute("PrescriberOrderNumber", oXmlRxHistoryResponse.DocumentElement.GetAttribute("PrescriberOrderNumber"));

                            // The Patient element is deep-copied into the history document when it
                            // is found.
                            oElementPatient = XmlUtil.GetElement(oXmlRxHistoryResponse, "RxHistoryResponse.eRxService/Patient");
                            if (oElementPatient != null)
                            {
                                oXmlMedicationHistory.DocumentElement.AppendChild(oXmlMedicationHistory.ImportNode(oElementPatient, true));
                            }

                            // Every BenefitsCoordination element is copied in document order.
                            IEnumerable<XmlElement> colBenefitsCoordination = XmlUtil.SelectNodes(oXmlRxHistoryResponse, "RxHistoryResponse.eRxService/BenefitsCoordination").OfType<XmlElement>();
                            if (colBenefitsCoordination != null)
                            {
                                foreach (XmlElement oElementBenefitsCoordination in colBenefitsCoordination)
                                {
                                    oXmlMedicationHistory.DocumentElement.AppendChild(oXmlMedicationHistory.ImportNode(oElementBenefitsCoordination, true));
                                }
                            }

                            IEnumerable<XmlElement> colResponseMedicationDispensed = XmlUtil.SelectNodes(oXmlRxHistoryResponse, "RxHistoryResponse.eRxService/MedicationDispensed").OfType<XmlElement>();
                            if (colResponseMedicationDispensed != null)
                            {
                                // Each Pharmacy element and P2 source first gets MasterPharmacyUid
                                // = Guid.Empty, and each Prescriber element and PC source gets
                                // ProviderUid = Guid.Empty. CreatePVDIdentification overwrites
                                // these values on matched elements. The attributes are set on the
                                // response document's own elements before they are imported.
                                foreach (XmlElement oElementMedicationDispensed in colResponseMedicationDispensed)
                                {
                                    XmlElement oElementHistorySourcePharmacy, oElementHistorySourcePrescriber;
                                    oElementHistorySourcePharmacy = (XmlElement)oElementMedicationDispensed.SelectSingleNode("Pharmacy");
                                    if (oElementHistorySourcePharmacy != null)
                                        oElementHistorySourcePharmacy.SetAttribute("MasterPharmacyUid", Guid.Empty.ToString());

                                    oElementHistorySourcePrescriber = (XmlElement)oElementMedicationDispensed.SelectSingleNode("Prescriber");
                                    if (oElementHistorySourcePrescriber != null)
                                        oElementHistorySourcePrescriber.SetAttribute("ProviderUid", Guid.Empty.ToString());

                                    // SelectSingleNode marks only the first Source whose first
                                    // SourceQualifier is P2. The later identification pass can
                                    // still mark every matching source.
                                    oElementHistorySourcePharmacy = (XmlElement)oElementMedicationDispensed.SelectSingleNode("HistorySource/Source[./SourceQualifier[1]=\"P2\"]");
                                    if (oElementHistorySourcePharmacy != null)
                                        oElementHistorySourcePharmacy.SetAttribute("MasterPharmacyUid", Guid.Empty.ToString());

                                    oElementHistorySourcePrescriber = (XmlElement)oElementMedicationDispensed.SelectSingleNode("HistorySource/Source[./SourceQualifier[1]=\"PC\"]");
                                    if (oElementHistorySourcePrescriber != null)
                                        oElementHistorySourcePrescriber.SetAttribute("ProviderUid", Guid.Empty.ToString());

                                    oXmlMedicationHistory.DocumentElement.AppendChild(oXmlMedicationHistory.ImportNode(oElementMedicationDispensed, true));
                                }

                                // set and create identification (provider and pharmacy)
                                this.CreatePVDIdentification(objectContext, oXmlMedicationHistory);
                            }

                            // The response MessageID is read here so the follow-up request can be
                            // cloned with it.
                            string MessageId = XmlUtil.GetAttributeValue<string>(oXmlRxHistoryResponse.DocumentElement, "MessageID", null);
                            // The history row is created in the shared context and is saved with
                            // everything else in Process.
                            eRxMedicationHistory eMedHx = new eRxMedicationHistoryFactory(objectContext).CreateObject();
                            eMedHx.PatientUid = eMedHxOutbound.PatientUid;
                            eMedHx.MedicationXML = oXmlMedicationHistory.OuterXml;
                            // The download time is recorded in UTC.
                            eMedHx.LastDownloadedDate = DateTime.UtcNow;

                            if (eMedHx != null)
                            {
                                // The import procedure is added to the context's command list with
                                // the new row's uid, instead of being run here.
                                DataStoreCommand oCommand = new DataStoreCommand("ImportFillHistory");
                                oCommand.CommandType = System.Data.CommandType.StoredProcedure;
                                oCommand.AddParameter("@eRxMedicationHistoryUid", eMedHx.eRxMedicationHistoryUid);
                                objectContext.DataStoreCommands.Add(oCommand);
                            }

                            // A follow-up request is made only when the approval reason code is
                            // AQ.
                            if (denialCode.Equals("AQ"))
                            {
                                DateTime? oldestLastFillDate = null;
                                // The oldest last-fill date is computed by a stored procedure over
                                // the built history XML, in a separate context derived from the
                                // current one. A result that is not a DateTime, such as a database
                                // null, leaves the date null.
                                using (ObjectContext newObjectContext = new ObjectContext(objectContext, false))
                                {
                                    DbObjectContextCommand command = new DbObjectContextCommand("GeteRxRXH_OldestLastFillDate_V10_6");
                                    try
                                    {
                                        command.CommandType = CommandType.StoredProcedure;
                                        command.AddParameter("@itemsXML", oXmlMedicationHistory.OuterXml);

                                        object result = newObjectContext.ExecuteScalar(command);
                                        if (result != null && result is DateTime)
                                            oldestLastFillDate = (DateTime)result;
                                    }
                                    finally
                                    {
                                        command = null;
                                    }
                                }

                                DateTime? nextRequestDateFrom = null;
                                // A new start date is worked out only when the original request
                                // had no RequestDateFrom. Otherwise whatever Clone sets stays in
                                // place.
                                if (eMedHxOutbound.IsDBNullValue("RequestDateFrom"))
                                {
                                    // get the InsurancePriority PayerId from response message
                                    string senderID = XmlUtil.GetElementValue<string>(oXmlRxHistoryResponse.DocumentElement, "From");

                                    // Picks the coordination block whose PayerID equals the
                                    // response's From value. If none matches, nextRequestDateFrom
                                    // stays null.
                                    XmlElement oElement = XmlUtil.SelectNodes(oXmlRxHistoryResponse, "RxHistoryResponse.eRxService/BenefitsCoordination")
                                                         .OfType<XmlElement>()
                                                         .FirstOrDefault(s => senderID.Equals(XmlUtil.GetElementValue<string>(s, "PayerIdentification/PayerID")));

                                    if (oElement != null)
                                    {
                                        DateTime effectiveDate; // EffectiveDate or a live date
                                        string xmlEffectiveDate = XmlUtil.GetElementValue<string>(oElement, "EffectiveDate");
                                        // A parsable EffectiveDate becomes the next start date.
                                        // Otherwise the provider's download setting decides the
                                        // date.
                                        if (!string.IsNullOrEmpty(xmlEffectiveDate) && DateTime.TryParse(xmlEffectiveDate, out effectiveDate))
                                        {
                                            nextRequestDateFrom = effectiveDate;
                                        }
                                        else
                                        {
                                            // Only a provider whose setting has DownloadeMedHx
                                            // turned on gets a computed start date, based on
                                            // today's UTC date and the patient.
                                            using (ObjectContext newObjectContext = new ObjectContext(objectContext, false))
                                            {
                                                eRxMessageXML oeRxMessageXML = new eRxMessageXML();
                                                VieweRxDownloadSetting_Provider oeRxDownloadSetting = oeRxMessageXML.RxBenefitsProvidereRxDownloadSetting(objectContext,
                                                    eMedHxOutbound.ProviderUid);

                                                if (oeRxDownloadSetting != null && oeRxDownloadSetting.DownloadeMedHx)
                                                {
                                                    
                                                        DateTime today = DateTime.UtcNow.Date;
                                                        nextRequestDateFrom = oeRxMessageXML.eMedHxRequestDateFrom(objectContext, oeRxDownloadSetting, eMedHxOutbound.PatientUid, today);
                                                 
                                                }
                                            }
                                        }
                                    }
                                }

                                // The follow-up row is cloned from this one using the message id
                                // and the oldest fill date. A computed start date then replaces
                                // the cloned one, and the row is queued for transmission.
                                eRxMedicationHistoryOutbound eMedHxNextOutbound = eMedHxOutbound.Clone(objectContext, MessageId, oldestLastFillDate);
                                if (nextRequestDateFrom != null)
                                    eMedHxNextOutbound.RequestDateFrom = nextRequestDateFrom.Value;
                                eRxCorepointUtil.UpdateeRxBenefitsDownloadStatus(eMedHxNextOutbound, SystemGuid.eRxQueueForTransmissionStatusUid);
                                //check the request string for infinte looping by comparing request string for last updated and next request
                                if (eMedHxOutbound.RequestDateFrom.Date == eMedHxNextOutbound.RequestDateFrom.Date &&
                                    eMedHxOutbound.RequestDateTo.Date == eMedHxNextOutbound.RequestDateTo.Date)
                                {
                                    // If the follow-up request has the same from and to dates as
                                    // this one, comparing dates only, it is created already
                                    // processed and failed with the error status. The message
                                    // names this outbound row. This runs after the queue status
                                    // call, so its eRxStatusUid assignment is the last one made.
                                    eMedHxNextOutbound.Processed = true;
                                    eMedHxNextOutbound.Successful = false;
                                    eMedHxNextOutbound.eRxStatusUid = SystemGuid.eRxDownloadCompletedWithErrorStatusUid;
                                    eMedHxNextOutbound.SendResponse = "MedHx unable to make progress from previous request: " + eMedHxOutbound.eRxMedicationHistoryOutboundUid.ToString();
                                }
                            }
                        }
                        finally
                        {
                            oXmlMedicationHistory = null;
                        }
                    }
                }

                //update the response
                int iRecordCount = 0;
                // The count is taken from the response document rather than the built history. It
                // is therefore reported for denials and patient-less rows too. For example, three
                // MedicationDispensed elements produce "3 medication history records received."
                IEnumerable<XmlElement> colMedicationDispensed = XmlUtil.SelectNodes(oXmlRxHistoryResponse, "RxHistoryResponse.eRxService/MedicationDispensed").OfType<XmlElement>();
                if (colMedicationDispensed != null)
                {
                    iRecordCount = colMedicationDispensed.Count<XmlElement>();
                }

                if (!string.IsNullOrEmpty(strNote))
                    strNote += "; ";

                strNote += string.Format("{0} medication history records received.", iRecordCount);
                // The note ends up as any approval or denial text, then "; ", then the count
                // sentence.
                eMedHxOutbound.SetProperty("SendResponse", string.IsNullOrEmpty(strNote) ? null : strNote);

                // The download status is set to successful only on the approved path. Otherwise it
                // keeps the error status it started with.
                if (!eMedHxOutbound.IsDBNullValue("PatientUid") &&
                    !eMedHxOutbound.PatientUid.Equals(Guid.Empty))
                {
                    eRxCorepointUtil.UpdateeRxBenefitsDownloadStatus(eMedHxOutbound, eRxStatusUid);
                }
            }
            finally
            {
                oXmlRxHistoryResponse = null;
            }

            return successful;
        }

        /// <summary>
        /// Summarises an NCPDP error as text in SendResponse and decides whether the error is final
        /// or can be retried. Successful and the return value are true exactly when the error is
        /// final. For a retryable error, the summary is also returned in errorMessage so the caller
        /// flags the transmission. In both cases the download status becomes completed-with-error.
        /// </summary>
        protected virtual bool ProcessErrorResponse(ObjectContext objectContext, eRxMedicationHistoryOutbound eMedHxOutbound, string parsedContent, out string errorMessage)
        {
            bool successful = false;
            errorMessage = string.Empty;
            eMedHxOutbound.ResponseXML = parsedContent;

            XmlDocument oXmlError = new XmlDocument();
            try
            {
                oXmlError.LoadXml(parsedContent);

                string errorCode = XmlUtil.GetElementValue<string>(oXmlError.DocumentElement, "Code");

                string errorMessageText = XmlUtil.GetElementValue<string>(oXmlError.DocumentElement, "Description");
                // The lower-cased copy is used only for substring checks. The original text goes
                // into the summary.
                string errorMessageCompText = errorMessageText.ToLower();

                bool keepTransmission = true;

                // Any of these three patient phrases makes the error final, whatever the codes
                // are.
                if (errorMessageCompText.Contains("patient not found") ||
                    errorMessageCompText.Contains("patient not eligible") ||
                    errorMessageCompText.Contains("transaction error - patient found but timeout or error"))
                {
                    keepTransmission = false;
                }
                else
                {
                    // A missing or unparsable Code leaves 0, which matches no case, so only the
                    // phrase checks can make the error final.
                    int errorCodeVal = 0;
                    int.TryParse(errorCode, out errorCodeVal);

                    int codeVal;
                    // The loop stops at the first description code that makes the error final. For
                    // example, Code 900 with DescriptionCode 113 falls in 112–114 and is final.
                    // Code 602 with DescriptionCode "007" parses to 7 and is final, and it fills
                    // in an empty Description.
                    foreach (var node in oXmlError.SelectNodes("Error.eRxService/DescriptionCode").OfType<XmlElement>().ToList())
                    {
                        string code = XmlUtil.GetElementValue<string>(node);
                        if (!string.IsNullOrEmpty(code))
                        {
                            // An unparsable code sets codeVal to 0, which matches none of the
                            // checked values.
                            int.TryParse(code, out codeVal);
                            switch (errorCodeVal)
                            {
                                case 602:
                                    if (7 == codeVal) // 007 – Internal processing Error has occurred
                                    {
                                        if (string.IsNullOrEmpty(errorMessageText))
                                        {
                                            errorMessageText = "007 – Internal processing Error has occurred";
                                        }

                                        keepTransmission = false;
                                    }
                                    break;
                                case 900:
                                    if (112 <= codeVal && codeVal <= 114) // 112 – 114
                                    {
                                        keepTransmission = false;
                                    }
                                    else if (codeVal.Equals(124) ||
                                        errorMessageCompText.Contains("consent for physician not supported") ||
                                        errorMessageCompText.Contains("exceeds max length of"))
                                    {
                                        // Under Code 900, description code 124 or either phrase
                                        // makes the error final. Because these checks sit inside
                                        // the loop, they apply only when at least one
                                        // DescriptionCode element is non-empty.
                                        keepTransmission = false;
                                    }
                                    break;
                                default:
                                    break;
                            }

                            if (!keepTransmission) { break; }
                        }
                    }
                }

                string descriptionCode = string.Empty;
                // Every non-empty DescriptionCode is gathered, comma-separated, for the summary,
                // including codes after the one that ended the first loop.
                foreach (var node in oXmlError.SelectNodes("Error.eRxService/DescriptionCode").OfType<XmlElement>().ToList())
                {
                    string code = XmlUtil.GetElementValue<string>(node);
                    if (!string.IsNullOrEmpty(code))
                    {
                        if (!string.IsNullOrEmpty(descriptionCode))
                            descriptionCode += ", ";

                        descriptionCode += code;
                    }
                }

                // For example, Code 900, description codes 113 and 124, and Description "X" give
                // "Code:900, Description code:113, 124, Description:X". With no codes at all, the
                // summary is the Description text alone.
                string errorMessageCode = string.Empty;
                if (!string.IsNullOrEmpty(errorCode))
                    errorMessageCode = string.Format("Code:{0}", errorCode);
                if (!string.IsNullOrEmpty(descriptionCode))
                {
                    if (!string.IsNullOrEmpty(errorMessageCode))
                        errorMessageCode += ", ";

                    errorMessageCode += string.Format("Description code:{0}", descriptionCode);
                }

                if (!string.IsNullOrEmpty(errorMessageCode))
                    errorMessageCode += ", Description:";

                errorMessageCode += errorMessageText;

                eMedHxOutbound.SendResponse = errorMessageCode;
                // A final error is recorded as Successful, so a retryable one stays unsuccessful.
                eMedHxOutbound.Successful = keepTransmission ? false : true;

                if (keepTransmission)
                    errorMessage = eMedHxOutbound.SendResponse;

                successful = eMedHxOutbound.Successful;

                ///<Summary>
                /// Update the patient as download completed with error.
                ///</Summary>
                eRxCorepointUtil.UpdateeRxBenefitsDownloadStatus(eMedHxOutbound, SystemGuid.eRxDownloadCompletedWithErrorStatusUid);
            }
            finally
            {
                oXmlError = null;
            }

            return successful;
        }

        /// <summary>
        /// Stores the parsed content and writes into SendResponse a summary in the same format as
        /// error replies, built from Code, the DescriptionCode values and Description. It returns
        /// false with an empty errorMessage on every path that returns, and it does not change the
        /// download status.
        /// </summary>
        protected virtual bool ProcessStatusResponse(ObjectContext objectContext, eRxMedicationHistoryOutbound eMedHxOutbound, string parsedContent, out string errorMessage)
        {
            bool successful = false;
            errorMessage = string.Empty;
            eMedHxOutbound.ResponseXML = parsedContent;

            XmlDocument oXmlStatus = new XmlDocument();
            try
            {
                oXmlStatus.LoadXml(parsedContent);

                // For example, Code "010" with no description codes and Description "Y" gives
                // "Code:010, Description:Y".
                string statusCode = XmlUtil.GetElementValue<string>(oXmlStatus.DocumentElement, "Code");

                string descriptionCode = string.Empty;
                foreach (var node in oXmlStatus.SelectNodes("Status.eRxService/DescriptionCode").OfType<XmlElement>().ToList())
                {
                    string code = XmlUtil.GetElementValue<string>(node);
                    if (!string.IsNullOrEmpty(code))
                    {
                        if (!string.IsNullOrEmpty(descriptionCode))
                            descriptionCode += ", ";

                        descriptionCode += code;
                    }
                }

                string statusMessageText = XmlUtil.GetElementValue<string>(oXmlStatus.DocumentElement, "Description");

                string statusCodeMessage = string.Empty;
                if (!string.IsNullOrEmpty(statusCode))
                    statusCodeMessage = string.Format("Code:{0}", statusCode);
                if (!string.IsNullOrEmpty(descriptionCode))
                {
                    if (!string.IsNullOrEmpty(statusCodeMessage))
                        statusCodeMessage += ", ";

                    statusCodeMessage += string.Format("Description code:{0}", descriptionCode);
                }

                if (!string.IsNullOrEmpty(statusCodeMessage))
                    statusCodeMessage += ", Description:";

                statusCodeMessage += statusMessageText;

                eMedHxOutbound.SendResponse = statusCodeMessage;
            }
            finally
            {
                oXmlStatus = null;
            }

            return successful;
        }

        /// <summary>
        /// Runs in a child context. The stored procedure is given the whole history XML first, and
        /// then pharmacy and provider matching run in that same child context. Attributes are
        /// written into the caller's document in place, so the caller's later OuterXml includes
        /// them.
        /// </summary>
        protected virtual void CreatePVDIdentification(ObjectContext objectContext, XmlDocument oXmlMedicationHistory)
        {
            using (ObjectContext newObjectContext = ObjectContextFactory.CreateChildContext(objectContext, "CreatePVDIdentification"))
            {
                newObjectContext.FetchEntityList("LoadeRxPVDIdentificationFromXML_V10_6", "@itemsXML", oXmlMedicationHistory.OuterXml);

                this.CreatePharmacyIdentification(newObjectContext, oXmlMedicationHistory);
                this.CreateProviderIdentification(newObjectContext, oXmlMedicationHistory);
            }
        }

        /// <summary>
        /// For each MasterPharmacy, its uid is written onto Pharmacy elements whose first NCPDPID
        /// equals its PharmacyID, and onto P2 sources with a D3 reference of that value. The same
        /// is done for NPI matches under HPI when an NPI exists. Later pharmacies in the list
        /// overwrite earlier ones, so the last match wins.
        /// </summary>
        protected virtual void CreatePharmacyIdentification(ObjectContext objectContext, XmlDocument oXmlMedicationHistory)
        {
            MasterPharmacyFactory factorySMART = new MasterPharmacyFactory(objectContext);
            MasterPharmacy oSMART = null;
            IList<MasterPharmacy> lstSMART = factorySMART.FindAllObjects();

            for (int i = 0; i < lstSMART.Count; i++)
            {
                oSMART = lstSMART[i];

                // The PharmacyID is placed inside double quotes in the XPath, and only the first
                // NCPDPID child is compared.
                string xPath = string.Format("medicationHistory/MedicationDispensed/Pharmacy[Identification[./NCPDPID[1] = \"{0}\"]]",
                                            oSMART.PharmacyID);
                
                IEnumerable<XmlElement> oxmlNodes;

                oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();
                
                foreach (XmlElement item in oxmlNodes)
                {
                    item.SetAttribute("MasterPharmacyUid", oSMART.MasterPharmacyUid.ToString());
                }

                // set the HistorySource
                xPath = string.Format("medicationHistory/MedicationDispensed/HistorySource/Source[./SourceQualifier[1]=\"P2\" and ./Reference/IDQualifier[1]=\"D3\" and ./Reference/IDValue[1]=\"{0}\"]",
                   oSMART.PharmacyID);

                oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();

                foreach (XmlElement item in oxmlNodes)
                {
                    item.SetAttribute("MasterPharmacyUid", oSMART.MasterPharmacyUid.ToString());
                }

                // NPI matching is skipped for pharmacies with a null or empty NPI.
                if (!oSMART.IsDBNullValue("NPI") && !string.IsNullOrEmpty(oSMART.NPI))
                {
                    xPath = string.Format("medicationHistory/MedicationDispensed/Pharmacy[Identification[./NPI[1] = \"{0}\"]]",
                                        oSMART.NPI);

                    oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();

                    foreach (XmlElement item in oxmlNodes)
                    {
                        item.SetAttribute("MasterPharmacyUid", oSMART.MasterPharmacyUid.ToString());
                    }

                    // set the HistorySource
                    xPath = string.Format("medicationHistory/MedicationDispensed/HistorySource/Source[./SourceQualifier[1]=\"P2\" and ./Reference/IDQualifier[1]=\"HPI\" and ./Reference/IDValue[1]=\"{0}\"]",
                       oSMART.NPI);

                    oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();

                    foreach (XmlElement item in oxmlNodes)
                    {
                        item.SetAttribute("MasterPharmacyUid", oSMART.MasterPharmacyUid.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Writes provider uids onto Prescriber elements and PC sources. NPI rows are matched under
        /// the HPI qualifier first, then DEA rows under the DH qualifier. A prescriber matched by
        /// both ends with the DEA row's ProviderUid. Rows without a ProviderUid are skipped.
        /// </summary>
        protected virtual void CreateProviderIdentification(ObjectContext objectContext, XmlDocument oXmlMedicationHistory)
        {
            ClaimFormatValueFactory factory = new ClaimFormatValueFactory(objectContext);
            DynamicQualifier qualifier = new DynamicQualifier();
            // Only claim-format values of the NPI type are loaded for the first pass.
            qualifier.AppendCondition("ClaimFormatValueTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.NPIClaimFormatValueTypeUid);
            FetchSpecification fs = new FetchSpecification(factory.EntityMap);
            fs.Qualifier = qualifier.Qualifer;

            IList<ClaimFormatValue> lstNPI = factory.Find(fs);

            ClaimFormatValue oNPI = null;
            string xPath;
            IEnumerable<XmlElement> oxmlNodes;
            for (int i = 0; i < lstNPI.Count; i++)
            {
                oNPI = lstNPI[i];

                if (!oNPI.IsDBNullValue("ProviderUid") &&
                    !oNPI.ProviderUid.Equals(Guid.Empty))
                {
                    xPath = string.Format("medicationHistory/MedicationDispensed/Prescriber[Identification[./NPI[1] = \"{0}\"]]",
                                          oNPI.Value);
                    oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();
                    foreach (XmlElement item in oxmlNodes)
                    {
                        item.SetAttribute("ProviderUid", oNPI.ProviderUid.ToString());
                    }


                    // set the HistorySource
                    xPath = string.Format("medicationHistory/MedicationDispensed/HistorySource/Source[./SourceQualifier[1]=\"PC\" and ./Reference/IDQualifier[1]=\"HPI\" and ./Reference/IDValue[1]=\"{0}\"]",
                      oNPI.Value);

                    oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();

                    foreach (XmlElement item in oxmlNodes)
                    {
                        item.SetAttribute("ProviderUid", oNPI.ProviderUid.ToString());
                    }
                }
            }

            qualifier = new DynamicQualifier();
            // The second pass loads only the DEA-type values.
            qualifier.AppendCondition("ClaimFormatValueTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.DEAClaimFormatValueTypeUid);
            fs = new FetchSpecification(factory.EntityMap);
            fs.Qualifier = qualifier.Qualifer;

            IList<ClaimFormatValue> lstDEA = factory.Find(fs);

            ClaimFormatValue oDEA = null;
            for (int i = 0; i < lstDEA.Count; i++)
            {
                oDEA = lstDEA[i];
                if (!oDEA.IsDBNullValue("ProviderUid") &&
                    !oDEA.ProviderUid.Equals(Guid.Empty))
                {
                    xPath = string.Format("medicationHistory/MedicationDispensed/Prescriber[Identification[./DEANumber[1] = \"{0}\"]]",
                                          oDEA.Value);
                    oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();
                    foreach (XmlElement item in oxmlNodes)
                    {
                        item.SetAttribute("ProviderUid", oDEA.ProviderUid.ToString());
                    }

                    // set the HistorySource
                    xPath = string.Format("medicationHistory/MedicationDispensed/HistorySource/Source[./SourceQualifier[1]=\"PC\" and ./Reference/IDQualifier[1]=\"DH\" and ./Reference/IDValue[1]=\"{0}\"]",
                      oDEA.Value);

                    oxmlNodes = oXmlMedicationHistory.SelectNodes(xPath).OfType<XmlElement>();

                    foreach (XmlElement item in oxmlNodes)
                    {
                        item.SetAttribute("ProviderUid", oDEA.ProviderUid.ToString());
                    }
                }

            }
        }

        /// <summary>
        /// Does nothing unless the transmission is flagged as an error. In that case the row is
        /// marked failed, its status uid is cleared, and LastError is copied into both
        /// ProcessStatus and SendResponse. For example, a retryable error summary set as LastError
        /// ends up in all three places.
        /// </summary>
        protected virtual void UpdateStatus(TransmissionData transmissionData, eRxMedicationHistoryOutbound eMedHxOutbound)
        {
            if (transmissionData == null || eMedHxOutbound == null || !transmissionData.IsError)
                return;

            eMedHxOutbound.Successful = false;
            eMedHxOutbound.SetProperty("eRxStatusUid", null); // reinstate the status for processing.

            eMedHxOutbound.ProcessStatus = transmissionData.LastError;
            eMedHxOutbound.SendResponse = eMedHxOutbound.ProcessStatus;
        }
        #endregion
    }
}
