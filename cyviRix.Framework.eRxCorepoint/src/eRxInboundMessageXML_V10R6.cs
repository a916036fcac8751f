/*
 * Processes inbound NCPDP SCRIPT 10.6 XML messages: CancelRxResponse, RxChangeRequest, RxFill, and
 * the Error, Status and Verify replies to outbound transmissions. ProcessMessage first runs
 * LoadXML, which checks the message shape and reads header values (message type, sender, receiver,
 * message and order ids) into fields shared by every handler. It then dispatches on the message
 * type to one handler, and sends any other type to the base class. Each handler opens its own
 * object context and updates or creates records. For replies, it finds the related outbound record
 * through LocateeRxOutbound, then saves only when the context reports changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;
using System.Text;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;

namespace cyviRix.Framework.eRxCorepoint
{
    /// <summary>
    /// Version-specific inbound processor that overrides dispatch, header parsing and outbound
    /// lookup. LoadXML hands messages that do not have the 10.6 shape back to the base
    /// implementation.
    /// </summary>
    public class eRxInboundMessageXML_V10R6 : eRxInboundMessageXML, IeRxInboundMessageXML_V10R6
    {
        /// <summary>
        /// Used to read the ChangeRxItem stored for a "CHGRES" TransmissionOutbound, in the Error,
        /// Status and Verify handlers and in EPCSAudit.
        /// </summary>
        private readonly IPrescribeService _prescribeService;

        /// <summary>
        /// The service is created here as a concrete PrescribeService, so every instance uses that
        /// implementation.
        /// </summary>
        public eRxInboundMessageXML_V10R6()
        {
            _prescribeService = new PrescribeService();
        }

        #region IProcessInboundMessage

        /// <summary>
        /// Finds the RelPatientMedication that the cancel request was sent for and copies the
        /// header ids into its ResponseInfo. It then records whether the pharmacy approved or
        /// denied the cancel, together with reason codes and note. The resulting status text is
        /// written to TransmissionInfo.ProcessStatus.
        /// </summary>
        public virtual void ProcessInboundMessage_CancelRxResponse()
        {
            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString()))
            {
                // The table name narrows the stored-procedure lookup. The "as" cast also yields
                // null when the located record is some other entity type, and that case ends in
                // the same exception.
                RelPatientMedication rxMedication = LocateeRxOutbound(objectContext, "RelPatientMedication") as RelPatientMedication;
                if (rxMedication == null)
                {
                    throw new Exception(string.Format("Unable to locate cancel rx resquest. MessageID:{0}, for provider:{1} from pharmacy:{2}", _messageID, _receiverID, _senderID));
                }
                // DataXML and ResponseInfo are created on demand so the assignments below never
                // write into a missing object.
                if (rxMedication.DataXML == null)
                {
                    rxMedication.DataXML = new RelPatientMedicationCancelRxData();
                }

                // ResponseInfo is filled from header fields that LoadXML populated, so LoadXML
                // must have run first.
                if (rxMedication.DataXML.ResponseInfo == null)
                {
                    rxMedication.DataXML.ResponseInfo = new cyviRix.Prm.BusinessObject.NCPDP.ResponseInfo();
                }
                rxMedication.DataXML.ResponseInfo.MessageID = _messageID;
                rxMedication.DataXML.ResponseInfo.RelatesToMessageID = _relatesToMessageID;
                rxMedication.DataXML.ResponseInfo.PrescriberOrderNumber = _prescriberOrderNumber;
                rxMedication.DataXML.ResponseInfo.RxReferenceNumber = _rxReferenceNumber;
                DateTime sendtime;
                // An empty or unparsable SentTime falls back to the current UTC time.
                // ReceivedDateTime is then the processing time rather than the message time.
                if (!DateTime.TryParse(_sentDateTime, out sendtime))
                {
                    sendtime = DateTime.UtcNow;
                }
                rxMedication.DataXML.ResponseInfo.ReceivedDateTime = sendtime;
                // The whole document is read again as a typed MessageType so the body item can be
                // tested by its type rather than by element name.
                MessageType rspMessage = cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ePrescribeObjectUtil.LoadDataXML<MessageType>(this.DocumentElement.OuterXml, "Message", "<Message />");
                CancelRxResponse response = null;
                // Any body item other than CancelRxResponse leaves response null and leads to the
                // exception below.
                if (rspMessage != null && rspMessage.Body != null && rspMessage.Body.Item != null && rspMessage.Body.Item is CancelRxResponse)
                {
                    response = (CancelRxResponse)rspMessage.Body.Item;
                }
                if (response == null)
                {
                    throw new Exception(string.Format("Unable to locate cancel rx response element. Message content:{0}", this.DocumentElement.OuterXml));
                }
                if (response.Response == null && response.Response.Item == null)
                {
                    throw new Exception(string.Format("Unable to locate cancel rx response type. Message content:{0}", this.DocumentElement.OuterXml));
                }

                // These defaults remain in place when the response item is neither Approved nor
                // Denied. CodeToString then gets no reason codes and no note.
                string[] reasonCode = new string[] { };
                string note = string.Empty;

                // Approved branch: the reference number from the response body replaces the header
                // RxReferenceNumber stored a few lines above.
                if (response.Response.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ApprovedType)
                {
                    rxMedication.DataXML.ResponseInfo.Code = "Approved";
                    cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ApprovedType status = response.Response.Item as cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ApprovedType;
                    reasonCode = status.ApprovalReasonCode;
                    rxMedication.DataXML.ResponseInfo.RxReferenceNumber = status.ReferenceNumber;
                    note = status.Note;
                }
                else if (response.Response.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DeniedType)
                {
                    // Denied branch: the free-text DenialReason becomes the note, so it ends up in
                    // both ResponseInfo.Note and the status text.
                    rxMedication.DataXML.ResponseInfo.Code = "Denied";
                    cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DeniedType status = response.Response.Item as cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DeniedType;
                    reasonCode = status.DenialReasonCode;
                    rxMedication.DataXML.ResponseInfo.RxReferenceNumber = status.ReferenceNumber;
                    note = status.DenialReason;
                }

                if (rxMedication.DataXML.TransmissionInfo == null)
                {
                    rxMedication.DataXML.TransmissionInfo = new cyviRix.Prm.BusinessObject.NCPDP.TransmissionInfo();
                }

                // The code is passed as empty, so no "Code:" prefix appears. Example: reason codes
                // ["AA", " "] and note "N" give "Code: AA; N". The blank code is skipped, and AA
                // is also added to ResponseInfo.ReasonCodes.
                rxMedication.DataXML.TransmissionInfo.ProcessStatus = CodeToString(objectContext, rxMedication, string.Empty, reasonCode, note);
                // Marks DataXML as changed so that the edits to its nested objects count toward
                // HasChanges and are saved.
                rxMedication.DataXML.SetChanged(true);
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Unwraps the inner Message element, checks that it carries an RxChangeRequest and decides
        /// whether it is a plain change or a prior-authorization request. It maps provider,
        /// pharmacy and patient, then builds or updates the change-request Message through
        /// ChangeRxItem.
        /// </summary>
        public virtual void ProcessInboundMessage_RxChangeRequest()
        {
            MessageType rxchgMessage;
            RxChangeRequest rxchgRequest = null;
            // For change requests the 10.6 message is wrapped in an outer element, so the first
            // child named "Message" is parsed instead of the document element itself.
            XmlElement rxchgElement = RxChangeRequestElement();
            if (rxchgElement != null)
            {
                rxchgMessage = cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ePrescribeObjectUtil.LoadDataXML<MessageType>(rxchgElement.OuterXml, "Message", "<Message />");
                if (rxchgMessage != null)
                {
                    // The cast yields null for any other body item, which leads to the exception
                    // below.
                    rxchgRequest = rxchgMessage.Body.Item as RxChangeRequest;
                }
            }
            if (rxchgRequest == null)
            {
                throw new Exception(string.Format("Invalid rx change resquest xml. MessageID:{0}, for provider:{1} from pharmacy:{2}", _messageID, _receiverID, _senderID));
            }

            // ChangeRequestType throws when the request is null; otherwise it returns one of two
            // message-type uids.
            Guid messageTypeUid = ChangeRequestType(rxchgRequest);
            if (messageTypeUid.Equals(Guid.Empty))
            {
                throw new Exception(string.Format("Change request type is not implemened. MessageID:{0}, for provider:{1} from pharmacy:{2}", _messageID, _receiverID, _senderID));
            }

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString()))
            {
                // The provider is resolved from ReceiverID and the Prescriber element, the
                // pharmacy from SenderID, and the patient from name, gender, birth date and the
                // pharmacy patient id.
                Guid providerUid = MapProvider(objectContext);
                Guid masterPharmacyUid = MapPharmacy(objectContext);
                Guid patientUid = MapPatient(objectContext, rxchgRequest.Patient.Name.LastName, rxchgRequest.Patient.Name.FirstName, rxchgRequest.Patient.Gender, rxchgRequest.Patient.DateOfBirth.Item, rxchgRequest.Patient.Identification);
                IEntityObject outBoundMessage = null;
                outBoundMessage = LocateRXCHG(objectContext, messageTypeUid, providerUid, masterPharmacyUid, patientUid, rxchgRequest);
                // ChangeRxItem creates a new Message when the located object is not a Message, and
                // otherwise adds the change item to the existing one.
                ChangeRxItem(objectContext, providerUid, masterPharmacyUid, patientUid, messageTypeUid, outBoundMessage);
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Stores the RxFill element, stamped with the header ids, in a new eRxMedicationHistory
        /// for the patient. It also queues the ImportFillHistory stored procedure with that
        /// history's uid.
        /// </summary>
        public virtual void ProcessInboundMessage_RxFill()
        {
            MessageType rxfillMessage;
            RxFill rxfillRequest = null;
            XmlElement fillElement = null;

            // The typed deserialization serves as validation and as the source of patient data;
            // the raw XML element is what gets stored.
            rxfillMessage = cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ePrescribeObjectUtil.LoadDataXML<MessageType>(this.DocumentElement.OuterXml, "Message", "<Message />");
            if (rxfillMessage != null)
            {
                rxfillRequest = rxfillMessage.Body.Item as RxFill;
            }

            if (rxfillRequest != null)
            {
                // The raw RxFill element is taken from the first Body child of the document, so
                // the stored XML keeps the exact inbound markup.
                fillElement = this.GetXmlElement(this.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(s => s.Name.Equals("Body")), "RxFill");
            }

            // fillElement stays null both when the body is not an RxFill and when the element is
            // missing, so one exception covers both cases.
            if (fillElement == null)
            {
                throw new Exception(string.Format("Invalid rx fill xml. MessageID:{0}, for provider:{1} from pharmacy:{2}",
                                  _messageID, _receiverID, _senderID));
            }

            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString()))
            {
                Guid patientUid = MapPatient(objectContext, rxfillRequest.Patient.Name.LastName, rxfillRequest.Patient.Name.FirstName, rxfillRequest.Patient.Gender, rxfillRequest.Patient.DateOfBirth.Item, rxfillRequest.Patient.Identification);

                eRxMedicationHistory eRxMedicationHistory = null;
                if (eRxMedicationHistory == null)
                {
                    // A new history record is created for each fill message; nothing here looks up
                    // an existing one.
                    eRxMedicationHistory = new eRxMedicationHistoryFactory(objectContext).CreateObject();
                    eRxMedicationHistory.PatientUid = patientUid;
                    if (eRxMedicationHistory != null)
                    {
                        // The command is added to the context's command list rather than executed
                        // directly, and it is given the uid of the new history row.
                        DataStoreCommand command = new DataStoreCommand("ImportFillHistory");
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.AddParameter("@eRxMedicationHistoryUid", eRxMedicationHistory.eRxMedicationHistoryUid);
                        objectContext.DataStoreCommands.Add(command);
                    }
                }

                // The attributes are written onto the element inside the loaded document, so
                // MedicationXML carries the message id, the related id and the sent time.
                fillElement.SetAttribute("MessageID", this.MessageID);
                fillElement.SetAttribute("RelatesToMessageID", this.RelatesToMessageID);
                fillElement.SetAttribute("SentTime", this.SentDateTime);
                eRxMedicationHistory.MedicationXML = fillElement.OuterXml;
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Entry point. When LoadXML returns false nothing is processed. The switch relies on
        /// MessageType, which LoadXML sets or leaves as Init set it.
        /// </summary>
        public override void ProcessMessage(cyviRix.Framework.Interfaces.IDBContext dbContext, string messageXML, log4net.ILog logger, bool InitMessage = true)
        {
            if (!LoadXML(dbContext, messageXML, InitMessage, logger))
            {
                return;
            }

            switch (this.MessageType)
            {
                case "Error":
                    ProcessInboundMessage_Error();
                    break;
                case "Status":
                    ProcessInboundMessage_Status();
                    break;
                case "Verify":
                    ProcessInboundMessage_Verify();
                    break;
                case "CancelRxResponse":
                    ProcessInboundMessage_CancelRxResponse();
                    break;
                case "RxChangeRequest":
                    ProcessInboundMessage_RxChangeRequest();
                    break;
                case "RxFill":
                    ProcessInboundMessage_RxFill();
                    break;
                default:
                    // Unhandled types go to the base processor with InitMessage false, because
                    // Init already ran inside LoadXML.
                    base.ProcessMessage(dbContext, messageXML, logger, false);
                    break;
            }
        }

        /// <summary>
        /// Turns the error content into text and marks the related outbound record as failed. A
        /// RelPatientMedication gets Error status. A "CHGRES" transmission has its change item and
        /// any linked RelVisitMedication marked. Other record types go to the base handler.
        /// </summary>
        public override void ProcessInboundMessage_Error()
        {
            string errorMessage = CodeToString(this.DocumentElement);
            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString()))
            {
                // An empty table name lets the lookup match any outbound table.
                IEntityObject eRxOutbound = LocateeRxOutbound(objectContext, string.Empty);
                if (eRxOutbound != null)
                {
                    // This branch reads DataXML.TransmissionInfo directly, so both must already
                    // exist on the located medication.
                    if (eRxOutbound is RelPatientMedication)
                    {
                        (eRxOutbound as RelPatientMedication).DataXML.TransmissionInfo.ProcessStatus = errorMessage;
                        (eRxOutbound as RelPatientMedication).DataXML.TransmissionInfo.Successful = false;
                        (eRxOutbound as RelPatientMedication).Status = RelPatientMedication.Statuss.Error;
                        (eRxOutbound as RelPatientMedication).StatusMessage = errorMessage;
                        eRxCorepointUtil.CreateSendErrorMessage(eRxOutbound);
                        return;
                    }
                    else if (eRxOutbound is TransmissionOutbound && (eRxOutbound as TransmissionOutbound).TransmissionType.ToUpper() == "CHGRES")
                    {
                        // The change item is read through the prescribe service. Its linked
                        // RelVisitMedication is updated only when the uid is set and the row is
                        // found.
                        MessageChangeRxData.ChangeRxItem changeRxItem = _prescribeService.GetChangeRxItem(eRxOutbound as TransmissionOutbound);
                        changeRxItem.TransmissionInfo.ProcessStatus = errorMessage;
                        changeRxItem.TransmissionInfo.Successful = false;
                        if (!changeRxItem.RelVisitMedicationUid.Equals(Guid.Empty))
                        {
                            RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(changeRxItem.RelVisitMedicationUid);
                            if (relVisitMedication != null)
                            {
                                relVisitMedication.Status = RelVisitMedication.Statuss.Error;
                                relVisitMedication.StatusMessage = errorMessage;
                            }
                        }
                        eRxCorepointUtil.CreateSendErrorMessage(eRxOutbound);
                        // EPCSAudit repeats the "CHGRES" check and skips prior-authorization
                        // messages.
                        EPCSAudit(_dbContext, eRxOutbound as TransmissionOutbound);
                        return;
                    }
                    else
                    {
                        // Outbound record types that are neither a medication nor a "CHGRES"
                        // transmission are handled by the base class.
                        base.ProcessInboundMessage_Error();
                    }
                }
                else
                {
                    // Reached when no outbound record matches the header ids.
                    this.CreateProcessingErrorMessage(objectContext, SystemGuid.eRxMessageType_error_script, errorMessage);
                }
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Same flow as the error handler, but a matched record is marked as sent (eRxMessageSent)
        /// and keeps the status text as its message.
        /// </summary>
        public override void ProcessInboundMessage_Status()
        {
            string statusMessage = CodeToString(this.DocumentElement);
            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString()))
            {
                IEntityObject eRxOutbound = LocateeRxOutbound(objectContext, string.Empty);
                if (eRxOutbound != null)
                {
                    if (eRxOutbound is RelPatientMedication)
                    {
                        (eRxOutbound as RelPatientMedication).DataXML.TransmissionInfo.ProcessStatus = statusMessage;
                        (eRxOutbound as RelPatientMedication).Status = RelPatientMedication.Statuss.eRxMessageSent;
                        (eRxOutbound as RelPatientMedication).StatusMessage = statusMessage;
                        // The changes are saved here because this return leaves the using block
                        // without reaching SaveChanges below.
                        (eRxOutbound as RelPatientMedication).DataXML.SetChanged(true);
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges();
                        }
                        return;
                    }
                    else if (eRxOutbound is TransmissionOutbound && (eRxOutbound as TransmissionOutbound).TransmissionType.ToUpper() == "CHGRES")
                    {
                        // The change item's TransmissionInfo.Successful is left as it was; only
                        // ProcessStatus is replaced.
                        MessageChangeRxData.ChangeRxItem changeRxItem = _prescribeService.GetChangeRxItem(eRxOutbound as TransmissionOutbound);

                        changeRxItem.TransmissionInfo.ProcessStatus = statusMessage;
                        if (!changeRxItem.RelVisitMedicationUid.Equals(Guid.Empty))
                        {
                            RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(changeRxItem.RelVisitMedicationUid);
                            if (relVisitMedication != null)
                            {
                                relVisitMedication.Status = RelVisitMedication.Statuss.eRxMessageSent;
                                relVisitMedication.StatusMessage = statusMessage;
                            }
                        }
                        // The "CHGRES" branch returns without the SaveChanges call at the end of
                        // the method.
                        EPCSAudit(_dbContext, eRxOutbound as TransmissionOutbound);
                        return;
                    }
                    else
                    {
                        base.ProcessInboundMessage_Status();
                    }
                }
                else
                {
                    this.CreateProcessingErrorMessage(objectContext, SystemGuid.eRxMessageType_status, statusMessage);
                }
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Same flow as the status handler, but the text is built from the VerifyStatus element
        /// rather than the whole document.
        /// </summary>
        public override void ProcessInboundMessage_Verify()
        {
            string verifyMessage = CodeToString(this.GetXmlElement("VerifyStatus"));
            using (ObjectContext objectContext = _dbContext.GetObjectContext(this.GetType().ToString()))
            {
                IEntityObject eRxOutbound = LocateeRxOutbound(objectContext, string.Empty);
                if (eRxOutbound != null)
                {
                    if (eRxOutbound is RelPatientMedication)
                    {
                        (eRxOutbound as RelPatientMedication).DataXML.TransmissionInfo.ProcessStatus = verifyMessage;
                        (eRxOutbound as RelPatientMedication).Status = RelPatientMedication.Statuss.eRxMessageSent;
                        (eRxOutbound as RelPatientMedication).StatusMessage = verifyMessage;
                        // The changes are saved here because this return leaves the using block
                        // without reaching SaveChanges below.
                        (eRxOutbound as RelPatientMedication).DataXML.SetChanged(true);
                        if (objectContext.HasChanges)
                        {
                            objectContext.SaveChanges();
                        }
                        return;
                    }
                    else if (eRxOutbound is TransmissionOutbound && (eRxOutbound as TransmissionOutbound).TransmissionType.ToUpper() == "CHGRES")
                    {
                        // The change item is read the same way as in the status handler, and any
                        // linked RelVisitMedication gets eRxMessageSent.
                        MessageChangeRxData.ChangeRxItem changeRxItem = _prescribeService.GetChangeRxItem(eRxOutbound as TransmissionOutbound);

                        changeRxItem.TransmissionInfo.ProcessStatus = verifyMessage;
                        if (!changeRxItem.RelVisitMedicationUid.Equals(Guid.Empty))
                        {
                            RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(changeRxItem.RelVisitMedicationUid);
                            if (relVisitMedication != null)
                            {
                                relVisitMedication.Status = RelVisitMedication.Statuss.eRxMessageSent;
                                relVisitMedication.StatusMessage = verifyMessage;
                            }
                        }
                        EPCSAudit(_dbContext, eRxOutbound as TransmissionOutbound);
                        return;
                    }
                    else
                    {
                        base.ProcessInboundMessage_Verify();
                    }
                }
                else
                {
                    this.CreateProcessingErrorMessage(objectContext, SystemGuid.eRxMessageType_verify, verifyMessage);
                }
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Audits a "CHGRES" transmission unless its related Message is a prior-authorization
        /// request. When no Message is found, messageTypeUid is null and the audit still runs.
        /// Example: a plain ChangeRx message type is audited, while
        /// ChangeRxPriorAuthorizationMessageType is skipped.
        /// </summary>
        protected void EPCSAudit(cyviRix.Framework.Interfaces.IDBContext dbContext, TransmissionOutbound outbound)
        {
            // This comparison is case-sensitive, unlike the uppercased checks in the handlers.
            if (outbound.TransmissionType == "CHGRES")
            {
                Guid? messageTypeUid = (new MessageFactory(outbound.Context).FindObject(outbound.ForeignObjectUid))?.MessageTypeUid;
                if ((messageTypeUid != null && messageTypeUid != SystemGuid.ChangeRxPriorAuthorizationMessageType) || messageTypeUid == null)
                {
                    MessageChangeRxData.ChangeRxItem changeRxItem = _prescribeService.GetChangeRxItem(outbound);
                    // The audit receives the raw outbound message together with the status text
                    // and success flag currently stored on the change item.
                    EPCSAudit(dbContext, outbound.RawMessage, changeRxItem.TransmissionInfo.ProcessStatus, changeRxItem.TransmissionInfo.Successful);
                }
            }
        }

        /// <summary>
        /// Finds the outbound record a reply refers to. A GUID key is taken from
        /// PrescriberOrderNumber, or else from RelatesToMessageID. The cached _outbound is tried
        /// first, and the LoadeRxOutbound stored procedure is used only when it does not match.
        /// </summary>
        public override IEntityObject LocateeRxOutbound(ObjectContext objectContext, string tableName)
        {
            Guid objectUid = Guid.Empty;
            // LoadXML copies RelatesToMessageID into the order number when the header has none, so
            // both values can be the same string.
            string OrderNumber = this.PrescriberOrderNumber;
            if (!string.IsNullOrEmpty(OrderNumber))
            {
                // A non-GUID order number leaves objectUid empty. Example: order "ABC123" with a
                // GUID RelatesToMessageID gives objectUid from RelatesToMessageID and @OrderNumber
                // "ABC123".
                if (!Guid.TryParse(OrderNumber, out objectUid))
                {
                    objectUid = Guid.Empty;
                }
            }
            if (objectUid.Equals(Guid.Empty))
            {
                if (!string.IsNullOrEmpty(this.RelatesToMessageID))
                {
                    if (!Guid.TryParse(this.RelatesToMessageID, out objectUid))
                    {
                        objectUid = Guid.Empty;
                    }
                }
            }
            IEntityObject eRxOutbound = null;

            if (_outbound != null)
            {
                // The column check keeps the property read away from entities whose map has no
                // OrderNumber column.
                if (_outbound.EntityMap.Columns.Any(s => s.Equals("OrderNumber")) && !_outbound.IsDBNullValue("OrderNumber") && _outbound.GetProperty<string>("OrderNumber").Equals(OrderNumber))
                {
                    eRxOutbound = _outbound;
                }
                // The primary key is compared with objectUid, so an empty objectUid matches only a
                // record whose first key is itself empty.
                if (eRxOutbound == null && _outbound.PrimaryKeyValues[0].Equals(objectUid))
                {
                    eRxOutbound = _outbound;
                }
                if (eRxOutbound == null && _outbound is RelPatientMedication)
                {
                    RelPatientMedication rxMedication = _outbound as RelPatientMedication;
                    // The medication's stored TransmissionInfo.OrderID is compared with the order
                    // number as a third way to match.
                    if (!rxMedication.IsDBNullValue("DataXML") && rxMedication.DataXML.TransmissionInfo.OrderID.Equals(OrderNumber))
                    {
                        eRxOutbound = _outbound;
                    }
                }
                // Change Request from pharmacy. The outbound record should be TransmissionOutbound.
                if (eRxOutbound == null && _outbound is TransmissionOutbound && (_outbound as TransmissionOutbound).TransmissionType.ToUpper() == "CHGRES")
                {
                    // A cached "CHGRES" transmission is returned even when none of the ids above
                    // matched it.
                    return _outbound;
                }
            }

            if (eRxOutbound == null)
            {
                // Missing keys are sent as DBNull. @MessageID is always DBNull, so the procedure
                // matches on table, object uid, order number and related message id only.
                eRxOutbound = objectContext.FetchObjectGraph<IEntityObject>("LoadeRxOutbound",
                                                                            "@TableName", tableName,
                                                                            "@ObjectUid", objectUid.Equals(Guid.Empty) ? DBNull.Value : (object)objectUid,
                                                                            "@OrderNumber", !string.IsNullOrEmpty(OrderNumber) ? OrderNumber : (object)DBNull.Value,
                                                                            "@MessageID", DBNull.Value,
                                                                            "@RelatesToMessageID", !string.IsNullOrEmpty(this.RelatesToMessageID) ? this.RelatesToMessageID : (object)DBNull.Value
                                                                            );
            }

            return eRxOutbound;
        }

        /// <summary>
        /// Runs Init and finds the 10.6 Message element, unwrapping it for change requests.
        /// Messages without version and release attributes and Header and Body children go to the
        /// base parser. It then reads the header values into the fields used by the handlers and
        /// throws when a required one is missing.
        /// </summary>
        public override bool LoadXML(cyviRix.Framework.Interfaces.IDBContext dbContext, string messageXML, bool InitMessage, log4net.ILog logger)
        {
            if (!Init(dbContext, messageXML, InitMessage, logger))
            {
                return false;
            }

            XmlElement messageElement = this.DocumentElement;
            if (eRxInboundMessageXML.MessageHaseRxServiceSuffix(messageElement.Name))
            {
                // Only RxChangeRequest is unwrapped. With a service suffix on any other type, the
                // root element itself is checked.
                if (eRxInboundMessageXML.MessageTypeFromMessage(messageElement.Name).Equals("RxChangeRequest"))
                {
                    messageElement = messageElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(s => s.Name.Equals("Message"));
                }
                // With no inner Message, the base parser handles the document; InitMessage is
                // false because Init has already run.
                if (messageElement == null)
                {
                    return base.LoadXML(dbContext, messageXML, false, logger);
                }
            }
            if (messageElement == null)
            {
                messageElement = this.DocumentElement;
            }
            // Shape test for 10.6. A root missing the version or release attribute, or the Header
            // or Body child, is parsed by the base class instead.
            if (!(messageElement.HasAttribute("version") && messageElement.HasAttribute("release") && messageElement.ChildNodes.OfType<XmlElement>().Any(s => s.Name.Equals("Header")) && messageElement.ChildNodes.OfType<XmlElement>().Any(s => s.Name.Equals("Body"))))
            {
                return base.LoadXML(dbContext, messageXML, false, logger);
            }

            // The version is set before MessageVersion uses it.
            this._NCPDP_Version = "10.6";

            MessageVersion(messageElement, this._NCPDP_Version);
            XmlElement bodyElement = messageElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(s => s.Name.Equals("Body"));
            // Only these three body elements set the type. For other bodies the message type stays
            // as Init left it, which is how Error, Status and Verify reach their handlers.
            XmlElement rxElement = bodyElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(s => s.Name.Equals("CancelRxResponse") || s.Name.Equals("RxChangeRequest") || s.Name.Equals("RxFill"));
            if (rxElement != null)
            {
                this._messageType = rxElement.Name;
            }
            // The header fields are selected with the "ssm" prefix through the namespace manager,
            // and each value is trimmed.
            XmlElement headerElement = (XmlElement)messageElement.SelectSingleNode("ssm:Header", this._nsmgr);
            XmlElement ToElement = (XmlElement)headerElement.SelectSingleNode("ssm:To", this._nsmgr);
            if (ToElement != null)
            {
                // To is the receiver (prescriber) and From is the sender (pharmacy). GetAttribute
                // returns an empty string when Qualifier is absent.
                this._receiverID = ToElement.InnerText.Trim();
                this._receiverIDQualifier = ToElement.GetAttribute("Qualifier");
            }

            XmlElement FromElement = (XmlElement)headerElement.SelectSingleNode("ssm:From", this._nsmgr);
            if (FromElement != null)
            {
                this._senderID = FromElement.InnerText.Trim();
                this._senderIDQualifier = FromElement.GetAttribute("Qualifier");
            }
            XmlElement MessageIdElement = (XmlElement)headerElement.SelectSingleNode("ssm:MessageID", this._nsmgr);
            if (MessageIdElement != null)
            {
                this._messageID = MessageIdElement.InnerText.Trim();
            }
            XmlElement SentTimeElement = (XmlElement)headerElement.SelectSingleNode("ssm:SentTime", this._nsmgr);
            if (SentTimeElement != null)
            {
                this._sentDateTime = SentTimeElement.InnerText.Trim();
            }
            XmlElement RelatesToMessageIDElement = (XmlElement)headerElement.SelectSingleNode("ssm:RelatesToMessageID", this._nsmgr);
            if (RelatesToMessageIDElement != null)
            {
                this._relatesToMessageID = RelatesToMessageIDElement.InnerText.Trim();
            }
            XmlElement PrescriberOrderNumberElement = (XmlElement)headerElement.SelectSingleNode("ssm:PrescriberOrderNumber", this._nsmgr);
            if (PrescriberOrderNumberElement != null)
            {
                this._prescriberOrderNumber = PrescriberOrderNumberElement.InnerText.Trim();
            }
            // Without a PrescriberOrderNumber, RelatesToMessageID takes its place, so
            // LocateeRxOutbound can still match on an order number.
            if (string.IsNullOrEmpty(this._prescriberOrderNumber))
            {
                this._prescriberOrderNumber = _relatesToMessageID;
            }
            XmlElement RxReferenceNumberElement = (XmlElement)headerElement.SelectSingleNode("ssm:RxReferenceNumber", this._nsmgr);
            if (RxReferenceNumberElement != null)
            {
                this._rxReferenceNumber = RxReferenceNumberElement.InnerText.Trim();
            }
            // A message that passed the shape test but lacks any of these four values is rejected
            // with an exception rather than a false return.
            if (string.IsNullOrEmpty(this._messageType) || string.IsNullOrEmpty(this._receiverID) || string.IsNullOrEmpty(this._senderID) || string.IsNullOrEmpty(this._messageID))
            {
                throw new Exception(string.Format("Invalid message. Message contains invalid message type, receiver id, send id, or message id property. Message content:{0}", messageXML));
            }
            return true;
        }
        #endregion

        #region Utility
        /// <summary>
        /// Builds a status line from a code, reason codes and a note. It also records the codes,
        /// their descriptions and the note on the medication's ResponseInfo. outputCount counts the
        /// parts that produced output; when it is zero, the result is empty even if a code was
        /// given.
        /// </summary>
        protected string CodeToString(ObjectContext objectContext, RelPatientMedication outBoundMessage, string code, string[] ReasonCodes, string Note)
        {
            string status = string.Empty;
            bool bReasonCode = false;
            int outputCount = 0;
            // Example: code "010" with no reasons and no note gives "Code:010, Description Code:
            // Successfully accepted by ultimate receiver". Code "999" alone gives an empty string.
            if (!string.IsNullOrEmpty(code))
            {
                status = string.Format("Code:{0}", code);
            }
            // Reason codes are handled only when a medication is supplied, because each one is
            // stored on its ResponseInfo, which must already exist.
            if (ReasonCodes != null && ReasonCodes.Count() > 0 && outBoundMessage != null)
            {
                outputCount++;
                bool first = false; ;
                string reasonCodeStr = string.Empty;
                if (outBoundMessage != null && outBoundMessage != null)
                {
                    if (outBoundMessage.DataXML.ResponseInfo.ReasonCodes == null)
                    {
                        outBoundMessage.DataXML.ResponseInfo.ReasonCodes = new List<cyviRix.Prm.BusinessObject.NCPDP.ResponseReasonCodeInfo>();
                    }
                }
                // One factory serves every description lookup in the loop.
                ListeRxMessageDenyReasonFactory factory = new ListeRxMessageDenyReasonFactory(objectContext);
                foreach (string ReasonCode in ReasonCodes)
                {
                    if (!string.IsNullOrEmpty(ReasonCode.Trim()))
                    {
                        // "first" becomes true after the first code is written, so later codes get
                        // a "; " separator. Blank codes are skipped and add no separator.
                        if (first)
                        {
                            reasonCodeStr += "; ";
                        }
                        reasonCodeStr += "Code: " + ReasonCode.Trim();
                        first = true;
                        bReasonCode = true;
                        bool newItem = false;
                        // An existing entry with the same trimmed code is reused, so repeated
                        // codes update one entry instead of adding duplicates.
                        cyviRix.Prm.BusinessObject.NCPDP.ResponseReasonCodeInfo responseCodeInfo = outBoundMessage.DataXML.ResponseInfo.ReasonCodes.FirstOrDefault(s => s.Code.Equals(ReasonCode.Trim()));
                        if (responseCodeInfo == null)
                        {
                            responseCodeInfo = new cyviRix.Prm.BusinessObject.NCPDP.ResponseReasonCodeInfo();
                            newItem = true;
                        }
                        if (string.IsNullOrEmpty(responseCodeInfo.Code) || !responseCodeInfo.Code.Equals(ReasonCode.Trim()))
                        {
                            responseCodeInfo.Code = ReasonCode.Trim();
                        }
                        // A description is looked up by VendorID only when the entry has none, so
                        // descriptions stored earlier are kept.
                        if (objectContext != null && string.IsNullOrEmpty(responseCodeInfo.Description))
                        {
                            ListeRxMessageDenyReason reasonCode = factory.FindFirst("VendorID={0}", new Object[] { ReasonCode.Trim() });
                            if (reasonCode != null && !reasonCode.IsDBNullValue("Name") && !string.IsNullOrEmpty(reasonCode.Name))
                            {
                                responseCodeInfo.Description = reasonCode.Name;
                                status += ", Description: " + reasonCode.Name;
                            }
                        }
                        if (newItem)
                        {
                            outBoundMessage.DataXML.ResponseInfo.ReasonCodes.Add(responseCodeInfo);
                        }
                    }
                }
                // The status is replaced by the joined codes. Any "Code:" prefix and any
                // description text added above are therefore absent from the returned string and
                // remain only on the ReasonCodes entries.
                if (!string.IsNullOrEmpty(reasonCodeStr))
                {
                    status = reasonCodeStr;
                }
            }
            // The fixed descriptions for "000" and "010" apply only when no reason code was
            // written.
            if (!bReasonCode)
            {
                switch (code)
                {
                    case "000":
                        outputCount++;
                        status += ", Description Code: Transaction successful; pending";
                        break;
                    case "010":
                        outputCount++;
                        status += ", Description Code: Successfully accepted by ultimate receiver";
                        break;
                    default:
                        break;
                }
            }
            // The note is appended after a "; " separator and also stored on ResponseInfo.Note, so
            // a medication must be supplied whenever a note is passed.
            if (!string.IsNullOrEmpty(Note))
            {
                outputCount++;
                if (!string.IsNullOrEmpty(status))
                {
                    status += "; ";
                }
                status += Note;
                outBoundMessage.DataXML.ResponseInfo.Note = Note;
            }

            if (outputCount < 1)
            {
                return string.Empty;
            }
            return status;
        }
        protected override bool MapReferenceNumberToPhysician(Guid ClaimFormatValueTypeUid, String sTypeName, String sReferenceType, String sReferenceNumber, ref Guid ProviderUid, ref string errorMessage)
        {
            return base.MapReferenceNumberToPhysician(ClaimFormatValueTypeUid, sTypeName, sReferenceType, sReferenceNumber, ref ProviderUid, ref errorMessage);
        }
        /// <summary>
        /// Change request type "G" or "T" selects the ordinary change message type. Any other
        /// value, including null, selects prior authorization. The comparison is exact and
        /// case-sensitive.
        /// </summary>
        protected Guid ChangeRequestType(RxChangeRequest request)
        {
            if (request == null)
            {
                throw new Exception(string.Format("Invalid rx change resquest xml. MessageID:{0}, for provider:{1} from pharmacy:{2}", _messageID, _receiverID, _senderID));
            }
            // Get right message type
            if (request.Request.ChangeRequestType == "G" || request.Request.ChangeRequestType == "T")
            {
                return SystemGuid.ChangeRxMessageType;
            }
            return SystemGuid.ChangeRxPriorAuthorizationMessageType;
        }

        /// <summary>
        /// Builds or updates the change-request Message. A new message is created by type, linked
        /// to the patient and, when mapped, to the provider. One ChangeRxItem is then filled from
        /// the header fields, the pharmacy record, the typed request and any EDIFACT text. Finally
        /// eligibility is requested.
        /// </summary>
        protected void ChangeRxItem(ObjectContext objectContext, Guid providerUid, Guid masterPharmacyUid, Guid patientUid, Guid messageTypeUid, IEntityObject outBoundMessage)
        {
            bool bNew = false;
            Message message = outBoundMessage as Message;
            if (message == null)
            {
                Guid messageUid = Guid.NewGuid();
                if (messageTypeUid.Equals(SystemGuid.ChangeRxMessageType))
                {
                    // The concrete Message subclass is chosen from the message-type uid so that
                    // ChangeRxData can later read its MessageDataXML.
                    message = objectContext.CreateObject<Message_Electronic_Rx_Change_Request>(messageUid);    // Rx change request
                }
                else if (messageTypeUid.Equals(SystemGuid.ChangeRxPriorAuthorizationMessageType))
                {
                    // PA request or plan request
                    message = objectContext.CreateObject<Message_Electronic_Prior_Authorization_Info_Request>(messageUid);
                }
                message.PersonUid = patientUid;
                // The MessageUser link is created only when the provider was mapped to a non-empty
                // uid.
                if (!providerUid.Equals(Guid.Empty))
                {
                    MessageUser messageUser = new MessageUserFactory(objectContext).CreateObject();
                    messageUser.MessageUid = message.MessageUid;
                    messageUser.UserUid = providerUid;
                }
                bNew = true;
            }
            MessageChangeRxData msgChgRxData = ChangeRxData(objectContext, message);
            // When no matching item is returned, a new item is created and appended to
            // ChangeRxItems.
            MessageChangeRxData.ChangeRxItem chgRxItem = msgChgRxData.ChangeRxItems.OfType<MessageChangeRxData.ChangeRxItem>().FirstOrDefault(s => false);
            if (chgRxItem == null)
            {
                chgRxItem = new MessageChangeRxData.ChangeRxItem();
                msgChgRxData.ChangeRxItems.Add(chgRxItem);
            }
            chgRxItem.RequestInfo.PharmacyID = this.SenderID;
            chgRxItem.MasterPharmacyUid = masterPharmacyUid;
            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("MasterPharmacyUid", DynamicQualifier.ComparisonType.Equal, masterPharmacyUid);
            // At most one pharmacy row is fetched for the uid; when several exist, the one with
            // the newest LastModifiedDate is used.
            cyviRix.Prm.BusinessObject.MasterPharmacy masterPharmacy = objectContext.GetLocalObject<MasterPharmacy>(new FetchSpecification<MasterPharmacy>
            {
                Qualifier = qualifier.Qualifer,
                FetchLimit = 1,
                SortOrderings = new PropertyComparer[]{
                                                                                                            new PropertyComparer("LastModifiedDate", SortDirection.Descending)
                                                                                                          }
            });

            if (masterPharmacy != null)
            {
                // The clearinghouse uid stays unset when the pharmacy row is not found.
                chgRxItem.PharmacyClearinghouseUid = masterPharmacy.PharmacyClearinghouseUid;
            }

            chgRxItem.RequestInfo.ProviderID = this.ReceiverID;
            chgRxItem.ProviderUid = providerUid;
            chgRxItem.RequestInfo.MessageID = this.MessageID;
            chgRxItem.RequestInfo.RelatesToMessageID = this.RelatesToMessageID;
            chgRxItem.RequestInfo.PrescriberOrderNumber = this.PrescriberOrderNumber;
            chgRxItem.RequestInfo.RxReferenceNumber = this.RxReferenceNumber;
            DateTime sendTime;
            // When SentDateTime is missing or unparsable, ReceivedDateTime is left unchanged,
            // unlike the cancel handler, which falls back to UtcNow.
            if (!string.IsNullOrEmpty(this.SentDateTime) && DateTime.TryParse(this.SentDateTime, out sendTime))
            {
                chgRxItem.RequestInfo.ReceivedDateTime = sendTime;
            }

            XmlElement rxchgAll = this.RxChangeRequestElement();

            // The full inner Message is stored as a typed object. RxChangeRequestElement is
            // expected to be found here because the caller already parsed it.
            chgRxItem.RequestInfo.RequestMessage_V10_6MUSCRIPT = ePrescribeObjectUtil.LoadDataXML<MessageType>(rxchgAll.OuterXml, "Message", "<Message />");
            // The EDIFACT text is an optional sibling of the inner Message; when present it is
            // stored trimmed.
            XmlElement edifact = this.EDIFACTMessageElement();
            if (edifact != null)
            {
                chgRxItem.RequestInfo.EDIFACTMessage = edifact.InnerText.Trim();
            }
            if (bNew)
            {
                // The header text is set only on new messages. Missing pharmacy or patient data
                // leaves empty parts, for example "… from  for A, B".
                message.Header = "Electronic Prescription Change Request from " + PharmacyName(chgRxItem) + " for " + PatientName(chgRxItem);
            }
            msgChgRxData.SetChanged(true);
            // The provider uid is passed in two argument positions.
            this.RetrieveEligibility(objectContext, patientUid, providerUid, providerUid);
        }

        /// <summary>
        /// Returns the change-rx data of either message subclass. Any other type, or a null
        /// MessageDataXML, raises an exception naming the runtime type.
        /// </summary>
        protected MessageChangeRxData ChangeRxData(ObjectContext objectContext, Message outBoundMessage)
        {
            MessageChangeRxData chgRx = null;
            if (outBoundMessage is Message_Electronic_Rx_Change_Request)
            {
                chgRx = (outBoundMessage as Message_Electronic_Rx_Change_Request).MessageDataXML;
            }
            else if (outBoundMessage is Message_Electronic_Prior_Authorization_Info_Request)
            {
                chgRx = (outBoundMessage as Message_Electronic_Prior_Authorization_Info_Request).MessageDataXML;
            }
            if (chgRx == null)
            {
                throw new Exception(string.Format("Invalid message type:{0}", outBoundMessage.GetType().ToString()));
            }
            return chgRx;
        }

        /// <summary>
        /// Returns the first direct child named "Message" of the root, or null. It is used by the
        /// change-request handler, ChangeRxItem and UpdateMasterPharmacy.
        /// </summary>
        protected XmlElement RxChangeRequestElement()
        {
            return DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(s => s.Name.Equals("Message"));
        }

        /// <summary>
        /// Returns the first direct child named "EDIFACTMessage" of the root, or null.
        /// </summary>
        protected XmlElement EDIFACTMessageElement()
        {
            return DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(s => s.Name.Equals("EDIFACTMessage"));
        }

        /// <summary>
        /// For change requests, refreshes the pharmacy record from the request's Pharmacy block,
        /// covering name, address, phone, fax and email. When the document holds no parsable change
        /// request, the base update runs instead.
        /// </summary>
        protected override void UpdateMasterPharmacy(ObjectContext objectContext, MasterPharmacy masterPharmacy)
        {
            MessageType rxchgMessage;
            RxChangeRequest rxchgRequest = null;
            XmlElement rxchgElement = RxChangeRequestElement();
            if (rxchgElement != null)
            {
                rxchgMessage = cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ePrescribeObjectUtil.LoadDataXML<MessageType>(rxchgElement.OuterXml, "Message", "<Message />");
                if (rxchgMessage != null)
                {
                    rxchgRequest = rxchgMessage.Body.Item as RxChangeRequest;
                }
            }
            if (rxchgRequest == null)
            {
                base.UpdateMasterPharmacy(objectContext, masterPharmacy);
                return;
            }
            // ServiceLevelCode is set to NewPharmacy only when it is null, so an existing level is
            // kept.
            if (masterPharmacy.IsDBNullValue("ServiceLevelCode"))
            {
                masterPharmacy.ServiceLevelCode = (int)MasterPharmacy.ServiceLevelCodes.NewPharmacy;
            }
            masterPharmacy.Name = rxchgRequest.Pharmacy.StoreName.Trim();
            // The record is marked as not user-defined and active each time it is refreshed from a
            // change request.
            masterPharmacy.UserDefined = 0;
            masterPharmacy.Inactive = false;
            masterPharmacy.Address.Address1 = rxchgRequest.Pharmacy.Address.AddressLine1.Trim();
            // Address2 is overwritten only when the request has a non-blank second line; otherwise
            // the stored value stays.
            if (!string.IsNullOrEmpty(rxchgRequest.Pharmacy.Address.AddressLine2?.Trim()))
            {
                masterPharmacy.Address.Address2 = rxchgRequest.Pharmacy.Address.AddressLine2.Trim();
            }
            masterPharmacy.Address.City = rxchgRequest.Pharmacy.Address.City.Trim();
            masterPharmacy.Address.State = rxchgRequest.Pharmacy.Address.State.Trim();
            masterPharmacy.Address.Zip = rxchgRequest.Pharmacy.Address.ZipCode.Trim();
            // Primary pharmacy phone number qualifier is WP or TE.
            ListPhoneTypeFactory factory = new ListPhoneTypeFactory(objectContext);
            // The first WP or TE number becomes Phone1 with the work phone type. When there is no
            // such number, Phone1 is left unchanged.
            CommunicationType numberInfo = rxchgRequest.Pharmacy.CommunicationNumbers.OfType<CommunicationType>().FirstOrDefault(s => s.Qualifier.Equals("WP") || s.Qualifier.Equals("TE"));
            if (numberInfo != null)
            {
                masterPharmacy.Phone1.PhoneNumber = _format.formatPhoneWithPunctuation(numberInfo.Number.Trim());
                ListPhoneType phoneType = factory.FindObject(SystemGuid.PhoneType_Work);
                if (phoneType != null)
                {
                    masterPharmacy.Phone1.PhoneType = phoneType.Name;
                }
                masterPharmacy.Phone1.PhoneTypeUid = SystemGuid.PhoneType_Work;
            }
            // Fax number.
            numberInfo = rxchgRequest.Pharmacy.CommunicationNumbers.OfType<CommunicationType>().FirstOrDefault(s => s.Qualifier.Equals("FX"));
            if (numberInfo != null)
            {
                masterPharmacy.Phone2.PhoneNumber = _format.formatPhoneWithPunctuation(numberInfo.Number.Trim());
                ListPhoneType phoneType = factory.FindObject(SystemGuid.PhoneType_Fax);
                if (phoneType != null)
                {
                    masterPharmacy.Phone2.PhoneType = phoneType.Name;
                }
                masterPharmacy.Phone2.PhoneTypeUid = SystemGuid.PhoneType_Fax;
            }
            // Email
            numberInfo = rxchgRequest.Pharmacy.CommunicationNumbers.OfType<CommunicationType>().FirstOrDefault(s => s.Qualifier.Equals("EM"));
            if (numberInfo != null)
            {
                if (!string.IsNullOrEmpty(numberInfo.Number.Trim()))
                {
                    masterPharmacy.Email = numberInfo.Number.Trim();
                }
            }
        }

        /// <summary>
        /// Resolves the provider uid from ReceiverID and the Prescriber element. The HPI, DEA, SLN
        /// and other reference values filled by LocateSPI are discarded.
        /// </summary>
        protected Guid MapProvider(ObjectContext objectContext)
        {
            string HPI = string.Empty;
            string DEA = string.Empty;
            string SLN = string.Empty;
            string nonSystemReferenceNumber = string.Empty;
            return LocateSPI(ReceiverID, GetXmlElement("Prescriber"), ref HPI, ref DEA, ref SLN, ref nonSystemReferenceNumber);
        }

        /// <summary>
        /// Resolves the pharmacy uid from SenderID, used as the NCPDP id; the NPI output is
        /// discarded.
        /// </summary>
        protected Guid MapPharmacy(ObjectContext objectContext)
        {
            string NPI = string.Empty;
            return getPharmacyFromNCPDPID(objectContext, SenderID, ref NPI);
        }

        /// <summary>
        /// Picks the pharmacy patient id through the parallel ItemsElementName and Items arrays.
        /// Example: names [X, PharmacyPatientID] with items ["1", "P9"] give "P9". The id is empty
        /// when absent or out of range.
        /// </summary>
        protected Guid MapPatient(ObjectContext objectContext, string lastName, string firstName, string gender, DateTime dateOfBirth, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.PatientIDType identification)
        {
            string patientIdentification = string.Empty;
            if (identification != null)
            {
                int index = Array.IndexOf(identification.ItemsElementName, ItemsChoiceType1.PharmacyPatientID);
                if (index >= 0 && index < identification.Items.Length)
                {
                    patientIdentification = identification.Items.ElementAt(index);
                }
            }
            // The birth date is passed as yyyy-MM-dd text, with the order number and the
            // "LoadPatientByRXPON" lookup name.
            return MapPatient(lastName, firstName, gender, dateOfBirth.ToString("yyyy-MM-dd"), patientIdentification, PrescriberOrderNumber, "LoadPatientByRXPON");
        }

        /// <summary>
        /// Returns the pharmacy BusinessName from the stored change request, or an empty string
        /// when any level along the path is null.
        /// </summary>
        protected string PharmacyName(MessageChangeRxData.ChangeRxItem rxchgItem)
        {
            if (rxchgItem == null)
            {
                return string.Empty;
            }
            cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessage<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxChangeRequest> rxchgRequest = rxchgItem.RxMessageFromChangeRxRequest;
            if (rxchgRequest == null)
            {
                return string.Empty;
            }
            if (rxchgRequest.Body == null)
            {
                return string.Empty;
            }
            if (rxchgRequest.Body.Pharmacy == null)
            {
                return string.Empty;
            }
            return rxchgRequest.Body.Pharmacy.BusinessName;
        }

        /// <summary>
        /// Formats the name as "Prefix Last, First Middle Suffix", skipping empty parts and
        /// trimming trailing spaces. Example: last "A" and first "B" give "A, B"; last "A" alone
        /// gives "A,".
        /// </summary>
        protected string PatientName(MessageChangeRxData.ChangeRxItem rxchgItem)
        {
            if (rxchgItem == null)
            {
                return string.Empty;
            }
            cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessage<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxChangeRequest> rxchgRequest = rxchgItem.RxMessageFromChangeRxRequest;
            if (rxchgRequest == null)
            {
                return string.Empty;
            }
            if (rxchgRequest.Body == null)
            {
                return string.Empty;
            }
            if (rxchgRequest.Body.Patient == null)
            {
                return string.Empty;
            }
            if (rxchgRequest.Body.Patient.Person == null)
            {
                return string.Empty;
            }
            if (rxchgRequest.Body.Patient.Person.Name == null)
            {
                return string.Empty;
            }
            StringBuilder patientName = new StringBuilder();
            if (!string.IsNullOrEmpty(rxchgRequest.Body.Patient.Person.Name.Prefix))
            {
                patientName.Append(rxchgRequest.Body.Patient.Person.Name.Prefix + " ");
            }
            if (!string.IsNullOrEmpty(rxchgRequest.Body.Patient.Person.Name.LastName))
            {
                patientName.Append(rxchgRequest.Body.Patient.Person.Name.LastName + ", ");
            }
            if (!string.IsNullOrEmpty(rxchgRequest.Body.Patient.Person.Name.FirstName))
            {
                patientName.Append(rxchgRequest.Body.Patient.Person.Name.FirstName + " ");
            }
            if (!string.IsNullOrEmpty(rxchgRequest.Body.Patient.Person.Name.MiddleName))
            {
                patientName.Append(rxchgRequest.Body.Patient.Person.Name.MiddleName + " ");
            }
            if (!string.IsNullOrEmpty(rxchgRequest.Body.Patient.Person.Name.Suffix))
            {
                patientName.Append(rxchgRequest.Body.Patient.Person.Name.Suffix);
            }
            return patientName.ToString().TrimEnd();
        }

        protected IEntityObject LocateeRxMedicationHistory(ObjectContext objectContext, Guid patientUid)
        {
            return objectContext.FetchObjectGraph<IEntityObject>("LoadeRxMedicationHistory",
                                                                 "@PatientUid", patientUid);
        }

        protected IEntityObject LocateRXCHG(ObjectContext objectContext, Guid messageTypeUid, Guid providerUid, Guid masterPharmacyUid, Guid patientUid, RxChangeRequest rxchgRequest)
        {
            return null;
        }

        protected override void CreateProcessingErrorMessage(ObjectContext objectContext, Guid eRxMessageTypeUid, string errorMsg)
        {
            throw new Exception("CreateProcessingErrorMessage is not implemented.");
        }
        #endregion
    }
}
