/*
 * Turns inbound script sync messages into XML and builds error replies for them. Input arrives
 * either as an XML envelope with a base64 EDIFACT payload in an EDIFACTMessage element, or as raw
 * EDIFACT text. GenerateErrorResponse and MessageToXML share one unwrap step: they try to load the
 * input as XML, read MessageID, and decode EDIFACTMessage; an XmlException instead sends the whole
 * input to ncpdpParser as ASCII text. Error replies come from the inherited _NCPDPGen and can be
 * wrapped with WrapNCPDPMessage. The two ReorderPharmacyID overloads form a pair: the first
 * returns the original PVD segment, and the second takes that segment back together with a
 * relates-to message ID.
 */
using System;
using System.Xml;
using System.Data;
using System.Text;

using cyviRix.Framework.Interfaces;
using ApplicationServer.Interfaces;
using cyviRix.Framework.eRx.SureScripts;


namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// Framework expuses this class to the listeners to handle all workflows for the Inbound Script Sync messages.
    /// </summary>
    public class InboundScriptSyncTask : SureScriptsProcessor, IeRxProcessor, IDisposable
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public InboundScriptSyncTask()
        {
        }

        /// <summary>
        /// Generates an Inbound Script Sync Error Response from the given information.
        /// </summary>
        /// <param name="messageXML"></param>
        /// <param name="statusCode"></param>
        /// <param name="rejectCode"></param>
        /// <param name="description"></param>
        /// <returns>ncpdp xml message.</returns>
        public string GenerateErrorResponse(IDBContext dbContext, string messageXML, string statusCode, string rejectCode, string description)
        {
            string sResponseXml = string.Empty;
            string errorMessageID = string.Empty;

            // Taken from the incoming envelope and later passed as the relatesToMessageID of the
            // error reply; it stays empty when the input is raw EDIFACT.
            string requestMessageID = string.Empty;

            // Stays null when the input is valid XML but has no EDIFACTMessage element; the check
            // after the try block turns that case into an exception.
            byte[] messageBytes = null;

            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                // Raw EDIFACT text is not XML, so LoadXml throws XmlException here and control
                // moves to the catch branch that treats the input as the message itself.
                xmlDoc.LoadXml(messageXML);

                //bind the eRx namespace to a prefix so we can use it in XPath queries.
                XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                xmlnsManager.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);

                XmlElement messageIDNode = (XmlElement)xmlDoc.SelectSingleNode("//" + NAMESPACE_PREFIX + ":MessageID", xmlnsManager);
                // If the envelope has no MessageID element, messageIDNode is null and this line
                // throws NullReferenceException. That exception leaves the method, because only
                // XmlException is caught.
                requestMessageID = messageIDNode.InnerText.Trim();

                cyviRix.FrameworkBO.Util.formatting format = new FrameworkBO.Util.formatting();
                // The reply gets its own identifier, built from a fresh GUID string passed through
                // stripDashesFromUID.
                errorMessageID = format.stripDashesFromUID(Guid.NewGuid().ToString());

                XmlElement messageNode = (XmlElement)xmlDoc.SelectSingleNode("//" + NAMESPACE_PREFIX + ":EDIFACTMessage", xmlnsManager);
                if (messageNode != null)
                {
                    char[] messageChars = messageNode.InnerText.ToCharArray();
                    // Text that is not valid base64 throws FormatException here, and that
                    // exception is not caught by this method.
                    messageBytes = Convert.FromBase64CharArray(messageChars, 0, messageChars.Length);
                }
            }
            catch (XmlException)
            {
                //NCPDP EDIFACT Message
                messageBytes = Encoding.ASCII.GetBytes(messageXML);
            }
            finally
            {
                xmlDoc = null;
            }

            // Reached only on the XML path without an EDIFACTMessage element, since the catch
            // branch always sets the bytes.
            if (messageBytes == null)
                throw new ApplicationException("Invalid EDIFACT Message");

            // The payload bytes are read as ASCII before parsing, so any non-ASCII byte becomes
            // '?'.
            ncpdpParser _ncpdpParser = new ncpdpParser(Encoding.ASCII.GetString(messageBytes));
            XmlDocument messageAsXML = _ncpdpParser.getMessageAsXML();

            string senderID = string.Empty;
            string receiverID = string.Empty;
            string senderIDCode = string.Empty;
            string receiverIDCode = string.Empty;

            // Fills the receiver and sender identifiers from the parsed message; both start empty
            // in case the helpers find nothing.
            ReceiverInfo(messageAsXML, ref receiverID, ref receiverIDCode);
            SenderInfo(messageAsXML, ref senderID, ref senderIDCode);

            // The incoming receiver values go into the sender parameters and the incoming sender
            // values go into the receiver parameters. The error therefore travels back from the
            // original receiver to the original sender, and wrapMessage is true so the reply comes
            // back as an envelope.
            sResponseXml = GenerateErrorResponse_NCPDP(dbContext, errorMessageID, requestMessageID, receiverID, receiverIDCode, senderID, senderIDCode, statusCode, rejectCode, description, true);

            return sResponseXml;
        }



        /// <summary>
        /// Processes an Inbound Script Sync Response from the given information.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public int ProcessResponse(IDBContext dbContext, string response, out int descriptionCode, out string description)
        {
            int sErrorCode = -1;
            descriptionCode = 0;
            description = string.Empty;

            XmlDocument submitSurescriptsResult = ResponseToXML(dbContext, response);
            // The elements are searched anywhere in the parsed response with //. A missing Code,
            // DescriptionCode or Description element throws NullReferenceException. Non-numeric
            // codes become 0 through ToInt32, so the initial -1 is never returned once parsing
            // succeeds.
            sErrorCode = ToInt32(submitSurescriptsResult.SelectSingleNode("//Code").InnerText.Trim());
            descriptionCode = ToInt32(submitSurescriptsResult.SelectSingleNode("//DescriptionCode").InnerText.Trim());
            description = submitSurescriptsResult.SelectSingleNode("//Description").InnerText.Trim();

            return sErrorCode;
        }

        /// <summary>
        /// Receives an Inbound Script Sync Message (NCPDP EDIFACT) and returns the parsed result in XML Document format.
        /// </summary>
        /// <param name="messageXML"></param>
        /// <returns></returns>
        public XmlDocument MessageToXML(IDBContext dbContext, string messageXML, bool suppressSEGSegment)
        {
            string messageID = string.Empty;
            string relatesToMessageID = string.Empty;

            byte[] messageBytes = null;

            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                // Uses the same unwrap sequence as GenerateErrorResponse: XML envelope with a
                // base64 EDIFACTMessage, or raw EDIFACT text when LoadXml throws XmlException.
                xmlDoc.LoadXml(messageXML);

                //bind the eRx namespace to a prefix so we can use it in XPath queries.
                XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                xmlnsManager.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);

                XmlElement messageIDNode = (XmlElement)xmlDoc.SelectSingleNode("//" + NAMESPACE_PREFIX + ":MessageID", xmlnsManager);
                relatesToMessageID = messageIDNode.InnerText.Trim();

                cyviRix.FrameworkBO.Util.formatting format = new FrameworkBO.Util.formatting();
                messageID = format.stripDashesFromUID(System.Guid.NewGuid().ToString());

                XmlElement messageNode = (XmlElement)xmlDoc.SelectSingleNode("//" + NAMESPACE_PREFIX + ":EDIFACTMessage", xmlnsManager);
                if (messageNode != null)
                {
                    char[] messageChars = messageNode.InnerText.ToCharArray();
                    // Invalid base64 throws FormatException, and it is not caught here.
                    messageBytes = Convert.FromBase64CharArray(messageChars, 0, messageChars.Length);
                }
            }
            catch (XmlException)
            {
                //NCPDP EDIFACT Message
                messageBytes = Encoding.ASCII.GetBytes(messageXML);
            }
            finally
            {
                xmlDoc = null;
            }

            // Thrown only when the input parsed as XML but had no EDIFACTMessage element.
            if (messageBytes == null)
                throw new ApplicationException("Invalid EDIFACT Message");

            ncpdpParser _ncpdpParser = new ncpdpParser(Encoding.ASCII.GetString(messageBytes));
            XmlDocument messageAsXML = null;

            // When suppressSEGSegment is true, the parser's overload with an out parameter fills
            // messageAsXML; otherwise the plain overload returns the document directly.
            if (suppressSEGSegment)
                _ncpdpParser.getMessageAsXML(suppressSEGSegment, out messageAsXML);
            else
                messageAsXML = _ncpdpParser.getMessageAsXML();

            return messageAsXML;
        }


        /// <summary>
        /// dbContext is ignored, and parsing is handed to the inherited single-argument
        /// ResponseToXML.
        /// </summary>
        public XmlDocument ResponseToXML(IDBContext dbContext, string response)
        {
            return ResponseToXML(response);
        }

        /// <summary>
        /// Generates an Inbound Script Sync Error Response (NCPDP) from the given information given a dbContext.
        /// </summary>
        /// <param name="messageID"></param>
        /// <param name="relatesToMessageID"></param>
        /// <param name="senderID"></param>
        /// <param name="senderIDCode"></param>
        /// <param name="receiverID"></param>
        /// <param name="receiverIDCode"></param>
        /// <param name="statusCode"></param>
        /// <param name="rejectCode"></param>
        /// <param name="description"></param>
        /// <returns>NCPDP</returns>
        public string GenerateErrorResponse_NCPDP(IDBContext dbContext, string messageID, string relatesToMessageID, string senderID, string senderIDCode, string receiverID, string receiverIDCode, string statusCode, string rejectCode, string description, bool wrapMessage)
        {
            // _NCPDPGen builds the NCPDP error text. If wrapMessage is false, that text is
            // returned unchanged.
            string messageXML = _NCPDPGen.createErrorMessage(messageID, relatesToMessageID, senderID, senderIDCode, receiverID, receiverIDCode, statusCode, rejectCode, description);
            if (wrapMessage)
            {
                string sResponseMessageMsgBody = string.Empty;
                // WrapNCPDPMessage returns an XmlDocument whose OuterXml replaces the bare
                // message; the body it writes through the ref argument is discarded.
                messageXML = WrapNCPDPMessage(messageXML, ref sResponseMessageMsgBody).OuterXml;
            }

            return messageXML;
        }

        /// <summary>
        /// Search for a value in the messageDocument (not the namespace manager version of this)
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="messageDocument"></param>
        /// <param name="sNodeName"></param>
        /// <returns></returns>
        public string extractRequestNodeValue(IDBContext dbContext, XmlDocument messageDocument, string sNodeName)
        {
            // The path is built from the node name itself. For "ABC-010-01", section is the text
            // before the first dash ("ABC"), and section2 runs up to the first dash at or after
            // index 4 ("ABC-010"). That gives the path "root/ABC/ABC-010/ABC-010-01". A name
            // without such dashes makes Substring or IndexOf throw ArgumentOutOfRangeException.
            string section = sNodeName.Substring(0, sNodeName.IndexOf("-"));
            string section2 = sNodeName.Substring(0, sNodeName.IndexOf("-", 4));

            string searchPath = "root/" + section + "/" + section2 + "/" + sNodeName;

            string foundValue = string.Empty;

            // The path is relative to the document, so the document element must be named root.
            // When no node matches, the method returns an empty string rather than null.
            XmlElement childElement = (XmlElement)messageDocument.SelectSingleNode(searchPath);
            if (childElement != null)
                foundValue = childElement.InnerText.Trim();

            return foundValue;
        }


        /// <summary>
        /// This form provides for readability in the code.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="oXmlElement"></param>
        /// <param name="sNodeName"></param>
        /// <returns></returns>
        public string extractRequestNodeValueFromElement(IDBContext dbContext, XmlElement oXmlElement, string sNodeName)
        {
            // Only the second level is prefixed here. For "ABC-010-01" the search path becomes
            // "ABC-010/ABC-010-01", so oXmlElement should be the element that directly contains
            // that group.
            string section = sNodeName.Substring(0, sNodeName.IndexOf("-", 4));
            string searchPath = section + "/" + sNodeName;

            return extractRequestNodeValue(dbContext, oXmlElement, searchPath);
        }

        /// <summary>
        /// Evaluates the XPath relative to the given element and returns the trimmed inner text, or
        /// an empty string when nothing matches.
        /// </summary>
        public string extractRequestNodeValue(IDBContext dbContext, XmlElement oXmlElement, string sNodeName)
        {
            string foundValue = string.Empty;

            XmlElement childElement = (XmlElement)oXmlElement.SelectSingleNode(sNodeName);
            if (childElement != null)
                foundValue = childElement.InnerText.Trim();

            return foundValue;
        }

        public string GenerateRXHRES_FillData(IDBContext dbContext, string receiverID, string receiverIDCode, string responseNCPDP)
        {
            // When the generator returns null or empty, the unchanged input message is returned
            // instead.
            string _responseNCPDP = _NCPDPGen.GenerateRXHRES_FillData(receiverID, receiverIDCode, responseNCPDP);
            if (string.IsNullOrEmpty(_responseNCPDP))
                _responseNCPDP = responseNCPDP;

            return _responseNCPDP;
        }

        public string TranformRXHRES(IDBContext dbContext, string relatesToMessageID, string responseNCPDP)
        {
            // dbContext is not used; the transformation is handed entirely to _NCPDPGen.
            return _NCPDPGen.TranformRXHRES(relatesToMessageID, responseNCPDP);
        }

        #region ##### De / Prepare Non-Participant Provider (Pharmacy) PVD Segment. #####

        /// <summary>
        /// Reorders the pharmacy ID in the EDIFACT message of the request and returns the original PVD segment.
        /// </summary>
        /// <param name="requestXML"></param>
        /// <returns></returns>
        public bool ReorderPharmacyID(IDBContext dbContext, string requestXML, out string messageID, out string originalPVDSegment, out string messageXML)
        {
            // The out values are set first because every exception below is swallowed and the
            // method must still return something defined.
            messageID = string.Empty;
            originalPVDSegment = string.Empty;
            messageXML = string.Empty;

            bool bResult = false;

            XmlDocument xmlDoc = new XmlDocument();
            XmlNamespaceManager xmlnsManager;
            XmlElement messageNode;
            char[] messageChars;
            byte[] messageBytes;

            try
            {
                xmlDoc.LoadXml(requestXML);

                //bind the eRx namespace to a prefix so we can use it in XPath queries.
                xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                xmlnsManager.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);

                messageNode = (XmlElement)xmlDoc.SelectSingleNode("//" + NAMESPACE_PREFIX + ":EDIFACTMessage", xmlnsManager);
                if (messageNode != null)
                {
                    messageChars = messageNode.InnerText.ToCharArray();
                    // The payload is read as ASCII text but re-encoded through ToBase64 with
                    // UTF-8, and only the EDIFACTMessage text is replaced; the rest of the
                    // envelope is kept.
                    messageBytes = Convert.FromBase64CharArray(messageChars, 0, messageChars.Length);

                    string _messageXML;
                    // The generator decides whether a reorder happened. Only a true result
                    // rewrites the payload and sets messageXML.
                    bResult = _NCPDPGen.ReorderPharmacyID(Encoding.ASCII.GetString(messageBytes), out messageID, out originalPVDSegment, out _messageXML);
                    if (bResult)
                    {
                        messageNode.InnerText = ToBase64(_messageXML);
                        messageXML = xmlDoc.OuterXml;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                messageChars = null;
                messageBytes = null;
                messageNode = null;
                xmlnsManager = null;
                xmlDoc = null;
            }

            // Any failure gives false with all three outputs empty. Failures include a load or
            // decode exception, a missing EDIFACTMessage element, or a false result from the
            // generator. Clearing them drops a messageID or PVD segment the generator may have set
            // before failing.
            if (!bResult)
            {
                messageID = string.Empty;
                originalPVDSegment = string.Empty;
                messageXML = string.Empty;
            }

            return bResult;
        }

        public bool ReorderPharmacyID(IDBContext dbContext, string relatesToMessageID, string requestXML, string originalPVDSegment, out string messageXML)
        {
            // Stays false unless every guard passes and the generator succeeds. This includes an
            // empty relates-to ID, a segment not starting with "<PVD>", or an envelope whose
            // RelatesToMessageID differs.
            bool bResult = false;
            messageXML = string.Empty;

            //Allow only 'PVD' replacements to take place
            if (!string.IsNullOrEmpty(relatesToMessageID) && !string.IsNullOrEmpty(originalPVDSegment) && originalPVDSegment.StartsWith("<PVD>"))
            {
                XmlDocument xmlDoc = new XmlDocument();
                XmlNamespaceManager xmlnsManager;
                XmlElement messageNode;
                char[] messageChars;
                byte[] messageBytes;

                try
                {
                    xmlDoc.LoadXml(requestXML);

                    //bind the eRx namespace to a prefix so we can use it in XPath queries.
                    xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                    xmlnsManager.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);

                    XmlElement messageIDNode = (XmlElement)xmlDoc.SelectSingleNode("//" + NAMESPACE_PREFIX + ":RelatesToMessageID", xmlnsManager);
                    // The segment is applied only to the envelope whose RelatesToMessageID equals
                    // the given ID after trimming; any other message is left untouched.
                    if (messageIDNode != null && relatesToMessageID.Equals(messageIDNode.InnerText.Trim()))
                    {
                        messageNode = (XmlElement)xmlDoc.SelectSingleNode("//" + NAMESPACE_PREFIX + ":EDIFACTMessage", xmlnsManager);
                        if (messageNode != null)
                        {
                            messageChars = messageNode.InnerText.ToCharArray();
                            messageBytes = Convert.FromBase64CharArray(messageChars, 0, messageChars.Length);

                            string _messageXML;
                            // The decoded payload, the relates-to ID and the saved PVD segment all
                            // go to _NCPDPGen. On success the rewritten text is stored back as
                            // base64 in the same envelope.
                            bResult = _NCPDPGen.ReorderPharmacyID(Encoding.ASCII.GetString(messageBytes), relatesToMessageID, originalPVDSegment, out _messageXML);
                            if (bResult)
                            {
                                messageNode.InnerText = ToBase64(_messageXML);
                                messageXML = xmlDoc.OuterXml;
                            }

                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    messageChars = null;
                    messageBytes = null;
                    messageNode = null;
                    xmlnsManager = null;
                    xmlDoc = null;
                }
            }

            // Exceptions are swallowed, so a false result gives no reason; messageXML is then
            // empty.
            return bResult;
        }

        #endregion

        #region ##### Message Types, Status, De/Encryption, Data Elements and Level or Service, etc.

        /// <summary>
        /// Decodes base64 input and picks a parser by prefix. "UNA" goes through MessageToXML,
        /// which hits its raw-EDIFACT path because the text is not XML. "ISA" goes through
        /// X12EligibilityParser. Any other text is kept as is. Parser exceptions propagate, since
        /// there is only a finally block.
        /// </summary>
        public string RawMessageToXML(IDBContext dbContext, string messageEncoded, bool suppressSEGSegment)
        {
            string messageDecoded = string.Empty;
            string jobMessageXML = string.Empty;

            XmlDocument messageDoc;
            X12EligibilityParser _x12EligibilityParser;

            try
            {
                // If the input is not valid base64, FromBase64 returns it unchanged, so plain
                // EDIFACT or X12 text is also accepted.
                messageDecoded = FromBase64(messageEncoded);
                if (!string.IsNullOrEmpty(messageDecoded))
                {
                    if (messageDecoded.StartsWith("UNA"))
                    {
                        messageDoc = MessageToXML(dbContext, messageDecoded, suppressSEGSegment);
                        if (messageDoc != null)
                            jobMessageXML = messageDoc.OuterXml;
                    }
                    else if (messageDecoded.StartsWith("ISA"))
                    {
                        _x12EligibilityParser = new X12EligibilityParser(messageDecoded);

                        messageDoc = _x12EligibilityParser.getMessageAsXML();
                        if (messageDoc != null)
                            jobMessageXML = messageDoc.OuterXml;
                    }
                    else
                        jobMessageXML = messageDecoded;
                }
            }
            finally
            {
                messageDoc = null;
                _x12EligibilityParser = null;
            }

            // Empty output, including empty input, is replaced by an empty root element so callers
            // always receive a well-formed document.
            if (string.IsNullOrEmpty(jobMessageXML))
                jobMessageXML = "<root />";

            // The result is always returned base64-encoded with UTF-8, whichever branch produced
            // it.
            jobMessageXML = ToBase64(jobMessageXML);

            return jobMessageXML;
        }

        public string FromBase64(string message)
        {
            //won't able to base64 decode this text all the time... depends on message format we are loading
            try
            {
                // Decodes with UTF-8. Text that is not base64 throws FormatException, and a null
                // message throws NullReferenceException; both are swallowed, so the original
                // argument is returned.
                byte[] decodedMessageBytes = Convert.FromBase64CharArray(message.ToCharArray(), 0, message.Length);
                return Encoding.UTF8.GetString(decodedMessageBytes);
            }
            catch
            {
            }

            return message;
        }

        public string ToBase64(string messageXML)
        {
            byte[] messageBytes = new byte[messageXML.Length];
            messageBytes = Encoding.UTF8.GetBytes(messageXML);

            // The whole UTF-8 byte array is encoded; a null argument throws ArgumentNullException
            // from GetBytes.
            return Convert.ToBase64String(messageBytes, 0, messageBytes.Length);
        }

        public int ToInt32(string sData)
        {
            int result = 0;

            try
            {
                // TryParse never throws, so failure only comes back as false: "42" gives 42, while
                // null, "" or "4x" give 0.
                if (!int.TryParse(sData, out result))
                    result = 0;
            }
            catch
            {
                result = 0;
            }

            return result;
        }

        #endregion

        #region IDisposable members
        /// <summary>
        /// No resources are held, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

    }
}
