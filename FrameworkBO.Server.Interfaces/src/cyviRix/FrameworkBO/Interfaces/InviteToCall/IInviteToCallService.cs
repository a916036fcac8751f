/*
 * Declares the invite-to-call operations on appointment lists and their participants; each takes
 * the object context and a request object and returns a CommandResult that carries the matching
 * response.
 */
using AppService.Core.Models.InviteToCall;
using AppService.Core.Models.InviteToCall.Participants;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.InviteToCall
{
    public interface IInviteToCallService
    {
        CommandResult<InviteToCallGetAppointmentListByPersonResponseDto> GetAppointmentListByPerson(ObjectContext objectContext, InviteToCallGetAppointmentListByPersonRequestDto request);
        CommandResult<InviteToCallGetParticipantsResultDto> GetParticipants(ObjectContext objectContext, InviteToCallGetParticipantsRequestDto request);
        CommandResult<InviteToCallUninvitePersonFromAppointmentListResponseDto> UninvitePersonFromAppointmentList(ObjectContext objectContext, InviteToCallUninvitePersonFromAppointmentListRequestDto request);
        CommandResult<InviteToCallParticipantsResultDto> UpdateParticipants(ObjectContext objectContext, InviteToCallParticipantsRequestDto request);
        /// <summary>
        /// ValidateParticipants has two overloads: this one takes a request keyed by patient id,
        /// and the next takes the same request type as UpdateParticipants; both return the update's
        /// result type.
        /// </summary>
        CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(ObjectContext objectContext, InviteToCallParticipantsByPatientIdRequestDto request);
        CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(ObjectContext objectContext, InviteToCallParticipantsRequestDto request);
    }
}
