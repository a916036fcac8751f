/*
 * Exposes invite-to-call operations by opening a named, audited object context for each call and
 * passing it with the request to IInviteToCallService, which does the actual work. Each context is
 * created inside a using block, so it is disposed when the method returns. Read and validate calls
 * return the service result unchanged. Uninvite and update calls save the context only when the
 * service reports success, so a failed result returns without SaveChanges being called.
 */
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.InviteToCall;
using AppService.Core.Repositories.InviteToCall;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.InviteToCall;
using Neo.Core;
using Neo.Extensions;
using AppService.Core.Models.InviteToCall.Participants;

namespace AppService.DataAccessLayer
{
    public class InviteToCallRepository : IInviteToCallRepository
    {
        /// <summary>
        /// Injected as IAppServerDbContext; the container fills this from the IDBContextProvider
        /// registration.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IInviteToCallService _inviteToCallService;

        public InviteToCallRepository(IAppServerDbContext dbContextProvider,
            IInviteToCallService inviteToCallService)
        {
            _dbContextProvider = dbContextProvider;
            _inviteToCallService = inviteToCallService;
        }
        public CommandResult<InviteToCallGetParticipantsResultDto> GetParticipants(InviteToCallGetParticipantsRequestDto request)
        {
            // The name passed to GetDefaultObjectContext labels the context, and the audit
            // description records which appointment the read was for.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InviteToCallRepository.GetParticipants").AuditDescription($"GetParticipants by Appointment {request.AppointmentId}"))
            {
                return _inviteToCallService.GetParticipants(objectContext, request);
            }
        }

        public CommandResult<InviteToCallGetAppointmentListByPersonResponseDto> GetAppointmentListByPerson(
            InviteToCallGetAppointmentListByPersonRequestDto request)
        {
            // The audit text records both the person UID and the participant type that the lookup
            // was filtered by.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InviteToCallRepository.GetGetAppointmentListByPerson").AuditDescription($"GetGetAppointmentList by Person {request.PersonUid} and Type {request.ParticipantType}"))
            {
                return _inviteToCallService.GetAppointmentListByPerson(objectContext, request);
            }
        }

        public CommandResult<InviteToCallUninvitePersonFromAppointmentListResponseDto> UninvitePersonFromAppointmentList(
            InviteToCallUninvitePersonFromAppointmentListRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InviteToCallRepository.GetGetAppointmentListByPerson").AuditDescription($"UninvitePersonFromAppointmentList by Person {request.PersonUid}"))
            {
                var result = _inviteToCallService.UninvitePersonFromAppointmentList(objectContext, request);
                // On failure the result goes straight back to the caller and the context is
                // disposed without SaveChanges having run.
                if (!result.Result.IsSuccessful)
                {
                    return result;
                }

                // SaveChanges runs inside the using block, before disposal, so the service's
                // changes are written only after it reports success.
                objectContext.SaveChanges();

                return result;
            }
        }

        public CommandResult<InviteToCallParticipantsResultDto> UpdateParticipants(InviteToCallParticipantsRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InviteToCallRepository.UpdateParticipants").AuditDescription($"UpdateParticipants by Appointment {request.AppointmentId}"))
            {
                var result = _inviteToCallService.UpdateParticipants(objectContext, request);
                // As with uninvite, a failed update returns before any save, so partial
                // participant changes are never saved through this method.
                if (!result.Result.IsSuccessful)
                {
                    return result;
                }

                // Saving is the repository's job, not the service's; without this call the
                // successful update would not be written before the context is disposed.
                objectContext.SaveChanges();

                return result;
            }

        }
        /// <summary>
        /// Validation only reads, so no save is made whatever the result.
        /// </summary>
        public CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(InviteToCallParticipantsRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InviteToCallRepository.ValidateParticipants(InviteToCallParticipantsRequestDto)").AuditDescription($"ValidateParticipants"))
            {
                var result = _inviteToCallService.ValidateParticipants(objectContext, request);
                return result;
            }
        }
        /// <summary>
        /// This overload takes participants identified by patient ID and, like the one above,
        /// returns the service result without saving.
        /// </summary>
        public CommandResult<InviteToCallParticipantsResultDto> ValidateParticipants(InviteToCallParticipantsByPatientIdRequestDto request)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("InviteToCallRepository.ValidateParticipants(InviteToCallParticipantByPatientIdRequstDto)").AuditDescription($"ValidateParticipants"))
            {
                var result = _inviteToCallService.ValidateParticipants(objectContext, request);
                return result;
            }
        }
    }
}
