/*
 * Handles incoming medication history traffic. Process finds the stored history message linked to
 * a transmission data row, marks it Processed, and routes by the row's Description to one of three
 * handlers. A Status Update whose DataContent is Conversion Successful stores the parsed NCPDP
 * request. An RHXRES Response stores the decoded request or response and, for responses, builds an
 * RXHRES message and passes it on through UpdateeRxWSInbound. An Error Report or any other Status
 * Update records the error and passes on an EDIFACT error text. RequestType classifies an EDIFACT
 * interchange by its request name, RequestInfo and ResponseNCPDP read the original request XML to
 * shape the outgoing text, and generateErrorEDIFACT builds the error reply. Any failure in Process
 * is rethrown wrapped with the class name.
 */
using System;
using cyviRix.FrameworkBO.Util;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Xml;
using Framework.Activation;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.eRx;
using System.Linq;
using cyviRix.Framework.eRxWS.Interface;
#region Checkin MyEvaluation
///  The eRxWSeMedHxDownloadProcessor class inherit 
///  from the eRxWSDownloadProcessor class. 
/// 
///  This class processes the eMedHx messages that comes from the carriers.
#endregion
namespace cyviRix.Framework.eRxWS
{
    public class eRxWSeMedHxDownloadProcessor : eRxWSDownloadProcessor<eRxWSeMedHxDownloadProcessor>
    {
        #region Constructor
        public eRxWSeMedHxDownloadProcessor()
        {
        }
        #endregion

        #region Protected Methods
        protected override void Process(IDBContext dbContext, Guid transmissionDataUid, ILog logger)
        {
            string className = this.GetType().ToString();
            eRxWSlanleRiationHistoryMessage eMedHxOutbound = null;
            TransmissionData transmissionData = null;
            try {
                using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString())) {
                    #region Setup
                    // Fetches the history message linked to this transmission data through a named
                    // query whose arguments alternate names and values.
                    eMedHxOutbound = objectContext.FetchObjectGraph<eRxWSlanleRiationHistoryMessage>("LoadeRxWSOutboundByTransmissionDataUid", new Object[] 
                        { 
                            "@TransmissionDataUid", transmissionDataUid.ToString(),
                            "@TableName", "eRxWSlanleRiationHistoryMessage"
                        });

                    // No linked message ends the call without logging and without touching the
                    // transmission data.
                    if (eMedHxOutbound == null) {
                        // no match found
                        return;
                    }

                    
                    transmissionData = GetTransmissionData(objectContext, transmissionDataUid);
                    if (transmissionData == null) {
                        Logging.LogError(logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
                        return;
                    }
                    // An empty Description cannot be routed, so the row is left without the
                    // processed flag.
                    if (string.IsNullOrEmpty(transmissionData.Description)) {
                        return;
                    }

                    #endregion

                    // These are set before routing so that the SaveChanges calls in the handlers
                    // write them along with each handler's own changes.
                    eMedHxOutbound.Processed = (short)StageStatus.Processed;
                    eMedHxOutbound.LastProcessAttempt = DateTime.UtcNow;

                    #region Check TransmissionControlXML
                    // Order matters: the Conversion Successful case must be tested first because
                    // any other Status Update falls through to the error report branch. For
                    // example, Description "Status Update" with DataContent "Pending" goes to
                    // ProcessErrorReport.
                    if (transmissionData.Description == "Status Update" && !string.IsNullOrEmpty(transmissionData.DataContent) && transmissionData.DataContent == "Conversion Successful") {
                        //if DataContent is "Conversion Successful" then update parsed NCPDP content
                        ProcessUpdateParsedContent(dbContext, transmissionData, eMedHxOutbound, logger);
                    }
                    else if (transmissionData.Description == "RHXRES Response") { 
                        ProcessResponse(dbContext, transmissionData, eMedHxOutbound, logger); 
                    } 
                    else if (transmissionData.Description == "Error Report" || transmissionData.Description == "Status Update") { 
                        ProcessErrorReport(dbContext, transmissionData, eMedHxOutbound, logger);
                    }
                    else {
                        // Unrecognised descriptions are only flagged as processed.
                        transmissionData.MessageProcessed = true;
                    }
                    #endregion
                }
            } catch (Exception exp) {
                // Any failure, including an unknown request type thrown from ProcessResponse, is
                // rethrown wrapped with the class name.
                throw new Exception(string.Format("Error occurs in {0}.", className), exp);
            } finally {
                eMedHxOutbound = null;
                transmissionData = null;
            }
        }

