/*
 * Reads and processes Surescripts v6.1 messages. Text containing the SCRIPT 2017071 domain
 * attribute is parsed here, and any other text is handed to the SCRIPT 10.6 base class. The
 * six-argument ProcessMessage stores the transmission data. It then either passes a reply with an
 * outbound record to the base outbound overload, or clears _outbound and runs the local
 * ProcessMessage, which calls LoadXML before choosing a handler. LoadXML fills the envelope fields
 * and _message2017071 that ProcessInboundMessage_RxRenewalRequest and UpdateMasterPharmacy read
 * later, so it must run first on the same instance. A null _message2017071 marks the loaded
 * message as a 10.6 one throughout.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using cyviRix.Framework.eRxCorepoint;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using log4net;
using Neo.Core;
using V2017071 = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    public interface IeRxMessageXML : IDisposable
    {
        /// <summary>
        /// InitMessage defaults to true, which makes LoadXML parse messageXML afresh; false reuses
        /// a document already loaded into the instance.
        /// </summary>
        void ProcessMessage(IDBContext dbContext, IEntityObject outbound, string messageXML, ILog logger, TransmissionData transmissionData, bool InitMessage = true);
    }

    public interface IeRxMessageXML_V6R1 : IeRxMessageXML
    {
    }

    /// <summary>
    /// Surescripts v6.1 (SCRIPT 2017071) message processor the Corepoint senders and download processors call. A
    /// reply to a known outbound record goes through the outbound overload, which records failures on that record;
    /// an inbound message (no outbound record) lets its errors reach the download processor, which keeps the
    /// transmission data unprocessed. A SCRIPT 2017071 message (a Message without namespace whose TransactionDomain
    /// is SCRIPT) is read from its Header and Body; of these an RxRenewalRequest becomes the prescriber's renewal
    /// request message. Other messages are read as SCRIPT 10.6 ones.
    /// </summary>
    public class eRxMessageXML_V6R1 : eRxInboundMessageXML_V10R6, IeRxMessageXML_V6R1
    {
        /// <summary>
        /// Set by both public entry points before any loading, and exposed read-only through
        /// TransmissionData.
        /// </summary>
        protected TransmissionData _transmissionData;
        /// <summary>
        /// Holds the deserialized SCRIPT 2017071 message, or null when the loaded text is read as
        /// 10.6; ProcessMessage and UpdateMasterPharmacy route on it.
        /// </summary>
        protected V2017071.MessageType _message2017071;

        public TransmissionData TransmissionData
        {
            get { return _transmissionData; }
        }

        public void ProcessMessage(IDBContext dbContext, IEntityObject outbound, string messageXML, ILog logger, TransmissionData transmissionData, bool InitMessage = true)
        {
            _transmissionData = transmissionData;
            if (outbound != null)
            {
                ProcessMessage(dbContext, outbound, messageXML, logger);
                return;
            }
            // Clearing _outbound keeps a record left by an earlier LoadXML call on this instance
            // from being treated as the reply target of an inbound message.
            _outbound = null;
            ProcessMessage(dbContext, messageXML, logger, InitMessage);
        }

        public bool LoadXML(IDBContext dbContext, IEntityObject outbound, TransmissionData transmissionData, string messageXML, bool InitMessage, ILog logger)
        {
            // Unlike ProcessMessage, this keeps the given outbound even when it is null, and it
            // only loads; nothing is processed.
            _outbound = outbound;
            _transmissionData = transmissionData;
            return LoadXML(dbContext, messageXML, InitMessage, logger);
        }

        public override void ProcessMessage(IDBContext dbContext, string messageXML, ILog logger, bool InitMessage = true)
        {
            // A false result from LoadXML stops processing without an error.
            if (!LoadXML(dbContext, messageXML, InitMessage, logger))
                return;
            // 10.6 messages go to the base class with InitMessage false, since the document is
            // already loaded; a LoadXML call with false returns at its early branch instead of
            // reparsing. A 2017071 message of any type other than RxRenewalRequest throws
            // NotImplementedException.
            if (_message2017071 == null)
                base.ProcessMessage(dbContext, messageXML, logger, false);
            else if (MessageType == "RxRenewalRequest")
                ProcessInboundMessage_RxRenewalRequest();
            else
                throw new NotImplementedException(string.Format("'{0}' not implement.", MessageType));
        }

        /// <summary>
        /// A SCRIPT 2017071 message: the envelope fields from its Header (To and From with their qualifiers,
        /// MessageID, RelatesToMessageID, SentTime, PrescriberOrderNumber, RxReferenceNumber) and the message type
        /// from the element its Body holds; the message itself is kept deserialized.
        /// </summary>
        public override bool LoadXML(IDBContext dbContext, string messageXML, bool InitMessage, ILog logger)
        {
            // With InitMessage false and a document already loaded, nothing is reparsed: a held
            // 2017071 message gives true at once, otherwise the base class decides, also with
            // false.
            if (!InitMessage && DocumentElement != null)
                return _message2017071 != null || base.LoadXML(dbContext, messageXML, InitMessage, logger);
            // Reset first, so that text read as 10.6 leaves it null and ProcessMessage routes to
            // the base class.
            _message2017071 = null;
            // The test is a plain substring search of the raw text, so only the exact spelling
            // TransactionDomain="SCRIPT" with double quotes selects the 2017071 reading; null or
            // empty text also goes to the base class.
            if (string.IsNullOrEmpty(messageXML) || !messageXML.Contains("TransactionDomain=\"SCRIPT\""))
                return base.LoadXML(dbContext, messageXML, InitMessage, logger);

            // Loading the text into this instance is what lets DocumentElement and OuterXml read
            // the message below and in the renewal handler.
            LoadXml(messageXML);
            _dbContext = dbContext;
            _logger = logger;
            _format = new formatting();
            _message2017071 = messageXML.LoadDataXML<V2017071.MessageType>("Message", "<Message />");
            // An absent TransactionVersion attribute gives an empty string.
            _NCPDP_Version = DocumentElement.GetAttribute("TransactionVersion");
            XmlElement body = DocumentElement["Body"];
            // The type is the local name of the first element inside Body: a Body wrapping an
            // RxRenewalRequest element gives RxRenewalRequest. Text and comment nodes are skipped,
            // and a missing or empty Body gives an empty type, which the check below rejects.
            _messageType = body == null ? string.Empty : body.ChildNodes.OfType<XmlElement>().Select(e => e.LocalName).FirstOrDefault() ?? string.Empty;

            // A missing Header is replaced by an empty one, so the reads below give empty strings
            // and the check below throws instead of dereferencing null.
            V2017071.HeaderType header = _message2017071.Header ?? new V2017071.HeaderType();
            _receiverID = header.To?.Value?.Trim() ?? string.Empty;
            _receiverIDQualifier = header.To?.Qualifier ?? string.Empty;
            _senderID = header.From?.Value?.Trim() ?? string.Empty;
            _senderIDQualifier = header.From?.Qualifier ?? string.Empty;
            _messageID = header.MessageID ?? string.Empty;
            _relatesToMessageID = header.RelatesToMessageID ?? string.Empty;
            // SentTime is taken as the element's trimmed text rather than from the deserialized
            // header; the renewal handler parses it with DateTime.TryParse.
            _sentDateTime = DocumentElement["Header"]?["SentTime"]?.InnerText.Trim() ?? string.Empty;
            _rxReferenceNumber = header.RxReferenceNumber ?? string.Empty;
            // An empty PrescriberOrderNumber falls back to RelatesToMessageID: a header with no
            // order number and RelatesToMessageID R1 gives R1.
            _prescriberOrderNumber = string.IsNullOrEmpty(header.PrescriberOrderNumber) ? _relatesToMessageID : header.PrescriberOrderNumber;
            // Type, receiver, sender and message id are all required; the exception text carries
            // the whole message XML, and ProcessMessage lets it propagate.
            if (string.IsNullOrEmpty(_messageType) || string.IsNullOrEmpty(_receiverID) || string.IsNullOrEmpty(_senderID) || string.IsNullOrEmpty(_messageID))
            {
                throw new Exception(string.Format("Invalid message. Message contains invalid message type, receiver id, send id, or message id property. Message content:{0}", messageXML));
            }
            return true;
        }

        /// <summary>
        /// A pharmacy's renewal request: for the prescriber its receiver id names (SPI), a renewal request message
        /// (Message_Rx_Refill_Request) to the prescriber for the patient of the prescription it names (its prescriber
        /// order number), holding the request. A receiver no provider answers gives the physician mapping error
        /// message and the processing fails, as a 10.6 refill request does.
        /// </summary>
        public virtual void ProcessInboundMessage_RxRenewalRequest()
        {
            string errorMsg = string.Empty;
            string referenceTypeName = string.Empty;
            string referenceTypeCode = string.Empty;
            string pharmacyName = string.Empty;
            // The provider is resolved from the receiver id; pharmacyName comes back through the
            // ref parameter and is used only in the mapping error message.
            Guid providerUid = LocateSPI(ReceiverID, null, ref errorMsg, ref referenceTypeName, ref referenceTypeCode, ref pharmacyName);

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                // Guid.Empty means that no provider matched.
                if (providerUid.Equals(Guid.Empty))
                {
                    // The error message is attached to the refill request message type and holds
                    // the whole loaded document as OuterXml; if that type is not found, only the
                    // exception is raised.
                    ListeRxMessageType listeRxMessageType = new ListeRxMessageTypeFactory(objectContext).FindObject(SystemGuid.eRxMessageType_refill_request);
                    if (listeRxMessageType != null)
                    {
                        listeRxMessageType.CreatePhysicianMapProcessingErrorMessage(pharmacyName, this.OuterXml);
                    }

                    // Saving before the throw keeps the error message stored; the exception then
                    // leaves the using block, which disposes the context.
                    if (objectContext.HasChanges) objectContext.SaveChanges(true);
                    throw new Exception(string.Format("Provider mapping error "));
                }

                string masterPharmacyName = string.Empty;
                // The sender id is looked up as the pharmacy, and the name it returns fills the
                // message header.
                Guid masterPharmacyUid = getPharmacyFromNCPDPID(objectContext, SenderID, ref masterPharmacyName);

                MessageRxRefillData.RxRefillItem item = new MessageRxRefillData.RxRefillItem();
                item.ProviderUid = providerUid;
                item.MasterPharmacyUid = masterPharmacyUid;
                item.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                item.RelatesToMessageID = RelatesToMessageID;
                item.PrescriberOrderNumber = PrescriberOrderNumber;
                // RequestInfo records the envelope ids, with the sender as the pharmacy and the
                // receiver as the provider.
                item.RequestInfo.PharmacyID = SenderID;
                item.RequestInfo.ProviderID = ReceiverID;
                item.RequestInfo.MessageID = MessageID;
                item.RequestInfo.RelatesToMessageID = RelatesToMessageID;
                item.RequestInfo.PrescriberOrderNumber = PrescriberOrderNumber;
                item.RequestInfo.RxReferenceNumber = RxReferenceNumber;
                DateTime sendTime;
                // An empty or unparsable SentTime leaves ReceivedDateTime unset instead of
                // failing.
                if (!string.IsNullOrEmpty(SentDateTime) && DateTime.TryParse(SentDateTime, out sendTime))
                {
                    item.RequestInfo.ReceivedDateTime = sendTime;
                }
                item.RequestInfo.RequestMessage_V2017071SCRIPT = _message2017071;

                // Any missing link gives a null request, which leaves DAW and RefillQuantity at
                // their defaults and the header's patient name empty.
                RxRenewalRequest request = item.RxMessageFromRxRefillRequest?.Body;
                RxMedication prescribed = request?.MedicationPrescribed;
                if (prescribed != null)
                {
                    // DAW is true only when Substitutions is exactly "1"; null or any other code
                    // gives false.
                    item.DAW = prescribed.Substitutions == "1";
                    item.RefillQuantity = prescribed.GetRefillQuantity();
                }

                Message_Rx_Refill_Request message = objectContext.CreateObject<Message_Rx_Refill_Request>();
                message.SetRowValue<MessageRxRefillData>("MessageDataXML", new MessageRxRefillData(), false);
                message.Header = "Electronic Prescription Renewal Request from " + masterPharmacyName + " for " + PatientName(request?.Patient);
                // The message user row addresses the message to the provider found above.
                MessageUser messageUser = new MessageUserFactory(objectContext).CreateObject();
                messageUser.MessageUid = message.MessageUid;
                messageUser.UserUid = providerUid;

                // Patient matching uses a separate object context.
                RxPatient patient = request?.Patient;
                // A null or valueless DateOfBirth is passed as an empty string, otherwise as
                // yyyy-MM-dd, for example 1980-03-07; a missing social security identification is
                // passed as empty.
                Guid patientUid = MapPatient(patient?.Person?.Name?.LastName, patient?.Person?.Name?.FirstName, patient?.GenderCode,
                    patient?.DateOfBirth != null && patient.DateOfBirth.Value.HasValue ? patient.DateOfBirth.Value.DateTime.ToString("yyyy-MM-dd") : string.Empty,
                    patient?.GetIdentification(RxIdentification.RxIdentificationType.SocialSecurity) ?? string.Empty, PrescriberOrderNumber, "LoadPatientByRXPON");
                // An unmatched patient leaves PersonUid unset, and the message is still saved.
                if (!patientUid.Equals(Guid.Empty))
                    message.PersonUid = patientUid;

                MessageRxRefillData renewal = eRxCorepointUtil.RenewalRxData(objectContext, message);
                // The item goes into this message's renewal data, which is then flagged as
                // changed.
                renewal.RxRefillItems.Add(item);
                renewal.SetChanged(true);

                // One save stores the message, its user row and the renewal data together; nothing
                // is written if no change is pending.
                if (objectContext.HasChanges) objectContext.SaveChanges(true);
            }
        }

        /// <summary>
        /// For a SCRIPT 2017071 message the pharmacy is written from the request's Pharmacy; other messages use the
        /// 10.6 reading.
        /// </summary>
        protected override void UpdateMasterPharmacy(ObjectContext objectContext, MasterPharmacy masterPharmacy)
        {
            // The whole 2017071 message is mapped as a renewal request to reach its Pharmacy; with
            // no 2017071 message or no Pharmacy, the 10.6 reading runs instead.
            RxPharmacy pharmacy = _message2017071 == null ? null
                : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap.RxMessageMapFromNCPDP<RxRenewalRequest>.MapToRxMessage(_message2017071)?.Body?.Pharmacy;
            if (pharmacy == null)
            {
                base.UpdateMasterPharmacy(objectContext, masterPharmacy);
                return;
            }
            // ServiceLevelCode is set only when the row's value is empty, so an existing level is
            // kept.
            if (masterPharmacy.IsDBNullValue("ServiceLevelCode"))
            {
                masterPharmacy.ServiceLevelCode = (int)MasterPharmacy.ServiceLevelCodes.NewPharmacy;
            }
            // Name, Address1, City, State and Zip are overwritten even when the request's value is
            // null, and the pharmacy is marked as not user defined and active.
            masterPharmacy.Name = pharmacy.BusinessName?.Trim();
            masterPharmacy.UserDefined = 0;
            masterPharmacy.Inactive = false;
            if (pharmacy.Address != null)
            {
                masterPharmacy.Address.Address1 = pharmacy.Address.AddressLine1?.Trim();
                // Address2 is replaced only by a non-blank value, so an existing second line
                // survives a request without one.
                if (!string.IsNullOrEmpty(pharmacy.Address.AddressLine2?.Trim()))
                {
                    masterPharmacy.Address.Address2 = pharmacy.Address.AddressLine2.Trim();
                }
                masterPharmacy.Address.City = pharmacy.Address.City?.Trim();
                masterPharmacy.Address.State = pharmacy.Address.StateProvince?.Trim();
                masterPharmacy.Address.Zip = pharmacy.Address.PostalCode?.Trim();
            }
            ListPhoneTypeFactory factory = new ListPhoneTypeFactory(objectContext);
            // The first primary telephone becomes Phone1 with the work phone type; the type's Uid
            // is set even when its list row is not found, and only the type name is then left
            // unchanged.
            RxCommunicationNumber number = pharmacy.CommunicationNumbers?.FirstOrDefault(s => s.Type == RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone);
            if (number != null)
            {
                masterPharmacy.Phone1.PhoneNumber = _format.formatPhoneWithPunctuation(number.Number.Trim());
                ListPhoneType phoneType = factory.FindObject(SystemGuid.PhoneType_Work);
                if (phoneType != null)
                {
                    masterPharmacy.Phone1.PhoneType = phoneType.Name;
                }
                masterPharmacy.Phone1.PhoneTypeUid = SystemGuid.PhoneType_Work;
            }
            // Likewise, the first fax number becomes Phone2 with the fax phone type.
            number = pharmacy.CommunicationNumbers?.FirstOrDefault(s => s.Type == RxCommunicationNumber.RxCommunicationNumberType.Fax);
            if (number != null)
            {
                masterPharmacy.Phone2.PhoneNumber = _format.formatPhoneWithPunctuation(number.Number.Trim());
                ListPhoneType phoneType = factory.FindObject(SystemGuid.PhoneType_Fax);
                if (phoneType != null)
                {
                    masterPharmacy.Phone2.PhoneType = phoneType.Name;
                }
                masterPharmacy.Phone2.PhoneTypeUid = SystemGuid.PhoneType_Fax;
            }
            number = pharmacy.CommunicationNumbers?.FirstOrDefault(s => s.Type == RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail);
            // Email is replaced only by a non-blank address.
            if (number != null && !string.IsNullOrEmpty(number.Number?.Trim()))
            {
                masterPharmacy.Email = number.Number.Trim();
            }
        }

        /// <summary>"Prefix Last, First Middle Suffix" of the request's patient, the parts it gives.</summary>
        protected static string PatientName(RxPatient patient)
        {
            // A patient without a name gives an empty string.
            RxPersonName name = patient?.Person?.Name;
            if (name == null)
            {
                return string.Empty;
            }
            StringBuilder patientName = new StringBuilder();
            if (!string.IsNullOrEmpty(name.Prefix)) patientName.Append(name.Prefix + " ");
            if (!string.IsNullOrEmpty(name.LastName)) patientName.Append(name.LastName + ", ");
            if (!string.IsNullOrEmpty(name.FirstName)) patientName.Append(name.FirstName + " ");
            if (!string.IsNullOrEmpty(name.MiddleName)) patientName.Append(name.MiddleName + " ");
            if (!string.IsNullOrEmpty(name.Suffix)) patientName.Append(name.Suffix);
            // TrimEnd removes the trailing space left by a missing Suffix: Prefix Mr, LastName L
            // and FirstName F give "Mr L, F", while a name with only LastName L gives "L,".
            return patientName.ToString().TrimEnd();
        }
    }
}
