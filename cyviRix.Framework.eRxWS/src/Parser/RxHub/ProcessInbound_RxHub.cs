/*
 * Builds the reply for an inbound e-prescribing exchange and decodes acknowledgements, for
 * payloads in X12, EDIFACT or an XML status document. generateResponse picks a path from the
 * reply's leading characters. An X12 interchange is parsed by the base X12 parser into response
 * XML. An EDIFACT reply is passed through after its uid is read by an externally resolved
 * processor. Anything else is turned into an ERROR_XML document, or into an EDIFACT error when the
 * request was EDIFACT. The queued outbound message is then reused as the reply envelope: To and
 * From are swapped, the ids are rewritten, the time is restamped and the payload is embedded as
 * base64. When the queued message has RequestRestrictTo above zero, negative status codes or C/P/R
 * validation codes are written to a status table through the caller's ObjectContext, and any
 * failure there is only logged.
 */
using System;
using System.Linq;
using Neo.Core;
using System.Xml;
using log4net;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Context;
using Framework.Activation;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    /// <summary>
    /// Inbound processor for messages from RxHub
    /// </summary>
    public class ProcessInbound_RxHub: ProcessX12Inbound<ProcessInbound_RxHub>, IeRxWSInbound
    {
        #region Member Variables
        /// <summary>
        /// Error text exposed through ErrorMsg; each constructor starts it as an empty string, so
        /// readers never see null.
        /// </summary>
        protected string m_sError;
        #endregion

        #region Constructors
        public ProcessInbound_RxHub()
        {
            m_sError = string.Empty;
        }

        public ProcessInbound_RxHub(string x12InboundMessage)
            : base(x12InboundMessage)
        {
            m_sError = string.Empty;
        }

        // Bug #47.6 - eRx SureScripts error responses
        // Add objectContext parameter 
        public ProcessInbound_RxHub(ObjectContext objectContext, string x12InboundMessage) : base(objectContext, x12InboundMessage)
        {
            m_sError = string.Empty;
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Returns the full reply envelope, except when an error reply answers an EDIFACT request:
        /// then the EDIFACT error text is returned as is. sMessageID is filled by whichever branch
        /// runs and becomes the envelope's new MessageID.
        /// </summary>
        public virtual string generateResponse(ObjectContext objectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string request, string response, ILog logger)
        {
            string sResponse = response;
            string sMessageID = string.Empty;

            // The check is case-sensitive and looks only at the start of the string. ISA opens an
            // X12 interchange and UNA opens EDIFACT service string advice; any other text is
            // treated as an XML error document.
            if (response.StartsWith("ISA"))
            {
                // sMessageID is passed by ref so the X12 path can fill it from the parsed
                // interchange's source uid.
                sResponse = generateResponseFromX12(objectContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, request, response, ref sMessageID, logger);
            }
            else if (response.StartsWith("UNA"))
            {
                sResponse = generateResponseFromEDIFACT(objectContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, response, ref sMessageID, logger);
            }
            else
            {
                // Error replies carry no id of their own, so a fresh one is made: format N gives
                // 32 hex digits with no dashes.
                sMessageID = System.Guid.NewGuid().ToString("N");

                // eRx v11 - Error msg XML for EDIFACT version
                // If the request is EDIFACT then need to create generat the error message in EDIFACT format
                if (request.StartsWith("UNA"))
                {
                    // Early return: this EDIFACT error skips the XML envelope rewrite below.
                    return generateErrorEDIFACT(objectContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, request, response, sMessageID, logger);
                }

                sResponse = generateErrorXML(objectContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, response, sMessageID, logger);
            }

            // Reverse to and from, since this is a response
            XmlDocument oMsgDoc = new XmlDocument();
            // The queued outbound message is the template for the reply. Every node lookup below
            // assumes the element exists under the configured prefix and namespace URL; a missing
            // To, From, MessageID, Header or SentTime gives a null cast and a
            // NullReferenceException.
            oMsgDoc.LoadXml(p_oeRxWSMessagesToSend.MessageXML);
            XmlNamespaceManager oMsgNSMgr = new XmlNamespaceManager(oMsgDoc.NameTable);
            oMsgNSMgr.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);
            XmlElement oMsgToNode = (XmlElement)oMsgDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":To", oMsgNSMgr);
            string sTo = oMsgToNode.InnerText.Trim();
            XmlElement oMsgFromNode = (XmlElement)oMsgDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":From", oMsgNSMgr);
            string sFrom = oMsgFromNode.InnerText.Trim();
            // Both values are read before either is written, so the swap does not lose the
            // original To.
            oMsgToNode.InnerText = sFrom;
            oMsgFromNode.InnerText = sTo;

            XmlElement oMsgMessageIDNode = (XmlElement)oMsgDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageID", oMsgNSMgr);
            string sRelatesToMessageID = oMsgMessageIDNode.InnerText.Trim();
            // The outgoing id replaces the old one, and the old id is kept as RelatesToMessageID.
            // For example, if the queued message had id A and the reply id is B, the envelope ends
            // with MessageID B followed by RelatesToMessageID A.
            oMsgMessageIDNode.InnerText = sMessageID;
            // CreateElement is called without a namespace, so this element is not in the interface
            // namespace like its siblings.
            XmlElement oMsgRelatesToMessageIDNode = oMsgDoc.CreateElement("RelatesToMessageID");
            oMsgRelatesToMessageIDNode.InnerText = sRelatesToMessageID;
            XmlElement oMsgHeaderNode = (XmlElement)oMsgDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":Header", oMsgNSMgr);
            // InsertAfter places it right after MessageID; XmlNode.InsertAfter throws
            // ArgumentException if MessageID is not a direct child of Header.
            oMsgHeaderNode.InsertAfter(oMsgRelatesToMessageIDNode, oMsgMessageIDNode);
            // SentTime is overwritten below with the current UTC time: one fractional-second digit
            // and a literal Z suffix.
            XmlElement oMsgSentTypeNode = (XmlElement)oMsgDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":SentTime", oMsgNSMgr);

            // Modify the format of timestamp - Hard-coded regardless of the format in spec to be working
            // Fractional seconds must be 1 digit during 2018-03; must be 0 digit during 2018-04; can be either during 2018-05
            oMsgSentTypeNode.InnerText = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ");

            // The payload slot is MessageXML in XML envelopes and EDIFACTMessage otherwise; the
            // first one found receives the base64 of the reply, and the call fails if neither
            // exists.
            XmlNode oMsgMessageXMLNode = oMsgDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageXML", oMsgNSMgr);
            if (oMsgMessageXMLNode == null)
            {
                oMsgMessageXMLNode = oMsgDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":EDIFACTMessage", oMsgNSMgr);
            }
            oMsgMessageXMLNode.InnerText = Utils.ToBase64(sResponse);

            sResponse = oMsgDoc.OuterXml;
            return sResponse;
        }

        /// <summary>
        /// Returns the status code and fills errorCode and errorMsg. A reply that is neither
        /// EDIFACT nor a nak document returns 0 with an empty message. int.TryParse writes 0 when
        /// it fails, so unreadable codes come back as 0.
        /// </summary>
        public virtual int decodeResponse(IeRxWSInterfaceDetails p_oInterfaceDetails, string response, out int errorCode, out string errorMsg, ILog logger)
        {
            int iRet = 0;
            errorCode = 0;
            errorMsg = string.Empty;

            if (response.StartsWith("UNA"))
            {
                // The EDIFACT text is converted to XML by EDIFACTMessageInfo; missing Code,
                // DescriptionCode or Description elements make SelectSingleNode return null and
                // throw.
                XmlDocument oDoc = EDIFACTMessageInfo(response, logger);
                int.TryParse(oDoc.SelectSingleNode("//Code").InnerText.Trim(), out iRet);
                int.TryParse(oDoc.SelectSingleNode("//DescriptionCode").InnerText.Trim(), out errorCode);
                errorMsg = oDoc.SelectSingleNode("//Description").InnerText.Trim();
            }
            else if (response.StartsWith("<nak"))
            {
                XmlDocument oDoc = new XmlDocument();
                oDoc.LoadXml(response);
                // For a nak, the root status attribute is the return value, for example
                // status="-2" returns -2, and the root's text becomes errorMsg.
                int.TryParse(oDoc.DocumentElement.GetAttribute("status"), out iRet);

                // Assume there is no error code in this case. It's only NAK status here.
                errorMsg = oDoc.DocumentElement.InnerText;
            }
            return iRet;
        }

        /// <summary>
        /// Benefit and medication history replies are built by the V20 processor.
        /// </summary>
        public virtual string generateResponse(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, string request, string response, ILog logger)
        {
            // A new V20 processor is made for each call and disposed by the using block once the
            // reply is built.
            using (ProcessInboundV20_RxHub oProcessor = new ProcessInboundV20_RxHub())
                return oProcessor.generateResponse(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, request, response, logger);
        }

        public virtual string generateResponse(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, string request, string response, ILog logger)
        {
            using (ProcessInboundV20_RxHub oProcessor = new ProcessInboundV20_RxHub())
                return oProcessor.generateResponse(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, request, response, logger);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Read-only; exposes m_sError.
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return m_sError;
            }
        }
        #endregion

        #region Protected Functions

        // Update Request (RXBenefit) Aditional Status Codes page
        // Add the objectContext paramenter to support db queries
        protected string generateErrorXML(ObjectContext objectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string response, string messageID, ILog logger)
        {
            // Builds ERROR_XML from a status document such as status="-3" with text Bad. The msg
            // child gets uid=messageID and the original uid, dlgRef and requestDate, and the STS
            // child gets code -3 and description Bad. The original message comes from
            // Utils.MessageXML, and the response must be well-formed XML, or LoadXml throws before
            // anything is built.
            XmlDocument oOrigXML = Utils.MessageXML(p_oInterfaceDetails, p_oeRxWSMessagesToSend.MessageXML);
            XmlDocument oErrXML = new XmlDocument();
            oErrXML.LoadXml(response);

            XmlDocument oRxHubErrXML = new XmlDocument();
            oRxHubErrXML.LoadXml("<ERROR_XML/>");
            XmlElement oRxHubErrXMLRoot = (XmlElement)oRxHubErrXML.SelectSingleNode("ERROR_XML");
            XmlElement oMsgNode = oRxHubErrXML.CreateElement("msg");
            oMsgNode.SetAttribute("uid", messageID);
            oMsgNode.SetAttribute("msgRef", oOrigXML.DocumentElement.GetAttribute("uid"));
            oMsgNode.SetAttribute("dlgRef", oOrigXML.DocumentElement.GetAttribute("dlgRef"));

            // Update Request (RXBenefit) - Aditional Status Codes page
            // Copy the orginal requestDate
            oMsgNode.SetAttribute("requestDate", oOrigXML.DocumentElement.GetAttribute("requestDate"));

            // Clones are appended, and oMsgNode is reused below for code and description, so each
            // appended node is independent of later reassignments.
            oRxHubErrXMLRoot.AppendChild(oMsgNode.CloneNode(true));

            XmlElement oStatusNode = oRxHubErrXML.CreateElement("STS");
            oMsgNode = oRxHubErrXML.CreateElement("code");
            oMsgNode.InnerText = oErrXML.DocumentElement.GetAttribute("status");
            oStatusNode.AppendChild(oMsgNode.CloneNode(true));
            oMsgNode = oRxHubErrXML.CreateElement("description");
            oMsgNode.InnerText = oErrXML.DocumentElement.InnerText;
            oStatusNode.AppendChild(oMsgNode.CloneNode(true));
            oRxHubErrXMLRoot.AppendChild(oStatusNode.CloneNode(true));

            // Update Request (RXBenefit) - Aditional Status Codes page 
            // This is to update the Additional validation response data on eRxWSRXBenefitAddLStatus table
            if (!p_oeRxWSMessagesToSend.IsDBNullValue("RequestRestrictTo")
                && p_oeRxWSMessagesToSend.RequestRestrictTo > 0)
            {
                // If there is one of the error code < 0
                if (oRxHubErrXML.SelectNodes("//STS/code").OfType<XmlElement>().Any(s =>
                {
                    // Only one STS/code exists here. Non-numeric text counts as 0, so it never
                    // triggers the update: -3 records a row, while 200 or an empty code does not.
                    int iVal;
                    if (!int.TryParse(s.InnerText.Trim(), out iVal))
                    {
                        iVal = 0;
                    }

                    return iVal < 0;
                }))
                {
                    // The try keeps a database or parse failure from blocking the reply; the
                    // exception is logged and the ERROR_XML is still returned.
                    try {
                        // The request = the original Error XML
                        string sErrorData = string.Empty;
                        string sSPI = string.Empty;
                        string sPatient = string.Empty;
                        // On this path the stored request data is the received status document
                        // itself.
                        string sRequest = oErrXML.OuterXml;

                        // Parse Original RequestDate
                        DateTime dRequestDate;
                        // A missing or unparsable requestDate falls back to today's UTC date at
                        // midnight.
                        if (!DateTime.TryParse(oOrigXML.DocumentElement.GetAttribute("requestDate"), out dRequestDate))
                        {
                            dRequestDate = DateTime.UtcNow.Date;
                        }

                        // The provider element under the eRx root supplies the stored error data
                        // and the SPI; if it is absent, both stay empty strings.
                        oMsgNode = (XmlElement)oOrigXML.SelectSingleNode("eRx/provider") as XmlElement;
                        if (oMsgNode != null)
                        {
                            sErrorData = oMsgNode.OuterXml;
                            sSPI = oMsgNode.GetAttribute("SPI");
                        }

                        oMsgNode = (XmlElement)oOrigXML.SelectSingleNode("eRx/patient");
                        if (oMsgNode != null)
                        {
                            sPatient = oMsgNode.OuterXml;
                        }

                        // This is the db action to update eRxWSRXBenefitRequestAditStatus table
                        // Pass the objectContext to avoid nested tran
                        Utils.UpdateRXBenefitRequestAditStatus(objectContext, p_oeRxWSMessagesToSend.eRxWSClinicCenterUid, sSPI, dRequestDate, sErrorData, sPatient, sRequest);
                    }
                    catch(Exception oEx)
                    {
                        // The log entry carries the runtime type name, so subclasses are told
                        // apart.
                        Logging.LogException(
                            logger,
                            this.GetType().ToString(),
                            oEx);
                    }
                }
            }

            return oRxHubErrXML.OuterXml;
        }

        // Update Request (RXBenefit) - Aditional Status Codes page
        // Add the objectContext paramenter to support db queries
        protected string generateResponseFromX12(ObjectContext objectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string request, string response, ref string messageID, ILog logger)
        {
            // parseMessageToXml must run first, because getSourceUID reads the state that parsing
            // leaves in the base parser.
            parseMessageToXml(response);
            messageID = getSourceUID();
            XmlDocument oOrigXML = Utils.MessageXML(p_oInterfaceDetails, p_oeRxWSMessagesToSend.MessageXML);
            // The original uid, with dashes removed, is passed to reponseMsg with the original
            // dlgRef and requestDate to build the response document.
            string sDlgRef = _oFormat.stripDashesFromUID(oOrigXML.DocumentElement.GetAttribute("uid")); // Remove "dash" from uid    
            XmlDocument oResponseXml = reponseMsg(sDlgRef, oOrigXML.DocumentElement.GetAttribute("dlgRef"),
                oOrigXML.DocumentElement.GetAttribute("requestDate"));

            // Take the agent part of the medication xml and appends it to the xml response. Just for displaying error messages later
            // eRx-v11.7_ Mod_0003_change to make the Rx Benefit Message for all error codes < 0
            AddAgentToResponseXML(oResponseXml, oOrigXML);

            // Update Request (RXBenefit) - Aditional Status Codes page 
            // This is to update the Additional validation response data on eRxWSRXBenefitAddLStatus table
            if (!p_oeRxWSMessagesToSend.IsDBNullValue("RequestRestrictTo")
                && p_oeRxWSMessagesToSend.RequestRestrictTo > 0)
            {
                try {
                    // requestValidations is searched anywhere in the response; if it is absent, no
                    // row is written.
                    XmlElement oValidations = (XmlElement)oResponseXml.SelectSingleNode("//requestValidations") as XmlElement;
                    if (oValidations != null)
                    {
                        // Check if we have any data error codes
                        if (oValidations.SelectNodes("requestValidation")
                            .OfType<XmlElement>()
                            .Any(s => {
                                // The comparison is exact and case-sensitive: a validation with
                                // responseCode C, P or R triggers the update, while D, lowercase c
                                // or an empty code does not.
                                string sResponseCode = s.GetAttribute("responseCode");

                                // Exclude the "D" code as this is accepted by the user. No need to request info 
                                // Log the data errors (C, P, R)
                                return sResponseCode.Equals("C")
                                    || sResponseCode.Equals("P")
                                    || sResponseCode.Equals("R"); 
                            })
                        )
                        {
                            // Unlike the error path, the stored data here is the
                            // requestValidations XML, not the full response.
                            string sResponse = oValidations.OuterXml;
                            string sErrorData = string.Empty;
                            string sSPI = string.Empty;
                            string sPatient = string.Empty;

                            DateTime dRequestDate;
                            // Same fallback as the error path: today's UTC date when requestDate
                            // cannot be parsed.
                            if (!DateTime.TryParse(oOrigXML.DocumentElement.GetAttribute("requestDate"), out dRequestDate))
                            {
                                dRequestDate = DateTime.UtcNow.Date;
                            }

                            XmlElement oMsgNode = (XmlElement)oOrigXML.SelectSingleNode("eRx/provider") as XmlElement;
                            if (oMsgNode != null)
                            {
                                sErrorData = oMsgNode.OuterXml;
                                sSPI = oMsgNode.GetAttribute("SPI");
                            }

                            oMsgNode = (XmlElement) oOrigXML.SelectSingleNode("eRx/patient") as XmlElement;
                            if(oMsgNode != null)
                            {
                                sPatient = oMsgNode.OuterXml;
                            }
                            
                            // This is the db action to update eRxWSRXBenefitRequestAditStatus table
                            // Pass the objectContext to avoid nested tran
                            Utils.UpdateRXBenefitRequestAditStatus(objectContext, p_oeRxWSMessagesToSend.eRxWSClinicCenterUid, sSPI, dRequestDate, sErrorData, sPatient, sResponse);
                        }
                    }
                }
                catch (Exception oEx)
                {
                    // Failures are logged and swallowed, so the X12 response is still returned.
                    Logging.LogException(
                        logger,
                        this.GetType().ToString(),
                        oEx);
                }
            }

            return oResponseXml.OuterXml;
        }

        protected string generateResponseFromEDIFACT(ObjectContext objectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string response, ref string messageID, ILog logger)
        {
            // Only the root uid attribute is taken from the parsed form; the reply text is
            // returned unchanged, and generateResponse then embeds the raw EDIFACT as base64.
            XmlDocument oDoc = EDIFACTMessageInfo(response, logger);
            messageID = oDoc.DocumentElement.GetAttribute("uid");
            return response;
        }
        protected XmlDocument EDIFACTMessageInfo(string sMessage, ILog logger)
        {
            // The processor is resolved by type name at run time and given the base64 form of the
            // message plus the current server context's database, so a PRMServerContext must be
            // active on this call.
            IeRxProcessor oProcessor = TypeResolver.CreateInstance<IeRxProcessor>("cyviRix.Framework.eRx.InboundScriptSyncTask, eRx");
            try
            {
                return oProcessor.ResponseToXML(PRMServerContext.Current.PrmDatabase, Utils.ToBase64(sMessage));
            }
            finally
            {
                oProcessor = null;
            }
        }

        protected void AddAgentToResponseXML(XmlDocument responseXML, XmlDocument oSourceXml)
        {
            // Copies the first agent element from the source into the response, right after the
            // first msg element. Nothing is added if either element is missing. InsertAfter under
            // the root throws ArgumentException if msg is not a direct child of the root.
            XmlElement oMsg = (XmlElement)responseXML.SelectSingleNode("//msg");
            if (oMsg != null)
            {
                XmlElement oAgent = (XmlElement)oSourceXml.SelectSingleNode("//agent");
                if (oAgent != null)
                {
                    responseXML.DocumentElement.InsertAfter(responseXML.ImportNode(oAgent, true), oMsg);
                }
            }
        }

        /// <summary>
        /// Sender, receiver and modification details come from the queued message through the
        /// EDIFACT parser. The status and description come from the error reply and are passed to
        /// Utils.GenerateErrorResponse with the new messageID.
        /// </summary>
        protected string generateErrorEDIFACT(ObjectContext objectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string request, string response, string messageID, ILog logger)
        {
            string sSenderId;
            string sSenderQual;
            string sReceiverId;
            string sReceiverQual;
            string sModificationIndicator;
            int iStatus = -1;
            string sDescription = string.Empty;

            // This is the EDIFACT version, so need to use EDIFACT Parser
            Utils.MessageInfo(p_oeRxWSMessagesToSend.MessageXML, p_oInterfaceDetails, _oFormat,
                out sSenderId, out sSenderQual, out sReceiverId, out sReceiverQual, out sModificationIndicator);

            XmlDocument oErrXML = new XmlDocument();
            try
            {
                oErrXML.LoadXml(response);
                // int.TryParse writes 0 on failure, so -1 is set again: a missing attribute or
                // status="abc" both yield -1.
                if (!int.TryParse(oErrXML.DocumentElement.GetAttribute("status"), out iStatus))
                {
                    iStatus = -1;
                }
                // The trimmed text is unescaped before it goes into the EDIFACT error.
                sDescription = _oFormat.UnescapeXML(oErrXML.DocumentElement.InnerText.Trim());
            }
            catch (XmlException)
            {
                // Only XmlException is caught: a reply that is not XML becomes the description
                // verbatim, with status -1. Other exceptions propagate.
                sDescription = response;
            }
            finally
            {
                oErrXML = null;
            }

            return Utils.GenerateErrorResponse(messageID,
                sSenderId, sReceiverQual, sModificationIndicator,
                sSenderQual, sReceiverId, iStatus, sDescription, true);
        }
        #endregion
    }
}
