/*
 * Handles the pharmacy directory download for the V20 interface, layered on SureScriptsProcessor.
 * QueueMessages stores a SearchBy request for a full or daily pharmacy list through a stored
 * procedure. GetMessages takes outbound rows whose XML is such a SearchBy element, wraps it in a
 * message, sends it to the mailbox URL and passes the reply to SaveResponse. SaveResponse runs the
 * inbound importer named by the message type and records the outcome on the outbound row. It
 * queues a follow-up request when the reply says more segments remain, and updates the
 * clearinghouse's download date on a final reply. Other message types go to the base class.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Neo.Core;
using Neo.Database;
using Framework.Activation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Util;
using FrameworkBO.Util.Surescripts;

namespace cyviRix.Framework.eRx.SureScripts
{
    public class SureScriptsProcessor_V20 : SureScriptsProcessor
    {
        #region Constructor
        public SureScriptsProcessor_V20()
        {
        }

        public SureScriptsProcessor_V20(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse) 
            : base (dbContext, pharmacyClearinghouse)
        {
            // GetMessages passes this version string to AuthenticationHeader for each request. The
            // V24 subclass constructor runs after this one and replaces the value.
            ERXWSVERSION = "V20";
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Only the PRVBRD pharmacy message type is queued here, and the row is stored under
        /// PharmacyMessageTypeUid rather than the type passed in. If the criteria element cannot be
        /// built, or is not a SearchBy element, control reaches the call after the block.
        /// </summary>
        public override bool QueueMessages(XmlDocument InterfaceDetailsXML, Guid? MessageTypeUid)
        {
            if (MessageTypeUid.HasValue)
            {
                if (MessageTypeUid.Value.Equals(PRVBRD_PharmacyMessage))
                {
                    XmlDocument doc = null;
                    XmlElement el = null;
                    
                    DateTime requestTimeStamp = DateTime.UtcNow;

                    try
                    {
                        // The clearinghouse's GetFullPharmacyList flag selects a full list
                        // request; otherwise a daily update is requested. SaveResponse clears the
                        // flag after a final reply, so later runs switch to daily updates.
                        SureScriptsMessageType msgType = _pharmacyClearinghouse.GetFullPharmacyList ? SureScriptsMessageType.GetPharmacyFullList : 
                        SureScriptsMessageType.GetPharmacyDailyUpdate;

                        // Generate Search Criteria
                        doc = new XmlDocument();
                        // The criteria element is built under a scratch root element, and only its
                        // outer XML is stored.
                        doc.LoadXml("<root />");
                        if (GenerateSearchCriteriaElement(msgType, doc.DocumentElement, out el))
                        {
                            if (el != null && el.LocalName.Equals("SearchBy"))
                            {
                                Guid messageTypeUid = PharmacyMessageTypeUid;

                                // The attribute becomes part of the stored request text.
                                el.SetAttribute("TransferMode", "Queue");
                                
                                return SaveRequestToDB(messageTypeUid, el.OuterXml);
                            }
                        }
                       
                    }
                    finally
                    {
                        el= null;
                        doc = null;
                    }
                }
            }

            return base.GetMessages(InterfaceDetailsXML, MessageTypeUid);
        }

        /// <summary>
        /// Only pharmacy message types whose stored XML starts with &lt;SearchBy are handled here.
        /// This includes the follow-up rows that SaveResponse creates for later segments. Returns
        /// false without sending when InitConnectionDetail fails.
        /// </summary>
        public override bool GetMessages(XmlDocument InterfaceDetailsXML, eRxPRVBRDOutbound erxOutbound)
        {
            bool ret = false;

            if (IsPharmacyMessageTypeUid(erxOutbound.eRxMessageTypeUid) &&
                erxOutbound.IsDBNullValue("MessageXML") == false &&
                erxOutbound.MessageXML.StartsWith("<SearchBy"))
            {
                if (InitConnectionDetail(InterfaceDetailsXML) == false)
                    return ret;

                XmlDocument msgXML = null;
                XmlDocument newMsgXML = null;
                string msgID;
                string previousRequestID = string.Empty;
                string responseTag = string.Empty;
                string sHttpResponse = string.Empty;

                try
                {
                    msgXML = new XmlDocument();
                    msgXML.LoadXml(erxOutbound.MessageXML);
                    SureScriptsMessageType messageTypeCode = 
                        _pharmacyClearinghouse.GetFullPharmacyList ? SureScriptsMessageType.GetPharmacyFullList : 
                        SureScriptsMessageType.GetPharmacyDailyUpdate;

                    responseTag = "//PharmacyResponse";
                    // The message ID is the stored MessageID, or else the row's Uid in the N
                    // format, which is 32 hex digits without hyphens.
                    msgID = (erxOutbound.IsDBNullValue("MessageID") == false) ? erxOutbound.MessageID : erxOutbound.eRxPRVBRDOutboundUid.ToString("N");
                    
                    // A nonblank previousRequestID on the stored request takes precedence.
                    // RelatesToMessageID is used only when the attribute is missing or blank.
                    // SaveResponse sets both to the same value from the prior reply.
                    if (msgXML.DocumentElement.HasAttribute("previousRequestID") && !string.IsNullOrEmpty(msgXML.DocumentElement.GetAttribute("previousRequestID").Trim()))
                    {
                        previousRequestID = msgXML.DocumentElement.GetAttribute("previousRequestID").Trim();
                    }

                    if (string.IsNullOrEmpty(previousRequestID) && erxOutbound.IsDBNullValue("RelatesToMessageID") == false)
                    {
                        previousRequestID = erxOutbound.RelatesToMessageID;
                    }

                    // Generate Message
                    newMsgXML = GenerateMessage(
                        false, 
                        null,
                        null,
                        msgID,
                        previousRequestID,
                        null,
                        messageTypeCode,
                        msgXML.DocumentElement);

                    // Update run log
                    ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(_dbContext, "Requesting " + (_pharmacyClearinghouse.GetFullPharmacyList ? "full" : "daily") + " pharmacy download.");
                    // Send Message
                    ret = TransmitMessage(
                            SureScriptsProcessor.eRxService_RequestType.RetrieveMessage,
                            _MailboxUrl,
                            newMsgXML.OuterXml,
                            AuthenticationHeader(null, ERXWSVERSION),
                            ref sHttpResponse);

                    // On success the response text goes to SaveResponse with the
                    // //PharmacyResponse tag. On failure the response text is kept as
                    // _errorMessage.
                    if (ret)
                    {
                        ret = SaveResponse(sHttpResponse, erxOutbound, responseTag);
                    }
                    else
                    {
                        _errorMessage = sHttpResponse;
                    }
                }
                finally
                {
                    msgXML = null;
                    newMsgXML = null;
                }
            }
            else
            {
                ret = base.GetMessages(InterfaceDetailsXML, erxOutbound);
            }

            return ret;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Save the sHttpResponse received from Bridge
        /// </summary>
        /// <param name="sHttpResponse"></param>
        /// <param name="erxOutbound"></param>
        protected override bool SaveResponse(string sHttpResponse, eRxPRVBRDOutbound erxOutbound, string sResponseTag)
        {
            // Returns true once the pharmacy branch finishes, even when the importer reported an
            // error or the reply had no PharmacyResponse element. It returns false only when an
            // exception is caught, and then the exception's message is in _errorMessage.
            bool ret = false;

            if (IsPharmacyMessageTypeUid(erxOutbound.eRxMessageTypeUid))
            {
                IeRxProcessInbound eRxProcessInbound;
                
                XElement sMessageXML;
                XElement sNode;
               
                string sResponseCode = string.Empty;
                
                try
                {
                    if (_logger.IsInfoEnabled)
                    {
                        Logging.LogMessage(_logger, string.Format("Import pharmacy {0} into DB", sHttpResponse));
                    }
                    
                    // The stored request is parsed so that a follow-up request can be built from
                    // it.
                    sMessageXML = XElement.Parse(erxOutbound.GetProperty<string>("MessageXML"));
                  
                    // The XPath is relative to the root element, so it finds a Body child of the
                    // reply's root and then that Body's PharmacyResponse child. If either is
                    // absent the result is null, and all processing below is skipped.
                    sNode = XElement.Parse(sHttpResponse).XPathSelectElement("Body/PharmacyResponse");
                    
                    if (sMessageXML != null && sNode != null)
                    {
                        if (sNode.HasAttribute("responseCode"))
                        {
                            sResponseCode = sNode.GetAttributeValue<string>("responseCode", string.Empty);
                        }

                        // A missing or empty responseCode counts as A, the final reply: the
                        // download date is recorded and no follow-up is queued.
                        if (string.IsNullOrEmpty(sResponseCode))
                        {
                            sResponseCode = "A";
                        }

                        // The importer type comes from the message type's ProcessInboundAQN, and
                        // it receives the whole HTTP response, not only the PharmacyResponse node.
                        eRxProcessInbound = 
                            TypeResolver.CreateInstance(erxOutbound.eRxMessageType.ProcessInboundAQN, _dbContext, sHttpResponse)
                                as IeRxProcessInbound;
                      
                        eRxProcessInbound.ProcessInboundMessage();

                        if (string.IsNullOrEmpty(eRxProcessInbound.getErrorMessage()) == false)
                        {
                            erxOutbound.Successful = false;
                            erxOutbound.SendResponse = eRxProcessInbound.getErrorMessage();

                            ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(_dbContext, erxOutbound);

                            if (_logger.IsInfoEnabled)
                            {
                                Logging.LogMessage(_logger, string.Format("Import pharmacy completed with error.{0}", eRxProcessInbound.getErrorMessage()));
                            }
                        }
                        else 
                        {
                            if (_logger.IsInfoEnabled)
                            {
                                Logging.LogMessage(_logger, "Import pharmacy completed.");
                            }

                            erxOutbound.Successful = true;
                            erxOutbound.SendResponse = "Import pharmacy completed.";

                            ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(_dbContext, erxOutbound);
                        }

                        //Create message to request next pharmacies
                        if (sResponseCode.Equals("AQ") && sNode.HasAttribute("previousRequestID"))
                        {
                            // An AQ reply with a nonblank previousRequestID queues the next
                            // segment as a new outbound row. The row's Uid and MessageID share one
                            // new Guid, RelatesToMessageID holds the marker, and its XML is the
                            // original request with previousRequestID set. GetMessages picks it up
                            // on a later run. For example, AQ with previousRequestID X yields a
                            // row relating to X and no date update.
                            string sPreviousRequestID = sNode.GetAttributeValue<string>("previousRequestID", string.Empty);

                            if (string.IsNullOrEmpty(sPreviousRequestID) == false)
                            {
                                using (ObjectContext writeContext = erxOutbound.Context.CreateChildContext())
                                {
                                    Guid newOutboundMsgID = Guid.NewGuid();

                                    eRxPRVBRDOutboundFactory factory = new eRxPRVBRDOutboundFactory(writeContext);
                                    eRxPRVBRDOutbound newErxOutbound = factory.CreateObject(newOutboundMsgID);
                                    newErxOutbound.PharmacyClearinghouseUid = erxOutbound.PharmacyClearinghouseUid;
                                    newErxOutbound.eRxMessageTypeUid = erxOutbound.eRxMessageTypeUid;
                                    newErxOutbound.MessageID = newOutboundMsgID.ToString("N");
                                    newErxOutbound.RelatesToMessageID = sPreviousRequestID;

                                    sMessageXML.SetAttributeValue<string>("previousRequestID", sPreviousRequestID, true);
                                    newErxOutbound.MessageXML = sMessageXML.ToString();

                                    // Update run log
                                    ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(_dbContext, "Request next pharmacy segment.");

                                    writeContext.SaveChanges();
                                }
                            }
                        }

                        //Update the last pharmacy download date
                        if (sResponseCode.Equals("A"))
                        {
                            // Only an A reply, including a defaulted one, ends the download. The
                            // full-list flag is cleared and today's UTC short date is saved
                            // through the clearinghouse's own context.
                            if (_pharmacyClearinghouse.GetFullPharmacyList)
                            {
                                _pharmacyClearinghouse.GetFullPharmacyList = false;
                            }

                            _pharmacyClearinghouse.LastPharmacySuccessfullDownloadDate = DateTime.UtcNow.ToShortDateString();
                            
                            _pharmacyClearinghouse.Context.SaveChanges();
                        }
                    }

                    ret = true; 
                }
                catch (Exception ex)
                {
                    _errorMessage =  "Error save the HTTP Response to the database: " + ex.Message;
                    Logging.LogException(_logger, "Error save the HTTP Response to the database: ", ex);
                }
                finally
                {
                    sMessageXML = null;
                    sNode = null;
                    eRxProcessInbound = null;
                }
            }
            else 
                ret = base.SaveResponse(sHttpResponse, erxOutbound, sResponseTag);

            return ret;
        }

        /// <summary>
        /// Stores the request only if it is nonempty and starts with &lt;SearchBy; otherwise it
        /// returns false without touching the database. Exceptions from the stored procedure are
        /// not caught here and reach the caller.
        /// </summary>
        protected virtual bool SaveRequestToDB(Guid MessageTypeUid, string request)
        {
            bool ret = false;

            if (!string.IsNullOrEmpty(request) && request.StartsWith("<SearchBy"))
            {
                DbObjectContextCommand writedbcmd;

                try
                {
                    writedbcmd = new DbObjectContextCommand("QueueeRxDirectoryDownloadRequest");
                    writedbcmd.CommandType = System.Data.CommandType.StoredProcedure;
                    writedbcmd.Timeout = 3636;
                    writedbcmd.AddParameter("@PharmacyClearinghouseUid", _pharmacyClearinghouse.PharmacyClearinghouseUid);
                    writedbcmd.AddParameter("@eRxMessageTypeUid", MessageTypeUid);
                    writedbcmd.AddParameter("@Request", request);

                    _pharmacyClearinghouse.Context.ExecuteNonQuery(writedbcmd);
                  
                    ret = true;
                }
                finally
                {
                    writedbcmd = null;
                }
            }

            return ret;
        }
        #endregion
    }
}
