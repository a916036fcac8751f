/*
 * Parses an inbound e-prescription XML message, reads its routing header, and dispatches on its
 * message type to update the matching outbound record or create new records. A caller enters
 * through ProcessMessage, which calls LoadXML; LoadXML calls Init to load the document and bind
 * the "ssm" namespace prefix, then fills the header fields. Every XPath helper depends on that
 * prefix, so no element lookup works before Init has run. Error, Status and Verify messages find
 * an outbound record by order number or related message ID. RefillRequest maps the receiver to a
 * provider and the sender to a pharmacy, then creates a refill-request message, saving through
 * ObjectContext instances taken from the stored IDBContext.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Xml.XPath;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;

using log4net;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;

#endregion using directives

namespace cyviRix.Framework.eRxCorepoint
{
    /// <summary>XML document for incoming eRx messages, with the methods required for their processing</summary>
    public class eRxInboundMessageXML : System.Xml.XmlDocument, IeRxInboundMessageXML, IDisposable
    {
        #region fields

        #region protected fields

        /// <summary>
        /// Value of the first xmlns attribute in the raw message text, captured by Init and bound
        /// to the "ssm" prefix so that XPath queries match elements in the message's default
        /// namespace.
        /// </summary>
        protected string namespaceURL;
        /// <summary>
        /// Namespace manager that maps "ssm" to namespaceURL; it is built in Init after LoadXml,
        /// and it is null until then and again after Dispose.
        /// </summary>
        protected XmlNamespaceManager _nsmgr;
        protected IDBContext _dbContext;
        /// <summary>
        /// Outbound entity supplied by the four-argument ProcessMessage; LocateeRxOutbound returns
        /// it instead of querying the database when its order number or primary key matches the
        /// message.
        /// </summary>
        protected Neo.Core.IEntityObject _outbound;
        protected ILog _logger;
        /// <summary>
        /// Formatting helper that splits mailto-style addresses in the older header layout and
        /// normalises pharmacy IDs before lookup.
        /// </summary>
        protected formatting _format;
        /// <summary>
        /// Highest supported version for the layout that was detected: "10.6" when the root has a
        /// release attribute, otherwise "8.1". LoadXML compares the version in the message against
        /// it.
        /// </summary>
        protected string _NCPDP_Version;
        /// <summary>
        /// Text before ".eRxService" in the root element name (for example "Status"), or empty when
        /// the name lacks that suffix.
        /// </summary>
        protected string _messageType;
        protected string _senderID;
        protected string _senderIDQualifier;
        protected string _receiverID;
        protected string _receiverIDQualifier;
        protected string _messageID;
        /// <summary>
        /// Message ID that this message answers; it is also the fallback for the prescriber order
        /// number and for the GUID lookup of the outbound record.
        /// </summary>
        protected string _relatesToMessageID;
        protected string _prescriberOrderNumber;
        protected string _rxReferenceNumber;
        protected string _sentDateTime;

        /// <summary>
        /// Maps a message part name to an assembly-qualified type name, in the same format that
        /// InboundMessageXMLAQN returns for this class.
        /// </summary>
        protected Dictionary<string, string> _processorAQN;

        #endregion protected fields

        #endregion fields

        #region constructors
        public eRxInboundMessageXML()
        {
            // Both keys point to types in the eRxCorepoint assembly; the names are stored as
            // strings so the types can be resolved at run time.
            _processorAQN = new Dictionary<string, string>
            {
                { "RelPatientMedication", "cyviRix.Framework.eRxCorepoint.eRxIMP_RelPatientMedication_V10R6, eRxCorepoint" },
                { "Message", "cyviRix.Framework.eRxCorepoint.eRxIMP_Message_V10R6, eRxCorepoint" },
            };
        }
        #endregion constructors

        #region methods
        /// <summary>Processes an inbound message for the given outbound object.</summary>
        public virtual void ProcessMessage(IDBContext dbContext, IEntityObject outbound, string messageXML, ILog logger)
        {
            // Entry point for callers that already hold the outbound record; the inner overload
            // runs with InitMessage true, so the document is always reloaded from messageXML.
            try
            {
                // Stored before processing so that LocateeRxOutbound can match against it without
                // a database fetch.
                _outbound = outbound;
                ProcessMessage(dbContext, messageXML, logger);
            }
            catch
            {
                // A TransmissionData outbound lets the exception reach the caller; for any other
                // outbound, the failure is recorded on the entity below and the exception ends
                // here.
                if (_outbound is TransmissionData) throw;

                // The raw message text becomes the response, and the record is marked unsuccessful
                // with its status cleared. Each helper only acts when the outbound is an
                // eRxOutbound, so any other entity type is left unchanged.
                SetProperty(_outbound, "SendResponse", messageXML);
                SetProperty(_outbound, "Successful", false);
                SeteRxStatus(_outbound, null);
                CreateSendErrorMessage(_outbound);
            }
        }

        /// <summary>
        /// Loads the message and runs the handler for its type. With InitMessage false and a
        /// document already loaded, the existing XML and parsed state are reused and messageXML is
        /// ignored.
        /// </summary>
        public virtual void ProcessMessage(IDBContext dbContext, string messageXML, ILog logger, bool InitMessage=true)
        {
            // False only when the message would be reloaded from an empty or null string; in that
            // case nothing is processed and no error is raised.
            if (!LoadXML(dbContext, messageXML, InitMessage, logger))
                return;

            // MessageType comes from the root element name, for example "Verify.eRxService" gives
            // "Verify". A root without the ".eRxService" suffix gives an empty type, which reaches
            // the default branch and throws.
            switch (MessageType)
            {
                case "Error": ProcessInboundMessage_Error(); break;
                case "RefillRequest": ProcessInboundMessage_RefillRequest(); break;
                case "Status": ProcessInboundMessage_Status(); break;
                case "Verify": ProcessInboundMessage_Verify(); break;
                default: throw new NotImplementedException(string.Format("'{0}' not implement.", MessageType));
            }
        }

        #region methods for elements

        /// <summary>
        /// Returns the first direct child of the root with the given local name in the message
        /// namespace, or null when it is absent; callers that dereference the result require the
        /// element to exist.
        /// </summary>
        public XmlElement GetXmlElement(string name)
        {
            return (XmlElement)DocumentElement.SelectSingleNode("ssm:" + name, _nsmgr);
        }

        /// <summary>
        /// Same lookup as GetXmlElement but returns every matching direct child of the root in
        /// document order; the list is empty, never null, when none match.
        /// </summary>
        protected List<XmlElement> GetXmlElements(string name)
        {
            return DocumentElement.SelectNodes("ssm:" + name, _nsmgr).OfType<XmlElement>().ToList();
        }

        /// <summary>
        /// Looks up a direct child of the given element; passing a null element raises
        /// NullReferenceException, so callers check optional parents first.
        /// </summary>
        protected XmlElement GetXmlElement(XmlElement element, string name)
        {
            return (XmlElement)element.SelectSingleNode("ssm:" + name, _nsmgr);
        }

        protected List<XmlElement> GetXmlElements(XmlElement element, string name)
        {
            return element.SelectNodes("ssm:" + name, _nsmgr).OfType<XmlElement>().ToList();
        }
        #endregion methods for elements

        #endregion methods

        #region properties

        #region public properties

        /// <summary>Returns an IDBContext.</summary>
        /// <value>An IDBContext.</value>
        public IDBContext Context
        {
            get { return _dbContext; }
        }

        public ILog Logger
        {
            get { return _logger; }
        }

        /// <summary>Returns the MessageType in the response.</summary>
        /// <value>Such as Error or Status</value>
        public string MessageType
        {
            get { return _messageType; }
        }

        /// <summary>Returns the NCPDP version.</summary>
        public string NCPDP_Version
        {
            get { return _NCPDP_Version; }
        }

        /// <summary>Returns the receiver ID in the response.</summary>
        public string ReceiverID
        {
            get { return _receiverID; }
        }

        /// <summary> Returns the receiver ID qualifier in the response.</summary>
        public string ReceiverIDQualifier
        {
            get { return _receiverIDQualifier; }
        }

        /// <summary>Returns the sender ID in the response.</summary>
        public string SenderID
        {
            get { return _senderID; }
        }

        /// <summary> Returns the sender ID qualifier in the response.</summary>
        public string SenderIDQualifier
        {
            get { return _senderIDQualifier; }
        }

        public string MessageID
        {
            get { return _messageID; }
        }

        public string RelatesToMessageID
        {
            get { return _relatesToMessageID; }
        }

        public string PrescriberOrderNumber
        {
            get { return _prescriberOrderNumber; }
        }

        public string RxReferenceNumber
        {
            get { return _rxReferenceNumber; }
        }

        public string SentDateTime
        {
            get { return _sentDateTime; }
        }
        #endregion public properties

        #endregion properties

        #region IDisposable
        /// <summary>Releases managed resources associated with eRxInboundMessageXML instance.</summary>
        public void Dispose()
        {
            _nsmgr = null;
            _dbContext = null;
            _outbound = null;
            _logger = null;
            _format = null;
            _processorAQN = null;
        }
        #endregion IDisposable

        #region private methods
        /// <summary>
        /// Resets the parsed state and loads the document only when a reload is requested or no
        /// document exists yet; otherwise it keeps everything and reports success.
        /// </summary>
        protected bool Init(IDBContext dbContext, string messageXML, bool InitMessage, ILog logger)
        {
            // With InitMessage false and a document already loaded, the empty-string check is
            // skipped too, so an empty messageXML still returns true.
            if (InitMessage || DocumentElement == null)
            {
                if (string.IsNullOrEmpty(messageXML))
                    return false;

                // Every header field is reset to empty here, so values from a previous message do
                // not carry over into this one.
                _dbContext = dbContext;
                _logger = logger;
                _format = new formatting();
                _NCPDP_Version = string.Empty;
                _messageType = string.Empty;
                _senderID = string.Empty;
                _senderIDQualifier = string.Empty;
                _receiverID = string.Empty;
                _receiverIDQualifier = string.Empty;
                _messageID = string.Empty;
                _relatesToMessageID = string.Empty;
                _prescriberOrderNumber = string.Empty;
                _rxReferenceNumber = string.Empty;
                _sentDateTime = string.Empty;

                Match match;
                try
                {
                    // Captures the value of the first xmlns="..." attribute in the raw text,
                    // ignoring case. For a root such as <Message xmlns="X" ...>, namespaceURL
                    // becomes "X"; a prefixed declaration such as xmlns:a="..." does not match
                    // this pattern.
                    Regex regex = new Regex(@"(?=)xmlns=""(?<xmlns>.*?)""", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

                    match = regex.Match(messageXML);
                    // A message with no default namespace declaration is rejected, because every
                    // later XPath lookup needs the "ssm" prefix bound to it.
                    if(!match.Success)
                        throw new NotImplementedException(string.Format("Invalid message:{0}", messageXML));
                    namespaceURL = match.Groups["xmlns"].ToString();
                }
                finally
                {
                    match = null;
                }

                // The namespace manager must use the document's own NameTable, so it is created
                // only after LoadXml has populated it.
                LoadXml(messageXML);
                _nsmgr = new XmlNamespaceManager(NameTable);
                _nsmgr.AddNamespace("ssm", namespaceURL);
            }
            return true;
        }

        /// <summary>
        /// Fills the header properties from the loaded document and detects the layout: a root with
        /// a release attribute carries the header in attributes and To/From children, and any other
        /// root carries it inside a Header child.
        /// </summary>
        public virtual bool LoadXML(IDBContext dbContext, string messageXML, bool InitMessage, ILog logger)
        {
            if (!Init(dbContext, messageXML, InitMessage, logger))
                return false;

            // This default is replaced by "8.1" in the Header branch below.
            _messageType = MessageTypeFromMessage(DocumentElement.Name);
            _NCPDP_Version = "10.6";

            if (DocumentElement.HasAttribute("release"))
            {
                XmlElement docElement = DocumentElement;
                XmlElement element;

                // To and From are required here; a missing element raises NullReferenceException,
                // which the four-argument ProcessMessage turns into a recorded send error.
                element = (XmlElement)docElement.SelectSingleNode("ssm:To", _nsmgr);
                _receiverID = element.InnerText.Trim();
                _receiverIDQualifier = element.GetAttribute("Qualifier");

                element = (XmlElement)docElement.SelectSingleNode("ssm:From", _nsmgr);
                _senderID = element.InnerText.Trim();
                _senderIDQualifier = element.GetAttribute("Qualifier");

                _messageID = docElement.GetAttribute("MessageID");
                _sentDateTime = docElement.GetAttribute("SentTime");
                _relatesToMessageID = docElement.GetAttribute("RelatesToMessageID");
                _prescriberOrderNumber = docElement.GetAttribute("PrescriberOrderNumber");
                // When the message has no PrescriberOrderNumber attribute, the related message ID
                // is used instead, so LocateeRxOutbound can still find the original outbound by
                // either value.
                if (string.IsNullOrEmpty(_prescriberOrderNumber))
                    _prescriberOrderNumber = _relatesToMessageID;
                _rxReferenceNumber = docElement.GetAttribute("RxReferenceNumber");

                int v;
                string xmlVersion = string.Empty;
                // The version check runs only when version and release both parse as integers. For
                // example, version="10" and release="7" give "10.7", which compares greater than
                // "10.6" and throws; a release that does not parse clears the text and skips the
                // check.
                if (int.TryParse(DocumentElement.GetAttribute("version"), out v))
                {
                    xmlVersion = v.ToString();
                    if (int.TryParse(DocumentElement.GetAttribute("release"), out v))
                    {
                        xmlVersion += "." + v.ToString();
                    }
                    else
                    {
                        xmlVersion = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(xmlVersion) && (xmlVersion.CompareTo(NCPDP_Version) > 0))
                        throw new NotImplementedException(string.Format("Received Version not supported={0}, Highest Version Supported={1}", xmlVersion, NCPDP_Version));
                }
            }
            else
            {
                // The Header branch never sets the prescriber order number or the Rx reference
                // number, so they keep the values Init left.
                _NCPDP_Version = "8.1";

                XmlElement docElement = (XmlElement)DocumentElement.SelectSingleNode("ssm:Header", _nsmgr);
                XmlElement element;

                _receiverIDQualifier = string.Empty;
                element = (XmlElement)docElement.SelectSingleNode("ssm:To", _nsmgr);
                // To and From hold mailto-style addresses, and the helper splits each one into an
                // ID and a qualifier; if the split fails, the message is rejected.
                if (!_format.MailToTryParse(element.InnerText.Trim(), out _receiverID, out _receiverIDQualifier))
                    throw new Exception("Message contains invalid receiver information.");

                _senderIDQualifier = string.Empty;
                element = (XmlElement)docElement.SelectSingleNode("ssm:From", _nsmgr);
                if (!_format.MailToTryParse(element.InnerText.Trim(), out _senderID, out _senderIDQualifier))
                    throw new Exception("Message contains invalid sender information.");

                _messageID = docElement.SelectSingleNode("ssm:MessageID", _nsmgr).InnerText.Trim();
                _sentDateTime = docElement.SelectSingleNode("ssm:SentTime", _nsmgr).InnerText.Trim();

                // RelatesToMessageID is optional in this layout, and docElement is reused to hold
                // it.
                docElement = (XmlElement)docElement.SelectSingleNode("ssm:RelatesToMessageID", _nsmgr);
                if (docElement != null)
                {
                    _relatesToMessageID = docElement.InnerText.Trim();
                }
            }
            return true;
        }

        #endregion private methods

        #region Inbound Message processing
        /// <summary>
        /// Handles an Error message. The response text comes from the Code, DescriptionCode and
        /// Description children of the root, and it is written to the matching outbound, or to a
        /// new processing-error record when no outbound is found.
        /// </summary>
        public virtual void ProcessInboundMessage_Error()
        {
            string code = CodeToString(DocumentElement);

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                eRxOutbound eRxOutbound = LocateeRxOutbound(objectContext, "eRxOutbound") as eRxOutbound;

                if (eRxOutbound != null)
                {
                    SetProperty(eRxOutbound, "SendResponse", code);
                    SetProperty(eRxOutbound, "Successful", false);
                    SeteRxStatus(eRxOutbound, null);
                    CreateSendErrorMessage(eRxOutbound);
                    // Runs after the status has been cleared and the send-error message created,
                    // so the final status on the record is Error, with the code text attached.
                    eRxCorepointUtil.SeteRxStatus(eRxOutbound, RelVisitMedicationBase.Statuss.Error, code);
                }
                else
                {
                    CreateProcessingErrorMessage(objectContext, SystemGuid.eRxMessageType_error_script, code);
                }

                // Changes are saved before the audit, so the audit reads the updated SendResponse
                // and Successful values; with no outbound, EPCSAudit does nothing.
                if (objectContext.HasChanges) objectContext.SaveChanges(true);
                EPCSAudit(_dbContext, eRxOutbound);
            }
        }

        /// <summary>
        /// Handles a RefillRequest message. The receiver ID is mapped to a provider through the SPI
        /// reference type, and the sender ID to a master pharmacy; then a refill message is created
        /// for the provider.
        /// </summary>
        public virtual void ProcessInboundMessage_RefillRequest()
        {
            string errorMsg = string.Empty;
            string referenceTypeName = string.Empty;
            string referenceTypeCode = string.Empty;
            string pharmacyName = string.Empty;

            // Returns Guid.Empty when no provider, or more than one distinct provider, is mapped
            // to the receiver ID.
            Guid providerUid = LocateSPI(ReceiverID, GetXmlElement("Prescriber"), ref errorMsg, ref referenceTypeName, ref referenceTypeCode, ref pharmacyName);

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                if (!providerUid.Equals(Guid.Empty))
                {
                    string masterPharmacyName = string.Empty;
                    // This lookup may create or update the master pharmacy and its clearinghouse
                    // list in the same objectContext, so those changes are saved together with the
                    // refill message at the end.
                    Guid masterPharmacyUid = getPharmacyFromNCPDPID(objectContext, SenderID, ref masterPharmacyName);
                    CreateRefillRequestMessage(objectContext, providerUid, masterPharmacyUid, masterPharmacyName);
                }
                else
                {
                    ListeRxMessageType listeRxMessageType = new ListeRxMessageTypeFactory(objectContext).FindObject(SystemGuid.eRxMessageType_refill_request);
                    if (listeRxMessageType != null)
                    {
                        // Records that the physician mapping failed, with the full message XML
                        // attached, before the exception below.
                        listeRxMessageType.CreatePhysicianMapProcessingErrorMessage(pharmacyName, this.OuterXml);
                    }

                    // The error record is saved before throwing, because the throw leaves the
                    // using block and skips the save at its end.
                    if (objectContext.HasChanges) objectContext.SaveChanges(true);
                    throw new Exception(string.Format("Provider mapping error "));
                }

                if (objectContext.HasChanges) objectContext.SaveChanges(true);
            }
        }

        /// <summary>
        /// Handles a Status message: a matching outbound gets the code text as its response and is
        /// marked Dispensed; otherwise a processing-error record of the status type is created.
        /// </summary>
        public virtual void ProcessInboundMessage_Status()
        {
            string code = CodeToString(DocumentElement);

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                eRxOutbound eRxOutbound = LocateeRxOutbound(objectContext, "eRxOutbound") as eRxOutbound;

                if (eRxOutbound != null)
                {
                    SetProperty(eRxOutbound, "SendResponse", code);
                    eRxCorepointUtil.SeteRxStatus(eRxOutbound, RelVisitMedicationBase.Statuss.Dispensed, code);
                }
                else
                {
                    CreateProcessingErrorMessage(objectContext, SystemGuid.eRxMessageType_status, code);
                }
                if (objectContext.HasChanges) objectContext.SaveChanges(true);
                EPCSAudit(_dbContext, eRxOutbound);
            }
        }

        /// <summary>
        /// Same flow as the Status handler, except that the code text comes from the VerifyStatus
        /// child instead of the root element.
        /// </summary>
        public virtual void ProcessInboundMessage_Verify()
        {
            // If VerifyStatus is missing, CodeToString receives null and the lookup inside it
            // throws.
            string code = CodeToString(GetXmlElement("VerifyStatus"));

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                eRxOutbound eRxOutbound = LocateeRxOutbound(objectContext, "eRxOutbound") as eRxOutbound;

                if (eRxOutbound != null)
                {
                    SetProperty(eRxOutbound, "SendResponse", code);
                    eRxCorepointUtil.SeteRxStatus(eRxOutbound, RelVisitMedicationBase.Statuss.Dispensed, code);
                }
                else
                {
                    CreateProcessingErrorMessage(objectContext, SystemGuid.eRxMessageType_verify, code);
                }
                if (objectContext.HasChanges) objectContext.SaveChanges(true);
                EPCSAudit(_dbContext, eRxOutbound);
            }
        }
        /// <summary>
        /// Writes an audit entry only for outbound records of the new-prescription or
        /// refill-request type that were found; any other type, or a null outbound, is skipped.
        /// </summary>
        protected void EPCSAudit(IDBContext dbContext, eRxOutbound outbound)
        {
            if (outbound != null &&
                ((outbound.eRxMessageTypeUid == SystemGuid.eRxMessageType_new_rx) ||
                (outbound.eRxMessageTypeUid == SystemGuid.eRxMessageType_refill_request)))
            {
                EPCSAudit(dbContext, outbound.RequestXML, outbound.SendResponse, outbound.SuccessfulNull);
            }
        }
        /// <summary>
        /// Finds the outbound record that this message answers. The prescriber order number is
        /// tried as a GUID first, then the related message ID; the stored outbound is preferred
        /// over a database fetch.
        /// </summary>
        public virtual IEntityObject LocateeRxOutbound(ObjectContext objectContext, string tableName)
        {
            Guid ObjectUid = Guid.Empty;
            string OrderNumber = PrescriberOrderNumber;

            // An order number that is not a GUID is cleared, so it is not used for either match
            // below.
            if (!string.IsNullOrEmpty(OrderNumber) && !Guid.TryParse(OrderNumber, out ObjectUid))
                OrderNumber = string.Empty;

            // For example, a non-GUID order number together with a GUID related message ID leaves
            // OrderNumber empty and sets ObjectUid from RelatesToMessageID.
            if (ObjectUid.Equals(Guid.Empty) && !string.IsNullOrEmpty(RelatesToMessageID))
                Guid.TryParse(RelatesToMessageID, out ObjectUid);

            // The in-memory outbound is only considered when some GUID was found, and it matches
            // by its OrderNumber column or by the first primary-key value.
            if (!ObjectUid.Equals(Guid.Empty) && _outbound != null)
            {
                if (_outbound.EntityMap.Columns.Any(s => s.Equals("OrderNumber")) && !_outbound.IsDBNullValue("OrderNumber") && _outbound.GetProperty<string>("OrderNumber").Equals(OrderNumber))
                    return _outbound;

                if(((object[])_outbound.PrimaryKeyValues)[0].Equals(ObjectUid))
                    return _outbound;
            }
            // Falls back to a stored-procedure fetch; a missing GUID or order number is passed as
            // DBNull, and the result may be null when no row matches.
            return objectContext.FetchObjectGraph<eRxOutbound>("LoadeRxOutbound", "@TableName", tableName, "@ObjectUid", ObjectUid.Equals(Guid.Empty) ? (object)DBNull.Value : ObjectUid, "@OrderNumber", (!string.IsNullOrEmpty(OrderNumber)) ? (object)OrderNumber : (object)DBNull.Value);
        }

        /// <summary>
        /// Maps a receiver ID to a provider through the SPI reference type; Guid.Empty is returned
        /// whenever the type or the number cannot be mapped to a single provider.
        /// </summary>
        protected Guid LocateSPI(string sReceiverID, XmlElement oXmlSource, ref string referenceNumber, ref string referenceTypeName, ref string referenceTypeCode, ref string errorMessage)
        {
            Guid ProviderUid = Guid.Empty;
            referenceNumber = string.Empty;
            referenceTypeName = string.Empty;
            referenceTypeCode = string.Empty;
            errorMessage = string.Empty;

            Guid claimFormatValueTypeUid = Guid.Empty;

            // SPI always maps successfully in the switch, so only the number lookup can fail here.
            if (!MapReferenceType("SPI", ref referenceTypeName, ref claimFormatValueTypeUid, ref errorMessage))
                return ProviderUid;

            if (!MapReferenceNumberToPhysician(claimFormatValueTypeUid, referenceTypeName, referenceTypeCode, sReceiverID, ref ProviderUid, ref errorMessage))
                return ProviderUid;

            // The error text is cleared only on success; on failure it keeps the reason set by the
            // mapping methods.
            errorMessage = string.Empty;

            return ProviderUid;
        }

        /// <summary>
        /// Looks up claim-format values of the given type whose reference number matches, and
        /// succeeds only when all rows point to the same provider.
        /// </summary>
        protected virtual bool MapReferenceNumberToPhysician(Guid ClaimFormatValueTypeUid, string sTypeName, string sReferenceType, string sReferenceNumber, ref Guid ProviderUid, ref string errorMessage)
        {
            ProviderUid = Guid.Empty;
            errorMessage = string.Empty;

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                IEntityObjectList<ClaimFormatValue> eolClaimFormatValue = new ClaimFormatValueFactory(objectContext).FetchEntityList("eRxMapReferenceNumberToPhysician",
                     "@ClaimFormatValueTypeUid", ClaimFormatValueTypeUid,
                     "@Referencenumber", sReferenceNumber);

                // No rows, or a first row without a provider, counts as no match.
                if (eolClaimFormatValue.Count == 0 || eolClaimFormatValue[0].IsDBNullValue("ProviderUid"))
                {
                    errorMessage = "No matching provider found (" + sTypeName + " (" + sReferenceType + "): " + sReferenceNumber + ")";
                    return false;
                }

                ProviderUid = eolClaimFormatValue[0].ProviderUid;

                // Duplicate rows are accepted when they all name the same provider; for example,
                // three rows for one provider succeed, but rows for two different providers clear
                // ProviderUid and fail.
                if (eolClaimFormatValue.Count > 1)
                {
                    Guid FirstProviderUid = eolClaimFormatValue[0].ProviderUid;

                    foreach (ClaimFormatValue claimFormatValue in eolClaimFormatValue)
                    {
                        if (FirstProviderUid != claimFormatValue.ProviderUid)
                        {
                            ProviderUid = Guid.Empty;
                            errorMessage = "More than one matching provider found(" + sTypeName + " (" + sReferenceType + "): " + sReferenceNumber + ")";
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// When a State License number contains "CTP", the type becomes CTP and the number loses
        /// its first three characters. The number is not passed by ref, so only the changed type is
        /// visible to the caller.
        /// </summary>
        protected void MapReferenceType(ref string p_sReferenceType, string p_sReferenceNumber)
        {
            if ("0B" == p_sReferenceType && p_sReferenceNumber.Contains("CTP"))
            {
                p_sReferenceType = "CTP";
                p_sReferenceNumber = p_sReferenceNumber.Substring(p_sReferenceType.Length);
            }
        }

        /// <summary>
        /// Translates a reference-type qualifier into a display name and a claim-format value type;
        /// ZZZ and SPI map to the same SPI type, and any other code returns false with an error
        /// message.
        /// </summary>
        protected bool MapReferenceType(string sReferenceType, ref string sReferenceTypeName, ref Guid ClaimFormatValueTypeUid, ref string errorMessage)
        {
            ClaimFormatValueTypeUid = Guid.Empty;
            errorMessage = string.Empty;

            switch (sReferenceType)
            {
                case "ZZZ":
                case "SPI": sReferenceTypeName = "SPI"; ClaimFormatValueTypeUid = SystemGuid.SPIClaimFormatValueTypeUid; break;           //SPI
                case "1G": sReferenceTypeName = "UPIN"; ClaimFormatValueTypeUid = SystemGuid.UPINClaimFormatValueTypeUid; break;           //UPIN
                case "DH": sReferenceTypeName = "DEA"; ClaimFormatValueTypeUid = SystemGuid.DEAClaimFormatValueTypeUid; break;             //DEA
                case "0B": sReferenceTypeName = "State License Number"; ClaimFormatValueTypeUid = SystemGuid.StateLicenseNumberClaimFormatValueTypeUid; break; //State License
                case "CTP": sReferenceTypeName = "CTP"; ClaimFormatValueTypeUid = SystemGuid.CTPClaimFormatValueTypeUid; break; //CTP
                case "HPI": sReferenceTypeName = "HPI"; ClaimFormatValueTypeUid = SystemGuid.NPIClaimFormatValueTypeUid; break;           //NPI
                case "G1": sReferenceTypeName = "G1"; ClaimFormatValueTypeUid = SystemGuid.PriorAuthorizationClaimFormatValueTypeUid; break; //G1
                case "1C": sReferenceTypeName = "Medicare Number"; ClaimFormatValueTypeUid = SystemGuid.MedicareProviderIDClaimFormatValueTypeUid; break; //Medicare Number
                case "1D": sReferenceTypeName = "Medicaid Number"; ClaimFormatValueTypeUid = SystemGuid.MedicaidProviderIDClaimFormatValueTypeUid; break; //Medicaid Number
                case "SY": sReferenceTypeName = "SSN"; ClaimFormatValueTypeUid = SystemGuid.SSNClaimFormatValueTypeUid; break; //SSN
                case "94": sReferenceTypeName = "File ID"; ClaimFormatValueTypeUid = SystemGuid.FileIDClaimFormatValueTypeUid; break; //File ID
                case "1M": sReferenceTypeName = "PPO Number"; ClaimFormatValueTypeUid = SystemGuid.PPONumberClaimFormatValueTypeUid; break; //PPO Number
                case "2U": sReferenceTypeName = "Payer Identification Number"; ClaimFormatValueTypeUid = SystemGuid.PayerIdentificationNumberClaimFormatValueTypeUid; break; //Payer ID
                default: //Unknown
                    sReferenceTypeName = "Unknown Type"; errorMessage = "unsupported reference type for physician: " + sReferenceType; return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the master pharmacy for an NCPDP ID, creating it when needed, makes sure it is
        /// listed under the clearinghouse used here, and returns its UID and name.
        /// </summary>
        protected Guid getPharmacyFromNCPDPID(ObjectContext objectContext, string sReferenceNumber, ref string pharmacyName)
        {
            Guid masterPharmacyUid = Guid.Empty;
            pharmacyName = string.Empty;

            using (new ObjectContextUnloadType(objectContext, typeof(MasterPharmacy), typeof(ListPharmacy)))
            {
                MasterPharmacyFactory masterPharmacyFactory = new MasterPharmacyFactory(objectContext);
                // The first lookup uses the formatted ID together with the clearinghouse; a hit
                // here skips the update from the message XML.
                MasterPharmacy masterPharmacy = masterPharmacyFactory.FindFirst("PharmacyID = {0} AND PharmacyClearinghouseUid = {1}", _format.formatNCPDPID(sReferenceNumber), SystemGuid.PharmacyClearinghouseSureScriptsUid);

                if (masterPharmacy == null)
                {
                    // The second lookup uses the raw ID with any clearinghouse; on a hit, that
                    // pharmacy is moved to this clearinghouse and refreshed from the message.
                    masterPharmacy = masterPharmacyFactory.FindFirst("PharmacyID = {0}", sReferenceNumber);

                    if (masterPharmacy == null)
                    {
                        // The new UID is the template prefix followed by the ID. For example, a
                        // 7-character ID keeps the first 29 characters of the template. The result
                        // must form a valid GUID string, or the Guid constructor throws
                        // FormatException.
                        masterPharmacyUid = new Guid("00000000-0000-0000-0001-000000000000".Substring(0, 36 - sReferenceNumber.Length) + sReferenceNumber);

                        masterPharmacy = masterPharmacyFactory.CreateObject(masterPharmacyUid);
                        masterPharmacy.PharmacyID = sReferenceNumber;
                    }
                    else
                    {
                        masterPharmacyUid = masterPharmacy.MasterPharmacyUid;
                    }

                    masterPharmacy.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;

                    UpdateMasterPharmacy(objectContext, masterPharmacy);
                }

                ListPharmacyClearinghouse listPharmacyClearinghouse = objectContext.GetObjectFromTable<ListPharmacyClearinghouse>((object)SystemGuid.PharmacyClearinghouseSureScriptsUid, ObjectContext.LoadRules.Preferred);

                // PharmacyIDs is a comma-separated list; the ID is appended with a separating
                // comma only when the list already has content and the ID is not already in it.
                if (listPharmacyClearinghouse != null && !listPharmacyClearinghouse.PharmacyIDs.Contains(masterPharmacy.PharmacyID))
                {
                    if (!string.IsNullOrEmpty(listPharmacyClearinghouse.PharmacyIDs))
                        listPharmacyClearinghouse.PharmacyIDs += ",";
                    listPharmacyClearinghouse.PharmacyIDs += masterPharmacy.PharmacyID;
                }

                masterPharmacyUid = masterPharmacy.MasterPharmacyUid;
                pharmacyName = masterPharmacy.Name;
                masterPharmacy.CreateListPharmacy(objectContext);
            }
            return masterPharmacyUid;
        }

        /// <summary>
        /// Builds a refill-request message for the provider from the Patient, MedicationPrescribed
        /// and Refills elements, unless an identical incomplete request has already arrived
        /// recently.
        /// </summary>
        protected void CreateRefillRequestMessage(ObjectContext objectContext, Guid providerUid, Guid masterPharmacyUid, string pharmacyName)
        {
            XmlElement patientElement = GetXmlElement("Patient");
            XmlElement nameElement = GetXmlElement(patientElement, "Name");
            // LastName and FirstName are required; a missing element raises
            // NullReferenceException. Middle name, suffix, prefix, date of birth, gender and SSN
            // are optional and default to empty.
            string lastName = GetXmlElement(nameElement, "LastName").InnerText.Trim();
            string firstName = GetXmlElement(nameElement, "FirstName").InnerText.Trim();
            string middleName = string.Empty;
            XmlElement element = GetXmlElement(nameElement, "MiddleName");
            if (element != null) middleName = element.InnerText.Trim();
            string suffix = string.Empty;
            element = GetXmlElement(nameElement, "Suffix");
            if (element != null) suffix = element.InnerText.Trim();
            string prefix = string.Empty;
            element = GetXmlElement(nameElement, "Prefix");
            if (element != null) prefix = element.InnerText.Trim();
            string dob = string.Empty;
            nameElement = GetXmlElement(patientElement, "DateOfBirth");
            if (nameElement != null) dob = GetXmlElement(nameElement, "Date").InnerText.Trim();
            string gender = string.Empty;
            nameElement = GetXmlElement(patientElement, "Gender");
            if (nameElement != null) gender = nameElement.InnerText.Trim();
            string SSN = string.Empty;
            nameElement = GetXmlElement(patientElement, "Identification");
            if (nameElement != null)
            {
                nameElement = GetXmlElement(nameElement, "SocialSecurity");
                if (nameElement != null && !string.IsNullOrEmpty(nameElement.InnerText.Trim()))
                    SSN = nameElement.InnerText.Trim();
            }

            // For example, an empty prefix, last name "A", first name "B" and no middle name give
            // " A, B ", leading and trailing spaces included; a suffix "C" appends ", C".
            string patientName = prefix + " " + lastName + ", " + firstName + " " + middleName;
            if (!string.IsNullOrEmpty(suffix))
                patientName += ", " + suffix;


            MessageFactory messageFactory = new MessageFactory(objectContext);
            MessageERxRefillRequestFactory messageERxRefillRequestFactory = new MessageERxRefillRequestFactory(objectContext);

            // Looks for requests from the last two hours with the same provider, pharmacy and
            // message identifiers. One whose stored XML is identical and whose message has no
            // completion date blocks a new message, so a resend does not create a duplicate.
            foreach (MessageERxRefillRequest _messageERxRefillRequest in messageERxRefillRequestFactory.Find("ProviderUid = {0} and MasterPharmacyUid = {1} and MessageID = {2} and RelatesToMessageID = {3} and RxReferenceNumber = {4} and PrescriberOrderNumber = {5} and Message.CreatedDateTime > {6}",
                    providerUid, masterPharmacyUid, MessageID, RelatesToMessageID, RxReferenceNumber, PrescriberOrderNumber, DateTime.Now.AddHours(-2)))
            {
                if (_messageERxRefillRequest.MessageXML == this.OuterXml)
                {
                    if (_messageERxRefillRequest.Message.DateCompletedNull == null)
                        return;
                }
            }

            Message message = messageFactory.CreateObject();
            message.MessageTypeUid = SystemGuid.ERxRefillMessageType;
            // The refill-request row shares the new message's UID, and it is then read back
            // through the message's navigation property.
            messageERxRefillRequestFactory.CreateObject(message.MessageUid);
            MessageERxRefillRequest messageERxRefillRequest = message.MessageERxRefillRequestMessage;
            messageERxRefillRequest.Body = "Electronic Prescription Refill Request from " + pharmacyName + " for " + patientName;
            messageERxRefillRequest.ProviderUid = providerUid;
            messageERxRefillRequest.MasterPharmacyUid = masterPharmacyUid;
            messageERxRefillRequest.MessageID = MessageID;
            if (!string.IsNullOrEmpty(RelatesToMessageID)) messageERxRefillRequest.RelatesToMessageID = RelatesToMessageID;
            if (!string.IsNullOrEmpty(RxReferenceNumber)) messageERxRefillRequest.RxReferenceNumber = RxReferenceNumber;
            if (!string.IsNullOrEmpty(PrescriberOrderNumber)) messageERxRefillRequest.PrescriberOrderNumber = PrescriberOrderNumber;
            messageERxRefillRequest.MessageXML = this.OuterXml;

            // Patient matching runs in its own object context, so that lookup does not load
            // entities into the context that holds the new message.
            using (ObjectContext objConext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                Guid patientUid = ListeRxMessageType.MapPatient(objConext, lastName, firstName, gender, dob, SSN, PrescriberOrderNumber, "LoadPatientByRXPON");
                if (!patientUid.Equals(Guid.Empty))
                    message.PersonUid = patientUid;
            }

            XmlElement medicationPrescribedElement = GetXmlElement("MedicationPrescribed");
            XmlElement refillsElement = GetXmlElement(medicationPrescribedElement, "Refills");
            short dawCodeShort;
            // DAW is true only when Substitutions parses to exactly 1; text that does not parse
            // leaves DAW unset.
            if (short.TryParse(GetXmlElement(medicationPrescribedElement, "Substitutions").InnerText.Trim(), out dawCodeShort))
                messageERxRefillRequest.DAW = dawCodeShort == 1;
            if (short.TryParse(GetXmlElement(refillsElement, "Value").InnerText.Trim(), out dawCodeShort))
            {
                // A BRIRIREN qualifier stores a refill quantity of 0 whatever number was sent.
                if (GetXmlElement(refillsElement, "Qualifier").InnerText.Trim().Equals("BRIRIREN"))
                    dawCodeShort = 0;
                messageERxRefillRequest.RefillQuantity = dawCodeShort;
            }

            // The provider UID is also used as the user UID, so the message is addressed to the
            // prescribing provider.
            MessageUser messageUser = new MessageUserFactory(message.Context).CreateObject();
            messageUser.MessageUid = message.MessageUid;
            messageUser.UserUid = providerUid;

            RetrieveEligibility(objectContext, message.PersonUid, providerUid, providerUid);
        }

        /// <summary>
        /// Builds a readable response from the Code, DescriptionCode and Description children of
        /// the element, and returns an empty string when nothing besides the code was found.
        /// </summary>
        public string CodeToString(XmlElement messageElement)
        {
            string code = string.Empty;
            string codeString = string.Empty;
            bool? hasDescription = null;
            int codeCount = 0;

            XmlElement element = GetXmlElement(messageElement, "Code");
            if (element != null)
            {
                code = element.InnerText.Trim();
                codeString = string.Format("Code:{0}", code);
            }

            // The DescriptionCode values are joined with ", " and empty ones are skipped; for
            // example, "A", "" and "B" give "A, B". An element that is present adds to codeCount
            // even when every value is blank.
            List<XmlElement> elements = GetXmlElements(messageElement, "DescriptionCode");
            if (elements != null && elements.Count() > 0)
            {
                codeCount++;

                bool required = false;
                string description = string.Empty;
                foreach (XmlElement descriptionElement in elements)
                {
                    if (!string.IsNullOrEmpty(descriptionElement.InnerText.Trim()))
                    {
                        if (required) description += ", ";
                        description += descriptionElement.InnerText.Trim();
                        required = true;
                    }
                }
                if (!string.IsNullOrEmpty(description))
                {
                    codeString += ", Description Code: " + description;
                    hasDescription = true;
                }
            }

            // Codes 000 and 010 get a fixed description, but only when no DescriptionCode text was
            // found.
            if (!hasDescription.HasValue || !hasDescription.Value)
            {
                switch (code)
                {
                    case "000":
                        codeCount++;
                        codeString += ", Description Code: Transaction successful; pending";
                        break;
                    case "010":
                        codeCount++;
                        codeString += ", Description Code: Successfully accepted by ultimate receiver";
                        break;
                    default:
                        break;
                }
            }

            element = GetXmlElement(messageElement, "Description");
            if (element != null)
            {
                codeCount++;

                if (!string.IsNullOrEmpty(codeString))
                    codeString += ", Description: ";
                codeString += element.InnerText.Trim();
            }
   
            // Only the description parts count. For example, Code "600" alone returns "" and not
            // "Code:600", while Code "000" alone returns "Code:000, Description Code: Transaction
            // successful; pending".
            if (codeCount != 0)
                return codeString;
            return "";
        }

        /// <summary>
        /// Records an inbound message that could not be linked to an outbound one, marked as
        /// already processed and tagged with the provider when the receiver ID can be mapped.
        /// </summary>
        protected virtual void CreateProcessingErrorMessage(ObjectContext objectContext, Guid eRxMessageTypeUid, string errorMsg)
        {
            string errorMessage = string.Empty;
            string referenceTypeName = string.Empty;
            string referenceTypeCode = string.Empty;
            string pharmacyName = string.Empty;
            Guid providerUid = LocateSPI(ReceiverID, GetXmlElement("Prescriber"), ref errorMessage, ref referenceTypeName, ref referenceTypeCode, ref pharmacyName);

            eRxInbound eRxInbound = new eRxInboundFactory(objectContext).CreateObject();
            eRxInbound.Processed = true;
            eRxInbound.MessageReceived = this.OuterXml;
            eRxInbound.MessageXML = eRxInbound.MessageReceived;
            eRxInbound.DateTimeReceived = DateTime.UtcNow;
            eRxInbound.eRxMessageTypeUid = eRxMessageTypeUid;
            eRxInbound.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
            if (!providerUid.Equals(Guid.Empty))
                eRxInbound.ProviderUid = providerUid;
            eRxInbound.CreateProcessingErrorMessage("Cannot associate this error message with an outbound message (" + errorMsg + ")");
        }

        /// <summary>
        /// Sets a column only on an eRxOutbound whose entity map contains that column name; for any
        /// other entity, or an unknown column, nothing happens.
        /// </summary>
        protected void SetProperty(IEntityObject outbound, string name, object value)
        {
            if (outbound != null && outbound is eRxOutbound && outbound.EntityMap.Columns.Any(s => s.Equals(name)))
                outbound.SetProperty(name, value);
        }

        /// <summary>
        /// Acts only on an eRxOutbound, and always clears the status; the eRxStatusUid argument is
        /// not passed on.
        /// </summary>
        protected void SeteRxStatus(IEntityObject outbound, Guid? eRxStatusUid)
        {
            if (outbound != null && outbound is eRxOutbound)
            {
                eRxCorepointUtil.SeteRxStatus(outbound, null);
            }
        }

        protected void CreateSendErrorMessage(IEntityObject outbound)
        {
            if (outbound != null && outbound is eRxOutbound)
            {
                (outbound as eRxOutbound).CreateSendErrorMessage();
            }
        }
        /// <summary>
        /// Any exception from the audit call is discarded, so a failed audit never interrupts
        /// message processing or the save before it.
        /// </summary>
        protected virtual void EPCSAudit(IDBContext dbContext, string request, string response, bool? successful)
        {
            try
            {
                cyviRix.EPCS.EPCSNetInbound.Audit(dbContext, request, response, successful);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the text before the first dot, and only for names ending in ".eRxService"; for
        /// example, "RefillRequest.eRxService" gives "RefillRequest", and "Status" gives an empty
        /// string.
        /// </summary>
        protected static string MessageTypeFromMessage(string messageType)
        {
            string ms = string.Empty;
            if (MessageHaseRxServiceSuffix(messageType))
            {
                string[] subStrings = messageType.Split('.');
                if (subStrings != null && subStrings.Count() > 0)
                    ms = subStrings.FirstOrDefault();
            };
            return ms;
        }

        protected static bool MessageHaseRxServiceSuffix(string messageType)
        {
            return messageType.EndsWith(".eRxService");
        }
        /// <summary>
        /// Same check as the one inside LoadXML, applied to the given element: a parsed
        /// version.release that compares greater than the given version throws.
        /// </summary>
        protected virtual void MessageVersion(XmlElement element, string NCPDP_Version)
        {
            int v;
            string xmlVersion = string.Empty;
            if (int.TryParse(element.GetAttribute("version"), out v))
            {
                xmlVersion = v.ToString();
                if (int.TryParse(element.GetAttribute("release"), out v))
                {
                    xmlVersion += "." + v.ToString();
                }
                else
                {
                    xmlVersion = string.Empty;
                }

                if (!string.IsNullOrEmpty(xmlVersion) && (xmlVersion.CompareTo(NCPDP_Version) > 0))
                    throw new NotImplementedException(string.Format("Received Version not supported={0}, Highest Version Supported={1}", xmlVersion, "10.6"));
            }
        }
        /// <summary>
        /// Runs patient matching in a separate object context that is disposed once the UID has
        /// been found.
        /// </summary>
        protected virtual Guid MapPatient(string lastName, string firstName, string gender, string DOB, string SSN, string PrescriberOrderNumber, string loadSP)
        {
            Guid patientUid = Guid.Empty;
            using (ObjectContext objConext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                patientUid = ListeRxMessageType.MapPatient(objConext, lastName, firstName, gender, DOB, SSN, PrescriberOrderNumber, loadSP);
            }
            return patientUid;
        }

        /// <summary>
        /// Copies the store name, address and communication numbers from the message's Pharmacy
        /// element onto the master pharmacy, and marks it active and not user defined.
        /// </summary>
        protected virtual void UpdateMasterPharmacy(ObjectContext objectContext, MasterPharmacy masterPharmacy)
        {
            // A service level of 3 is set only when none is stored, so an existing value is kept.
            if (masterPharmacy.IsDBNullValue("ServiceLevelCode"))
                masterPharmacy.ServiceLevelCode = 3;

            XmlElement pharmacyElement = GetXmlElement("Pharmacy");
            XmlElement element = GetXmlElement(pharmacyElement, "StoreName");
            masterPharmacy.Name = element.InnerText.Trim();
            masterPharmacy.UserDefined = 0;
            masterPharmacy.Inactive = false;

            element = GetXmlElement(pharmacyElement, "Address");
            XmlElement element2 = GetXmlElement(element, "AddressLine1");
            masterPharmacy.Address.Address1 = element2.InnerText.Trim();
            element2 = GetXmlElement(element, "PlaceLocationQualifier");
            // AddressLine2 is read only when PlaceLocationQualifier has text; otherwise Address2
            // is left unchanged.
            if (element2 != null && !string.IsNullOrEmpty(element2.InnerText.Trim()))
            {
                element2 = GetXmlElement(element, "AddressLine2");
                masterPharmacy.Address.Address2 = element2.InnerText.Trim();
            }
            element2 = GetXmlElement(element, "City");
            masterPharmacy.Address.City = element2.InnerText.Trim();
            element2 = GetXmlElement(element, "State");
            masterPharmacy.Address.State = element2.InnerText.Trim();
            element2 = GetXmlElement(element, "ZipCode");
            masterPharmacy.Address.Zip = element2.InnerText.Trim();
            ListPhoneTypeFactory listPhoneTypeFactory = new ListPhoneTypeFactory(objectContext);

            element = GetXmlElement(pharmacyElement, "CommunicationNumbers");
            // The work phone is the first communication number qualified WP or TE; later matches
            // are ignored.
            XmlElement element3 = element.ChildNodes.OfType<XmlElement>().FirstOrDefault(s =>
            {
                bool returnValue = false;
                XmlElement element1 = GetXmlElement(s, "Qualifier");
                if (element1 != null)
                {
                    string qualifier = element1.InnerText.Trim();
                    if (qualifier == "WP" || qualifier == "TE")
                    {
                        returnValue = true;
                    }
                }
                return returnValue;
            });

            if (element3 != null)
            {
                element2 = GetXmlElement(element3, "Number");
                string str = element2.InnerText.Trim();
                masterPharmacy.Phone1.PhoneNumber = str;
                ListPhoneType listPhoneType = listPhoneTypeFactory.FindObject(SystemGuid.PhoneType_Work);
                if (listPhoneType != null) masterPharmacy.Phone1.PhoneType = listPhoneType.Name;
                masterPharmacy.Phone1.PhoneTypeUid = SystemGuid.PhoneType_Work;
            }
            // The fax number is the first entry qualified FX.
            element3 = element.ChildNodes.OfType<XmlElement>().FirstOrDefault(s =>
            {
                bool returnValue = false;
                XmlElement element1 = GetXmlElement(s, "Qualifier");
                if (element1 != null && element1.InnerText.Trim() == "FX") returnValue = true;
                return returnValue;
            });

            if (element3 != null)
            {
                element2 = GetXmlElement(element3, "Number");
                masterPharmacy.Phone2.PhoneNumber = element2.InnerText.Trim();
                ListPhoneType listPhoneType = listPhoneTypeFactory.FindObject(SystemGuid.PhoneType_Fax);
                if (listPhoneType != null) masterPharmacy.Phone2.PhoneType = listPhoneType.Name;
                masterPharmacy.Phone2.PhoneTypeUid = SystemGuid.PhoneType_Fax;
            }

            // Email is set only from the first EM entry, and only when its Number has text.
            element3 = element.ChildNodes.OfType<XmlElement>().FirstOrDefault(s =>
            {
                bool returnValue = false;
                XmlElement element1 = GetXmlElement(s, "Qualifier");
                if (element1 != null && element1.InnerText.Trim() == "EM") returnValue = true;
                return returnValue;
            });

            if (element3 != null)
            {
                element2 = GetXmlElement(element3, "Number");
                if (!string.IsNullOrEmpty(element2.InnerText.Trim()))
                    masterPharmacy.Email = element2.InnerText.Trim();
            }
        }

        /// <summary>
        /// Returns this class's assembly-qualified name when the root names one of the four handled
        /// message types, and an empty string otherwise; malformed XML makes XElement.Parse throw.
        /// </summary>
        public static string InboundMessageXMLAQN(string messageXML)
        {
            XElement x = XElement.Parse(messageXML);
            string processorAQN = string.Empty;
            if (x != null)
            {
                string messageType = MessageTypeFromMessage(x.Name.LocalName);
                switch (messageType)
                {
                    case "Error":
                    case "RefillRequest":
                    case "Status":
                    case "Verify":
                        processorAQN = "cyviRix.Framework.eRxCorepoint.eRxInboundMessageXML, eRxCorepoint";
                        break;
                }
            }
            return processorAQN;
        }
        /// <summary>Requests an eligibility query for the given patient and provider.</summary>
        protected virtual void RetrieveEligibility(
            ObjectContext objectContext,
            Guid providerUid,
            Guid patientUid,
            Guid userUid)
        {
            // An eligibility failure is logged and does not stop the refill request that is being
            // created.
            try
            {
                cyviRix.Prm.BusinessObject.eRxMessageXML.RetrieveEligibility(objectContext, patientUid, providerUid, userUid);
            }
            catch (Exception)
            {
                Logging.LogError(eRxCorepointUtil.Logger, "Error trying to retrieve eligibility");
            }
        }
        #endregion Inbound Message processing
    }
}