        /// <summary>
        /// Stores the base64-decoded text of the raw message's /Response/ParsedContent element as
        /// the NCPDP request, then flags the transmission data as processed.
        /// </summary>
        protected void ProcessUpdateParsedContent(IDBContext dbContext, TransmissionData transmissionData, eRxWSlanleRiationHistoryMessage eMedHxOutbound, ILog logger)
        {
            string transmissionDataMessage = transmissionData.RawMessage;
            // An empty raw message returns before MessageProcessed is set, leaving the row
            // unflagged.
            if (string.IsNullOrEmpty(transmissionDataMessage)) { 
                return;
            }
            XmlDocument xmlDoc = new XmlDocument();
            try {
                xmlDoc.LoadXml(transmissionDataMessage);

                XmlElement xmlElemParsedContent = (XmlElement)xmlDoc.SelectSingleNode("/Response/ParsedContent");
                // Without a ParsedContent element nothing is stored, but the row is still marked
                // processed below.
                if (xmlElemParsedContent != null)
                {
                    string parsedContent = Utils.FromBase64(xmlElemParsedContent.InnerText);
                    // Empty decoded text is stored as null rather than as an empty string.
                    if (!string.IsNullOrEmpty(parsedContent))
                        eMedHxOutbound.RequestNCPDP = parsedContent;
                    else
                        eMedHxOutbound.RequestNCPDP = null;

                    eMedHxOutbound.Context.SaveChanges();
                }
            }
            catch (XmlException)
            {
                // Raw text that is not XML is stored unchanged as the NCPDP request.
                if (!string.IsNullOrEmpty(transmissionDataMessage)) {
                    eMedHxOutbound.RequestNCPDP = transmissionDataMessage;
                }
                else {
                    eMedHxOutbound.RequestNCPDP = null;
                }
                eMedHxOutbound.Context.SaveChanges();
            }
            catch (Exception exp) { throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, exp.Message == null ? "NONE" : exp.Message), exp); }

            // Reached after either the XML path or the plain-text path; the flag is saved through
            // the message's context.
            transmissionData.MessageProcessed = true;
            eMedHxOutbound.Context.SaveChanges();
            return;
        }

        /// <summary>
        /// Handles an RHXRES Response: the base64 DataContent holds the EDIFACT text, and
        /// RequestType decides whether it is the history request or a response.
        /// </summary>
        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxWSlanleRiationHistoryMessage eMedHxOutbound, ILog logger)
        {
            string transmissionDataMessage = transmissionData.RawMessage;
            // RawMessage is only checked for presence here; the content actually used comes from
            // DataContent.
            if (string.IsNullOrEmpty(transmissionDataMessage)) { 
                return;
            }
            Guid eRxWSMessageTypeUid = Guid.Empty;
            string requestType = string.Empty;
            
            string requestNCPDP = Utils.FromBase64(transmissionData.DataContent);
            // Text that is not a UNA interchange, or that has an unmapped request name, throws
            // here, and Process rewraps the exception.
            if(!RequestType(requestNCPDP, out requestType, out eRxWSMessageTypeUid)) {
                throw new NotImplementedException(string.Format("Request type='{0}'", requestType));
            }

            bool saveRequest = false;
            // An RXHREQ is the history request and goes into RequestNCPDP; every other recognised
            // type is treated as a response and forwarded afterwards.
            if (eRxWSMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_request)) {
                if (!string.IsNullOrEmpty(requestNCPDP)) {
                    eMedHxOutbound.RequestNCPDP = requestNCPDP;
                }
                else {
                    eMedHxOutbound.RequestNCPDP = null;
                }
            }
            else {
                if (!string.IsNullOrEmpty(requestNCPDP)) {
                    saveRequest = true;
                    eMedHxOutbound.ResponseNCPDP = requestNCPDP;
                }
                else {
                    eMedHxOutbound.ResponseNCPDP = null;
                }
            }

            // Saves the stored text together with the Processed stage set in Process before
            // forwarding starts.
            if (eMedHxOutbound.Context.HasChanges) {
                eMedHxOutbound.Context.SaveChanges();
            }

            if (saveRequest) {
                #region Format request as RXHRES
                // ResponseNCPDP returns the converted RXHRES text, or falls back to the stored
                // response text when no conversion applies.
                string xRxHRESmessage = ResponseNCPDP(dbContext, eRxWSMessageTypeUid, eMedHxOutbound, logger);
                #endregion
                Framework.eRxWS.Utils.UpdateeRxWSInbound(dbContext, this.GetType().ToString(), eMedHxOutbound, xRxHRESmessage, logger);
            }

            transmissionData.MessageProcessed = true;
            return;
        }

        /// <summary>
        /// Handles an Error Report or a non-success Status Update: the decoded DataContent is kept
        /// as ProcessStatus and forwarded as an EDIFACT error.
        /// </summary>
        protected void ProcessErrorReport(IDBContext dbContext, TransmissionData transmissionData, eRxWSlanleRiationHistoryMessage eMedHxOutbound, ILog logger)
        {
            string transmissionDataMessage = Utils.FromBase64(transmissionData.DataContent);
            // Empty decoded DataContent forwards nothing but still marks the row as processed.
            if (!string.IsNullOrEmpty(transmissionDataMessage)) {
                eMedHxOutbound.ProcessStatus = transmissionDataMessage;
                string errorMessage = eMedHxOutbound.ProcessStatus;
                // Text that does not start with the EDIFACT UNA service string advice is wrapped
                // into a generated EDIFACT error response with code -1; text that already starts
                // with UNA is forwarded as is.
                if (!errorMessage.StartsWith("UNA"))
                {
                    int errorCode = -1;
                    errorMessage = generateErrorEDIFACT(dbContext, eMedHxOutbound, errorCode, errorMessage, logger);
                }
                eMedHxOutbound.ResponseNCPDP = errorMessage;

                eMedHxOutbound.Context.SaveChanges();

                Framework.eRxWS.Utils.UpdateeRxWSInbound(dbContext, this.GetType().ToString(), eMedHxOutbound, errorMessage, logger);
            }

            transmissionData.MessageProcessed = true;
            return;
        }

        /// <summary>
        /// Parses only text that starts with UNA; it reads the request name from the parser's XML,
        /// upper-cases it and maps it to a message type uid. For example, a request named "rxhres"
        /// becomes RXHRES and maps to the history response type, so the method returns true. A name
        /// outside the five cases keeps Guid.Empty and returns false, while requestType still holds
        /// the name for the caller's error text.
        /// </summary>
        protected bool RequestType(string request, out string requestType, out Guid eRxWSMessageTypeUid) {
            requestType = string.Empty;
            eRxWSMessageTypeUid = Guid.Empty;
            if (!string.IsNullOrEmpty(request) && request.StartsWith("UNA")) {
                ncpdpParser ednfactMessage = null;
                ProcessInbound eDINCPDPRequestProcessing = null;
                try {
                    ednfactMessage = new ncpdpParser(request);
                    eDINCPDPRequestProcessing = new ProcessInbound(ednfactMessage.getMessageAsXML());
                    requestType = eDINCPDPRequestProcessing.getRequestType().ToUpper();
                    switch (requestType) {
                        case ("ERROR"):
                            eRxWSMessageTypeUid = SystemGuid.eRxMessageType_error_script;
                            break;
                        case ("STATUS"):
                            eRxWSMessageTypeUid = SystemGuid.eRxMessageType_status;
                            break;
                        case ("VERIFY"):
                            eRxWSMessageTypeUid = SystemGuid.eRxMessageType_verify;
                            break;
                        case ("RXHREQ"):
                            eRxWSMessageTypeUid = SystemGuid.eRxMessageType_rx_history_request;
                            break;
                        case ("RXHRES"):
                            eRxWSMessageTypeUid = SystemGuid.eRxMessageType_rx_history_response;
                            break;
                    }
                } finally {
                    eDINCPDPRequestProcessing = null;
                    ednfactMessage = null;
                }
            }
            return !eRxWSMessageTypeUid.Equals(Guid.Empty);
        }

        /// <summary>
        /// Reads the original request XML for the request type, sender id and order number, then
        /// records audit details, but only for a stored history response.
        /// </summary>
        protected void RequestInfo(IDBContext dbContext, Guid eRxWSMessageTypeUid, eRxWSlanleRiationHistoryMessage eMedHxOutbound, out string requestType, out string senderID, out string senderIDCode, out string orderNumber, ILog logger) {
            // Outputs start empty so that callers get empty strings when the request element is
            // missing.
            requestType = string.Empty;
            senderID = string.Empty;
            senderIDCode = string.Empty;
            orderNumber = string.Empty;
            IeRxProcessor eRxProcessor;
            XmlDocument dom;
            try {
                dom = new XmlDocument();
                dom.LoadXml(eMedHxOutbound.RequestXML);
                XmlElement messageElement = (XmlElement)dom.SelectSingleNode("Results/eRxMedicationHistoryOutbound");
                if (messageElement == null) {
                    return;
                }

                requestType = messageElement.GetAttribute("RequestType");

                // The SPI attribute wins; the Provider element's HPI is used only when SPI is
                // empty, and senderIDCode names whichever attribute supplied the id.
                senderID = messageElement.GetAttribute("SPI");
                if (!string.IsNullOrEmpty(senderID)) {
                    senderIDCode = "SPI";
                } else {
                    XmlElement providerElement = (XmlElement)messageElement.SelectSingleNode("Provider");
                    senderID = providerElement.GetAttribute("HPI");
                    if (!string.IsNullOrEmpty(senderID)) {
                        senderIDCode = "HPI";
                    }
                }

                orderNumber = messageElement.GetAttribute("OrderNumber");

                // Audit work runs only for an rx history response with a stored ResponseNCPDP;
                // other types return once the request fields are set.
                if (eMedHxOutbound.IsDBNullValue("ResponseNCPDP") || !eRxWSMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_response)) {
                    return;
                }

                #region Process successful response
                try {
                    // The eRx processor is created by type name at run time and used to turn the
                    // NCPDP response into XML with segment nodes.
                    eRxProcessor = TypeResolver.CreateInstance<IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");
                    dom = eRxProcessor.MessageToXML(dbContext, eMedHxOutbound.ResponseNCPDP, true);
                    messageElement = (XmlElement)dom.SelectSingleNode("root/RES");
                    if (messageElement == null) {
                        return;
                    }

                    string responseCode = eRxProcessor.extractRequestNodeValueFromElement(dbContext, messageElement, "RES-010-01");
                    string errorCode = eRxProcessor.extractRequestNodeValueFromElement(dbContext, messageElement, "RES-020-01");
                    // Only an accepted response (RES-010-01 "A") carrying code AQ in RES-020-01 is
                    // audited; any other response returns without writing anything.
                    if (responseCode.Equals("A") && !string.IsNullOrEmpty(errorCode) && errorCode.Equals("AQ")) {
                        // need to add Associated <MF>

                        // Drug
                        messageElement = (XmlElement)dom.SelectSingleNode("root/COO");
                        if (messageElement == null) {
                            return;
                        }

                        // Patient
                        string patientID = eRxProcessor.extractRequestNodeValueFromElement(dbContext, (XmlElement)dom.SelectSingleNode("root/UIB"), "UIB-030-01");

                        // The whole COO segment is kept as XML text for the audit record.
                        string associatedMf = messageElement.OuterXml;

                        DateTime? dateLastFilled = null;
                        //MetaDocuments for this patient
                        var metaDocumentDrugs = dom.SelectNodes("root/DRU/DRU-040[DRU-040-01='LD']");
                        // Only DRU-040 entries qualified LD count; when there are none,
                        // dateLastFilled stays null.
                        if (metaDocumentDrugs != null && metaDocumentDrugs.OfType<XmlElement>().Count() > 0)
                        {
                            //Sort metadocs for this patient on date
                            XmlElement dru = metaDocumentDrugs.OfType<XmlElement>().OrderBy(s => _format.formatDateWithPunctuation(eRxProcessor.extractRequestNodeValue(dbContext, s, "DRU-040-02"))).FirstOrDefault();
                            // The entries were ordered by their formatted DRU-040-02 text and the
                            // first one kept; that same text is parsed as the date.
                            if (dru != null)
                            {
                                dateLastFilled = DateTime.Parse(_format.formatDateWithPunctuation(eRxProcessor.extractRequestNodeValue(dbContext, dru, "DRU-040-02")));
                            }
                        }
                        VieweRxWSlanleRiationHistoryMessageToSend eRXWSlanleRiationHistoryMessageToSend = Utils.GetVieweRxWSlanleRiationHistoryMessageToSend(eMedHxOutbound.Context, eMedHxOutbound.eRxWSlanleRiationHistoryMessageUid);

                        IeRxWSInterfaceDetails eRxWSInterfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(eRXWSlanleRiationHistoryMessageToSend.InterfaceDetailsAQN, cyviRix.Framework.eRxWS.Interface.UrlType.MessagingService, eRXWSlanleRiationHistoryMessageToSend.TranslatorAQN, eRXWSlanleRiationHistoryMessageToSend.InterfaceDetails);
                        // The prescriber uid is resolved from the message XML through interface
                        // details built from the message's send view.
                        Guid eRxWSPrescriberUid = Utils.GeteRxWSPrescriberUid(dbContext, eRxWSInterfaceDetails, eMedHxOutbound.eRxWSClinicCenterUid, eMedHxOutbound.MessageXML, _format);
                        Utils.UpdateeRxWSlanleRiationHistoryMessageAudit(dbContext, eMedHxOutbound.eRxWSlanleRiationHistoryMessageUid, eMedHxOutbound.eRxWSClinicCenterUid, eRxWSPrescriberUid, patientID, dateLastFilled, associatedMf);
                    }
                } catch (Exception exp) {
                    // Errors in the audit part are only logged, so the RXHRES conversion in
                    // ResponseNCPDP still goes ahead.
                    Logging.LogError(logger, string.Format("Error occurs in {0}.", this.GetType().ToString()), exp);
                }
                #endregion
            } finally {
                dom = null;
                eRxProcessor = null;
            }
        }

        /// <summary>
        /// Builds the text forwarded for a response: an error or status reply may be converted to
        /// RXHRES, a FIL request gets an RXHRES fill message, and otherwise the stored response is
        /// returned as is.
        /// </summary>
        protected string ResponseNCPDP(IDBContext dbContext, Guid eRxWSMessageTypeUid, eRxWSlanleRiationHistoryMessage eMedHxOutbound, ILog logger) {
            string requestType;
            string senderID;
            string senderIDCode;
            string orderNumber;
            RequestInfo(dbContext, eRxWSMessageTypeUid, eMedHxOutbound, out requestType, out senderID, out senderIDCode, out orderNumber, logger);
            
            string xRxHRESmessage = string.Empty;
            IeRxProcessor eRxProcessor = TypeResolver.CreateInstance<IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");
            XmlDocument dom;
            try {
                if(eRxWSMessageTypeUid.Equals(SystemGuid.eRxMessageType_error_script) || eRxWSMessageTypeUid.Equals(SystemGuid.eRxMessageType_status)) {
                    dom = eRxProcessor.MessageToXML(dbContext, eMedHxOutbound.ResponseNCPDP, true);
                    string uib030_01 = eRxProcessor.extractRequestNodeValue(dbContext, dom, "UIB-030-01");
                    string uih030_01 = eRxProcessor.extractRequestNodeValue(dbContext, dom, "UIH-030-01");
                    
                    // Conversion applies when UIH-030-01 is empty, equals UIB-030-01, or differs
                    // from the request's order number. For example, UIH "X", UIB "Y" and order
                    // number "X" skip the conversion.
                    if (string.IsNullOrEmpty(uih030_01) || uih030_01.Equals(uib030_01) || !orderNumber.Equals(uih030_01)) {
                        xRxHRESmessage = eRxProcessor.TranformRXHRES(dbContext, orderNumber, eMedHxOutbound.ResponseNCPDP);
                        if (!string.IsNullOrEmpty(xRxHRESmessage)) {
                            // Returning inside try still runs the finally block; an empty
                            // conversion result falls through to the FIL check.
                            return xRxHRESmessage;
                        }
                    }
                }

                // requestType is empty when RequestInfo found no request element, so the FIL
                // branch is skipped.
                if (requestType.Equals("FIL")) {
                    xRxHRESmessage = eRxProcessor.GenerateRXHRES_FillData(dbContext, senderID, senderIDCode, eMedHxOutbound.ResponseNCPDP);
                }
            } finally {
                eRxProcessor = null;
                dom = null;
            }

            // Fallback: forward the stored response unchanged.
            if(string.IsNullOrEmpty(xRxHRESmessage))
            {
                xRxHRESmessage = eMedHxOutbound.ResponseNCPDP;
            }

            return xRxHRESmessage;
        }

        /// <summary>
        /// Builds an EDIFACT error reply using the sender, control id, protocol and origin date
        /// taken from the message XML through the send view; errorDescription is XML-unescaped
        /// first.
        /// </summary>
        protected string generateErrorEDIFACT(IDBContext dbContext, eRxWSlanleRiationHistoryMessage eMedHxOutbound, int errorCode, string errorDescription, ILog logger) {
            string errorMessage = string.Empty;

            VieweRxWSlanleRiationHistoryMessageToSend eRXWSlanleRiationHistoryMessageToSend = Utils.GetVieweRxWSlanleRiationHistoryMessageToSend(eMedHxOutbound.Context, eMedHxOutbound.eRxWSlanleRiationHistoryMessageUid);
            IeRxWSInterfaceDetails eRxWSInterfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(eRXWSlanleRiationHistoryMessageToSend.InterfaceDetailsAQN, cyviRix.Framework.eRxWS.Interface.UrlType.MessagingService, eRXWSlanleRiationHistoryMessageToSend.TranslatorAQN, eRXWSlanleRiationHistoryMessageToSend.InterfaceDetails);

            string senderID;
            string senderIDCode;
            string messageControlID; 
            string sourceProtocol;
            string originateDate;

            Utils.MessageInfo(eRXWSlanleRiationHistoryMessageToSend.MessageXML, eRxWSInterfaceDetails, _format, 
                out senderID, out senderIDCode, out messageControlID, out sourceProtocol, out originateDate);

            XmlDocument dom = new XmlDocument();
            return Utils.GenerateErrorResponse(dbContext, errorMessage, senderID, sourceProtocol, originateDate, 
                senderIDCode, messageControlID, errorCode, _format.UnescapeXML(errorDescription), false);
        }
        #endregion
    }
}
