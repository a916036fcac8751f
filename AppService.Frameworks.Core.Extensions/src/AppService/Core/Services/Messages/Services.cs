/*
 * Declares the message center, message, refill and Rx change messaging contracts. Nine of the ten
 * IMessageService members return an untyped CommandResult, while the Rx change methods return
 * typed results. GetMessages has four overloads: by user; by user and filter; by request DTO; and
 * by user and filter with sort orderings.
 */
using System;
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Visits;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Messages
{
    public interface IMessageCenterService
    {
        CommandResult GetMessages(Guid userId);
    }

    public interface IMessageService
    {
        CommandResult CreateMessageNote(Guid messageId, MessageNoteDto messageNoteDto);
        CommandResult DeleteMessageNote(Guid messageNoteId);
        CommandResult GetAttachmentApprovalMessages(Guid userId, Guid filterId);
        CommandResult GetMessagePermissions(Guid userId, Guid messageId);
        CommandResult GetMessages(Guid userId);
        CommandResult GetMessages(Guid userId, Guid filterId);
        CommandResult GetMessages(EDDMessageRequestDto requestDto);
        CommandResult GetMessages(Guid userId, Guid filterId, HdSortOrderings hdSortOrderings);
        /// <summary>
        /// Returns void, so nothing about the outcome comes back to the caller.
        /// </summary>
        void MarkMessageAsRead(Guid id);
        CommandResult UpdateMessageNote(MessageNoteDto messageNoteDto);
    }

    public interface IRefillMessageService
    {
        /// <summary>
        /// Takes a throwawayPrescription along with the medication Guid and returns a
        /// PrescriptionDto nested in VisitDetailDto.
        /// </summary>
        VisitDetailDto.PrescriptionDto BuildPrescription(Guid relPatientMedicationId, VisitDetailDto.PrescriptionDto throwawayPrescription);
    }

    public interface IRxChangeMessageService
    {
        CommandResult<RxRefillMessageResultDto> CreateRefillRequestMessage(Guid patientId, RxChangeMessageRefillRequestDto refillMessageRequestDto);
        /// <summary>
        /// Unlike the staff variant above, the portal variant takes no separate patient Guid, only
        /// the refill request DTO.
        /// </summary>
        CommandResult<RxRefillMessageResultDto> CreateRefillRequestMessageFromPatientPortal(PatientRxRefillRequestDto rxRefillRequest);
        CommandResult<RxManualRefillMessageDefaultsResultDto> GetRxManualRefillMessageDefaults(Guid messageId, RxManualRefillMessageDefaultsRequestDto dto);
    }
}
