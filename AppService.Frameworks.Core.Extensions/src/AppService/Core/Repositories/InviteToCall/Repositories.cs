/*
 * Declares invite-to-call contracts for listing participants, listing and uninviting a person's
 * appointments, and updating or validating participant sets. Each call returns a CommandResult
 * synchronously.
 */
using AppService.Core.Models.InviteToCall;
using AppService.Core.Models.InviteToCall.Participants;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.InviteToCall
{
    public interface IInviteToCallRepository
    {
        CommandResult<InviteToCallGetParticipantsResultDto> GetParticipants(InviteToCallGetParticipantsRequestDto request);
        CommandResult<InviteToCallGetAppointmentListByPersonResponseDto> GetAppointmentListByPerson(InviteToCallGetAppointmentListByPersonRequestDto request);
        CommandResult<InviteToCallUninvitePersonFromAppointmentListResponseDto> UninvitePersonFromAppointmentList(InviteToCallUninvitePersonFromAppointmentListRequestDto request);
        CommandResult<InviteToCallParticipantsResultDto> UpdateParticipants(InviteToCallParticipantsRequestDto request);
        /// <summary>
        /// ValidateParticipants is overloaded on request type. One form takes the same request as
        /// UpdateParticipants and the other takes the ByPatientId request; both return
        /// InviteToCallParticipantsResultDto.
        /// </summary>
        CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(InviteToCallParticipantsRequestDto request);
        CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(InviteToCallParticipantsByPatientIdRequestDto request);
    }
}
