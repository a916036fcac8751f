/*
 * Converts three kinds of eRx message business objects (change requests, prior-authorization info
 * requests and refill requests) into one shared RxChangeMessageDTO shape, and copies edited DTO
 * items back onto the business-object items. The three message Map overloads follow one pattern:
 * walk the items in the message's MessageDataXML, build a ChangeRxItemDto for each with a running
 * index and a computed full-text sig, then fill message-level fields from the source and copy
 * provider, site and pharmacy fields from the first item only. The two static reverse mappers go
 * the other way, spreading those message-level values onto every item they are given. The class
 * holds no fields, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace AppService.DataAccessLayer.Messages.RxChangeMessages
{
   
    /// <summary>
    /// Service for efficiently mapping between Rx change message DTOs and business objects
    /// </summary>
    public class RxChangeMessageMappers :   
        ITypeMapper<Message_Electronic_Rx_Change_Request, Guid, List<int>, RxChangeMessageDTO>,
        ITypeMapper<Message_Electronic_Prior_Authorization_Info_Request, Guid, RxChangeMessageDTO>,
        ITypeMapper<Message_Rx_Refill_Request, Guid, Patient, List<int>, RxChangeMessageDTO>,
        ITypeMapper<RelPatientMedication, RxChanglanleRiationDto>,
        ITypeMapper<PatienteRxEligibility, PatienteRxElgibilityDto>


        {
        #region Electronic Rx Change Mapping
        /// <summary>
        /// Maps a business object to an RxChangeMessageDTO
        /// </summary>
        public RxChangeMessageDTO Map(Message_Electronic_Rx_Change_Request source, Guid messageTypeUid, List<int> itemIndexes)
        {
            // MessageDataXML carries the parsed item data; the loop below dereferences it and its
            // ChangeRxItems list without a null check.
            var changeRxData = source.MessageDataXML;

            var changeRxItems = new List<ChangeRxItemDto>();
            // itemCount is both the default index of each item and its position in itemIndexes;
            // item 0 is the only one whose panel starts expanded.
            int itemCount = 0;
            foreach (var item in changeRxData.ChangeRxItems)
            {

                // VisitPrescription is deserialized only for a non-empty string, otherwise left
                // null; MedicationRequested comes from the original change request body and is
                // null if the embedded message or its Body is missing.
                var changeRxItemDto = new ChangeRxItemDto
                {
                    ChangeRxItemIndex = itemCount,
                    IsUiPanelCollapsed = (itemCount == 0 ? false : true),
                    medid = item.medid != null ? item.medid : null,
                    rmid = item.rmid != null ? item.rmid : null,
                    RelPatientMedicationUid = item.RelPatientMedicationUid,
                    MedicationSIGUid = item.MedicationSIGUid,
                    RefillQuantity = item.RefillQuantity != null ? item.RefillQuantity : null,
                    DAW = item.DAW,
                    CanAccept = item.CanAccept,
                    Warnings = item.Warnings,
                    PharmacyRequestNote = item.PharmacyRequestNote,                    
                    PharmacyRequestType = item.PharmacyRequestType,
                    AcceptChangeRequest = item.AcceptChangeRequest != null ? item.AcceptChangeRequest : null,
                    AcceptChangeRequestIndex = item.AcceptChangeRequestIndex != null ? item.AcceptChangeRequestIndex : null,
                    ResponseComment = item.ResponseComment,
                    eRxMessageDenyReasonUid = item.eRxMessageDenyReasonUid,
                    PriorAuthorizationNumber = item.PriorAuthorizationNumber,
                    VisitPrescription = String.IsNullOrEmpty(item.VisitPrescription) ? null : new PrescribeService().DeserializeVisitPrescriptionDto(item.VisitPrescription),
                    ValidationErrors = item.ValidationErrors,
                    MedicationRequested = item.RxMessageFromChangeRxRequest?.Body?.MedicationRequested,
                    RxWorkflowProcessed = item.RxWorkflowProcessed

                };
                var tempChangeRxItemDto = changeRxItemDto;
                // When the caller passes indexes, each item's index is replaced by the entry at
                // the same position and every panel is collapsed. Example: three items with
                // itemIndexes [4, 7, 9] get indexes 4, 7, 9, all collapsed; without itemIndexes
                // they get 0, 1, 2 with only 0 expanded. A list shorter than the item count makes
                // the indexer throw ArgumentOutOfRangeException.
                if (itemIndexes != null && itemIndexes.Any())
                {
                    tempChangeRxItemDto.ChangeRxItemIndex = itemIndexes[itemCount];
                    tempChangeRxItemDto.IsUiPanelCollapsed = true;
                }

                // The sig is built from the medication as prescribed in the original request; it
                // is an empty string when that medication is absent.
                changeRxItemDto.PharmacyFullTextSig = GetFullTextSigFromMessageDataXml(item.RxMessageFromChangeRxRequest?.Body?.MedicationPrescribed);
                changeRxItems.Add(tempChangeRxItemDto);
                // Increment counter by 1 each time
                itemCount++;
            }

            var dto = new RxChangeMessageDTO
            {
                MessageUid = source.MessageUid,
                MessageTypeUid = messageTypeUid,                
                ChangeRxItems = changeRxItems
            };

            // Person and PersonUid are filled only when the Person navigation object is present;
            // otherwise both stay at their defaults.
            if(source.Person!=null)
            {
                dto.Person = MapPatientToDto(source.Person);  
                dto.PersonUid = source.Person.PersonUid;
            }

            // Completion is decided only by whether DateCompletedNull has a value; CompletedByUid
            // has no effect on the DTO.
            if(source.DateCompletedNull!=null)
            {
                var x = source.CompletedByUid;
                dto.isMessageComplete = true;
            }
            else{ dto.isMessageComplete = false; }

            // Provider, supervising provider, site, pharmacy and completion recipient are taken
            // from the first item only, so values on later items are ignored. An empty item list
            // leaves these fields at their defaults.
            if (changeRxData.ChangeRxItems.Count > 0)
            {
                dto.ProviderUid = changeRxData.ChangeRxItems[0].ProviderUid;
                dto.SendCompletionToUserGuid = changeRxData.ChangeRxItems[0].SendCompletionToUserGuid;
                dto.RequestSupervisingProviderUid = changeRxData.ChangeRxItems[0].RequestSupervisingProviderUid;
                dto.SupervisingProviderUid = changeRxData.ChangeRxItems[0].SupervisingProviderUid;
                dto.ServiceSiteUid = changeRxData.ChangeRxItems[0].ServiceSiteUid;
                dto.PharmacyUid = changeRxData.ChangeRxItems[0].PharmacyUid;
            }

            // The stored flag wins when it has a value; otherwise the request counts as unmatched
            // when the source PersonUid is Guid.Empty. Because == binds tighter than ??, a null
            // flag with an empty PersonUid yields true.
            dto.IsRequestOriginallyUnmatched = changeRxData.IsRequestOriginallyUnmatched ?? source.PersonUid == Guid.Empty;

            return dto;
        }
        #endregion

        #region Prior Auth Change Mapping
        /// <summary>
        /// Same shape as the change request mapping, but there are no caller-supplied indexes, so
        /// indexes are always 0, 1, 2 and so on. VisitPrescription, MedicationSIGUid and
        /// MedicationRequested are not mapped, the authorization list is added, and
        /// IsRequestOriginallyUnmatched is not set.
        /// </summary>
        public RxChangeMessageDTO Map(Message_Electronic_Prior_Authorization_Info_Request source, Guid messageTypeUid)
        {
            var changeRxData = source.MessageDataXML;

            var changeRxItems = new List<ChangeRxItemDto>();
            int itemCount = 0; 
            foreach (var item in changeRxData.ChangeRxItems)
            {

                // Each item carries its authorization list expanded into DTOs with descriptions; a
                // missing list becomes an empty one.
                var changeRxItemDto = new ChangeRxItemDto
                {
                    ChangeRxItemIndex = itemCount,
                    IsUiPanelCollapsed = (itemCount == 0 ? false : true),
                    medid = item.medid != null ? item.medid : null,
                    rmid = item.rmid != null ? item.rmid : null,
                    RelPatientMedicationUid = item.RelPatientMedicationUid,
                    RefillQuantity = item.RefillQuantity != null ? item.RefillQuantity : null,
                    DAW = item.DAW,
                    CanAccept = item.CanAccept,
                    Warnings = item.Warnings,
                    PharmacyRequestNote = item.PharmacyRequestNote,                    
                    PharmacyRequestType = item.PharmacyRequestType,
                    AcceptChangeRequest = item.AcceptChangeRequest != null ? item.AcceptChangeRequest : null,
                    AcceptChangeRequestIndex = item.AcceptChangeRequestIndex != null ? item.AcceptChangeRequestIndex : null,
                    ResponseComment = item.ResponseComment,
                    eRxMessageDenyReasonUid = item.eRxMessageDenyReasonUid,
                    PriorAuthorizationNumber = item.PriorAuthorizationNumber,
                    ValidationErrors = item.ValidationErrors,
                    RxAuthorizations = populateRxAuthorizations(item.RxAuthorizations)
                };
                // The sig comes from the same embedded change-request message path used by the
                // change request mapping.
                changeRxItemDto.PharmacyFullTextSig = GetFullTextSigFromMessageDataXml(item.RxMessageFromChangeRxRequest?.Body?.MedicationPrescribed);
                changeRxItems.Add(changeRxItemDto);
                itemCount++;
            }

            var dto = new RxChangeMessageDTO
            {
                MessageUid = source.MessageUid,
                MessageTypeUid = messageTypeUid,                
                ChangeRxItems = changeRxItems,
            };

            if(source.Person!=null)
            {
                dto.Person = MapPatientToDto(source.Person);  
                dto.PersonUid = source.Person.PersonUid;
            }

            // As in the change request mapping, only the presence of a completion date sets
            // isMessageComplete.
            if (source.DateCompletedNull != null)
            {
                var x = source.CompletedByUid;
                dto.isMessageComplete = true;
            }
            else { dto.isMessageComplete = false; }

            // Message-level routing fields again come from the first item alone and stay at
            // defaults when there are no items.
            if (changeRxData.ChangeRxItems.Count > 0)
            {
                dto.ProviderUid = changeRxData.ChangeRxItems[0].ProviderUid;
                dto.SendCompletionToUserGuid = changeRxData.ChangeRxItems[0].SendCompletionToUserGuid;
                dto.RequestSupervisingProviderUid = changeRxData.ChangeRxItems[0].RequestSupervisingProviderUid;
                dto.SupervisingProviderUid = changeRxData.ChangeRxItems[0].SupervisingProviderUid;
                dto.ServiceSiteUid = changeRxData.ChangeRxItems[0].ServiceSiteUid;
                dto.PharmacyUid = changeRxData.ChangeRxItems[0].PharmacyUid;
            }

            return dto;
        }

        /// <summary>
        /// Returns a new list in every case, empty when the input is null or empty, so callers can
        /// enumerate it without a null check. Sub-code, data type and descriptions are produced by
        /// methods on each RxAuthorization rather than copied as stored values.
        /// </summary>
        private List<RxAuthorizationDto> populateRxAuthorizations(List<RxAuthorization> boRxAuthorizations)
        {
            var rxAuthorizations = new List<RxAuthorizationDto>();
            if(boRxAuthorizations != null && boRxAuthorizations.Count > 0)
            {
                foreach(var rxa in boRxAuthorizations)
                {
                    var rxAuthorization = new RxAuthorizationDto
                    {
                        MessageRequestSubCode = rxa.MessageRequestSubCodeString(),
                        DataType = rxa.DataType(),
                        DataValue = rxa.DataValue,
                        ResponseReasonCode = rxa.ResponseReasonCode,
                        MessageRequestSubCodeDescription = rxa.MessageRequestSubCodeDescription(),
                        MessageRequestSubCodeName = rxa.MessageRequestSubCodeName(),
                        ResponseReasonCodes = new List<ResponseReasonCodeDto>()

                    };
                    // One ResponseReasonCodeDto is added per string returned by
                    // ResponseReasonCodes(), each paired with the short and long description for
                    // that code.
                    foreach (string rrc in rxa.ResponseReasonCodes())
                    {
                        var responseReasonCodeDto = new ResponseReasonCodeDto
                        {
                            ResponseReasonCode = rrc,
                            ResponseReasonCodeShortDescription = rxa.ResponseReasonCodeShortDescription(rrc),
                            ResponseReasonCodeLongDescription = rxa.ResponseReasonCodeLongDescription(rrc)
                        };
                        rxAuthorization.ResponseReasonCodes.Add(responseReasonCodeDto);
                    }
                    rxAuthorizations.Add(rxAuthorization);
                }
            }
            return rxAuthorizations;
        }
        #endregion

        #region Rx Refill Request Mapping
        /// <summary>
        /// Unlike the change request mapping, the sig and the requested medication come from the
        /// message built by RxMessageForSig for the given patient, using the dispensed medication
        /// rather than the prescribed one. Refill source, initialization and manual-request fields
        /// are also carried.
        /// </summary>
        public RxChangeMessageDTO Map(Message_Rx_Refill_Request source, Guid messageTypeUid, Patient patient, List<int> itemIndexes)
        {
            var rxRefillData = source.MessageDataXML;

            var rxRefillItems = new List<ChangeRxItemDto>();
            int itemCount = 0;
            foreach (var item in rxRefillData.RxRefillItems)
            {

                // Items from the Manual or InboundVoiceCall sources always get CanAccept true;
                // items from any other source keep the stored item.CanAccept. MedicationRequested
                // is a one-element array whose element is null when RxMessageForSig or its Body
                // yields null, so the array itself is never empty.
                var changeRxItemDto = new ChangeRxItemDto
                {
                    ChangeRxItemIndex = itemCount,
                    IsUiPanelCollapsed = (itemCount == 0 ? false : true),
                    RequestSource = item.RefillRequestSource,
                    IsInitialized= item.IsInitialized,
                    ManualMedicationRequested = item.ManualMedicationRequested,
                    ManualRequestComment = item.ManualRequestComment,
                    medid = item.medid != null ? item.medid : null,
                    rmid = item.rmid != null ? item.rmid : null,
                    RelPatientMedicationUid = item.RelPatientMedicationUid,
                    MedicationSIGUid = item.MedicationSIGUid,
                    RefillQuantity = item.RefillQuantity != null ? item.RefillQuantity : null,
                    DAW = item.DAW,
                    // Allow pharmacist to accept manually initialized refills if the hardcoded logic in the workflow hub doesn't allow it:
                    CanAccept = (item.RefillRequestSource == MessageRxRefillData.RequestSource.Manual ||
                        item.RefillRequestSource == MessageRxRefillData.RequestSource.InboundVoiceCall) || item.CanAccept,
                    Warnings = item.Warnings,
                    PharmacyRequestNote = item.PharmacyRequestNote,                    
                    PharmacyRequestType = item.PharmacyRequestType,
                    AcceptChangeRequest = item.AcceptRefillRequest != null ? item.AcceptRefillRequest : null,
                    AcceptChangeRequestIndex = item.AcceptRefillRequestIndex != null ? item.AcceptRefillRequestIndex : null,
                    ResponseComment = item.ResponseComment,
                    eRxMessageDenyReasonUid = item.eRxMessageDenyReasonUid,
                    PriorAuthorizationNumber = item.PriorAuthorizationNumber,
                    VisitPrescription = String.IsNullOrEmpty(item.VisitPrescription) ? null : new PrescribeService().DeserializeVisitPrescriptionDto(item.VisitPrescription),
                    ValidationErrors = item.ValidationErrors,
                    MedicationRequested = new[] { item.RxMessageForSig(patient)?.Body?.MedicationDispensed },
                    RxWorkflowProcessed = item.RxWorkflowProcessed
                };

                // RxMessageForSig is called a second time here with the same patient to feed the
                // sig builder.
                changeRxItemDto.PharmacyFullTextSig = GetFullTextSigFromMessageDataXml(item.RxMessageForSig(patient)?.Body?.MedicationDispensed);
                var tempChangeRxItemDto = changeRxItemDto;
                // The same itemIndexes rule applies: a caller-supplied list overrides the
                // sequential index and collapses all panels, and it must be at least as long as
                // the item list.
                if (itemIndexes != null && itemIndexes.Any())
                {
                    tempChangeRxItemDto.ChangeRxItemIndex = itemIndexes[itemCount];
                    tempChangeRxItemDto.IsUiPanelCollapsed = true;
                }
                rxRefillItems.Add(tempChangeRxItemDto);
                // Increment counter by 1 each time
                itemCount++;
            }

            var dto = new RxChangeMessageDTO
            {
                MessageUid = source.MessageUid,
                MessageTypeUid = messageTypeUid,
                ChangeRxItems = rxRefillItems
            };

            if(source.Person!=null)
            {
                dto.Person = MapPatientToDto(source.Person);  
                dto.PersonUid = source.Person.PersonUid;
            }

            if(source.DateCompletedNull!=null)
            {
                var x = source.CompletedByUid;
                dto.isMessageComplete = true;
            }
            else{ dto.isMessageComplete = false; }

          
            // Besides the fields copied in the other mappings, the refill mapping also lifts
            // FowardNoteApprovalToSupervisor and RequestSource from the first item.
            if (rxRefillData.RxRefillItems.Count > 0)
            {
                dto.ProviderUid = rxRefillData.RxRefillItems[0].ProviderUid;
                dto.SendCompletionToUserGuid = rxRefillData.RxRefillItems[0].SendCompletionToUserGuid;
                dto.RequestSupervisingProviderUid = rxRefillData.RxRefillItems[0].RequestSupervisingProviderUid;
                dto.SupervisingProviderUid = rxRefillData.RxRefillItems[0].SupervisingProviderUid;
                dto.FowardNoteApprovalToSupervisor = rxRefillData.RxRefillItems[0].FowardNoteApprovalToSupervisor;
                dto.ServiceSiteUid = rxRefillData.RxRefillItems[0].ServiceSiteUid;
                dto.PharmacyUid = rxRefillData.RxRefillItems[0].PharmacyUid;
                dto.RequestSource = rxRefillData.RxRefillItems[0].RefillRequestSource;
            }

            // Same fallback as the change request mapping: the stored flag if it has a value,
            // otherwise whether PersonUid is Guid.Empty.
            dto.IsRequestOriginallyUnmatched = rxRefillData.IsRequestOriginallyUnmatched ?? source.PersonUid == Guid.Empty;

            return dto;
        }

        /// <summary>
        /// Builds "DrugDescription Directions", trimmed, and appends the first NumberOfRefills
        /// element followed by " refills" only when that text is non-empty. Example: description
        /// "Amoxicillin 500 mg capsule", directions "Take 1 capsule three times daily" and first
        /// refill entry "2" give "Amoxicillin 500 mg capsule Take 1 capsule three times daily 2
        /// refills". A null medication, or a blank description and blank directions, gives an empty
        /// string with no refill suffix.
        /// </summary>
        private string GetFullTextSigFromMessageDataXml(RxMedication rxMedication)
        {
            if (rxMedication == null) return string.Empty;

            var detailDosageUnit = rxMedication?.DrugDescription ?? string.Empty;
            var detailDirections = rxMedication?.Directions ?? string.Empty;
            var fullTextSig = detailDosageUnit + " " + detailDirections;
            
            // Trimming removes the joining space when one part is empty, so a medication with only
            // directions does not begin with a space.
            fullTextSig = fullTextSig.Trim();
            
            if (!string.IsNullOrEmpty(fullTextSig))
            {
                var numberOfRefillsStr = rxMedication?.NumberOfRefills;
                if(numberOfRefillsStr != null && numberOfRefillsStr.Any())
                    fullTextSig = fullTextSig + " " + numberOfRefillsStr[0] + " refills";
            }

            return fullTextSig;
        }

        #endregion




        #region Person Mapping
        /// <summary>
        /// Maps a business object to an RxChangeMessagePersonDto
        /// </summary>
        public static RxChangeMessagePersonDto MapPatientToDto(Person person)
        {
            // A null person yields null. The eligibility DTO is produced from the main account's
            // eligibility record through the generic Map extension.
            if (person != null)
            {
                var patienteRxEligibilityDto = (person.MainAccount?.PatienteRxEligibility).Map<PatienteRxElgibilityDto>();

                return new RxChangeMessagePersonDto
                {
                    Name = person.FullName,
                    Id = person.PersonUid,
                    PatienteRxEligibility = patienteRxEligibilityDto
                };
            }

            return null;
        }
        #endregion

        #region RelPatientMedication mapping
        /// <summary>
        /// Builds a medication summary from the linked MedicationSIG; every SIG field is read with
        /// ?., so a missing SIG leaves those properties null.
        /// </summary>
        public RxChanglanleRiationDto Map(RelPatientMedication source)
        {
            var rxMedDto = new RxChanglanleRiationDto();

            rxMedDto.Name = source.MedicationSIG?.Name;
            // Each separator is emitted only when the part after it is non-empty. Example: name
            // "Lisinopril 10 mg", dosage unit "1 tablet daily" and quantity "30" give "Lisinopril
            // 10 mg; 1 tablet daily; Qty: 30", followed by a space and the start date in the
            // current culture's short date format whenever that date expression is not null.
            rxMedDto.Description = $"{source.MedicationSIG?.Name}" +
                $"{(string.IsNullOrEmpty(source.MedicationSIG?.DetailDosageUnit) ? string.Empty : "; ")}" +
                $"{source.MedicationSIG?.DetailDosageUnit}" +
                $"{(string.IsNullOrEmpty(source.MedicationSIG?.DetailQuantity) ? string.Empty : "; Qty: ")}" +
                $"{source.MedicationSIG?.DetailQuantity}" +
                $"{(source.MedicationSIG?.DetailStartDate == null ? string.Empty : " ")}" +
                $"{source.MedicationSIG?.DetailStartDate.ToShortDateString()}";
            rxMedDto.FdbMedId = source.MedicationSIG?.FDB_MEDID;
            rxMedDto.DosageUnit = source.MedicationSIG?.DetailDosageUnit;
            rxMedDto.Quantity = source.MedicationSIG?.DetailQuantity;
            rxMedDto.DrugName = source.MedicationSIG?.DrugName;
            rxMedDto.FullName = source.MedicationSIG?.FullTextSIG;
            rxMedDto.RelPatientMedicationUid = source.RelPatientMedicationUid;
            // RelVisitMedicationUid is set only when the RelVisitMedication navigation object is
            // loaded; otherwise it is null, not Guid.Empty.
            rxMedDto.RelVisitMedicationUid = source.RelVisitMedication == null ? null : (Guid?)source.RelVisitMedicationUid;
            rxMedDto.RXNORMCode = source.MedicationSIG?.RXNORMCode;
            rxMedDto.NDC = source.MedicationSIG?.NDC;

            // With no linked visit medication, OriginalVisitUid is Guid.Empty rather than null.
            rxMedDto.OriginalVisitUid = source.RelVisitMedication != null ? source.RelVisitMedication.VisitUid : Guid.Empty;
            rxMedDto.PatientUid = source.PatientUid;
            
            return rxMedDto;
        }
        #endregion

        #region PatienteRxElgibility mapping

        /// <summary>
        /// Copies identifiers and the last download time, then derives the expiry flag.
        /// </summary>
        public PatienteRxElgibilityDto Map(PatienteRxEligibility source)
        {
            var dto = new PatienteRxElgibilityDto
            {
                PatienteRxElgibilityUid = source.PatienteRxEligibilityUid,
                PatientUid = source.PatientUid,
                LastDownloadedDate = source.LastDownloadedDateTimeNull
            };

            var expDate = source.ExpirationDate;
            // Expired means an expiration date is present and strictly before today's local date.
            // A record expiring today is not expired, and a record with no expiration date never
            // is.
            dto.IsExpired = (expDate != null) && (source.ExpirationDate < DateTime.Today);

            return dto;
        }
        #endregion
        
        #region Other Mapping methods

        /// <summary>
        /// Maps a RxChangeMessageDTO object onto the given ChangeRxItem object
        /// </summary>
        /// <param name="rxMessageData">2014 Script RxChangeMessageDTO</param>
        /// <param name="changeRxItemDto">2014 Script ChangeRx or Refill Item</param>
        /// <param name="changeRxItem">ChangeRxItem object to fill</param>
        public static MessageChangeRxData.ChangeRxItem MapRxChangeMessageDTOtoChangeRxItem(RxChangeMessageDTO rxMessageData, ChangeRxItemDto changeRxItemDto, MessageChangeRxData.ChangeRxItem changeRxItem)
        {
            // The message-level routing values are written onto each item, which reverses the
            // forward mapping's reading of them from the first item.
            changeRxItem.PharmacyUid = rxMessageData.PharmacyUid;
            // A null ProviderUid becomes Guid.Empty through GetValueOrDefault.
            changeRxItem.ProviderUid = rxMessageData.ProviderUid.GetValueOrDefault();
            changeRxItem.RequestSupervisingProviderUid = rxMessageData.RequestSupervisingProviderUid;
            changeRxItem.SupervisingProviderUid = rxMessageData.SupervisingProviderUid;
            changeRxItem.ServiceSiteUid = rxMessageData.ServiceSiteUid;
            changeRxItem.SendCompletionToUserGuid = rxMessageData.SendCompletionToUserGuid;

            changeRxItem.medid = changeRxItemDto.medid != null ? changeRxItemDto.medid : null;
            changeRxItem.RelPatientMedicationUid = changeRxItemDto.RelPatientMedicationUid;
            changeRxItem.RefillQuantity = changeRxItemDto.RefillQuantity != null ? changeRxItemDto.RefillQuantity : null;
            changeRxItem.DAW = changeRxItemDto.DAW;
            changeRxItem.CanAccept = changeRxItemDto.CanAccept;
            changeRxItem.Warnings = changeRxItemDto.Warnings;
            changeRxItem.PharmacyRequestNote = changeRxItemDto.PharmacyRequestNote;            
            changeRxItem.PharmacyRequestType = changeRxItemDto.PharmacyRequestType;
            changeRxItem.AcceptChangeRequest = changeRxItemDto.AcceptChangeRequest != null ? changeRxItemDto.AcceptChangeRequest : null;
            changeRxItem.AcceptChangeRequestIndex = changeRxItemDto.AcceptChangeRequestIndex != null ? changeRxItemDto.AcceptChangeRequestIndex : null;
            changeRxItem.ResponseComment = changeRxItemDto.ResponseComment;
            changeRxItem.eRxMessageDenyReasonUid = changeRxItemDto.eRxMessageDenyReasonUid;
            changeRxItem.PriorAuthorizationNumber = changeRxItemDto.PriorAuthorizationNumber;
            // The prescription is serialized back to its string form only when the DTO holds one;
            // otherwise the item's VisitPrescription is cleared to null.
            changeRxItem.VisitPrescription = changeRxItemDto.VisitPrescription != null ? new PrescribeService().SerializeVisitPrescriptionDto(changeRxItemDto.VisitPrescription, false) : null;
            // Existing authorizations are replaced only when the DTO supplies at least one; a null
            // or empty DTO list leaves the item's current authorizations untouched.
            if(changeRxItemDto.RxAuthorizations != null && changeRxItemDto.RxAuthorizations.Count > 0)
            {
                changeRxItem.RxAuthorizations.Clear();
                for(int i = 0; i < changeRxItemDto.RxAuthorizations.Count; i++)
                {
                    // Each authorization is rebuilt through the factory from its sub-code, and
                    // only DataValue and ResponseReasonCode are copied back. The descriptions and
                    // reason-code lists are produced by methods during forward mapping, so they
                    // are not stored here.
                    var rxAuth = RxAuthorization.RxAuthorizationFactory(changeRxItemDto.RxAuthorizations[i].MessageRequestSubCode);
                    rxAuth.DataValue = changeRxItemDto.RxAuthorizations[i].DataValue;
                    rxAuth.ResponseReasonCode = changeRxItemDto.RxAuthorizations[i].ResponseReasonCode;                    
                    changeRxItem.RxAuthorizations.Add(rxAuth);
                }
            }

            return changeRxItem;
        }
        /// <summary>
        /// Maps a RxChangeMessageDTO object onto the given RxRefillItem object
        /// </summary>
        /// <param name="rxMessageData">2014 Script RxChangeMessageDTO</param>
        /// <param name="changeRxItemDto">2014 Script ChangeRx or Refill Item</param>
        /// <param name="rxRefillItem">RxRefillItem object to fill</param>
        public static MessageRxRefillData.RxRefillItem MapRxChangeMessageDTOtoChangeRxItem(RxChangeMessageDTO rxMessageData, ChangeRxItemDto changeRxItemDto, MessageRxRefillData.RxRefillItem rxRefillItem)
        {
            // Refill counterpart of the change-item mapper. It also restores RequestSource and
            // FowardNoteApprovalToSupervisor, maps AcceptChangeRequest onto AcceptRefillRequest,
            // and does not touch authorizations.
            rxRefillItem.RefillRequestSource = rxMessageData.RequestSource;
            rxRefillItem.PharmacyUid = rxMessageData.PharmacyUid;
            rxRefillItem.RequestSupervisingProviderUid = rxMessageData.RequestSupervisingProviderUid;
            rxRefillItem.SupervisingProviderUid = rxMessageData.SupervisingProviderUid;
            rxRefillItem.FowardNoteApprovalToSupervisor = rxMessageData.FowardNoteApprovalToSupervisor;

            // As in the change-item mapper, a null ProviderUid is stored as Guid.Empty.
            rxRefillItem.ProviderUid = rxMessageData.ProviderUid.GetValueOrDefault();
            rxRefillItem.ServiceSiteUid = rxMessageData.ServiceSiteUid;
            rxRefillItem.SendCompletionToUserGuid = rxMessageData.SendCompletionToUserGuid;

            rxRefillItem.medid = changeRxItemDto.medid != null ? changeRxItemDto.medid : null;
            rxRefillItem.RelPatientMedicationUid = changeRxItemDto.RelPatientMedicationUid;
            rxRefillItem.RefillQuantity = changeRxItemDto.RefillQuantity != null ? changeRxItemDto.RefillQuantity : null;
            rxRefillItem.DAW = changeRxItemDto.DAW;
            rxRefillItem.CanAccept = changeRxItemDto.CanAccept;
            rxRefillItem.Warnings = changeRxItemDto.Warnings;
            rxRefillItem.PharmacyRequestNote = changeRxItemDto.PharmacyRequestNote;
            rxRefillItem.PharmacyRequestType = changeRxItemDto.PharmacyRequestType;
            rxRefillItem.AcceptRefillRequest = changeRxItemDto.AcceptChangeRequest != null ? changeRxItemDto.AcceptChangeRequest : null;
            rxRefillItem.AcceptRefillRequestIndex = changeRxItemDto.AcceptChangeRequestIndex != null ? changeRxItemDto.AcceptChangeRequestIndex : null;
            rxRefillItem.ResponseComment = changeRxItemDto.ResponseComment;
            rxRefillItem.eRxMessageDenyReasonUid = changeRxItemDto.eRxMessageDenyReasonUid;
            rxRefillItem.PriorAuthorizationNumber = changeRxItemDto.PriorAuthorizationNumber;
            // VisitPrescription is serialized back when present and set to null otherwise, as for
            // change items.
            rxRefillItem.VisitPrescription = changeRxItemDto.VisitPrescription != null ? new PrescribeService().SerializeVisitPrescriptionDto(changeRxItemDto.VisitPrescription, false) : null;

            return rxRefillItem;
        }
        /// <summary>
        /// Maps critical data from a message to a RxChangeCompareMessageDto object. Will make a list in the UI grid.
        /// </summary>
        /// <param name="section">Represents a section in a medication</param>
        /// <param name="number">Represesnts a sub section inside of a section. Renders next to title</param>
        /// <param name="caption">The title of the section driven by data</param>
        /// <param name="value">Data rendered from a message to compare to the existing medication in the system</param>
        /// <param name="highlight">Does data need to highlight for a user to observer (Odd row)</param>
        public static RxChangeCompareMessageDto MapFromRxCompareMessageDto(String section, int? number, String caption, String[] value, bool highlight)
        {
            // Builds a single comparison row from its arguments without validating them. A null
            // number leaves the row unnumbered, and value may hold several strings for one
            // caption.
            return new RxChangeCompareMessageDto
            {
                Section = section,
                Number = number,
                Caption = caption,
                Value = value,
                Highlight = highlight
            };
        }

        #endregion
    }
}
