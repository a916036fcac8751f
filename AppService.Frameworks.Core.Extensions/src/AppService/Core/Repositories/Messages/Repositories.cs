/*
 * Declares message contracts, one interface per message kind: appointment requests, attachment
 * approvals, counts, general messages, patient portal, pharmacy refill, phone, portal, Rx change,
 * Rx refill, service order approval and task messages. Many reads take a message or patient Guid
 * and return the DTO directly. Every create and update takes a command or DTO and returns
 * CommandResult. IRxChangeMessageRepository serves change, EPA and refill request messages with
 * parallel method families, and several of its members return a non-generic CommandResult without
 * a typed payload.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.Messages.PharmacyRefill;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Allergies;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Messages
{
    public interface IAppointmentRequestMessageRepository
    {
        CommandResult<PatientAppointmentDto> GetPendingAppointmentRequestFromPatient(Guid patientId);
        CommandResult<PatientAppointmentRequestDto> CreateUpdateAppointmentRequest(Guid patientId, PatientAppointmentRequestDto patientAppointmentRequest);
        /// <summary>
        /// Returns System.TimeZone inside CommandResult, not a TimeZoneInfo.
        /// </summary>
        CommandResult<TimeZone> GetServerTimeZone();
    }

    public interface IAttachmentApprovalMessageRepository
    {
        AttachmentApprovalMessageDto GetAttachmentApprovalMessage(Guid messageUid, bool allowNullAttachments = false);
        CommandResult<AttachmentApprovalMessageDto> UpdateAttachmentApprovalMessage(UpdateAAMessageCommandDto commandDto);
        CommandResult<AttachmentApprovalMessageDto> UpdateMessageAA(UpdateAAMessageCommandDto commandDto);
        bool CanLogBeDeleted();
    }

    public interface IMessageCountsRepository
    {
        /// <summary>
        /// filterIds is a list, so one call takes several filter ids for the user and returns a
        /// single MessageCountsDto.
        /// </summary>
        CommandResult<MessageCountsDto> GetMessageCounts(Guid userId, List<Guid> filterIds);
    }

    public interface IMessageRepository
    {
        MessageDetailDto GetMessage(Guid id);
        NotificationDto GetMessagesNotification(Guid userId, Guid messageFilterId);
        IEnumerable<global::AppService.Core.Models.Lists.MessageFilterDto> GetMessageFiltersByIds(List<Guid> ids);
    }

    public interface IPatientPortalMessageRepository
    {
        /// <summary>
        /// GetMessageseNotification takes a patient Guid, whereas GetMessageThreadMessages takes a
        /// user Guid and a message Guid, so portal reads are not all keyed the same way.
        /// </summary>
        PatientPortalNotificationDto GetMessageseNotification(Guid patientId);
        IEnumerable<PatientPortalMessageDto> GetMessages(Guid patientId, PatientPortalMessageCriteriaDto messageCriteria);
        IEnumerable<PatientPortalMessageDto> GetMessageThreadMessages(Guid userId, Guid messageId);
    }

    public interface IPharmacyRefillMessageRepository
    {
        PharmacyRefillMessageDto GetPharmacyRefillMessage(Guid id);
        CommandResult<PharmacyRefillMessageDto> UpdatePharmacyRefillMessage(PharmacyRefillMessageDto dto);
    }

    public interface IPhoneMessageRepository
    {
        PhoneMessageDetailDto GetPhoneMessage(Guid messageId);
        CommandResult<MessageDetailDto> UpdatePhoneMessage(UpdatePhoneMessageCommandDto command);
        CommandResult<PhoneMessageDetailDto> CreatePhoneMessage(CreatePhoneMessageCommandDto command);
    }

    public interface IPortalMessageRepository
    {
        PortalMessageDetailDto GetPortalMessage(Guid messageId);
        /// <summary>
        /// CreatePortalMessage is overloaded on CreatePortalMessageCommandDto versus
        /// CreatePatientPortalMessageCommandDto. The second command type is shared with
        /// CreatePortalApprovalMessage and CreateUpdatePortalMessage, which return bool and
        /// PortalMessageDetailDto respectively.
        /// </summary>
        CommandResult<PortalMessageDetailDto> CreatePortalMessage(CreatePortalMessageCommandDto command);
        CommandResult<PortalMessageDetailDto> CreatePortalMessage(CreatePatientPortalMessageCommandDto command);
        CommandResult<bool> CreatePortalApprovalMessage(CreatePatientPortalMessageCommandDto command);
        CommandResult<PortalMessageDetailDto> CreateUpdatePortalMessage(CreatePatientPortalMessageCommandDto command);
        CommandResult<MessageDetailDto> UpdatePortalMessage(UpdatePortalMessageCommandDto command);
        /// <summary>
        /// The two ReplyToPortalMessage overloads differ only in command type and return the same
        /// ReplyPortalMessageResultDto.
        /// </summary>
        CommandResult<ReplyPortalMessageResultDto> ReplyToPortalMessage(ReplyPortalMessageCommandDto command);
        CommandResult<ReplyPortalMessageResultDto> ReplyToPortalMessage(ReplyPatientPortalMessageCommandDto command);
        CommandResult<string> GetPatientPortalMessageRoutingType();
    }

    public interface IRxChangeMessageRepository
    {
        /// <summary>
        /// The calculation and acceptance checks take the message Guid plus a request DTO and
        /// return lists. CalculateSigText returns a list of strings, and the two CanAccept calls
        /// return lists of bools.
        /// </summary>
        CommandResult<List<string>> CalculateSigText(Guid messageId, RxChangeMessageCalcFullTextSigRequestDto dto);
        CommandResult<List<bool>> CanAcceptRxChangeVisitPrescription(Guid messageId, RxChangeCanAcceptVisitPrescriptionRequestDto dto);
        CommandResult<List<bool>> CanAcceptRxRefillVisitPrescription(Guid messageId, RxChangeCanAcceptVisitPrescriptionRequestDto dto);
        /// <summary>
        /// GetDenyReasonCodes, GetRxUnmatchedPatientMessageInfo and ProcessDenies return a
        /// non-generic CommandResult, so none of these signatures types any data they return.
        /// </summary>
        CommandResult GetDenyReasonCodes(RxChangeDenyReasonCodeFilterDto dto);
        CommandResult<List<global::AppService.Core.Models.Surescripts.FormularyDetailsDto>> GetFormularyDisplayText(Guid messageId, RxChangeMessageGetFormularyDisplayRequestDto dto);
        CommandResult<global::AppService.Core.Models.Medication.NddDrugScreeningResultDto> GetNddDrugScreening(Guid messageId, RxChangeMessageNddDrugScreeningRequestDto dto);
        CommandResult<global::AppService.Core.Models.Medication.NddDrugScreeningResultDto> GetNddDrugScreeningByMedIds(Guid messageId, NddDrugScreenByMedIdsRequestDto dto);
        CommandResult<List<RxChanglanleRiationDto>> GetPatientMedication(Guid id);
        CommandResult<List<global::AppService.Core.Models.Common.ProviderDto>> GetProviderList(Guid messageId);
        CommandResult<List<global::AppService.Core.Models.Medication.SigwriterResultsDto>> GetRequestedChangeRx(Guid messageId, RxChangeStateDto dto);
        CommandResult<List<global::AppService.Core.Models.Medication.SigwriterResultsDto>> GetRequestedRxRefillRequest(Guid messageId, RxChangeStateDto dto);
        CommandResult<RxChangeMessageDTO> GetRxChangeEPAMessage(Guid id);
        /// <summary>
        /// Compare calls take a messageSelectedIndex int alongside the message Guid and the rel
        /// patient medication Guid. The EPA, change and refill request variants all share this
        /// shape.
        /// </summary>
        CommandResult<List<RxChangeCompareMessageDto>> GetRxChangeEPAMessageCompare(Guid messageId, Guid relPatientMedicationId, int messageSelectedIndex);
        CommandResult<RxChangeMessageDTO> GetRxChangeEPAMessageOnPatientChange(Guid messageId, RxChangeOnPatientChangeDto dto);
        CommandResult<RxChangeMessageDTO> GetRxChangeMessage(Guid id);
        /// <summary>
        /// The ByItemIndexes calls take a list of int indexes, whereas
        /// GetRxUnmatchedRequestMessageByItemIndex takes a single index. All of them return
        /// RxChangeMessageDTO inside CommandResult.
        /// </summary>
        CommandResult<RxChangeMessageDTO> GetRxChangeMessageByItemIndexes(Guid id, List<int> itemIndexes);
        CommandResult<List<RxChangeCompareMessageDto>> GetRxChangeMessageCompare(Guid messageId, Guid relPatientMedicationId, int messageSelectedIndex);
        CommandResult<RxChangeMessageDTO> GetRxChangeMessageOnPatientChange(Guid messageId, RxChangeOnPatientChangeDto dto);
        CommandResult<RxChangeMessageDTO> GetRxRefillRequestMessage(Guid id);
        CommandResult<RxChangeMessageDTO> GetRxRefillRequestMessageByItemIndexes(Guid id, List<int> itemIndexes);
        CommandResult<List<RxChangeCompareMessageDto>> GetRxRefillRequestMessageCompare(Guid messageId, Guid relPatientMedicationId, int messageSelectedIndex);
        CommandResult<RxChangeMessageDTO> GetRxRefillRequestMessageOnPatientChange(Guid messageId, RxChangeOnPatientChangeDto dto);
        CommandResult GetRxUnmatchedPatientMessageInfo(Guid id);
        CommandResult<RxChangeMessageDTO> GetRxUnmatchedRequestMessageByItemIndex(Guid messageId, int itemIndex);
        CommandResult<bool> ValidatePatientChange(Guid messageId, Guid patientId);
        /// <summary>
        /// The three validate calls take an RxChangeMessageDTO and return the same type inside
        /// CommandResult, one each for EPA, change and refill request messages.
        /// </summary>
        CommandResult<RxChangeMessageDTO> ValidateRxChangeEPAMessage(RxChangeMessageDTO rxMessageData);
        CommandResult<RxChangeMessageDTO> ValidateRxChangeMessage(RxChangeMessageDTO rxMessageData);
        CommandResult<RxChangeMessageDTO> ValidateRxRefillRequestMessage(RxChangeMessageDTO rxMessageData);
        CommandResult ProcessDenies(global::AppService.Core.Models.RxWorkflow.ProcessDeniesRequestDto processDeniesRequest);
    }

    public interface IRxRefillMessageRepository
    {
        RxRefillMessageDto GetRxRefillMessage(Guid messageId);
        /// <summary>
        /// GetRxRefillMessageV2 and UpdateRxRefillMessageV2 work with RxRefillMessageDtoV2, but
        /// CreateRxRefillMessage exists only for RxRefillMessageDto, so creating a message always
        /// goes through the first DTO type.
        /// </summary>
        RxRefillMessageDtoV2 GetRxRefillMessageV2(Guid messageId);
        CommandResult<RxRefillMessageDto> UpdateRxRefillMessage(RxRefillMessageDto message);
        CommandResult<RxRefillMessageDtoV2> UpdateRxRefillMessageV2(RxRefillMessageDtoV2 message);
        CommandResult<RxRefillMessageDto> CreateRxRefillMessage(RxRefillMessageDto message);
    }

    public interface IServiceOrderApprovalMessageRepository
    {
        ServiceOrderApprovalMessageDto Get(Guid messageId);
        CommandResult<ServiceOrderApprovalMessageDto> Update(UpdateServiceOrderApprovalMessgeCommandDto commandDto);
    }

    public interface ITaskMessageRepository
    {
        TaskMessageDetailDto GetTaskMessage(Guid messageId);
        /// <summary>
        /// GetAllTaskMessages takes a parent message Guid and returns ParentTaskMessageDto.
        /// CreateChildTaskMessage takes the same parent id together with a create command.
        /// </summary>
        ParentTaskMessageDto GetAllTaskMessages(Guid parentMessageId);
        CommandResult<MessageDetailDto> UpdateTaskMessage(UpdateTaskMessageCommandDto command);
        CommandResult<MessageDetailDto> CreateTaskMessage(CreateTaskMessageCommandDto command);
        CommandResult<MessageDetailDto> CreateChildTaskMessage(Guid parentMessageID, CreateTaskMessageCommandDto command);
    }
}
