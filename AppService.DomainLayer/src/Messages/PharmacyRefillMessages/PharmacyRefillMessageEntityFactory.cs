/*
 * Builds a pharmacy refill message entity from a loaded message record and then fills in
 * refill-specific defaults. FromMessage first maps the shared message fields and returns early
 * when the record has no refill-request part. Otherwise it copies the stored refill answers, plus
 * the patient, physician and medication details, into a new PharmacyRefillRequest.
 * PopulateVisitMedicationIfFound runs last because it reads that request's XML and matched
 * medication, and it may overwrite the stored accept choice and deny reason. Deny reasons arrive
 * as a Lazy list, so they load only when a stored reason id or a forced denial needs them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Repositories.Medication;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Interfaces;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Services.NCPDP;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages
{
    public class PharmacyRefillMessageEntityFactory : IPharmacyRefillMessageEntityFactory
    {
        private readonly IDrugRepository _drugRepository;
        /// <summary>
        /// Handed to each entity this factory constructs.
        /// </summary>
        private readonly IEpcsService _epcsService;
        private readonly IPrescribeService _prescribeService;
        private readonly ISigEntityRepository _sigEntityRepository;

        public PharmacyRefillMessageEntityFactory(IDrugRepository drugRepository, IEpcsService epcsService, IPrescribeService prescribeService, ISigEntityRepository sigEntityRepository)
        {
            _drugRepository = drugRepository;
            _epcsService = epcsService;
            _prescribeService = prescribeService;
            _sigEntityRepository = sigEntityRepository;
        }

        /// <summary>
        /// Returns null when the loaded record carries no message.
        /// </summary>
        public PharmacyRefillMessageEntity FromMessage(LoadedMessage loadedMessage, Lazy<IEnumerable<ERxMessageDenyReasonDto>> denyReasons)
        {
            var message = loadedMessage.Message;
            if (message == null)
            {
                return null;
            }

            var rxRefillMessage = message.MessageERxRefillRequestMessage;

            // Notes are ordered oldest first and child messages newest-completed first.
            var notes = loadedMessage.MessageNotes.MapType<MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();
            var subMessages =
                loadedMessage.ChildrenMessages.MapType<SubMessageValue>().OrderByDescending(e => e.CompletedDate).ToList();
            var users = message.MessageUserMessage.Cast<MessageUser>().MapType<AssignedUserValue>().ToList();
            // The constructor takes the id, notes, sub-messages, assigned users and completion
            // data; the remaining common fields are set through the initializer.
            var entity = new PharmacyRefillMessageEntity(message.MessageUid, notes, subMessages, users,
                message.CompletedBy.Map<PersonValue>(), message.DateCompletedNull, _epcsService)
            {
                CreatedBy = message.CreatedBy.Map<PersonValue>(),
                CreatedDate = message.CreatedDateTime,
                Urgency = message.MessageUrgency.Map<UrgencyValue>(),
                MessageType = message.MessageType.Map<MessageTypeValue>(),
                MessageSubType = message.MessageSubType.Map<MessageSubTypeValue>(),
                DueDate = message.DateToBeCompleted,
                AssignedTo = message.AssignedToString,
                Header = message.Header,
                Patient = loadedMessage.LoadedPatient.Map<Common.Values.PatientValue>(),
                LastReadById = message.LastReadByUid
            };

            // A message without a refill-request part still yields an entity, holding only the
            // common fields. The refill fields, PharmacyRefillRequest and the defaulting rules are
            // all skipped for it.
            if (rxRefillMessage == null)
            {
                return entity;
            }

            entity.Body = rxRefillMessage.Body;
            entity.Provider = rxRefillMessage.Provider.Map<Common.Values.ProviderValue>();
            entity.Pharmacy = rxRefillMessage.MasterPharmacy.Map<MasterPharmacyValue>();
            entity.RefillQuantity = rxRefillMessage.RefillQuantity;
            entity.DispenseAsWritten = rxRefillMessage.DAWNull;
            entity.ServiceSite = rxRefillMessage.ServiceSite.Map<Common.Values.ServiceSiteValue>();
            entity.VisitMedication = rxRefillMessage.RelVisitMedication.Map<VisitMedicationValue>();
            entity.ResponseComment = rxRefillMessage.ResponseComment;
            // A stored null answer stays null, which lets the defaulting step below tell an
            // unanswered request from one already answered.
            entity.AcceptRefillRequest = rxRefillMessage.AcceptRefillRequestNull != null
                ? (AcceptRefillRequestType?)rxRefillMessage.AcceptRefillRequest
                : null;
            entity.Visit = rxRefillMessage.Visit.Map<VisitValue>();
            // The conditions short-circuit, so the lazy deny-reason list is read only when a
            // non-empty reason id is stored. An id that is absent from the list yields null.
            entity.DenyReason = rxRefillMessage.eRxMessageDenyReasonUid != Guid.Empty && denyReasons != null && denyReasons.Value != null && denyReasons.Value.Any() ?
                                    denyReasons.Value.FirstOrDefault(x => x.Id.Equals(rxRefillMessage.eRxMessageDenyReasonUid)) : null;

            //RefilLRequest default
            entity.PharmacyRefillRequest = new PharmacyRefillRequest();
            // Every detail set here is copied from the refill record's eRxMedicationUtility; none
            // is computed in this method.
            entity.PharmacyRefillRequest.RequestXml = rxRefillMessage.MessageXML;
            entity.PharmacyRefillRequest.PrescribedMedication = rxRefillMessage.eRxMedicationUtility.PrescribedMedication;
            entity.PharmacyRefillRequest.DispensedMedication = rxRefillMessage.eRxMedicationUtility.DispensedMedication;
            entity.PharmacyRefillRequest.MessageReferenceNumber = rxRefillMessage.eRxMedicationUtility.MessageReferenceNumberFromXML;
            entity.PharmacyRefillRequest.PatientAddress = rxRefillMessage.eRxMedicationUtility.PatientAddressFromXML;
            entity.PharmacyRefillRequest.PatientCityStateZip = rxRefillMessage.eRxMedicationUtility.PatientCityStateZipFromXML;
            entity.PharmacyRefillRequest.PatientDob = rxRefillMessage.eRxMedicationUtility.PatientDOBFromXML;
            entity.PharmacyRefillRequest.PatientExternalId = rxRefillMessage.eRxMedicationUtility.PatientExternalIDFromXML;
            entity.PharmacyRefillRequest.PatientFirstName = rxRefillMessage.eRxMedicationUtility.PatientFirstNameFromXML;
            entity.PharmacyRefillRequest.PatientFullName = rxRefillMessage.eRxMedicationUtility.PatientFullNameFromXML;
            entity.PharmacyRefillRequest.PatientLastName = rxRefillMessage.eRxMedicationUtility.PatientLastNameFromXML;
            entity.PharmacyRefillRequest.PatientPhone = rxRefillMessage.eRxMedicationUtility.PatientPhoneFromXML;
            entity.PharmacyRefillRequest.PatientZip = rxRefillMessage.eRxMedicationUtility.PatientZipFromXML;
            entity.PharmacyRefillRequest.PhysicianAddress = rxRefillMessage.eRxMedicationUtility.PhysicianAddressFromXML;
            entity.PharmacyRefillRequest.PhysicianCityStateZip = rxRefillMessage.eRxMedicationUtility.PhysicianCityStateZipFromXML;
            entity.PharmacyRefillRequest.PhysicianFullName = rxRefillMessage.eRxMedicationUtility.PhysicianFullNameFromXML;
            entity.PharmacyRefillRequest.PhysicianPhone = rxRefillMessage.eRxMedicationUtility.PhysicianPhoneFromXML;
            entity.PharmacyRefillRequest.PhysicianReferenceNumber = rxRefillMessage.eRxMedicationUtility.PhysicianReferenceNumberFromXML;
            entity.PharmacyRefillRequest.PhysicianReferenceType = rxRefillMessage.eRxMedicationUtility.PhysicianReferenceTypeFromXML;
            entity.PharmacyRefillRequest.PrescriberOrderNumber = rxRefillMessage.eRxMedicationUtility.PrescriberOrderNumberFromXML;


            // Must run after RequestXml and VisitMedication are set, since both feed the
            // controlled-substance flag and the default answer.
            PopulateVisitMedicationIfFound(entity, rxRefillMessage, denyReasons);

            return entity;
        }

        /// <summary>
        /// Flags controlled-substance requests from the raw request XML, then chooses a default
        /// accept or deny answer. Nothing is defaulted when the entity has no patient.
        /// </summary>
        private void PopulateVisitMedicationIfFound(PharmacyRefillMessageEntity entity, MessageERxRefillRequest message, Lazy<IEnumerable<ERxMessageDenyReasonDto>> denyReasons)
        {
            // Stays empty unless a matched drug is present, and is only read inside that branch.
            var drugDeaClassCode = "";

            // Only XML containing the RefillRequest.eRxService marker is parsed. Empty or other
            // XML leaves IsControlledSubstanceRequest at the request object's initial value.
            if (!string.IsNullOrEmpty(entity.PharmacyRefillRequest.RequestXml) && entity.PharmacyRefillRequest.RequestXml.Contains("<RefillRequest.eRxService"))
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(entity.PharmacyRefillRequest.RequestXml);

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                // Nodes are queried through the x prefix bound to the NCPDP SCRIPT namespace;
                // without it the //x: paths would not match the namespaced elements. Any one of
                // these marks the request controlled: a DigitalSignature node, a DEASchedule node,
                // or a DrugCoverageStatusCode whose text is SI.
                nsmgr.AddNamespace("x", "http://www.ncpdp.org/schema/SCRIPT");

                // Check if DigitalSignature node is found, if yes then set as a controlled substance refill request
                if (xmlDoc.SelectSingleNode("//x:DigitalSignature", nsmgr) != null || xmlDoc.SelectSingleNode("//x:DEASchedule", nsmgr) != null || (xmlDoc.SelectSingleNode("//x:DrugCoverageStatusCode", nsmgr) != null && xmlDoc.SelectSingleNode("//x:DrugCoverageStatusCode", nsmgr).InnerText == "SI"))
                    entity.PharmacyRefillRequest.IsControlledSubstanceRequest = true;
            }

            if (entity.Patient != null)
            {
                // Without a matched medication and drug, an unanswered request defaults to
                // DenyWithNew and a stored answer is kept.
                if (entity.PharmacyRefillRequest.MatchedMedication != null && entity.PharmacyRefillRequest.MatchedMedication.Drug != null)
                {
                    drugDeaClassCode = entity.PharmacyRefillRequest.MatchedMedication.Drug.FederalDeaClassCode;

                    //set default for controlled substance
                    if (entity.PharmacyRefillRequest.MatchedMedication.IsControlledSubstance || entity.PharmacyRefillRequest.IsControlledSubstanceRequest)
                    {
                        // For controlled requests the stored answer is overwritten, not just
                        // filled when empty. Class code 1 denies whatever CanePrescribe returns,
                        // and class 2 denies only when CanePrescribe is false. Example: class 2
                        // with CanePrescribe true and a linked visit medication matches neither
                        // branch, so the answer stays as loaded.
                        if (drugDeaClassCode == "1" || (drugDeaClassCode == "2" && !entity.CanePrescribe()))
                        {
                            entity.AcceptRefillRequest = AcceptRefillRequestType.Deny;
                            // Forces the lazy deny-reason list and picks the
                            // refill-not-appropriate entry; if that entry is not in the list,
                            // DenyReason becomes null.
                            entity.DenyReason = denyReasons.Value.FirstOrDefault(x => x.Id == SystemGuid.ERxMessageDenyReasonRefillNotAppropriate);
                        }
                        else if (entity.VisitMedication == null && entity.CanePrescribe())
                        {
                            // When no visit medication is linked and CanePrescribe is true, a
                            // denial with a new prescription is proposed instead.
                            entity.AcceptRefillRequest = AcceptRefillRequestType.DenyWithNew;
                        }
                    }
                    else if (entity.AcceptRefillRequest == null)
                    {
                        // Non-controlled drugs default to Accept only when no answer was stored.
                        entity.AcceptRefillRequest = AcceptRefillRequestType.Accept;
                    }
                }
                else
                {
                    if (entity.AcceptRefillRequest == null)
                    {
                        entity.AcceptRefillRequest = AcceptRefillRequestType.DenyWithNew;
                    }
                }
            }
        }
    }
}
