/*
 * Base class for clearinghouse processors. It builds outbound NCPDP messages, routes inbound
 * SCRIPT and provider broadcast messages to handler objects, and queues send audits. Derived
 * classes are created with a database context and a clearinghouse record. They must supply
 * SendMessage and GetMessages, and must set the NCPDP generator before GenerateMessage runs.
 * Failures are reported as a boolean result plus the shared error-message field that ErrorMessage
 * exposes. Inbound script handling picks a handler type by name and creates it by reflection over
 * the parsed message; validation failures become a physician-map error record, while other
 * failures surface to the caller.
 */
using System;
using System.Xml;
using log4net;
using Framework.Activation;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRx
{
    public abstract class ClearinghouseProcessor
    {
        /// <summary>
        /// Holds the last failure text read through ErrorMessage. The shown methods write it only
        /// on failure and never clear it, so it can still hold an earlier error after a later
        /// success.
        /// </summary>
        protected string _errorMessage;
        protected ListPharmacyClearinghouse _pharmacyClearinghouse;
        /// <summary>
        /// Both constructors leave this null, but GenerateMessage dereferences it for every
        /// supported message type. It must be assigned before that call, or the call throws
        /// NullReferenceException.
        /// </summary>
        protected NCPDPGen _NCPDPGen;
        /// <summary>
        /// Read from eRxUtil.Logger once at construction, so the instance keeps the same logger for
        /// its lifetime.
        /// </summary>
        protected ILog _logger;
        protected IDBContext _dbContext;

        public abstract bool SendMessage(XmlDocument InterfaceDetailsXML, eRxOutbound erxOutbound);

        public abstract bool GetMessages(XmlDocument InterfaceDetailsXML, Guid? MessageTypeUid);

        /// <summary>
        /// Sets the defaults. The two-argument constructor chains here first, so the logger is set
        /// before the context and clearinghouse are stored.
        /// </summary>
        public ClearinghouseProcessor()
        {
            _errorMessage = string.Empty;
            _pharmacyClearinghouse = null;
            _NCPDPGen = null;
            _logger = eRxUtil.Logger;
            _dbContext = null;
        }

        /// <summary>
        /// Reflection.CreatePharmacyClearinghouseAssembly passes exactly these two arguments and
        /// also binds non-public constructors, so each derived type needs a constructor of this
        /// shape, public or not.
        /// </summary>
        public ClearinghouseProcessor(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse) : this()
        {
            _dbContext = dbContext;
            _pharmacyClearinghouse = pharmacyClearinghouse;
        }

        /// <summary>
        /// Writes the wire text for an outbound message into MessageSent, choosing the generator
        /// call by the message type's tag. The interface details are parsed from the outbound's own
        /// stored MessageXML.
        /// </summary>
        public virtual bool GenerateMessage(ref eRxOutbound erxOutbound)
        {
            var sSenderId = erxOutbound.PharmacyClearinghouse.SenderID;
            var xmlDocumentInterfaceDetailsXML = new XmlDocument();
            // LoadXml throws XmlException on malformed MessageXML, which leaves the method before
            // any message is generated.
            xmlDocumentInterfaceDetailsXML.LoadXml(erxOutbound.MessageXML);

            switch (erxOutbound.eRxMessageType.Tag)
            {
                case "new_rx":
                    // A new Rx that answers a refill request from the same pharmacy is generated
                    // from the first inbound request linked to the visit. Otherwise it is built
                    // from the interface details alone.
                    if (IsRefillChangeNewRx(erxOutbound))
                    {
                        erxOutbound.MessageSent = _NCPDPGen.newRX(erxOutbound.Visit.MessageERxRefillRequestVisit[0].eRxInbound, xmlDocumentInterfaceDetailsXML, sSenderId, erxOutbound.PharmacyClearinghouse.SenderType);
                    }
                    else
                    {
                        erxOutbound.MessageSent = _NCPDPGen.newRX(xmlDocumentInterfaceDetailsXML, sSenderId, erxOutbound.PharmacyClearinghouse.SenderType);
                    }
                    break;

                case "refill_response":
                    erxOutbound.MessageSent = _NCPDPGen.refillResponse(erxOutbound, xmlDocumentInterfaceDetailsXML, sSenderId, erxOutbound.PharmacyClearinghouse.SenderType);
                    break;

                case "rx_change_response":
                    erxOutbound.MessageSent = _NCPDPGen.changeRXResponse(erxOutbound, xmlDocumentInterfaceDetailsXML, sSenderId, erxOutbound.PharmacyClearinghouse.SenderType);
                    break;

                case "rx_cancel_request":
                    erxOutbound.MessageSent = _NCPDPGen.cancelRXRequest(xmlDocumentInterfaceDetailsXML, sSenderId, erxOutbound.PharmacyClearinghouse.SenderType);
                    break;

                // An unknown tag leaves MessageSent unchanged and returns false, with the type's
                // display name in the error text.
                default:
                    _errorMessage = "Cannot generate NCPDP message for this message type: " + erxOutbound.eRxMessageType.Name;
                    return false;
            }

            return true;
        }

        public virtual bool GetMessages(XmlDocument InterfaceDetailsXML, eRxPRVBRDOutbound erxOutbound)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual bool GeneratePARRequest(Neo.Core.ObjectContext objectContext, XmlDocument InterfaceDetailsXML)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Delegates to a handler chosen by CreateIeRxProcessInbound. A validation failure is
        /// recorded as a physician-map processing error on the message type and then reported as
        /// success, so the caller treats the message as handled. Any other failure copies the
        /// handler's text into the error field and returns false.
        /// </summary>
        public virtual bool ProcessInboundScriptMessage(eRxInbound inboundMessage)
        {
            var processInboudMessage = CreateIeRxProcessInbound(inboundMessage);

            var bSuccessful = processInboudMessage.ProcessInboundMessage();

            if (false == bSuccessful)
            {
                if (cyviRix.FrameworkBO.Util.ProcessingErrorType.validation == processInboudMessage.ErrorType)
                {
                    inboundMessage.eRxMessageType.CreatePhysicianMapProcessingErrorMessage(processInboudMessage.getErrorMessage(), null);
                    bSuccessful = true;
                }
                else
                {
                    _errorMessage = processInboudMessage.getErrorMessage();
                }
            }

            return bSuccessful;
        }
        /// <summary>
        /// Handles provider broadcast messages with a ProcessInbound built over the already parsed
        /// message. The request type is matched case-insensitively by upper-casing it, and only
        /// ERROR and PRVUPD are acted on. Any other type stays unsuccessful and takes the handler's
        /// error text.
        /// </summary>
        public virtual bool ProcessInboundProviderBroadcastMessage(eRxInbound inboundMessage, XmlDocument oXmlNCPDPMessage)
        {
            bool bSuccessful = false;
            var objectContext = inboundMessage.Context;
            var oProcessInbound = new ProcessInbound(objectContext, inboundMessage, oXmlNCPDPMessage);

            switch (oProcessInbound.getRequestType().ToUpper())
            {
                case "ERROR":
                    bSuccessful = oProcessInbound.errorMsg();
                    break;

                case "PRVUPD":
                    bSuccessful = oProcessInbound.pharmacyUpdate();
                    break;
            }

            if (false == bSuccessful)
            {
                _errorMessage = oProcessInbound.getErrorMessage();
            }

            return bSuccessful;
        }

        /// <summary>
        /// Returns true only when all of these hold: the outbound has a visit, the visit has at
        /// least one linked refill request, and that first request's inbound message names the same
        /// master pharmacy as the outbound. GenerateMessage relies on this check before it indexes
        /// element 0.
        /// </summary>
        protected bool IsRefillChangeNewRx(eRxOutbound erxOutbound)
        {
            // can only be new Rx based on refill or change
            if (null == erxOutbound.Visit)
            {
                return false;
            }

            // Must have a record
            if (0 == erxOutbound.Visit.MessageERxRefillRequestVisit.Count)
            {
                return false;
            }

            // must be same pharmacy directory
            if (erxOutbound.Visit.MessageERxRefillRequestVisit[0].eRxInbound.MasterPharmacyUid != erxOutbound.Pharmacy.MasterPharmacyUid)
            {
                return false;
            }

            return true;
        }

        public virtual string ErrorMessage => _errorMessage;


        #region audit further
        /// <summary>
        /// Queues an audit event only for a successfully sent outbound that has a related visit
        /// medication; other outbounds are ignored. Every exception is logged and swallowed,
        /// including one from a missing visit or clearinghouse, so auditing never fails the send.
        /// </summary>
        public virtual void HandleSendAudit(IDBContext dbContext, eRxOutbound erxOutbound, ILog logger)
        {
            try
            {
                if (null != erxOutbound.RelVisitMedication && erxOutbound.Successful)
                {
                    string description = "Send prescription(s): " + erxOutbound.RelVisitMedication.MedicationSIG.FullTextSIG +
                                         " to " + erxOutbound.PharmacyClearinghouse.Name;

                    // write audit event
                    string details = @"<audit date = '{0}'>";

                    // The timestamp is converted to UTC and then formatted with the current
                    // culture's default DateTime format.
                    details = string.Format(details, DateTime.Now.ToUniversalTime());

                    details += "<SIGDetail>";
                    // Adds one sent element per SIG detail key; for example, two details yield two
                    // sent elements inside SIGDetail.
                    foreach (SIGDetail oSIGDetail in erxOutbound.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
                    {
                        details += string.Format("<sent primaryKey='{0}'/>", oSIGDetail.SIGDetailUid);
                    }
                    details += "</SIGDetail></audit>";

                    // Stays Guid.Empty when no modified-user row exists for this outbound.
                    Guid UserUid = Guid.Empty;
                    // The lookup uses its own object context, which is disposed before the audit
                    // task starts.
                    using (var objectContext = dbContext.GetObjectContext("HandleSendAudit", true, null))
                    {
                        var factory = new VieweRxOutboundModifiedUserFactory(objectContext);
                        var findOne = factory.FindObject(erxOutbound.eRxOutboundUid);
                        if (null != findOne)
                        {
                            UserUid = findOne.UserUid;
                        }
                    }

                    // The audit task gets a new DBContext built from the caller's server and
                    // database names rather than the caller's context object.
                    var contextDBContext = new cyviRix.Framework.Context.DBContext(dbContext.Server, dbContext.Database);
                    var taskManager = new ServiceTaskManager();
                    taskManager.StartServerAsyncTask(typeof(cyviRix.Framework.Audit.Auditing).AssemblyQualifiedName,
                        new object[] { Environment.MachineName, description, "sendrx", erxOutbound.Visit.PatientUid, details, UserUid },
                        true,
                        new IContext[] { contextDBContext });
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, "HandleSendAudit error: {0}\n", ex);
            }
        }
        #endregion

        public virtual bool GenerateMessage(ref eRxMedicationHistoryOutbound erxOutbound)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        public virtual bool SendMessage(XmlDocument InterfaceDetailsXML, eRxMedicationHistoryOutbound erxOutbound)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        /// <summary>
        /// These default to empty strings unless a derived class overrides them.
        /// </summary>
        public virtual string RXH_URLPrefix => "";

        public virtual string RXH_ReceiverID => "";

        public virtual string RXH_ReceiverIDQualifier => "";

        public virtual ILog Logger
        {
            get
            {
                return _logger;
            }
        }

        public virtual bool QueueMessages(XmlDocument InterfaceDetailsXML, Guid? MessageTypeUid)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        public virtual Guid PharmacyClearinghouseUid
        {
            get
            {
                throw new DeveloperException("Method had not been implemented yet!");
            }
        }

        public virtual Guid PRVBRD_PharmacyMessage
        {
            get
            {
                throw new DeveloperException("Method had not been implemented yet!");
            }
        }

        public virtual Guid PRVBRD_PrescriberMessage
        {
            get
            {
                throw new DeveloperException("Method had not been implemented yet!");
            }
        }

        public virtual Guid PRVBRD_PrescriptionMessage
        {
            get
            {
                throw new DeveloperException("Method had not been implemented yet!");
            }
        }

        public virtual Guid PRVBRDMessageToeRxMessageTypeUid(Guid? PRVBRDMessageUid)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        public virtual Guid PharmacyMessageTypeUid
        {
            get
            {
                throw new DeveloperException("Method had not been implemented yet!");
            }
        }

        public virtual bool IsPharmacyMessageTypeUid(Guid eRxMessageTypeUid)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        public virtual Guid PrescriberMessageTypeUid
        {
            get
            {
                throw new DeveloperException("Method had not been implemented yet!");
            }
        }

        public virtual bool IsPrescriberMessageTypeUid(Guid eRxMessageTypeUid)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        public virtual bool GenerateMessage(ref eRxEligibilityOutbound erxOutbound)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        public virtual bool SendMessage(XmlDocument InterfaceDetailsXML, eRxEligibilityOutbound erxOutbound)
        {
            throw new DeveloperException("Method had not been implemented yet!");
        }

        /// <summary>
        /// Parses the raw message text and instantiates its handler by assembly-qualified name. The
        /// text is treated as SCRIPT and parsed with ncpdpParser when the message type is set and
        /// its transaction type is SCRIPT. Because &amp;&amp; binds tighter than ||, text starting
        /// with an EDIFACT-style UNA header is also treated as SCRIPT even without a type.
        /// Otherwise the text is loaded as XML.
        /// </summary>
        protected global::ApplicationServer.Interfaces.IeRxProcessInbound CreateIeRxProcessInbound(eRxInbound inboundMessage)
        {
            var objectContext = inboundMessage.Context;
            XmlDocument oXmlNCPDPMessage = null;

            var bScript = false;
            if (!inboundMessage.IsDBNullValue("eRxMessageTypeUid") &&
                inboundMessage.eRxMessageType.TransactionType.Equals("SCRIPT", StringComparison.OrdinalIgnoreCase) ||
                inboundMessage.MessageReceived.StartsWith("UNA"))
            {
                bScript = true;
            }

            if (bScript)
            {
                var oNCPDP_Parser = new ncpdpParser(inboundMessage.MessageReceived);
                oXmlNCPDPMessage = oNCPDP_Parser.getMessageAsXML();
            }
            else
            {
                oXmlNCPDPMessage = new XmlDocument();
                oXmlNCPDPMessage.LoadXml(inboundMessage.MessageReceived);
            }
            
            string sAQN = "";
            // When a message type is stored, its handler name is used; the two fixed names apply
            // only to untyped messages.
            if (!inboundMessage.IsDBNullValue("eRxMessageTypeUid"))
            {
                sAQN = inboundMessage.eRxMessageType.ProcessInboundAQN;
            } else if (bScript)
            {
                sAQN = "cyviRix.Framework.eRx.ProcessInbound, eRx";
            }
            else
            {
                sAQN = "cyviRix.Framework.eRx.ProcessInboundXML, eRx";
            }
            
            // The handler receives the object context, the message and the parsed XML. The as cast
            // yields null when the created type does not implement IeRxProcessInbound, and
            // ProcessInboundScriptMessage then fails on that null.
            var processInbound = global::Framework.Activation.TypeResolver.CreateInstance(sAQN, new object[] { objectContext, inboundMessage, oXmlNCPDPMessage })
                as global::ApplicationServer.Interfaces.IeRxProcessInbound;
            return processInbound;
        }
    }
}
